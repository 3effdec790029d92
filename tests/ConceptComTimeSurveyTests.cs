using System;
using ConceptComTimeSurvey;
using StandIn;
using Xunit;

public class ConceptComTimeSurveyTests
{
    private readonly StandInComponent quantity = new StandInComponent(typeof(__cptTimeSurveyQty));
    private int changes;

    private void OnChangeRilRight()
    {
        changes++;
    }

    private void RaiseChangeRilRight()
    {
        quantity.Raise<__cptTimeSurveyQty>(s => s.ChangeRilRight());
    }

    [Fact]
    public void ChangeRilRightReachesItsHandler()
    {
        var events = ComEventHost.Events<__cptTimeSurveyQty_Event>(quantity);
        events.ChangeRilRight += OnChangeRilRight;
        RaiseChangeRilRight();
        Assert.Equal(1, changes);
    }

    [Fact]
    public void HandlerAddedTwiceNeedsTwoRemovalsAndTheLastReleasesTheConnectionPoint()
    {
        var events = ComEventHost.Events<__cptTimeSurveyQty_Event>(quantity);
        events.ChangeRilRight += OnChangeRilRight;
        events.ChangeRilRight += OnChangeRilRight;
        events.ChangeRilRight -= OnChangeRilRight;
        RaiseChangeRilRight();
        Assert.Equal(1, changes);
        events.ChangeRilRight -= OnChangeRilRight;
        Assert.True(quantity.Point(typeof(__cptTimeSurveyQty)).Released);
        events.ChangeRilRight += OnChangeRilRight;
        RaiseChangeRilRight();
        Assert.Equal(2, changes);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkAndReleasesTheConnectionPoint()
    {
        var events = ComEventHost.Events<__cptTimeSurveyQty_Event>(quantity);
        events.ChangeRilRight += OnChangeRilRight;
        events.ChangeRilRight += () => changes += 10;
        ((IDisposable)events).Dispose();
        Assert.Empty(quantity.Point(typeof(__cptTimeSurveyQty)).Sinks);
        Assert.True(quantity.Point(typeof(__cptTimeSurveyQty)).Released);
    }
}
