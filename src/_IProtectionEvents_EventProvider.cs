/*
 * Keeps a reference to the component as a connection point container and, once Init has run, holds
 * the protection connection point and a list for sink helpers. The constructor only casts the
 * wrapper, so no connection point is looked up until Init is called. Dispose runs teardown at once
 * through reflection and then stops the collector from repeating it.
 */
namespace TToolsCOMLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    /// <summary>
    ///Class used to wire and unwire event handlers via
    ///connection points
    ///</summary>
    internal sealed partial class _IProtectionEvents_EventProvider : _IProtectionEvents_Event, System.IDisposable {
        
        /// <summary>
        /// ConnectionPointContainer object
        /// </summary>
        /// <remarks>
        /// This object is used to determine if an ConnectionPoint which can be used to
        /// wire up event handlers
        /// </remarks>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// ArrayList to hold and _IProtectionEvents_SinkHelpers
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// _IProtectionEvents ConnectionPoint
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Wires up the connectionpoint
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // These sixteen bytes form the interface ID of the protection event set, which is the
            // key FindConnectionPoint looks up.
            Guid _IProtectionEvents = new System.Guid(new byte[] {
                        2,
                        97,
                        236,
                        109,
                        105,
                        216,
                        96,
                        65,
                        152,
                        174,
                        153,
                        52,
                        246,
                        217,
                        187,
                        192});
            // If the container has no connection point for this ID, the call fails with a
            // COMException and neither field below is set.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _IProtectionEvents, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // The list is created together with the connection point, so either both are set or
            // neither is.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Constructor for the _IProtectionEvents_EventProvider class
        /// </summary>
        /// <param name="RCWObject">
        ///Runtime callable wrapper of the object that this
        ///class will hook events on.
        ///</param>
        /// <remarks>
        ///This class is internal.  It is not exposed to the 
        ///user.
        ///</remarks>
        public _IProtectionEvents_EventProvider(object RCWObject) {
            // Casting queries the wrapper for IConnectionPointContainer and throws
            // InvalidCastException if it is not supported, so a wrong object fails here rather
            // than later.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(RCWObject));
        }
        
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose() {
            // Looks up a non-public instance method named Finalize and invokes it now, rather than
            // waiting for garbage collection.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Stops that finalization from running a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
