/*
 * Kinds of input control, numbered from 1; Lists gives each a caption for display.
 */
namespace Z.Data.Domains
{
    public enum EnumControlType
    {
        TextBox = 1,
        ComboBox = 2
    }
}
