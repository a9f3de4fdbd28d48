/*
 * Connects the wallet's state-changed event to its COM connection point. Adding or removing a
 * handler goes to add_OnStateChangedEvent or remove_OnStateChangedEvent. Finalize disconnects
 * everything under the provider's own lock.
 */
namespace Interop.coineng
{
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _IWalletEvents_EventProvider
    {
        event _IWalletEvents_OnStateChangedEventEventHandler _IWalletEvents_Event.OnStateChangedEvent
        {
            add { this.add_OnStateChangedEvent(value); }
            remove { this.remove_OnStateChangedEvent(value); }
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, so the provider
        /// is as it was before the first subscription.
        /// </summary>
        public void Finalize()
        {
            bool lockTaken = false;
            try
            {
                // lockTaken becomes true only once the lock is held, so the finally block releases
                // only a lock that this call owns.
                Monitor.Enter(this, ref lockTaken);
                // A null connection point means nothing is connected, and setting it to null below
                // makes a repeat call do nothing.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IWalletEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }
}
