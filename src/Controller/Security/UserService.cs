/*
 * Manages user records through the shared unit of work and keeps a cached list of users, ordered
 * by name, with their roles. The list is reloaded after each successful add, update or delete. Add
 * and Update return a flag-and-message tuple whose success message is the user id as text. Delete
 * returns a status string and ChangePassword a bool. ChangePassword works in its own short-lived
 * context and does not reload the cached list.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Z.Core.Models;
using Z.Data.Core;
using Z.Data.Model;
using Advanced_JALDELIX.Model;

namespace Advanced_JALDELIX.Controller.Security
{
    class UserService : BaseService
    {

        private List<User> _Users { get; set; }
        public List<User> Users
        {
            // The list is loaded on first read and served from cache after that.
            get { if (_Users == null) UpdateUsersProperty(); return _Users; }
            set { _Users = value; }
        }

        internal List<ComboBoxItem<int>> get_ComboBox_Users()
        {
            // Built from the cached list, so the items follow its UserName ordering.
            return Users.Select(x => new ComboBoxItem<int>
            {
                Display = x.UserName.ToString(),
                Value = x.Id
            }).ToList();
        }
        internal List<dgvUsers> getAllUsers_For_DataGridView()
        {
            return Users.Select(x => new dgvUsers { ID = x.Id, Name = x.UserName }).ToList();
        }
        internal Tuple<bool, string> add(User user)
        {
            try
            {
                UnitOfWork.Users.Add(user);                
                UnitOfWork.SaveChanges();
                UpdateUsersProperty();
                // After SaveChanges the store-assigned id is on the entity, and it is returned as
                // the success text.
                return new Tuple<bool, string>(true, user.Id.ToString());
            }
            catch (Exception)
            {

                return new Tuple<bool, string>(false, "عفوا حدث خطأ أثناء الحفظ");
            }
        }
        internal Tuple<bool, string> Update(User userToUpdate)
        {
            try
            {
                // Roles are loaded with the user so the existing role ids can be compared below.
                var user = UnitOfWork.Users.Include(x => x.UserRoles).FirstOrDefault(x => x.Id == userToUpdate.Id);
                if (user != null)
                {
                    user.UserName = userToUpdate.UserName;
                    user.UserType = userToUpdate.UserType;
                    user.IsActive = userToUpdate.IsActive;
                    // The role sync compares ids. For example, old roles {1,2} and new roles {2,3}
                    // remove role 1, add role 3 and leave role 2 untouched.
                    var newRoleIds = userToUpdate.UserRoles.Select(x => x.RoleId).ToList();
                    var oldRoleIds = user.UserRoles.Select(x => x.RoleId).ToList();
                    UnitOfWork.UserRoles.RemoveRange(user.UserRoles.Where(x => !newRoleIds.Contains(x.RoleId)));
                    // New links are added exactly as given on the incoming user, so each must
                    // carry the ids it needs.
                    UnitOfWork.UserRoles.AddRange(userToUpdate.UserRoles.Where(x => !oldRoleIds.Contains(x.RoleId)));
                    UnitOfWork.SaveChanges();
                    UpdateUsersProperty();
                    return new Tuple<bool, string>(true, userToUpdate.Id.ToString());
                }
                return new Tuple<bool, string>(false, "عفوا .. هذا المستخدم غير موجود .. أعد المحاولة مرة أخرى");
            }
            catch (Exception)
            {
                return new Tuple<bool, string>(false, "عفوا حدث خطأ أثناء الحفظ");
            }
        }

        public string Delete(int UserID)
        {

            var res = "Failed";
            // Roles are included because they are removed before the user itself.
            var User = UnitOfWork.Users.Include(x => x.UserRoles).FirstOrDefault(x => x.Id == UserID);
            if (User != null)
            {

                try
                {
                    UnitOfWork.UserRoles.RemoveRange(User.UserRoles);
                    UnitOfWork.Users.Remove(User);
                    UnitOfWork.SaveChanges();

                    UpdateUsersProperty();
                    res = "Success";
                }
                catch
                {
                    res = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
                }
            }
            return res;

        }

        internal bool IsUserPresent(string name, int Id = 0)
        {
            // With the default Id of 0, any user with that name counts as present. Passing the
            // edited user's own id excludes that user. For example, user 5 named "a" checked with
            // Id 5 gives false, and with Id 0 gives true.
            var user = Users.FirstOrDefault(x => x.UserName == name && (x.Id == 0 || x.Id != Id));
            return user != null;
        }

        private void UpdateUsersProperty()
        {
            Users = UnitOfWork.Users.Include(x => x.UserRoles.Select(c => c.Role))
                .OrderBy(x => x.UserName).ToList();
        }

        /// <summary>
        /// Returns the position in the cached list. An id that is not found also yields 0, the same
        /// as the first row.
        /// </summary>
        internal int getUserIndex(int userId)
        {
            var index = 0;
            for (int i = 0; i < Users.Count; i++)
            {
                if (Users[i].Id == userId)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        internal bool ChangePassword(int userId, string password)
        {
            bool res = false;
            // This context is separate from UnitOfWork and is disposed when the block ends.
            using (var unitOfWork = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Find returns null for an unknown id, which leaves the result false.
                var user = unitOfWork.Users.Find(userId);
                if (user != null)
                {

                    user.Password = password;
                    unitOfWork.SaveChanges();
                    res = true;
                }
                return res;
            }



        }
    }
}
