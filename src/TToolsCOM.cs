/*
 * Declares the COM event contracts of a component for .NET callers. Each IDispatch source
 * interface lists the events the component fires, each identified by a DispId. Each delegate
 * copies one source method's parameters. Each _Event interface exposes those methods as .NET
 * events and names a provider type through ComEventInterfaceAttribute. When a handler is added to
 * one of those events, the runtime passes the subscription to that provider. Three source
 * interfaces carry events (application, command and session), and six carry none.
 */
namespace TToolsCOMLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// An IDispatch-only interface, so the component fires its events through Invoke with DispIds 1
    /// to 5. The DispId, not the method name, decides which member receives a call, so changing a
    /// number reroutes that event.
    /// </summary>
    [GuidAttribute("E386B5B6-959F-46D8-95F6-D6617C160060")]
    [TypeLibTypeAttribute(4096)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImportAttribute()]
    public interface _ITToolsAppEvents
    {
        
        /// <summary>
        /// InternalCall on a ComImport interface means the method has no managed body. Calls reach
        /// it only through COM.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void OnProjectLoaded([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pPrjDisp);

        /// <summary>
        /// The INT_PTR alias only records a type name in metadata. The value itself is declared and
        /// marshaled as a 64-bit long.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        void OnSessionStarted([InAttribute()] [ComAliasNameAttribute("TToolsCOMLib.INT_PTR")] long sess);

        /// <summary>
        /// Carries the session value and an int result code. The meaning of the codes is not
        /// defined in this file.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        void OnSessionEnded([InAttribute()] [ComAliasNameAttribute("TToolsCOMLib.INT_PTR")] long sess, [InAttribute()] int lRes);

        /// <summary>
        /// bPercent is a byte, so the range is 0 to 255. Nothing here clamps it to 100.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        void OnSessionProgress([InAttribute()] [ComAliasNameAttribute("TToolsCOMLib.INT_PTR")] long sess, [InAttribute()] byte bPercent);

        /// <summary>
        /// The BSTR is turned into a .NET string for the handler, and a null BSTR arrives as a null
        /// string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        void OnSessionStatus([InAttribute()] [ComAliasNameAttribute("TToolsCOMLib.INT_PTR")] long sess, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrText);
    }
    
    /// <summary>
    /// Source interfaces that declare no events. The component still offers a connection point
    /// for each, found by the GUID below, so a sink helper can be advised on it.
    /// </summary>
    [GuidAttribute("772A0F6C-C504-4206-8832-5DE0D21DAC21")]
    [TypeLibTypeAttribute(4096)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImportAttribute()]
    public interface _IAppInitEvents
    {
    }
    
    /// <summary>
    /// Declares no events, so no handler can be added. It only pairs the empty source interface
    /// with its provider type.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_IAppInitEvents), typeof(_IAppInitEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _IAppInitEvents_Event
    {
    }
    
    /// <summary>
    /// Same pattern as _IAppInitEvents: an empty dispinterface whose GUID names its connection
    /// point.
    /// </summary>
    [GuidAttribute("F5C88DF8-480F-4F11-B233-FC8E2E334A72")]
    [TypeLibTypeAttribute(4096)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImportAttribute()]
    public interface _ICmdParamsCollectionEvents
    {
    }
    
    /// <summary>
    /// Like the other empty _Event interfaces, it has nothing to subscribe to until events are
    /// added to its source interface.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_ICmdParamsCollectionEvents), typeof(_ICmdParamsCollectionEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _ICmdParamsCollectionEvents_Event
    {
    }
    
    [GuidAttribute("E09C8089-4B09-4F26-A230-6E8A16C209C7")]
    [TypeLibTypeAttribute(4096)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImportAttribute()]
    public interface _ICommandsCollectionEvents
    {
    }
    
    [ComEventInterfaceAttribute(typeof(_ICommandsCollectionEvents), typeof(_ICommandsCollectionEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _ICommandsCollectionEvents_Event
    {
    }
    
    /// <summary>
    /// Empty source interface for the import-filters collection. Any event added here also needs a
    /// delegate and a matching event on its _Event interface.
    /// </summary>
    [GuidAttribute("9F699EE5-A998-42C3-BDB4-BA99B32B52DB")]
    [TypeLibTypeAttribute(4096)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImportAttribute()]
    public interface _IImportFiltersCollectionEvents
    {
    }
    
    [ComEventInterfaceAttribute(typeof(_IImportFiltersCollectionEvents), typeof(_IImportFiltersCollectionEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _IImportFiltersCollectionEvents_Event
    {
    }
    
    [GuidAttribute("6DEC6102-D869-4160-98AE-9934F6D9BBC0")]
    [TypeLibTypeAttribute(4096)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImportAttribute()]
    public interface _IProtectionEvents
    {
    }
    
    [ComEventInterfaceAttribute(typeof(_IProtectionEvents), typeof(_IProtectionEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _IProtectionEvents_Event
    {
    }
    
    /// <summary>
    /// Empty source interface for the import filter, paired below with its own provider type.
    /// </summary>
    [GuidAttribute("36A30608-CDC6-42FB-8A7B-1A5EEF8BB28C")]
    [TypeLibTypeAttribute(4096)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImportAttribute()]
    public interface _ISelvatroImportFilterEvents
    {
    }
    
    [ComEventInterfaceAttribute(typeof(_ISelvatroImportFilterEvents), typeof(_ISelvatroImportFilterEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _ISelvatroImportFilterEvents_Event
    {
    }
    
    /// <summary>
    /// Each delegate's parameters and marshaling attributes match the source method of the same
    /// name, so arguments pass to the handler unchanged. ComVisible(false) keeps the delegates out
    /// of COM export.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ITToolsAppEvents_OnProjectLoadedEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pPrjDisp);
    
    /// <summary>
    /// Parameter order (sess, then lRes) must stay the same as in OnSessionEnded. A swap would
    /// compile, but the handler would then read the values in the wrong positions.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ITToolsAppEvents_OnSessionEndedEventHandler([InAttribute()] [ComAliasNameAttribute("TToolsCOMLib.INT_PTR")] long sess, [InAttribute()] int lRes);
    
    /// <summary>
    /// The byte type is carried over from the source method, so the handler gets the same 0 to 255
    /// range.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ITToolsAppEvents_OnSessionProgressEventHandler([InAttribute()] [ComAliasNameAttribute("TToolsCOMLib.INT_PTR")] long sess, [InAttribute()] byte bPercent);
    
    [ComVisibleAttribute(false)]
    public delegate void _ITToolsAppEvents_OnSessionStartedEventHandler([InAttribute()] [ComAliasNameAttribute("TToolsCOMLib.INT_PTR")] long sess);
    
    [ComVisibleAttribute(false)]
    public delegate void _ITToolsAppEvents_OnSessionStatusEventHandler([InAttribute()] [ComAliasNameAttribute("TToolsCOMLib.INT_PTR")] long sess, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrText);
    
    /// <summary>
    /// The .NET face of an event set. When a handler is first added to such an event of a COM
    /// object, the runtime creates the provider named here with that object.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_ITToolsAppEvents), typeof(_ITToolsAppEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _ITToolsAppEvents_Event
    {

        /// <summary>
        /// The event names are the same as the source method names. All five go through the one
        /// provider named on this interface.
        /// </summary>
        event _ITToolsAppEvents_OnProjectLoadedEventHandler OnProjectLoaded;
        event _ITToolsAppEvents_OnSessionStartedEventHandler OnSessionStarted;
        event _ITToolsAppEvents_OnSessionEndedEventHandler OnSessionEnded;
        event _ITToolsAppEvents_OnSessionProgressEventHandler OnSessionProgress;
        event _ITToolsAppEvents_OnSessionStatusEventHandler OnSessionStatus;
    }
    
    [GuidAttribute("E44C62E2-C57F-4FE6-98DB-E975115A8546")]
    [TypeLibTypeAttribute(4096)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImportAttribute()]
    public interface _ISelvatroCommandEvents
    {
        
        /// <summary>
        /// varParam is marshaled as a VARIANT and marked optional, so the handler receives an
        /// object whose type is set by the component.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void OnExecute([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pSender, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object varParam);

        /// <summary>
        /// Reports failure with an int error code and the sending object as IDispatch. The codes
        /// are not listed in this file.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        void OnExecuteFailed([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pSender, [InAttribute()] int nErrCode);
    }
    
    /// <summary>
    /// Keeps the optional VARIANT marshaling of OnExecute, so the handler sees the argument just as
    /// the source method declares it.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ISelvatroCommandEvents_OnExecuteEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pSender, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object varParam);
    
    [ComVisibleAttribute(false)]
    public delegate void _ISelvatroCommandEvents_OnExecuteFailedEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pSender, [InAttribute()] int nErrCode);
    
    [ComEventInterfaceAttribute(typeof(_ISelvatroCommandEvents), typeof(_ISelvatroCommandEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _ISelvatroCommandEvents_Event
    {

        event _ISelvatroCommandEvents_OnExecuteEventHandler OnExecute;
        event _ISelvatroCommandEvents_OnExecuteFailedEventHandler OnExecuteFailed;
    }
    
    [GuidAttribute("7FA8FCAD-30D0-4200-AC5E-8D0B8EEE65FC")]
    [TypeLibTypeAttribute(4096)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImportAttribute()]
    public interface _ISelvatroSessionEvents
    {
        
        /// <summary>
        /// Takes its DispIds from the enum at the end of the file instead of literals. The cast to
        /// int is needed because DispIdAttribute takes an int. Parameters have no InAttribute, but
        /// by-value arguments are passed in only anyway.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute((int)__MIDL___MIDL_itf_TToolsCOM_0001_0074_0001.DISPID_TSESSNEVENT_STARTED)]
        void OnSessionStarted([MarshalAs(UnmanagedType.IDispatch)] object pSender);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute((int)__MIDL___MIDL_itf_TToolsCOM_0001_0074_0001.DISPID_TSESSNEVENT_FINISHED)]
        void OnSessionFinished([MarshalAs(UnmanagedType.IDispatch)] object pSender, int nErrCode);

        /// <summary>
        /// Progress comes as an int here, not the byte of _ITToolsAppEvents. No sender is passed,
        /// so a handler serving several session objects cannot tell from the arguments which one
        /// reported.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute((int)__MIDL___MIDL_itf_TToolsCOM_0001_0074_0001.DISPID_TSESSNEVENT_PROGRESS)]
        void OnSessionProgress(int Val);

        /// <summary>
        /// The status text comes without a sender, the same as progress.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute((int)__MIDL___MIDL_itf_TToolsCOM_0001_0074_0001.DISPID_TSESSNEVENT_STATUS)]
        void OnSessionStatus([MarshalAs(UnmanagedType.BStr)] string Val);
    }
    
    /// <summary>
    /// The delegates are declared in a different order from the interface methods. Only each
    /// delegate's name and signature matter, not its position.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ISelvatroSessionEvents_OnSessionFinishedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pSender, int nErrCode);
    
    [ComVisibleAttribute(false)]
    public delegate void _ISelvatroSessionEvents_OnSessionProgressEventHandler(int Val);
    
    [ComVisibleAttribute(false)]
    public delegate void _ISelvatroSessionEvents_OnSessionStartedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pSender);
    
    [ComVisibleAttribute(false)]
    public delegate void _ISelvatroSessionEvents_OnSessionStatusEventHandler([MarshalAs(UnmanagedType.BStr)] string Val);
    
    [ComEventInterfaceAttribute(typeof(_ISelvatroSessionEvents), typeof(_ISelvatroSessionEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _ISelvatroSessionEvents_Event
    {

        /// <summary>
        /// OnSessionStarted, OnSessionProgress and OnSessionStatus also appear in
        /// _ITToolsAppEvents_Event with different delegate types. A class implementing both
        /// interfaces must implement at least one set explicitly.
        /// </summary>
        event _ISelvatroSessionEvents_OnSessionStartedEventHandler OnSessionStarted;
        event _ISelvatroSessionEvents_OnSessionFinishedEventHandler OnSessionFinished;
        event _ISelvatroSessionEvents_OnSessionProgressEventHandler OnSessionProgress;
        event _ISelvatroSessionEvents_OnSessionStatusEventHandler OnSessionStatus;
    }

    /// <summary>
    /// The DispIds of _ISelvatroSessionEvents, whose members take them from here. Renumbering one
    /// would route its event to the wrong handler.
    /// </summary>
    public enum __MIDL___MIDL_itf_TToolsCOM_0001_0074_0001
    {

        /// <summary>
        /// Values 1 to 4 match the literal DispIds used by the other source interfaces in this
        /// file.
        /// </summary>
        DISPID_TSESSNEVENT_STARTED = 1,

        DISPID_TSESSNEVENT_FINISHED = 2,

        DISPID_TSESSNEVENT_PROGRESS = 3,

        DISPID_TSESSNEVENT_STATUS = 4,
    }
}
