/*
 * Returns the first active user whose name and password both match, or null. Any exception in the
 * query also yields null, so a database error looks like a failed login.
 */
using Z.Data.Model;
using System;
using System.Linq;

namespace Advanced_JALDELIX.Controller
{
    class LoginController
    {
        public User Login(string user, string password)
        {

            using (var entity = new AdvancedJALDELIX_WinFormsEntities())
            {
                try
                {
                    return entity.Users.
                             FirstOrDefault(x => x.UserName == user & x.Password == password & x.IsActive == true);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
    }
}
