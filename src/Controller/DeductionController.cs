/*
 * Keeps deduction records for the forms in a list sorted by name, loaded in the constructor and
 * reloaded after each successful add, Update and Delete. The combo-box, grid, duplicate-name,
 * lookup and index helpers read only that list. Each write opens its own Entity Framework context
 * and saves at once. Delete refuses a deduction that employee deductions still reference.
 */
using Advanced_JALDELIX.Model;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;
using Z.Core.Models;

namespace Advanced_JALDELIX.Controller
{
    internal class DeductionController
    {
        /// <summary>
        /// The public setter lets callers replace the list; the next successful write reloads it
        /// from the database.
        /// </summary>
        public List<Deduction> Deductions { get; set; }
        public DeductionController() { UpdateDeductionsProperty(); }

        internal List<ComboBoxItem<int>> get_ComboBox_Deductions()
        {
            return Deductions.Select(x => new ComboBoxItem<int>
            {
                Display = x.Name.ToString(),
                Value = x.Id
            }).ToList();
        }

        internal List<dgvCategories> getAllDeductins_For_DataGridView()
        {
            return Deductions.Select(x => new dgvCategories()
            {
                ID = x.Id,
                Name = x.Name
            }
            ).ToList();
        }

        /// <summary>
        /// Returns the database-generated Id, which is on the entity after SaveChanges.
        /// </summary>
        internal int add(string name, double amount, bool isactive)
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                var deduction = new Deduction()
                {
                    Name = name,
                    Amount = amount,
                    IsActive = isactive,
                };
                context.Deductions.Add(deduction);
                context.SaveChanges();
                UpdateDeductionsProperty();
                return deduction.Id;
            }
        }

        /// <summary>
        /// Returns the Id on success, or 0 when no deduction has that Id. The list is reloaded only
        /// when a row was changed.
        /// </summary>
        internal int Update(int Id, string name, double amount, bool isactive)
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                Deduction tblDeduction = context.Deductions.Find(Id);
                if (tblDeduction != null)
                {
                    tblDeduction.Name = name;
                    tblDeduction.IsActive = isactive;
                    tblDeduction.Amount = amount;
                    context.SaveChanges();
                    UpdateDeductionsProperty();
                }
                return tblDeduction != null ? tblDeduction.Id : 0;
            }
        }

        public string Delete(int Id)
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                string result = "Failed";
                Deduction tblDeduction = context.Deductions.Find(Id);
                if (tblDeduction != null)
                {
                    // Any linked employee deduction blocks removal and yields the linked-records
                    // message.
                    if (tblDeduction.EmployeeDeductions.Count > 0)
                    {
                        result = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
                    }
                    else
                    {
                        context.Deductions.Remove(tblDeduction);
                        context.SaveChanges();
                        UpdateDeductionsProperty();
                        result = "Success";
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Exact, case-sensitive name match over the whole list.
        /// </summary>
        internal bool IsDeductionPresent_For_New(string name)
        {
            Deduction tblDeduction = Deductions.Where(x => x.Name == name).FirstOrDefault();
            if (tblDeduction != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Skips the row being edited so it can keep its own name.
        /// </summary>
        internal bool IsDeductionPresent_For_Update(int Id, string name)
        {
            Deduction tblDeduction = Deductions.Where(x => x.Name == name && x.Id != Id).FirstOrDefault();
            if (tblDeduction != null)
            {
                return true;
            }
            return false;
        }

        internal Deduction getDeductionById(int Id)
        {
            return Deductions.Where(x => x.Id == Id).FirstOrDefault();
        }

        /// <summary>
        /// Sorted by Name in the query, so list positions and combo order follow that sort.
        /// </summary>
        private void UpdateDeductionsProperty()
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                Deductions = context.Deductions.OrderBy(x => x.Name).ToList();
            }
        }


        /// <summary>
        /// Returns the last matching position in the sorted list, or 0 when absent, which is the
        /// same as the first entry.
        /// </summary>
        public int getDeductionIndex(int Id)
        {
            int index = 0;
            for (int i = 0; i < Deductions.Count; i++)
            {
                if (Deductions[i].Id == Id)
                {
                    index = i;
                }
            }
            return index;
        }
    }
}
