/*
 * Defines three text alignments, left, center and right, as the integers 0, 1 and 2 that cross the
 * COM boundary.
 */
namespace Redemption
{
    // Generated from typelib Redemption (42)
    // TextAlignment

    [global::System.Runtime.InteropServices.Guid("89399c15-5e1a-4b34-9851-1c959a7fc82d")]
    public enum TextAlignment
    {
        taLeftJustify = 0,
        taCenter = 1,
        taRightJustify = 2,
    }
}
