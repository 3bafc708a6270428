using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ProductAttributeList : BaseForm
    {
        #region Singleton Pattern
        private static FRM_ProductAttributeList frmProductAttributeList;

        public static FRM_ProductAttributeList getFRM_ProductAttributeList
        {
            get
            {
                if (frmProductAttributeList == null || frmProductAttributeList.IsDisposed)
                    frmProductAttributeList = new FRM_ProductAttributeList();
                return frmProductAttributeList;
            }
        }

        private static void frmProductAttributeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmProductAttributeList)
                frmProductAttributeList = null;
        }
        #endregion

        public FRM_ProductAttributeList()
        {
            InitializeComponent();
            if (frmProductAttributeList == null || frmProductAttributeList.IsDisposed)
                frmProductAttributeList = this;
            FormClosed += frmProductAttributeList_FormClosed;
        }
    }
}
