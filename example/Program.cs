/*
 * The library's start: handlers added through its event interfaces receive what a stand-in
 * application and a stand-in session raise, and nothing more once they are removed; then calls on
 * the component's objects reach stand-ins through the library's declarations and COM.
 * Usage: Example [project name] [status text] [command parameter]
 */
namespace Example {
    using System;
    using System.Runtime.InteropServices;
    using Stubs;
    using TToolsCOMLib;
    
    
    public static class Program {
        
        public static void Main(string[] args) {
            // With no arguments the three values are "Example project", "Running" and "all"; a
            // second argument without a third still leaves the parameter at "all".
            string projectName = ((args.Length > 0) ? args[0] : "Example project");
            string statusText = ((args.Length > 1) ? args[1] : "Running");
            string parameter = ((args.Length > 2) ? args[2] : "all");
            // Each component is made with one source interface, so it has one connection point;
            // Raise on it for any other interface fails in the dictionary lookup instead of
            // reaching a sink.
            StandInComponent application = new StandInComponent(typeof(_ITToolsAppEvents));
            StandInComponent session = new StandInComponent(typeof(_ISelvatroSessionEvents));
            // EventsOf builds the provider named by the attribute on the _Event interface, around
            // the component, and keeps it for disposal when the process or domain ends.
            _ITToolsAppEvents_Event applicationEvents = StandInRuntime.EventsOf<_ITToolsAppEvents_Event>(application);
            _ISelvatroSessionEvents_Event sessionEvents = StandInRuntime.EventsOf<_ISelvatroSessionEvents_Event>(session);
            
            // The handlers are kept in locals so that the -= below removes these same delegates; a
            // fresh lambda written there would not be equal to them and would unadvise nothing.
            _ITToolsAppEvents_OnProjectLoadedEventHandler projectLoaded = project => Console.WriteLine("application: project loaded: " + project);
            _ITToolsAppEvents_OnSessionStartedEventHandler appSessionStarted = sess => Console.WriteLine("application: session " + sess + " started");
            _ITToolsAppEvents_OnSessionProgressEventHandler appSessionProgress = (sess, percent) => Console.WriteLine("application: session " + sess + " at " + percent + "%");
            _ITToolsAppEvents_OnSessionStatusEventHandler appSessionStatus = (sess, text) => Console.WriteLine("application: session " + sess + " status: " + text);
            _ITToolsAppEvents_OnSessionEndedEventHandler appSessionEnded = (sess, result) => Console.WriteLine("application: session " + sess + " ended with " + result);
            _ISelvatroSessionEvents_OnSessionStartedEventHandler sessionStarted = sender => Console.WriteLine("session: started");
            _ISelvatroSessionEvents_OnSessionProgressEventHandler sessionProgress = percent => Console.WriteLine("session: at " + percent + "%");
            _ISelvatroSessionEvents_OnSessionStatusEventHandler sessionStatus = text => Console.WriteLine("session: status: " + text);
            _ISelvatroSessionEvents_OnSessionFinishedEventHandler sessionFinished = (sender, result) => Console.WriteLine("session: finished with " + result);
            // Each += advises one sink on the component's connection point, so after these nine
            // lines the application holds five sinks and the session four.
            applicationEvents.OnProjectLoaded += projectLoaded;
            applicationEvents.OnSessionStarted += appSessionStarted;
            applicationEvents.OnSessionProgress += appSessionProgress;
            applicationEvents.OnSessionStatus += appSessionStatus;
            applicationEvents.OnSessionEnded += appSessionEnded;
            sessionEvents.OnSessionStarted += sessionStarted;
            sessionEvents.OnSessionProgress += sessionProgress;
            sessionEvents.OnSessionStatus += sessionStatus;
            sessionEvents.OnSessionFinished += sessionFinished;
            
            // Every raised event reaches every advised sink, so each handler above prints exactly
            // once, application and session lines alternating.
            RaiseProjectAndSession(application, session, projectName, statusText);
            
            // Each -= unadvises the sink of that delegate; once a provider's last handler is gone
            // it lets go of the connection point, and a later += looks it up again.
            applicationEvents.OnProjectLoaded -= projectLoaded;
            applicationEvents.OnSessionStarted -= appSessionStarted;
            applicationEvents.OnSessionProgress -= appSessionProgress;
            applicationEvents.OnSessionStatus -= appSessionStatus;
            applicationEvents.OnSessionEnded -= appSessionEnded;
            sessionEvents.OnSessionStarted -= sessionStarted;
            sessionEvents.OnSessionProgress -= sessionProgress;
            sessionEvents.OnSessionStatus -= sessionStatus;
            sessionEvents.OnSessionFinished -= sessionFinished;
            Console.WriteLine("handlers removed; raising once more:");
            // No sink is advised any longer, so this second run prints nothing.
            RaiseProjectAndSession(application, session, projectName, statusText);
            // AdvisedSinks sums over every connection point of both components; here that is 0 +
            // 0.
            Console.WriteLine("nothing more arrived (" + (application.AdvisedSinks + session.AdvisedSinks) + " sinks advised)");
            ((IDisposable)(applicationEvents)).Dispose();
            ((IDisposable)(sessionEvents)).Dispose();
            
            // The object calls need none of the event handlers, so they run after both providers
            // are disposed.
            CallObjects(application, projectName, parameter);
        }
        
        /// <summary>
        /// A command executed with the parameter and with none, an import, a protection recheck,
        /// and two extended property values set and read back.
        /// </summary>
        private static void CallObjects(StandInComponent application, string projectName, string parameter) {
            // The command is both the called object and the source of its events, so Execute
            // raises straight into the handlers subscribed through its provider.
            StandInCommand standInCommand = new StandInCommand();
            _ISelvatroCommandEvents_Event commandEvents = StandInRuntime.EventsOf<_ISelvatroCommandEvents_Event>(standInCommand);
            // These lambdas are not kept and cannot be removed with -=; the Dispose below
            // unadvises them instead.
            commandEvents.OnExecute += (sender, value) => Console.WriteLine("command: executed with " + value);
            // X8 prints the HRESULT as eight hex digits, so E_INVALIDARG shows as 0x80070057.
            commandEvents.OnExecuteFailed += (sender, error) => Console.WriteLine("command: failed with 0x" + error.ToString("X8"));
            // Calls on command cross the library's interface declaration and COM before reaching
            // standInCommand.
            SelvatroCommand command = StandInRuntime.Create<SelvatroCommandClass, ISelvatroCommand>(standInCommand);
            object result;
            // With the default parameter "all", OnExecute prints "all" and the same value comes
            // back in result.
            command.Execute(parameter, out result);
            Console.WriteLine("command: returned " + result);
            // Type.Missing arrives at the command as no parameter, so it raises OnExecuteFailed
            // and leaves result null.
            command.Execute(Type.Missing, out result);
            ((IDisposable)(commandEvents)).Dispose();
            
            StandInImportFilter standInFilter = new StandInImportFilter();
            SelvatroImportFilter filter = StandInRuntime.Create<SelvatroImportFilterClass, ISelvatroImportFilter>(standInFilter);
            // The project name crosses COM as a VARIANT and is recorded by the filter, so the next
            // line prints just that one value.
            filter.Import(projectName);
            Console.WriteLine("import filter: imported " + string.Join(", ", standInFilter.Imported));
            
            Protection protection = StandInRuntime.Create<ProtectionClass, IProtection>(new StandInProtection());
            try {
                // Recheck always throws; the COMException's HRESULT crosses COM and surfaces here
                // as a COMException again.
                protection.Recheck(true);
            }
            catch (COMException refusal) {
                // E_ACCESSDENIED prints as 0x80070005.
                Console.WriteLine("protection: recheck refused with 0x" + refusal.ErrorCode.ToString("X8"));
            }
            
            // No library class names this interface, so ComObject serves as the class, and the
            // result is cast to IObjectsProperties.
            IObjectsProperties properties = ((IObjectsProperties)(StandInRuntime.Create<ComObject, IObjectsProperties>(new StandInObjectsProperties(application))));
            // The one-argument indexer uses index 0; SetValue writes index 1 of 1025, so the
            // read-back below uses [1025, 1].
            properties[1024] = projectName;
            properties.SetValue(1025, parameter, 1, false, null);
            Console.WriteLine("extended properties: " + properties[1024] + ", " + properties[1025, 1]);
            // Factory hands the application object back through COM, and the comparison is by
            // reference.
            Console.WriteLine("extended properties: made by the application: " + (properties.Factory == application));
        }
        
        /// <summary>
        /// A project load, then one session run: start, progress, status and end.
        /// </summary>
        private static void RaiseProjectAndSession(StandInComponent application, StandInComponent session, string projectName, string statusText) {
            // Only the application's events carry a session id; the session's own events identify
            // it by the sender or not at all.
            const long sess = 1L;
            // Each application event is followed by its session counterpart: start, progress 50,
            // status and end with result 0.
            application.Raise<_ITToolsAppEvents>(sink => sink.OnProjectLoaded(projectName));
            application.Raise<_ITToolsAppEvents>(sink => sink.OnSessionStarted(sess));
            session.Raise<_ISelvatroSessionEvents>(sink => sink.OnSessionStarted(session));
            application.Raise<_ITToolsAppEvents>(sink => sink.OnSessionProgress(sess, 50));
            session.Raise<_ISelvatroSessionEvents>(sink => sink.OnSessionProgress(50));
            application.Raise<_ITToolsAppEvents>(sink => sink.OnSessionStatus(sess, statusText));
            session.Raise<_ISelvatroSessionEvents>(sink => sink.OnSessionStatus(statusText));
            application.Raise<_ITToolsAppEvents>(sink => sink.OnSessionEnded(sess, 0));
            session.Raise<_ISelvatroSessionEvents>(sink => sink.OnSessionFinished(session, 0));
        }
    }
}
