/*
 * Names the two sub-object properties, message recipients and message attachments, that a
 * sub-restriction can target, as fixed integer values from the type library.
 */
namespace Redemption
{
    // Generated from typelib Redemption (42)
    // SubRestrictionProp

    [global::System.Runtime.InteropServices.Guid("ef0cc76c-6f47-46f8-ba65-deba1d40fc84")]
    public enum SubRestrictionProp
    {
        PR_MESSAGE_RECIPIENTS = 236060685,
        PR_MESSAGE_ATTACHMENTS = 236126221,
    }
}
