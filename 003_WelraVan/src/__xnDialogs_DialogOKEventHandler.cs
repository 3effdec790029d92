namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// bCancel is passed by reference, so a handler's assignment goes back to the caller.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool bCancel);
}
