/*
 * Wraps the component's container interface for the import filters collection events. Construction
 * only casts the wrapper; Init later resolves the connection point by interface ID and starts an
 * empty helper list beside it. Dispose calls the finalization method by reflection and then
 * suppresses finalization so it cannot run twice.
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
    internal sealed partial class _IImportFiltersCollectionEvents_EventProvider : _IImportFiltersCollectionEvents_Event, System.IDisposable {
        
        /// <summary>
        /// ConnectionPointContainer object
        /// </summary>
        /// <remarks>
        /// This object is used to determine if an ConnectionPoint which can be used to
        /// wire up event handlers
        /// </remarks>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// ArrayList to hold and _IImportFiltersCollectionEvents_SinkHelpers
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// _IImportFiltersCollectionEvents ConnectionPoint
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Wires up the connectionpoint
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // Raw sixteen-byte interface ID of the import filters collection event set, used to
            // select its connection point.
            Guid _IImportFiltersCollectionEvents = new System.Guid(new byte[] {
                        229,
                        158,
                        105,
                        159,
                        152,
                        169,
                        195,
                        66,
                        189,
                        180,
                        186,
                        153,
                        179,
                        43,
                        82,
                        219});
            // The container returns the connection point through the out parameter, or throws a
            // COMException if it has none for this ID.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _IImportFiltersCollectionEvents, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // An empty helper list is created only once the connection point is known.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Constructor for the _IImportFiltersCollectionEvents_EventProvider class
        /// </summary>
        /// <param name="RCWObject">
        ///Runtime callable wrapper of the object that this
        ///class will hook events on.
        ///</param>
        /// <remarks>
        ///This class is internal.  It is not exposed to the 
        ///user.
        ///</remarks>
        public _IImportFiltersCollectionEvents_EventProvider(object RCWObject) {
            // InvalidCastException is thrown here if the wrapper does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(RCWObject));
        }
        
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose() {
            // Uses reflection to find the non-public instance Finalize method and runs it on this
            // object.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // The collector will not call the finalization step again for this object.
            System.GC.SuppressFinalize(this);
        }
    }
}
