/*
 * Manages employee records for the forms. It keeps a name-sorted employee cache for combo boxes,
 * grid rows and duplicate-name checks. It also supplies lookup lists for gender, social state,
 * cycle, work and degree. Its writes also handle each employee's capabilities, experiences and
 * deductions. Writes open their own context and reload the cache when they succeed. Some lookup
 * lists query through the long-lived db field, while others open a new context per call. Delete
 * and Update both rely on RemoveDetails to clear the child rows before the employee's changes are
 * saved.
 */
using System.Collections.Generic;
using System.Linq;
using Advanced_JALDELIX.Model;
using Z.Data.Model;
using Z.Core.Models;

namespace Advanced_JALDELIX.Controller
{
    class EmployeeController
    {
        /// <summary>
        /// Cache filled by UpdateEmployeesProperty, ordered by Name. The duplicate checks, lookups
        /// and grid/combo builders read only this list.
        /// </summary>
        public List<Employee> Employees { get; set; }
        /// <summary>
        /// Context kept for the life of the controller and used by the gender, social-state, cycle
        /// and degree lists. In methods that declare a local db, the local hides this field.
        /// </summary>
        private AdvancedJALDELIX_WinFormsEntities db = new AdvancedJALDELIX_WinFormsEntities();

        public EmployeeController()
        {
            UpdateEmployeesProperty();
        }
        /// <summary>
        /// Excludes the employee with this Id, so saving an employee under its own current name
        /// does not count as a duplicate.
        /// </summary>
        internal bool IsEmployeePresent_For_Update(int Id, string name)
        {
            var item = Employees.Where(x => x.Name == name && x.Id != Id).FirstOrDefault();
            if (item != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Exact, case-sensitive match against cached names, run before adding a new employee.
        /// </summary>
        internal bool IsEmployeePresent_For_New(string name)
        {
            var item = Employees.Where(x => x.Name == name).FirstOrDefault();

            if (item != null)
            {
                return true;
            }

            return false;
        }

        internal List<ComboBoxItem<int>> get_ComboBox_Employees()
        {
            return Employees.Select(x => new ComboBoxItem<int>
            {
                Display = x.Name,
                Value = x.Id
            }).ToList();
        }

        /// <summary>
        /// Returns null when the Id is not in the cache.
        /// </summary>
        public Employee getEmployeeById(int EmployeeId)
        {
            return Employees.Where(x => x.Id == EmployeeId).FirstOrDefault();
        }

        /// <summary>
        /// Queries through the shared db field on every call; the result is not cached.
        /// </summary>
        internal List<ComboBoxItem<int>> get_ComboBox_EmployeeGender()
        {
            var Data = db.Genders;
            return Data.Select(x => new ComboBoxItem<int>
            {
                Display = x.Name,
                Value = x.Id
            }).ToList();
        } 

        internal List<ComboBoxItem<int>> get_ComboBox_EmployeeStatus()
        {
            var Data = db.SocialStates;
            return Data.Select(x => new ComboBoxItem<int>
            {
                Display = x.Name,
                Value = x.Id
            }).ToList();
        }

        internal List<ComboBoxItem<int>> get_ComboBox_EmployeecbPaymentSalaryTime()
        {
            var Data = db.Cycles;
            return Data.Select(x => new ComboBoxItem<int>
            {
                Display = x.Name,
                Value = x.Id
            }).ToList();
        }
        internal List<ComboBoxItem<int>> get_ComboBox_EmployeePercentForWork()
        {
            // The using declaration disposes this context when the method ends. ToList runs before
            // that, so the items are already built.
            using var db = new AdvancedJALDELIX_WinFormsEntities();
            var Data = db.Works;
            return Data.Select(x => new ComboBoxItem<int>
            {
                Display = x.Name,
                Value = x.Id
            }).ToList();
        }

        internal List<dgvEmployee> getAllEmployees_For_DataGridView()
        {
            // The Id is converted to a string because the grid model's ID is a string.
            return Employees.Select(x => new dgvEmployee
            {
                ID = x.Id.ToString(),
                Name = x.Name,
            }).ToList();
        }

        /// <summary>
        /// Reads the database rather than the cache, so it returns rows exactly as saved for that
        /// employee.
        /// </summary>
        internal List<EmployeeCapability> getEmployeeCapabilities_By_EmpId(int EmployeeID)
        {
            using var db = new AdvancedJALDELIX_WinFormsEntities();
            var capabilities =
                    (from s in db.EmployeeCapabilities
                     where s.EmployeeId == EmployeeID
                     select s).ToList();
            return capabilities;

        }
        internal List<EmployeeExperience> getEmployeeExperiences_By_EmpId(int EmployeeID)
        {
            using var db = new AdvancedJALDELIX_WinFormsEntities();
            var experiences =
                    (from s in db.EmployeeExperiences
                     where s.EmployeeId == EmployeeID
                     select s).ToList();
            return experiences;

        }
        /// <summary>
        /// Returns "Success", "Failed" for an unknown Id, or a fixed message when any Warrenty row
        /// references the employee. Otherwise the child rows are removed together with the employee
        /// in one SaveChanges.
        /// </summary>
        public string Delete(int Id)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                string result = "Failed";
                var employee = db.Employees.Find(Id);
                if (employee != null)
                {
                    if (db.Warrenties.Any(w => w.EmployeeId == Id))
                    {
                        result = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
                    }
                    else
                    {
                        RemoveDetails(db, employee);
                        db.Employees.Remove(employee);
                        db.SaveChanges();
                        UpdateEmployeesProperty();
                        result = "Success";
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Adding the employee also adds any capabilities, experiences or deductions attached to
        /// it, because Add marks the whole object graph as new.
        /// </summary>
        internal int add(Employee employee)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                db.Employees.Add(employee);
                db.SaveChanges();
                UpdateEmployeesProperty();
                return employee.Id;
            }
        }

        /// <summary>
        /// SetValues copies only scalar properties. Child collections are replaced by deleting the
        /// stored rows and adding the incoming ones, all in one SaveChanges. Returns the Id, or 0
        /// when no employee has it.
        /// </summary>
        internal int Update(Employee employee)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                var entity = db.Employees.Find(employee.Id);
                if (entity != null)
                {
                    db.Entry(entity).CurrentValues.SetValues(employee);
                    RemoveDetails(db, entity);
                    // Each incoming child item is attached to the tracked entity so it is inserted
                    // as a new row for this employee.
                    foreach (var i in employee.EmployeeCapabilities) entity.EmployeeCapabilities.Add(i);
                    foreach (var i in employee.EmployeeExperiences) entity.EmployeeExperiences.Add(i);
                    foreach (var i in employee.EmployeeDeductions) entity.EmployeeDeductions.Add(i);
                    db.SaveChanges();
                    UpdateEmployeesProperty();
                }
                return entity != null ? entity.Id : 0;
            }
        }

        /// <summary>
        /// Each navigation collection is copied with ToList before RemoveRange, so removal does not
        /// run over the same collection it is changing.
        /// </summary>
        private static void RemoveDetails(AdvancedJALDELIX_WinFormsEntities db, Employee employee)
        {
            db.EmployeeCapabilities.RemoveRange(employee.EmployeeCapabilities.ToList());
            db.EmployeeExperiences.RemoveRange(employee.EmployeeExperiences.ToList());
            db.Set<EmployeeDeduction>().RemoveRange(employee.EmployeeDeductions.ToList());
        }

        internal List<ComboBoxItem<int>> get_ComboBox_Degrees()
        {
            return db.Set<Degree>().Select(x => new ComboBoxItem<int>
            {
                Display = x.Name,
                Value = x.Id
            }).ToList();
        }

        /// <summary>
        /// Returns the position in the name-sorted cache for selecting a row. The last match wins,
        /// and 0 is returned when none match, the same as the first row.
        /// </summary>
        public int getEmployeeIndex(int Id)
        {
            var index = 0;
            for (int i = 0; i < Employees.Count; i++)
            {
                if (Employees[i].Id == Id)
                {
                    index = i;
                }
            }
            return index;
        }


        /// <summary>
        /// Uses a new context each time, so the cache reflects the database rather than entities
        /// already tracked by the db field.
        /// </summary>
        private void UpdateEmployeesProperty()
        {
            var db = new AdvancedJALDELIX_WinFormsEntities();
            Employees = db.Employees.OrderBy(x => x.Name).ToList();
        }


    }
}
