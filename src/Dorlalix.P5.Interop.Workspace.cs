/*
 * Connects .NET handlers to a COM object's IWorkspaceBoxEvents connection point, using one sink
 * helper per added handler. The first add looks up the connection point on the container given to
 * the constructor and starts a list of helpers. Each add advises a new helper and keeps its
 * cookie. Each remove finds the first helper whose field for that event equals the given handler
 * and unadvises it; when the last helper of any event goes, it releases the connection point, so
 * the next add looks it up again. Every add and remove method, the finalizer and Dispose lock this
 * instance, so the list and the connection point change on one thread at a time. Dispose runs the
 * finalizer body at once and then keeps the collector from running it again.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dorlalix.P5.Interop.Workspace
{
    internal sealed partial class IWorkspaceBoxEvents_EventProvider : IWorkspaceBoxEvents_Event, IDisposable
    {
        /// <summary>
        /// The event source given to the constructor, viewed as a connection point container. Only
        /// Init queries it. It is held for the provider's whole lifetime and is not released
        /// anywhere in this class.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per added handler, kept in the order the handlers were added. It is null
        /// before the first add and again after the last remove. It is set and cleared together
        /// with m_ConnectionPoint, so whenever the connection point is non-null the list exists and
        /// the finalizer can walk it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The IWorkspaceBoxEvents connection point that every helper is advised on. The add
        /// methods test this field, not the list, to decide whether Init must run first. Null means
        /// no sink is registered with the source.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Only stores the source. Nothing is looked up or advised until the first add, so a
        /// provider that never gets a handler never calls the connection point container at all.
        /// </summary>
        public IWorkspaceBoxEvents_EventProvider(Object A_1)
        {
            // If A_1 does not support IConnectionPointContainer, the cast throws
            // InvalidCastException and no provider is built. A null A_1 passes the cast, and the
            // failure only shows up as a NullReferenceException when Init calls
            // FindConnectionPoint on it.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1;
        }

        /// <summary>
        /// Called only from an add method, under the lock, when m_ConnectionPoint is null. It
        /// replaces the helper list with a new empty one. That loses nothing, because a null
        /// connection point means the last remove already set the list to null, or no list was ever
        /// made.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The events interface whose sinks are advised.
            Guid eventsGuid = typeof(IWorkspaceBoxEvents).GUID;
            // The ComTypes form of FindConnectionPoint reports failure by throwing. If it throws,
            // neither field changes, the add's finally block frees the lock, and the next add
            // tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            // Stored only after the lookup has returned, so a failed lookup leaves the provider
            // just as it was before.
            m_ConnectionPoint = connectionPoint;
            // Each new lookup gets a fresh, empty list. Helpers that were advised on an earlier
            // connection point were all removed before that point was released.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adds an OnEnter handler. Under the lock, it looks up the connection point if none is
        /// held, advises a new helper, then stores the handler on the helper and appends the
        /// helper. A null A_1 is not rejected: the helper is still advised and listed, and its
        /// OnEnter field stays null, which no remove will ever match.
        /// </summary>
        public void add_OnEnter(IWorkspaceBoxEvents_OnEnterEventHandler A_1)
        {
            // Locks the provider itself. Every add, every remove, the finalizer and Dispose take
            // this same monitor, so the null check, Init and the list update can't interleave with
            // another thread's add or remove. Any other code that locks this instance also waits
            // on it.
            System.Threading.Monitor.Enter(this);
            try
            {
                // True on the very first add, and again on the first add after a remove released
                // the connection point because the list had emptied.
                if (m_ConnectionPoint == null)
                    Init();
                // A new helper is made for every call, even for a delegate that was added before.
                // Adding h twice gives two helpers, two Advise calls and two cookies, so h needs
                // two removes before it is gone completely.
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                // Advise runs before the helper is stored. If it throws, nothing is added and the
                // list still holds only advised sinks. The cookie it returns is the only handle
                // Unadvise accepts later, so it is kept on the helper for remove to pass on.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Only this event's field is set. The helper's fields for all other events stay
                // null, and that null is what lets the remove methods for other events pass over
                // this helper.
                sinkHelper.m_OnEnterDelegate = A_1;
                // The helper goes to the end of the list. Removes scan from index 0, so the oldest
                // matching helper is always found first.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Runs after success and also after an exception from Init or Advise, so a failed
                // add never leaves the monitor held.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Drops one OnEnter handler. Nothing happens if no handler was ever added, if all were
        /// removed (the list is null), or if no helper holds a delegate equal to A_1. It neither
        /// throws nor reports a miss.
        /// </summary>
        public void remove_OnEnter(IWorkspaceBoxEvents_OnEnterEventHandler A_1)
        {
            // Takes the same monitor as the add methods, so a remove cannot see a helper that is
            // listed but whose handler has not been stored yet.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means no connection point is held either, so there is nothing to
                // unadvise and the method just returns.
                if (m_aEventSinkHelpers != null)
                {
                    // This is the size before any removal. It is used both as the loop bound and
                    // for the last-handler test below. Because the loop breaks right after
                    // RemoveAt, the now too-large bound is never used to index the shorter list.
                    Int32 count = m_aEventSinkHelpers.Count;
                    // A linear scan over helpers of all events. Its cost grows with the total
                    // number of handlers, not with the number for this event.
                    for (Int32 index = 0; index < count; index++)
                    {
                        // The cast holds because the add methods are the only code that puts items
                        // into this list, and each of them adds an IWorkspaceBoxEvents_SinkHelper.
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers that were added for any other event have a null OnEnter field,
                        // so they are skipped before Equals is called.
                        if (sinkHelper.m_OnEnterDelegate != null)
                        {
                            // Delegate equality checks the delegate type, target and method, not
                            // object identity. So remove_OnEnter(new Handler(obj.M)) finds a
                            // helper that was added with a separately built new Handler(obj.M).
                            if (sinkHelper.m_OnEnterDelegate.Equals(A_1))
                            {
                                // The helper leaves the list before Unadvise is called. If
                                // Unadvise throws, the helper is already gone, the release step
                                // below is skipped, and the exception reaches the caller once the
                                // finally block frees the lock.
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie saved by Advise is the only way to name this sink to
                                // the connection point. After this call the source no longer holds
                                // this helper.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before RemoveAt, so count <= 1 means the list
                                // is now empty. For example, with one OnClick and one OnEnter
                                // handler, count is 2, so removing OnEnter keeps the connection
                                // point. Removing OnClick afterwards sees count 1 and releases it.
                                if (count <= 1)
                                {
                                    // Releases the runtime's reference to the COM connection point
                                    // once no sink is left on it.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Clearing both fields returns the provider to its state
                                    // before the first add: the next add runs Init and builds a
                                    // new list, and the finalizer finds nothing to do.
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match, so one call removes exactly one
                                // helper even when several hold equal delegates.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                // Frees the monitor whether the scan matched, missed or threw.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The same sequence as add_OnEnter, for an OnExit handler. The helper made here carries
        /// only m_OnExitDelegate.
        /// </summary>
        public void add_OnExit(IWorkspaceBoxEvents_OnExitEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnExitDelegate = A_1;
                // This helper now counts toward the shared total. The connection point stays held
                // until every helper of every event has been removed, not just the OnExit ones.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans for an OnExit match. For example, with the list [OnEnter h1, OnExit h2, OnExit
        /// h2], remove_OnExit(h2) skips index 0 and removes index 1. Count was 3, so the connection
        /// point is kept and the list becomes [h1, h2].
        /// </summary>
        public void remove_OnExit(IWorkspaceBoxEvents_OnExitEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnExitDelegate != null)
                        {
                            if (sinkHelper.m_OnExitDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise runs while the monitor is held, so a concurrent add on
                                // another thread waits until this sink has been fully taken off.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnKeyDown handler. An add that follows a full release runs Init again and looks
        /// up a new connection point on the same container that has been held since construction.
        /// </summary>
        public void add_OnKeyDown(IWorkspaceBoxEvents_OnKeyDownEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnKeyDownDelegate = A_1;
                // After this line the list holds the helper with its cookie and handler both set.
                // That is the state the remove methods and the finalizer rely on.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose OnKeyDown field equals A_1. A handler that was never
        /// added for this event leaves both the list and the connection point as they were.
        /// </summary>
        public void remove_OnKeyDown(IWorkspaceBoxEvents_OnKeyDownEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnKeyDownDelegate != null)
                        {
                            if (sinkHelper.m_OnKeyDownDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The test counts helpers of all events, so removing the last
                                // OnKeyDown handler releases nothing while handlers of other
                                // events remain.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnKeyPress handler in the same order as the other add methods: Init if needed,
        /// then Advise, then store the handler, then append the helper.
        /// </summary>
        public void add_OnKeyPress(IWorkspaceBoxEvents_OnKeyPressEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnKeyPressDelegate = A_1;
                // The helper is appended only after Advise has returned a cookie. Every listed
                // helper therefore has a cookie the remove methods and the finalizer can pass to
                // Unadvise.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Drops one OnKeyPress handler. If the same delegate was added three times, three calls
        /// are needed, and each one unadvises a different helper's cookie.
        /// </summary>
        public void remove_OnKeyPress(IWorkspaceBoxEvents_OnKeyPressEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnKeyPressDelegate != null)
                        {
                            if (sinkHelper.m_OnKeyPressDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With a single handler of any event, count is 1 here. The list
                                // has just become empty, so the block below runs and both fields
                                // end up null.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnKeyUp handler. The lock is held across Advise, so a slow call into the COM
        /// source also holds up every other add and remove on this provider.
        /// </summary>
        public void add_OnKeyUp(IWorkspaceBoxEvents_OnKeyUpEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnKeyUpDelegate = A_1;
                // Only m_OnKeyUpDelegate is set, so remove_OnKeyUp can find this helper and no
                // other remove method can.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnKeyUp handler. The scan visits helpers in the order they were added, and
        /// the first one with an equal OnKeyUp delegate is the one unadvised.
        /// </summary>
        public void remove_OnKeyUp(IWorkspaceBoxEvents_OnKeyUpEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnKeyUpDelegate != null)
                        {
                            if (sinkHelper.m_OnKeyUpDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie came from this helper's own Advise call in
                                // add_OnKeyUp, so only that sink is taken off the source.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnMouseWheel handler. It shares the list and the connection point with the
        /// handlers of every other event on this provider.
        /// </summary>
        public void add_OnMouseWheel(IWorkspaceBoxEvents_OnMouseWheelEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseWheelDelegate = A_1;
                // This is the point where the provider's state is consistent again: every advised
                // sink is in the list.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnMouseWheel handler. With one wheel handler and one OnClick handler listed,
        /// count is 2, so taking the wheel handler off keeps the connection point for the OnClick
        /// sink.
        /// </summary>
        public void remove_OnMouseWheel(IWorkspaceBoxEvents_OnMouseWheelEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnMouseWheelDelegate != null)
                        {
                            if (sinkHelper.m_OnMouseWheelDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Only when the list as a whole has emptied does the connection
                                // point go; there is no per-event release.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnClick handler through the same lazy lookup, Advise, store and append steps.
        /// </summary>
        public void add_OnClick(IWorkspaceBoxEvents_OnClickEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnClickDelegate = A_1;
                // Appending under the lock keeps the list in the order the Advise calls were made,
                // even when several threads add handlers at once.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnClick handler. A call whose delegate matches nothing costs a full scan and
        /// changes nothing.
        /// </summary>
        public void remove_OnClick(IWorkspaceBoxEvents_OnClickEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnClickDelegate != null)
                        {
                            if (sinkHelper.m_OnClickDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // If Unadvise throws here, the helper has already been taken out
                                // and the connection point is not released, even when this was the
                                // last helper.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnDblClick handler. Each call is a separate registration with the source,
        /// however many handlers of this event already exist.
        /// </summary>
        public void add_OnDblClick(IWorkspaceBoxEvents_OnDblClickEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnDblClickDelegate = A_1;
                // The cookie, the handler and the list entry are all in place once this line has
                // run.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnDblClick handler. Because of the early break, the loop bound taken from
        /// the old count is never reached after a removal.
        /// </summary>
        public void remove_OnDblClick(IWorkspaceBoxEvents_OnDblClickEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDblClickDelegate != null)
                        {
                            if (sinkHelper.m_OnDblClickDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Runs only when this remove took out the final helper. The
                                    // connection point is released exactly once for each Init that
                                    // found it.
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnMouseDown handler. The provider never checks whether an equal handler is
        /// already listed.
        /// </summary>
        public void add_OnMouseDown(IWorkspaceBoxEvents_OnMouseDownEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseDownDelegate = A_1;
                // Handlers for the same event and for other events all live in this single list.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnMouseDown handler, matching on the OnMouseDown field only and ignoring
        /// what other fields hold.
        /// </summary>
        public void remove_OnMouseDown(IWorkspaceBoxEvents_OnMouseDownEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnMouseDownDelegate != null)
                        {
                            if (sinkHelper.m_OnMouseDownDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: three helpers in total, one of them OnMouseDown. Count
                                // is 3, so after this remove two helpers and the connection point
                                // remain.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnMouseUp handler. If Advise throws, the exception leaves through the finally
        /// block with the monitor released.
        /// </summary>
        public void add_OnMouseUp(IWorkspaceBoxEvents_OnMouseUpEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseUpDelegate = A_1;
                // A helper is listed only after a successful Advise, so the list length always
                // equals the number of sinks this provider has registered with the source.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnMouseUp handler. Passing null matches nothing, because helpers with a null
        /// field are skipped before Equals runs.
        /// </summary>
        public void remove_OnMouseUp(IWorkspaceBoxEvents_OnMouseUpEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnMouseUpDelegate != null)
                        {
                            if (sinkHelper.m_OnMouseUpDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count is read before the removal, so the test is <= 1 rather
                                // than == 0.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnMouseMove handler, looking up the connection point first if this is the first
        /// handler since construction or since the last full release.
        /// </summary>
        public void add_OnMouseMove(IWorkspaceBoxEvents_OnMouseMoveEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseMoveDelegate = A_1;
                // After this, removing this OnMouseMove handler is the only way to unadvise this
                // sink short of Dispose or finalization.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnMouseMove handler. If the list is null, no lookup is made and nothing is
        /// unadvised.
        /// </summary>
        public void remove_OnMouseMove(IWorkspaceBoxEvents_OnMouseMoveEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnMouseMoveDelegate != null)
                        {
                            if (sinkHelper.m_OnMouseMoveDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Only the helper count matters here; which event the remaining
                                // helpers belong to does not.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnDragDrop handler. Init, when it runs, is inside this lock, so two first adds
        /// racing on separate threads look up the connection point only once.
        /// </summary>
        public void add_OnDragDrop(IWorkspaceBoxEvents_OnDragDropEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnDragDropDelegate = A_1;
                // This helper is now one of the sinks the finalizer will unadvise if the provider
                // is disposed or collected while it is still listed.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnDragDrop handler and unadvises its sink. It does nothing when no equal
        /// handler is listed.
        /// </summary>
        public void remove_OnDragDrop(IWorkspaceBoxEvents_OnDragDropEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDragDropDelegate != null)
                        {
                            if (sinkHelper.m_OnDragDropDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: the list held only this OnDragDrop helper, so count was
                                // 1 and the provider now goes back to its state before any add.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnDragEnter handler through the same steps as every other add method.
        /// </summary>
        public void add_OnDragEnter(IWorkspaceBoxEvents_OnDragEnterEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnDragEnterDelegate = A_1;
                // The list gains exactly one entry per successful call.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnDragEnter handler. Later helpers shift down by one index after RemoveAt,
        /// which is harmless because the loop stops right away.
        /// </summary>
        public void remove_OnDragEnter(IWorkspaceBoxEvents_OnDragEnterEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDragEnterDelegate != null)
                        {
                            if (sinkHelper.m_OnDragEnterDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // True only when this removal emptied the list, whatever mix of
                                // events it held before.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnDragLeave handler. The helper is advised on the connection point currently
        /// held, which Init may have just fetched.
        /// </summary>
        public void add_OnDragLeave(IWorkspaceBoxEvents_OnDragLeaveEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnDragLeaveDelegate = A_1;
                // Stored under the lock, so the finalizer never sees a partly built list entry.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnDragLeave handler. When the same delegate was added more than once, the
        /// oldest helper is unadvised first.
        /// </summary>
        public void remove_OnDragLeave(IWorkspaceBoxEvents_OnDragLeaveEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDragLeaveDelegate != null)
                        {
                            if (sinkHelper.m_OnDragLeaveDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // After the last helper goes, the connection point is released and
                                // the next add will fetch a new one.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnDragOver handler. The new helper's cookie is written straight into its field
        /// by Advise.
        /// </summary>
        public void add_OnDragOver(IWorkspaceBoxEvents_OnDragOverEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnDragOverDelegate = A_1;
                // Once listed, the helper stays until a matching remove, Dispose or finalization.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnDragOver handler. The scan stops at the first equal delegate, so later
        /// equal ones stay advised.
        /// </summary>
        public void remove_OnDragOver(IWorkspaceBoxEvents_OnDragOverEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDragOverDelegate != null)
                        {
                            if (sinkHelper.m_OnDragOverDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count is the number of helpers before this remove. A value of 1
                                // means this remove took the only one.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnBeginDrag handler, sharing the connection point with every other event's
        /// handlers.
        /// </summary>
        public void add_OnBeginDrag(IWorkspaceBoxEvents_OnBeginDragEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnBeginDragDelegate = A_1;
                // The list order matches the order of the Advise calls, which is also the order
                // the finalizer unadvises them in.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnBeginDrag handler. No exception is raised for a miss, so callers can't
        /// tell from the call whether anything was removed.
        /// </summary>
        public void remove_OnBeginDrag(IWorkspaceBoxEvents_OnBeginDragEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnBeginDragDelegate != null)
                        {
                            if (sinkHelper.m_OnBeginDragDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Releasing here pairs with the Init call made by whichever add
                                // found the connection point null.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnKeyPreview handler through the same Init, Advise, store and append steps.
        /// </summary>
        public void add_OnKeyPreview(IWorkspaceBoxEvents_OnKeyPreviewEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnKeyPreviewDelegate = A_1;
                // Helpers for OnKeyPreview sit in the same list as helpers for all other events.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnKeyPreview handler, skipping helpers whose OnKeyPreview field is null.
        /// </summary>
        public void remove_OnKeyPreview(IWorkspaceBoxEvents_OnKeyPreviewEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnKeyPreviewDelegate != null)
                        {
                            if (sinkHelper.m_OnKeyPreviewDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: with OnKeyPreview and OnKeyDown helpers listed, count
                                // is 2 here and the connection point survives this remove.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnSelectionChanged handler. A second add of the same delegate registers a second
        /// sink.
        /// </summary>
        public void add_OnSelectionChanged(IWorkspaceBoxEvents_OnSelectionChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnSelectionChangedDelegate = A_1;
                // The handler and the cookie now sit on the same helper, so one equality match
                // later yields the cookie that Unadvise needs.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnSelectionChanged handler and unadvises the matching sink.
        /// </summary>
        public void remove_OnSelectionChanged(IWorkspaceBoxEvents_OnSelectionChangedEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnSelectionChangedDelegate != null)
                        {
                            if (sinkHelper.m_OnSelectionChangedDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The last-handler test again uses the count taken before the
                                // removal, as in every other remove method.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnBeforeMoveCP handler. Like every add, it leaves the list one entry longer when
        /// Advise succeeds.
        /// </summary>
        public void add_OnBeforeMoveCP(IWorkspaceBoxEvents_OnBeforeMoveCPEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnBeforeMoveCPDelegate = A_1;
                // Listing happens after Advise, so a failed Advise leaves the list as it was.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnBeforeMoveCP handler. A null list, which happens before any add or after a
        /// full release, returns at once.
        /// </summary>
        public void remove_OnBeforeMoveCP(IWorkspaceBoxEvents_OnBeforeMoveCPEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnBeforeMoveCPDelegate != null)
                        {
                            if (sinkHelper.m_OnBeforeMoveCPDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: one OnBeforeMoveCP and one OnAfterMoveCP helper make
                                // count 2, so removing this one keeps the connection point for the
                                // other.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnAfterMoveCP handler with the same lazy lookup as every other add.
        /// </summary>
        public void add_OnAfterMoveCP(IWorkspaceBoxEvents_OnAfterMoveCPEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IWorkspaceBoxEvents_SinkHelper sinkHelper = new IWorkspaceBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnAfterMoveCPDelegate = A_1;
                // After this line the helper is visible to every remove method, though only
                // remove_OnAfterMoveCP can match it.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnAfterMoveCP handler. This is the last of the per-event remove methods; all
        /// of them share the same list, lock and release rule.
        /// </summary>
        public void remove_OnAfterMoveCP(IWorkspaceBoxEvents_OnAfterMoveCPEventHandler A_1)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        IWorkspaceBoxEvents_SinkHelper sinkHelper = (IWorkspaceBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnAfterMoveCPDelegate != null)
                        {
                            if (sinkHelper.m_OnAfterMoveCPDelegate.Equals(A_1))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // If this was the only helper left, the block below releases the
                                // connection point and clears both fields.
                                if (count <= 1)
                                {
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises every sink helper in the list and releases the connection point, if one is
        /// held. It also runs on the collector's finalizer thread, so it lets no exception out.
        /// </summary>
        ~IWorkspaceBoxEvents_EventProvider()
        {
            // Takes the same monitor as add and remove, so a Dispose called on one thread can't
            // run halfway through an add or remove on another.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A non-null connection point implies a non-null list, since the two are set and
                // cleared together. When it is null, every helper has already been removed and
                // released.
                if (m_ConnectionPoint != null)
                {
                    // Unadvises in list order with each helper's saved cookie. An exception from
                    // any Unadvise skips the remaining helpers and the release below, and the
                    // catch discards it.
                    foreach (IWorkspaceBoxEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // Runs only after every listed sink has been unadvised. Neither field is set
                    // to null here, so both still hold their old values afterwards.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Frees the monitor taken above on every path, including after the catch has
                // discarded an exception.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Lets a caller tear down at a known point instead of waiting for the collector. It
        /// unadvises every remaining handler of every event at once.
        /// </summary>
        public void Dispose()
        {
            // C# has no syntax for calling a destructor directly. The destructor is this object's
            // non-public Finalize override, so it is found by reflection as an instance method and
            // invoked on this object, running the unadvise and release body now.
            typeof(System.Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Called after the body has run, so the collector does not run the finalizer a second
            // time for this object.
            System.GC.SuppressFinalize(this);
        }

    }
}
