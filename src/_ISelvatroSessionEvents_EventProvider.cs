/*
 * Lets .NET clients subscribe to the four session events by advising a separate sink helper for
 * each handler on the component's session connection point. All four add and remove pairs share
 * one connection point and one helper list, and the connection point is released only when the
 * list has no helper left for any of the four events. Each method locks this instance, so
 * subscriptions from several threads update the list and the COM connections one at a time. The
 * constructor needs a wrapper that implements IConnectionPointContainer, and Init runs lazily from
 * the first add.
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
    internal sealed partial class _ISelvatroSessionEvents_EventProvider : _ISelvatroSessionEvents_Event, System.IDisposable {
        
        /// <summary>
        /// ConnectionPointContainer object
        /// </summary>
        /// <remarks>
        /// This object is used to determine if an ConnectionPoint which can be used to
        /// wire up event handlers
        /// </remarks>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// ArrayList to hold and _ISelvatroSessionEvents_SinkHelpers
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// _ISelvatroSessionEvents ConnectionPoint
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Wires up the connectionpoint
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // Interface ID of the session event set as sixteen raw bytes; it selects which
            // connection point the container returns.
            Guid _ISelvatroSessionEvents = new System.Guid(new byte[] {
                        173,
                        252,
                        168,
                        127,
                        208,
                        48,
                        0,
                        66,
                        172,
                        94,
                        141,
                        11,
                        142,
                        238,
                        101,
                        252});
            // Throws a COMException if the component has no connection point for this ID, in which
            // case the add that called Init fails and nothing is subscribed.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _ISelvatroSessionEvents, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // The helper list starts empty whenever a connection point is newly resolved.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        ///OnSessionStarted Event Hook
        ///</summary>
        public void add_OnSessionStarted(_ISelvatroSessionEvents_OnSessionStartedEventHandler d) {
            // The lock covers Init, Advise and the list update, so two first subscriptions cannot
            // both run Init.
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means either no handler has ever been added or the last
                // one was removed; either way it is looked up again.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }

                // A new helper per call, even if the same handler is already subscribed.
                _ISelvatroSessionEvents_SinkHelper sinkHelper = new _ISelvatroSessionEvents_SinkHelper();
                int cookie = 0;
                // The component keeps the helper as its sink from here on and returns a cookie for
                // this single connection.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie must be stored on the helper because remove passes exactly this value
                // to Unadvise.
                sinkHelper.m_dwCookie = cookie;
                // Only the started delegate is set, so this helper forwards OnSessionStarted and
                // drops the other three callbacks.
                sinkHelper.m_OnSessionStartedDelegate = d;
                // If Advise threw above, this line is skipped and the list does not contain a
                // helper with no connection.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                // Runs even when Init or Advise throws, so the lock is never left held.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///OnSessionStarted Event Remover
        ///</summary>
        public void remove_OnSessionStarted(_ISelvatroSessionEvents_OnSessionStartedEventHandler d) {
            // Same lock as the add methods, so a remove cannot run while a helper is half set up.
            System.Threading.Monitor.Enter(this);
            try {
                // Null when nothing was ever added or the last helper was already removed; the
                // call then does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Helper count across all four events, taken before removal; it decides below
                    // whether the connection point is still needed.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // An empty list skips the loop entirely, so removing from an empty list
                    // changes nothing.
                    if ((index < count)) {
                        do {
                            _ISelvatroSessionEvents_SinkHelper sinkHelper = ((_ISelvatroSessionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers created for the other three events have no started delegate
                            // and are skipped.
                            // Equals compares method and target, so an equal delegate created
                            // separately still finds its helper.
                            if (((sinkHelper.m_OnSessionStartedDelegate != null) 
                                        && sinkHelper.m_OnSessionStartedDelegate.Equals(d))) {
                                // Removes only the first match; a handler added twice stays
                                // subscribed once after one remove.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Detaches this one connection on the component side using the
                                // cookie saved at add time.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: one started and one progress handler give count 2;
                                // removing the started one breaks here and the progress helper
                                // keeps the connection point.
                                if ((count > 1)) {
                                    break;
                                }
                                // Reached only when count was 1, meaning the list is now empty;
                                // the connection point reference is given back to COM.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Clearing both fields makes the next add of any session event
                                // call Init again.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves to the next helper; the loop ends after count entries if no
                            // helper matches.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///OnSessionFinished Event Hook
        ///</summary>
        public void add_OnSessionFinished(_ISelvatroSessionEvents_OnSessionFinishedEventHandler d) {
            System.Threading.Monitor.Enter(this);
            try {
                // Shares the same connection point as the other three events, so this Init runs
                // only if no session handler of any kind is present.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }

                _ISelvatroSessionEvents_SinkHelper sinkHelper = new _ISelvatroSessionEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // This helper forwards OnSessionFinished only; its other three fields stay null.
                sinkHelper.m_OnSessionFinishedDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///OnSessionFinished Event Remover
        ///</summary>
        public void remove_OnSessionFinished(_ISelvatroSessionEvents_OnSessionFinishedEventHandler d) {
            System.Threading.Monitor.Enter(this);
            try {
                // Nothing to do when no session handler of any kind is held.
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < count)) {
                        do {
                            _ISelvatroSessionEvents_SinkHelper sinkHelper = ((_ISelvatroSessionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only helpers created by add_OnSessionFinished can match here.
                            if (((sinkHelper.m_OnSessionFinishedDelegate != null) 
                                        && sinkHelper.m_OnSessionFinishedDelegate.Equals(d))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Finished handlers are removed without touching the connection
                                // point while any other session helper remains.
                                if ((count > 1)) {
                                    break;
                                }
                                // Only when this was the last helper of any session event is the
                                // connection point released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///OnSessionProgress Event Hook
        ///</summary>
        public void add_OnSessionProgress(_ISelvatroSessionEvents_OnSessionProgressEventHandler d) {
            System.Threading.Monitor.Enter(this);
            try {
                // Lazily resolves the shared connection point on the first session subscription.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }

                _ISelvatroSessionEvents_SinkHelper sinkHelper = new _ISelvatroSessionEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The helper forwards OnSessionProgress and ignores the other three callbacks.
                sinkHelper.m_OnSessionProgressDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///OnSessionProgress Event Remover
        ///</summary>
        public void remove_OnSessionProgress(_ISelvatroSessionEvents_OnSessionProgressEventHandler d) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means the connection point was never resolved or has been released.
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < count)) {
                        do {
                            _ISelvatroSessionEvents_SinkHelper sinkHelper = ((_ISelvatroSessionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers for started, finished and status handlers fail this test and
                            // are passed over.
                            if (((sinkHelper.m_OnSessionProgressDelegate != null) 
                                        && sinkHelper.m_OnSessionProgressDelegate.Equals(d))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: progress and status handlers give count 2, so removing
                                // progress keeps the connection point for status.
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Resets the shared state so a later add starts from Init.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///OnSessionStatus Event Hook
        ///</summary>
        public void add_OnSessionStatus(_ISelvatroSessionEvents_OnSessionStatusEventHandler d) {
            System.Threading.Monitor.Enter(this);
            try {
                // First subscription resolves the connection point; later ones reuse it.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }

                _ISelvatroSessionEvents_SinkHelper sinkHelper = new _ISelvatroSessionEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the status delegate is set, so this helper forwards OnSessionStatus and
                // nothing else.
                sinkHelper.m_OnSessionStatusDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///OnSessionStatus Event Remover
        ///</summary>
        public void remove_OnSessionStatus(_ISelvatroSessionEvents_OnSessionStatusEventHandler d) {
            System.Threading.Monitor.Enter(this);
            try {
                // The call has no effect if nothing is subscribed.
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < count)) {
                        do {
                            _ISelvatroSessionEvents_SinkHelper sinkHelper = ((_ISelvatroSessionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only helpers created for status handlers are compared.
                            if (((sinkHelper.m_OnSessionStatusDelegate != null) 
                                        && sinkHelper.m_OnSessionStatusDelegate.Equals(d))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The connection point survives while any session helper remains
                                // in the list.
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Last helper gone, so the shared connection point is released.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///The events of _ISelvatroSessionEvents_Event, each accessor calling the add or remove method above.</summary>
        event _ISelvatroSessionEvents_OnSessionStartedEventHandler _ISelvatroSessionEvents_Event.OnSessionStarted {
            add { this.add_OnSessionStarted(value); }
            remove { this.remove_OnSessionStarted(value); }
        }
        
        event _ISelvatroSessionEvents_OnSessionFinishedEventHandler _ISelvatroSessionEvents_Event.OnSessionFinished {
            add { this.add_OnSessionFinished(value); }
            remove { this.remove_OnSessionFinished(value); }
        }
        
        event _ISelvatroSessionEvents_OnSessionProgressEventHandler _ISelvatroSessionEvents_Event.OnSessionProgress {
            add { this.add_OnSessionProgress(value); }
            remove { this.remove_OnSessionProgress(value); }
        }
        
        event _ISelvatroSessionEvents_OnSessionStatusEventHandler _ISelvatroSessionEvents_Event.OnSessionStatus {
            add { this.add_OnSessionStatus(value); }
            remove { this.remove_OnSessionStatus(value); }
        }
        
        /// <summary>
        /// Constructor for the _ISelvatroSessionEvents_EventProvider class
        /// </summary>
        /// <param name="RCWObject">
        ///Runtime callable wrapper of the object that this
        ///class will hook events on.
        ///</param>
        /// <remarks>
        ///This class is internal.  It is not exposed to the 
        ///user.
        ///</remarks>
        public _ISelvatroSessionEvents_EventProvider(object RCWObject) {
            // Throws InvalidCastException if the wrapper does not support
            // IConnectionPointContainer; no connection point is resolved yet.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(RCWObject));
        }
        
        /// <summary>
        /// Finalizer: unadvises every helper still in the list and releases the connection point,
        /// as the last remove does. Dispose runs it too; no exception escapes it, since it also
        /// runs on the finalizer thread.
        /// </summary>
        ~_ISelvatroSessionEvents_EventProvider() {
            // The same lock as add and remove, so no helper is half set up meanwhile.
            System.Threading.Monitor.Enter(this);
            try {
                // Null when nothing is held: no handler was added, or the last one was removed.
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < count)) {
                        do {
                            _ISelvatroSessionEvents_SinkHelper sinkHelper = ((_ISelvatroSessionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose() {
            // Calls the non-public Finalize method found by reflection on this instance right
            // away.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Finalization is suppressed afterwards so it does not run a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
