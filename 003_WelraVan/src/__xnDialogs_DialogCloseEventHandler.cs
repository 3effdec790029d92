namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Not visible to COM, which only calls the sink.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();
}
