/*
 * The rules that every provider with handlers rests on, checked on one event of each of the three:
 * removal, handlers added twice, removal of one never added, the lookup again after the last
 * removal, an event set that the component does not raise, and Dispose.
 */
namespace TToolsCOMLib.Tests {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Stubs;
    using TToolsCOMLib;
    using Xunit;
    
    
    /// <summary>
    /// Six rules, each run against the application, command and session providers.
    /// </summary>
    public class ProviderRuleTests {
        
        /// <summary>
        /// Counts the calls of one handler; Called has the form of each event used below, and a
        /// delegate made again from the same Called equals the first.
        /// </summary>
        public sealed class Handler {
            /// <summary>
            /// Calls is the only state; each test reads it to count deliveries.
            /// </summary>
            public int Calls;
            /// <summary>
            /// The overload is chosen by delegate type: long for OnSessionStarted, two objects for
            /// OnExecute, int for OnSessionProgress.
            /// </summary>
            public void Called(long sess) { this.Calls = (this.Calls + 1); }
            public void Called(object sender, object parameter) { this.Calls = (this.Calls + 1); }
            public void Called(int percent) { this.Calls = (this.Calls + 1); }
        }
        
        /// <summary>
        /// One event of one provider, made by the stand-in runtime on a component that raises
        /// the given source interface.
        /// </summary>
        public sealed class ProviderEvent {
            /// <summary>
            /// Component is kept for its Lookups and AdvisedSinks counts.
            /// </summary>
            public StandInComponent Component;
            public Action<Handler> Add;
            public Action<Handler> Remove;
            /// <summary>
            /// Raise goes to the component directly, reaching whatever sinks are advised at that
            /// moment.
            /// </summary>
            public Action Raise;
            public IDisposable Provider;
        }
        
        /// <summary>
        /// Each name makes one Theory case.
        /// </summary>
        public static IEnumerable<object[]> Providers() {
            yield return new object[] { "application" };
            yield return new object[] { "command" };
            yield return new object[] { "session" };
        }
        
        /// <summary>
        /// raised decides which source interfaces the component has connection points for; the
        /// provider is always the one named.
        /// </summary>
        private static ProviderEvent Make(string name, params Type[] raised) {
            StandInComponent component = new StandInComponent(raised);
            if ((name == "application")) {
                _ITToolsAppEvents_Event events = StandInRuntime.EventsOf<_ITToolsAppEvents_Event>(component);
                // handler.Called makes a new delegate on each Add or Remove, and it equals the
                // earlier one because target and method match, so Remove finds it.
                return new ProviderEvent { Component = component, Add = handler => events.OnSessionStarted += handler.Called, Remove = handler => events.OnSessionStarted -= handler.Called, Raise = () => component.Raise<_ITToolsAppEvents>(sink => sink.OnSessionStarted(1L)), Provider = ((IDisposable)(events)) };
            }
            if ((name == "command")) {
                _ISelvatroCommandEvents_Event events = StandInRuntime.EventsOf<_ISelvatroCommandEvents_Event>(component);
                return new ProviderEvent { Component = component, Add = handler => events.OnExecute += handler.Called, Remove = handler => events.OnExecute -= handler.Called, Raise = () => component.Raise<_ISelvatroCommandEvents>(sink => sink.OnExecute(component, "p")), Provider = ((IDisposable)(events)) };
            }
            _ISelvatroSessionEvents_Event sessionEvents = StandInRuntime.EventsOf<_ISelvatroSessionEvents_Event>(component);
            return new ProviderEvent { Component = component, Add = handler => sessionEvents.OnSessionProgress += handler.Called, Remove = handler => sessionEvents.OnSessionProgress -= handler.Called, Raise = () => component.Raise<_ISelvatroSessionEvents>(sink => sink.OnSessionProgress(50)), Provider = ((IDisposable)(sessionEvents)) };
        }
        
        /// <summary>
        /// All three interfaces are raised, so the first Add's lookup always succeeds.
        /// </summary>
        private static ProviderEvent Make(string name) {
            return Make(name, typeof(_ITToolsAppEvents), typeof(_ISelvatroCommandEvents), typeof(_ISelvatroSessionEvents));
        }
        
        [Theory]
        [MemberData(nameof(Providers))]
        public void RemovedHandlerGetsNothingMoreWhileTheOthersStillDo(string name) {
            ProviderEvent providerEvent = Make(name);
            Handler first = new Handler();
            Handler second = new Handler();
            providerEvent.Add(first);
            providerEvent.Add(second);
            // Both sinks get this raise: first 1, second 1.
            providerEvent.Raise();
            
            providerEvent.Remove(first);
            // Only second's sink is left, so second reaches 2 and first stays at 1.
            providerEvent.Raise();
            
            Assert.Equal(1, first.Calls);
            Assert.Equal(2, second.Calls);
            Assert.Equal(1, providerEvent.Component.AdvisedSinks);
        }
        
        [Theory]
        [MemberData(nameof(Providers))]
        public void HandlerAddedTwiceIsCalledTwiceAndOneRemoveLeavesOne(string name) {
            ProviderEvent providerEvent = Make(name);
            Handler handler = new Handler();
            providerEvent.Add(handler);
            // Two adds of equal delegates advise two sinks, so this raise counts 2.
            providerEvent.Add(handler);
            providerEvent.Raise();
            
            // One remove unadvises only one sink; the next raise adds 1, giving 3.
            providerEvent.Remove(handler);
            providerEvent.Raise();
            
            Assert.Equal(3, handler.Calls);
        }
        
        [Theory]
        [MemberData(nameof(Providers))]
        public void RemovingHandlerNeverAddedChangesNothing(string name) {
            ProviderEvent providerEvent = Make(name);
            Handler added = new Handler();
            // No handler has been added, so nothing is unadvised and no lookup happens.
            providerEvent.Remove(new Handler());
            providerEvent.Add(added);
            
            // This delegate equals none advised, so the one sink stays.
            providerEvent.Remove(new Handler());
            providerEvent.Raise();
            
            Assert.Equal(1, added.Calls);
            Assert.Equal(1, providerEvent.Component.AdvisedSinks);
            // The single lookup comes from the one Add.
            Assert.Equal(1, providerEvent.Component.Lookups);
        }
        
        [Theory]
        [MemberData(nameof(Providers))]
        public void RemovingTheLastLetsLaterAddLookTheConnectionPointUpAgain(string name) {
            ProviderEvent providerEvent = Make(name);
            Handler handler = new Handler();
            providerEvent.Add(handler);
            // Removing the only handler releases the connection point.
            providerEvent.Remove(handler);
            
            providerEvent.Add(handler);
            providerEvent.Raise();
            
            // The second Add had to find the connection point again, giving 2 lookups.
            Assert.Equal(2, providerEvent.Component.Lookups);
            Assert.Equal(1, handler.Calls);
        }
        
        [Theory]
        [MemberData(nameof(Providers))]
        public void EventSetTheComponentDoesNotRaiseMakesAddThrowAndSubscribesNothing(string name) {
            // Only _IAppInitEvents is raised, so looking up the named provider's interface throws
            // CONNECT_E_NOCONNECTION.
            ProviderEvent providerEvent = Make(name, typeof(_IAppInitEvents));
            Handler handler = new Handler();
            
            COMException refused = Assert.Throws<COMException>(() => providerEvent.Add(handler));
            
            Assert.Equal(StandInComponent.CONNECT_E_NOCONNECTION, refused.ErrorCode);
            // A failed Add keeps no connection point, so the next Add looks it up again; two
            // lookups and no sinks.
            Assert.Throws<COMException>(() => providerEvent.Add(handler));
            Assert.Equal(2, providerEvent.Component.Lookups);
            Assert.Equal(0, providerEvent.Component.AdvisedSinks);
        }
        
        [Theory]
        [MemberData(nameof(Providers))]
        public void DisposeUnadvisesEveryHandlerAndReleasesTheConnectionPoint(string name) {
            ProviderEvent providerEvent = Make(name);
            Handler first = new Handler();
            Handler second = new Handler();
            providerEvent.Add(first);
            providerEvent.Add(second);
            
            // Dispose unadvises both sinks and lets go of the connection point.
            providerEvent.Provider.Dispose();
            providerEvent.Raise();
            
            Assert.Equal(0, providerEvent.Component.AdvisedSinks);
            Assert.Equal(0, (first.Calls + second.Calls));
            // After Dispose, Add looks the connection point up again, making the second lookup.
            providerEvent.Add(first);
            Assert.Equal(2, providerEvent.Component.Lookups);
        }
    }
}
