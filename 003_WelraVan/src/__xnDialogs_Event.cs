namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Event interface for the dialog events; ComEventInterface names the source interface and the
    /// provider the runtime creates to add and remove the handlers.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    public interface __xnDialogs_Event
    {

        event __xnDialogs_WMCommandEventHandler WMCommand;

        event __xnDialogs_InitDialogEventHandler InitDialog;

        event __xnDialogs_FileChangeEventHandler FileChange;

        event __xnDialogs_FolderChangeEventHandler FolderChange;

        event __xnDialogs_DialogOKEventHandler DialogOK;

        event __xnDialogs_TypeChangeEventHandler TypeChange;

        event __xnDialogs_DialogCloseEventHandler DialogClose;
    }
}
