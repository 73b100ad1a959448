/*
 * Defines store kinds as integers 0 through 6, with skUnknown at 0 as the default value of the
 * enum.
 */
namespace Redemption
{
    // Generated from typelib Redemption (42)
    // TxStoreKind

    [global::System.Runtime.InteropServices.Guid("aa3c3922-10be-4df1-b005-aa57468b63bb")]
    public enum TxStoreKind
    {
        skUnknown = 0,
        skPstAnsi = 1,
        skPstUnicode = 2,
        skPrimaryExchangeMailbox = 3,
        skDelegateExchangeMailbox = 4,
        skPublicFolders = 5,
        skBCM = 6,
    }
}
