namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Both ref ints are passed back to the COM caller, so any value a handler assigns to wParam or
    /// lParam is returned.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([System.Runtime.InteropServices.InAttribute()] int hDlg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int wParam, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int lParam);
}
