/*
 * Maps a com.RoleGroupDetail row that pairs a group with one Role and a string Value.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("RoleGroupDetail", Schema = "com")]
    public class RoleGroupDetail
    {
        public int Id { get; set; }
        public int RoleGroupId { get; set; }
        public int RoleId { get; set; }
        public string Value { get; set; }

        public virtual Role Role { get; set; }
    }
}
