/*
 * Wraps the component's connection point container for the application initialization events, and
 * after Init also holds the resolved connection point and a helper list. Construction makes no
 * call beyond the interface cast; the connection point field starts null and is usable only once
 * Init has run. Dispose runs the finalization step on demand and suppresses the later automatic
 * one.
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
    internal sealed partial class _IAppInitEvents_EventProvider : _IAppInitEvents_Event, System.IDisposable {
        
        /// <summary>
        /// ConnectionPointContainer object
        /// </summary>
        /// <remarks>
        /// This object is used to determine if an ConnectionPoint which can be used to
        /// wire up event handlers
        /// </remarks>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// ArrayList to hold and _IAppInitEvents_SinkHelpers
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// _IAppInitEvents ConnectionPoint
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Wires up the connectionpoint
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // Interface ID of the application initialization event set, built from its raw
            // sixteen-byte form.
            Guid _IAppInitEvents = new System.Guid(new byte[] {
                        108,
                        15,
                        42,
                        119,
                        4,
                        197,
                        6,
                        66,
                        136,
                        50,
                        93,
                        224,
                        210,
                        29,
                        172,
                        33});
            // Returns the matching connection point through the out parameter; an interface ID the
            // component does not support raises a COMException instead.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _IAppInitEvents, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // A fresh, empty list; any earlier list reference is replaced, not cleared.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Constructor for the _IAppInitEvents_EventProvider class
        /// </summary>
        /// <param name="RCWObject">
        ///Runtime callable wrapper of the object that this
        ///class will hook events on.
        ///</param>
        /// <remarks>
        ///This class is internal.  It is not exposed to the 
        ///user.
        ///</remarks>
        public _IAppInitEvents_EventProvider(object RCWObject) {
            // Throws InvalidCastException at construction if the object cannot act as a connection
            // point container.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(RCWObject));
        }
        
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose() {
            // Reflection finds the non-public instance Finalize method and calls it directly on
            // this instance.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Finalization is suppressed afterwards so the collector does not run the same
            // teardown again.
            System.GC.SuppressFinalize(this);
        }
    }
}
