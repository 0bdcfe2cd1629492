/*
 * Sink helper for the import filters collection event set; it forwards no events and only carries
 * the cookie returned by Advise, which is needed to detach it with Unadvise.
 */
namespace TToolsCOMLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///This class hold helper method
    /// </summary>
    /// <remarks>
    ///It is used by the
    ///_IImportFiltersCollectionEvents_EventProvider class
    ///</remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IImportFiltersCollectionEvents_SinkHelper : _IImportFiltersCollectionEvents {
        
        /// <summary>
        /// Cookie wired to the ConnectionPoint
        /// </summary>
        /// <value>Integer</value>
        public int m_dwCookie;
        
        internal _IImportFiltersCollectionEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
