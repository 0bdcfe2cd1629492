/*
 * Stand-in for the runtime's COM glue, which Mono lacks: where the CLR creates an event provider
 * when a handler is first added to a COM object's event, this creates it by hand; and where new
 * XClass() asks COM for the component's object, this wraps a stand-in as that COM class.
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
        
        /// <summary>
        /// Makes an object as new TClass() does: the stand-in, wrapped as the COM class TClass
        /// through its default interface TDefault, so that a call goes through the library's
        /// declaration and COM to the stand-in.
        /// </summary>
        public static TClass Create<TClass, TDefault>(TDefault standIn) {
            IntPtr unknown = Marshal.GetComInterfaceForObject(standIn, typeof(TDefault));
            try {
                return ((TClass)(Marshal.GetTypedObjectForIUnknown(unknown, typeof(TClass))));
            }
            finally {
                Marshal.Release(unknown);
            }
        }
    }
}
