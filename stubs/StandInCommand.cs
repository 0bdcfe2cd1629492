/*
 * Stand-in for the component's command: a stand-in component raising _ISelvatroCommandEvents,
 * whose Execute fires OnExecute with the parameter and hands it back, or OnExecuteFailed where
 * there is no parameter.
 */
namespace Stubs {
    using System.Reflection;
    using TToolsCOMLib;
    
    
    /// <summary>
    /// A command of the stand-in component.
    /// </summary>
    public class StandInCommand : StandInComponent, ISelvatroCommand {
        
        /// <summary>
        /// HRESULT of a null or missing parameter.
        /// </summary>
        public const int E_INVALIDARG = unchecked((int)(0x80070057));
        
        public StandInCommand() : 
                base(typeof(_ISelvatroCommandEvents)) {
        }
        
        public void Execute(object bstrParam, out object pVal) {
            pVal = null;
            if (((bstrParam == null) || (bstrParam is Missing))) {
                this.Raise<_ISelvatroCommandEvents>(sink => sink.OnExecuteFailed(this, E_INVALIDARG));
                return;
            }
            this.Raise<_ISelvatroCommandEvents>(sink => sink.OnExecute(this, bstrParam));
            pVal = bstrParam;
        }
    }
}
