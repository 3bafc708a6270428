/*
 * Defines a private holder nested in FRM_Product that pairs a string key and value with a
 * selection flag.
 */
namespace Advanced_JALDELIX.View
{
    using System.Data;
    using System.Management;
    using System.Windows.Forms;
    using Advanced_JALDELIX.Core.Base;
    using Advanced_JALDELIX.Model;
    using Z.Data;
    using DataColumn = System.Data.DataColumn;

    public partial class FRM_Product : BaseForm
    {
        private class KeyValueSelect
        {
            public string Key { get; set; }
            public string Value { get; set; }
            /// <summary>
            /// Starts false, since bool properties default to false until assigned.
            /// </summary>
            public bool IsSelected { get; set; }
        }
    }
}
