/*
 * One test an event set: every handler added through the library's _X_Event interface receives
 * its event's arguments from the stand-in component, and once removed receives nothing more.
 */
namespace TToolsCOMLib.Tests {
    using System.Collections.Generic;
    using Stubs;
    using TToolsCOMLib;
    using Xunit;
    
    
    /// <summary>
    /// Three facts, one per event interface: each handler gets its event's arguments in the order
    /// raised, and nothing once removed.
    /// </summary>
    public class EventSetTests {
        
        [Fact]
        public void ApplicationEventsReachEveryHandlerUntilRemoved() {
            // The component raises only _ITToolsAppEvents, which is all this test needs.
            StandInComponent application = new StandInComponent(typeof(_ITToolsAppEvents));
            _ITToolsAppEvents_Event events = StandInRuntime.EventsOf<_ITToolsAppEvents_Event>(application);
            // received keeps arrival order, so the assertion checks order as well as content.
            List<string> received = new List<string>();
            _ITToolsAppEvents_OnProjectLoadedEventHandler loaded = project => received.Add("loaded " + project);
            _ITToolsAppEvents_OnSessionStartedEventHandler started = sess => received.Add("started " + sess);
            _ITToolsAppEvents_OnSessionEndedEventHandler ended = (sess, result) => received.Add("ended " + sess + " " + result);
            _ITToolsAppEvents_OnSessionProgressEventHandler progress = (sess, percent) => received.Add("progress " + sess + " " + percent);
            _ITToolsAppEvents_OnSessionStatusEventHandler status = (sess, text) => received.Add("status " + sess + " " + text);
            // Each += advises one sink of its own; five sinks are advised from here on.
            events.OnProjectLoaded += loaded;
            events.OnSessionStarted += started;
            events.OnSessionEnded += ended;
            events.OnSessionProgress += progress;
            events.OnSessionStatus += status;
            
            // The values are chosen to show that the provider passes them through unchanged: a
            // long session id 7, progress 200 beyond a percentage, and a negative result -3.
            application.Raise<_ITToolsAppEvents>(sink => sink.OnProjectLoaded("Bridge"));
            application.Raise<_ITToolsAppEvents>(sink => sink.OnSessionStarted(7L));
            application.Raise<_ITToolsAppEvents>(sink => sink.OnSessionProgress(7L, 200));
            application.Raise<_ITToolsAppEvents>(sink => sink.OnSessionStatus(7L, "meshing"));
            application.Raise<_ITToolsAppEvents>(sink => sink.OnSessionEnded(7L, -3));
            // Removing the last handler also lets go of the connection point.
            events.OnProjectLoaded -= loaded;
            events.OnSessionStarted -= started;
            events.OnSessionEnded -= ended;
            events.OnSessionProgress -= progress;
            events.OnSessionStatus -= status;
            // With no sink advised, "Tower" reaches no handler, so received still holds five
            // entries.
            application.Raise<_ITToolsAppEvents>(sink => sink.OnProjectLoaded("Tower"));
            
            // Each entry is formatted by its handler, for example "progress 7 200" from session 7
            // at 200.
            Assert.Equal(new[] { "loaded Bridge", "started 7", "progress 7 200", "status 7 meshing", "ended 7 -3" }, received);
            // Every sink advised by the five += was unadvised by its matching -=.
            Assert.Equal(0, application.AdvisedSinks);
        }
        
        [Fact]
        public void CommandEventsReachEveryHandlerUntilRemoved() {
            StandInComponent command = new StandInComponent(typeof(_ISelvatroCommandEvents));
            _ISelvatroCommandEvents_Event events = StandInRuntime.EventsOf<_ISelvatroCommandEvents_Event>(command);
            List<object> received = new List<object>();
            _ISelvatroCommandEvents_OnExecuteEventHandler executed = (sender, parameter) => received.AddRange(new[] { "executed", sender, parameter });
            _ISelvatroCommandEvents_OnExecuteFailedEventHandler failed = (sender, error) => received.AddRange(new[] { "failed", sender, error });
            events.OnExecute += executed;
            events.OnExecuteFailed += failed;
            
            command.Raise<_ISelvatroCommandEvents>(sink => sink.OnExecute(command, "all"));
            // 87 is an arbitrary int; the provider passes it to the handler as given.
            command.Raise<_ISelvatroCommandEvents>(sink => sink.OnExecuteFailed(command, 87));
            events.OnExecute -= executed;
            events.OnExecuteFailed -= failed;
            command.Raise<_ISelvatroCommandEvents>(sink => sink.OnExecute(command, "again"));
            
            // sender must be the component itself; StandInComponent does not override Equals, so
            // the comparison is by reference.
            Assert.Equal(new object[] { "executed", command, "all", "failed", command, 87 }, received);
            Assert.Equal(0, command.AdvisedSinks);
        }
        
        [Fact]
        public void SessionEventsReachEveryHandlerUntilRemoved() {
            StandInComponent session = new StandInComponent(typeof(_ISelvatroSessionEvents));
            _ISelvatroSessionEvents_Event events = StandInRuntime.EventsOf<_ISelvatroSessionEvents_Event>(session);
            List<object> received = new List<object>();
            // sender is typed object, so new[] infers object[] here.
            _ISelvatroSessionEvents_OnSessionStartedEventHandler started = sender => received.AddRange(new[] { "started", sender });
            _ISelvatroSessionEvents_OnSessionFinishedEventHandler finished = (sender, error) => received.AddRange(new[] { "finished", sender, error });
            // A string and an int have no common type for new[], so object[] is spelled out.
            _ISelvatroSessionEvents_OnSessionProgressEventHandler progress = percent => received.AddRange(new object[] { "progress", percent });
            _ISelvatroSessionEvents_OnSessionStatusEventHandler status = text => received.AddRange(new[] { "status", text });
            events.OnSessionStarted += started;
            events.OnSessionFinished += finished;
            events.OnSessionProgress += progress;
            events.OnSessionStatus += status;
            
            session.Raise<_ISelvatroSessionEvents>(sink => sink.OnSessionStarted(session));
            session.Raise<_ISelvatroSessionEvents>(sink => sink.OnSessionProgress(300));
            session.Raise<_ISelvatroSessionEvents>(sink => sink.OnSessionStatus("solving"));
            session.Raise<_ISelvatroSessionEvents>(sink => sink.OnSessionFinished(session, 0));
            events.OnSessionStarted -= started;
            events.OnSessionFinished -= finished;
            events.OnSessionProgress -= progress;
            events.OnSessionStatus -= status;
            session.Raise<_ISelvatroSessionEvents>(sink => sink.OnSessionStatus("again"));
            
            // The progress of 300 passes through unclamped, and "again" is absent because it came
            // after every removal.
            Assert.Equal(new object[] { "started", session, "progress", 300, "status", "solving", "finished", session, 0 }, received);
            Assert.Equal(0, session.AdvisedSinks);
        }
    }
}
