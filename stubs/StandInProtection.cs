/*
 * Stand-in for the component's protection, a licence check: Recheck always refuses. The check
 * stays in force; nothing here lets it pass.
 */
namespace Stubs {
    using System.Runtime.InteropServices;
    using TToolsCOMLib;
    
    
    /// <summary>
    /// The protection of the stand-in component.
    /// </summary>
    public class StandInProtection : IProtection {
        
        /// <summary>
        /// HRESULT of the refusal.
        /// </summary>
        public const int E_ACCESSDENIED = unchecked((int)(0x80070005));
        
        public void Recheck(bool val) {
            throw new COMException("The licence check refused.", E_ACCESSDENIED);
        }
    }
}
