#pragma warning disable 1591

namespace VisBuildSvr {
    
    
    /// <summary>
    /// EventProvider class, TypeLibrary: builder event handler implementation.
    /// </summary>
    internal sealed partial class BuilderEvents_EventProvider : VisBuildSvr.BuilderEvents_Event, System.IDisposable {
        
        #region Private Members
        /// <summary>
        /// Member to hold the builder events ConnectionPointContainer.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Member to hold the builder events ConnectionPoint.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        #endregion
        
        #region Private Variables
        /// <summary>
        /// Client sink collection. It is used to store / unstore advises.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        #endregion
        
        #region Private Functions
        /// <summary>
        /// Runs only from the add methods, under the lock and only while m_ConnectionPoint is null,
        /// so the connection point and the sink list are always created together and later cleared
        /// together.
        /// </summary>
        private void Init() {
            // Init members.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The IID of the BuilderEvents source interface; the server's container must expose it,
            // or FindConnectionPoint fails and no handler of this provider can ever be attached.
            System.Guid tmpIID = typeof(VisBuildSvr.BuilderEvents).GUID;
            // If the lookup throws, Init exits before either field is assigned, so both stay null
            // and the next add simply tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // Assigning the field here is what marks the provider as connected; every add method
            // tests it for null to decide whether Init must run.
            m_ConnectionPoint = tmpConnectionPoint;
            // A new list is made on every Init because the last remove sets it to null; the add
            // methods rely on it being non-null whenever m_ConnectionPoint is.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        #endregion
        
        #region Event Handler Add / Remove Functions
        /// <summary>
        /// Method to add a new BuildStarting event delegate.
        /// </summary>
        public void add_BuildStarting(VisBuildSvr.BuilderEvents_BuildStartingEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            // The lock taken just above is the one every add and remove of this class uses, so
            // adding one event kind cannot interleave with removing another and see the connection
            // point released halfway through advising.
            try {
                // If this is first event, init the Connection Point 
                // and member variables.
                if ((m_ConnectionPoint == null)) {
                    // The lookup is lazy and can repeat: adding BuildStarting and then BuildDone
                    // runs Init once, but removing both and then adding StepDone runs it a second
                    // time against the same container.
                    Init();
                }
                // Init the EventSinkHelper.
                VisBuildSvr.BuilderEvents_SinkHelper tmpSink = new VisBuildSvr.BuilderEvents_SinkHelper();
                // Each handler gets its own sink and its own connection, so the server holds one
                // advise per handler; adding the same delegate twice creates two sinks with two
                // different cookies.
                // The cookie is the only way back to this connection; the matching remove method
                // passes it to Unadvise.
                m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // The remove methods find this sink again by this one delegate field alone, so it
                // must be the field for the event being added.
                tmpSink.m_BuildStartingDelegate = handler;
                // The sink is recorded only after Advise has returned; if Advise throws, nothing
                // is added to the list and the finally still releases the lock.
                m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                // Exit sits in finally so an exception from Init or Advise cannot leave the
                // provider locked for later add and remove calls.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to remove a BuildStarting event delegate.
        /// </summary>
        public void remove_BuildStarting(VisBuildSvr.BuilderEvents_BuildStartingEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            // Holds the same lock as the add methods, so the list count read below cannot change
            // during the scan.
            try {
                // The list is null before the first add and after the last remove; removing a
                // handler then does nothing and raises no error.
                if ((m_aEventSinkHelpers != null)) {
                    // Find this delegate and remove it from the sink list.
                    int i = 0;
                    // The count is read before any removal and later tells whether this was the
                    // last sink: a value of 1 means the list is empty once RemoveAt runs.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        // Scans in the order the sinks were added and stops at the first match, so
                        // a delegate added twice needs two remove calls to disconnect both sinks.
                        for (
                        ; (i < tmpCount); i = (i + 1)) {
                            // Every item was put there by an add method of this class, so the cast
                            // to this sink helper type holds for the whole list.
                            VisBuildSvr.BuilderEvents_SinkHelper tmpSinkHelper = ((VisBuildSvr.BuilderEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Sinks for other events leave this field null and are skipped;
                            // delegate Equals compares target and method, so a new delegate
                            // wrapping the same method on the same object still matches.
                            if (((tmpSinkHelper.m_BuildStartingDelegate != null) 
                                        && tmpSinkHelper.m_BuildStartingDelegate.Equals(handler))) {
                                // RemoveAt shifts the later sinks down by one, which does not
                                // disturb the scan because the loop breaks right after this match.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise with this sink's own cookie disconnects only this sink;
                                // sinks for this and other events keep their connections.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If this is last event, clear up member variables 
                                // and release ConnectionPoint reference.
                                if ((tmpCount == 1)) {
                                    // ReleaseComObject lowers the runtime wrapper's reference
                                    // count on the connection point; the container is kept, so a
                                    // later add can look the point up again through Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Clearing the field is what makes the next add call Init
                                    // again.
                                    m_ConnectionPoint = null;
                                    // With two sinks, removing the first sees a count of 2 and
                                    // keeps the connection; removing the second sees 1 and ends up
                                    // here, returning the provider to its state before any add.
                                    m_aEventSinkHelpers = null;
                                }
                                // Only one sink is removed per call, even when several sinks hold
                                // equal delegates.
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                // Released in finally so a failing Unadvise or release still frees the lock.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to add a new BuildDone event delegate.
        /// </summary>
        public void add_BuildDone(VisBuildSvr.BuilderEvents_BuildDoneEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            // Same lock as the other add and remove methods; a BuildDone handler shares the single
            // connection point and sink list with every other builder event.
            try {
                // If this is first event, init the Connection Point 
                // and member variables.
                if ((m_ConnectionPoint == null)) {
                    // Runs only when no handler of any builder event is attached, so the first
                    // BuildDone handler can be the one that connects the provider.
                    Init();
                }
                // Init the EventSinkHelper.
                VisBuildSvr.BuilderEvents_SinkHelper tmpSink = new VisBuildSvr.BuilderEvents_SinkHelper();
                // Advise comes before the delegate is stored on the sink; the cookie it returns is
                // what remove_BuildDone later hands back to Unadvise.
                m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // remove_BuildDone matches on this field only, so a BuildDone handler cannot be
                // removed through another event's remove method.
                tmpSink.m_BuildDoneDelegate = handler;
                // Sinks are appended, so handlers are found again by remove in the order they were
                // added.
                m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to remove a BuildDone event delegate.
        /// </summary>
        public void remove_BuildDone(VisBuildSvr.BuilderEvents_BuildDoneEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                // A remove before any add, or after the provider dropped its list, is a no-op.
                if ((m_aEventSinkHelpers != null)) {
                    // Find this delegate and remove it from the sink list.
                    int i = 0;
                    // For example, with a BuildStarting and a BuildDone sink listed, this reads 2,
                    // so removing the BuildDone handler leaves the connection point alive for the
                    // other sink.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        for (
                        ; (i < tmpCount); i = (i + 1)) {
                            VisBuildSvr.BuilderEvents_SinkHelper tmpSinkHelper = ((VisBuildSvr.BuilderEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // The null check skips sinks registered for other builder events,
                            // whose BuildDone field is not the one being removed.
                            if (((tmpSinkHelper.m_BuildDoneDelegate != null) 
                                        && tmpSinkHelper.m_BuildDoneDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Disconnects only the matched BuildDone sink, using the cookie
                                // saved when it was advised.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If this is last event, clear up member variables 
                                // and release ConnectionPoint reference.
                                if ((tmpCount == 1)) {
                                    // Reached only when this BuildDone sink was the last sink of
                                    // any builder event in the list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // With the list null again, the next add of any builder event
                                    // runs Init and looks the connection point up once more.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to add a new StepStarting event delegate.
        /// </summary>
        public void add_StepStarting(VisBuildSvr.BuilderEvents_StepStartingEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                // If this is first event, init the Connection Point 
                // and member variables.
                if ((m_ConnectionPoint == null)) {
                    // A step-starting handler added first connects the provider just as a build
                    // handler would; there is one connection point per provider, not per event.
                    Init();
                }
                // Init the EventSinkHelper.
                VisBuildSvr.BuilderEvents_SinkHelper tmpSink = new VisBuildSvr.BuilderEvents_SinkHelper();
                // One advise per handler: two StepStarting handlers mean two sinks and two cookies
                // at the server.
                m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                tmpSink.m_StepStartingDelegate = handler;
                // The list owns the only reference to the sink kept by this provider, and the
                // remove method reaches it only through this list.
                m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to remove a StepStarting event delegate.
        /// </summary>
        public void remove_StepStarting(VisBuildSvr.BuilderEvents_StepStartingEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Find this delegate and remove it from the sink list.
                    int i = 0;
                    // The count includes sinks of every builder event, not only StepStarting ones,
                    // so the release below waits until no handler of any kind remains.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        for (
                        ; (i < tmpCount); i = (i + 1)) {
                            VisBuildSvr.BuilderEvents_SinkHelper tmpSinkHelper = ((VisBuildSvr.BuilderEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Only a sink whose StepStarting field equals the handler matches; an
                            // unregistered handler matches nothing and the call ends without
                            // change.
                            if (((tmpSinkHelper.m_StepStartingDelegate != null) 
                                        && tmpSinkHelper.m_StepStartingDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The server stops calling this sink once Unadvise succeeds; the
                                // other sinks keep receiving their events.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If this is last event, clear up member variables 
                                // and release ConnectionPoint reference.
                                if ((tmpCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Setting the list to null marks the provider as disconnected;
                                    // later remove calls return at the null check above.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to add a new StepStarted event delegate.
        /// </summary>
        public void add_StepStarted(VisBuildSvr.BuilderEvents_StepStartedEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                // If this is first event, init the Connection Point 
                // and member variables.
                if ((m_ConnectionPoint == null)) {
                    // As with the other add methods, the null connection point is the only test
                    // for whether the provider is connected.
                    Init();
                }
                // Init the EventSinkHelper.
                VisBuildSvr.BuilderEvents_SinkHelper tmpSink = new VisBuildSvr.BuilderEvents_SinkHelper();
                // The server assigns the cookie here; it differs for every sink, which lets
                // Unadvise disconnect one sink without touching others.
                m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // The StepStarted field is set after Advise, so only a successfully advised sink
                // ever carries a delegate in the list.
                tmpSink.m_StepStartedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to remove a StepStarted event delegate.
        /// </summary>
        public void remove_StepStarted(VisBuildSvr.BuilderEvents_StepStartedEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Find this delegate and remove it from the sink list.
                    int i = 0;
                    // If StepStarted is the only handler left, this reads 1 and the match below
                    // also releases the connection point.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        for (
                        ; (i < tmpCount); i = (i + 1)) {
                            VisBuildSvr.BuilderEvents_SinkHelper tmpSinkHelper = ((VisBuildSvr.BuilderEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Delegate equality, not reference equality, decides the match, so
                            // passing an equal delegate built later still removes the handler.
                            if (((tmpSinkHelper.m_StepStartedDelegate != null) 
                                        && tmpSinkHelper.m_StepStartedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If this is last event, clear up member variables 
                                // and release ConnectionPoint reference.
                                if ((tmpCount == 1)) {
                                    // The connection point is released here and nowhere else in
                                    // the remove path, only when the list has just become empty.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to add a new StepDone event delegate.
        /// </summary>
        public void add_StepDone(VisBuildSvr.BuilderEvents_StepDoneEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                // If this is first event, init the Connection Point 
                // and member variables.
                if ((m_ConnectionPoint == null)) {
                    // Adding a StepDone handler after all others were removed reconnects through
                    // Init, reusing the container given to the constructor.
                    Init();
                }
                // Init the EventSinkHelper.
                VisBuildSvr.BuilderEvents_SinkHelper tmpSink = new VisBuildSvr.BuilderEvents_SinkHelper();
                // The sink is connected first and recorded second, so a failed Advise leaves the
                // list exactly as it was.
                m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // remove_StepDone compares against this field, so the same delegate must be passed
                // there to disconnect it.
                tmpSink.m_StepDoneDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to remove a StepDone event delegate.
        /// </summary>
        public void remove_StepDone(VisBuildSvr.BuilderEvents_StepDoneEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Find this delegate and remove it from the sink list.
                    int i = 0;
                    // Because the value is read before RemoveAt, a count of 1 here means the list
                    // will be empty after this removal.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        for (
                        ; (i < tmpCount); i = (i + 1)) {
                            VisBuildSvr.BuilderEvents_SinkHelper tmpSinkHelper = ((VisBuildSvr.BuilderEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Sinks from other builder events do not match this field; only a
                            // StepDone sink equal to the handler is removed.
                            if (((tmpSinkHelper.m_StepDoneDelegate != null) 
                                        && tmpSinkHelper.m_StepDoneDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise uses the cookie recorded at add time for this very
                                // sink.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If this is last event, clear up member variables 
                                // and release ConnectionPoint reference.
                                if ((tmpCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Both fields are cleared together, keeping the rule that the
                                    // list exists exactly when the connection point does.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to add a new BuildMessage event delegate.
        /// </summary>
        public void add_BuildMessage(VisBuildSvr.BuilderEvents_BuildMessageEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                // If this is first event, init the Connection Point 
                // and member variables.
                if ((m_ConnectionPoint == null)) {
                    // The first BuildMessage handler can also be the one that triggers the
                    // connection-point lookup.
                    Init();
                }
                // Init the EventSinkHelper.
                VisBuildSvr.BuilderEvents_SinkHelper tmpSink = new VisBuildSvr.BuilderEvents_SinkHelper();
                // Each BuildMessage handler is advised on its own, so each has its own cookie and
                // can be removed independently.
                m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // Only this field is set on the new sink; remove_BuildMessage searches the list by
                // it.
                tmpSink.m_BuildMessageDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to remove a BuildMessage event delegate.
        /// </summary>
        public void remove_BuildMessage(VisBuildSvr.BuilderEvents_BuildMessageEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Find this delegate and remove it from the sink list.
                    int i = 0;
                    // The count covers every builder sink; it decides whether the connection point
                    // is released after this removal.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        for (
                        ; (i < tmpCount); i = (i + 1)) {
                            VisBuildSvr.BuilderEvents_SinkHelper tmpSinkHelper = ((VisBuildSvr.BuilderEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // A handler added twice has two matching sinks; this scan removes only
                            // the earlier one.
                            if (((tmpSinkHelper.m_BuildMessageDelegate != null) 
                                        && tmpSinkHelper.m_BuildMessageDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // After this call the server no longer calls back into this sink.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If this is last event, clear up member variables 
                                // and release ConnectionPoint reference.
                                if ((tmpCount == 1)) {
                                    // Releasing the wrapper when no sinks are left lets the
                                    // provider hold no connection point while idle; a later add
                                    // looks it up again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        #endregion
        
        #region IDisposable
        /// <summary>
        /// Custom constructor. Input an object containing a sink.
        /// </summary>
        public BuilderEvents_EventProvider(object obj) {
            // The cast queries the COM object for the container interface and throws
            // InvalidCastException if it is not supported; no connection point is looked up until
            // the first handler is added.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }
        
        /// <summary>
        /// Releases the provider through its finalization cleanup on demand.
        /// </summary>
        public void Dispose() {
            // Calls Finalize; the class has no finalizer, so a provider that is never disposed
            // keeps advised every sink whose handler was not removed.
            Finalize();
            // With no finalizer there is nothing to suppress; a second Dispose finds the connection
            // point null, so the cleanup happens once.
            System.GC.SuppressFinalize(this);
        }
        #endregion
    } // End of BuilderEvents_EventProvider class
    
    
    /// <summary>
    /// The BuilderEvents_Event events, each joined to its add and remove method, and the cleanup that
    /// Dispose runs.
    /// </summary>
    internal sealed partial class BuilderEvents_EventProvider {
        
        #region BuilderEvents_Event
        event VisBuildSvr.BuilderEvents_BuildStartingEventHandler VisBuildSvr.BuilderEvents_Event.BuildStarting {
            add { add_BuildStarting(value); }
            remove { remove_BuildStarting(value); }
        }
        
        event VisBuildSvr.BuilderEvents_BuildDoneEventHandler VisBuildSvr.BuilderEvents_Event.BuildDone {
            add { add_BuildDone(value); }
            remove { remove_BuildDone(value); }
        }
        
        event VisBuildSvr.BuilderEvents_StepStartingEventHandler VisBuildSvr.BuilderEvents_Event.StepStarting {
            add { add_StepStarting(value); }
            remove { remove_StepStarting(value); }
        }
        
        event VisBuildSvr.BuilderEvents_StepStartedEventHandler VisBuildSvr.BuilderEvents_Event.StepStarted {
            add { add_StepStarted(value); }
            remove { remove_StepStarted(value); }
        }
        
        event VisBuildSvr.BuilderEvents_StepDoneEventHandler VisBuildSvr.BuilderEvents_Event.StepDone {
            add { add_StepDone(value); }
            remove { remove_StepDone(value); }
        }
        
        event VisBuildSvr.BuilderEvents_BuildMessageEventHandler VisBuildSvr.BuilderEvents_Event.BuildMessage {
            add { add_BuildMessage(value); }
            remove { remove_BuildMessage(value); }
        }
        
        #endregion
        
        #region Finalization
        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, as the last remove
        /// does. Not a destructor, because Dispose calls it; it lets no exception out.
        /// </summary>
        private void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint != null)) {
                    foreach (VisBuildSvr.BuilderEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        #endregion
    }
    
    
    /// <summary>
    /// EventProvider class, TypeLibrary: server event handler implementation.
    /// </summary>
    internal sealed partial class ApplicationEvents_EventProvider : VisBuildSvr.ApplicationEvents_Event, System.IDisposable {
        
        #region Private Members
        /// <summary>
        /// Member to hold the application events ConnectionPointContainer.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Member to hold the application events ConnectionPoint.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        #endregion
        
        #region Private Variables
        /// <summary>
        /// Client sink collection. It is used to store / unstore advises.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        #endregion
        
        #region Private Functions
        /// <summary>
        /// Same lazy setup as the builder provider but for the application event interface; it runs
        /// under the lock only while no application handler is attached.
        /// </summary>
        private void Init() {
            // Init members.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The IID of the ApplicationEvents source interface; the server's container must expose
            // it, or FindConnectionPoint fails.
            System.Guid tmpIID = typeof(VisBuildSvr.ApplicationEvents).GUID;
            // If the lookup throws, neither field below is assigned, so the provider stays
            // unconnected and a later add retries.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // Assigning this field marks the provider as connected for the add methods' null
            // checks.
            m_ConnectionPoint = tmpConnectionPoint;
            // A new list on every connect, since the last remove sets it to null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        #endregion
        
        #region Event Handler Add / Remove Functions
        /// <summary>
        /// Method to add a new ProjectModified event delegate.
        /// </summary>
        public void add_ProjectModified(VisBuildSvr.ApplicationEvents_ProjectModifiedEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            // One lock per provider instance: application-event adds and removes are serialized
            // with each other but not with those of a builder provider.
            try {
                // If this is first event, init the Connection Point 
                // and member variables.
                if ((m_ConnectionPoint == null)) {
                    // Connects only when no application handler of any kind is attached.
                    Init();
                }
                // Init the EventSinkHelper.
                VisBuildSvr.ApplicationEvents_SinkHelper tmpSink = new VisBuildSvr.ApplicationEvents_SinkHelper();
                // One sink and one advise per handler, so the same delegate added twice is
                // connected twice.
                m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // remove_ProjectModified finds the sink again by this field only.
                tmpSink.m_ProjectModifiedDelegate = handler;
                // Recorded only after Advise has succeeded.
                m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                // The finally releases the lock even if Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to remove a ProjectModified event delegate.
        /// </summary>
        public void remove_ProjectModified(VisBuildSvr.ApplicationEvents_ProjectModifiedEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                // No list means nothing is connected, so the removal does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    // Find this delegate and remove it from the sink list.
                    int i = 0;
                    // Read before removal; 1 means this removal empties the list and triggers the
                    // release below.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        for (
                        ; (i < tmpCount); i = (i + 1)) {
                            VisBuildSvr.ApplicationEvents_SinkHelper tmpSinkHelper = ((VisBuildSvr.ApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Sinks for other application events are skipped by the null check;
                            // delegate Equals matches on target and method.
                            if (((tmpSinkHelper.m_ProjectModifiedDelegate != null) 
                                        && tmpSinkHelper.m_ProjectModifiedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Disconnects only this sink by its cookie.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If this is last event, clear up member variables 
                                // and release ConnectionPoint reference.
                                if ((tmpCount == 1)) {
                                    // Reached only after the last application sink has been
                                    // removed; the container reference is kept so Init can
                                    // reconnect later.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Together with the line above, this returns the provider to
                                    // its never-connected state.
                                    m_aEventSinkHelpers = null;
                                }
                                // Only the first matching sink is removed per call.
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to add a new PromptMacroValue event delegate.
        /// </summary>
        public void add_PromptMacroValue(VisBuildSvr.ApplicationEvents_PromptMacroValueEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                // If this is first event, init the Connection Point 
                // and member variables.
                if ((m_ConnectionPoint == null)) {
                    // Either prompt handler can be the first one added and so the one that
                    // connects the provider.
                    Init();
                }
                // Init the EventSinkHelper.
                VisBuildSvr.ApplicationEvents_SinkHelper tmpSink = new VisBuildSvr.ApplicationEvents_SinkHelper();
                // The returned cookie ties this sink to its connection and is needed for Unadvise.
                m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // This field is what remove_PromptMacroValue compares against.
                tmpSink.m_PromptMacroValueDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to remove a PromptMacroValue event delegate.
        /// </summary>
        public void remove_PromptMacroValue(VisBuildSvr.ApplicationEvents_PromptMacroValueEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Find this delegate and remove it from the sink list.
                    int i = 0;
                    // For example, with a ProjectModified and a PromptMacroValue sink listed this
                    // reads 2, so removing the prompt handler leaves the connection open.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        for (
                        ; (i < tmpCount); i = (i + 1)) {
                            VisBuildSvr.ApplicationEvents_SinkHelper tmpSinkHelper = ((VisBuildSvr.ApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Only a sink holding a PromptMacroValue delegate equal to the handler
                            // matches; others are skipped.
                            if (((tmpSinkHelper.m_PromptMacroValueDelegate != null) 
                                        && tmpSinkHelper.m_PromptMacroValueDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise stops server calls to this sink alone.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If this is last event, clear up member variables 
                                // and release ConnectionPoint reference.
                                if ((tmpCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Clearing the list makes later removes return at the null
                                    // check until another add runs Init.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to add a new MacroModified event delegate.
        /// </summary>
        public void add_MacroModified(VisBuildSvr.ApplicationEvents_MacroModifiedEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                // If this is first event, init the Connection Point 
                // and member variables.
                if ((m_ConnectionPoint == null)) {
                    // A MacroModified handler shares the provider's single connection point with
                    // every other application event.
                    Init();
                }
                // Init the EventSinkHelper.
                VisBuildSvr.ApplicationEvents_SinkHelper tmpSink = new VisBuildSvr.ApplicationEvents_SinkHelper();
                // Advise before storing the delegate, so a failed Advise records no sink.
                m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // The remove method finds the sink by this field, so it needs an equal delegate.
                tmpSink.m_MacroModifiedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to remove a MacroModified event delegate.
        /// </summary>
        public void remove_MacroModified(VisBuildSvr.ApplicationEvents_MacroModifiedEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Find this delegate and remove it from the sink list.
                    int i = 0;
                    // The count includes every application sink; the release happens only when
                    // this is the last one.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        for (
                        ; (i < tmpCount); i = (i + 1)) {
                            VisBuildSvr.ApplicationEvents_SinkHelper tmpSinkHelper = ((VisBuildSvr.ApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // A MacroModified handler that was never added matches nothing, and
                            // the list and the connection point are left unchanged.
                            if (((tmpSinkHelper.m_MacroModifiedDelegate != null) 
                                        && tmpSinkHelper.m_MacroModifiedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie saved at add time selects exactly this connection.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If this is last event, clear up member variables 
                                // and release ConnectionPoint reference.
                                if ((tmpCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // After this, the next add of any application event reconnects
                                    // through Init.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to add a new ProjectSaved event delegate.
        /// </summary>
        public void add_ProjectSaved(VisBuildSvr.ApplicationEvents_ProjectSavedEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                // If this is first event, init the Connection Point 
                // and member variables.
                if ((m_ConnectionPoint == null)) {
                    // Reconnects through the constructor's container when every earlier handler
                    // has been removed.
                    Init();
                }
                // Init the EventSinkHelper.
                VisBuildSvr.ApplicationEvents_SinkHelper tmpSink = new VisBuildSvr.ApplicationEvents_SinkHelper();
                // Each ProjectSaved handler gets its own cookie, so removing one leaves another
                // equal one still connected.
                m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // Matched by remove_ProjectSaved through this field only.
                tmpSink.m_ProjectSavedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to remove a ProjectSaved event delegate.
        /// </summary>
        public void remove_ProjectSaved(VisBuildSvr.ApplicationEvents_ProjectSavedEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Find this delegate and remove it from the sink list.
                    int i = 0;
                    // A value of 1 here means the list becomes empty with this removal.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        for (
                        ; (i < tmpCount); i = (i + 1)) {
                            VisBuildSvr.ApplicationEvents_SinkHelper tmpSinkHelper = ((VisBuildSvr.ApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Skips sinks whose ProjectSaved field does not hold an equal
                            // delegate.
                            if (((tmpSinkHelper.m_ProjectSavedDelegate != null) 
                                        && tmpSinkHelper.m_ProjectSavedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Disconnects the matched sink using its stored cookie.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If this is last event, clear up member variables 
                                // and release ConnectionPoint reference.
                                if ((tmpCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Both fields become null together, so the provider again
                                    // looks unconnected to every add method.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to add a new GlobalSubroutineStepsLoaded event delegate.
        /// </summary>
        public void add_GlobalSubroutineStepsLoaded(VisBuildSvr.ApplicationEvents_GlobalSubroutineStepsLoadedEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                // If this is first event, init the Connection Point 
                // and member variables.
                if ((m_ConnectionPoint == null)) {
                    // As in every add method, a null connection point is the signal to connect
                    // first.
                    Init();
                }
                // Init the EventSinkHelper.
                VisBuildSvr.ApplicationEvents_SinkHelper tmpSink = new VisBuildSvr.ApplicationEvents_SinkHelper();
                // A separate advise per handler; the server sees one connection for each
                // registered delegate.
                m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // remove_GlobalSubroutineStepsLoaded compares only this field.
                tmpSink.m_GlobalSubroutineStepsLoadedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to remove a GlobalSubroutineStepsLoaded event delegate.
        /// </summary>
        public void remove_GlobalSubroutineStepsLoaded(VisBuildSvr.ApplicationEvents_GlobalSubroutineStepsLoadedEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Find this delegate and remove it from the sink list.
                    int i = 0;
                    // Counts every application sink; only when it is 1 does this removal also
                    // release the connection point.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        for (
                        ; (i < tmpCount); i = (i + 1)) {
                            VisBuildSvr.ApplicationEvents_SinkHelper tmpSinkHelper = ((VisBuildSvr.ApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Delegate equality means an equal delegate created elsewhere removes
                            // this handler too.
                            if (((tmpSinkHelper.m_GlobalSubroutineStepsLoadedDelegate != null) 
                                        && tmpSinkHelper.m_GlobalSubroutineStepsLoadedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The server stops calling this sink once this returns.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If this is last event, clear up member variables 
                                // and release ConnectionPoint reference.
                                if ((tmpCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Drops the list so the provider starts fresh on the next add.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to add a new PromptPassword event delegate.
        /// </summary>
        public void add_PromptPassword(VisBuildSvr.ApplicationEvents_PromptPasswordEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                // If this is first event, init the Connection Point 
                // and member variables.
                if ((m_ConnectionPoint == null)) {
                    // The first PromptPassword handler may also be what connects the provider.
                    Init();
                }
                // Init the EventSinkHelper.
                VisBuildSvr.ApplicationEvents_SinkHelper tmpSink = new VisBuildSvr.ApplicationEvents_SinkHelper();
                // The cookie identifies this sink's connection for the later Unadvise.
                m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // Only this field is set on the sink; remove_PromptPassword searches by it.
                tmpSink.m_PromptPasswordDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Method to remove a PromptPassword event delegate.
        /// </summary>
        public void remove_PromptPassword(VisBuildSvr.ApplicationEvents_PromptPasswordEventHandler handler) {
            // To Thread Safe.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Find this delegate and remove it from the sink list.
                    int i = 0;
                    // With a single PromptPassword sink left this reads 1, and removing it also
                    // releases the connection point.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        for (
                        ; (i < tmpCount); i = (i + 1)) {
                            VisBuildSvr.ApplicationEvents_SinkHelper tmpSinkHelper = ((VisBuildSvr.ApplicationEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Skips sinks for other events and stops at the first equal
                            // PromptPassword delegate.
                            if (((tmpSinkHelper.m_PromptPasswordDelegate != null) 
                                        && tmpSinkHelper.m_PromptPasswordDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise disconnects only this sink; others keep receiving their
                                // events.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // If this is last event, clear up member variables 
                                // and release ConnectionPoint reference.
                                if ((tmpCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Together with the release above, this leaves the provider
                                    // holding only the container.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        #endregion
        
        #region IDisposable
        /// <summary>
        /// Custom constructor. Input an object containing a sink.
        /// </summary>
        public ApplicationEvents_EventProvider(object obj) {
            // The COM cast throws InvalidCastException if the object lacks the container
            // interface; nothing is connected until the first handler is added.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }
        
        /// <summary>
        /// Disposal runs the finalization cleanup; nothing else does, as the class has no finalizer.
        /// </summary>
        public void Dispose() {
            // Calls Finalize now, on the disposing thread.
            Finalize();
            // With no finalizer there is nothing to suppress; a second Dispose finds the connection
            // point null, so the cleanup runs only once.
            System.GC.SuppressFinalize(this);
        }
        #endregion
    } // End of ApplicationEvents_EventProvider class
    
    
    /// <summary>
    /// The ApplicationEvents_Event events, each joined to its add and remove method, and the cleanup that
    /// Dispose runs.
    /// </summary>
    internal sealed partial class ApplicationEvents_EventProvider {
        
        #region ApplicationEvents_Event
        event VisBuildSvr.ApplicationEvents_ProjectModifiedEventHandler VisBuildSvr.ApplicationEvents_Event.ProjectModified {
            add { add_ProjectModified(value); }
            remove { remove_ProjectModified(value); }
        }
        
        event VisBuildSvr.ApplicationEvents_PromptMacroValueEventHandler VisBuildSvr.ApplicationEvents_Event.PromptMacroValue {
            add { add_PromptMacroValue(value); }
            remove { remove_PromptMacroValue(value); }
        }
        
        event VisBuildSvr.ApplicationEvents_MacroModifiedEventHandler VisBuildSvr.ApplicationEvents_Event.MacroModified {
            add { add_MacroModified(value); }
            remove { remove_MacroModified(value); }
        }
        
        event VisBuildSvr.ApplicationEvents_ProjectSavedEventHandler VisBuildSvr.ApplicationEvents_Event.ProjectSaved {
            add { add_ProjectSaved(value); }
            remove { remove_ProjectSaved(value); }
        }
        
        event VisBuildSvr.ApplicationEvents_GlobalSubroutineStepsLoadedEventHandler VisBuildSvr.ApplicationEvents_Event.GlobalSubroutineStepsLoaded {
            add { add_GlobalSubroutineStepsLoaded(value); }
            remove { remove_GlobalSubroutineStepsLoaded(value); }
        }
        
        event VisBuildSvr.ApplicationEvents_PromptPasswordEventHandler VisBuildSvr.ApplicationEvents_Event.PromptPassword {
            add { add_PromptPassword(value); }
            remove { remove_PromptPassword(value); }
        }
        
        #endregion
        
        #region Finalization
        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, as the last remove
        /// does. Not a destructor, because Dispose calls it; it lets no exception out.
        /// </summary>
        private void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint != null)) {
                    foreach (VisBuildSvr.ApplicationEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        #endregion
    }
} // End of VisBuildSvr namespace. Now returning to global space...
#pragma warning restore 1591
