/*
 * Overwrites the user name and password of the user whose id is WorkContext.CurrentUser.UserID,
 * and reports whether that user row existed.
 */
using Z.Data.Model;
using Z.Data.Core;

namespace Advanced_JALDELIX.Controller
{
    class ChangeLoginController
    {
        internal bool Save(string name, string Password)
        {
            bool saved = false;

            using (AdvancedJALDELIX_WinFormsEntities db = new AdvancedJALDELIX_WinFormsEntities())
            {
                var user = db.Users.Find(WorkContext.CurrentUser.UserID);
                // When the current user is not found nothing is saved and false is returned.
                if (user != null)
                {
                    user.UserName = name;
                    user.Password = Password;
                    db.SaveChanges();
                    saved = true;
                }
                return saved;
            }
        }
    }
}
