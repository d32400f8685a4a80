/*
 * Maps a row of the prod.ProductOption table: an Id key and a Name limited by validation to 50
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;
using Z.Core.Db;

namespace Z.Data.Model
{
    [Table("ProductOption", Schema = "prod")]
    public class ProductOption
    {
        [Key]
        public int Id { get; set; }
        [StringLength(50)]
        public string Name { get; set; }
    }
}
