using System;
using System.Linq;
using ConceptComTimeSurvey;
using NorvoRa;
using StandIn;
using WelraVan;

// Subscribes handlers through the event interfaces on the stand-in components, has them raise each
// event, prints what the handlers got and what came back, then removes the handlers and disposes.
internal static class Program
{
    private static void Main()
    {
        var errors = new StandInComponent(typeof(__xnErrors));
        var errorEvents = ComEventHost.Events<__xnErrors_Event>(errors);
        __xnErrors_OnErrorEventHandler onError = (number, description, source, helpFile, helpContext, lastDllError) =>
            Console.WriteLine("xnErrors OnError {0} '{1}' '{2}' '{3}' {4} {5}", number, description, source, helpFile, helpContext, lastDllError);
        errorEvents.OnError += onError;
        errors.Raise<__xnErrors>(s => s.OnError(13, "Type mismatch", "Module1", "help.chm", 42, 5));
        ((IDisposable)errorEvents).Dispose();
        Console.WriteLine("xnErrors provider disposed with the handler added: connection point released: {0}, sinks left: {1}",
            errors.Point(typeof(__xnErrors)).Released, errors.Point(typeof(__xnErrors)).Sinks.Count());

        var quantity = new StandInComponent(typeof(__cptTimeSurveyQty));
        var quantityEvents = ComEventHost.Events<__cptTimeSurveyQty_Event>(quantity);
        int changes = 0;
        __cptTimeSurveyQty_ChangeRilRightEventHandler changeRilRight = () => Console.WriteLine("cptTimeSurveyQty ChangeRilRight #{0}", ++changes);
        quantityEvents.ChangeRilRight += changeRilRight;
        quantity.Raise<__cptTimeSurveyQty>(s => s.ChangeRilRight());
        quantity.Raise<__cptTimeSurveyQty>(s => s.ChangeRilRight());
        Console.WriteLine("cptTimeSurveyQty handler ran {0} time(s)", changes);
        quantityEvents.ChangeRilRight -= changeRilRight;
        ((IDisposable)quantityEvents).Dispose();

        var timer = new StandInComponent(typeof(__xnTimer));
        var timerEvents = ComEventHost.Events<__xnTimer_Event>(timer);
        __xnTimer_OnTimerEventHandler onTimer = () => Console.WriteLine("xnTimer OnTimer");
        timerEvents.OnTimer += onTimer;
        timer.Raise<__xnTimer>(s => s.OnTimer());
        timerEvents.OnTimer -= onTimer;
        ((IDisposable)timerEvents).Dispose();

        var dialogs = new StandInComponent(typeof(__xnDialogs));
        var dialogEvents = ComEventHost.Events<__xnDialogs_Event>(dialogs);
        __xnDialogs_WMCommandEventHandler wmCommand = (int hDlg, ref int wParam, ref int lParam) =>
        {
            Console.WriteLine("xnDialogs WMCommand hDlg={0} wParam={1} lParam={2}", hDlg, wParam, lParam);
            wParam = 273;
            lParam = 0;
        };
        __xnDialogs_InitDialogEventHandler initDialog = hDlg => Console.WriteLine("xnDialogs InitDialog hDlg={0}", hDlg);
        __xnDialogs_FileChangeEventHandler fileChange = hDlg => Console.WriteLine("xnDialogs FileChange hDlg={0}", hDlg);
        __xnDialogs_FolderChangeEventHandler folderChange = hDlg => Console.WriteLine("xnDialogs FolderChange hDlg={0}", hDlg);
        __xnDialogs_DialogOKEventHandler dialogOK = (ref bool bCancel) =>
        {
            Console.WriteLine("xnDialogs DialogOK bCancel={0}", bCancel);
            bCancel = true;
        };
        __xnDialogs_TypeChangeEventHandler typeChange = hDlg => Console.WriteLine("xnDialogs TypeChange hDlg={0}", hDlg);
        __xnDialogs_DialogCloseEventHandler dialogClose = () => Console.WriteLine("xnDialogs DialogClose");
        dialogEvents.WMCommand += wmCommand;
        dialogEvents.InitDialog += initDialog;
        dialogEvents.FileChange += fileChange;
        dialogEvents.FolderChange += folderChange;
        dialogEvents.DialogOK += dialogOK;
        dialogEvents.TypeChange += typeChange;
        dialogEvents.DialogClose += dialogClose;

        int w = 1, l = 2;
        bool cancel = false;
        dialogs.Raise<__xnDialogs>(s => s.InitDialog(100));
        dialogs.Raise<__xnDialogs>(s => s.WMCommand(100, ref w, ref l));
        Console.WriteLine("  back at the component: wParam={0} lParam={1}", w, l);
        dialogs.Raise<__xnDialogs>(s => s.FileChange(100));
        dialogs.Raise<__xnDialogs>(s => s.FolderChange(100));
        dialogs.Raise<__xnDialogs>(s => s.TypeChange(100));
        dialogs.Raise<__xnDialogs>(s => s.DialogOK(ref cancel));
        Console.WriteLine("  back at the component: bCancel={0}", cancel);
        dialogs.Raise<__xnDialogs>(s => s.DialogClose());

        dialogEvents.WMCommand -= wmCommand;
        dialogEvents.InitDialog -= initDialog;
        dialogEvents.FileChange -= fileChange;
        dialogEvents.FolderChange -= folderChange;
        dialogEvents.DialogOK -= dialogOK;
        dialogEvents.TypeChange -= typeChange;
        dialogEvents.DialogClose -= dialogClose;
        ((IDisposable)dialogEvents).Dispose();
        Console.WriteLine("xnDialogs handlers removed, connection point released: {0}", dialogs.Point(typeof(__xnDialogs)).Released);
    }
}
