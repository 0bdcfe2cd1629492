/*
 * Sink object that can be advised on the component's protection connection point; it carries no
 * event handlers, only a cookie field that records the value Advise returns so that Unadvise can
 * later detach it.
 */
namespace TToolsCOMLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///This class hold helper method
    /// </summary>
    /// <remarks>
    ///It is used by the
    ///_IProtectionEvents_EventProvider class
    ///</remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IProtectionEvents_SinkHelper : _IProtectionEvents {
        
        /// <summary>
        /// Cookie wired to the ConnectionPoint
        /// </summary>
        /// <value>Integer</value>
        public int m_dwCookie;
        
        internal _IProtectionEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
