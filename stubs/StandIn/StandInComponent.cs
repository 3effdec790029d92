// Stand-in for one of the maker's COM components: it offers a connection point for each source
// interface it is made with and raises their events on the advised sinks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace StandIn
{
    public class StandInComponent : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, StandInConnectionPoint> m_Points = new Dictionary<Guid, StandInConnectionPoint>();

        public StandInComponent(params Type[] sourceInterfaces)
        {
            foreach (Type source in sourceInterfaces)
            {
                m_Points.Add(source.GUID, new StandInConnectionPoint());
            }
        }

        /// <summary>The connection point of a source interface, to see its sinks and whether it was released.</summary>
        public StandInConnectionPoint Point(Type sourceInterface)
        {
            return m_Points[sourceInterface.GUID];
        }

        /// <summary>Calls the source interface's method on each advised sink, in the order they were advised.</summary>
        public void Raise<TSource>(Action<TSource> call)
        {
            foreach (TSource sink in Point(typeof(TSource)).Sinks.ToArray())
            {
                call(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            StandInConnectionPoint point;
            if (!m_Points.TryGetValue(riid, out point))
            {
                throw new COMException("No connection point for " + riid, StandInConnectionPoint.CONNECT_E_NOCONNECTION);
            }
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(point.Pointer);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
