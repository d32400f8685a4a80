/*
 * Holds the signed-in user's identity and roles, and answers permission checks by role name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;

namespace Z.Data.Core
{
    public class ModelUser
    {
        public int UserID { get; set; }
        public string UserType { get; set; }
        public string UserName { get; set; }

        public List<UserRole> _CurrentUserRoles { get; set; }

        /// <summary>
        /// Grants only when a role whose Role.Name equals action exists and that first match's
        /// Value converts to true. No roles or no match means denied.
        /// </summary>
        public bool checkPermission(string action)
        {
            if (_CurrentUserRoles == null || _CurrentUserRoles.Count == 0)
            {
                return false;
            }

            return _CurrentUserRoles.FirstOrDefault(x => x.Role.Name == action) != null &&
                Convert.ToBoolean(_CurrentUserRoles.FirstOrDefault(x => x.Role.Name == action).Value);
        }

        /// <summary>
        /// An empty collection leaves any earlier roles in place rather than clearing them.
        /// </summary>
        public void fillUserRoles(ICollection<UserRole> UserRoles)
        {
            if (UserRoles.Count > 0)
            {
                _CurrentUserRoles = UserRoles.ToList();
            }
        }
    }
}
