/*
 * Exposes two read-only values of a COM alert object: a DateTime, marshalled from the COM date
 * type, and a BSTR comment. DispIds 2 and 5 fix their dispatch slots.
 */
namespace Interop.coineng
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)),
     Guid("55534654-3F35-46D9-0001-54BAFC250405")]
    public interface IAlert
    {
        [DispId(2)]
        DateTime UntilTimestamp { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        [DispId(5)]
        string Comment { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
