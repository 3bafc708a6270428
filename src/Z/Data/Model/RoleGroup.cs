/*
 * Maps a named group in com.RoleGroup whose per-role entries live in RoleGroupDetails, a set that
 * starts empty so it is never null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("RoleGroup", Schema = "com")]
    public class RoleGroup
    {
        public RoleGroup()
        {
            RoleGroupDetails = new HashSet<RoleGroupDetail>();
        }

        public int Id { get; set; }
        public string Name { get; set; }

        public virtual ICollection<RoleGroupDetail> RoleGroupDetails { get; set; }
    }
}
