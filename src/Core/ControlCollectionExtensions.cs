/*
 * Extension methods that turn every control in a collection on or off at once. Only direct members
 * are changed, not their children.
 */
using System.Windows.Forms;

namespace Advanced_JALDELIX.Core
{
    public static class ControlCollectionExtensions
    {
        public static void Enable(this Control.ControlCollection controls)
        {
            foreach (Control control in controls)
                control.Enabled = true;
        }

        public static void Disable(this Control.ControlCollection controls)
        {
            foreach (Control control in controls)
                control.Enabled = false;
        }
    }
}
