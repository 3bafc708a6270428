/*
 * Maps a user row of com.User whose per-role values sit in UserRoles; that set starts empty and is
 * filled only when a read includes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("User", Schema = "com")]
    public class User
    {
        public User()
        {
            UserRoles = new HashSet<UserRole>();
        }

        public int Id { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool IsActive { get; set; }
        public string UserType { get; set; }
        public DateTime EnterDate { get; set; }

        public virtual ICollection<UserRole> UserRoles { get; set; }
    }
}
