/*
 * Exposes a COM type library to C#: an internal event provider that turns subscriptions to the
 * _ITToolsAppEvents_Event events into COM connection-point connections, an enum, and imported
 * interfaces and classes whose bodiless members the runtime forwards to COM objects. Each event's
 * add_ method looks up the connection point on first use, through the container given to the
 * constructor. It then advises a new sink helper carrying the handler and its cookie, and stores
 * it in one list shared by all five events. Each remove_ method unadvises the matching helper and
 * releases the connection point once that list is empty; the destructor, also run by Dispose,
 * tears down whatever is still advised. All of this runs under a lock on the provider, while the
 * collection interfaces iterate through a marshaled enumerator and each coclass interface lets new
 * create the class its CoClass attribute names.
 */
namespace TToolsCOMLib {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    /// <summary>
    ///A Helper class which handles the connections for the  _ITToolsAppEvents interface.  This class
    ///maintains a private collection of connections and allows the user
    ///to attach multiple event sinks to this single outgoing interface.
    ///This class implements the connection point for this source interface.
    ///To understand how connection points work refer to the ATL documentation.
    ///</summary>
    internal sealed partial class _ITToolsAppEvents_EventProvider : _ITToolsAppEvents_Event, System.IDisposable {
        
        /// <summary>
        ///This is a helper function which initializes the connection point data structures.
        ///It looks up the connection point for the source interface on the connection point container.</summary>
        private void Init() {
            // tmp receives the connection point through the out parameter and is copied to the
            // field only after FindConnectionPoint returns. If the lookup throws,
            // m_ConnectionPoint stays null, and the next add_ call runs Init again.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // These sixteen bytes are the identifier of the outgoing interface requested below.
            // The Guid(byte[]) constructor reads its first three fields little-endian, so the
            // bytes do not run in the same order as the dashed text form of the same identifier;
            // edit them only as a whole.
            System.Guid g = new System.Guid(new byte[] {
                        182,
                        181,
                        134,
                        227,
                        159,
                        149,
                        216,
                        70,
                        149,
                        246,
                        214,
                        97,
                        124,
                        22,
                        0,
                        96});
            // Asks the container passed to the constructor for its connection point with
            // identifier g. The ComTypes interface turns a failing HRESULT into an exception, so
            // an identifier the container does not support throws here rather than yielding null.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            // A new empty list is made on every Init. No advised helpers are lost, because Init
            // runs only while m_ConnectionPoint is null, and each place that nulls the connection
            // point nulls this list in the same step.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Set once by the constructor and not released in this class. Init uses it to look up the
        /// connection point, which can happen several times over the provider's life as the handler
        /// list empties and fills again.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add_ call across all five events, not a separate
        /// list per event, so its count decides when the shared connection point is released. It is
        /// null before the first subscription and after the last removal.
        /// </summary>
        System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null from Init until the last helper is removed or the destructor runs. add_ methods
        /// test it for null to decide whether Init is needed, and the destructor tests it to decide
        /// whether anything must be torn down.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///This function is used to add an event handler for the  OnProjectLoaded event on the  ITToolsAppEvents source interface.</summary>
        public void add_OnProjectLoaded(_ITToolsAppEvents_OnProjectLoadedEventHandler eventDelegate) {
            // Locking on this serializes every add_, remove_ and destructor body on the shared
            // list and connection point; the finally releases the lock even when Init or Advise
            // throws.
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy connection: the first subscriber, or the first one after the list was
                // emptied and released, triggers the lookup.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each handler gets its own helper and its own Advise, so adding the same delegate
                // twice opens two separate COM connections with two different cookies.
                _ITToolsAppEvents_SinkHelper eventSinkHelper = new _ITToolsAppEvents_SinkHelper();
                System.Int32 cookie;
                // Advise hands the helper to the COM source and returns a cookie for this one
                // connection. If Advise throws, the helper is never stored, so the list holds only
                // helpers that were advised.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                // The cookie is kept on the helper because Unadvise later needs exactly this value
                // to cut this connection and no other.
                eventSinkHelper.m_dwCookie = cookie;
                // This method sets only m_OnProjectLoadedDelegate; the remove_ methods for the
                // other events look at their own delegate fields instead.
                eventSinkHelper.m_OnProjectLoadedDelegate = eventDelegate;
                // Adding to the shared list raises the count that remove_ methods later check; a
                // list holding three helpers needs three successful removals before the connection
                // point is released.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///This function is used to remove an event handler for the  OnProjectLoaded event on the  ITToolsAppEvents source interface.
        ///When the last listener goes away, the connection point is released.</summary>
        public void remove_OnProjectLoaded(_ITToolsAppEvents_OnProjectLoadedEventHandler eventDelegate) {
            // Same lock as the add_ methods, so a removal cannot interleave with a subscription
            // made on another thread.
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is advised, either because no subscription was made or
                // because everything was already released. Removal is then a no-op, and so is
                // removing a delegate that matches no helper.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read once before the loop and tested again after RemoveAt. The
                    // loop stays within bounds because it breaks right after the first removal.
                    System.Int32 helperCount = this.m_aEventSinkHelpers.Count;
                    for (System.Int32 index = 0; (index < helperCount); index = (index + 1)) {
                        _ITToolsAppEvents_SinkHelper eventSinkHelper = ((_ITToolsAppEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers with no delegate in this event's field are skipped before Equals
                        // is called. Delegate.Equals matches the same target and method, so a new
                        // delegate built from the same method group removes the handler added
                        // earlier.
                        if (((eventSinkHelper.m_OnProjectLoadedDelegate != null) 
                                    && eventSinkHelper.m_OnProjectLoadedDelegate.Equals(eventDelegate))) {
                            // The helper is taken out of the list before Unadvise. If Unadvise
                            // then throws, the list no longer refers to it, and the lock is still
                            // released by the finally.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie saved at add time, so it disconnects only
                            // this helper.
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // helperCount is the count before RemoveAt, so 1 means the list is now
                            // empty. Example: one OnSessionStarted helper and one OnProjectLoaded
                            // helper give a count of 2, and removing one keeps the connection
                            // point; removing the other then sees a count of 1 and releases it.
                            if ((helperCount == 1)) {
                                // Drops the runtime wrapper's reference to the connection point.
                                // The field is nulled right after, so no later call reaches the
                                // released wrapper, and the next add_ runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match, so after duplicate subscriptions each
                            // remove_ call takes out just one of them.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///This function is used to add an event handler for the  OnSessionStarted event on the  ITToolsAppEvents source interface.</summary>
        public void add_OnSessionStarted(_ITToolsAppEvents_OnSessionStartedEventHandler eventDelegate) {
            // Follows the same lazy Init, Advise and store steps as add_OnProjectLoaded, and holds
            // the same lock as every other accessor.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ITToolsAppEvents_SinkHelper eventSinkHelper = new _ITToolsAppEvents_SinkHelper();
                System.Int32 cookie;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only m_OnSessionStartedDelegate is set on this helper, and that field is what
                // remove_OnSessionStarted matches against.
                eventSinkHelper.m_OnSessionStartedDelegate = eventDelegate;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///This function is used to remove an event handler for the  OnSessionStarted event on the  ITToolsAppEvents source interface.
        ///When the last listener goes away, the connection point is released.</summary>
        public void remove_OnSessionStarted(_ITToolsAppEvents_OnSessionStartedEventHandler eventDelegate) {
            // Mirrors remove_OnProjectLoaded but matches on m_OnSessionStartedDelegate. The
            // release check still counts helpers of every event, so OnSessionStarted handlers
            // alone do not decide when the connection point goes.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    System.Int32 helperCount = this.m_aEventSinkHelpers.Count;
                    for (System.Int32 index = 0; (index < helperCount); index = (index + 1)) {
                        _ITToolsAppEvents_SinkHelper eventSinkHelper = ((_ITToolsAppEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_OnSessionStartedDelegate != null) 
                                    && eventSinkHelper.m_OnSessionStartedDelegate.Equals(eventDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Reached only when this removal empties the shared list, which can
                            // happen even if helpers for other events existed earlier and were
                            // already removed.
                            if ((helperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///This function is used to add an event handler for the  OnSessionEnded event on the  ITToolsAppEvents source interface.</summary>
        public void add_OnSessionEnded(_ITToolsAppEvents_OnSessionEndedEventHandler eventDelegate) {
            // Same steps as the other add_ methods: lazy Init, one Advise per handler, and the
            // cookie and delegate stored on a new helper.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ITToolsAppEvents_SinkHelper eventSinkHelper = new _ITToolsAppEvents_SinkHelper();
                System.Int32 cookie;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The OnSessionEnded handler rides on its own helper, so it has its own cookie and
                // can be unadvised without touching other subscriptions.
                eventSinkHelper.m_OnSessionEndedDelegate = eventDelegate;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///This function is used to remove an event handler for the  OnSessionEnded event on the  ITToolsAppEvents source interface.
        ///When the last listener goes away, the connection point is released.</summary>
        public void remove_OnSessionEnded(_ITToolsAppEvents_OnSessionEndedEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means there is nothing to remove; this also covers calls made after
                // the destructor or Dispose has run.
                if ((this.m_aEventSinkHelpers != null)) {
                    System.Int32 helperCount = this.m_aEventSinkHelpers.Count;
                    for (System.Int32 index = 0; (index < helperCount); index = (index + 1)) {
                        _ITToolsAppEvents_SinkHelper eventSinkHelper = ((_ITToolsAppEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A helper matches only if its m_OnSessionEndedDelegate equals the
                        // delegate passed in; helpers with no delegate in that field are passed
                        // over.
                        if (((eventSinkHelper.m_OnSessionEndedDelegate != null) 
                                    && eventSinkHelper.m_OnSessionEndedDelegate.Equals(eventDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((helperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///This function is used to add an event handler for the  OnSessionProgress event on the  ITToolsAppEvents source interface.</summary>
        public void add_OnSessionProgress(_ITToolsAppEvents_OnSessionProgressEventHandler eventDelegate) {
            // Same lock and lazy Init as the other add_ methods; an Init failure propagates to the
            // subscriber with the lock released.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ITToolsAppEvents_SinkHelper eventSinkHelper = new _ITToolsAppEvents_SinkHelper();
                System.Int32 cookie;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only m_OnSessionProgressDelegate is filled here; remove_OnSessionProgress
                // compares against this field.
                eventSinkHelper.m_OnSessionProgressDelegate = eventDelegate;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///This function is used to remove an event handler for the  OnSessionProgress event on the  ITToolsAppEvents source interface.
        ///When the last listener goes away, the connection point is released.</summary>
        public void remove_OnSessionProgress(_ITToolsAppEvents_OnSessionProgressEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // Mirrors the other remove_ methods; with no matching OnSessionProgress helper,
                // the loop ends without changing the list or the connection point.
                if ((this.m_aEventSinkHelpers != null)) {
                    System.Int32 helperCount = this.m_aEventSinkHelpers.Count;
                    for (System.Int32 index = 0; (index < helperCount); index = (index + 1)) {
                        _ITToolsAppEvents_SinkHelper eventSinkHelper = ((_ITToolsAppEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_OnSessionProgressDelegate != null) 
                                    && eventSinkHelper.m_OnSessionProgressDelegate.Equals(eventDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // As in the other remove_ methods, the check uses the count taken
                            // before RemoveAt, so it fires when the last helper of any event goes.
                            if ((helperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///This function is used to add an event handler for the  OnSessionStatus event on the  ITToolsAppEvents source interface.</summary>
        public void add_OnSessionStatus(_ITToolsAppEvents_OnSessionStatusEventHandler eventDelegate) {
            // Same subscription steps as the other add_ methods, serialized by the same lock.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ITToolsAppEvents_SinkHelper eventSinkHelper = new _ITToolsAppEvents_SinkHelper();
                System.Int32 cookie;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only m_OnSessionStatusDelegate is set on this helper, which is the field
                // remove_OnSessionStatus matches.
                eventSinkHelper.m_OnSessionStatusDelegate = eventDelegate;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///This function is used to remove an event handler for the  OnSessionStatus event on the  ITToolsAppEvents source interface.
        ///When the last listener goes away, the connection point is released.</summary>
        public void remove_OnSessionStatus(_ITToolsAppEvents_OnSessionStatusEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    System.Int32 helperCount = this.m_aEventSinkHelpers.Count;
                    for (System.Int32 index = 0; (index < helperCount); index = (index + 1)) {
                        _ITToolsAppEvents_SinkHelper eventSinkHelper = ((_ITToolsAppEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Equals compares the stored OnSessionStatus delegate with the one passed
                        // in; this is the first match in list order, and the break below ends the
                        // search.
                        if (((eventSinkHelper.m_OnSessionStatusDelegate != null) 
                                    && eventSinkHelper.m_OnSessionStatusDelegate.Equals(eventDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((helperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///The events of _ITToolsAppEvents_Event, each accessor calling the add or remove method above.</summary>
        event _ITToolsAppEvents_OnProjectLoadedEventHandler _ITToolsAppEvents_Event.OnProjectLoaded {
            // These are explicit interface implementations, so they are reached through
            // _ITToolsAppEvents_Event: a += on that interface calls add_OnProjectLoaded with the
            // handler, and a -= calls remove_OnProjectLoaded.
            add { this.add_OnProjectLoaded(value); }
            remove { this.remove_OnProjectLoaded(value); }
        }
        
        /// <summary>
        /// Each event pair routes to its own add_ and remove_ methods, but all of them share one
        /// list and one connection point.
        /// </summary>
        event _ITToolsAppEvents_OnSessionStartedEventHandler _ITToolsAppEvents_Event.OnSessionStarted {
            add { this.add_OnSessionStarted(value); }
            remove { this.remove_OnSessionStarted(value); }
        }
        
        event _ITToolsAppEvents_OnSessionEndedEventHandler _ITToolsAppEvents_Event.OnSessionEnded {
            add { this.add_OnSessionEnded(value); }
            remove { this.remove_OnSessionEnded(value); }
        }
        
        event _ITToolsAppEvents_OnSessionProgressEventHandler _ITToolsAppEvents_Event.OnSessionProgress {
            add { this.add_OnSessionProgress(value); }
            remove { this.remove_OnSessionProgress(value); }
        }
        
        event _ITToolsAppEvents_OnSessionStatusEventHandler _ITToolsAppEvents_Event.OnSessionStatus {
            add { this.add_OnSessionStatus(value); }
            remove { this.remove_OnSessionStatus(value); }
        }
        
        /// <summary>
        ///This function is used to initialize the _ITToolsAppEvents_EventProvider instance.
        ///It takes in an object which is the one that implements the connection point container.
        ///The object is not queried for the connection point container interface because 
        ///some classes that implement more that one event interface, may implement multiple 
        ///connection point container interfaces (ATL does that).   In those cases when sinking
        ///to different event interface we may need to get different connection point containers.
        ///By allowing the users to initialize an event provider for a particular event interface
        ///we meet this requirement.</summary>
        public _ITToolsAppEvents_EventProvider(object objectWithCP) {
            // The cast on a COM object asks it for IConnectionPointContainer and throws
            // InvalidCastException if the object does not provide it. Nothing else is contacted
            // until the first add_ call.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectWithCP));
        }
        
        /// <summary>
        ///Unadvises every helper still in the list and releases the connection point, as the last remove does.
        ///Dispose runs it too; no exception escapes it, since it also runs on the finalizer thread.</summary>
        ~_ITToolsAppEvents_EventProvider() {
            // Takes the same lock as add_ and remove_, so a teardown started by Dispose cannot
            // overlap a subscription change on another thread.
            System.Threading.Monitor.Enter(this);
            try {
                // When the connection point is null, the list is null too, since both are cleared
                // together. The block that reads the list's Count therefore runs only when both
                // are set.
                if ((this.m_ConnectionPoint != null)) {
                    // Every helper still in the list is visited, whatever event it serves; nothing
                    // is removed one by one, because the whole list is dropped below.
                    System.Int32 helperCount = this.m_aEventSinkHelpers.Count;
                    for (System.Int32 index = 0; (index < helperCount); index = (index + 1)) {
                        _ITToolsAppEvents_SinkHelper eventSinkHelper = ((_ITToolsAppEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Each remaining helper is disconnected with its own saved cookie before
                        // the connection point itself is released.
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    // After this release, nulling both fields makes any later run of this body do
                    // nothing, so calling Dispose more than once does no more work.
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
        
        public void Dispose() {
            // Reflection finds Object.Finalize, and invoking it on this dispatches virtually to
            // the destructor above. Dispose therefore runs exactly the same teardown as
            // finalization, under the same lock.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // With teardown done, finalization is suppressed so the garbage collector does not run
            // the destructor again; by then it would find null fields and do nothing anyway.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Members are numbered explicitly from 0 to 6. When an EPATH value is passed to a COM member
    /// it travels as its underlying int, so renumbering members changes what the other side
    /// receives.
    /// </summary>
    public enum EPATH {
        
        /// <summary>
        /// As the zero member, PATH_APP is the value of any EPATH field or array element that was
        /// never assigned.
        /// </summary>
        PATH_APP = 0,
        
        PATH_USER = 1,
        
        PATH_ROOTUSER = 2,
        
        PATH_ALLUSERS = 3,
        
        PATH_USERGEO = 4,
        
        PATH_LANGROOT = 5,
        
        PATH_HELPROOT = 6,
    }
    
    /// <summary>ICmdParamsCollection Interface</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("677F5637-5520-4681-87C7-42FADEE2969B")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    public interface ICmdParamsCollection : global::System.Collections.IEnumerable {
        
        #region IEnumerable implementation
        /// <summary>
        /// DispId -4 is the Automation id for the new-enumerator member. The custom marshaler wraps
        /// the IEnumVARIANT the COM object returns as an IEnumerator, which lets foreach iterate
        /// the collection; InternalCall with no body means the runtime services the call through
        /// COM.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        System.Collections.IEnumerator GetEnumerator();
        #endregion
    }
    
    /// <summary>ICommandsCollection Interface</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("A3DBBD91-5326-4A12-AAA5-F1C0137EF7B2")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    public interface ICommandsCollection : global::System.Collections.IEnumerable {
        
        #region IEnumerable implementation
        /// <summary>
        /// Uses the same enumeration bridge as ICmdParamsCollection. The interface has no member
        /// other than the enumerator, so items come out typed as object and callers cast them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        System.Collections.IEnumerator GetEnumerator();
        #endregion
    }
    
    /// <summary>IImportFiltersCollection Interface</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("468E9F93-5AD6-4BF4-80E4-7A27E3290215")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    public interface IImportFiltersCollection : global::System.Collections.IEnumerable {
        
        #region IEnumerable implementation
        /// <summary>
        /// Iteration is again the only member; each element arrives as object, converted by the
        /// marshaler from the VARIANT the COM enumerator yields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        System.Collections.IEnumerator GetEnumerator();
        #endregion
    }
    
    /// <summary>
    ///This interface provides properties and methods to manage
    ///Extended properties sets objects.</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("8E72D0F4-01E6-4AEF-A09B-E164514C79E8")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    public interface IObjectsProperties {
        
        /// <summary>
        /// DispId 1 is set both on the property and on its accessor; late-bound callers find the
        /// member by this id.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        object Factory {
            // The value is marshaled as IDispatch, so the caller gets a late-bound COM object
            // typed as object.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///This is the property that will be called when setting or getting
        ///the values.
        ///This property is similar to the SetValue routine but it gets and sets the
        ///values using variant datatype.   
        ///Examples:
        ///     Setting single element extended property via direct vba syntax:
        ///             app.ExtendedProperties.Value(1024) = &quot;abcd&quot;
        ///
        ///     Getting array element extended property via indirect access:
        ///             Dim s
        ///             s = app.ExtendedProperties.Value(1025, 1)
        ///</summary>
        [System.Runtime.CompilerServices.IndexerName("Value")]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        object this[[global::System.Runtime.InteropServices.InAttribute()] int idProp, [global::System.Runtime.InteropServices.InAttribute()] int ndx = 0] {
            // UnmanagedType.Struct on an object marshals a VARIANT, so the getter returns the
            // stored value converted to the matching .NET type. From C#, obj[id] reads element 0
            // because ndx defaults to 0, while obj[id, n] reads element n.
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter also takes the assigned value as a VARIANT. IndexerName gives the indexer
            // the CLR name Value, and both of its accessors carry DispId 2.
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Unlike the indexer, SetValue has no defaults, so C# callers must pass the index, the
        /// nofity flag and pCtx, which is marshaled as IUnknown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void SetValue([global::System.Runtime.InteropServices.InAttribute()] int idProp, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object val, [global::System.Runtime.InteropServices.InAttribute()] int ndx, [global::System.Runtime.InteropServices.InAttribute()] bool nofity, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pCtx);
    }
    
    /// <summary>IProtection Interface</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("C1787ECD-25EE-4EA3-89EC-EC1C0CADD36A")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    public interface IProtection {
        
        /// <summary>Recheck Method</summary>
        /// <param name="val">System.Boolean</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void Recheck([global::System.Runtime.InteropServices.InAttribute()] bool val);
    }
    
    /// <summary>
    ///This interface provides methods to create and manage
    ///commands
    ///</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("D5C07F2D-EE0F-4177-A070-FA4337B79CD5")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    public interface ISelvatroCommand {
        
        /// <summary>Execute Method</summary>
        /// <param name="bstrParam">System.Object</param>
        /// <param name="pVal">System.Object*</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void Execute([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object bstrParam, [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object pVal);
    }
    
    /// <summary>
    ///This interface provides methods to create and manage
    ///import filters
    ///</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("D0585D89-CAB7-431C-A726-CD0B0355A01E")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    public interface ISelvatroImportFilter {
        
        /// <summary>Import Method</summary>
        /// <param name="val">System.Object</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void Import([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object val);
    }
    
    /// <summary>
    /// The coclass as C# code names it: its default interface and its events, with new
    /// creating the class that CoClass names.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("677F5637-5520-4681-87C7-42FADEE2969B")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(CmdParamsCollectionClass))]
    public interface CmdParamsCollection : ICmdParamsCollection, _ICmdParamsCollectionEvents_Event {
    }
    
    /// <summary>This interface provides methods to manage ICmdParams collection objects.</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("TToolsCOMLib._ICmdParamsCollectionEvents\x00\x00")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("F653E01A-FA30-4DAD-9290-FAC4311E9DBA")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class CmdParamsCollectionClass : ICmdParamsCollection, CmdParamsCollection, _ICmdParamsCollectionEvents_Event, global::System.Collections.IEnumerable {
        
        #region IEnumerable implementation
        /// <summary>
        /// The extern member has no managed body; calls go to the COM object behind the instance.
        /// Because the class also implements IEnumerable, foreach works directly on an instance
        /// made with new.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
        #endregion
    }
    
    /// <summary>
    /// Shares its GUID with ICommandsCollection, so it names the same COM interface. Through
    /// CoClass, new CommandsCollection() creates a CommandsCollectionClass and returns it as this
    /// interface, with the collection's events included.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("A3DBBD91-5326-4A12-AAA5-F1C0137EF7B2")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(CommandsCollectionClass))]
    public interface CommandsCollection : ICommandsCollection, _ICommandsCollectionEvents_Event {
    }
    
    /// <summary>This interface provides methods to manage  ICommand objects.</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("TToolsCOMLib._ICommandsCollectionEvents\x00\x00")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("F3F16E5A-8FBF-48A3-9C97-86103BA34F95")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class CommandsCollectionClass : ICommandsCollection, CommandsCollection, _ICommandsCollectionEvents_Event, global::System.Collections.IEnumerable {
        
        #region IEnumerable implementation
        /// <summary>
        /// Same enumerator bridge as the interface: DispId -4 and the custom marshaler make the COM
        /// collection usable with foreach.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
        #endregion
    }
    
    /// <summary>
    /// Carries the same GUID as IProtection; new Protection() creates a ProtectionClass and exposes
    /// Recheck together with the _IProtectionEvents_Event events.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("C1787ECD-25EE-4EA3-89EC-EC1C0CADD36A")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(ProtectionClass))]
    public interface Protection : IProtection, _IProtectionEvents_Event {
    }
    
    /// <summary>
    ///This interface provides methods to create and manage
    ///IProtection objects
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("TToolsCOMLib._IProtectionEvents\x00\x00")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("4B05DAD2-1C6D-4110-9652-93905EBE2688")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class ProtectionClass : IProtection, Protection, _IProtectionEvents_Event {
        
        /// <summary>Recheck Method</summary>
        /// <param name="val">System.Boolean</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public extern virtual void Recheck([global::System.Runtime.InteropServices.InAttribute()] bool val);
    }
    
    /// <summary>
    /// Same GUID as ISelvatroCommand; new SelvatroCommand() creates a SelvatroCommandClass. Execute
    /// takes an optional VARIANT argument and returns its result through the out VARIANT.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("D5C07F2D-EE0F-4177-A070-FA4337B79CD5")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(SelvatroCommandClass))]
    public interface SelvatroCommand : ISelvatroCommand, _ISelvatroCommandEvents_Event {
    }
    
    /// <summary>
    ///This interface provides methods to create and manage
    ///commands
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("TToolsCOMLib._ISelvatroCommandEvents\x00\x00")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("DBA2731A-D8F6-400F-8608-3C19F2923037")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class SelvatroCommandClass : ISelvatroCommand, SelvatroCommand, _ISelvatroCommandEvents_Event {
        
        /// <summary>Execute Method</summary>
        /// <param name="bstrParam">System.Object</param>
        /// <param name="pVal">System.Object*</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public extern virtual void Execute([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object bstrParam, [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object pVal);
        
        /// <summary>OnExecute Event</summary>
        public extern virtual event _ISelvatroCommandEvents_OnExecuteEventHandler OnExecute;
        
        /// <summary>OnExecuteFailed Event</summary>
        public extern virtual event _ISelvatroCommandEvents_OnExecuteFailedEventHandler OnExecuteFailed;
    }
    
    /// <summary>
    /// Same GUID as ISelvatroImportFilter; new SelvatroImportFilter() creates a
    /// SelvatroImportFilterClass, whose Import passes its argument to COM as a VARIANT.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("D0585D89-CAB7-431C-A726-CD0B0355A01E")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(SelvatroImportFilterClass))]
    public interface SelvatroImportFilter : ISelvatroImportFilter, _ISelvatroImportFilterEvents_Event {
    }
    
    /// <summary>
    ///This interface provides methods to create and manage
    ///import filters
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("TToolsCOMLib._ISelvatroImportFilterEvents\x00\x00")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("6C909262-F6D4-4783-BF49-5C99A7B728B5")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class SelvatroImportFilterClass : ISelvatroImportFilter, SelvatroImportFilter, _ISelvatroImportFilterEvents_Event {
        
        /// <summary>Import Method</summary>
        /// <param name="val">System.Object</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public extern virtual void Import([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object val);
    }
    
    /// <summary>
    /// Same GUID as IImportFiltersCollection; new ImportFiltersCollection() creates an
    /// ImportFiltersCollectionClass and returns it as this combined interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("468E9F93-5AD6-4BF4-80E4-7A27E3290215")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(ImportFiltersCollectionClass))]
    public interface ImportFiltersCollection : IImportFiltersCollection, _IImportFiltersCollectionEvents_Event {
    }
    
    /// <summary>This interface provides methods to manage ImportFiltersCollection objects.</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("TToolsCOMLib._IImportFiltersCollectionEvents\x00\x00")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("14F6DA9E-996D-4912-9BE8-09EE5349B06D")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class ImportFiltersCollectionClass : IImportFiltersCollection, ImportFiltersCollection, _IImportFiltersCollectionEvents_Event, global::System.Collections.IEnumerable {
        
        #region IEnumerable implementation
        /// <summary>
        /// The call is forwarded to the COM object, and its IEnumVARIANT is wrapped as an
        /// IEnumerator, so a foreach over an ImportFiltersCollectionClass yields each filter typed
        /// as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
        #endregion
    }
}
