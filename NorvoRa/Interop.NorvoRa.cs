/*
 * Declares the managed view of a COM error-handling component and the plumbing that delivers its
 * OnError event to .NET handlers. Members of xnErrorsClass and the interfaces have no managed
 * bodies: the runtime forwards each call to the COM object through the listed DispIds. Events flow
 * the other way. Adding a handler makes __xnErrors_EventProvider find the connection point for
 * __xnErrors, advise a new __xnErrors_SinkHelper and keep it, with its cookie, in a list. Removing
 * the handler or disposing the provider unadvises by that cookie and releases the connection point
 * once no sink is left.
 */
namespace NorvoRa
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using VBA;

    /// <summary>
    /// Monitoring returns this type and the Action property holds it. The members take the default
    /// values 0 through 3 in declaration order, and those integers are what cross the COM boundary,
    /// so inserting or reordering members changes what the COM side receives.
    /// </summary>
    [Guid("E4E7A9CA-F041-418C-BCAB-E57F2E919E52")]
    public enum eErrorsManagement
    {
        iErrResume,
        iErrResumeNext,
        iErrAbort,
        iErrAsk
    }

    /// <summary>
    /// No member declared here uses this enum. Its values also run 0 through 3 in declaration
    /// order, so the same ordering rule applies.
    /// </summary>
    [Guid("4224078B-5269-450F-8C32-34C8C342B5CB")]
    public enum eErrorsManager
    {
        iErrAutomatic,
        iErrUser,
        iErrCritical,
        iErrOther
    }

    /// <summary>
    /// This is the outgoing (source) interface: the COM object calls OnError on each advised sink.
    /// Because the interface is dispatch-only, the call reaches the sink by DispId 1, and that id
    /// must match the COM side.
    /// </summary>
    [ComImport, Guid("06ACCCCF-FDD2-44D8-B9D1-CB31C146A586"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __xnErrors
    {
        /// <summary>
        /// PreserveSig keeps this signature as declared, with no HRESULT translation. The six
        /// arguments match the delegate's parameters in order, so the sink can pass them on
        /// unchanged.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnError([In] int ErrNumber, [In, MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In, MarshalAs(UnmanagedType.BStr)] string ErrSource, [In, MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In] int ErrHelpContext, [In] int LastDllError);
    }

    /// <summary>
    /// Creating this class makes the runtime create the COM object with this CLSID.
    /// ComSourceInterfaces names __xnErrors as the event interface; its string is a null-separated
    /// list ended by two nulls.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("870F597B-A997-4652-98CF-B81266D0E99F"), ComSourceInterfaces("NorvoRa.__xnErrors\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class xnErrorsClass : _xnErrors, xnErrors, __xnErrors_Event
    {
        /// <summary>
        /// The BStr marshalling turns the returned COM string into a managed string.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WhoCreatedMe();
        /// <summary>
        /// Because bCustom defaults to false, callers may omit it. objError goes across as the VBA
        /// ErrObject interface and objApp as IDispatch, so objApp must be a COM-visible object.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern eErrorsManagement Monitoring([In, MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In, MarshalAs(UnmanagedType.IDispatch)] object objApp, [In, MarshalAs(UnmanagedType.BStr)] string sModuleName, [In, MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearError();
        /// <summary>
        /// This call is dispatched by the same DispId, 0x6003001c, that _xnErrors and xnErrors___v0
        /// use for Finalize.
        /// </summary>
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Finalize();
        /// <summary>
        /// The OnError accessors are declared extern here, and the runtime routes them through
        /// __xnErrors_Event to __xnErrors_EventProvider.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnError(__xnErrors_OnErrorEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnError(__xnErrors_OnErrorEventHandler handler);
    }

    /// <summary>
    /// This hidden interface repeats the methods of _xnErrors with the same DispIds and adds
    /// sixteen properties. Their ids count down from 0x6803000f to 0x68030000, one per property.
    /// xnErrorsClass does not list this interface among the ones it implements.
    /// </summary>
    [ComImport, Guid("BC623D0E-C08D-41B2-9067-8463919AA62B"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface xnErrors___v0
    {
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WhoCreatedMe();
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        eErrorsManagement Monitoring([In, MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In, MarshalAs(UnmanagedType.IDispatch)] object objApp, [In, MarshalAs(UnmanagedType.BStr)] string sModuleName, [In, MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearError();
        /// <summary>
        /// Every getter and setter carries its property's DispId, and string properties marshal as
        /// BStr in both directions.
        /// </summary>
        [DispId(0x6803000f)]
        string StepName { [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000e)]
        bool ShowDetails { [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x6803000d)]
        string LogFile { [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000c)]
        string ExternalTag { [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000b)]
        string CustomText { [DispId(0x6803000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The property is typed as eErrorsManagement, but a C# cast can still set an integer
        /// outside 0 to 3, and that integer is passed through unchanged.
        /// </summary>
        [DispId(0x6803000a)]
        eErrorsManagement Action { [DispId(0x6803000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x6803000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68030009)]
        int ErrsCount { [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68030008)]
        int MaxLogLength { [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68030007)]
        string ErrDescription { [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030006)]
        string ErrHelpFile { [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030005)]
        string ErrSource { [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030004)]
        int ErrHelpContext { [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68030003)]
        int ErrLastDllError { [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68030002)]
        int ErrNumber { [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68030001)]
        int ErrLine { [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68030000)]
        bool NeverAsk { [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Finalize();
    }

    /// <summary>
    /// This is a dual interface, so callers may bind through the vtable as well as by DispId.
    /// Member order must therefore stay as declared to match the COM vtable, in addition to the
    /// DispIds.
    /// </summary>
    [ComImport, Guid("E9195A87-ADF1-43B4-A371-4A9E679F2D1A"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnErrors
    {
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WhoCreatedMe();
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        eErrorsManagement Monitoring([In, MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In, MarshalAs(UnmanagedType.IDispatch)] object objApp, [In, MarshalAs(UnmanagedType.BStr)] string sModuleName, [In, MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearError();
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Finalize();
    }

    /// <summary>
    /// This interface shares the GUID of _xnErrors, so it is the same COM interface. The CoClass
    /// attribute lets C# code write new xnErrors(), which creates an xnErrorsClass. Inheriting
    /// __xnErrors_Event puts the OnError accessors on the interface.
    /// </summary>
    [ComImport, CoClass(typeof(xnErrorsClass)), Guid("E9195A87-ADF1-43B4-A371-4A9E679F2D1A")]
    public interface xnErrors : _xnErrors, __xnErrors_Event
    {
    }

    /// <summary>
    /// This is the handler type for OnError. Its parameters match __xnErrors.OnError one for one.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnErrors_OnErrorEventHandler([In] int ErrNumber, [In, MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In, MarshalAs(UnmanagedType.BStr)] string ErrSource, [In, MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In] int ErrHelpContext, [In] int LastDllError);

    /// <summary>
    /// ComEventInterface tells the runtime to carry out add_OnError and remove_OnError with a
    /// __xnErrors_EventProvider built around the COM object.
    /// </summary>
    [ComEventInterface(typeof(__xnErrors), typeof(__xnErrors_EventProvider)), ComVisible(false)]
    public interface __xnErrors_Event
    {
        void add_OnError(__xnErrors_OnErrorEventHandler handler);
        void remove_OnError(__xnErrors_OnErrorEventHandler handler);
    }


    /// <summary>
    /// One sink exists for each added handler. It implements __xnErrors so the connection point can
    /// call it, and it keeps the cookie returned by Advise so it can be unadvised later.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnErrors_SinkHelper : __xnErrors
    {
        public int m_dwCookie;
        public __xnErrors_OnErrorEventHandler m_OnErrorDelegate;
        /// <summary>
        /// The null check covers a sink whose delegate is not yet set. add_OnError assigns the
        /// delegate only after Advise returns, so an event raised in that gap reaches no handler.
        /// </summary>
        public void OnError(int ErrNumber, string ErrDescription, string ErrSource, string ErrHelpFile, int ErrHelpContext, int LastDllError)
        {
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(ErrNumber, ErrDescription, ErrSource, ErrHelpFile, ErrHelpContext, LastDllError);
            }
        }

        /// <summary>
        /// A cookie of 0 and a null delegate mean the sink is not yet advised and has no handler;
        /// add_OnError fills both in.
        /// </summary>
        internal __xnErrors_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
        }
    }

    internal sealed partial class __xnErrors_EventProvider : __xnErrors_Event, IDisposable
    {
        /// <summary>
        /// This field holds the COM object, cast in the constructor. On a COM wrapper, that cast
        /// throws InvalidCastException if the object does not support IConnectionPointContainer.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// The list of advised sinks. It is null until Init runs and null again after the last sink
        /// is removed or Finalize runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value here is the signal that Init has not run or that the provider has been torn
        /// down.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point by the GUID of __xnErrors and starts an empty sink list.
        /// If FindConnectionPoint throws, m_ConnectionPoint stays null, so the next add_OnError
        /// tries Init again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            Guid riid = typeof(__xnErrors).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises a new sink, so adding the same handler twice creates two sinks and the
        /// handler runs twice per event. lock(this) serialises this method with remove_OnError and
        /// Finalize.
        /// </summary>
        public void add_OnError(__xnErrors_OnErrorEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnErrors_SinkHelper sink = new __xnErrors_SinkHelper();
                int cookie = 0;
                // Advise gives the sink to the COM object and returns the cookie that Unadvise
                // needs. If Advise throws, the sink is never added to the list.
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public __xnErrors_EventProvider(object RCWObj)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObj;
        }

        /// <summary>
        /// Removes only the first sink whose delegate equals handler; delegate equality compares
        /// target and method. A handler that is not found, or a call made before any add, changes
        /// nothing.
        /// </summary>
        public void remove_OnError(__xnErrors_OnErrorEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnErrors_SinkHelper sink = (__xnErrors_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sink.m_OnErrorDelegate != null) && sink.m_OnErrorDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The sink is taken out of the list before Unadvise, so the list no
                            // longer holds it even if Unadvise throws.
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // count was taken before the removal, so a value of 1 means the list
                            // is now empty. The connection point is then released and both fields
                            // are nulled, which makes the next add_OnError run Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The break is required: RemoveAt has shifted the list and count is
                            // now stale, so continuing the loop could skip an entry or index past
                            // the end.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same teardown as Finalize and then calls GC.SuppressFinalize. A second call
        /// finds m_ConnectionPoint null and does nothing.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class __xnErrors_EventProvider
    {
        /// <summary>
        /// Unadvises every remaining sink by its cookie before releasing the connection point, so
        /// the COM object stops calling them. Afterwards a new add_OnError starts over through
        /// Init.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                // With no connection point there is nothing advised and nothing to release.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__xnErrors_SinkHelper sink in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    // ReleaseComObject decrements the runtime wrapper's reference count on the
                    // connection point, and nulling the field stops any further use of it.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
