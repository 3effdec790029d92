using System;
using System.Collections.Generic;
using System.Linq;
using StandIn;
using WelraVan;
using Xunit;

public class WelraVanTests
{
    private readonly StandInComponent timer = new StandInComponent(typeof(__xnTimer));
    private readonly StandInComponent dialogs = new StandInComponent(typeof(__xnDialogs));
    private readonly List<string> log = new List<string>();

    private void RaiseAllDialogEvents()
    {
        int wParam = 2, lParam = 3;
        bool bCancel = false;
        dialogs.Raise<__xnDialogs>(s => s.WMCommand(1, ref wParam, ref lParam));
        dialogs.Raise<__xnDialogs>(s => s.InitDialog(4));
        dialogs.Raise<__xnDialogs>(s => s.FileChange(5));
        dialogs.Raise<__xnDialogs>(s => s.FolderChange(6));
        dialogs.Raise<__xnDialogs>(s => s.DialogOK(ref bCancel));
        dialogs.Raise<__xnDialogs>(s => s.TypeChange(7));
        dialogs.Raise<__xnDialogs>(s => s.DialogClose());
        log.Add("back " + wParam + " " + lParam + " " + bCancel);
    }

    [Fact]
    public void OnTimerReachesItsHandler()
    {
        var events = ComEventHost.Events<__xnTimer_Event>(timer);
        events.OnTimer += () => log.Add("OnTimer");
        timer.Raise<__xnTimer>(s => s.OnTimer());
        Assert.Equal(new[] { "OnTimer" }, log);
    }

    [Fact]
    public void EachDialogEventReachesItsOwnHandlerAndRefValuesGoBack()
    {
        var events = ComEventHost.Events<__xnDialogs_Event>(dialogs);
        events.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
        {
            log.Add("WMCommand " + hDlg + " " + wParam + " " + lParam);
            wParam = 20;
            lParam = 30;
        };
        events.InitDialog += hDlg => log.Add("InitDialog " + hDlg);
        events.FileChange += hDlg => log.Add("FileChange " + hDlg);
        events.FolderChange += hDlg => log.Add("FolderChange " + hDlg);
        events.DialogOK += (ref bool bCancel) =>
        {
            log.Add("DialogOK " + bCancel);
            bCancel = true;
        };
        events.TypeChange += hDlg => log.Add("TypeChange " + hDlg);
        events.DialogClose += () => log.Add("DialogClose");
        RaiseAllDialogEvents();
        Assert.Equal(new[] { "WMCommand 1 2 3", "InitDialog 4", "FileChange 5", "FolderChange 6", "DialogOK False", "TypeChange 7", "DialogClose", "back 20 30 True" }, log);
    }

    [Fact]
    public void HandlerAddedTwiceRunsTwiceAndNeedsTwoRemovals()
    {
        var events = ComEventHost.Events<__xnDialogs_Event>(dialogs);
        __xnDialogs_InitDialogEventHandler handler = hDlg => log.Add("InitDialog " + hDlg);
        events.InitDialog += handler;
        events.InitDialog += handler;
        RaiseAllDialogEvents();
        events.InitDialog -= handler;
        RaiseAllDialogEvents();
        Assert.False(dialogs.Point(typeof(__xnDialogs)).Released);
        events.InitDialog -= handler;
        RaiseAllDialogEvents();
        Assert.Equal(new[] { "InitDialog 4", "InitDialog 4", "back 2 3 False", "InitDialog 4", "back 2 3 False", "back 2 3 False" }, log);
    }

    [Fact]
    public void RemovingTheLastHandlerReleasesTheConnectionPointAndALaterAddFindsItAgain()
    {
        var events = ComEventHost.Events<__xnTimer_Event>(timer);
        __xnTimer_OnTimerEventHandler handler = () => log.Add("OnTimer");
        events.OnTimer += handler;
        events.OnTimer -= handler;
        Assert.True(timer.Point(typeof(__xnTimer)).Released);
        Assert.Empty(timer.Point(typeof(__xnTimer)).Sinks);
        events.OnTimer += handler;
        Assert.False(timer.Point(typeof(__xnTimer)).Released);
        timer.Raise<__xnTimer>(s => s.OnTimer());
        Assert.Equal(new[] { "OnTimer" }, log);
    }

    [Fact]
    public void RemovingAnUnknownHandlerOrAnotherEventsHandlerLeavesTheOthersWorking()
    {
        var events = ComEventHost.Events<__xnDialogs_Event>(dialogs);
        __xnDialogs_FileChangeEventHandler fileChange = hDlg => log.Add("FileChange " + hDlg);
        events.FileChange -= fileChange;
        events.FileChange += fileChange;
        events.TypeChange += hDlg => log.Add("TypeChange " + hDlg);
        events.FileChange -= hDlg => log.Add("unknown");
        events.TypeChange -= hDlg => log.Add("unknown");
        RaiseAllDialogEvents();
        events.FileChange -= fileChange;
        RaiseAllDialogEvents();
        Assert.Equal(new[] { "FileChange 5", "TypeChange 7", "back 2 3 False", "TypeChange 7", "back 2 3 False" }, log);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkAndReleasesTheConnectionPoint()
    {
        var dialogEvents = ComEventHost.Events<__xnDialogs_Event>(dialogs);
        dialogEvents.DialogClose += () => log.Add("DialogClose");
        dialogEvents.InitDialog += hDlg => log.Add("InitDialog");
        var timerEvents = ComEventHost.Events<__xnTimer_Event>(timer);
        timerEvents.OnTimer += () => log.Add("OnTimer");
        timerEvents.OnTimer += () => log.Add("OnTimer");
        ((IDisposable)dialogEvents).Dispose();
        ((IDisposable)timerEvents).Dispose();
        Assert.Empty(dialogs.Point(typeof(__xnDialogs)).Sinks);
        Assert.True(dialogs.Point(typeof(__xnDialogs)).Released);
        Assert.Empty(timer.Point(typeof(__xnTimer)).Sinks);
        Assert.True(timer.Point(typeof(__xnTimer)).Released);
    }
}
