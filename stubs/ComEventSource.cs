// Stand-in: a COM event source (IConnectionPointContainer with one connection point) built in
// unmanaged memory, and the runtime's event binding that .NET Framework on Windows does for a COM
// object's event interface. No COM server of the three type libraries exists here, and Mono lacks
// that binding; this plays both so that the event providers run for real. The source also answers
// QueryInterface for the host object's own interfaces given to it, so a cast to them holds; their
// methods are not served.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;

public sealed class ComEventSource
{
    private const int S_OK = 0;
    private const int E_NOINTERFACE = unchecked((int)0x80004002);
    private const int E_NOTIMPL = unchecked((int)0x80004001);
    private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

    private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
    private static readonly Guid IID_IConnectionPointContainer = typeof(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer).GUID;
    private static readonly Guid IID_IConnectionPoint = typeof(System.Runtime.InteropServices.ComTypes.IConnectionPoint).GUID;

    private delegate int QueryInterfaceFn(IntPtr self, ref Guid iid, out IntPtr ppv);
    private delegate int RefCountFn(IntPtr self);
    private delegate int NotImplFn(IntPtr self, IntPtr arg);
    private delegate int FindConnectionPointFn(IntPtr self, ref Guid iid, out IntPtr ppCP);
    private delegate int AdviseFn(IntPtr self, IntPtr sink, out int cookie);
    private delegate int UnadviseFn(IntPtr self, int cookie);

    // The delegates live as long as the process, since a wrapper may call them at any time.
    private static readonly List<Delegate> Functions = new List<Delegate>();
    private static readonly IntPtr ContainerVtbl = Vtable(
        new NotImplFn(NotImplemented), new FindConnectionPointFn(FindConnectionPoint));
    private static readonly IntPtr PointVtbl = Vtable(
        new NotImplFn(NotImplemented), new NotImplFn(NotImplemented),
        new AdviseFn(Advise), new UnadviseFn(Unadvise), new NotImplFn(NotImplemented));

    private readonly Type source;
    private readonly Type[] hostInterfaces;
    private readonly IntPtr container;
    private readonly IntPtr point;
    private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
    private int nextCookie;
    private int pointReferences;

    public ComEventSource(Type sourceInterface, params Type[] hostInterfaces)
    {
        source = sourceInterface;
        this.hostInterfaces = hostInterfaces;
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(this));
        container = Block(ContainerVtbl, handle);
        point = Block(PointVtbl, handle);
        Object = Marshal.GetObjectForIUnknown(container);
    }

    /// <summary>The source as the runtime sees a COM object.</summary>
    public object Object { get; }

    public int Sinks
    {
        get { lock (sinks) return sinks.Count; }
    }

    public int References => Volatile.Read(ref pointReferences);

    /// <summary>Calls the source interface's method with this DispId on every advised sink.</summary>
    public void Raise(int dispId, object[] args)
    {
        MethodInfo method = source.GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>()?.Value == dispId);
        object[] advised;
        lock (sinks) advised = sinks.Values.ToArray();
        foreach (object sink in advised)
        {
            method.Invoke(sink, args);
        }
    }

    /// <summary>Creates the event provider registered on T, as the CLR does for a COM object.</summary>
    public static T Bind<T>(object comObject)
    {
        ComEventInterfaceAttribute registration = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
        try
        {
            return (T)Activator.CreateInstance(registration.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { comObject }, null);
        }
        catch (TargetInvocationException e)
        {
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
        }
    }

    private static IntPtr Vtable(params Delegate[] own)
    {
        Delegate[] slots = new Delegate[] { new QueryInterfaceFn(QueryInterface), new RefCountFn(AddRef), new RefCountFn(Release) }
            .Concat(own).ToArray();
        Functions.AddRange(slots);
        IntPtr vtbl = Marshal.AllocHGlobal(IntPtr.Size * slots.Length);
        for (int i = 0; i < slots.Length; i++)
        {
            Marshal.WriteIntPtr(vtbl, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(slots[i]));
        }
        return vtbl;
    }

    private static IntPtr Block(IntPtr vtbl, IntPtr handle)
    {
        IntPtr block = Marshal.AllocHGlobal(IntPtr.Size * 2);
        Marshal.WriteIntPtr(block, vtbl);
        Marshal.WriteIntPtr(block, IntPtr.Size, handle);
        return block;
    }

    private static ComEventSource Of(IntPtr self)
    {
        return (ComEventSource)GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target;
    }

    private static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
    {
        ComEventSource source = Of(self);
        bool own = self == source.point ? iid == IID_IConnectionPoint
            : iid == IID_IConnectionPointContainer || source.hostInterfaces.Select(t => t.GUID).Contains(iid);
        if (iid != IID_IUnknown && !own)
        {
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }
        AddRef(self);
        ppv = self;
        return S_OK;
    }

    // Only the connection point's references are counted; the container lives as long as the process.
    private static int AddRef(IntPtr self)
    {
        ComEventSource source = Of(self);
        return self == source.point ? Interlocked.Increment(ref source.pointReferences) : 1;
    }

    private static int Release(IntPtr self)
    {
        ComEventSource source = Of(self);
        return self == source.point ? Interlocked.Decrement(ref source.pointReferences) : 1;
    }

    private static int NotImplemented(IntPtr self, IntPtr arg)
    {
        return E_NOTIMPL;
    }

    private static int FindConnectionPoint(IntPtr self, ref Guid iid, out IntPtr ppCP)
    {
        ComEventSource source = Of(self);
        if (iid != source.source.GUID)
        {
            ppCP = IntPtr.Zero;
            return CONNECT_E_NOCONNECTION;
        }
        AddRef(source.point);
        ppCP = source.point;
        return S_OK;
    }

    private static int Advise(IntPtr self, IntPtr sink, out int cookie)
    {
        ComEventSource source = Of(self);
        lock (source.sinks)
        {
            cookie = ++source.nextCookie;
            source.sinks.Add(cookie, Marshal.GetObjectForIUnknown(sink));
        }
        return S_OK;
    }

    private static int Unadvise(IntPtr self, int cookie)
    {
        ComEventSource source = Of(self);
        lock (source.sinks)
        {
            return source.sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }
    }
}
