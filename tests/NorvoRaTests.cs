using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using NorvoRa;
using StandIn;
using Xunit;

public class NorvoRaTests
{
    private readonly StandInComponent errors = new StandInComponent(typeof(__xnErrors));
    private readonly List<string> log = new List<string>();

    private void OnError(int ErrNumber, string ErrDescription, string ErrSource, string ErrHelpFile, int ErrHelpContext, int LastDllError)
    {
        log.Add(string.Join(" ", ErrNumber, ErrDescription, ErrSource, ErrHelpFile, ErrHelpContext, LastDllError));
    }

    private void RaiseOnError()
    {
        errors.Raise<__xnErrors>(s => s.OnError(13, "Type mismatch", "Module1", "help.chm", 42, 5));
    }

    [Fact]
    public void OnErrorDeliversAllSixValuesInOrder()
    {
        var events = ComEventHost.Events<__xnErrors_Event>(errors);
        events.OnError += OnError;
        RaiseOnError();
        Assert.Equal(new[] { "13 Type mismatch Module1 help.chm 42 5" }, log);
    }

    [Fact]
    public void HandlerAddedTwiceIsRemovedOldestFirstAndTheLastRemovalReleasesTheConnectionPoint()
    {
        var events = ComEventHost.Events<__xnErrors_Event>(errors);
        StandInConnectionPoint point = errors.Point(typeof(__xnErrors));
        events.OnError += OnError;
        events.OnError += OnError;
        object[] sinks = point.Sinks.ToArray();
        events.OnError -= OnError;
        Assert.Same(sinks[1], point.Sinks.Single());
        events.OnError -= OnError;
        Assert.True(point.Released);
        events.OnError += OnError;
        RaiseOnError();
        Assert.Single(log);
    }

    [Fact]
    public void DisposeUnadvisesEveryHandlerAndReleasesTheConnectionPoint()
    {
        var events = ComEventHost.Events<__xnErrors_Event>(errors);
        StandInConnectionPoint point = errors.Point(typeof(__xnErrors));
        events.OnError += OnError;
        events.OnError += (number, description, source, helpFile, helpContext, lastDllError) => log.Add("second");
        ((IDisposable)events).Dispose();
        Assert.Empty(point.Sinks);
        Assert.True(point.Released);
        RaiseOnError();
        Assert.Empty(log);
    }

    [Fact]
    public void AddThrowsWhenTheComponentHasNoOnErrorSource()
    {
        var events = ComEventHost.Events<__xnErrors_Event>(new StandInComponent());
        var error = Assert.Throws<COMException>(() => events.OnError += OnError);
        Assert.Equal(StandInConnectionPoint.CONNECT_E_NOCONNECTION, error.ErrorCode);
        events.OnError -= OnError;
    }
}
