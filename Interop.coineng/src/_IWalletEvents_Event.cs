namespace Interop.coineng
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime serves this interface on the wallet with an _IWalletEvents_EventProvider
    /// created for the wallet's COM object.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_IWalletEvents), typeof(_IWalletEvents_EventProvider)),
     TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IWalletEvents_Event
    {
        event _IWalletEvents_OnStateChangedEventEventHandler OnStateChangedEvent;
    }
}
