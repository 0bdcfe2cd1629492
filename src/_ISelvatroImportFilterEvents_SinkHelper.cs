/*
 * Sink helper for the import filter event set; it has no handler fields and exists to be advised
 * on the connection point, storing the returned cookie that Unadvise needs.
 */
namespace TToolsCOMLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///This class hold helper method
    /// </summary>
    /// <remarks>
    ///It is used by the
    ///_ISelvatroImportFilterEvents_EventProvider class
    ///</remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISelvatroImportFilterEvents_SinkHelper : _ISelvatroImportFilterEvents {
        
        /// <summary>
        /// Cookie wired to the ConnectionPoint
        /// </summary>
        /// <value>Integer</value>
        public int m_dwCookie;
        
        internal _ISelvatroImportFilterEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
