/*
 * Shows the running assembly's name and version in an about window. A static field holds the
 * single open instance. The getter creates a new window when none exists or the old one is
 * disposed, and the FormClosed handler clears the field.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_About : BaseForm
    {
        #region Singleton Pattern
        private static FRM_About frmAbout;

        public static FRM_About getFRM_About
        {
            get
            {
                // A disposed window cannot be shown again, so a new one replaces it.
                if (frmAbout == null || frmAbout.IsDisposed)
                    frmAbout = new FRM_About();
                return frmAbout;
            }
        }

        private static void frmAbout_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the field only if the window closing is the tracked one.
            if (sender == frmAbout)
                frmAbout = null;
        }
        #endregion

        public FRM_About()
        {
            InitializeComponent();
            // A window created directly, not through the getter, also becomes the tracked one if
            // none is alive.
            if (frmAbout == null || frmAbout.IsDisposed)
                frmAbout = this;
            FormClosed += frmAbout_FormClosed;
            // Underscores in the assembly name become spaces, so a name like "A_B" is shown as "A
            // B".
            lblName.Text = Assembly.GetExecutingAssembly().GetName().Name.Replace('_', ' ');
            lblVersion.Text = "الإصدار " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
