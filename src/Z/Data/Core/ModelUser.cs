using System;
using System.Collections.Generic;
using Z.Data.Model;

namespace Z.Data.Core
{
    /// <summary>The signed-in user and the roles (Role.Name, as in EnumUserRoles) granted to him.</summary>
    public class ModelUser
    {
        readonly HashSet<string> roles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public int UserID { get; set; }
        public string UserName { get; set; }

        /// <summary>Grants the roles of the user's UserRoles (their Role must be loaded); a Value of "false" withholds one.</summary>
        public void fillUserRoles(ICollection<UserRole> UserRoles)
        {
            roles.Clear();
            foreach (var userRole in UserRoles)
                if (userRole.Role != null && (!bool.TryParse(userRole.Value, out bool granted) || granted))
                    roles.Add(userRole.Role.Name);
        }

        public bool checkPermission(string role)
        {
            return role != null && roles.Contains(role);
        }
    }
}
