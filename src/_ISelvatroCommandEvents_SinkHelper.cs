/*
 * Sink that the command connection point calls back into: the component invokes OnExecute or
 * OnExecuteFailed on it, and each call is forwarded to the matching delegate field. The provider
 * creates one helper per subscribed handler and sets only one delegate field plus the cookie, so a
 * given helper passes on one of the two events and drops the other.
 */
namespace TToolsCOMLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///This class hold helper method
    /// </summary>
    /// <remarks>
    ///It is used by the
    ///_ISelvatroCommandEvents_EventProvider class
    ///</remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISelvatroCommandEvents_SinkHelper : _ISelvatroCommandEvents {
        
        /// <summary>
        /// A delegate passed by the client used to hold on to
        /// an event handler.
        /// </summary>
        /// <value>_ISelvatroCommandEvents_OnExecuteEventHandler</value>
        public _ISelvatroCommandEvents_OnExecuteEventHandler m_OnExecuteDelegate;
        
        /// <summary>
        /// A delegate passed by the client used to hold on to
        /// an event handler.
        /// </summary>
        /// <value>_ISelvatroCommandEvents_OnExecuteFailedEventHandler</value>
        public _ISelvatroCommandEvents_OnExecuteFailedEventHandler m_OnExecuteFailedDelegate;
        
        /// <summary>
        /// Cookie wired to the ConnectionPoint
        /// </summary>
        /// <value>Integer</value>
        public int m_dwCookie;
        
        /// <summary>
        ///Sends the event to the delegate
        ///</summary>
        public void OnExecute(object pSender, object varParam) {
            // The null check matters because a helper made for OnExecuteFailed still receives
            // OnExecute calls and must ignore them.
            if ((this.m_OnExecuteDelegate != null)) {
                this.m_OnExecuteDelegate(pSender, varParam);
            }
        }
        
        /// <summary>
        ///Sends the event to the delegate
        ///</summary>
        public void OnExecuteFailed(object pSender, int nErrCode) {
            // Sender and error code pass through untouched; nothing here inspects them.
            if ((this.m_OnExecuteFailedDelegate != null)) {
                this.m_OnExecuteFailedDelegate(pSender, nErrCode);
            }
        }
        
        /// <summary>
        /// A helper starts unadvised and without handlers; the provider fills in the cookie and one
        /// delegate after Advise succeeds.
        /// </summary>
        internal _ISelvatroCommandEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnExecuteDelegate = null;
            this.m_OnExecuteFailedDelegate = null;
        }
    }
}
