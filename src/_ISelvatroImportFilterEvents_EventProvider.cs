/*
 * Holds the component's container interface for the import filter events and, after Init, the
 * matching connection point with an empty helper list. The constructor performs only the cast,
 * leaving the connection point null until Init runs. Dispose invokes the finalization method
 * through reflection and then suppresses automatic finalization.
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
    internal sealed partial class _ISelvatroImportFilterEvents_EventProvider : _ISelvatroImportFilterEvents_Event, System.IDisposable {
        
        /// <summary>
        /// ConnectionPointContainer object
        /// </summary>
        /// <remarks>
        /// This object is used to determine if an ConnectionPoint which can be used to
        /// wire up event handlers
        /// </remarks>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// ArrayList to hold and _ISelvatroImportFilterEvents_SinkHelpers
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// _ISelvatroImportFilterEvents ConnectionPoint
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Wires up the connectionpoint
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // Sixteen-byte interface ID of the import filter event set, passed by reference to the
            // lookup below.
            Guid _ISelvatroImportFilterEvents = new System.Guid(new byte[] {
                        8,
                        6,
                        163,
                        54,
                        198,
                        205,
                        251,
                        66,
                        138,
                        123,
                        26,
                        94,
                        239,
                        139,
                        178,
                        140});
            // A missing connection point for this ID raises a COMException instead of returning
            // null.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _ISelvatroImportFilterEvents, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // The list is set only after the connection point lookup succeeds, so the two stay
            // paired.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Constructor for the _ISelvatroImportFilterEvents_EventProvider class
        /// </summary>
        /// <param name="RCWObject">
        ///Runtime callable wrapper of the object that this
        ///class will hook events on.
        ///</param>
        /// <remarks>
        ///This class is internal.  It is not exposed to the 
        ///user.
        ///</remarks>
        public _ISelvatroImportFilterEvents_EventProvider(object RCWObject) {
            // The cast fails with InvalidCastException at construction if the object is not a
            // connection point container.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(RCWObject));
        }
        
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose() {
            // Finds the non-public Finalize instance method through reflection and invokes it
            // immediately.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the collector from running the same finalization again later.
            System.GC.SuppressFinalize(this);
        }
    }
}
