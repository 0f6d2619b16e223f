// Stand-in for the COM build server, a Windows program that is not on these machines: its
// connection point container for the Builder and Application event sources, with a way to fire
// their events and to see who is advised, plus empty step and macro objects. Not the server.
namespace VisBuildSvr.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class BuildServer : IConnectionPointContainer
    {
        // CONNECT_E_NOCONNECTION: no such connection point, or no such cookie.
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        public BuildServer(params Type[] sourceInterfaces)
        {
            foreach (Type source in sourceInterfaces)
            {
                points[source.GUID] = new ConnectionPoint(this, source.GUID);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = Find(riid);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>Fires an event of the source interface T: calls fire on each sink advised there, in advise order.</summary>
        public void Raise<T>(Action<T> fire)
        {
            foreach (object sink in Find(typeof(T).GUID).Sinks.Values.ToArray())
            {
                fire((T)sink);
            }
        }

        /// <summary>The cookies advised at the source interface's connection point, in advise order.</summary>
        public int[] Cookies(Type source)
        {
            return Find(source.GUID).Sinks.Keys.ToArray();
        }

        private ConnectionPoint Find(Guid iid)
        {
            ConnectionPoint point;
            if (!points.TryGetValue(iid, out point))
            {
                throw new COMException("No connection point for " + iid, CONNECT_E_NOCONNECTION);
            }
            return point;
        }
    }

    internal sealed class ConnectionPoint : IConnectionPoint
    {
        private readonly BuildServer container;

        private readonly Guid iid;

        private int lastCookie = 0;

        internal readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

        internal ConnectionPoint(BuildServer container, Guid iid)
        {
            this.container = container;
            this.iid = iid;
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = iid;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = container;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!Sinks.Remove(dwCookie))
            {
                throw new COMException("No connection for cookie " + dwCookie, BuildServer.CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    public sealed class Step : IStep
    {
    }

    public sealed class Macro : IMacro
    {
    }
}
