/*
 * One test a call on the component's objects: each object is made as new XClass() makes it, so
 * that the call goes through the library's declaration and COM to the stand-in behind it.
 */
namespace TToolsCOMLib.Tests {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Stubs;
    using TToolsCOMLib;
    using Xunit;
    
    
    /// <summary>
    /// Each object is made through StandInRuntime.Create, so every call crosses the interop
    /// declaration and COM.
    /// </summary>
    public class ObjectCallTests {
        
        [Fact]
        public void CommandExecuteHandsTheParameterBackOrFailsWithoutOne() {
            StandInCommand standInCommand = new StandInCommand();
            // Handlers subscribe on the provider of standInCommand itself, while Execute is called
            // through the COM-wrapped command.
            _ISelvatroCommandEvents_Event events = StandInRuntime.EventsOf<_ISelvatroCommandEvents_Event>(standInCommand);
            List<object> received = new List<object>();
            events.OnExecute += (sender, parameter) => received.AddRange(new[] { "executed", parameter });
            events.OnExecuteFailed += (sender, error) => received.AddRange(new object[] { "failed", error });
            SelvatroCommand command = StandInRuntime.Create<SelvatroCommandClass, ISelvatroCommand>(standInCommand);
            object handedBack;
            object noneHandedBack;
            
            command.Execute("fast", out handedBack);
            // Type.Missing reaches the command as no parameter, so it fires OnExecuteFailed and
            // leaves the out value null.
            command.Execute(Type.Missing, out noneHandedBack);
            
            Assert.Equal("fast", handedBack);
            Assert.Null(noneHandedBack);
            // E_INVALIDARG is boxed as an int, so it equals the boxed error the handler stored.
            Assert.Equal(new object[] { "executed", "fast", "failed", StandInCommand.E_INVALIDARG }, received);
        }
        
        [Fact]
        public void ImportFilterImportPassesEachValueInOrder() {
            StandInImportFilter standInFilter = new StandInImportFilter();
            SelvatroImportFilter filter = StandInRuntime.Create<SelvatroImportFilterClass, ISelvatroImportFilter>(standInFilter);
            
            filter.Import("Bridge");
            // An int crosses COM as a VARIANT and comes back boxed as an int, so it compares equal
            // to 42.
            filter.Import(42);
            
            Assert.Equal(new object[] { "Bridge", 42 }, standInFilter.Imported);
        }
        
        [Fact]
        public void ProtectionRecheckRefusalArrivesWithItsHResult() {
            Protection protection = StandInRuntime.Create<ProtectionClass, IProtection>(new StandInProtection());
            
            COMException refused = Assert.Throws<COMException>(() => protection.Recheck(true));
            
            // The HRESULT thrown by the protection arrives unchanged in ErrorCode.
            Assert.Equal(StandInProtection.E_ACCESSDENIED, refused.ErrorCode);
        }
        
        [Fact]
        public void ExtendedPropertyValuesReadBackAndFactoryIsTheirMaker() {
            StandInComponent application = new StandInComponent(typeof(_ITToolsAppEvents));
            IObjectsProperties properties = ((IObjectsProperties)(StandInRuntime.Create<ComObject, IObjectsProperties>(new StandInObjectsProperties(application))));
            
            // Index 0 is the default, so [1024, 0] reads back this value.
            properties[1024] = "abcd";
            properties[1025, 1] = 2.5;
            properties.SetValue(1025, "second", 2, false, null);
            
            Assert.Equal("abcd", properties[1024, 0]);
            // properties[1025] reads index 0, which was never written; the indexer returns null
            // for a missing key.
            Assert.Equal(new object[] { 2.5, "second", null }, new[] { properties[1025, 1], properties[1025, 2], properties[1025] });
            Assert.Same(application, properties.Factory);
        }
    }
}
