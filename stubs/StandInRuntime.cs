/*
 * Stand-in for the runtime's COM glue, which Mono lacks: where the CLR creates an event provider
 * when a handler is first added to a COM object's event, this creates it by hand.
 */
namespace Stubs {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// What the runtime does for a COM object's events.
    /// </summary>
    public static class StandInRuntime {
        
        /// <summary>
        /// Creates the provider that [ComEventInterface] on TEvents names, with the component, and
        /// returns it as TEvents.
        /// </summary>
        public static TEvents EventsOf<TEvents>(object component) {
            ComEventInterfaceAttribute glue = ((ComEventInterfaceAttribute)(Attribute.GetCustomAttribute(typeof(TEvents), typeof(ComEventInterfaceAttribute))));
            return ((TEvents)(Activator.CreateInstance(glue.EventProvider, component)));
        }
    }
}
