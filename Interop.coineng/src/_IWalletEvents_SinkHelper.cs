/*
 * Receives each OnStateChangedEvent call from the wallet's connection point and invokes the stored
 * delegate, ignoring the call while no delegate is set. The event provider sets the delegate and
 * cookie right after creating the sink.
 */
namespace Interop.coineng
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
     System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IWalletEvents_SinkHelper : _IWalletEvents
    {
        public _IWalletEvents_OnStateChangedEventEventHandler m_OnStateChangedEventDelegate;
        /// <summary>
        /// Cookie from Advise; the provider passes it to Unadvise when this handler is removed.
        /// </summary>
        public int m_dwCookie;

        public void OnStateChangedEvent()
        {
            if (m_OnStateChangedEventDelegate != null)
            {
                m_OnStateChangedEventDelegate();
                return;
            }
        }

        internal _IWalletEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnStateChangedEventDelegate = null;
        }
    }
}
