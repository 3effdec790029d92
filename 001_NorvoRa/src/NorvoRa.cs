/*
 * Declares the managed view of a COM error-handling object: an incoming interface and coclass
 * whose calls the runtime forwards to the object, two enums, and the plumbing that turns the
 * object's outgoing OnError calls into a .NET event. Adding a handler to OnError on the event
 * interface runs add_OnError on a provider built around the object's connection-point container.
 * On first use the provider finds one connection point, then advises a new sink helper for each
 * handler and keeps the helpers and their cookies in a list. When the object raises OnError, each
 * advised sink passes the six arguments to its own delegate. Removing the last handler, or
 * disposing the provider, unadvises and releases the connection point, so the next subscription
 * looks it up again.
 */
#pragma warning disable 1591

namespace NorvoRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///_xnErrors.OnError
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnErrors_SinkHelper : __xnErrors
    {
        
        /// <summary>
        /// Store the OnError delegate to be invoked when the event is raised.
        /// </summary>
        public __xnErrors_OnErrorEventHandler m_OnErrorDelegate;
        
        /// <summary>
        /// Store the dwCookie returned upon sinking the _xnErrors event. This value will be used when
        /// unadvising the connection point.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by COM through the __xnErrors dispatch interface on this sink, with the BSTR
        /// arguments already marshaled to strings; it forwards every argument unchanged to the one
        /// stored delegate.
        /// </summary>
        public void OnError(
                    [In()] int ErrNumber, 
                    [In()] [MarshalAs(UnmanagedType.BStr)] string ErrDescription, 
                    [In()] [MarshalAs(UnmanagedType.BStr)] string ErrSource, 
                    [In()] [MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, 
                    [In()] int ErrHelpContext, 
                    [In()] int LastDllError)
        {
            // add_OnError sets the delegate only after Advise returns, so a call that arrives in
            // between finds null here and is dropped instead of throwing.
            if ((this.m_OnErrorDelegate != null))
            {
                this.m_OnErrorDelegate(ErrNumber, ErrDescription, ErrSource, ErrHelpFile, ErrHelpContext, LastDllError);
            }
        }
        
        /// <summary>
        /// Only code in this assembly creates sinks; add_OnError fills in the cookie and delegate
        /// after the sink has been advised.
        /// </summary>
        internal __xnErrors_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
        }
    }
    
    /// <summary>
    ///_xnErrors.OnError
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnErrors_OnErrorEventHandler([In()] int ErrNumber, 
                [In()] [MarshalAs(UnmanagedType.BStr)] string ErrDescription, 
                [In()] [MarshalAs(UnmanagedType.BStr)] string ErrSource, 
                [In()] [MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, 
                [In()] int ErrHelpContext, 
                [In()] int LastDllError);
    
    /// <summary>
    ///This class supports the .NET Framework infrastructure and is not intended to be used directly.
    ///Provider class for __xnErrors_Event.
    ///</summary>
    internal sealed partial class __xnErrors_EventProvider : __xnErrors_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and read only by Init to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink per added handler, in the order added; null before the first Init and again
        /// after the last removal or Finalize, always set and cleared together with
        /// m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means "not connected": add_OnError calls Init when it sees null, and Finalize skips
        /// all cleanup.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for a fixed interface id on the container and starts an
        /// empty sink list. If FindConnectionPoint fails, the ComTypes interface raises it as an
        /// exception, both fields stay null, and the next add_OnError tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // Guid(byte[]) needs exactly 16 bytes; the id is built from this fixed table on every
            // Init.
            System.Guid tmp = new System.Guid(new byte[] { 233, 19, 64, 81, 127, 74, 126, 66, 153, 217, 210, 220, 166, 63, 65, 29 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // A new list for each connection round, so no sink from an earlier round, already
            // unadvised, is kept.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Adds an event handler to the specified connection point.
        ///</summary>
        public void add_OnError(__xnErrors_OnErrorEventHandler handler)
        {
            // Synchronize changes to this connection point.
            System.Threading.Monitor.Enter(this);
            // The lock is taken on the provider itself, the same object remove_OnError and
            // Finalize lock, so the list and the connection point change in one thread at a time.
            try
            {
                // Null both before first use and after the last handler was removed, so a handler
                // added after a full removal reconnects here.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Each call makes its own sink and its own cookie, even when the same delegate is
                // added twice; two adds mean two advised sinks and need two removals.
                __xnErrors_SinkHelper SinkHelper = new __xnErrors_SinkHelper();
                int Cookie = 0;
                // If Advise throws, the sink never reaches the list, so there is nothing to
                // unadvise later and the list still matches the advised sinks.
                this.m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                // The cookie is the only way to undo this Advise; remove_OnError and Finalize pass
                // it to Unadvise.
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_OnErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                // Released in finally so an exception from Init or Advise does not leave the
                // provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Removes an event handler to the specified connection point.
        ///</summary>
        public void remove_OnError(__xnErrors_OnErrorEventHandler handler)
        {
            // Synchronize changes to this connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null when nothing was ever added or after the last removal; removing then does
                // nothing and does not throw.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Taken before the loop; the loop leaves right after its one RemoveAt, so the
                    // count never goes stale inside the loop.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        __xnErrors_SinkHelper SinkHelper = ((__xnErrors_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same instance method matches. Only the first match goes: with
                        // handler h added twice, one removal leaves one sink for h still advised.
                        if (((SinkHelper.m_OnErrorDelegate != null) 
                                    && SinkHelper.m_OnErrorDelegate.Equals(handler)))
                        {
                            // Taken off the list before Unadvise, so if Unadvise throws the entry
                            // is already gone and Finalize will not unadvise its cookie again.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // count was read before RemoveAt, so 1 means the list is now empty.
                            // Example: one handler added, count is 1, its removal releases the
                            // connection point and nulls both fields, and the next add calls Init.
                            if ((count == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after one removal; the loop bound is now one too high, so
                            // going on could index past the end of the list.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Released in finally so a failing Unadvise or ReleaseComObject does not leave the
                // provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///_xnErrors_EventProvider constructor.
        ///</summary>
        public __xnErrors_EventProvider(object pointContainer)
        {
            // The cast throws InvalidCastException at once if the object is not a connection-point
            // container; no lookup happens until the first handler is added.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pointContainer));
        }
        
        /// <summary>
        ///Calls Finalize.
        ///</summary>
        public void Dispose()
        {
            // Finalize here is the cleanup from the other part of this partial class: it unadvises
            // every sink still attached and releases the connection point.
            this.Finalize();
            // Cleanup has already run here, so the runtime is told not to queue this object for
            // finalization.
            System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class __xnErrors_EventProvider
    {
        
        /// <summary>
        /// Explicit implementation, so += and -= on a __xnErrors_Event reference reach add_OnError
        /// and remove_OnError and take their lock.
        /// </summary>
        event __xnErrors_OnErrorEventHandler __xnErrors_Event.OnError
        {
            add
            {
                this.add_OnError(value);
            }
            remove
            {
                this.remove_OnError(value);
            }
        }
        
        /// <summary>
        /// Unadvises every listed sink and releases the connection point, leaving both fields null
        /// as after the last removal.
        /// </summary>
        private void Finalize()
        {
            // The same lock as add_OnError and remove_OnError, so cleanup cannot run partway
            // through an add or removal.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null after the last removal or an earlier cleanup, so calling Dispose again or
                // after all handlers are gone does nothing.
                if ((this.m_ConnectionPoint != null))
                {
                    // The list is not null here, because Init sets it together with the connection
                    // point and every path that clears one clears the other.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        __xnErrors_SinkHelper SinkHelper = ((__xnErrors_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Each sink still listed is unadvised by its own cookie; the list is not
                        // emptied one by one but dropped whole below.
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                    }
                    // Drops the runtime wrapper's reference to the connection point before the
                    // field is cleared.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    /// <summary>
    /// Event interface of xnErrors; the runtime creates __xnErrors_EventProvider for it.
    /// </summary>
    [ComEventInterface(typeof(__xnErrors), typeof(__xnErrors_EventProvider))]
    public interface __xnErrors_Event
    {
        
        /// <summary>
        /// The ComEventInterface attribute above ties this event to __xnErrors_EventProvider, so +=
        /// and -= here run that provider's add_OnError and remove_OnError.
        /// </summary>
        event __xnErrors_OnErrorEventHandler OnError;
    }

    /// <summary>
    /// The outgoing interface the COM object calls; __xnErrors_SinkHelper implements it, and the
    /// Guid attribute gives the interface id.
    /// </summary>
    [Guid("514013E9-4A7F-427E-99D9-D2DCA63F411D")]
    [InterfaceType(((short)(2)))]
    [TypeLibType(((System.Int16)(4240)))]
    [ComImport()]
    public interface __xnErrors
    {

        /// <summary>
        /// The object invokes OnError by this dispatch id, so it must stay the same on every
        /// declaration of OnError.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void OnError(
                    [In()]
                    int ErrNumber, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string ErrDescription, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string ErrSource, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string ErrHelpFile, 
                    [In()]
                    int ErrHelpContext, 
                    [In()]
                    int LastDllError);
    }
    
    /// <summary>
    /// The incoming interface: every member is implemented by the runtime as a call into the COM
    /// object, dispatched by the DispId on each member.
    /// </summary>
    [TypeLibType(((System.Int16)(4304)))]
    [Guid("9A13B1CD-4890-4A56-90C7-42BF195440BB")]
    [ComImport()]
    public interface _xnErrors
    {

        /// <summary>
        /// The BSTR result comes back as a managed string.
        /// </summary>
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string WhoCreatedMe();

        /// <summary>
        /// Passes a VBA error object, an application object as IDispatch, and module and function
        /// names, and returns one of the eErrorsManagement values; the Optional and
        /// DefaultParameterValue attributes let a C# caller leave out bCustom, which is then false.
        /// </summary>
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        eErrorsManagement Monitoring(
                    [In()]
                    [MarshalAs(UnmanagedType.Interface)]
                    VBA.ErrObject objError, 

                    [In()]
                    [MarshalAs(UnmanagedType.IDispatch)]
                    object objApp, 

                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string sModuleName, 

                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string sFunctionName, 

                    [In()]
                    [Optional()]
                    [DefaultParameterValue(((object)(false)))]
                    bool bCustom);

        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearError();
        
        
        
        /// <summary>
        /// Goes to the COM object by its DispId; it only shares its name with the event provider's
        /// private Finalize.
        /// </summary>
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Finalize();
    }

    /// <summary>
    /// Uses the same Guid as _xnErrors; the CoClass attribute makes new xnErrors() create an
    /// xnErrorsClass, whose reference also exposes the OnError event.
    /// </summary>
    [Guid("9A13B1CD-4890-4A56-90C7-42BF195440BB")]
    [CoClass(typeof(xnErrorsClass))]
    [ComImport()]
    public interface xnErrors : _xnErrors, __xnErrors_Event
    {
    }

    /// <summary>
    /// ComImport class whose Guid is the class id used when an instance is created;
    /// ComSourceInterfaces names __xnErrors as the interface its events come from.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("870F597B-A997-4652-98CF-B81266D0E99F")]
    [ComSourceInterfaces("NorvoRa.__xnErrors\0\0")]
    [TypeLibType(((short)(2)))]
    [ComImport()]
    public class xnErrorsClass : _xnErrors, xnErrors, __xnErrors_Event
    {
        
        /// <summary>
        /// Each extern member has the same DispId as its _xnErrors counterpart, so a call through
        /// the class or the interface reaches the same method on the object.
        /// </summary>
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string WhoCreatedMe();
        
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern eErrorsManagement Monitoring(
                    [In()]
                    [MarshalAs(UnmanagedType.Interface)]
                    VBA.ErrObject objError, 
                    [In()]
                    [MarshalAs(UnmanagedType.IDispatch)]
                    object objApp, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string sModuleName, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string sFunctionName, 
                    [In()]
                    [Optional()]
                    [DefaultParameterValue(((object)(false)))]
                    bool bCustom);
        
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearError();
        
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Finalize();
        
        /// <summary>
        /// Backed at run time by the event provider named on __xnErrors_Event, so += here advises a
        /// sink on the object's connection point.
        /// </summary>
        public virtual extern event __xnErrors_OnErrorEventHandler OnError;
    }
    
    [Guid("2D2015F6-66DD-4996-9F71-DA91A708B13A")]
    public enum eErrorsManager
    {
        
        iErrAutomatic = 0,
        
        iErrUser = 1,
        
        iErrCritical = 2,
        
        iErrOther = 3,
    }
    
    /// <summary>
    /// The values are given outright so the numbers that Monitoring returns and Action gets or sets
    /// map onto these names.
    /// </summary>
    [Guid("6396A822-CF7E-4F8A-872C-DCBAEE2146FD")]
    public enum eErrorsManagement
    {
        
        iErrResume = 0,
        
        iErrResumeNext = 1,
        
        iErrAbort = 2,
        
        iErrAsk = 3,
    }

    /// <summary>
    /// Repeats WhoCreatedMe, Monitoring, ClearError and Finalize under the same DispIds as
    /// _xnErrors and adds read-write properties, all behind its own Guid.
    /// </summary>
    [Guid("BC623D0E-C08D-41B2-9067-8463919AA62B")]
    [TypeLibType(((System.Int16)(16)))]
    [ComImport()]
    public interface xnErrors___v0
    {
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WhoCreatedMe();
        
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        eErrorsManagement Monitoring(
                    [In()]
                    [MarshalAs(UnmanagedType.Interface)]
                    VBA.ErrObject  objError, 
                    [In()]
                    [MarshalAs(UnmanagedType.IDispatch)]
                    object  objApp, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string  sModuleName, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string  sFunctionName, 
                    [In()]
                    [DefaultParameterValue(false)]
                    [Optional()]
                    bool  bCustom);
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearError();
        /// <summary>
        /// The getter and setter of each property carry the property's own DispId, so one dispatch
        /// id reaches both accessors and the call kind picks get or set.
        /// </summary>
        [DispId(1745027087)]
        string StepName
        {
            [DispId(1745027087)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027087)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(1745027086)]
        bool ShowDetails
        {
            [DispId(1745027086)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027086)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        [DispId(1745027085)]
        string LogFile
        {
            [DispId(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(1745027084)]
        string ExternalTag
        {
            [DispId(1745027084)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027084)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(1745027083)]
        string CustomText
        {
            [DispId(1745027083)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027083)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Typed with the same enum that Monitoring returns.
        /// </summary>
        [DispId(1745027082)]
        eErrorsManagement Action
        {
            [DispId(1745027082)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027082)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        [DispId(1745027081)]
        int ErrsCount
        {
            [DispId(1745027081)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027081)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        [DispId(1745027080)]
        int MaxLogLength
        {
            [DispId(1745027080)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027080)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        [DispId(1745027079)]
        string ErrDescription
        {
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(1745027078)]
        string ErrHelpFile
        {
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(1745027077)]
        string ErrSource
        {
            [DispId(1745027077)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027077)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(1745027076)]
        int ErrHelpContext
        {
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        [DispId(1745027075)]
        int ErrLastDllError
        {
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        [DispId(1745027074)]
        int ErrNumber
        {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        [DispId(1745027073)]
        int ErrLine
        {
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        [DispId(1745027072)]
        bool NeverAsk
        {
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        /// <summary>
        /// Same DispId as Finalize on _xnErrors and xnErrorsClass, so it reaches the same method on
        /// the object.
        /// </summary>
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Finalize();
    }
}
