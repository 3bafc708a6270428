/*
 * Keeps an in-memory list of departments, sorted by name, that the forms read for combo boxes,
 * grid rows, lookups and duplicate-name checks. Writes go through short-lived database contexts.
 * Each successful add, update or delete reloads the list from the database, so the read methods
 * see the stored state right after a write without querying the database themselves.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Z.Data.Model;
using Z.Core.Models;

namespace Advanced_JALDELIX.Controller
{
    class DepartmentController
    {
        /// <summary>
        /// Cache filled by UpdateDepartmentsProperty. Every read method below enumerates it
        /// directly, so it must be loaded before they are called.
        /// </summary>
        public List<Department> Departments { get; set; }

        /// <summary>
        /// Loads the cache at construction so the read methods work before any write has happened.
        /// </summary>
        public DepartmentController()
        {
            UpdateDepartmentsProperty();
        }

        internal List<ComboBoxItem<int>> get_ComboBox_Departments()
        {
            return Departments.Select(x => new ComboBoxItem<int>
            {
                Display = x.Name.ToString(),
                Value = x.Id
            }).ToList();
        }

        internal List<Advanced_JALDELIX.Model.dgvCategories> getAllDepartments_For_DataGridView()
        {
            return Departments.Select(x => new Advanced_JALDELIX.Model.dgvCategories
            {
                ID = x.Id,
                Name = x.Name,
            }).ToList();
        }

        /// <summary>
        /// The entity gets its Id from SaveChanges. The cache is reloaded before that Id is
        /// returned.
        /// </summary>
        internal int add(string name, string number,bool isactive)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                var department = new Department
                {
                    Name = name,
                    Number = number,
                    IsActive = isactive,
                };
                db.Departments.Add(department);
                db.SaveChanges();
                UpdateDepartmentsProperty();
                return department.Id;
            }
        }

        /// <summary>
        /// Returns the same Id on success, or 0 when no row has that Id. The cache is refreshed
        /// only when a row was actually saved.
        /// </summary>
        internal int Update(int Id,string name,string number, bool isactive)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                var department = db.Departments.Find(Id);
                if (department != null)
                {
                    department.Name = name;
                    department.Number = number;
                    department.IsActive = isactive;
                    db.SaveChanges();
                    UpdateDepartmentsProperty();
                }
                return department != null ? department.Id : 0;
            }
        }

        /// <summary>
        /// Returns "Success", "Failed" when the Id is not found, or a fixed message when employees
        /// still reference the department, in which case nothing is removed.
        /// </summary>
        public string Delete(int Id)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                string result = "Failed";
                var department = db.Departments.Find(Id);
                if (department != null)
                {
                    // Employees is read through the navigation property while the context is still
                    // open.
                    if (department.Employees.Count > 0)
                    {
                        result = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
                    }
                    else
                    {
                        db.Departments.Remove(department);
                        db.SaveChanges();
                        UpdateDepartmentsProperty();
                        result = "Success";
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Uses an exact, case-sensitive comparison against the cached names, so "HR" and "hr"
        /// count as different departments.
        /// </summary>
        internal bool IsDepartmentPresent_For_New(string name)
        {
            var item = Departments.Where(x => x.Name == name).FirstOrDefault();

            if (item != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Skips the record being edited, so keeping its current name is not a clash. For example,
        /// if Id 3 is "HR", (3, "HR") gives false and (5, "HR") gives true.
        /// </summary>
        internal bool IsDepartmentPresent_For_Update(int Id, string name)
        {
            var item = Departments.Where(x => x.Name == name && x.Id != Id).FirstOrDefault();
            if (item != null)
            {
                return true;
            }
            return false;
        }

        internal Department getDepartmentById(int Id)
        {
            return Departments.Where(x => x.Id == Id).FirstOrDefault();
        }

        private void UpdateDepartmentsProperty()
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                Departments = db.Departments.OrderBy(x => x.Name).ToList();

            }
        }
        /// <summary>
        /// Returns the position in the name-sorted cache, used to select a row in a bound control.
        /// If Ids repeat, the last match wins. When nothing matches it returns 0, the same as the
        /// first item.
        /// </summary>
        public int getDepartmentIndex(int Id)
        {
            int index = 0;
            for (int i = 0; i < Departments.Count; i++)
            {
                if (Departments[i].Id == Id)
                {
                    index = i;
                }
            }
            return index;
        }

    }
}
