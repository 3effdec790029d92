namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// COM connection-point sink for the dialog events: one instance is advised per subscribed
    /// handler, and only the one delegate field set by the provider is non-null, so each callback
    /// either forwards to that handler or does nothing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {

        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;

        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;

        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;

        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;

        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;

        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;

        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;

        /// <summary>
        /// Cookie returned by Advise for this sink; the provider passes it back to Unadvise when
        /// the handler is removed, so it must not change after being set.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The ref arguments are forwarded unchanged, so a handler that assigns wParam or lParam
        /// passes the new values back to the COM caller.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            if ((m_WMCommandDelegate != null))
            {
                m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }

        public void InitDialog(int hDlg)
        {
            if ((m_InitDialogDelegate != null))
            {
                m_InitDialogDelegate(hDlg);
            }
        }

        public void FileChange(int hDlg)
        {
            if ((m_FileChangeDelegate != null))
            {
                m_FileChangeDelegate(hDlg);
            }
        }

        public void FolderChange(int hDlg)
        {
            if ((m_FolderChangeDelegate != null))
            {
                m_FolderChangeDelegate(hDlg);
            }
        }

        /// <summary>
        /// A handler that sets bCancel to true passes that value back to the caller through the ref
        /// argument.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            if ((m_DialogOKDelegate != null))
            {
                m_DialogOKDelegate(ref bCancel);
            }
        }

        public void TypeChange(int hDlg)
        {
            if ((m_TypeChangeDelegate != null))
            {
                m_TypeChangeDelegate(hDlg);
            }
        }

        public void DialogClose()
        {
            if ((m_DialogCloseDelegate != null))
            {
                m_DialogCloseDelegate();
            }
        }

        /// <summary>
        /// Internal so only the provider creates sinks; every delegate starts null, meaning an
        /// unsubscribed event is silently ignored.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            m_dwCookie = 0;
            m_WMCommandDelegate = null;
            m_InitDialogDelegate = null;
            m_FileChangeDelegate = null;
            m_FolderChangeDelegate = null;
            m_DialogOKDelegate = null;
            m_TypeChangeDelegate = null;
            m_DialogCloseDelegate = null;
        }
    }
}
