/*
 * Declares the COM interfaces through which managed code calls the time-survey component. No
 * member has a managed body: the runtime carries each call to the COM object. _cptTimeSurvey holds
 * the main operations. These take int session, survey and production-sheet ids and return error
 * collections, strings, bools or status ints. The smaller interfaces cover details, errors, survey
 * objects and quantities. Many parameters are optional, and several are passed by reference so the
 * component can write values back into the caller's variables.
 */
using ZenrorioComDatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Member order and DispIds describe the component's interface layout, so reordering,
    /// renumbering or inserting members would misdirect calls to the COM object.
    /// </summary>
    [ComImport]
    [ComConversionLoss]
    [TypeLibType((short)0x10d0)]
    [Guid("16B626D4-34F9-4029-AEDE-AEDEAD5EF542")]
    public interface _cptTimeSurvey
    {
        /// <summary>
        /// get_ with SpecialName makes this the getter of an indexed property, TimeError, where
        /// lIndex selects one string. The BSTR result arrives as a managed string.
        /// </summary>
        [DispId(0x68030000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        string get_TimeError([In] int lIndex);

        [DispId(0x60030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int NewSession([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][MarshalAs(UnmanagedType.BStr)] string sUser);

        /// <summary>
        /// lSessionId is a plain int, so nothing in the signature ties it to the value NewSession
        /// returns; the caller must pass a matching id.
        /// </summary>
        [DispId(0x60030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int NewSurvey([In] int lSessionId, [In][MarshalAs(UnmanagedType.BStr)] string sCause);

        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetParam([In] int lSurveyId, [In][MarshalAs(UnmanagedType.BStr)] string sCode);

        /// <summary>
        /// sUser is in/out, so the component may overwrite it, and the new string replaces the
        /// caller's variable after the call. bRefreshOnly may be omitted.
        /// </summary>
        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int SetParam([In] int lSurveyId, [In][MarshalAs(UnmanagedType.BStr)] string sCode, [In][MarshalAs(UnmanagedType.BStr)] string sValue, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sUser, [In][Optional] bool bRefreshOnly);
        /// <summary>
        /// lCheck is 0 when omitted, and the bool result carries no error detail.
        /// </summary>
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool CheckSurvey([In] int lSurveyId, [In] int lCheck = 0);

        /// <summary>
        /// Every optional date in this interface uses the same DateTimeConstant tick value,
        /// 599264352000000000. An omitted date therefore arrives as that fixed DateTime, not as
        /// DateTime.MinValue. sForcedTerminalName defaults to an empty string.
        /// </summary>
        [DispId(0x6003000A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int WriteSurvey([In] int lSurveyId, [In][Optional][DefaultParameterValue(0)] int lCheck, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtForcedDateTime, [In][MarshalAs(UnmanagedType.BStr)] string sForcedTerminalName = "");
        /// <summary>
        /// bUser is an optional in/out bool that defaults to false. The component can change it, so
        /// pass a variable if the returned value matters.
        /// </summary>
        [DispId(0x6003000C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int AutomateSurvey([In] int lSurveyId, [In][Optional][DefaultParameterValue(false)] bool bForce, [In][Out][Optional][DefaultParameterValue(false)] ref bool bUser);
        [DispId(0x6003000D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int DeautomateSurvey([In] int lSurveyId);

        /// <summary>
        /// lRilTempId is passed in and comes back by reference. bIstantBalance defaults to false.
        /// </summary>
        [DispId(0x6003000E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool FinalizeSurvey([In] int lSurveyId, [In][Out] ref int lRilTempId, [In] bool bIstantBalance = false);

        /// <summary>
        /// Only the first three arguments are required. lNestingID may be omitted,
        /// bUseBalanceServer and bIgnoraLavEsterne default to false, the four bUpdate flags default
        /// to true and sListinoVen defaults to an empty string.
        /// </summary>
        [DispId(0x6003000F)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][Optional] int lNestingID, [In] bool bUseBalanceServer = false, [In] bool bUpdateLavorazioni = true, [In] bool bUpdateComponent = true, [In] bool bUpdatePrezzi = true, [In] bool bUpdateCosti = true, [In] bool bIgnoraLavEsterne = false, [In][MarshalAs(UnmanagedType.BStr)] string sListinoVen = "");
        /// <summary>
        /// sEmployee defaults to an empty string and both dates default to the shared tick
        /// constant, so a call that passes only sFirm is valid.
        /// </summary>
        [DispId(0x60030010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sEmployee, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateStart, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateEnd);

        /// <summary>
        /// objSurveyObject is an in/out interface reference, so after the call the caller's
        /// variable may point to a different object. iRollBack defaults to eRollBackOnError.
        /// </summary>
        [DispId(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        /// <summary>
        /// Takes the same arguments as WriteAndCheck_Time but returns an int instead of an error
        /// collection.
        /// </summary>
        [DispId(0x60030013)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int WriteAndCheck_Operation([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        /// <summary>
        /// objRecords is marshaled as IDispatch in both directions, so any late-bound object can be
        /// passed and may come back replaced. bUseBalanceServer may be omitted, and iRollBack
        /// defaults to eRollBackOnError.
        /// </summary>
        [DispId(0x60030014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] int lSurveyId, [In][Optional] bool bUseBalanceServer, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        /// <summary>
        /// Only objRecords, sEmployee, sCause and dateSurvey are required. iRollBack defaults to
        /// eRollBackOnError, both check dates default to the shared tick constant, and lID,
        /// lSeconds and sJustification may be omitted.
        /// </summary>
        [DispId(0x60030017)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In][MarshalAs(UnmanagedType.BStr)] string sEmployee, [In][MarshalAs(UnmanagedType.BStr)] string sCause, [In] DateTime dateSurvey, [In][Optional][DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack, [In][Optional] int lID, [In][Optional] int lSeconds, [In][Optional][MarshalAs(UnmanagedType.BStr)] string sJustification, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateCheckStart, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateCheckEnd);

        /// <summary>
        /// Unlike DeleteAndCheck_Time, this returns an int rather than an error collection. sWhere
        /// is passed through as a BSTR.
        /// </summary>
        [DispId(0x60030018)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int DeleteAndCheck_Presence([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In][MarshalAs(UnmanagedType.BStr)] string sWhere, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        /// <summary>
        /// Without PreserveSig, a failing HRESULT surfaces as an exception, which is the only
        /// failure signal for this void method. bRebuildAll defaults to false.
        /// </summary>
        [DispId(0x60030019)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateTimeSheet([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][MarshalAs(UnmanagedType.BStr)] string sEmployee, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtStart, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtEnd, [In] bool bRebuildAll = false);
        /// <summary>
        /// lNestingID and bNestingExist are optional in/out values that the component can fill.
        /// iProductionSheetMode defaults to eSurveyModeProduction, and the result is a string.
        /// </summary>
        [DispId(0x6003001A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][Optional][DefaultParameterValue(false)] bool bCheckQuantity, [In][Out][Optional] ref int lNestingID, [In][Out][Optional] ref bool bNestingExist, [In] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);
        /// <summary>
        /// sSheetCode defaults to an empty string, so only sFirm is required.
        /// </summary>
        [DispId(0x6003001B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ExportCamSheets([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][MarshalAs(UnmanagedType.BStr)] string sSheetCode = "");
        /// <summary>
        /// bAddSpaces is in/out and is true when omitted.
        /// </summary>
        [DispId(0x60030029)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTable([In][MarshalAs(UnmanagedType.BStr)] string sTable, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][Out][Optional][DefaultParameterValue(true)] ref bool bAddSpaces);
    }

    /// <summary>
    /// Exposes a single method, ResetSurveyID, which takes no arguments and returns nothing.
    /// </summary>
    [ComImport]
    [TypeLibType((short)0x10d0)]
    [Guid("0D229990-E560-4F2F-8D11-9FC418D711D6")]
    public interface _cptTimeSurveyDet
    {
        [DispId(0x6003000B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetSurveyID();
    }

    [ComImport]
    [TypeLibType((short)0x10d0)]
    [Guid("20D94A76-95A0-4701-B847-205D23BF4DA1")]
    public interface _cptTimeSurveyDets
    {
        /// <summary>
        /// objConnection is an in/out interface reference and may be replaced on return. lSurveyId
        /// may be omitted.
        /// </summary>
        [DispId(0x60030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool Initialize([In][Out][MarshalAs(UnmanagedType.Interface)] ref xnConnection objConnection, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In][Optional] int lSurveyId);
        /// <summary>
        /// bRestoreChildren is true when omitted.
        /// </summary>
        [DispId(0x60030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RestoreOriginalQuantities([In] bool bRestoreChildren = true);
    }

    /// <summary>
    /// Extends IEnumerable so a foreach loop can walk the error collection.
    /// </summary>
    [ComImport]
    [TypeLibType((short)0x10d0)]
    [Guid("B19C747B-B714-4430-BA65-B401C87E18F1")]
    public interface _cptTimeSurveyErrs : System.Collections.IEnumerable
    {
        /// <summary>
        /// The custom marshaler turns the COM enumerator into a .NET IEnumerator. The new modifier
        /// hides IEnumerable.GetEnumerator with this marshaled version.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc((short)0x40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [ComImport]
    [TypeLibType((short)0x10d0)]
    [Guid("989032E4-FD64-470A-9160-66DF9DFB990E")]
    public interface _cptTimeSurveyObj
    {
        /// <summary>
        /// DispIds in this interface are written in decimal. For example, 1745027074 equals
        /// 0x68030002.
        /// </summary>
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        string get_RuleKey([In] int lIndex);
        /// <summary>
        /// This getter and the setter below share DispId 1745027072 because COM tells a property
        /// get from a put by the kind of call, not by number.
        /// </summary>
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        cptTimeSurveyDets get_Details();
        /// <summary>
        /// The setter takes its value by reference, so the caller must pass a variable, which the
        /// call may update.
        /// </summary>
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        void set_Details([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets p0);

        /// <summary>
        /// Same name as on _cptTimeSurveyDet but a different DispId, 0x6003000E versus 0x6003000B,
        /// because each interface numbers its own members.
        /// </summary>
        [DispId(0x6003000E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetSurveyID();
    }

    [ComImport]
    [TypeLibType((short)0x10d0)]
    [Guid("EE30EFDE-EB07-4404-8908-B0C3ECF0F5F4")]
    public interface _cptTimeSurveyQty
    {
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [DispId(0x6003000A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RestoreOriginal();
    }
}
