using System.Collections.Generic;
using ConceptComTimeSurvey;
using NorvoRa;
using WelraVan;
using Xunit;

public class EventDeliveryTests
{
    [Fact]
    public void ChangeRilRightReachesItsHandler()
    {
        ComEventSource source = new ComEventSource(typeof(__cptTimeSurveyQty));
        __cptTimeSurveyQty_Event events = ComEventSource.Bind<__cptTimeSurveyQty_Event>(source.Object);
        int calls = 0;
        events.add_ChangeRilRight(() => calls++);

        source.Raise(1, new object[0]);

        Assert.Equal(1, calls);
    }

    [Fact]
    public void EachDialogEventReachesItsOwnHandlerAndByRefValuesGoBack()
    {
        ComEventSource source = new ComEventSource(typeof(__xnDialogs));
        __xnDialogs_Event events = ComEventSource.Bind<__xnDialogs_Event>(source.Object);
        List<string> arrived = new List<string>();
        events.add_WMCommand((int hDlg, ref int wParam, ref int lParam) =>
        {
            arrived.Add("WMCommand " + hDlg + " " + wParam + " " + lParam);
            wParam = 11;
            lParam = 22;
        });
        events.add_InitDialog(hDlg => arrived.Add("InitDialog " + hDlg));
        events.add_FileChange(hDlg => arrived.Add("FileChange " + hDlg));
        events.add_FolderChange(hDlg => arrived.Add("FolderChange " + hDlg));
        events.add_DialogOK((ref bool bCancel) =>
        {
            arrived.Add("DialogOK " + bCancel);
            bCancel = true;
        });
        events.add_TypeChange(hDlg => arrived.Add("TypeChange " + hDlg));
        events.add_DialogClose(() => arrived.Add("DialogClose"));

        object[] command = { 5, 1, 2 };
        source.Raise(1, command);
        source.Raise(2, new object[] { 6 });
        source.Raise(3, new object[] { 7 });
        source.Raise(4, new object[] { 8 });
        object[] ok = { false };
        source.Raise(5, ok);
        source.Raise(6, new object[] { 9 });
        source.Raise(7, new object[0]);

        Assert.Equal(new[] { "WMCommand 5 1 2", "InitDialog 6", "FileChange 7", "FolderChange 8", "DialogOK False", "TypeChange 9", "DialogClose" }, arrived);
        Assert.Equal(new object[] { 5, 11, 22 }, command);
        Assert.Equal(true, ok[0]);
    }

    [Fact]
    public void OnTimerReachesItsHandler()
    {
        ComEventSource source = new ComEventSource(typeof(__xnTimer));
        __xnTimer_Event events = ComEventSource.Bind<__xnTimer_Event>(source.Object);
        int calls = 0;
        events.add_OnTimer(() => calls++);

        source.Raise(1, new object[0]);

        Assert.Equal(1, calls);
    }

    [Fact]
    public void OnErrorReachesItsHandlerWithItsArgumentsInOrder()
    {
        ComEventSource source = new ComEventSource(typeof(__xnErrors), typeof(_xnErrors));
        xnErrors errors = (xnErrors)source.Object;
        __xnErrors_Event events = ComEventSource.Bind<__xnErrors_Event>(errors);
        object[] arrived = null;
        events.add_OnError((number, description, errSource, helpFile, helpContext, lastDllError) =>
            arrived = new object[] { number, description, errSource, helpFile, helpContext, lastDllError });

        source.Raise(1, new object[] { 91, "Not set", "Module1", "help.chm", 7, 3 });

        Assert.Equal(new object[] { 91, "Not set", "Module1", "help.chm", 7, 3 }, arrived);
    }
}
