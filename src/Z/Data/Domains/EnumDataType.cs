/*
 * Two kinds of value, integer and string, coded from 1 upward.
 */
namespace Z.Data.Domains
{
    public enum EnumDataType
    {
        Integer = 1,
        String = 2
    }
}
