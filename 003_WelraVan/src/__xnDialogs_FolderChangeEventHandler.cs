namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The handle arrives as a 32-bit int.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([System.Runtime.InteropServices.InAttribute()] int hDlg);
}
