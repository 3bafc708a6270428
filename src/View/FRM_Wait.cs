using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    /// <summary>A small topmost "please wait" window, shown by Create() while long work runs and closed by Destroy().</summary>
    public partial class FRM_Wait : BaseForm
    {
        private static FRM_Wait frmWait;

        public static void Create()
        {
            if (frmWait != null && !frmWait.IsDisposed)
                return;
            frmWait = new FRM_Wait();
            frmWait.Show();
            // The work that follows runs on this thread: paint the window before it starts.
            frmWait.Refresh();
        }

        public static void Destroy()
        {
            if (frmWait == null)
                return;
            if (!frmWait.IsDisposed)
                frmWait.Close();
            frmWait = null;
        }

        public FRM_Wait()
        {
            InitializeComponent();
        }
    }
}
