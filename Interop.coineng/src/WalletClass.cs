/*
 * Binds a creatable COM class to the IWallet methods and to the wallet's outgoing event interface.
 * Each extern method repeats the DispId that IWallet gives it, and the runtime forwards the call
 * through COM to the native object. The OnStateChangedEvent event follows the same contract as
 * _IWalletEvents_Event. _IWalletEvents_EventProvider implements that contract by connecting one
 * sink helper per handler to the object's connection point.
 */
namespace Interop.coineng
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class id, so creating a WalletClass with new starts the COM object.
    /// ClassInterfaceType.None means no class interface is generated, and callers reach the members
    /// through IWallet. ComSourceInterfaces names _IWalletEvents as the interface the object fires
    /// events on.
    /// </summary>
    [Guid("55534654-3F35-46D9-0002-54BAFC250402"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport,
     ClassInterface(ClassInterfaceType.None),
     ComSourceInterfaces("Interop.coineng._IWalletEvents\0\0")]
    public class WalletClass : IWallet, Wallet, _IWalletEvents_Event
    {
        /// <summary>
        /// Extern with InternalCall means there is no managed body: the runtime makes the COM call
        /// and turns a failure HRESULT into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAddress GenerateNewAddress([In, MarshalAs(UnmanagedType.BStr)] string Comment);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void Rescan();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetAndResetStateChangedFlag();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern decimal CalcFee([In] decimal Amount);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendTo(decimal Amount, [MarshalAs(UnmanagedType.BStr)] string addr, [MarshalAs(UnmanagedType.BStr)] string Comment);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAddress AddRecipient([In, MarshalAs(UnmanagedType.BStr)] string addr, [MarshalAs(UnmanagedType.BStr), In] string Comment);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern void RemoveRecipient([MarshalAs(UnmanagedType.Interface), In] IAddress addr);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CompactDatabase();
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportWalletToBdb([MarshalAs(UnmanagedType.BStr), In] string filepath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern void CancelPendingTxes();

        /// <summary>
        /// Removing a handler matches it with delegate Equals, so pass the same delegate, or an
        /// equal one, to remove that you passed to add.
        /// </summary>
        public virtual extern event _IWalletEvents_OnStateChangedEventEventHandler OnStateChangedEvent;
    }
}
