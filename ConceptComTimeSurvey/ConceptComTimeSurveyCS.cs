/*
 * Declares the COM interop surface of a time-survey component: dispatch and dual interfaces, a
 * source interface for the ChangeRilRight event, and a managed provider that connects .NET
 * delegates to that source through a COM connection point. The first added handler looks up the
 * connection point for __cptTimeSurveyQty on the host object. Each added handler then gets its own
 * sink helper, which is advised and has its cookie recorded. Removing a handler unadvises its
 * helper, and when the last helper goes the connection point is released. The add path, the remove
 * path and the Finalize cleanup (also run by Dispose) all lock on the provider instance, so the
 * shared connection point and helper list change together.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using ConceptComTimeSurvey;
using ZenrorioComDatabase;

namespace ConceptComTimeSurvey
{
	/// <summary>
	/// Handler type with no arguments and no result; one is stored per sink helper and run when the
	/// COM source calls ChangeRilRight.
	/// </summary>
	[ComVisible(false)]
	public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();

	/// <summary>
	/// ComEventInterface ties this add/remove pair to the source interface __cptTimeSurveyQty and
	/// to the provider class that implements the subscription.
	/// </summary>
	[ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider))]
	[ComVisible(false)]
	public interface __cptTimeSurveyQty_Event
	{
		void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler);

		void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler);
	}

	internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, IDisposable
	{
		/// <summary>
		/// Set from the host in the constructor and used only by Init to find the connection point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// One sink helper per add call, each with its own cookie; it is null before the first add
		/// and after the last removal or cleanup, always together with m_ConnectionPoint.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means no connection point is held, which add uses as its signal to call Init and
		/// which Finalize and remove treat as nothing to release.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called from add only while m_ConnectionPoint is null, so it runs again after every full
		/// release.
		/// </summary>
		private void Init()
		{
			IConnectionPoint point = null;
			// The identifier of the source interface __cptTimeSurveyQty, read from its Guid
			// attribute, so FindConnectionPoint looks for that interface.
			Guid guid = typeof(__cptTimeSurveyQty).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
			m_ConnectionPoint = point;
			// A fresh empty list; since both fields are always cleared together, no live helpers
			// are lost here.
			m_aEventSinkHelpers = new ArrayList();
		}
		public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler)
		{
			// Same monitor as remove and Finalize, so Init and list updates cannot interleave with
			// a release.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// A separate helper per call, so adding the same delegate twice advises twice and
				// needs two removals.
				__cptTimeSurveyQty_SinkHelper helper = new __cptTimeSurveyQty_SinkHelper();
				int cookie;
				// The delegate is stored only after Advise returns, so a call arriving in between
				// hits the helper's null check and is ignored. If Advise throws, the helper is
				// never recorded.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ChangeRilRightDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// A null list means nothing was added or everything was already released.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				// Count is taken before the loop; the loop breaks right after RemoveAt, so the
				// stale value never indexes past the end.
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					__cptTimeSurveyQty_SinkHelper helper = (__cptTimeSurveyQty_SinkHelper)m_aEventSinkHelpers[i];
					// Delegate equality compares target and method, so a newly built delegate for
					// the same method and object matches. Only the first match is removed.
					if (helper.m_ChangeRilRightDelegate != null && helper.m_ChangeRilRightDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						// count is the size before removal. For example, with one helper count is
						// 1, the list is now empty, the point is released and both fields are
						// nulled, so the next add calls Init again.
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Only casts the host; the connection point is not looked up until the first add.
		/// </summary>
		public __cptTimeSurveyQty_EventProvider(object host)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)host;
		}
		/// <summary>
		/// Runs the same unadvise-and-release cleanup as Finalize, then suppresses finalization for
		/// this instance.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
	internal sealed partial class __cptTimeSurveyQty_EventProvider
	{
		/// <summary>
		/// Unadvises every recorded helper, releases the connection point and nulls both fields
		/// under the shared lock.
		/// </summary>
		private void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				// With no connection point there is nothing advised and nothing to release.
				if (m_ConnectionPoint == null)
				{
					return;
				}
				// Relies on the list being non-null whenever the connection point is, which Init
				// and both release paths keep.
				for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
				{
					m_ConnectionPoint.Unadvise(((__cptTimeSurveyQty_SinkHelper)m_aEventSinkHelpers[i]).m_dwCookie);
				}
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
	/// <summary>
	/// With no class interface, the helper exposes to COM only the source interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
	{
		/// <summary>
		/// Assigned by the provider after Advise succeeds, and compared with Equals when a handler
		/// is removed.
		/// </summary>
		public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;
		/// <summary>
		/// The cookie returned by Advise; the provider passes it back to Unadvise to disconnect
		/// this helper.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Entry point the COM source calls; it does nothing while no delegate is stored.
		/// </summary>
		public void ChangeRilRight()
		{
			if (m_ChangeRilRightDelegate != null)
			{
				m_ChangeRilRightDelegate();
			}
		}
		internal __cptTimeSurveyQty_SinkHelper()
		{
			m_dwCookie = 0;
			m_ChangeRilRightDelegate = null;
		}
	}
	/// <summary>
	/// Dispatch-only source interface whose GUID the provider hands to FindConnectionPoint; DispId
	/// 1 is the single event member.
	/// </summary>
	[Guid("51D84965-65E3-446D-9558-3D04730CBCE3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
	[ComImport]
	public interface __cptTimeSurveyQty
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void ChangeRilRight();
	}
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("6202E6DE-2516-43D4-95A7-98824CF647C4")]
	[ComImport]
	public interface _cptTimeSurveyQty
	{
		/// <summary>
		/// Method interface of the quantity object, distinct from its event source interface above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		void RestoreOriginal();
	}
	/// <summary>
	/// String arguments and results travel as BSTRs, ref parameters are in/out so the component may
	/// change the caller's value, and each call is routed by the listed DispId.
	/// </summary>
	[Guid("03D3A584-F5A1-4577-BF38-252AF163021C")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComConversionLoss]
	[ComImport]
	public interface _cptTimeSurvey
	{
		/// <summary>
		/// SpecialName with the get_ prefix makes this the getter of an indexed property taking an
		/// int index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_TimeError([In] int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		int NewSession([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][MarshalAs(UnmanagedType.BStr)] string sUser);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809351)]
		int NewSurvey([In] int lSessionId, [In][MarshalAs(UnmanagedType.BStr)] string sCause);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetParam([In] int lSurveyId, [In][MarshalAs(UnmanagedType.BStr)] string sCode);

		/// <summary>
		/// sUser is passed by reference and may come back changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809353)]
		int SetParam([In] int lSurveyId, [In][MarshalAs(UnmanagedType.BStr)] string sCode, [In][MarshalAs(UnmanagedType.BStr)] string sValue, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sUser, [Optional][In] bool bRefreshOnly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		bool CheckSurvey([In] int lSurveyId, [In] int lCheck = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		int WriteSurvey([In] int lSurveyId, [Optional][In][DefaultParameterValue(0)] int lCheck, [Optional][In][DateTimeConstant(599264352000000000L)] DateTime dtForcedDateTime, [In][MarshalAs(UnmanagedType.BStr)] string sForcedTerminalName = "");

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809357)]
		int AutomateSurvey([In] int lSurveyId, [Optional][In][DefaultParameterValue(false)] bool bForce, [Optional][In][Out][DefaultParameterValue(false)] ref bool bUser);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809358)]
		int DeautomateSurvey([In] int lSurveyId);

		/// <summary>
		/// lRilTempId is in/out, so the caller's variable may be updated.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		bool FinalizeSurvey([In] int lSurveyId, [In][Out] ref int lRilTempId, [In] bool bIstantBalance = false);

		/// <summary>
		/// Most arguments are optional; the unlabelled ones default to the type's default, and
		/// bTerminaForzatamente is in/out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional][In] int lNestingID, [Optional][In][DefaultParameterValue(false)] bool bUseBalanceServer, [Optional][In][DefaultParameterValue(true)] bool bUpdateLavorazioni, [Optional][In][DefaultParameterValue(true)] bool bUpdateComponent, [Optional][In][DefaultParameterValue(true)] bool bUpdatePrezzi, [Optional][In][DefaultParameterValue(true)] bool bUpdateCosti, [Optional][In][DefaultParameterValue(false)] bool bIgnoraLavEsterne, [Optional][In][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sListinoVen, [Optional][In][Out][DefaultParameterValue(false)] ref bool bTerminaForzatamente);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809361)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs CheckSeq_Presence([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional][In][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sEmployee, [Optional][In][DateTimeConstant(599264352000000000L)] DateTime dateStart, [Optional][In][DateTimeConstant(599264352000000000L)] DateTime dateEnd);

		/// <summary>
		/// The survey object is passed by reference and may be replaced; the rollback mode defaults
		/// to eRollBackOnError.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs WriteAndCheck_Time([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809364)]
		int WriteAndCheck_Operation([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809365)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs DeleteAndCheck_Time([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] int lSurveyId, [Optional][In] bool bUseBalanceServer, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809368)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs WriteAndCheck_Presence([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In][MarshalAs(UnmanagedType.BStr)] string sEmployee, [In][MarshalAs(UnmanagedType.BStr)] string sCause, [In] DateTime dateSurvey, [Optional][In][DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack, [Optional][In] int lID, [Optional][In] int lSeconds, [Optional][In][MarshalAs(UnmanagedType.BStr)] string sJustification, [Optional][In][DateTimeConstant(599264352000000000L)] DateTime dateCheckStart, [Optional][In][DateTimeConstant(599264352000000000L)] DateTime dateCheckEnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809369)]
		int DeleteAndCheck_Presence([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In][MarshalAs(UnmanagedType.BStr)] string sWhere, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809370)]
		void UpdateTimeSheet([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][MarshalAs(UnmanagedType.BStr)] string sEmployee, [Optional][In][DateTimeConstant(599264352000000000L)] DateTime dtStart, [Optional][In][DateTimeConstant(599264352000000000L)] DateTime dtEnd, [In] bool bRebuildAll = false);

		/// <summary>
		/// lNestingID and bNestingExist are in/out and may be filled in; the result is a string,
		/// not a flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809371)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional][In][DefaultParameterValue(false)] bool bCheckQuantity, [Optional][In][Out] ref int lNestingID, [Optional][In][Out] ref bool bNestingExist, [In] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809372)]
		bool ExportCamSheets([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][MarshalAs(UnmanagedType.BStr)] string sSheetCode = "");

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809386)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTable([In][MarshalAs(UnmanagedType.BStr)] string sTable, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional][In][Out][DefaultParameterValue(true)] ref bool bAddSpaces);
	}
	[Guid("8E5C5517-D696-4CA2-A66C-BE6EDE9FDF47")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _cptTimeSurveyDet
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		void ResetSurveyID();
	}
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("51498B51-75A2-49D0-B4C4-C01AA30B93C2")]
	[ComImport]
	public interface _cptTimeSurveyDets
	{
		/// <summary>
		/// Takes a connection object from ZenrorioComDatabase by reference together with the firm
		/// and production-sheet identifiers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809349)]
		bool Initialize([In][Out][MarshalAs(UnmanagedType.Interface)] ref xnConnection objConnection, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [Optional][In] int lSurveyId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		void RestoreOriginalQuantities([In] bool bRestoreChildren = true);
	}
	/// <summary>
	/// DispId -4 is the standard enumerator member; the custom marshaler turns the COM enumerator
	/// into an IEnumerator, so foreach works over the errors.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("C523E8D8-7FF9-490E-B011-64182920C13E")]
	public interface _cptTimeSurveyErrs : IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("1761726B-349D-439C-B612-0F73C5597370")]
	[ComImport]
	public interface _cptTimeSurveyObj
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027074)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_RuleKey([In] int lIndex);

		/// <summary>
		/// The getter and setter share one DispId because they form the get/put pair of one
		/// dispatch property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyDets get_Details();

		/// <summary>
		/// The new value is passed by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027072)]
		void set_Details([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		void ResetSurveyID();
	}
	/// <summary>
	/// Same GUID as _cptTimeSurveyErrs, so it is the same COM interface under the name used in
	/// signatures.
	/// </summary>
	[ComImport]
	[Guid("C523E8D8-7FF9-490E-B011-64182920C13E")]
	public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
	{
	}
	/// <summary>
	/// Shares the GUID of _cptTimeSurveyObj and adds no members.
	/// </summary>
	[ComImport]
	[Guid("1761726B-349D-439C-B612-0F73C5597370")]
	public interface cptTimeSurveyObj : _cptTimeSurveyObj
	{
	}
	/// <summary>
	/// Shares the GUID of _cptTimeSurveyDets and adds no members.
	/// </summary>
	[ComImport]
	[Guid("51498B51-75A2-49D0-B4C4-C01AA30B93C2")]
	public interface cptTimeSurveyDets : _cptTimeSurveyDets
	{
	}
	/// <summary>
	/// With no named members, any int value can still be held and passed;
	/// default(xn_eTimeSurveyProductionSheets) is 0.
	/// </summary>
	public enum xn_eTimeSurveyProductionSheets
	{
	}
	/// <summary>
	/// The only member is 0 and it is the default rollback mode in the write, check and delete
	/// methods.
	/// </summary>
	public enum xn_eWriteAndCheckRollBacks
	{
		eRollBackOnError
	}
	/// <summary>
	/// The only member is 0; IsProductionSheetSurveyable uses it as its default mode.
	/// </summary>
	public enum xn_eTimeSurveyModes
	{
		eSurveyModeProduction
	}
}
