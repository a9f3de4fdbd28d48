namespace Interop.coineng
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _IWalletEvents_EventProvider : _IWalletEvents_Event, IDisposable
    {
        /// <summary>
        /// A weak reference, so this provider does not keep the COM object alive.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The connection point is looked up lazily, on the first subscription.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // This is the event interface's IID in raw byte form, and it must stay in step with
            // the Guid on _IWalletEvents.
            Guid gd = new Guid(new byte[] { 0x54, 0x46, 0x53, 0x55, 0x35, 0x3f, 0xd9, 70, 0, 4, 0x54, 0xba, 0xfc, 0x25, 4, 2 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref gd, out point);
            m_ConnectionPoint = (IConnectionPoint)point;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Every subscription gets its own sink and its own Advise cookie, so adding the same
        /// delegate twice advises twice.
        /// </summary>
        public void add_OnStateChangedEvent(_IWalletEvents_OnStateChangedEventEventHandler A_0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The connection point is null before the first subscription, and again after the
                // last one has been removed.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWalletEvents_SinkHelper sh = new _IWalletEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sh, out pdwCookie);
                // The cookie is stored so that remove_OnStateChangedEvent can Unadvise exactly
                // this sink.
                sh.m_dwCookie = pdwCookie;
                sh.m_OnStateChangedEventDelegate = A_0;
                this.m_aEventSinkHelpers.Add(sh);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only the first sink whose delegate equals A_0 is removed. If no sink matches, nothing
        /// happens.
        /// </summary>
        public void remove_OnStateChangedEvent(_IWalletEvents_OnStateChangedEventEventHandler A_0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The list is null before any subscription and after the last removal, so removing
                // in that state does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWalletEvents_SinkHelper helper = (_IWalletEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnStateChangedEventDelegate != null) && helper.m_OnStateChangedEventDelegate.Equals(A_0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt. At 1 the list is now empty, so the
                            // connection point is released and the state is reset for a fresh
                            // Init.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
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
        /// <summary>
        /// The argument must implement IConnectionPointContainer, otherwise the cast throws.
        /// </summary>
        public _IWalletEvents_EventProvider(object RCWas_IWalletEvents)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)RCWas_IWalletEvents);
        }
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
