/*
 * Maps a job with a name and description. The constructor gives it empty sets for the employees
 * holding the job and for its job roles.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Job", Schema = "dbo")]
    public class Job
    {
        public Job()
        {
            Employees = new HashSet<Employee>();
            JobRoles = new HashSet<JobRole>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Employee> Employees { get; set; }
        public virtual ICollection<JobRole> JobRoles { get; set; }
    }
}
