using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace Z.Core.IO
{
    /// <summary>
    /// Keeps an object in a file, encrypted with the caller's key.
    /// </summary>
    public static class ObjectToFromFile
    {
        /// <summary>
        /// Serializes obj as XML with the root element name, encrypts it with AES under a key
        /// made from securityKey (SHA-256) and a new IV written at the start of the file. With
        /// overwrite false an existing file is left alone and an IOException is thrown.
        /// </summary>
        public static void SerializeObject_With_Encryption<T>(T obj, string securityKey, bool overwrite, string filePath, string name)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            using (FileStream file = new FileStream(filePath, overwrite ? FileMode.Create : FileMode.CreateNew))
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(securityKey));
                aes.GenerateIV();
                file.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream crypto = new CryptoStream(file, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    new XmlSerializer(typeof(T), new XmlRootAttribute(name)).Serialize(crypto, obj);
                }
            }
        }
    }
}
