namespace Advanced_JALDELIX.View
{
    using System.Data;
    using System.Management;
    using System.Windows.Forms;
    using Advanced_JALDELIX.Core.Base;
    using Advanced_JALDELIX.Core.Constants;
    using Advanced_JALDELIX.Core.Converters;
    using Advanced_JALDELIX.Core.GlobalStateManager;
    using Advanced_JALDELIX.Core.Helpers;
    using Advanced_JALDELIX.Core.Utilities;
    using Advanced_JALDELIX.Core.Wrappers;
    using Advanced_JALDELIX.Model;
    using Z.Core.Widgets;
    using Z.Data;
    using Z.Data.Dao.QueryBuilder;
    using Z.Data.Dao.QueryBuilderHelpers;
    using DataColumn = System.Data.DataColumn;

    public partial class FRM_Product : BaseForm
    {
        private class KeyValueSelect
        {
            public string Key { get; set; }
            public string Value { get; set; }
            public bool IsSelected { get; set; }
        }
    }
}
