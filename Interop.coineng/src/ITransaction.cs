/*
 * Describes a COM transaction record for callers to read: amount and fee as decimals, a timestamp,
 * a confirmation count, a hash string and an editable comment. Its Address property leads to an
 * IAddress object, so callers read both through one chain.
 */
namespace Interop.coineng
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("55534654-3F35-46D9-0001-54BAFC250403"), ComImport,
     TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface ITransaction
    {
        /// <summary>
        /// The decimal values cross the COM boundary as the COM DECIMAL type, so amounts arrive
        /// without binary floating-point rounding.
        /// </summary>
        [DispId(1)]
        decimal Amount { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(2)]
        DateTime Timestamp { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        /// <summary>
        /// The returned interface pointer is wrapped by the runtime and typed as IAddress, so its
        /// Value and Comment can be read directly from the result.
        /// </summary>
        [DispId(3)]
        IAddress Address { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(4)]
        int Confirmations { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
        [DispId(5)]
        string Comment { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(6)]
        string Hash { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(7)]
        decimal Fee { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; }
    }
}
