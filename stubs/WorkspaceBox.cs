// A plain stand-in for the platform's workspace box control, which is native and can't be had
// here. It is only a connection point container: one connection point for each source
// interface Guid it is given, which keeps the sinks advised on it. It draws nothing and raises
// an event only when its caller asks it to, through Raise.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Dorlalix.P5.Stubs
{
    public sealed class WorkspaceBox : IConnectionPointContainer
    {
        // The HRESULT a container or connection point answers for an unknown interface or cookie.
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<Guid, ConnectionPoint> m_ConnectionPoints = new Dictionary<Guid, ConnectionPoint>();

        public WorkspaceBox(params Guid[] sourceInterfaces)
        {
            foreach (Guid iid in sourceInterfaces)
                m_ConnectionPoints[iid] = new ConnectionPoint();
        }

        /// <summary>
        /// How many sinks are advised, over all connection points.
        /// </summary>
        public int SinkCount => m_ConnectionPoints.Values.Sum(cp => cp.Sinks.Count);

        /// <summary>
        /// Raises an event: calls it on every advised sink of type T, in the order they were
        /// advised. A handler may advise or unadvise while the event is raised.
        /// </summary>
        public void Raise<T>(Action<T> call)
        {
            foreach (object sink in m_ConnectionPoints.Values.SelectMany(cp => cp.Sinks.Values).ToList())
                if (sink is T events)
                    call(events);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!m_ConnectionPoints.TryGetValue(riid, out ConnectionPoint cp))
                throw new COMException("The box sources no interface " + riid.ToString("B").ToUpperInvariant() + ".", CONNECT_E_NOCONNECTION);
            ppCP = cp;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        private sealed class ConnectionPoint : IConnectionPoint
        {
            private int m_LastCookie;

            // Sorted by cookie, so that sinks are called in the order they were advised.
            public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++m_LastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                    throw new COMException("No sink is advised under cookie " + dwCookie + ".", CONNECT_E_NOCONNECTION);
            }

            public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
        }
    }
}
