/*
 * Callback object for the application event set: the component calls its five methods and each
 * forwards its arguments to the matching delegate field, or does nothing when that field is null.
 * Whoever creates a helper sets the delegates and stores the cookie returned by Advise, so the
 * connection can later be undone with Unadvise. Because the fields are public, code holding the
 * helper can swap handlers without advising again.
 */
namespace TToolsCOMLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///This class hold helper method
    /// </summary>
    /// <remarks>
    ///It receives the
    ///_ITToolsAppEvents events
    ///</remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ITToolsAppEvents_SinkHelper : _ITToolsAppEvents {
        
        /// <summary>
        /// A delegate passed by the client used to hold on to
        /// an event handler.
        /// </summary>
        /// <value>_ITToolsAppEvents_OnProjectLoadedEventHandler</value>
        public _ITToolsAppEvents_OnProjectLoadedEventHandler m_OnProjectLoadedDelegate;
        
        /// <summary>
        /// A delegate passed by the client used to hold on to
        /// an event handler.
        /// </summary>
        /// <value>_ITToolsAppEvents_OnSessionStartedEventHandler</value>
        public _ITToolsAppEvents_OnSessionStartedEventHandler m_OnSessionStartedDelegate;
        
        /// <summary>
        /// A delegate passed by the client used to hold on to
        /// an event handler.
        /// </summary>
        /// <value>_ITToolsAppEvents_OnSessionEndedEventHandler</value>
        public _ITToolsAppEvents_OnSessionEndedEventHandler m_OnSessionEndedDelegate;
        
        /// <summary>
        /// A delegate passed by the client used to hold on to
        /// an event handler.
        /// </summary>
        /// <value>_ITToolsAppEvents_OnSessionProgressEventHandler</value>
        public _ITToolsAppEvents_OnSessionProgressEventHandler m_OnSessionProgressDelegate;
        
        /// <summary>
        /// A delegate passed by the client used to hold on to
        /// an event handler.
        /// </summary>
        /// <value>_ITToolsAppEvents_OnSessionStatusEventHandler</value>
        public _ITToolsAppEvents_OnSessionStatusEventHandler m_OnSessionStatusDelegate;
        
        /// <summary>
        /// Cookie wired to the ConnectionPoint
        /// </summary>
        /// <value>Integer</value>
        public int m_dwCookie;
        
        /// <summary>
        ///Sends the event to the delegate
        ///</summary>
        public void OnProjectLoaded(object pPrjDisp) {
            // The project arrives as its IDispatch in an object and is passed on unconverted, so a
            // handler must cast it itself.
            if ((this.m_OnProjectLoadedDelegate != null)) {
                this.m_OnProjectLoadedDelegate(pPrjDisp);
            }
        }
        
        /// <summary>
        ///Sends the event to the delegate
        ///</summary>
        public void OnSessionStarted(long pParam) {
            // pParam is a 64-bit value forwarded unchanged; every session callback in this class
            // passes its pParam on first in the same way.
            if ((this.m_OnSessionStartedDelegate != null)) {
                this.m_OnSessionStartedDelegate(pParam);
            }
        }
        
        /// <summary>
        ///Sends the event to the delegate
        ///</summary>
        public void OnSessionEnded(long pParam, int nErrCode) {
            // Both the value and the error code reach the handler untouched; no success or failure
            // test is made here.
            if ((this.m_OnSessionEndedDelegate != null)) {
                this.m_OnSessionEndedDelegate(pParam, nErrCode);
            }
        }
        
        /// <summary>
        ///Sends the event to the delegate
        ///</summary>
        public void OnSessionProgress(long pParam, byte nVal) {
            // nVal is a byte, so the progress value a handler receives is always in the range 0 to
            // 255.
            if ((this.m_OnSessionProgressDelegate != null)) {
                this.m_OnSessionProgressDelegate(pParam, nVal);
            }
        }
        
        /// <summary>
        ///Sends the event to the delegate
        ///</summary>
        public void OnSessionStatus(long pParam, string Val) {
            // The status text is forwarded with its pParam and no null or empty check.
            if ((this.m_OnSessionStatusDelegate != null)) {
                this.m_OnSessionStatusDelegate(pParam, Val);
            }
        }
        
        /// <summary>
        /// All five delegates start null, so a new helper silently drops every callback until its
        /// fields are assigned.
        /// </summary>
        internal _ITToolsAppEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnProjectLoadedDelegate = null;
            this.m_OnSessionStartedDelegate = null;
            this.m_OnSessionEndedDelegate = null;
            this.m_OnSessionProgressDelegate = null;
            this.m_OnSessionStatusDelegate = null;
        }
    }
}
