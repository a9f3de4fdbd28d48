namespace Interop.coineng
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface: it carries IWallet's Guid, and "new Wallet()" creates a WalletClass.
    /// </summary>
    [ComImport, Guid("55534654-3F35-46D9-0001-54BAFC250402"), CoClass(typeof(WalletClass))]
    public interface Wallet : IWallet, _IWalletEvents_Event
    {
    }
}
