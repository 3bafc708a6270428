/*
 * Reads, saves and deletes product attributes with their value, product-category and
 * product-option child rows, through an Entity Framework context that each method opens and
 * disposes. Save updates scalar fields and syncs each child collection by key, and Delete refuses
 * while any product's AttributesIds string refers to the attribute.
 */
using Advanced_JALDELIX.Model;
using Z.Data.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Data.Entity.Infrastructure;

namespace Advanced_JALDELIX.Controller
{
    public class ProductAttributeService
    {

        /// <summary>
        /// The Includes load the three child collections before the context is disposed on return;
        /// the result is null when no attribute has the Id.
        /// </summary>
        internal Z.Data.Model.Attribute  Get(int Id)
        {
            using (AdvancedJALDELIX_WinFormsEntities db = new AdvancedJALDELIX_WinFormsEntities())
            {
                return db.Attributes.Include(c => c.AttributeValues).Include(c => c.AttributeProductCategories).Include(c => c.AttributeProductOptions).Where(x => x.Id == Id).FirstOrDefault();
            }
        }
        internal static List<Z.Data.Model.Attribute> GetAll()
        {
            using (AdvancedJALDELIX_WinFormsEntities db = new AdvancedJALDELIX_WinFormsEntities())
            {
                return db.Attributes.Include(c => c.AttributeValues).Include(c=>c.AttributeProductCategories).Include(c=>c.AttributeProductOptions).AsNoTracking().ToList();
            }
        }
        /// <summary>
        /// The projection reads only six scalar columns into dgvAttribute, so the Includes load
        /// nothing for it.
        /// </summary>
        internal static List<dgvAttribute> GetAll_For_DataGridView()
        {
            using (AdvancedJALDELIX_WinFormsEntities db = new AdvancedJALDELIX_WinFormsEntities())
            {
                return db.Attributes.Include(c => c.AttributeValues).Include(c => c.AttributeProductCategories).Include(c => c.AttributeProductOptions).AsNoTracking()
                    .Select(x => new dgvAttribute() {
                        Id =x.Id,
                        Name=x.Name,
                        IsRequired =x.IsRequired,
                        IsActive=x.IsActive,
                        IsApplyToAllProductCategories =x.IsApplyToAllProductCategories,
                        IsApplyToAllProductTypes=x.IsApplyToAllProductTypes
                    })
                    .ToList();
            }
        }


        /// <summary>
        /// A positive Id updates the stored attribute; zero or less inserts model with its
        /// children, and SaveChanges fills model.Id with the generated key. If the Id is positive
        /// but no row is found, nothing is written and the given Id is returned.
        /// </summary>
        internal int Save(Z.Data.Model.Attribute model)
        {
            using (AdvancedJALDELIX_WinFormsEntities db = new AdvancedJALDELIX_WinFormsEntities())
            {
                if (model.Id > 0)
                {
                    var find = db.Attributes.Include(c => c.AttributeValues).Include(c => c.AttributeProductCategories).Include(c => c.AttributeProductOptions).Where(x => x.Id == model.Id).FirstOrDefault();
                    if (find != null)
                    {
                        find.Name = model.Name;
                        find.Note = model.Note;
                        find.ControlType = model.ControlType;
                        find.IsActive = model.IsActive;
                        find.IsApplyToAllProductCategories = model.IsApplyToAllProductCategories;
                        find.IsApplyToAllProductTypes = model.IsApplyToAllProductTypes;
                        find.IsRequired = model.IsRequired;
                        find.IsUseInSearch = model.IsUseInSearch;


                        // Children are matched by key alone: categories by ProductCategoryId,
                        // options by ProductOptionId, values by their Value text. Old values Red
                        // and Blue with new Blue and Green add Green, remove Red and leave the
                        // Blue row unchanged.
                        var oldPCs = find.AttributeProductCategories.Select(c => c.ProductCategoryId).ToList();
                        var oldPOs = find.AttributeProductOptions.Select(c => c.ProductOptionId).ToList();
                        var oldVs = find.AttributeValues.Select(c => c.Value).ToList();

                        var newPCs = model.AttributeProductCategories.Select(c => c.ProductCategoryId).ToList();
                        var newPOs = model.AttributeProductOptions.Select(c => c.ProductOptionId).ToList();
                        var newVs = model.AttributeValues.Select(c => c.Value).ToList();

                        db.AttributeProductCategories.AddRange(model.AttributeProductCategories.Where(x => !oldPCs.Contains(x.ProductCategoryId)));
                        db.AttributeProductOptions.AddRange(model.AttributeProductOptions.Where(x => !oldPOs.Contains(x.ProductOptionId)));
                        db.AttributeValues.AddRange(model.AttributeValues.Where(x => !oldVs.Contains(x.Value)));

                        // Removals query the stored rows of this attribute by AttributeId rather
                        // than the loaded collections.
                        db.AttributeProductCategories.RemoveRange(db.AttributeProductCategories.Where(x => x.AttributeId == model.Id && !newPCs.Contains(x.ProductCategoryId)));
                        db.AttributeProductOptions.RemoveRange(db.AttributeProductOptions.Where(x => x.AttributeId == model.Id && !newPOs.Contains(x.ProductOptionId)));
                        db.AttributeValues.RemoveRange(db.AttributeValues.Where(x => x.AttributeId == model.Id && !newVs.Contains(x.Value)));
                        db.SaveChanges();
                    }
                }
                else
                {
                    db.Attributes.Add(model);
                    db.SaveChanges();
                }
                return model.Id;
            }
        }


        /// <summary>
        /// Returns "Success" after deleting, "Failed" when no attribute has the Id, or an Arabic
        /// message when a product still uses it; child rows are removed before the attribute, in
        /// one SaveChanges.
        /// </summary>
        internal string Delete(int Id)
        {
            using (AdvancedJALDELIX_WinFormsEntities db = new AdvancedJALDELIX_WinFormsEntities())
            {
                string ret = "Failed";
                // Every AttributesIds string is loaded and searched in memory for ",Id:" after a
                // comma is prepended, so the first entry also matches and Id 2 does not match
                // "12:". With "3:Red,12:Large", Id 12 is found and Id 2 is not.
                if (db.Products.Select(x => x.AttributesIds).ToList().Any(x => ("," + x).Contains("," + Id + ":")))
                    ret = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
                else
                {
                    var find = db.Attributes.Include(c => c.AttributeValues).Include(c => c.AttributeProductCategories).Include(c => c.AttributeProductOptions).Where(x => x.Id == Id).FirstOrDefault();
                    if (find != null)
                    {
                        db.AttributeValues.RemoveRange(find.AttributeValues);
                        db.AttributeProductCategories.RemoveRange(find.AttributeProductCategories);
                        db.AttributeProductOptions.RemoveRange(find.AttributeProductOptions);
                        db.Attributes.Remove(find);
                        db.SaveChanges();

                        ret = "Success";
                    }
                }
                return ret;
            }

        }
       
    }
}
