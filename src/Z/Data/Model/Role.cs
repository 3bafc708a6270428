/*
 * Maps a named row of com.Role, which RoleGroupDetail and UserRole reference through RoleId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Role", Schema = "com")]
    public class Role
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Datatype { get; set; }
    }
}
