/*
 * Maps a com.UserRole row that gives one user a string Value for one Role.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("UserRole", Schema = "com")]
    public class UserRole
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int RoleId { get; set; }
        public string Value { get; set; }

        public virtual Role Role { get; set; }
    }
}
