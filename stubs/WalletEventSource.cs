// Stand-in for the coin engine's event source: the wallet COM object's connection point
// container and its one connection point for _IWalletEvents. The engine is a native COM server
// that does not run here; this does only what _IWalletEvents_EventProvider calls, and
// RaiseStateChanged does what the engine does when its state changes.
namespace Interop.coineng
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class WalletEventSource : IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, _IWalletEvents> m_Sinks = new Dictionary<int, _IWalletEvents>();
        private int m_LastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(_IWalletEvents).GUID ? this : null;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, (_IWalletEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            m_Sinks.Remove(dwCookie);
        }

        public void RaiseStateChanged()
        {
            foreach (_IWalletEvents sink in new List<_IWalletEvents>(m_Sinks.Values))
            {
                sink.OnStateChangedEvent();
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }
}
