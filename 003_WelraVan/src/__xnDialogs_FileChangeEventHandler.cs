namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Receives the dialog handle as a 32-bit int.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([System.Runtime.InteropServices.InAttribute()] int hDlg);
}
