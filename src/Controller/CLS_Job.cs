/*
 * Keeps an in-memory list of all jobs, ordered by name, and serves lookups, combo-box items and
 * grid rows from it, while add, Update and Delete each write through a fresh context of their own.
 * Every successful write ends by reloading the list from the database, so the duplicate-name
 * checks and index lookups see the new state. Changes made by other instances or processes are not
 * seen until the next reload. No tracked entity outlives the method that loaded it, because each
 * context is disposed before the method returns.
 */
using System.Collections.Generic;
using System.Linq;
using Advanced_JALDELIX.Model;
using Z.Core.Models;
using Z.Data.Model;

namespace Advanced_JALDELIX.Controller
{
    class CLS_Job
    {
        /// <summary>
        /// Filled only by UpdateJobsProperty, in the constructor and after each successful write;
        /// replacing it from outside changes what every other method here reads.
        /// </summary>
        public List<Job> Jobs { get; set; }
        public CLS_Job()
        {
            UpdateJobsProperty();
        }
        internal List<ComboBoxItem<int>> get_ComboBox_Jobs()
        {
            // Sorts by name again although the cache is already in name order; each item shows the
            // job name and carries the job id as its value.
            return Jobs.OrderBy(x => x.Name).ToList().Select(x => new ComboBoxItem<int>() { Display = x.Name.ToString(), Value = x.Id }).ToList();
        }
        internal List<dgvCategories> getAllJobs_For_DataGridView()
        {
            return Jobs.Select(x => new dgvCategories()
            {
                ID = x.Id,
                Name = x.Name
            }).ToList();
        }
        internal int add(string name, string Desc)
        {
            using (AdvancedJALDELIX_WinFormsEntities entity = new AdvancedJALDELIX_WinFormsEntities())
            {
                Job NewJob = new Job
                {
                    Name = name,
                    Description = Desc
                };

                entity.Jobs.Add(NewJob);
                // SaveChanges fills in the database-generated Id on NewJob, which is why that Id
                // can be returned afterwards.
                entity.SaveChanges();
                UpdateJobsProperty();
                return NewJob.Id;
            }
        }
        internal int Update(int JobId, string name, string Desc)
        {
            using (AdvancedJALDELIX_WinFormsEntities entity = new AdvancedJALDELIX_WinFormsEntities())
            {
                Job entitiyjob = entity.Jobs.Find(JobId);

                if (entitiyjob != null)
                {
                    entitiyjob.Name = name;
                    entitiyjob.Description = Desc;
                    entity.SaveChanges();
                    UpdateJobsProperty();
                }

                // Returns 0 when no job has that id, and in that case nothing is saved and the
                // cache is not reloaded.
                return entitiyjob != null ? entitiyjob.Id : 0;
            }
        }
        public string Delete(int Id)
        {
            using (AdvancedJALDELIX_WinFormsEntities entity = new AdvancedJALDELIX_WinFormsEntities())
            {
                string result = "Failed";
                Job job = entity.Jobs.Find(Id);

                if (job != null)
                {
                    // A job still linked to any employee or job role is kept, and the caller gets
                    // a fixed message string; "Failed" is returned only when the id was not found.
                    if (job.Employees.Count > 0 || job.JobRoles.Count > 0)
                    {
                        result = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
                    }
                    else
                    {
                        entity.Jobs.Remove(job);
                        entity.SaveChanges();
                        UpdateJobsProperty();
                        result = "Success";
                    }
                }
                return result;
            }
        }
        internal bool IsJobPresent_For_New(string name)
        {
            // Compares against the cached list in memory, so this is exact, case-sensitive string
            // equality rather than the database collation.
            Job result = Jobs.Where(x => x.Name == name).FirstOrDefault();

            if (result != null)
            {
                return true;
            }

            return false;
        }
        internal bool IsJobPresent_For_Update(int Id, string name)
        {
            // Excluding the job's own id lets an edit keep its current name; for example, saving
            // job 4 under a name held only by job 4 returns false.
            Job result = Jobs.Where(x => x.Name == name && x.Id != Id).FirstOrDefault();

            if (result != null)
                return true;

            return false;
        }
        internal Job getJobById(int Id)
        {
            return Jobs.Where(x => x.Id == Id).FirstOrDefault();
        }

        void UpdateJobsProperty()
        {
            using (AdvancedJALDELIX_WinFormsEntities entity = new AdvancedJALDELIX_WinFormsEntities())
            {
                Jobs = entity.Jobs.OrderBy(x => x.Name).ToList();
            }
        }
        /// <summary>
        /// Gives the job's position in the name-ordered cache. The last match wins, and 0 is
        /// returned when nothing matches; for example, with ids [5, 9], id 9 gives 1 and id 7 gives
        /// 0.
        /// </summary>
        public int getJobIndex(int Id)
        {
            int index = 0;

            for (int i = 0; i < Jobs.Count; i++)
            {
                if (Jobs[i].Id == Id)
                {
                    index = i;
                }
            }

            return index;
        }
    }
}
