/*
 * Sink helper for the commands collection event set; it has no handler fields and only keeps the
 * cookie from Advise, so that the same connection can later be passed to Unadvise.
 */
namespace TToolsCOMLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///This class hold helper method
    /// </summary>
    /// <remarks>
    ///It is used by the
    ///_ICommandsCollectionEvents_EventProvider class
    ///</remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICommandsCollectionEvents_SinkHelper : _ICommandsCollectionEvents {
        
        /// <summary>
        /// Cookie wired to the ConnectionPoint
        /// </summary>
        /// <value>Integer</value>
        public int m_dwCookie;
        
        internal _ICommandsCollectionEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
