/*
 * Connects managed code to a COM object's event channels, one provider per events interface. Each
 * provider casts the object it is given to a connection point container and, in Init, looks up the
 * connection point for its own interface GUID and starts an empty list of sink helpers. Each sink
 * helper keeps the cookie for one subscription. Dispose walks that list to unadvise each cookie
 * and then releases the connection point, so Init has to run before there is anything to tear
 * down.
 */
namespace Dorlalix.P5.Interop.Workspace
{
    #region Referenced types

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    #endregion
    #region _IUiWorkspaceEvents_Event

    // Event interface _IUiWorkspaceEvents_Event
    internal sealed partial class IUiWorkspaceEvents_EventProvider : IUiWorkspaceEvents_Event, IDisposable
    {
  
        /// <summary>
        /// The cast throws InvalidCastException if the object does not expose
        /// IConnectionPointContainer, so a bad source fails here rather than later.
        /// </summary>
        public IUiWorkspaceEvents_EventProvider(Object A_1)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
        }

        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the sink helpers whose cookies are unadvised at teardown; it stays null until Init
        /// runs.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Stays null until Init finds a channel, which makes teardown do nothing for a provider
        /// that never ran Init.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;

        // Initializes connection to COM object
        private void Init()
        {
            IConnectionPoint cp = null;
            // The GUID of the events interface picks which connection point the container returns.
            Guid g = typeof(IUiWorkspaceEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
            m_ConnectionPoint = cp;
            // Init sets this list together with the connection point, so teardown can rely on the
            // list whenever the connection point is non-null.
            m_aEventSinkHelpers = new ArrayList();
        }

        // Unadvises every sink helper that is advised and releases the connection point, if this
        // provider holds one. Dispose calls it by name.
        private void Finalize()
        {
            // Locks this instance so that unadvising and releasing run as one step against any
            // other code that locks the same object.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (IUiWorkspaceEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // Drops the runtime wrapper's reference to the connection point once all
                    // cookies have been unadvised.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Finalize();
            // Tells the garbage collector not to run a finalizer for this object, because cleanup
            // has already happened.
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
    #endregion // _IUiWorkspaceEvents_Event

    #region IUiWorkspaceEvents wrapper class

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IUiWorkspaceEvents_SinkHelper : IUiWorkspaceEvents
    {
        /// <summary>
        /// The cookie Unadvise hands back to the connection point; it stays 0 until an advise
        /// stores a real value.
        /// </summary>
        public int m_dwCookie;

        internal IUiWorkspaceEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    #endregion // Wrapper class

    #region _IUiWorkspaceObjectEvents_Event

    // Event interface _IUiWorkspaceObjectEvents_Event
    internal sealed partial class IUiWorkspaceObjectEvents_EventProvider : IUiWorkspaceObjectEvents_Event, IDisposable
    {
        IConnectionPointContainer m_ConnectionPointContainer;
        ArrayList m_aEventSinkHelpers;
        IConnectionPoint m_ConnectionPoint;

        // Initializes connection to COM object
        private void Init()
        {
            IConnectionPoint cp = null;
            // Unlike the provider above, this one looks up the object-events interface.
            Guid g = typeof(IUiWorkspaceObjectEvents).GUID;
            // Each provider asks for its own events interface, so each finds a different channel
            // on the same container.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
            m_ConnectionPoint = cp;
            m_aEventSinkHelpers = new ArrayList();
        }

        public IUiWorkspaceObjectEvents_EventProvider(Object A_1)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
        }

        // Unadvises every sink helper that is advised and releases the connection point, if this
        // provider holds one. Dispose calls it by name.
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (IUiWorkspaceObjectEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // Released only after every cookie has been passed to Unadvise on it.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
    #endregion // _IUiWorkspaceObjectEvents_Event

    #region IUiWorkspaceObjectEvents wrapper class

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IUiWorkspaceObjectEvents_SinkHelper : IUiWorkspaceObjectEvents
    {
        /// <summary>
        /// Same role as the workspace sink cookie: the connection point uses it to identify this
        /// subscription.
        /// </summary>
        public int m_dwCookie;

        internal IUiWorkspaceObjectEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    #endregion // Wrapper class

}
