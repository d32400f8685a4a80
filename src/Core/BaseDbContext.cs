/*
 * Lazily creates one AdvancedIAP_WinFormsEntities context per instance on first UnitOfWork access
 * and disposes it with the instance. BaseService inherits this behaviour.
 */
using System.Net.Mail;
using System.Net.Http;
using System.Security.Cryptography;
using System.Net.Mime;
using Z.Data.Model;

namespace Z.Data.Core
{
    public class BaseDbContext : System.IDisposable
    {
        AdvancedIAP_WinFormsEntities _unitOfWork { get; set; }

        public AdvancedIAP_WinFormsEntities UnitOfWork
        {
            get
            {
                if (_unitOfWork == null)
                {
                    _unitOfWork = new Z.Data.Model.AdvancedIAP_WinFormsEntities();

                }
                return _unitOfWork;
            }
        }

        /// <summary>
        /// Does nothing when UnitOfWork was never read, since no context was created.
        /// </summary>
        public void Dispose()
        {
            if (_unitOfWork != null)
            {
                _unitOfWork.Dispose();
            }
        }


    }


    public class BaseService : BaseDbContext
    {

    }

}
