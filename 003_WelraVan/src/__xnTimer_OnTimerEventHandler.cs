namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Not visible to COM; it is invoked only through the timer sink.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnTimer_OnTimerEventHandler();
}
