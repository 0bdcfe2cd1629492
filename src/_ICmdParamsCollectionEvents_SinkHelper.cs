/*
 * Sink helper for the command parameters collection event set; it holds no handlers and only
 * records the cookie Advise returns, so the connection can be removed again with Unadvise.
 */
namespace TToolsCOMLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///This class hold helper method
    /// </summary>
    /// <remarks>
    ///It is used by the
    ///_ICmdParamsCollectionEvents_EventProvider class
    ///</remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICmdParamsCollectionEvents_SinkHelper : _ICmdParamsCollectionEvents {
        
        /// <summary>
        /// Cookie wired to the ConnectionPoint
        /// </summary>
        /// <value>Integer</value>
        public int m_dwCookie;
        
        internal _ICmdParamsCollectionEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
