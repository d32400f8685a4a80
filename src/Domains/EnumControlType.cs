/*
 * Kinds of input control, numbered from 1 so zero matches no member.
 */
namespace Z.Data.Domains
{
    public enum EnumControlType
    {
        SelectList = 1,
        MultiSelectList = 2,
        TextBox = 3,
        CheckBox = 4,
        RadioList = 5,
    }
}
