// Raises each part's events once through the stand-in source and prints what arrives.
using System;
using ConceptComTimeSurvey;
using NorvoRa;
using WelraVan;

internal static class Program
{
    private static void Main()
    {
        ComEventSource qty = new ComEventSource(typeof(__cptTimeSurveyQty));
        __cptTimeSurveyQty_Event qtyEvents = ComEventSource.Bind<__cptTimeSurveyQty_Event>(qty.Object);
        __cptTimeSurveyQty_ChangeRilRightEventHandler changeRilRight = () => Console.WriteLine("ConceptComTimeSurvey ChangeRilRight arrived");
        qtyEvents.add_ChangeRilRight(changeRilRight);
        qty.Raise(1, new object[0]);
        qtyEvents.remove_ChangeRilRight(changeRilRight);
        Console.WriteLine("ConceptComTimeSurvey sinks left: {0}", qty.Sinks);

        ComEventSource dialogs = new ComEventSource(typeof(__xnDialogs));
        __xnDialogs_Event dialogEvents = ComEventSource.Bind<__xnDialogs_Event>(dialogs.Object);
        __xnDialogs_WMCommandEventHandler wmCommand = (int hDlg, ref int wParam, ref int lParam) =>
        {
            Console.WriteLine("WelraVan WMCommand arrived: hDlg={0} wParam={1} lParam={2}", hDlg, wParam, lParam);
            wParam = 11;
            lParam = 22;
        };
        __xnDialogs_DialogOKEventHandler dialogOK = (ref bool bCancel) =>
        {
            Console.WriteLine("WelraVan DialogOK arrived: bCancel={0}", bCancel);
            bCancel = true;
        };
        __xnDialogs_InitDialogEventHandler initDialog = hDlg => Console.WriteLine("WelraVan InitDialog arrived: hDlg={0}", hDlg);
        __xnDialogs_FileChangeEventHandler fileChange = hDlg => Console.WriteLine("WelraVan FileChange arrived: hDlg={0}", hDlg);
        __xnDialogs_FolderChangeEventHandler folderChange = hDlg => Console.WriteLine("WelraVan FolderChange arrived: hDlg={0}", hDlg);
        __xnDialogs_TypeChangeEventHandler typeChange = hDlg => Console.WriteLine("WelraVan TypeChange arrived: hDlg={0}", hDlg);
        __xnDialogs_DialogCloseEventHandler dialogClose = () => Console.WriteLine("WelraVan DialogClose arrived");
        dialogEvents.add_WMCommand(wmCommand);
        dialogEvents.add_InitDialog(initDialog);
        dialogEvents.add_FileChange(fileChange);
        dialogEvents.add_FolderChange(folderChange);
        dialogEvents.add_DialogOK(dialogOK);
        dialogEvents.add_TypeChange(typeChange);
        dialogEvents.add_DialogClose(dialogClose);
        object[] command = { 100, 1, 2 };
        dialogs.Raise(1, command);
        Console.WriteLine("WelraVan WMCommand came back: wParam={0} lParam={1}", command[1], command[2]);
        for (int dispId = 2; dispId <= 4; dispId++)
        {
            dialogs.Raise(dispId, new object[] { 100 });
        }
        object[] ok = { false };
        dialogs.Raise(5, ok);
        Console.WriteLine("WelraVan DialogOK came back: bCancel={0}", ok[0]);
        dialogs.Raise(6, new object[] { 100 });
        dialogs.Raise(7, new object[0]);
        dialogEvents.remove_WMCommand(wmCommand);
        dialogEvents.remove_InitDialog(initDialog);
        dialogEvents.remove_FileChange(fileChange);
        dialogEvents.remove_FolderChange(folderChange);
        dialogEvents.remove_DialogOK(dialogOK);
        dialogEvents.remove_TypeChange(typeChange);
        dialogEvents.remove_DialogClose(dialogClose);
        Console.WriteLine("WelraVan dialog sinks left: {0}", dialogs.Sinks);

        ComEventSource timer = new ComEventSource(typeof(__xnTimer));
        __xnTimer_Event timerEvents = ComEventSource.Bind<__xnTimer_Event>(timer.Object);
        __xnTimer_OnTimerEventHandler onTimer = () => Console.WriteLine("WelraVan OnTimer arrived");
        timerEvents.add_OnTimer(onTimer);
        timer.Raise(1, new object[0]);
        timerEvents.remove_OnTimer(onTimer);
        Console.WriteLine("WelraVan timer sinks left: {0}", timer.Sinks);

        ComEventSource errors = new ComEventSource(typeof(__xnErrors));
        __xnErrors_Event errorEvents = ComEventSource.Bind<__xnErrors_Event>(errors.Object);
        __xnErrors_OnErrorEventHandler onError = (number, description, source, helpFile, helpContext, lastDllError) =>
            Console.WriteLine("NorvoRa OnError arrived: {0}, {1}, {2}, {3}, {4}, {5}", number, description, source, helpFile, helpContext, lastDllError);
        errorEvents.add_OnError(onError);
        errors.Raise(1, new object[] { 91, "Object variable not set", "Module1", "help.chm", 7, 0 });
        errorEvents.remove_OnError(onError);
        Console.WriteLine("NorvoRa sinks left: {0}", errors.Sinks);
    }
}
