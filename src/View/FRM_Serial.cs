using System.Collections.Generic;
using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;
using Advanced_JALDELIX.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Serial : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Serial frmSerial;

        public static FRM_Serial getFRM_Serial
        {
            get
            {
                if (frmSerial == null || frmSerial.IsDisposed)
                    frmSerial = new FRM_Serial();
                return frmSerial;
            }
        }

        private static void frmSerial_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmSerial)
                frmSerial = null;
        }
        #endregion

        /// <summary>The product's serials in the other stores and units, set by the product screen.</summary>
        public List<ModelProductSerial> frm_Serial_Serials = new List<ModelProductSerial>();

        public FRM_Serial()
        {
            InitializeComponent();
            if (frmSerial == null || frmSerial.IsDisposed)
                frmSerial = this;
            FormClosed += frmSerial_FormClosed;
        }
    }
}
