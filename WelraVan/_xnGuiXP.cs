/*
 * Declares a COM dual interface that managed code uses to call an unmanaged GUI helper object. The
 * runtime marshals each call: strings become BSTRs, forms and controls travel as IDispatch
 * pointers, and window and device-context handles pass as 32-bit ints. The interface keeps no
 * state of its own.
 */
namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The flags mark the interface as hidden, dual, nonextensible and dispatchable. Members are
    /// bound by vtable position, so their order must match the type library and must not be
    /// rearranged.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("924F0DA0-05E9-4E74-9D93-7DDE4A188EDB")]
    public interface _xnGuiXP
    {
        /// <summary>
        /// The marshaller turns the returned BSTR into a managed string and frees the native
        /// buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        /// <summary>
        /// With no MarshalAs attribute, the bool result uses the COM default of VARIANT_BOOL, and
        /// any nonzero value reads as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        bool xnXPInterfaceActive();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        bool xnInitCommonControls();
        /// <summary>
        /// Default parameter values are compiled into callers, so leaving out bVertical passes
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        void xnDrawGradient([In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] int lEndColour, [In] int lStartColour, [In] bool bVertical = false);
        /// <summary>
        /// Because the object is passed by ref, the native side may return a different object, and
        /// that reference replaces the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        void xnMakeTransparentControl([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object fControls);
        /// <summary>
        /// Leaving out the optional arguments passes -1 and false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        void xnPreparaTabs([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In] int lBckColor = -1, [In] bool bResize = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        void xnPreparaTabsDeprecated([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In] int lBckColor = -1, [In] bool bResize = false);
        /// <summary>
        /// The theme name is passed in only and is not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        void xnApplyXpTheme([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object obj, [In, MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        int xnGetFontsDPI();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        double xnGetAspectRatio();
        /// <summary>
        /// The enum travels as its underlying int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);
        /// <summary>
        /// The caller's dLeft and dTop are sent in and then overwritten with the values the native
        /// side writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        void xnGetAbsolutePosition([In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [In, Out] ref double dLeft, [In, Out] ref double dTop);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        void xnLockWindow([In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        void xnUnlockWindow();
    }

    /// <summary>
    /// The enum has no named members, so callers pass values by casting an int.
    /// </summary>
    public enum xn_eSystemMetrics
    {
    }
}
