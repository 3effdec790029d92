/*
 * Declares a COM event interface with one method, ChangeRilRight, and a matching parameterless
 * delegate type that managed handlers use to subscribe to that event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ComImport]
    [TypeLibType((short)0x1090)]
    [Guid("AFBF6B60-BE33-4B08-9994-9BDD467BE32D")]
    [InterfaceType((short)2)]
    public interface __cptTimeSurveyQty
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        void ChangeRilRight();
    }

    [ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();
}
