namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Event interface for the timer; ComEventInterface names the source interface and the provider
    /// the runtime creates to add and remove the handlers.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    public interface __xnTimer_Event
    {

        event __xnTimer_OnTimerEventHandler OnTimer;
    }
}
