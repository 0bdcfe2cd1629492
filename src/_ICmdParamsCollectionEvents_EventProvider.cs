/*
 * Connects to the command parameters collection events through the component's container
 * interface. The constructor just casts the wrapper; Init resolves the connection point by
 * interface ID and pairs it with an empty helper list. Dispose runs the finalization method
 * through reflection, then prevents the collector from running it again.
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
    internal sealed partial class _ICmdParamsCollectionEvents_EventProvider : _ICmdParamsCollectionEvents_Event, System.IDisposable {
        
        /// <summary>
        /// ConnectionPointContainer object
        /// </summary>
        /// <remarks>
        /// This object is used to determine if an ConnectionPoint which can be used to
        /// wire up event handlers
        /// </remarks>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// ArrayList to hold and _ICmdParamsCollectionEvents_SinkHelpers
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// _ICmdParamsCollectionEvents ConnectionPoint
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Wires up the connectionpoint
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // Interface ID of the command parameters collection event set, given as sixteen raw
            // bytes.
            Guid _ICmdParamsCollectionEvents = new System.Guid(new byte[] {
                        248,
                        141,
                        200,
                        245,
                        15,
                        72,
                        17,
                        79,
                        178,
                        51,
                        252,
                        142,
                        46,
                        51,
                        74,
                        114});
            // Looks up the connection point for this ID; if the component does not offer it, a
            // COMException is thrown.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _ICmdParamsCollectionEvents, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // The helper list comes into existence together with the connection point and starts
            // empty.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Constructor for the _ICmdParamsCollectionEvents_EventProvider class
        /// </summary>
        /// <param name="RCWObject">
        ///Runtime callable wrapper of the object that this
        ///class will hook events on.
        ///</param>
        /// <remarks>
        ///This class is internal.  It is not exposed to the 
        ///user.
        ///</remarks>
        public _ICmdParamsCollectionEvents_EventProvider(object RCWObject) {
            // An object that is not a connection point container makes this cast throw
            // InvalidCastException.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(RCWObject));
        }
        
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose() {
            // Invokes the non-public instance Finalize method found through reflection, straight
            // away.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Suppresses finalization so the collector does not repeat that teardown.
            System.GC.SuppressFinalize(this);
        }
    }
}
