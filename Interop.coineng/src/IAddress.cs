/*
 * Declares a COM address object with a read-only value string and a read-write comment, both
 * passed as BSTRs. The dual flag lets callers reach them through the vtable or through IDispatch
 * using the DispIds shown.
 */
namespace Interop.coineng
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("55534654-3F35-46D9-0001-54BAFC250404"), ComImport,
     TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface IAddress
    {
        [DispId(1)]
        string Value { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        string Comment { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
