namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    internal sealed partial class __xnDialogs_EventProvider
    {

        event __xnDialogs_WMCommandEventHandler __xnDialogs_Event.WMCommand
        {
            add
            {
                add_WMCommand(value);
            }
            remove
            {
                remove_WMCommand(value);
            }
        }

        event __xnDialogs_InitDialogEventHandler __xnDialogs_Event.InitDialog
        {
            add
            {
                add_InitDialog(value);
            }
            remove
            {
                remove_InitDialog(value);
            }
        }

        event __xnDialogs_FileChangeEventHandler __xnDialogs_Event.FileChange
        {
            add
            {
                add_FileChange(value);
            }
            remove
            {
                remove_FileChange(value);
            }
        }

        event __xnDialogs_FolderChangeEventHandler __xnDialogs_Event.FolderChange
        {
            add
            {
                add_FolderChange(value);
            }
            remove
            {
                remove_FolderChange(value);
            }
        }

        event __xnDialogs_DialogOKEventHandler __xnDialogs_Event.DialogOK
        {
            add
            {
                add_DialogOK(value);
            }
            remove
            {
                remove_DialogOK(value);
            }
        }

        event __xnDialogs_TypeChangeEventHandler __xnDialogs_Event.TypeChange
        {
            add
            {
                add_TypeChange(value);
            }
            remove
            {
                remove_TypeChange(value);
            }
        }

        event __xnDialogs_DialogCloseEventHandler __xnDialogs_Event.DialogClose
        {
            add
            {
                add_DialogClose(value);
            }
            remove
            {
                remove_DialogClose(value);
            }
        }

        /// <summary>
        /// Unadvises every listed sink and releases the connection point, leaving both fields null
        /// as after the last removal.
        /// </summary>
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (__xnDialogs_SinkHelper tmp_SinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
