/*
 * Sink helper for the application initialization event set; it forwards nothing and only stores
 * the cookie returned when it is advised, which must be handed back to Unadvise to disconnect it.
 */
namespace TToolsCOMLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///This class hold helper method
    /// </summary>
    /// <remarks>
    ///It is used by the
    ///_IAppInitEvents_EventProvider class
    ///</remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAppInitEvents_SinkHelper : _IAppInitEvents {
        
        /// <summary>
        /// Cookie wired to the ConnectionPoint
        /// </summary>
        /// <value>Integer</value>
        public int m_dwCookie;
        
        internal _IAppInitEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
