// Stand-in for the engine's side of COM events. The translation engine is a host program that
// these machines lack, and COM does not exist off Windows, so this plays an engine object that
// sources event interfaces: an IConnectionPointContainer with one connection point per source
// interface. It also does the runtime's part that Windows does for a COM object: it creates the
// provider that an _XEvents_Event interface names, over this object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace EngineStandIn
{
    public class EngineObject : IConnectionPointContainer
    {
        // The HRESULTs that COM's connection points return.
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        internal const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        private readonly Dictionary<Guid, ConnectionPoint> _connectionPoints;

        /// <param name="sourceInterfaces">The event interfaces that this object sources.</param>
        public EngineObject(params Type[] sourceInterfaces)
        {
            _connectionPoints = sourceInterfaces.ToDictionary(type => type.GUID, type => new ConnectionPoint(this, type));
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!_connectionPoints.TryGetValue(riid, out var connectionPoint))
            {
                throw new COMException("The object sources no such event interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = connectionPoint;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The sinks advised on the connection point of the source interface T, in advise order.
        /// </summary>
        public IReadOnlyList<T> Sinks<T>()
        {
            return _connectionPoints[typeof(T).GUID].Sinks.Cast<T>().ToList();
        }

        /// <summary>
        /// Raises an event as the engine does: calls it on every advised sink of T.
        /// </summary>
        public void Raise<T>(Action<T> call)
        {
            foreach (var sink in Sinks<T>())
            {
                call(sink);
            }
        }

        /// <summary>
        /// The runtime's part: the provider that TEvent's ComEventInterface attribute names,
        /// created over this object and returned as TEvent, so that += and -= run through it.
        /// </summary>
        public TEvent Events<TEvent>()
        {
            var provider = typeof(TEvent).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (TEvent)Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            private readonly EngineObject _container;
            private readonly Type _interface;
            private readonly SortedDictionary<int, object> _sinks = new SortedDictionary<int, object>();
            private int _lastCookie;

            public ConnectionPoint(EngineObject container, Type sourceInterface)
            {
                _container = container;
                _interface = sourceInterface;
            }

            public IEnumerable<object> Sinks => _sinks.Values;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                if (!_interface.IsInstanceOfType(pUnkSink))
                {
                    throw new COMException("The sink does not implement the event interface.", CONNECT_E_CANNOTCONNECT);
                }
                pdwCookie = ++_lastCookie;
                _sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!_sinks.Remove(dwCookie))
                {
                    throw new COMException("No sink is advised with this cookie.", CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = _interface.GUID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = _container;
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
