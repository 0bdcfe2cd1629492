/*
 * Stand-in for a set of the component's extended properties: values kept by property id and
 * index, where the Value indexer and SetValue read and write the same store.
 */
namespace Stubs {
    using System.Collections.Generic;
    using TToolsCOMLib;
    
    
    /// <summary>
    /// Extended properties of the stand-in component.
    /// </summary>
    public class StandInObjectsProperties : IObjectsProperties {
        
        private readonly Dictionary<KeyValuePair<int, int>, object> m_Values = new Dictionary<KeyValuePair<int, int>, object>();
        
        private readonly object m_Factory;
        
        /// <param name="factory">The stand-in that makes this set.</param>
        public StandInObjectsProperties(object factory) {
            this.m_Factory = factory;
        }
        
        public object Factory {
            get { return this.m_Factory; }
        }
        
        public object this[int idProp, int ndx = 0] {
            get {
                object val;
                this.m_Values.TryGetValue(new KeyValuePair<int, int>(idProp, ndx), out val);
                return val;
            }
            set { this.m_Values[new KeyValuePair<int, int>(idProp, ndx)] = value; }
        }
        
        public void SetValue(int idProp, object val, int ndx, bool nofity, object pCtx) {
            this[idProp, ndx] = val;
        }
    }
}
