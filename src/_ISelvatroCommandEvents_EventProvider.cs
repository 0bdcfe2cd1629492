/*
 * Lets .NET clients subscribe to OnExecute and OnExecuteFailed by advising one sink helper per
 * handler on the component's command connection point. The connection point and helper list are
 * created lazily by the first add and released when the last helper is removed, so the two are
 * either both set or both null. Every add and remove runs under a lock on this instance, which
 * keeps the list, the cookies and the connection point consistent across threads.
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
    internal sealed partial class _ISelvatroCommandEvents_EventProvider : _ISelvatroCommandEvents_Event, System.IDisposable {
        
        /// <summary>
        /// ConnectionPointContainer object
        /// </summary>
        /// <remarks>
        /// This object is used to determine if an ConnectionPoint which can be used to
        /// wire up event handlers
        /// </remarks>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// ArrayList to hold and _ISelvatroCommandEvents_SinkHelpers
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// _ISelvatroCommandEvents ConnectionPoint
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Wires up the connectionpoint
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // Interface ID of the command event set, written as sixteen raw bytes;
            // FindConnectionPoint uses it to choose the connection point.
            Guid _ISelvatroCommandEvents = new System.Guid(new byte[] {
                        226,
                        98,
                        76,
                        228,
                        127,
                        197,
                        230,
                        79,
                        152,
                        219,
                        233,
                        117,
                        17,
                        90,
                        133,
                        70});
            // Fails with a COMException if the component exposes no such connection point;
            // m_ConnectionPoint then stays null and the calling add method passes the error on.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _ISelvatroCommandEvents, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // Created alongside the connection point; the remove methods treat a null list as
            // having nothing to detach.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        ///OnExecute Event Hook
        ///</summary>
        public void add_OnExecute(_ISelvatroCommandEvents_OnExecuteEventHandler d) {
            // Locks this instance so concurrent adds and removes cannot interleave list updates
            // with Advise and Unadvise calls.
            System.Threading.Monitor.Enter(this);
            try {
                // The first subscription, or the first one after the last handler was removed,
                // resolves the connection point again.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }

                // Each handler gets its own helper and its own connection, so subscribing the same
                // handler twice gives two helpers and two calls per event.
                _ISelvatroCommandEvents_SinkHelper sinkHelper = new _ISelvatroCommandEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the component and returns a cookie identifying this
                // connection; if it throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The delegate is set only after Advise, so an event fired in that gap reaches a
                // helper with no handler and is dropped by its null check.
                sinkHelper.m_OnExecuteDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                // Released in finally so an exception from Init or Advise does not leave the
                // instance locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///OnExecute Event Remover
        ///</summary>
        public void remove_OnExecute(_ISelvatroCommandEvents_OnExecuteEventHandler d) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means no connection point is held, so the call does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is read before any removal and includes the helper about to go; the
                    // last-helper test below depends on that.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < count)) {
                        do {
                            _ISelvatroCommandEvents_SinkHelper sinkHelper = ((_ISelvatroCommandEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only helpers created for OnExecute have this field set; helpers for
                            // OnExecuteFailed are skipped.
                            // Delegate equality compares method and target, so a separately built
                            // but equal delegate still matches.
                            if (((sinkHelper.m_OnExecuteDelegate != null) 
                                        && sinkHelper.m_OnExecuteDelegate.Equals(d))) {
                                // Only the first matching helper is removed; a handler subscribed
                                // twice needs two removes.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Other helpers still need the connection point. Example: with
                                // count 3, removing one leaves 2 and the point is kept.
                                if ((count > 1)) {
                                    break;
                                }
                                // count was 1, so the list is now empty and the connection point
                                // reference is released back to COM.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Both fields return to null together, so the next add runs Init
                                // again.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // No match at this index; if the handler was never added, the loop
                            // ends after count entries with nothing changed.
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
        ///OnExecuteFailed Event Hook
        ///</summary>
        public void add_OnExecuteFailed(_ISelvatroCommandEvents_OnExecuteFailedEventHandler d) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }

                _ISelvatroCommandEvents_SinkHelper sinkHelper = new _ISelvatroCommandEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the failure delegate is set, so this helper forwards OnExecuteFailed and
                // drops OnExecute.
                sinkHelper.m_OnExecuteFailedDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///OnExecuteFailed Event Remover
        ///</summary>
        public void remove_OnExecuteFailed(_ISelvatroCommandEvents_OnExecuteFailedEventHandler d) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < count)) {
                        do {
                            _ISelvatroCommandEvents_SinkHelper sinkHelper = ((_ISelvatroCommandEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers created for OnExecute have no failure delegate and are
                            // passed over.
                            if (((sinkHelper.m_OnExecuteFailedDelegate != null) 
                                        && sinkHelper.m_OnExecuteFailedDelegate.Equals(d))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The same shared count decides release, so the connection point
                                // stays while any OnExecute helper remains.
                                if ((count > 1)) {
                                    break;
                                }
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
        ///The events of _ISelvatroCommandEvents_Event, each accessor calling the add or remove method above.</summary>
        event _ISelvatroCommandEvents_OnExecuteEventHandler _ISelvatroCommandEvents_Event.OnExecute {
            add { this.add_OnExecute(value); }
            remove { this.remove_OnExecute(value); }
        }
        
        event _ISelvatroCommandEvents_OnExecuteFailedEventHandler _ISelvatroCommandEvents_Event.OnExecuteFailed {
            add { this.add_OnExecuteFailed(value); }
            remove { this.remove_OnExecuteFailed(value); }
        }
        
        /// <summary>
        /// Constructor for the _ISelvatroCommandEvents_EventProvider class
        /// </summary>
        /// <param name="RCWObject">
        ///Runtime callable wrapper of the object that this
        ///class will hook events on.
        ///</param>
        /// <remarks>
        ///This class is internal.  It is not exposed to the 
        ///user.
        ///</remarks>
        public _ISelvatroCommandEvents_EventProvider(object RCWObject) {
            // The cast throws InvalidCastException here if the wrapper is not a connection point
            // container.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(RCWObject));
        }
        
        /// <summary>
        /// Finalizer: unadvises every helper still in the list and releases the connection point,
        /// as the last remove does. Dispose runs it too; no exception escapes it, since it also
        /// runs on the finalizer thread.
        /// </summary>
        ~_ISelvatroCommandEvents_EventProvider() {
            // The same lock as add and remove, so no helper is half set up meanwhile.
            System.Threading.Monitor.Enter(this);
            try {
                // Null when nothing is held: no handler was added, or the last one was removed.
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < count)) {
                        do {
                            _ISelvatroCommandEvents_SinkHelper sinkHelper = ((_ISelvatroCommandEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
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
            // Invokes the non-public Finalize method found by reflection, then suppresses
            // finalization so it does not run twice.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
