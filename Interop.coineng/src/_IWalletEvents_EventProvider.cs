/*
 * Manages subscriptions to the wallet's state-change event by connecting one
 * _IWalletEvents_SinkHelper per handler to the COM object's connection point. The first add looks
 * up the connection point, the sinks are tracked in a list, and each sink keeps the cookie that
 * Advise returned so it can later be passed to Unadvise. Add and remove both lock on the provider
 * instance. Removing the last sink releases the connection point, so a later add looks it up
 * again.
 */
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
        /// Held weakly so the provider does not keep the COM object alive. If Init runs after the
        /// object has been collected, Target is null and the FindConnectionPoint call throws.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Null before the first add and after the last remove, which is why remove tests for null
        /// before scanning.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value here means the provider is not initialised, and add tests for that before
        /// running Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // The IID is read from the Guid attribute on _IWalletEvents, so it must match the
            // interface the wallet object fires.
            Guid iid = typeof(_IWalletEvents).GUID;
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_OnStateChangedEvent(_IWalletEvents_OnStateChangedEventEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                // lockTaken becomes true only once the lock is held, so the finally block exits
                // only a lock that was actually entered.
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IWalletEvents_SinkHelper sh = new _IWalletEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise runs before the delegate is stored. A callback that arrives in between
                // finds a null delegate, and the sink skips it.
                this.m_ConnectionPoint.Advise(sh, out pdwCookie);
                sh.m_dwCookie = pdwCookie;
                sh.m_OnStateChangedEventDelegate = handler;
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
        /// Only the first sink whose delegate equals handler is removed. If no sink matches,
        /// nothing happens.
        /// </summary>
        public void remove_OnStateChangedEvent(_IWalletEvents_OnStateChangedEventEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IWalletEvents_SinkHelper helper = (_IWalletEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method on the same object still matches.
                        if ((helper.m_OnStateChangedEventDelegate != null) && helper.m_OnStateChangedEventDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so a value of 1 means the list is
                            // now empty. For example, with two handlers added, the first remove
                            // sees 2 and keeps the connection point; the second sees 1 and
                            // releases it.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling both fields returns the provider to its first state, so
                                // the next add calls Init again.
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
        public _IWalletEvents_EventProvider(object connectionPointContainer)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer);
        }
        public void Dispose()
        {
            // Runs the provider's finalization logic directly, then SuppressFinalize stops the
            // garbage collector from running it a second time.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
