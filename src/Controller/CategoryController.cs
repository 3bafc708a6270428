/*
 * Keeps an in-memory list of product categories, ordered by name, that is loaded in the
 * constructor. The list is reloaded after every successful add, update or delete. Lookups,
 * duplicate-name checks, combo-box and grid lists and index searches all read this list rather
 * than the database. Writes go through their own entity context each time. Changes made elsewhere
 * therefore show up only after this controller's next write or a new instance.
 */
using System; 
using System.Collections.Generic; 
using System.Linq; 
using Z.Data; 
using Advanced_JALDELIX.Model; 
using Z.Data.Model; 
using Z.Core.Models; 

namespace Advanced_JALDELIX.Controller
{
    class CategoryController
    {
        /// <summary>
        /// The list is loaded in name order; methods that need another order sort their own copy.
        /// </summary>
        public List<ProductCategory> Categories { get; set; }

        public CategoryController()
        { 
            UpdateCategorysProperty();
        }

        internal List<ComboBoxItem<int>> get_ComboBox_Categories()
        {
            // Only active categories are listed, and they are sorted by Id even though the cached
            // list is in name order.
            return Categories.Where(x => x.IsActive == true).OrderBy(x => x.Id).ToList().Select(x => new ComboBoxItem<int>() { Display = x.Name.ToString(), Value = x.Id }).ToList();
        }

        internal List<dgvCategories> getAllCategories_For_DataGridView()
        {
            return Categories.Select(x => new dgvCategories() { ID = x.Id, Name = x.Name }).ToList();
        }

        internal int add(ProductCategory ProductCategory)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                dbe.ProductCategories.Add(ProductCategory);
                dbe.SaveChanges();
                UpdateCategorysProperty();
                return ProductCategory.Id;
            }
        }

        internal int Update(ProductCategory ProductCategory)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                // The existence check uses AsNoTracking so the context holds no copy of the row.
                // The passed entity can then be attached as Modified without a tracking conflict.
                // Every column is written from the passed object.
                ProductCategory ListItem = dbe.ProductCategories.AsNoTracking().Where(x => x.Id == ProductCategory.Id).FirstOrDefault();
                if (ListItem != null)
                {
                    dbe.Entry(ProductCategory).State = System.Data.Entity.EntityState.Modified;
                    dbe.SaveChanges();
                    UpdateCategorysProperty();
                }
                // When no row has this Id nothing is saved, and the passed Id is still returned.
                return ProductCategory.Id;
            }
        }

        public string Delete(int CategoryId)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                string msg = "Failed";
                ProductCategory ListItem = dbe.ProductCategories.Find(CategoryId);
                if (ListItem != null)
                {
                    // Any product still assigned to the category blocks the delete and returns the
                    // linked-records message.
                    if (ListItem.Products.Count > 0)
                    { msg = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  ."; }
                    else
                    {
                        dbe.ProductCategories.Remove(ListItem);
                        dbe.SaveChanges();
                        UpdateCategorysProperty();
                        msg = "Success";
                    }
                }
                return msg;
            }
        }

        internal Boolean IsCategoryPresent_For_New(string name)
        {
            // The comparison runs in memory on the cached list, so it is an exact, case-sensitive
            // match.
            ProductCategory tblCategory = Categories.Where(x => x.Name == (name)).FirstOrDefault();
            if (tblCategory != null)
            {
                return true;
            }
            return false;
        }

        internal Boolean IsCategoryPresent_For_Update(int Id, string name)
        {
            // The category being edited is excluded by Id, so keeping its own name is not a clash.
            ProductCategory tblCategory = Categories.Where(x => x.Name == (name) && x.Id != Id).FirstOrDefault();
            if (tblCategory != null)
            {
                return true;
            }
            return false;
        }

        internal ProductCategory getCategoryById(int CategoryId)
        {
            return Categories.Where(x => x.Id == CategoryId).FirstOrDefault();
        }

        private void UpdateCategorysProperty()
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                Categories = dbe.ProductCategories.OrderBy(x => x.Name).ToList();
            }
        }

        /// <summary>
        /// Returns the position in the name-ordered cache, which can serve as a list position. An
        /// unknown Id yields 0, the same as the first entry. For example, in the list [Books(7),
        /// Tools(3)], Id 3 gives 1 and Id 9 gives 0.
        /// </summary>
        public int getCategoryIndex(int CategoryId)
        {
            int index = 0;
            for (int i = 0; i < Categories.Count; i++)
            {
                if (Categories[i].Id == CategoryId)
                {
                    index = i;
                }
            }
            return index;
        }
    }

}
