/*
 * Receives calls from the component's session connection point and forwards each of the four
 * session callbacks to its delegate field. The provider advises one helper per subscribed handler
 * and sets only that handler's field, so every helper receives all four callbacks but passes on
 * just one; null checks drop the rest.
 */
namespace TToolsCOMLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///This class hold helper method
    /// </summary>
    /// <remarks>
    ///It is used by the
    ///_ISelvatroSessionEvents_EventProvider class
    ///</remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISelvatroSessionEvents_SinkHelper : _ISelvatroSessionEvents {
        
        /// <summary>
        /// A delegate passed by the client used to hold on to
        /// an event handler.
        /// </summary>
        /// <value>_ISelvatroSessionEvents_OnSessionStartedEventHandler</value>
        public _ISelvatroSessionEvents_OnSessionStartedEventHandler m_OnSessionStartedDelegate;
        
        /// <summary>
        /// A delegate passed by the client used to hold on to
        /// an event handler.
        /// </summary>
        /// <value>_ISelvatroSessionEvents_OnSessionFinishedEventHandler</value>
        public _ISelvatroSessionEvents_OnSessionFinishedEventHandler m_OnSessionFinishedDelegate;
        
        /// <summary>
        /// A delegate passed by the client used to hold on to
        /// an event handler.
        /// </summary>
        /// <value>_ISelvatroSessionEvents_OnSessionProgressEventHandler</value>
        public _ISelvatroSessionEvents_OnSessionProgressEventHandler m_OnSessionProgressDelegate;
        
        /// <summary>
        /// A delegate passed by the client used to hold on to
        /// an event handler.
        /// </summary>
        /// <value>_ISelvatroSessionEvents_OnSessionStatusEventHandler</value>
        public _ISelvatroSessionEvents_OnSessionStatusEventHandler m_OnSessionStatusDelegate;
        
        /// <summary>
        /// Cookie wired to the ConnectionPoint
        /// </summary>
        /// <value>Integer</value>
        public int m_dwCookie;
        
        /// <summary>
        ///Sends the event to the delegate
        ///</summary>
        public void OnSessionStarted(object pSender) {
            // pSender arrives as an object and reaches the handler unchanged; no conversion
            // happens here.
            if ((this.m_OnSessionStartedDelegate != null)) {
                this.m_OnSessionStartedDelegate(pSender);
            }
        }
        
        /// <summary>
        ///Sends the event to the delegate
        ///</summary>
        public void OnSessionFinished(object pSender, int nErrCode) {
            // Sender and error code are forwarded unchanged; interpreting the code is left to the
            // handler.
            if ((this.m_OnSessionFinishedDelegate != null)) {
                this.m_OnSessionFinishedDelegate(pSender, nErrCode);
            }
        }
        
        /// <summary>
        ///Sends the event to the delegate
        ///</summary>
        public void OnSessionProgress(int Val) {
            // The integer value is passed through without range checks or scaling.
            if ((this.m_OnSessionProgressDelegate != null)) {
                this.m_OnSessionProgressDelegate(Val);
            }
        }
        
        /// <summary>
        ///Sends the event to the delegate
        ///</summary>
        public void OnSessionStatus(string Val) {
            // The status string is forwarded as received, with no null or empty check.
            if ((this.m_OnSessionStatusDelegate != null)) {
                this.m_OnSessionStatusDelegate(Val);
            }
        }
        
        /// <summary>
        /// A helper begins with no cookie and no handlers; the add method that creates it stores
        /// the cookie after Advise and then sets exactly one delegate.
        /// </summary>
        internal _ISelvatroSessionEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnSessionStartedDelegate = null;
            this.m_OnSessionFinishedDelegate = null;
            this.m_OnSessionProgressDelegate = null;
            this.m_OnSessionStatusDelegate = null;
        }
    }
}
