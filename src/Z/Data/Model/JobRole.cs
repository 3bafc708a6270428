/*
 * Maps one role row attached to a job through JobId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("JobRole", Schema = "dbo")]
    public class JobRole
    {
        public int Id { get; set; }
        public int JobId { get; set; }
    }
}
