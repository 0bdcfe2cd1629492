/*
 * Stand-in for one of the COM component's connection points: it keeps each advised sink under a
 * cookie of its own until that cookie is unadvised.
 */
namespace Stubs {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// A connection point of the stand-in component.
    /// </summary>
    public class StandInConnectionPoint : IConnectionPoint {
        
        private int m_LastCookie;
        
        /// <summary>
        /// The advised sinks by cookie.
        /// </summary>
        internal readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        
        public void Advise(object pUnkSink, out int pdwCookie) {
            this.m_LastCookie = (this.m_LastCookie + 1);
            this.Sinks.Add(this.m_LastCookie, pUnkSink);
            pdwCookie = this.m_LastCookie;
        }
        
        public void Unadvise(int dwCookie) {
            if ((this.Sinks.Remove(dwCookie) == false)) {
                throw new COMException("No sink is advised under cookie " + dwCookie, StandInComponent.CONNECT_E_NOCONNECTION);
            }
        }
        
        public void GetConnectionInterface(out Guid pIID) {
            throw new NotImplementedException();
        }
        
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) {
            throw new NotImplementedException();
        }
        
        public void EnumConnections(out IEnumConnections ppEnum) {
            throw new NotImplementedException();
        }
    }
    
    /// <summary>
    /// The COM class that a wrapped stand-in is seen as, where the library names none.
    /// </summary>
    [ComImport()]
    [Guid("B9B75DBF-22C2-4B9C-A85B-5511C104FFB9")]
    public class ComObject {
    }
}
