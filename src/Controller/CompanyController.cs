/*
 * Keeps a list of companies, each loaded with its currency and sorted by name, and adds, updates
 * or deletes companies through short-lived Entity Framework contexts. The constructor loads the
 * list, so lookups, combo items and index searches work right after construction. Every successful
 * write reloads the whole list from a fresh context. A missing row in Update or Delete is reported
 * as 0 or "Failed" rather than by an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data;
using Z.Data.Model;
using Z.Core;
using Z.Core.Models;
using System.Data.Entity;

namespace Advanced_JALDELIX.Controller
{
    class CompanyController 
    {
        /// <summary>
        /// Sorted by name, so positions returned by getCompanyIndex refer to that order.
        /// </summary>
        public List<Company> CompanyList { get; set; }

        public CompanyController()
        {
            UpdateCompanyListProperty();
        }

        /// <summary>
        /// Builds combo items in the cached name order, with the company Id as the value.
        /// </summary>
        internal List<ComboBoxItem<int>> get_ComboBox_Company()
        {
            return CompanyList.Select(x => new ComboBoxItem<int>()
            {
                Display = x.Name.ToString(),
                Value = x.Id
            }).ToList();
        }

        #region Company DataBind [AddNew, Update, Delete]

        /// <summary>
        /// SaveChanges fills in the generated Id, which is then returned to the caller.
        /// </summary>
        internal int add(string Name, string Address, string Tel1, string Tel2, string Fax, string Mail, string Website, string Facebook, string Twitter, string Field, string Licence, int CurrencyId,byte[] Logo,string Country, DateTime dtpDate)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                Company companyObj = new Company
                {
                    Name = Name,
                    Address = Address,
                    Telephone1 = Tel1,
                    Telephone2 = Tel2,
                    Fax = Fax,
                    Mail = Mail,
                    FaceBook = Facebook,
                    Twitter = Twitter,
                    Field = Field,
                    Licence = Licence,
                    CurrencyId = CurrencyId,
                    Logo = Logo,
                    Country = Country,
                    BeginDate = dtpDate,
                    Website = Website
                };
                dbe.Companies.Add(companyObj);
                dbe.SaveChanges();
                // Reloads the list after the save, so the new company appears in its name-sorted
                // position.
                UpdateCompanyListProperty();
                return companyObj.Id;
            }
        }

        internal int Update(int CompanyID, string Name, string Address, string Tel1, string Tel2, string Fax, string Mail, string Website, string Facebook, string Twitter, string Field, string Licence, int CurrencyId, byte[] Logo, string Country, DateTime dtpDate)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Find returns null when no company has this Id; the method then skips the update
                // and returns 0.
                Company companyObj = dbe.Companies.Find(CompanyID);
                if (companyObj != null)
                {
                    companyObj.Name = Name;
                    companyObj.Address = Address;
                    companyObj.Telephone1 = Tel1;
                    companyObj.Telephone2 = Tel2;
                    companyObj.Fax = Fax;
                    companyObj.Mail = Mail;
                    companyObj.FaceBook = Facebook;
                    companyObj.Twitter = Twitter;
                    companyObj.Field = Field;
                    companyObj.Licence = Licence;
                    companyObj.CurrencyId = CurrencyId;
                    companyObj.Logo = Logo;
                    companyObj.Country = Country;
                    companyObj.BeginDate = dtpDate;
                    companyObj.Website = Website;
                    // The entity is tracked by this context, so SaveChanges writes only the fields
                    // that changed.
                    dbe.SaveChanges();
                    UpdateCompanyListProperty();
                }
                return companyObj != null ? companyObj.Id : 0;
            }
        }

        /// <summary>
        /// Returns "Success" after removing the company, or "Failed" when no company has this Id.
        /// </summary>
        public string Delete(int CompanyID)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                string Status = "Failed";
                Company companyObj = dbe.Companies.Find(CompanyID);
                if (companyObj != null)
                {
                    dbe.Companies.Remove(companyObj);
                    dbe.SaveChanges();
                    UpdateCompanyListProperty();
                    Status = "Success";
                }
                return Status;
            }
        }

        #endregion

        /// <summary>
        /// Looks up the cached list only; returns null when the Id is absent.
        /// </summary>
        internal Company getCompanyById(int CompanyID)
        {
            return CompanyList.Where(x => x.Id == CompanyID).FirstOrDefault();
        }

        #region Private Methods

        private void UpdateCompanyListProperty()
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Loads Currency eagerly so it can still be read after the context is disposed.
                // The list is ordered by name.
                CompanyList = dbe.Companies.Include(c => c.Currency).OrderBy(x=>x.Name).ToList();
            }
        }
       
        /// <summary>
        /// Returns the position of the company in the name-sorted list; 0 when it is not found,
        /// which is the same as the first entry's index. With companies [A(Id 4), B(Id 2)], Id 2
        /// gives 1.
        /// </summary>
        public int getCompanyIndex(int CompanyId)
        {
            int index = 0;
            for (int i = 0; i < CompanyList.Count; i++)
            {
                if (CompanyList[i].Id == CompanyId)
                {
                    index = i;
                }
            }
            return index;
        }
        #endregion
    }
}
