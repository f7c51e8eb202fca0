using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using Melrezo.Selection.Reporting;

// Managed functions of this module that the first commit calls and lacks: the command UI updates of
// the compare and search views, the stage summary of the selection report and the hand-over of a
// copied product to the application.

internal partial class Module1
{
    /// <summary>
    /// Enables the menu or toolbar item of a routed command when the focused element (or, with
    /// nothing focused, the hosted compare view) can execute it, as ExecuteRoutedCommand routes it.
    /// </summary>
    internal static unsafe void UpdateRoutedCommand(GCompareView* view, CCmdUI* pCmdUI, System.Windows.Input.RoutedUICommand command)
    {
        IInputElement target = Keyboard.FocusedElement ?? GetCompareView((CompareViewHandle*)((IntPtr)view + 180));
        EnableCommandUI(pCmdUI, target != null && command.CanExecute(null, target));
    }

    internal static unsafe void UpdateRoutedCommandUi(GSearchView* view, CCmdUI* pCmdUI, System.Windows.Input.RoutedUICommand command)
    {
        IInputElement target = Keyboard.FocusedElement ?? GetSearchViewHandleTarget((SearchViewHandle*)((byte*)view + 152));
        EnableCommandUI(pCmdUI, target != null && command.CanExecute(null, target));
    }

    /// <summary>
    /// A limit stage gets one summary attribute per constraint, in the stage's order; a graph stage
    /// one per line selection of its context, showing the selection's limit (or nothing when the
    /// selection has none); a tree stage one per folder, showing the number passing in it.
    /// </summary>
    internal static unsafe void AddStageContextToSummary(GSelectionReportView* view, SummaryStage stage, Stage reportStage, GStageContext* stageContext)
    {
        int order = 0;
        var limitStage = reportStage as LimitStage;
        if (limitStage != null)
        {
            foreach (LimitCriteria limitCriteria in limitStage.Constraints)
            {
                var summaryAttribute = new SummaryAttribute(order++, limitCriteria.AttributeName);
                ApplySummaryCriteria(view, summaryAttribute, limitCriteria);
                stage.Attributes.Add(summaryAttribute);
            }
        }
        else if (reportStage is LinkStage linkStage)
        {
            foreach (LinkCriteria treePath in linkStage.TreePaths)
            {
                var summaryAttribute = new SummaryAttribute(order++, treePath.Path);
                summaryAttribute.MinMaxValues.Add(new SummaryMinMax(SummaryMinMaxValueType.OneValue) { Min = treePath.NumPass.ToString() });
                stage.Attributes.Add(summaryAttribute);
            }
        }
        else if (reportStage is GraphStageReport)
        {
            for (GLineSelection* selection = GetFirstLineSelection(stageContext); selection != null; selection = GetNextLineSelection(stageContext, selection))
            {
                var summaryAttribute = new SummaryAttribute(order++, new String(GetLineSelectionName(selection)));
                string limit = new String(GetLineSelectionLimit(selection));
                if (limit.Length == 0)
                {
                    AddEmptySummary(view, summaryAttribute);
                }
                else
                {
                    AddLimitSummary(view, selection, summaryAttribute, limit);
                }
                stage.Attributes.Add(summaryAttribute);
            }
        }
    }

    /// <summary>
    /// Hands a copied product to the application, which opens it in a new product view; the
    /// application keeps the memento through the handle until the view has read it
    /// (CreateProductDesignView, which frees the handle).
    /// </summary>
    internal static unsafe void oyn(IntPtr app, Melrezo.ProductDesign.Memento.ProductMemento memento, void* pDocument)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(memento));
        OpenProductCopy(app, handle, pDocument);
    }

    // The native views' handlers of the managed events their proxies forward: each hands the
    // event's data on to the view's native code.

    internal static unsafe void GDatabaseHomepageView_OnCreated(GDatabaseHomepageView* view, object sender, EventArgs e)
    {
        OnHomepageCreated(view);
    }

    internal static unsafe void GDatabaseHomepageView_OnBrowseTo(GDatabaseHomepageView* view, object sender, Melrezo.CES.Services.BrowseToEventArgs e)
    {
        BrowseToSubset(view, e.DatasetName, e.SubsetName);
    }

    internal static unsafe void GDatabaseHomepageView_OnDisplayRecord(GDatabaseHomepageView* view, object sender, Melrezo.CES.Services.DisplayRecordEventArgs e)
    {
        DisplayRecordByGuid(view, e.Dataset, e.RecordGruid);
    }

    internal static unsafe void GDatabaseHomepageView_OnChangeDatabase(GDatabaseHomepageView* view, object sender, EventArgs e)
    {
        OnHomepageChangeDatabase(view);
    }

    internal static unsafe void GDatabaseHomepageView_OnHelp(GDatabaseHomepageView* view, object sender, Melrezo.CES.Services.BrowseToHelpEventArgs e)
    {
        ShowHelpUrl(view, e.HelpUrl);
    }

    internal static unsafe void GDatabaseDialog_OnDatabaseClicked(GDatabaseDialog* dialog, object sender, Melrezo.CES.Services.DatabaseEventArgs e)
    {
        ChooseDatabasePath(dialog, e.Path);
    }

    internal static unsafe void GDatabaseDialog_OnBrowseClicked(GDatabaseDialog* dialog, object sender, EventArgs e)
    {
        BrowseForDatabase(dialog);
    }

    internal static unsafe void GDatabaseDialog_OnGettingStartedClicked(GDatabaseDialog* dialog, object sender, EventArgs e)
    {
        ShowGettingStarted(dialog);
    }

    internal static unsafe void GConstraintFinderDialog_OnOpenHelp(GConstraintFinderDialog* dialog, object sender, Melrezo.CES.Services.OpenHelpEventArgs e)
    {
        ShowConstraintFinderHelp(dialog, e.Topic);
    }

    internal static unsafe void GGenerateReportViewWPF_OnGenerateCompareTableClicked(GGenerateReportViewWPF* view, object sender, RoutedEventArgs e)
    {
        GenerateCompareTable(view);
    }

    internal static unsafe void GGenerateReportViewWPF_OnGenerateSelectionReportClicked(GGenerateReportViewWPF* view, object sender, RoutedEventArgs e)
    {
        GenerateSelectionReport(view);
    }

    internal static unsafe void GSearchView_OnPropertyChanged(GSearchView* view, object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        OnSearchViewPropertyChanged(view, e.PropertyName);
    }

    /// <summary>
    /// The finder's native code gets the identity of the objective the user reached; while none is
    /// chosen, nothing is handed on.
    /// </summary>
    internal static unsafe void GIndexFinder_OnObjectiveChanged(GIndexFinder* view, object sender, EventArgs e)
    {
        Melrezo.CES.Windows.IndexFinder.Objective objective = ((Melrezo.CES.Windows.IndexFinder.IndexFinderControl)sender).Objective;
        if (objective != null)
        {
            SetIndexFinderObjective(view, objective.Identity);
        }
    }

    internal static unsafe void GSelectionProjectHeaderBar_OnHeaderClicked(GSelectionProjectHeaderBar* view, object sender, MouseButtonEventArgs e)
    {
        OnProjectHeaderClicked(view);
    }
}
