/*
 * Stand-in for the runtime's COM glue, which Mono lacks: where the CLR creates an event provider
 * when a handler is first added to a COM object's event, this creates it by hand.
 */
namespace Stubs {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// What the runtime does for a COM object's events.
    /// </summary>
    public static class StandInRuntime {
        
        /// <summary>
        /// Every provider made here. The runtime disposes the providers of a COM object when it
        /// lets go of that object; here they are disposed when the process or domain ends, since
        /// Mono may clean up the COM wrappers that they hold before their finalizers run.
        /// </summary>
        private static readonly List<IDisposable> Providers = new List<IDisposable>();
        
        static StandInRuntime() {
            AppDomain.CurrentDomain.ProcessExit += DisposeProviders;
            AppDomain.CurrentDomain.DomainUnload += DisposeProviders;
        }
        
        private static void DisposeProviders(object sender, EventArgs e) {
            lock (Providers) {
                foreach (IDisposable provider in Providers) {
                    provider.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Creates the provider that [ComEventInterface] on TEvents names, with the component, and
        /// returns it as TEvents.
        /// </summary>
        public static TEvents EventsOf<TEvents>(object component) {
            ComEventInterfaceAttribute glue = ((ComEventInterfaceAttribute)(Attribute.GetCustomAttribute(typeof(TEvents), typeof(ComEventInterfaceAttribute))));
            object provider = Activator.CreateInstance(glue.EventProvider, component);
            lock (Providers) {
                Providers.Add(((IDisposable)(provider)));
            }
            return ((TEvents)(provider));
        }
    }
}
