namespace WelraVan
{
    using System;
    
    
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("AD98E4FA-ED6F-4798-A8E7-C9E4B91D0E9F")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnTimer
    {
        
        /// <summary>
        /// The dispatch id is what the source invokes. Renaming the method is harmless, but
        /// changing the number breaks delivery.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTimer();
    }
    
    /// <summary>
    /// ComVisible false keeps the handler delegates out of the COM type library. Only .NET code
    /// subscribes through them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnTimer_OnTimerEventHandler();
    
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface __xnTimer_Event
    {
        
        void add_OnTimer(__xnTimer_OnTimerEventHandler eh);
        
        void remove_OnTimer(__xnTimer_OnTimerEventHandler eh);
    }
    
    [global::System.Runtime.InteropServices.GuidAttribute("F7536927-0146-4B08-827E-F9858C86942D")]
    public enum EShowHelpCommands
    {
        
        HELP_COMMAND = 258,
        
        /// <summary>
        /// Equal to HELP_INDEX (3), so the two cannot be told apart once converted to a number.
        /// </summary>
        HELP_CONTENTS = 3,
        
        HELP_CONTEXT = 1,
        
        HELP_CONTEXTPOPUP = 8,
        
        HELP_FORCEFILE = 9,
        
        HELP_HELPONHELP = 4,
        
        HELP_INDEX = 3,
        
        HELP_KEY = 257,
        
        HELP_MULTIKEY = 513,
        
        HELP_PARTIALKEY = 261,
        
        HELP_QUIT = 2,
        
        /// <summary>
        /// Equal to HELP_SETINDEX (5).
        /// </summary>
        HELP_SETCONTENTS = 5,
        
        HELP_SETINDEX = 5,
        
        HELP_SETWINPOS = 515,
        
        HELP_FINDER = 11,
    }
    
    [global::System.Runtime.InteropServices.GuidAttribute("50D5E356-8FFB-4428-9865-883BF591F234")]
    public enum EShowHelpWindowPos
    {
        
        SW_HIDE = 0,
        
        SW_MAXIMIZE = 3,
        
        SW_MINIMIZE = 6,
        
        SW_SHOW = 5,
        
        SW_SHOWMAXIMIZED = 3,
        
        SW_SHOWMINIMIZED = 2,
        
        SW_SHOWMINNOACTIVE = 7,
        
        SW_SHOWNA = 8,
        
        SW_SHOWNOACTIVATE = 4,
        
        SW_SHOWNORMAL = 1,
    }
    
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("131C51A3-F22C-45AE-ABA1-729D5AE76660")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnDialogs
    {
        
        /// <summary>
        /// wParam and lParam are in/out so a handler can change the values the component sees after
        /// the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WMCommand([System.Runtime.InteropServices.In()] int hDlg, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int wParam, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int lParam);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitDialog([System.Runtime.InteropServices.In()] int hDlg);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FileChange([System.Runtime.InteropServices.In()] int hDlg);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FolderChange([System.Runtime.InteropServices.In()] int hDlg);
        
        /// <summary>
        /// bCancel is in/out: the handler's value goes back to the component that raised the event.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DialogOK([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool bCancel);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TypeChange([System.Runtime.InteropServices.In()] int hDlg);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DialogClose();
    }
    
    /// <summary>
    /// This signature must match __xnDialogs.WMCommand, including both ref parameters, or the sink
    /// cannot forward the call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([System.Runtime.InteropServices.In()] int hDlg, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int wParam, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int lParam);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([System.Runtime.InteropServices.In()] int hDlg);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([System.Runtime.InteropServices.In()] int hDlg);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([System.Runtime.InteropServices.In()] int hDlg);
    
    /// <summary>
    /// The by-ref flag lets a handler hand a value back to the component raising the event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool bCancel);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([System.Runtime.InteropServices.In()] int hDlg);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();
    
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface __xnDialogs_Event
    {
        
        void add_WMCommand(__xnDialogs_WMCommandEventHandler eh);
        
        void remove_WMCommand(__xnDialogs_WMCommandEventHandler eh);
        
        void add_InitDialog(__xnDialogs_InitDialogEventHandler eh);
        
        void remove_InitDialog(__xnDialogs_InitDialogEventHandler eh);
        
        void add_FileChange(__xnDialogs_FileChangeEventHandler eh);
        
        void remove_FileChange(__xnDialogs_FileChangeEventHandler eh);
        
        void add_FolderChange(__xnDialogs_FolderChangeEventHandler eh);
        
        void remove_FolderChange(__xnDialogs_FolderChangeEventHandler eh);
        
        void add_DialogOK(__xnDialogs_DialogOKEventHandler eh);
        
        void remove_DialogOK(__xnDialogs_DialogOKEventHandler eh);
        
        void add_TypeChange(__xnDialogs_TypeChangeEventHandler eh);
        
        void remove_TypeChange(__xnDialogs_TypeChangeEventHandler eh);
        
        void add_DialogClose(__xnDialogs_DialogCloseEventHandler eh);
        
        void remove_DialogClose(__xnDialogs_DialogCloseEventHandler eh);
    }
    
    [global::System.Runtime.InteropServices.GuidAttribute("E4D8F9E2-FC40-43F1-AC28-C4F389AF8D9D")]
    public enum EncDecFormat
    {
        
        edfBase64 = 0,
        
        edfHex = 1,
        
        edfHexAscii = 2,
        
        edfHexAddr = 3,
        
        edfHexAsciiAddr = 4,
        
        edfHexRaw = 5,
    }
    
    [global::System.Runtime.InteropServices.GuidAttribute("02C1C87C-F2D9-4705-A15C-7091F508F73E")]
    public enum EncodeFolding
    {
        
        efCrLf = 0,
        
        efLf = 1,
        
        efNoFolding = 2,
    }
    
    
    /// <summary>
    /// ClassInterfaceType.None exposes only the __xnDialogs members to COM. The source calls them
    /// through their DispIds, not through a generated class interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        
        /// <summary>
        /// A helper created by an add method sets only one of these delegates. Calls for the other
        /// six events reach this sink and do nothing.
        /// </summary>
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        
        /// <summary>
        /// The cookie returned by Advise. It is needed for Unadvise, and a wrong value leaves this
        /// sink connected.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// wParam and lParam are passed by reference, so values a handler writes are returned to
        /// the calling component.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            if ((this.m_WMCommandDelegate != null))
            {
                this.m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
            return;
        }
        
        public void InitDialog(int hDlg)
        {
            if ((this.m_InitDialogDelegate != null))
            {
                this.m_InitDialogDelegate(hDlg);
            }
            return;
        }
        
        public void FileChange(int hDlg)
        {
            if ((this.m_FileChangeDelegate != null))
            {
                this.m_FileChangeDelegate(hDlg);
            }
            return;
        }
        
        public void FolderChange(int hDlg)
        {
            if ((this.m_FolderChangeDelegate != null))
            {
                this.m_FolderChangeDelegate(hDlg);
            }
            return;
        }
        
        /// <summary>
        /// Whatever the handler leaves in the flag is returned to the caller. With no handler, the
        /// flag is returned unchanged.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            if ((this.m_DialogOKDelegate != null))
            {
                this.m_DialogOKDelegate(ref bCancel);
            }
            return;
        }
        
        public void TypeChange(int hDlg)
        {
            if ((this.m_TypeChangeDelegate != null))
            {
                this.m_TypeChangeDelegate(hDlg);
            }
            return;
        }
        
        public void DialogClose()
        {
            if ((this.m_DialogCloseDelegate != null))
            {
                this.m_DialogCloseDelegate();
            }
            return;
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly creates sinks. It starts with
        /// no delegates and a zero cookie until Advise fills it in.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_WMCommandDelegate = null;
            m_InitDialogDelegate = null;
            m_FileChangeDelegate = null;
            m_FolderChangeDelegate = null;
            m_DialogOKDelegate = null;
            m_TypeChangeDelegate = null;
            m_DialogCloseDelegate = null;
        }
    }
    
    /// <summary>
    /// Timer sink. COM sees only __xnTimer, and a tick is forwarded only when a delegate has been
    /// set.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        
        public int m_dwCookie;
        
        public void OnTimer()
        {
            if ((this.m_OnTimerDelegate != null))
            {
                this.m_OnTimerDelegate();
            }
            return;
        }
        
        /// <summary>
        /// Created with a zero cookie and no delegate. The add method fills in both after Advise.
        /// </summary>
        internal __xnTimer_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_OnTimerDelegate = null;
        }
    }
    
    /// <summary>
    /// Event provider for __xnDialogs. Every handler is a separate sink advised on one shared
    /// connection point, which is acquired on the first add and released when the last handler is
    /// removed.
    /// </summary>
    internal sealed class __xnDialogs_EventProvider : __xnDialogs_Event, System.IDisposable
    {
        
        // Dispose method
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint point = null;
            // The id of the outgoing interface whose connection point is looked up, read from its
            // Guid attribute.
            System.Guid riid = typeof(__xnDialogs).GUID;
            // If the container has no connection point for this id, the call throws a
            // COMException. Then m_ConnectionPoint stays null and the helper list is never
            // created.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            m_ConnectionPoint = point;
            // The helper list is created only here. Every add therefore runs Init whenever the
            // connection point is null, including after the last handler was removed and both
            // fields were reset.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // Add / Remove WMCommand
        public void add_WMCommand(__xnDialogs_WMCommandEventHandler eh)
        {
            // The lock is taken on this provider instance, so adds and removes for all seven
            // events are serialized against each other.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnDialogs_SinkHelper helper1 = new __xnDialogs_SinkHelper();
                int cookie = 0;
                // Each added handler gets its own sink object and its own Advise cookie, even when
                // the same delegate is added twice. If Advise throws, nothing is added to the
                // list, and the finally block still releases the lock.
                m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                // The delegate is assigned only after Advise returns. An event raised by the
                // source in between finds a null delegate and is dropped by the sink.
                helper1.m_WMCommandDelegate = eh;
                m_aEventSinkHelpers.Add(helper1);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A remove before any add, or after the last remove, finds a null list and returns
                // without effect. A handler that is not found is also ignored.
                if ((m_aEventSinkHelpers != null))
                {
                    // count is taken before RemoveAt. The check below uses it to tell whether
                    // the removed helper was the only one left.
                    int count = m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i++)
                    {
                        __xnDialogs_SinkHelper helper1 = ((__xnDialogs_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method and instance still matches. Only the first match is
                        // removed per call. A handler added twice needs two removes.
                        if (((helper1.m_WMCommandDelegate != null) 
                                    && helper1.m_WMCommandDelegate.Equals(eh)))
                        {
                            // RemoveAt happens before Unadvise. If Unadvise throws, the helper is
                            // already gone from the list and its cookie is lost, though the source
                            // may still hold the sink.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            // With more than one helper left, the connection point must stay alive
                            // for the others.
                            if ((count > 1))
                            {
                                break;
                            }
                            // this was the last helper -- release the connection point
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Nulling both fields makes the next add call Init again and find a
                            // fresh connection point.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Add / Remove InitDialog
        public void add_InitDialog(__xnDialogs_InitDialogEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnDialogs_SinkHelper helper1 = new __xnDialogs_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                helper1.m_InitDialogDelegate = eh;
                m_aEventSinkHelpers.Add(helper1);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i++)
                    {
                        __xnDialogs_SinkHelper helper1 = ((__xnDialogs_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper1.m_InitDialogDelegate != null) 
                                    && helper1.m_InitDialogDelegate.Equals(eh)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // this was the last helper -- release the connection point
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Add / Remove FileChange
        public void add_FileChange(__xnDialogs_FileChangeEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnDialogs_SinkHelper helper1 = new __xnDialogs_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                helper1.m_FileChangeDelegate = eh;
                m_aEventSinkHelpers.Add(helper1);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_FileChange(__xnDialogs_FileChangeEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i++)
                    {
                        __xnDialogs_SinkHelper helper1 = ((__xnDialogs_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper1.m_FileChangeDelegate != null) 
                                    && helper1.m_FileChangeDelegate.Equals(eh)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // this was the last helper -- release the connection point
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Add / Remove FolderChange
        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnDialogs_SinkHelper helper1 = new __xnDialogs_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                helper1.m_FolderChangeDelegate = eh;
                m_aEventSinkHelpers.Add(helper1);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i++)
                    {
                        __xnDialogs_SinkHelper helper1 = ((__xnDialogs_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper1.m_FolderChangeDelegate != null) 
                                    && helper1.m_FolderChangeDelegate.Equals(eh)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // this was the last helper -- release the connection point
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Add / Remove DialogOK
        public void add_DialogOK(__xnDialogs_DialogOKEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnDialogs_SinkHelper helper1 = new __xnDialogs_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                helper1.m_DialogOKDelegate = eh;
                m_aEventSinkHelpers.Add(helper1);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i++)
                    {
                        __xnDialogs_SinkHelper helper1 = ((__xnDialogs_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper1.m_DialogOKDelegate != null) 
                                    && helper1.m_DialogOKDelegate.Equals(eh)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // this was the last helper -- release the connection point
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Add / Remove TypeChange
        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnDialogs_SinkHelper helper1 = new __xnDialogs_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                helper1.m_TypeChangeDelegate = eh;
                m_aEventSinkHelpers.Add(helper1);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i++)
                    {
                        __xnDialogs_SinkHelper helper1 = ((__xnDialogs_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper1.m_TypeChangeDelegate != null) 
                                    && helper1.m_TypeChangeDelegate.Equals(eh)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // this was the last helper -- release the connection point
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Add / Remove DialogClose
        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnDialogs_SinkHelper helper1 = new __xnDialogs_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                helper1.m_DialogCloseDelegate = eh;
                m_aEventSinkHelpers.Add(helper1);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i++)
                    {
                        __xnDialogs_SinkHelper helper1 = ((__xnDialogs_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper1.m_DialogCloseDelegate != null) 
                                    && helper1.m_DialogCloseDelegate.Equals(eh)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // this was the last helper -- release the connection point
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Constructor
        public __xnDialogs_EventProvider(object objbase)
        {
            // The cast throws InvalidCastException if the source object does not expose
            // IConnectionPointContainer. The connection point itself is looked up lazily on the
            // first add.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objbase));
        }
    }
    
    /// <summary>
    /// Event provider for __xnTimer. It has the same life cycle as the dialogs provider: one sink
    /// per handler, and one connection point shared while at least one handler is registered.
    /// </summary>
    internal sealed class __xnTimer_EventProvider : __xnTimer_Event, System.IDisposable
    {
        
        // Dispose method
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint point = null;
            // The id of the outgoing timer interface. Any change makes FindConnectionPoint look up
            // a different connection point.
            System.Guid riid = typeof(__xnTimer).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            m_ConnectionPoint = point;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // Add / Remove OnTimer
        public void add_OnTimer(__xnTimer_OnTimerEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnTimer_SinkHelper helper1 = new __xnTimer_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                // The delegate is set after Advise, so a tick that arrives before this line is
                // ignored by the sink's null check.
                helper1.m_OnTimerDelegate = eh;
                m_aEventSinkHelpers.Add(helper1);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_OnTimer(__xnTimer_OnTimerEventHandler eh)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i++)
                    {
                        __xnTimer_SinkHelper helper1 = ((__xnTimer_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper1.m_OnTimerDelegate != null) 
                                    && helper1.m_OnTimerDelegate.Equals(eh)))
                        {
                            // count still holds the number from before this removal. When it is 1,
                            // the code below releases the connection point.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if ((count > 1))
                            {
                                break;
                            }
                            // this was the last helper -- release the connection point
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Constructor
        public __xnTimer_EventProvider(object objbase)
        {
            // The cast fails immediately if the object is not a connection point container, long
            // before any handler is added.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objbase));
        }
    }
}
