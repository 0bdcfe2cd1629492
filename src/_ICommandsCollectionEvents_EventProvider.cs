/*
 * Gives access to the commands collection connection point through the component's container
 * interface. The constructor stores the cast wrapper; Init, when called, resolves the connection
 * point by interface ID and pairs it with an empty helper list. Dispose calls the finalization
 * method through reflection and then suppresses automatic finalization.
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
    internal sealed partial class _ICommandsCollectionEvents_EventProvider : _ICommandsCollectionEvents_Event, System.IDisposable {
        
        /// <summary>
        /// ConnectionPointContainer object
        /// </summary>
        /// <remarks>
        /// This object is used to determine if an ConnectionPoint which can be used to
        /// wire up event handlers
        /// </remarks>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// ArrayList to hold and _ICommandsCollectionEvents_SinkHelpers
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// _ICommandsCollectionEvents ConnectionPoint
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Wires up the connectionpoint
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // Sixteen-byte interface ID of the commands collection event set, used as the lookup
            // key below.
            Guid _ICommandsCollectionEvents = new System.Guid(new byte[] {
                        137,
                        128,
                        156,
                        224,
                        9,
                        75,
                        38,
                        79,
                        162,
                        48,
                        110,
                        138,
                        22,
                        194,
                        9,
                        199});
            // Asks the component for the connection point with this ID; an unknown ID makes the
            // call throw a COMException.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _ICommandsCollectionEvents, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // Created only after the lookup succeeds, so a failed lookup leaves the list unset as
            // well.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Constructor for the _ICommandsCollectionEvents_EventProvider class
        /// </summary>
        /// <param name="RCWObject">
        ///Runtime callable wrapper of the object that this
        ///class will hook events on.
        ///</param>
        /// <remarks>
        ///This class is internal.  It is not exposed to the 
        ///user.
        ///</remarks>
        public _ICommandsCollectionEvents_EventProvider(object RCWObject) {
            // Throws InvalidCastException if the object does not implement
            // IConnectionPointContainer; nothing else happens at construction.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(RCWObject));
        }
        
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose() {
            // Calls the non-public instance Finalize method on this object through reflection.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // The collector is told not to finalize this object again.
            System.GC.SuppressFinalize(this);
        }
    }
}
