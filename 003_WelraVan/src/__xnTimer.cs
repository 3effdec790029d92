namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Dispatch-only source interface; OnTimer is bound by DispId 1, and the GUID must match the
    /// bytes in the provider's Init.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B20DC55D-C7AC-41A7-8E17-DA280AE8362F")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4240)))]
    public interface __xnTimer
    {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnTimer();
    }
}
