/*
 * Declares the operations callers invoke on the COM wallet object. These cover creating and
 * registering addresses, computing a fee for an amount, sending an amount to an address string,
 * rescanning, compacting, exporting to a file path and cancelling pending transactions. Each
 * DispId must match the dispatch id of the object's own method, because late-bound calls are
 * routed by that number.
 */
namespace Interop.coineng
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)),
     Guid("55534654-3F35-46D9-0001-54BAFC250402")]
    public interface IWallet
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAddress GenerateNewAddress([In, MarshalAs(UnmanagedType.BStr)] string Comment);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void Rescan();
        /// <summary>
        /// Returns a bool from the wallet object. It offers a polled check of state, next to the
        /// OnStateChangedEvent callback exposed by WalletClass.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetAndResetStateChangedFlag();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        decimal CalcFee([In] decimal Amount);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void SendTo(decimal Amount, [MarshalAs(UnmanagedType.BStr)] string addr, [MarshalAs(UnmanagedType.BStr)] string Comment);
        /// <summary>
        /// DispIds jump from 11 to 0x15, which is 21. The gap is kept as declared because the
        /// numbers must match the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAddress AddRecipient([In, MarshalAs(UnmanagedType.BStr)] string addr, [MarshalAs(UnmanagedType.BStr), In] string Comment);
        /// <summary>
        /// Takes an IAddress object rather than a string, so callers pass an address object they
        /// already hold, such as the one AddRecipient returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        void RemoveRecipient([MarshalAs(UnmanagedType.Interface), In] IAddress addr);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        void CompactDatabase();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        void ExportWalletToBdb([MarshalAs(UnmanagedType.BStr), In] string filepath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void CancelPendingTxes();
    }
}
