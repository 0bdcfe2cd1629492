/*
 * Stand-in for the component's import filter: it keeps each value that Import is given.
 */
namespace Stubs {
    using System.Collections.Generic;
    using TToolsCOMLib;
    
    
    /// <summary>
    /// An import filter of the stand-in component.
    /// </summary>
    public class StandInImportFilter : ISelvatroImportFilter {
        
        /// <summary>
        /// The values imported, in order.
        /// </summary>
        public readonly List<object> Imported = new List<object>();
        
        public void Import(object val) {
            this.Imported.Add(val);
        }
    }
}
