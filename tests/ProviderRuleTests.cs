using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ConceptComTimeSurvey;
using NorvoRa;
using WelraVan;
using Xunit;

// The rules each part's event provider keeps, run on every provider through one event of its own.
public class ProviderRuleTests
{
    private sealed class Part
    {
        public Type Source;
        public Func<object, object> Bind;
        public Func<Action, Delegate> Handler;
        public Action<object, Delegate> Add;
        public Action<object, Delegate> Remove;
        public object[] Args;
    }

    private static readonly Dictionary<string, Part> Parts = new Dictionary<string, Part>
    {
        ["ConceptComTimeSurvey"] = new Part
        {
            Source = typeof(__cptTimeSurveyQty),
            Bind = host => ComEventSource.Bind<__cptTimeSurveyQty_Event>(host),
            Handler = call => new __cptTimeSurveyQty_ChangeRilRightEventHandler(call),
            Add = (events, h) => ((__cptTimeSurveyQty_Event)events).add_ChangeRilRight((__cptTimeSurveyQty_ChangeRilRightEventHandler)h),
            Remove = (events, h) => ((__cptTimeSurveyQty_Event)events).remove_ChangeRilRight((__cptTimeSurveyQty_ChangeRilRightEventHandler)h),
            Args = new object[0],
        },
        ["WelraVan dialogs"] = new Part
        {
            Source = typeof(__xnDialogs),
            Bind = host => ComEventSource.Bind<__xnDialogs_Event>(host),
            Handler = call => new __xnDialogs_WMCommandEventHandler((int hDlg, ref int wParam, ref int lParam) => call()),
            Add = (events, h) => ((__xnDialogs_Event)events).add_WMCommand((__xnDialogs_WMCommandEventHandler)h),
            Remove = (events, h) => ((__xnDialogs_Event)events).remove_WMCommand((__xnDialogs_WMCommandEventHandler)h),
            Args = new object[] { 1, 2, 3 },
        },
        ["WelraVan timer"] = new Part
        {
            Source = typeof(__xnTimer),
            Bind = host => ComEventSource.Bind<__xnTimer_Event>(host),
            Handler = call => new __xnTimer_OnTimerEventHandler(call),
            Add = (events, h) => ((__xnTimer_Event)events).add_OnTimer((__xnTimer_OnTimerEventHandler)h),
            Remove = (events, h) => ((__xnTimer_Event)events).remove_OnTimer((__xnTimer_OnTimerEventHandler)h),
            Args = new object[0],
        },
        ["NorvoRa"] = new Part
        {
            Source = typeof(__xnErrors),
            Bind = host => ComEventSource.Bind<__xnErrors_Event>(host),
            Handler = call => new __xnErrors_OnErrorEventHandler((a, b, c, d, e, f) => call()),
            Add = (events, h) => ((__xnErrors_Event)events).add_OnError((__xnErrors_OnErrorEventHandler)h),
            Remove = (events, h) => ((__xnErrors_Event)events).remove_OnError((__xnErrors_OnErrorEventHandler)h),
            Args = new object[] { 1, "a", "b", "c", 2, 3 },
        },
    };

    public static IEnumerable<object[]> AllParts()
    {
        foreach (string name in Parts.Keys)
        {
            yield return new object[] { name };
        }
    }

    public static IEnumerable<object[]> DisposingParts()
    {
        yield return new object[] { "ConceptComTimeSurvey" };
        yield return new object[] { "NorvoRa" };
    }

    [Theory]
    [MemberData(nameof(AllParts))]
    public void TwoHandlersAreBothCalledAndTheLastRemoveReleasesTheConnectionPoint(string name)
    {
        Part part = Parts[name];
        ComEventSource source = new ComEventSource(part.Source);
        object events = part.Bind(source.Object);
        int first = 0, second = 0;
        Delegate one = part.Handler(() => first++), two = part.Handler(() => second++);
        part.Add(events, one);
        part.Add(events, two);

        source.Raise(1, part.Args);
        Assert.Equal(new[] { 1, 1 }, new[] { first, second });

        part.Remove(events, one);
        Assert.Equal(1, source.Sinks);
        Assert.NotEqual(0, source.References);
        part.Remove(events, two);
        Assert.Equal(0, source.Sinks);
        Assert.Equal(0, source.References);

        part.Add(events, one);
        source.Raise(1, part.Args);
        Assert.Equal(new[] { 2, 1 }, new[] { first, second });
    }

    [Theory]
    [MemberData(nameof(AllParts))]
    public void AHandlerAddedTwiceNeedsTwoRemoves(string name)
    {
        Part part = Parts[name];
        ComEventSource source = new ComEventSource(part.Source);
        object events = part.Bind(source.Object);
        int calls = 0;
        Delegate handler = part.Handler(() => calls++);
        part.Add(events, handler);
        part.Add(events, handler);

        source.Raise(1, part.Args);
        part.Remove(events, handler);
        source.Raise(1, part.Args);
        Assert.Equal(3, calls);
        Assert.Equal(1, source.Sinks);

        part.Remove(events, handler);
        Assert.Equal(0, source.Sinks);
        Assert.Equal(0, source.References);
    }

    [Theory]
    [MemberData(nameof(AllParts))]
    public void RemovingAHandlerNeverAddedChangesNothing(string name)
    {
        Part part = Parts[name];
        ComEventSource source = new ComEventSource(part.Source);
        object events = part.Bind(source.Object);
        int calls = 0;
        Delegate added = part.Handler(() => calls++), stranger = part.Handler(() => { });

        part.Remove(events, stranger);
        Assert.Equal(0, source.References);
        part.Add(events, added);
        part.Remove(events, stranger);

        Assert.Equal(1, source.Sinks);
        source.Raise(1, part.Args);
        Assert.Equal(1, calls);
    }

    [Theory]
    [MemberData(nameof(DisposingParts))]
    public void DisposeUnadvisesTheHandlersAndReleasesTheConnectionPoint(string name)
    {
        Part part = Parts[name];
        ComEventSource source = new ComEventSource(part.Source);
        object events = part.Bind(source.Object);
        ((IDisposable)events).Dispose();
        int calls = 0;
        part.Add(events, part.Handler(() => calls++));
        part.Add(events, part.Handler(() => calls++));

        ((IDisposable)events).Dispose();

        Assert.Equal(0, source.Sinks);
        Assert.Equal(0, source.References);
        source.Raise(1, part.Args);
        Assert.Equal(0, calls);
        part.Add(events, part.Handler(() => calls++));
        source.Raise(1, part.Args);
        Assert.Equal(1, calls);
    }

    [Theory]
    [MemberData(nameof(AllParts))]
    public void ASourceOfAnotherInterfaceFailsTheFirstAdd(string name)
    {
        Part part = Parts[name];
        ComEventSource source = new ComEventSource(typeof(_xnMD5));
        object events = part.Bind(source.Object);

        COMException e = Assert.Throws<COMException>(() => part.Add(events, part.Handler(() => { })));

        Assert.Equal(unchecked((int)0x80040200), e.ErrorCode);
        Assert.Equal(0, source.Sinks);
    }

    [Theory]
    [MemberData(nameof(AllParts))]
    public void AHostThatIsNoConnectionPointContainerFailsWhenTheProviderIsMade(string name)
    {
        Assert.Throws<InvalidCastException>(() => Parts[name].Bind(new object()));
    }
}
