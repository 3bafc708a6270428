/*
 * Loads roles and role groups from the shared unit of work the first time each list is read, then
 * keeps them cached. A successful save reloads the matching list. Saves never throw: they return a
 * flag with an Arabic message. Group saves first reject a name that already exists.
 */
using Advanced_JALDELIX.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Z.Core.Models;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.Controller.Security
{
   internal class RoleService: BaseService
    {
        private List<Role> _Roles { get; set; }

        public List<Role> Roles
        {
            // The first read loads the list. Later reads return the cached list until a save
            // reloads it or the setter replaces it.
            get { if (_Roles == null) UpdateRolesProperty();  return _Roles; }
            set { _Roles = value; }
        }


        private List<RoleGroup> _RoleGroups { get; set; }

        public List<RoleGroup> RoleGroups
        {
            get { if (_RoleGroups == null) UpdateRoleGroupsProperty();  return _RoleGroups; }
            set { _RoleGroups = value; }
        }


        internal List<ComboBoxItem<int>> get_ComboBox_RoleGroups()
        {
            // This reads the store directly, not the cached RoleGroups list, so it also includes
            // groups added elsewhere.
            return UnitOfWork.RoleGroups.Select(x => new ComboBoxItem<int>
            {
                Display = x.Name.ToString(),
                Value = x.Id,
            }).ToList();
  
        }

        internal Tuple<bool,string> SaveRoles(List<Role> roles)
        {
            try
            {
                // The cache is reloaded only after SaveChanges succeeds. A failure skips it and
                // falls through to the catch.
                UnitOfWork.Roles.AddRange(roles); UnitOfWork.SaveChanges();
                UpdateRolesProperty();
            }
            catch (Exception)
            {
                return new Tuple<bool, string>(false, "عفوا حدث خطأ أثناء الحفظ");
            }
            return new Tuple<bool, string>(true, "تمت عملية الحفظ بنجاح");
        }
        internal Tuple<bool, string> SaveGroup(RoleGroup rolegroup)
        {
            try
            {
                // The duplicate check is an exact name match against the store and runs before
                // anything is added. A match returns failure without saving.
                if (UnitOfWork.RoleGroups.FirstOrDefault(x => x.Name == rolegroup.Name) != null)
                    return new Tuple<bool, string>(false, "عفوا ... لا يمكن تكرار اسم المجموعة .. يوجد مجموعة بنفس الاسم");
                UnitOfWork.RoleGroups.Add(rolegroup); UnitOfWork.SaveChanges();
                UpdateRoleGroupsProperty();
            }
            catch (Exception)
            {
                return new Tuple<bool, string>(false, "عفوا حدث خطأ أثناء الحفظ");
            }
             return new Tuple<bool, string>(true, "تمت عملية الحفظ بنجاح");
        }

        private void UpdateRolesProperty()
        {
            Roles = UnitOfWork.Roles.ToList();
        }

        private void UpdateRoleGroupsProperty()
        {
            // Eager-loads each group's detail rows and the role on each detail, so callers can
            // read a group's roles without further queries.
            RoleGroups = UnitOfWork.RoleGroups.Include(x => x.RoleGroupDetails.Select(c => c.Role)).ToList();       
        }
    }
}
