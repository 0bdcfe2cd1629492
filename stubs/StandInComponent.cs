/*
 * Stand-in for the COM component, which cannot be had here: a connection point container with one
 * connection point for each source interface it is made with. Raise fires an event as the
 * component does, by calling the method on every sink still advised there.
 */
namespace Stubs {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// A component that raises the source interfaces it is made with.
    /// </summary>
    public class StandInComponent : IConnectionPointContainer {
        
        /// <summary>
        /// HRESULT of a connection point or cookie that the component does not have.
        /// </summary>
        public const int CONNECT_E_NOCONNECTION = unchecked((int)(0x80040200));
        
        private readonly Dictionary<Guid, StandInConnectionPoint> m_Points = new Dictionary<Guid, StandInConnectionPoint>();
        
        /// <summary>
        /// How many times FindConnectionPoint has been asked.
        /// </summary>
        public int Lookups { get; private set; }
        
        public StandInComponent(params Type[] sourceInterfaces) {
            foreach (Type sourceInterface in sourceInterfaces) {
                this.m_Points[sourceInterface.GUID] = new StandInConnectionPoint();
            }
        }
        
        /// <summary>
        /// The sinks advised on all of the component's connection points.
        /// </summary>
        public int AdvisedSinks {
            get { return this.m_Points.Values.Sum(point => point.Sinks.Count); }
        }
        
        /// <summary>
        /// Hands out the connection point for riid as a real COM object, so that the caller may
        /// release it with Marshal.ReleaseComObject.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            this.Lookups = (this.Lookups + 1);
            StandInConnectionPoint point;
            if ((this.m_Points.TryGetValue(riid, out point) == false)) {
                throw new COMException("The component raises no events of " + riid.ToString("B"), CONNECT_E_NOCONNECTION);
            }
            ppCP = ((IConnectionPoint)(StandInRuntime.Create<ComObject, IConnectionPoint>(point)));
        }
        
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Fires an event of TSource: call runs on every sink advised for it.
        /// </summary>
        public void Raise<TSource>(Action<TSource> call) {
            foreach (object sink in this.m_Points[typeof(TSource).GUID].Sinks.Values.ToArray()) {
                call(((TSource)(sink)));
            }
        }
    }
}
