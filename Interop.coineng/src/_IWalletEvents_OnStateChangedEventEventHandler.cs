/*
 * Parameterless handler type for the wallet's state-change event, hidden from COM.
 */
namespace Interop.coineng
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IWalletEvents_OnStateChangedEventEventHandler();
}
