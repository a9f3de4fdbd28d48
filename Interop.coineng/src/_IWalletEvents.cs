/*
 * Declares the dispatch-only callback interface that the wallet object calls. Its single method,
 * DispId 1, signals a state change and carries no arguments. _IWalletEvents_SinkHelper implements
 * it.
 */
namespace Interop.coineng
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [Guid("55534654-3F35-46D9-0004-54BAFC250402"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport,
     TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IWalletEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChangedEvent();
    }
}
