/*
 * Builds the selection report that a native view's report form shows, and supplies the managed
 * helpers that the view and its native selection containers use. ShowReport settles the record
 * count, asks ytj to read the open project into a SelectionReport, hands the report to the form
 * and shows it. ytj builds the ranked records, the compare table and one report stage plus one
 * summary stage for each project stage. JoinReportForm links the form's record-count event back to
 * the view through a proxy held in a GCHandle cell. The remaining methods work on native vectors
 * of 8-byte reference pairs and on one-word GCHandle cells, reading and writing raw memory.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Melrezo.CES.Windows.Compare;
using Melrezo.Selection.Reporting;
using Melrezo.Selection.Reporting.WinForms;

unsafe partial class Module1
{
    /// <summary>
    /// Removes the drive prefix from a path shown on the report
    /// </summary>
    /// <param name="fullPath">Complete path of the items like materials or datasets</param>
    /// <returns>Path without the drive prefix, or the full path when there is none</returns>
    internal static unsafe string StripDrivePrefix(GSelectionReportView* view, string fullPath)
    {
        // The lazy prefix stops at the first ":\", so "D:\Data\steel.prj" yields "Data\steel.prj",
        // and "C:\a:\b" yields "a:\b".
        string pattern = @".*?:\\(?<Path>.*)";

        MatchCollection matches;
        matches = Regex.Matches(fullPath, pattern, RegexOptions.IgnoreCase);
        string returnString;
        
        // With no ":\" (for example "\\server\share") there is no match and the full path comes
        // back. The dot does not match a newline, so a text with a prefix on several lines can
        // give more than one match, and that case also returns the full path.
        if(matches.Count == 1)
        {
            returnString = matches[0].Groups["Path"].Value;
        }
        else
        {
            returnString = fullPath;
        }

        return returnString;
    }

    /// <summary>
    /// Rebuilds the report and shows it. A numberOfRecords of 0 means keep the form's own count:
    /// with 0 passed and 10 records shown, the report lists at most 10 ranked records.
    /// </summary>
    internal static unsafe void ShowReport(GSelectionReportView* view, int numberOfRecords)
    {
        SelectionReportForm reportForm = ziz((Microsoft.VisualC.MFC.aud*)((byte*)view + 128)) as SelectionReportForm;
        // The project pointer is the word at offset 244 of the application object. When it is
        // null, nothing is built, shown or passed on to the frame.
        GProject* project = (GProject*)*(int*)((byte*)GetApp() + 244);
        if (project != null)
        {
            int actualNumberOfRecords;
            if (numberOfRecords != 0)
            {
                actualNumberOfRecords = numberOfRecords;
            }
            else
            {
                actualNumberOfRecords = reportForm.NumberOfDisplayedRecords;
            }
            // The count passed here caps the ranked list that ytj builds. The compare table and
            // the stages do not depend on it.
            SelectionReport reportData = ytj(view, project, actualNumberOfRecords);
            // ReportData must be set before DisplayReport, because DisplayReport shows the data
            // the form currently holds.
            reportForm.ReportData = reportData;
            reportForm.DisplayReport();
            // After the report is displayed, the view's frame, obtained through aczw, is passed to
            // aegd.
            aegd((GSelectionReportFrame*)aczw((WindowBase*)view));
        }
    }

    /// <summary>
    /// The view's report builder, called by ShowReport (which the native view calls, and
    /// HandleReportFormRecordCount when the form asks for another number of records): the report
    /// of the open project, read through the project's and its stages' native members. The header names the project
    /// file without its drive, the database, the project's table, subset and reference record,
    /// and the project's name, author, company and notes. Each stage gives its report stage (a
    /// limit stage its criteria, a tree stage its folders, a graph stage its axes and its line,
    /// box and pick selections) and its summary. The records passing are listed in rank order, at
    /// most numberOfRecords of them. The compare table holds the records the dataset compares, its
    /// rows, cells and percentage taken from the project's compare options.
    /// </summary>
    internal static unsafe SelectionReport ytj(GSelectionReportView* view, GProject* project, int numberOfRecords)
    {
        // The dataset is looked up by the project's key in the application's project database. The
        // whole report reads from this database and dataset.
        GProjectDatabase* database = GetProjectDatabase((CCESApp*)GetApp());
        GDataset* dataset = FindDatasetByKey(database, &project->projectKey);

        // The sub-report is sized from the dataset's full record count. The passing count is
        // stored next to it, so both totals are known.
        ResultsSubReport records = new ResultsSubReport(GetDatasetRecordCount(dataset));
        records.NumberOfRecordsPassing = GetProjectPassingRecordCount(project);
        string rankProperty = new string(GetProjectRankProperty(project));
        bool rankAscending = IsProjectRankAscending(project);
        // Both limits apply. With 7 passing records and numberOfRecords 5, ranks 1 to 5 are
        // listed; with 3 passing and 5 asked for, only 3 are listed.
        for (int index = 0; index < records.NumberOfRecordsPassing && index < numberOfRecords; index++)
        {
            GRecord* record = GetProjectRankedRecord(project, index);
            // Ranks are 1-based. Every record carries the same rank property name and direction,
            // together with its own rank value read from the project.
            records.Records.Add(new ReportRecord(index + 1, new string(GetRecordLongName(record)), rankProperty, rankAscending, new string(GetProjectRankValue(project, record)), null));
        }

        // The compare items are made as the compare view's row service makes them; column 0 of a
        // row holds the attribute's name, column 1 the reference record, which the later columns
        // are flagged against.
        Melrezo.Selection.Compare.CompareOptions options = GetCompareOptions2(GetProjectCompareOptions(project));
        CompareTableReport compareTable = new CompareTableReport();
        // The two factories and the graph evaluator stay alive only while the table is read. All
        // three are disposed together at the end of the block, after the table's fields are set.
        using (CompareItemFactory factory = new CompareItemFactory(dataset))
        using (ComparePropertyNameFactory propertyNames = new ComparePropertyNameFactory(dataset))
        using (new FunctionalGraphEvaluator(database, dataset))
        {
            int columnCount = GetCompareRecordCount(factory.Pointer);
            // The row count depends on the project and on whether the options ask for project
            // values. The column count is the number of compare records the factory holds.
            CompareTableRow[] rows = new CompareTableRow[GetCompareRowCount(factory.Pointer, project, options.ProjectValuesChecked)];
            for (int row = 0; row < rows.Length; row++)
            {
                rows[row] = new CompareTableRow { GroupName = new string(GetComparePropertyName(propertyNames.Pointer, row)), CompareTableCells = new List<CompareTableCell>() };
                // Column 1 is the reference for every cell in the row. With fewer than two columns
                // there is no reference, and null is passed instead.
                CompareItem reference = columnCount > 1 ? GetItemTarget(GetCompareItemSlot(factory.Pointer, row, 1)) : null;
                for (int column = 0; column < columnCount; column++)
                {
                    CompareItem item = GetItemTarget(GetCompareItemSlot(factory.Pointer, row, column));
                    // Each item gets the project's compare options before it is filled, so the
                    // cells are flagged with those options.
                    item.Options = options;
                    FillCompareTableRow(view, rows[row], reference, item, column);
                }
            }
            List<string> recordNames = new List<string>();
            // Record names start at column 1 because column 0 holds attribute names. With 4
            // columns, three names are read and NumberOfRecords is 3; with 0 or 1 columns it is 0.
            for (int column = 1; column < columnCount; column++)
            {
                recordNames.Add(new string(GetCompareRecordName(factory.Pointer, column)));
            }
            List<CompareTableParameter> parameters = new List<CompareTableParameter>();
            foreach (CompareParameter parameter in GetCompareParameters(factory.Pointer))
            {
                parameters.Add(new CompareTableParameter { Name = parameter.Name, Value = parameter.Value });
            }
            compareTable.NumberOfRecords = recordNames.Count;
            compareTable.RecordNames = recordNames;
            compareTable.Rows = rows;
            compareTable.Parameters = parameters.ToArray();
        }

        // The project path and each link path go through StripDrivePrefix, so the report never
        // shows a drive letter. The argument given as null here is left unset.
        SelectionReport report = new SelectionReport("Selection", StripDrivePrefix(view, new string(GetProjectPathName(project))),
            new string(GetProjectDatabaseName(database)), new string(GetDatasetName(dataset)), new string(GetProjectSubsetName(project)),
            new string(GetProjectReferenceRecordName(project)), null, records, new string(GetProjectName(project)),
            new string(GetProjectAuthor(project)), new string(GetProjectCompany(project)), new string(GetProjectNotes(project)), compareTable);
        // The percentage comes from the same options object that was applied to every compare
        // item.
        report.CompareTablePercentageError = options.PercentError;

        // Stages are numbered from 1 in project order. Each stage adds exactly one entry to Stages
        // and one to SummaryStages, at the same index.
        int stageCount = GetProjectStageCount(project);
        for (int index = 0; index < stageCount; index++)
        {
            GStage* stage = GetProjectStage(project, index);
            GStageContext* context = GetStageContext(stage);
            string name = new string(GetStageName(stage));
            string comment = new string(GetStageComment(stage));
            int passing = GetStagePassingCount(stage);
            int total = GetStageRecordCount(stage);
            Stage reportStage;
            // The native stage types, in the order of 004's GStage.STAGETYPE: 0 limit, 1 graph,
            // 2 count graph, 3 tree (link).
            int stageType = GetStageType(stage);
            // Only type 0 becomes a limit stage and only type 3 a link stage. Types 1 and 2, and
            // any other value, fall through to the graph branch.
            if (stageType == 0)
            {
                LimitStage limitStage = new LimitStage(name, index + 1, passing, total, comment);
                limitStage.SelectionType = new string(GetStageSelectionTypeText(stage));
                int constraintCount = GetLimitConstraintCount(stage);
                for (int constraint = 0; constraint < constraintCount; constraint++)
                {
                    string attribute = new string(GetLimitConstraintAttribute(stage, constraint));
                    bool lowSet = IsLimitConstraintLowSet(stage, constraint);
                    bool highSet = IsLimitConstraintHighSet(stage, constraint);
                    // The native constraint type is given in the order of 022's CriteriaType.
                    switch ((CriteriaType)GetLimitConstraintType(stage, constraint))
                    {
                        case CriteriaType.Range:
                            // Range bounds stay text as the native side gives them. The flags
                            // record whether each bound was set, and the unit comes with them.
                            limitStage.Constraints.Add(new RangeCriteria(attribute, new string(GetLimitConstraintLow(stage, constraint)), new string(GetLimitConstraintHigh(stage, constraint)), lowSet, highSet, new string(GetLimitConstraintUnit(stage, constraint))));
                            break;
                        case CriteriaType.Date:
                            // The native dates are OLE automation doubles. Both bounds are
                            // converted even when their flags are clear.
                            limitStage.Constraints.Add(new DateCriteria(attribute, DateTime.FromOADate(GetLimitConstraintLowDate(stage, constraint)), lowSet, DateTime.FromOADate(GetLimitConstraintHighDate(stage, constraint)), highSet));
                            break;
                        case CriteriaType.Boolean:
                            limitStage.Constraints.Add(new BooleanCriteria(attribute, GetLimitConstraintBoolean(stage, constraint)));
                            break;
                        // A constraint type outside the four cases adds nothing to the stage.
                        case CriteriaType.Discrete:
                            List<string> selected = new List<string>();
                            List<string> possible = new List<string>();
                            int valueCount = GetLimitConstraintDiscreteCount(stage, constraint);
                            // Every value goes into possible, and only the flagged ones also go
                            // into selected. For values A, B and C with only B flagged, possible
                            // is [A, B, C] and selected is [B].
                            for (int value = 0; value < valueCount; value++)
                            {
                                string text = new string(GetLimitConstraintDiscreteValue(stage, constraint, value));
                                possible.Add(text);
                                if (IsLimitConstraintDiscreteSelected(stage, constraint, value))
                                {
                                    selected.Add(text);
                                }
                            }
                            limitStage.Constraints.Add(new DiscreteCriteria(attribute, selected, possible));
                            break;
                    }
                }
                reportStage = limitStage;
            }
            else if (stageType == 3)
            {
                LinkStage linkStage = new LinkStage(name, index + 1, passing, total, comment);
                int pathCount = GetLinkStagePathCount(stage);
                for (int path = 0; path < pathCount; path++)
                {
                    // Each tree path is added with its own pass count. The last argument is left
                    // null.
                    linkStage.TreePaths.Add(new LinkCriteria(StripDrivePrefix(view, new string(GetLinkStagePath(stage, path))), GetLinkStagePathPassCount(stage, path), null));
                }
                reportStage = linkStage;
            }
            else
            {
                GraphStageReport graphStage = new GraphStageReport(name, index + 1, passing, total, comment);
                graphStage.SelectionType = new string(GetStageSelectionTypeText(stage));
                graphStage.XAxisTitle = new string(GetGraphStageXAxisTitle(stage));
                graphStage.YAxisTitle = new string(GetGraphStageYAxisTitle(stage));
                // Line selections are walked through the stage context as a linked chain, from the
                // first entry until the next one is null.
                for (GLineSelection* line = GetFirstLineSelection(context); line != null; line = GetNextLineSelection(context, line))
                {
                    LineSelection lineSelection = new LineSelection(new string(GetLineSelectionX(line)), new string(GetLineSelectionY(line)), new string(GetLineSelectionSlope(line)), new string(GetLineSelectionObjective(line)));
                    // The line's performance index is NaN when it has none.
                    double performanceIndex = GetLineSelectionIndex(line);
                    // M is written, and MIsValid set, only for a real index. A NaN leaves both
                    // untouched.
                    if (!double.IsNaN(performanceIndex))
                    {
                        lineSelection.M = performanceIndex.ToString();
                        lineSelection.MIsValid = true;
                    }
                    // The equation is built from the raw index, NaN included, so
                    // FormatSlopeEquation sees the missing case too.
                    lineSelection.PerformanceIndexEquation = FormatSlopeEquation(view, lineSelection, performanceIndex, graphStage);
                    graphStage.LineSelections.Add(lineSelection);
                }
                for (GBoxSelection* box = GetFirstBoxSelection(context); box != null; box = GetNextBoxSelection(context, box))
                {
                    // Every box constraint takes the stage's axis titles as its attributes, plus
                    // the box's own range text for each axis.
                    graphStage.Constraints.Add(new Constraint { XAxisAttribute = graphStage.XAxisTitle, YAxisAttribute = graphStage.YAxisTitle, XSelection = new string(GetBoxSelectionXRangeText(box)), YSelection = new string(GetBoxSelectionYRangeText(box)) });
                }
                // A stage has at most one pick selection. When the context returns null,
                // PickSelection is not set.
                GPickSelection* pick = GetPickSelection(context);
                if (pick != null)
                {
                    graphStage.PickSelection = new PickSelection(new string(GetPickSelectionXValue(pick)), new string(GetPickSelectionYValue(pick)));
                }
                reportStage = graphStage;
            }
            report.Stages.Add(reportStage);
            // The summary is built from the report stage just made and the native context, so the
            // two lists stay in step.
            report.SummaryStages.Add(BuildSummaryStage(view, reportStage, context));
        }
        return report;
    }

    /// <summary>
    /// Adds exactly one OneValue line for a date criterion, choosing its text by which bounds are
    /// set. The short date format follows the current culture.
    /// </summary>
    internal static unsafe void AddDateSummary(GSelectionReportView* view, LimitCriteria limitCriteria, SummaryAttribute summaryAttribute)
    {
        DateCriteria dateCriteria = (DateCriteria)limitCriteria;
        if (dateCriteria.IsLowValueSet && dateCriteria.IsHighValueSet)
        {
            SummaryMinMax summaryMinMax = new SummaryMinMax(SummaryMinMaxValueType.OneValue);
            DateTime highValue = dateCriteria.HighValue;
            // Only the calendar days are compared. A low bound at 10:00 and a high bound at 18:00
            // on the same day give one date, not a range.
            if (dateCriteria.LowValue.Date.Equals(highValue.Date))
            {
                summaryMinMax.Min = dateCriteria.LowValue.ToShortDateString();
            }
            else
            {
                summaryMinMax.Min = dateCriteria.LowValue.ToShortDateString() + " to " + dateCriteria.HighValue.ToShortDateString();
            }
            summaryAttribute.MinMaxValues.Add(summaryMinMax);
        }
        else if (!dateCriteria.IsLowValueSet && !dateCriteria.IsHighValueSet)
        {
            // With neither bound set, the line is still added but with empty text, so every
            // criterion has one line.
            SummaryMinMax summaryMinMax2 = new SummaryMinMax(SummaryMinMaxValueType.OneValue);
            summaryMinMax2.Min = "";
            summaryAttribute.MinMaxValues.Add(summaryMinMax2);
        }
        else
        {
            SummaryMinMax summaryMinMax3 = new SummaryMinMax(SummaryMinMaxValueType.OneValue);
            string str;
            // With only the low bound set, the text is GreaterThan followed by the low date; with
            // only the high bound set, it is LessThan followed by the high date.
            if (dateCriteria.IsLowValueSet)
            {
                str = SummaryMinMax.GreaterThan + " " + dateCriteria.LowValue.ToShortDateString();
            }
            else
            {
                str = SummaryMinMax.LessThan + " " + dateCriteria.HighValue.ToShortDateString();
            }
            summaryMinMax3.Min = str;
            summaryAttribute.MinMaxValues.Add(summaryMinMax3);
        }
    }

    /// <summary>
    /// Follows the same three cases as AddDateSummary, but the bounds are the stored text, used as
    /// it is.
    /// </summary>
    internal static unsafe void AddRangeSummary(GSelectionReportView* view, LimitCriteria limitCriteria, SummaryAttribute summaryAttribute)
    {
        RangeCriteria rangeCriteria = (RangeCriteria)limitCriteria;
        if (rangeCriteria.IsLowValueSet && rangeCriteria.IsHighValueSet)
        {
            SummaryMinMax summaryMinMax = new SummaryMinMax(SummaryMinMaxValueType.OneValue);
            // The bounds are compared as strings. "1" and "1" give "1", while "1.0" and "1" give
            // "1.0 to 1".
            if (rangeCriteria.LowValue.Equals(rangeCriteria.HighValue))
            {
                summaryMinMax.Min = rangeCriteria.LowValue;
            }
            else
            {
                summaryMinMax.Min = rangeCriteria.LowValue + " to " + rangeCriteria.HighValue;
            }
            summaryAttribute.MinMaxValues.Add(summaryMinMax);
        }
        else if (!rangeCriteria.IsLowValueSet && !rangeCriteria.IsHighValueSet)
        {
            SummaryMinMax summaryMinMax2 = new SummaryMinMax(SummaryMinMaxValueType.OneValue);
            summaryMinMax2.Min = "";
            summaryAttribute.MinMaxValues.Add(summaryMinMax2);
        }
        else
        {
            SummaryMinMax summaryMinMax3 = new SummaryMinMax(SummaryMinMaxValueType.OneValue);
            string str;
            if (rangeCriteria.IsLowValueSet)
            {
                str = SummaryMinMax.GreaterThan + " " + rangeCriteria.LowValue;
            }
            else
            {
                str = SummaryMinMax.LessThan + " " + rangeCriteria.HighValue;
            }
            summaryMinMax3.Min = str;
            summaryAttribute.MinMaxValues.Add(summaryMinMax3);
        }
    }

    /// <summary>
    /// A boolean criterion becomes a BooleanValue line that carries the criterion's value, with
    /// empty text.
    /// </summary>
    internal static unsafe void AddBooleanSummary(GSelectionReportView* view, LimitCriteria limitCriteria, SummaryAttribute summaryAttribute)
    {
        SummaryMinMax summaryMinMax;
        BooleanCriteria booleanCriteria = (BooleanCriteria)limitCriteria;
        summaryMinMax = new SummaryMinMax(SummaryMinMaxValueType.BooleanValue);
        summaryMinMax.BooleanValue = booleanCriteria.Value;
        summaryMinMax.Min = "";
        summaryAttribute.MinMaxValues.Add(summaryMinMax);
    }

    internal static unsafe void AddDiscreteSummary(GSelectionReportView* view, LimitCriteria limitCriteria, SummaryAttribute summaryAttribute)
    {
        SummaryMinMax summaryMinMax;
        DiscreteCriteria discreteCriteria = (DiscreteCriteria)limitCriteria;
        summaryMinMax = new SummaryMinMax(SummaryMinMaxValueType.OneValue);
        // Discrete descriptions are left-aligned. The text comes from the calculator, which is
        // given the criterion and the number 15.
        summaryMinMax.Align = "Left";
        summaryMinMax.Min = DiscreteContraintDescriptionCalculator.CalculateDiscreteConstraintDescription(discreteCriteria, 15);
        summaryAttribute.MinMaxValues.Add(summaryMinMax);
    }

    /// <summary>
    /// Copies the single byte at isXAxis into the flag's first byte and returns the flag, so it can
    /// be used straight in a predicate call.
    /// </summary>
    internal static unsafe Native.NativeFlagAsm* SetAsmFlag(Native.NativeFlagAsm* flag, bool* isXAxis)
    {
        *(byte*)flag = *(byte*)isXAxis;
        return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAsmLineSelected(Native.NativeFlagAsm* flag, GLineSelection* selection)
    {
        return acmj((GSelection*)selection) && adks((GLine*)((byte*)selection + 40)) && *(byte*)flag != 0;
    }

    /// <summary>
    /// Stores the isXAxis byte in the same way as SetAsmFlag, but into the other flag type.
    /// </summary>
    internal static unsafe Native.NativeFlagAsn* SetAsnFlag(Native.NativeFlagAsn* flag, bool* isXAxis)
    {
        *(byte*)flag = *(byte*)isXAxis;
        return flag;
    }

    /// <summary>
    /// The counterpart of IsAsmLineSelected. It needs acmj to accept the selection, adex of the
    /// line at offset 40 to be exactly 0.0, and a zero flag byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAsnLineUnselected(Native.NativeFlagAsn* flag, GLineSelection* selection)
    {
        return acmj((GSelection*)selection) && adex((GLine*)((byte*)selection + 40)) == 0d && *(byte*)flag == 0;
    }

    /// <summary>
    /// A nonzero byte 36 bytes into the selection gives GreaterThan before minValue, and a zero
    /// byte gives LessThan. For example, a nonzero byte with minValue "5" gives GreaterThan, a
    /// space and "5".
    /// </summary>
    internal static unsafe void AddLimitSummary(GSelectionReportView* view, GLineSelection* selection, SummaryAttribute summaryAttribute, string minValue)
    {
        SummaryMinMax summaryMinMax = new SummaryMinMax(SummaryMinMaxValueType.OneValue);
        string str;
        if (*((byte*)selection + 36) != 0)
        {
            str = SummaryMinMax.GreaterThan + " ";
        }
        else
        {
            str = SummaryMinMax.LessThan + " ";
        }
        summaryMinMax.Min = str + minValue;
        summaryAttribute.MinMaxValues.Add(summaryMinMax);
    }

    /// <summary>
    /// Adds one OneValue line with empty text, for an attribute that has nothing to show.
    /// </summary>
    internal static unsafe void AddEmptySummary(GSelectionReportView* view, SummaryAttribute summaryAttribute)
    {
        SummaryMinMax summaryMinMax = new SummaryMinMax(SummaryMinMaxValueType.OneValue);
        summaryMinMax.Min = "";
        summaryAttribute.MinMaxValues.Add(summaryMinMax);
    }

    /// <summary>
    /// The handle's first word is a GCHandle. Its target is cast to CompareOptions, so a null
    /// target gives null and a target of another type throws InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Melrezo.Selection.Compare.CompareOptions GetCompareOptions2(CompareOptionsHandle* optionsHandle)
    {
        IntPtr pointer = new IntPtr(*(int*)optionsHandle);
        GCHandle handle = (GCHandle)pointer;
        return (Melrezo.Selection.Compare.CompareOptions)handle.Target;
    }

    /// <summary>
    /// Creates the proxy for this view the first time only and keeps it in the slot's handle cell.
    /// Later calls return that same proxy, so every subscription uses one object.
    /// </summary>
    internal static unsafe GSelectionReportView.delegate_proxy_type GetOrCreateDelegateProxy(msclr.delegate_map.@internal.DelegateMapSlot* slot, GSelectionReportView* pNativeTarget)
    {
        // The handle cell sits 4 bytes into the slot. It must already hold a handle made by
        // AllocGcHandle, because the word is read as a GCHandle.
        GcHandleCell* cell = (GcHandleCell*)((byte*)slot + 4);
        if (GetGcHandleTarget(cell) == null)
        {
            SetGcHandleTarget(cell, new GSelectionReportView.delegate_proxy_type(pNativeTarget));
        }
        return GetGcHandleTarget(cell);
    }

    /// <summary>
    /// Called by the view's OnInitialUpdate, once CWinFormsView has made the report form (the
    /// handle 128 bytes into the view): the form's NumberOfRecordsChanged goes to
    /// HandleReportFormRecordCount through the view's delegate map, its last member at offset 260.
    /// </summary>
    internal static unsafe void JoinReportForm(GSelectionReportView* view)
    {
        SelectionReportForm reportForm = ziz((Microsoft.VisualC.MFC.aud*)((byte*)view + 128)) as SelectionReportForm;
        reportForm.NumberOfRecordsChanged += GetOrCreateDelegateProxy((msclr.delegate_map.@internal.DelegateMapSlot*)((byte*)view + 260), view).HandleReportFormRecordCount;
    }

    /// <summary>
    /// Copies a line reference made of two words, the object at +0 and its count block at +4. Both
    /// words of target are zeroed first, so when _Other has no count block, or nsx returns false,
    /// target stays empty.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.tr1.lw* CopyAssignLineRef(std.tr1.lw* target, std.tr1.lw* _Other)
    {
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        std.tr1._Ref_count_base* _Rep = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        GLineSelection* _Pnode = (GLineSelection*)*(int*)_Other;
        // Only a present count block that nsx accepts is passed, with the object pointer, to oqt
        // for target.
        if (_Rep != null && nsx(_Rep))
        {
            oqt((std.tr1.me*)target, _Pnode, _Rep);
        }
        return target;
    }

    /// <summary>
    /// Returns the object word of a pick reference without touching its count block.
    /// ReadPickSelection reads the same word.
    /// </summary>
    internal static unsafe GPickSelection* PeekPickSelection(std.tr1.ady* pick)
    {
        return (GPickSelection*)*(int*)pick;
    }

    internal static unsafe GPickSelection* ReadPickSelection(std.tr1.ady* pick)
    {
        return (GPickSelection*)*(int*)pick;
    }

    /// <summary>
    /// Does the same two-word copy as CopyAssignLineRef for bar-box references, handing the object
    /// and count block to oap.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.tr1.jm* CopyAssignBarBoxRef(std.tr1.jm* target, std.tr1.jm* _Other)
    {
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        std.tr1._Ref_count_base* _Rep = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        GBarBoxSelection* _Pnode = (GBarBoxSelection*)*(int*)_Other;
        if (_Rep != null && nsx(_Rep))
        {
            oap((std.tr1.jw*)target, _Pnode, _Rep);
        }
        return target;
    }

    /// <summary>
    /// Releases every element and the buffer of a selection vector, leaving the vector empty.
    /// </summary>
    internal static unsafe void ClearSelectionVector(std.ass* vector)
    {
        ReleaseSelectionVector(vector);
    }

    /// <summary>
    /// Vectors keep their first element's address in word 0 and their end address in word 4. Begin
    /// iterators copy word 0, and end iterators copy word 4.
    /// </summary>
    internal static unsafe std.asv* CopyBeginIterator(std.ass* vector, std.asv* iterator)
    {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }

    internal static unsafe std.asv* CopyEndIterator(std.ass* vector, std.asv* iterator)
    {
        *(int*)iterator = *(int*)((byte*)vector + 4);
        return iterator;
    }

    /// <summary>
    /// Elements are 8 bytes each, so the byte span is shifted right by 3. With begin 0x1000 and end
    /// 0x1018, the size is 24 &gt;&gt; 3 = 3.
    /// </summary>
    internal static unsafe uint GetSelectionVectorSize(std.ass* vector)
    {
        return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) >> 3);
    }

    /// <summary>
    /// An iterator is a single word holding the element's address, and this returns that word as a
    /// pointer.
    /// </summary>
    internal static unsafe std.tr1.lx* GetSelectionIteratorTarget(std.aso* iterator)
    {
        return (std.tr1.lx*)*(int*)iterator;
    }

    /// <summary>
    /// Steps one 8-byte element forward. Iterators from the same vector compare by that one word.
    /// </summary>
    internal static unsafe std.aso* AdvanceSelectionIterator(std.aso* iterator)
    {
        *(int*)iterator = *(int*)iterator + 8;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSelectionIteratorNotEqual(std.aso* iterator, std.aso* _Right)
    {
        return *(int*)iterator != *(int*)_Right;
    }

    /// <summary>
    /// Copy-constructs a box reference with the same two-word logic as CopyAssignLineRef, handing
    /// the parts to oqu.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.tr1.lx* CopyConstructBoxRef(std.tr1.lx* target, std.tr1.lx* _Other)
    {
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        std.tr1._Ref_count_base* _Rep = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        GBoxSelection* _Pnode = (GBoxSelection*)*(int*)_Other;
        if (_Rep != null && nsx(_Rep))
        {
            oqu((std.tr1.mf*)target, _Pnode, _Rep);
        }
        return target;
    }

    /// <summary>
    /// Releases a line vector in the same way as a selection vector.
    /// </summary>
    internal static unsafe void ClearLineVector(std.asw* vector)
    {
        ReleaseLineVector(vector);
    }

    /// <summary>
    /// Line iterators read the same begin and end words as the selection ones and step in the same
    /// 8-byte elements.
    /// </summary>
    internal static unsafe std.asx* CopyBeginLineIterator(std.asw* vector, std.asx* iterator)
    {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }

    internal static unsafe std.asx* CopyEndLineIterator(std.asw* vector, std.asx* iterator)
    {
        *(int*)iterator = *(int*)((byte*)vector + 4);
        return iterator;
    }

    /// <summary>
    /// Gives the element count as (end − begin) &gt;&gt; 3, like the other vectors.
    /// </summary>
    internal static unsafe uint GetLineVectorSize(std.asw* vector)
    {
        return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) >> 3);
    }

    internal static unsafe std.tr1.lw* GetLineIteratorTarget(std.asq* iterator)
    {
        return (std.tr1.lw*)*(int*)iterator;
    }

    internal static unsafe std.asq* AdvanceLineIterator(std.asq* iterator)
    {
        *(int*)iterator = *(int*)iterator + 8;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLineIteratorNotEqual(std.asq* iterator, std.asq* _Right)
    {
        return *(int*)iterator != *(int*)_Right;
    }

    /// <summary>
    /// Releases a pick vector in the same way as a selection vector.
    /// </summary>
    internal static unsafe void ClearPickVector(std.asy* vector)
    {
        ReleasePickVector(vector);
    }

    internal static unsafe uint GetPickVectorSize(std.asy* vector)
    {
        return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) >> 3);
    }

    /// <summary>
    /// Indexes without any bounds check. Position 2 gives begin + 16.
    /// </summary>
    internal static unsafe std.tr1.ady* GetPickElementAt(std.asy* vector, uint _Pos)
    {
        return (std.tr1.ady*)((int)(_Pos * 8u) + *(int*)vector);
    }

    /// <summary>
    /// Releases a box vector in the same way as a selection vector.
    /// </summary>
    internal static unsafe void ClearBoxVector(std.ast* vector)
    {
        ReleaseBoxVector(vector);
    }

    /// <summary>
    /// Box iterators copy vector words 0 and 4, like the selection ones.
    /// </summary>
    internal static unsafe std.asz* CopyBeginBoxIterator(std.ast* vector, std.asz* iterator)
    {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }

    internal static unsafe std.asz* CopyEndBoxIterator(std.ast* vector, std.asz* iterator)
    {
        *(int*)iterator = *(int*)((byte*)vector + 4);
        return iterator;
    }

    internal static unsafe uint GetBoxVectorSize(std.ast* vector)
    {
        return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) >> 3);
    }

    /// <summary>
    /// Forwards the copy to yww and returns the left side, so calls can be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.tr1.asu* CopyAssignControlRef(std.tr1.asu* _Left, std.tr1.asu* _Right)
    {
        yww((std.tr1.ati*)_Left, (std.tr1.ati*)_Right);
        return _Left;
    }

    /// <summary>
    /// Box iterators also advance in 8-byte steps and compare by their single word.
    /// </summary>
    internal static unsafe std.tr1.jm* GetBoxIteratorTarget(std.asp* iterator)
    {
        return (std.tr1.jm*)*(int*)iterator;
    }

    internal static unsafe std.asp* AdvanceBoxIterator(std.asp* iterator)
    {
        *(int*)iterator = *(int*)iterator + 8;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBoxIteratorNotEqual(std.asp* iterator, std.asp* _Right)
    {
        return *(int*)iterator != *(int*)_Right;
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores it in the cell's single 32-bit word.
    /// SetGcHandleTarget later fills in the target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe GcHandleCell* AllocGcHandle(GcHandleCell* cell)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(int*)cell = (int)pointer.ToPointer();
        return cell;
    }

    /// <summary>
    /// Frees the cell's handle and zeroes the word. It must be called once for each AllocGcHandle,
    /// and the cell cannot be read again until it is reallocated.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(GcHandleCell* cell)
    {
        IntPtr pointer = new IntPtr(*(int*)cell);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)cell = 0;
    }

    /// <summary>
    /// Replaces the target of the existing handle in place, so the cell word stays the same.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe GcHandleCell* SetGcHandleTarget(GcHandleCell* cell, GSelectionReportView.delegate_proxy_type t)
    {
        IntPtr pointer = new IntPtr(*(int*)cell);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = t;
        return cell;
    }

    /// <summary>
    /// Returns the handle's target cast to the proxy type. The result is null while
    /// SetGcHandleTarget has not run; GetOrCreateDelegateProxy relies on this.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe GSelectionReportView.delegate_proxy_type GetGcHandleTarget(GcHandleCell* cell)
    {
        IntPtr pointer = new IntPtr(*(int*)cell);
        GCHandle handle = (GCHandle)pointer;
        return (GSelectionReportView.delegate_proxy_type)handle.Target;
    }

    /// <summary>
    /// Reads the target in the same way as GetGcHandleTarget.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe GSelectionReportView.delegate_proxy_type ReadGcHandleTarget(GcHandleCell* cell)
    {
        IntPtr pointer = new IntPtr(*(int*)cell);
        GCHandle handle = (GCHandle)pointer;
        return (GSelectionReportView.delegate_proxy_type)handle.Target;
    }

    /// <summary>
    /// The report form that CWinFormsView made, from its control's handle at the view's +128; read
    /// by ShowReport and JoinReportForm (from the view's OnInitialUpdate, native): null if the
    /// handle holds another control.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe SelectionReportForm ziz(Microsoft.VisualC.MFC.aud* control)
    {
        IntPtr pointer = new IntPtr(*(int*)control);
        GCHandle handle = (GCHandle)pointer;
        return handle.Target as SelectionReportForm;
    }

    /// <summary>
    /// The control that CWinFormsView keeps in its handle at the view's +128; read by
    /// HandleReportFormRecordCount, which the form's record count reaches through the delegate map.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Forms.Control GetWinFormsControl(Microsoft.VisualC.MFC.WinFormsControlHost* control)
    {
        IntPtr pointer = new IntPtr(*(int*)control);
        GCHandle handle = (GCHandle)pointer;
        return (System.Windows.Forms.Control)handle.Target;
    }

    /// <summary>
    /// These overloads read the same begin and end words as the ones above, but produce the other
    /// selection iterator type.
    /// </summary>
    internal static unsafe std.aso* CopyBeginIterator(std.ass* vector, std.aso* iterator)
    {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }

    internal static unsafe std.aso* CopyEndIterator(std.ass* vector, std.aso* iterator)
    {
        *(int*)iterator = *(int*)((byte*)vector + 4);
        return iterator;
    }

    /// <summary>
    /// A vector with a nonzero begin word has its elements handed to zey one by one, then its
    /// buffer deleted. All three words are zeroed in every case, so releasing an empty vector only
    /// clears it.
    /// </summary>
    internal static unsafe void ReleaseSelectionVector(std.ass* vector)
    {
        if (*(int*)vector != 0)
        {
            // acfe is given the vector before its elements are visited.
            acfe((std._Container_base0*)vector);
            std.tr1.lx* ptr;
            std.tr1.lx* ptr2 = (std.tr1.lx*)*(int*)((byte*)vector + 4);
            ptr = (std.tr1.lx*)*(int*)vector;
            if (ptr != ptr2)
            {
                std.ass* allocator = (std.ass*)((byte*)vector + 12);
                // The allocator sits 12 bytes into the vector, and each 8-byte element from begin
                // to end is passed to zey.
                while (ptr != ptr2)
                {
                    zey((std.ata*)allocator, ptr);
                    ptr = (std.tr1.lx*)((byte*)ptr + 8);
                }
            }
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    /// <summary>
    /// Zeroes three words of the allocator record. _Al is not read.
    /// </summary>
    internal static unsafe std.ate* InitSelectionAllocator(std.ate* allocator, std.ata* _Al)
    {
        *(int*)allocator = 0;
        *(int*)((byte*)allocator + 4) = 0;
        *(int*)((byte*)allocator + 8) = 0;
        return allocator;
    }

    /// <summary>
    /// Has an empty body: destroying this allocator does nothing.
    /// </summary>
    internal static unsafe void DestroySelectionAllocator(std.ate* allocator)
    {
    }

    /// <summary>
    /// Returns the allocator unchanged and ignores source.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ata* CopyAssignSelectionAllocator(std.ata* allocator, std.ata* source)
    {
        return allocator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSelectionIteratorEqual(std.aso* iterator, std.aso* _Right)
    {
        return *(int*)iterator == *(int*)_Right;
    }

    /// <summary>
    /// Builds an iterator from an element pointer, storing the pointer as its one word. The vector
    /// argument is not read.
    /// </summary>
    internal static unsafe std.asv* InitSelectionIterator(std.asv* iterator, std.tr1.lx* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Works as ReleaseSelectionVector does, but passes each line element to zez.
    /// </summary>
    internal static unsafe void ReleaseLineVector(std.asw* vector)
    {
        if (*(int*)vector != 0)
        {
            acfe((std._Container_base0*)vector);
            std.tr1.lw* ptr;
            std.tr1.lw* ptr2 = (std.tr1.lw*)*(int*)((byte*)vector + 4);
            ptr = (std.tr1.lw*)*(int*)vector;
            if (ptr != ptr2)
            {
                std.asw* allocator = (std.asw*)((byte*)vector + 12);
                while (ptr != ptr2)
                {
                    zez((std.atj*)allocator, ptr);
                    ptr = (std.tr1.lw*)((byte*)ptr + 8);
                }
            }
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    internal static unsafe void DestroyLineAllocator(std.atf* allocator)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLineIteratorEqual(std.asq* iterator, std.asq* _Right)
    {
        return *(int*)iterator == *(int*)_Right;
    }

    internal static unsafe std.asx* InitLineIterator(std.asx* iterator, std.tr1.lw* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Works as ReleaseSelectionVector does, but passes each pick element to zfa.
    /// </summary>
    internal static unsafe void ReleasePickVector(std.asy* vector)
    {
        if (*(int*)vector != 0)
        {
            acfe((std._Container_base0*)vector);
            std.tr1.ady* ptr;
            std.tr1.ady* ptr2 = (std.tr1.ady*)*(int*)((byte*)vector + 4);
            ptr = (std.tr1.ady*)*(int*)vector;
            if (ptr != ptr2)
            {
                std.asy* allocator = (std.asy*)((byte*)vector + 12);
                while (ptr != ptr2)
                {
                    zfa((std.atl*)allocator, ptr);
                    ptr = (std.tr1.ady*)((byte*)ptr + 8);
                }
            }
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    internal static unsafe void DestroyPickAllocator(std.atg* allocator)
    {
    }

    internal static unsafe std.asp* CopyBeginBoxIterator(std.ast* vector, std.asp* iterator)
    {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }

    internal static unsafe std.asp* CopyEndBoxIterator(std.ast* vector, std.asp* iterator)
    {
        *(int*)iterator = *(int*)((byte*)vector + 4);
        return iterator;
    }

    /// <summary>
    /// Works as ReleaseSelectionVector does, but passes each box element to zfb.
    /// </summary>
    internal static unsafe void ReleaseBoxVector(std.ast* vector)
    {
        if (*(int*)vector != 0)
        {
            acfe((std._Container_base0*)vector);
            std.tr1.jm* ptr;
            std.tr1.jm* ptr2 = (std.tr1.jm*)*(int*)((byte*)vector + 4);
            ptr = (std.tr1.jm*)*(int*)vector;
            if (ptr != ptr2)
            {
                std.ast* allocator = (std.ast*)((byte*)vector + 12);
                while (ptr != ptr2)
                {
                    zfb((std.atc*)allocator, ptr);
                    ptr = (std.tr1.jm*)((byte*)ptr + 8);
                }
            }
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    /// <summary>
    /// Zeroes three words of the box allocator record without reading _Al.
    /// </summary>
    internal static unsafe std.ath* InitBoxAllocator(std.ath* allocator, std.atc* _Al)
    {
        *(int*)allocator = 0;
        *(int*)((byte*)allocator + 4) = 0;
        *(int*)((byte*)allocator + 8) = 0;
        return allocator;
    }

    internal static unsafe void DestroyBoxAllocator(std.ath* allocator)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.atc* CopyAssignBoxAllocator(std.atc* allocator, std.atc* source)
    {
        return allocator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBoxIteratorEqual(std.asp* iterator, std.asp* _Right)
    {
        return *(int*)iterator == *(int*)_Right;
    }

    internal static unsafe std.asz* InitBoxIterator(std.asz* iterator, std.tr1.jm* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Returns a fixed maximum element count that never depends on the vector's contents.
    /// </summary>
    internal static unsafe uint GetMaxSelectionSize(std.ass* vector)
    {
        return 536870911u;
    }

    /// <summary>
    /// Passes each 8-byte element of [_First, _Last) to zey, using the allocator 12 bytes into the
    /// vector. An empty range does nothing.
    /// </summary>
    internal static unsafe void AssignSelectionRange(std.ass* vector, std.tr1.lx* _First, std.tr1.lx* _Last)
    {
        std.tr1.lx* ptr = _First;
        if (_First != _Last)
        {
            std.ass* allocator = (std.ass*)((byte*)vector + 12);
            do
            {
                zey((std.ata*)allocator, ptr);
                ptr = (std.tr1.lx*)((byte*)ptr + 8);
            }
            while (ptr != _Last);
        }
    }

    /// <summary>
    /// Deletes the block and ignores count.
    /// </summary>
    internal static unsafe void DeallocateSelectionElement(std.ata* allocator, std.tr1.lx* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Gets storage for _Count elements from yyw, with 0 as its second argument.
    /// </summary>
    internal static unsafe std.tr1.lx* AllocateSelectionElements(std.ata* allocator, uint _Count)
    {
        return yyw(_Count, 0);
    }

    /// <summary>
    /// Stores _Parg as the iterator's one word. The vector argument is not read.
    /// </summary>
    internal static unsafe std.aso* InitSelectionIteratorFromPtr(std.aso* iterator, std.tr1.lx* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Has an empty body: source is not copied.
    /// </summary>
    internal static unsafe void AssignSelectionIteratorNoop(std.aso* iterator, std.aso* source)
    {
    }

    /// <summary>
    /// Works as AssignSelectionRange does, but passes each line element to zez.
    /// </summary>
    internal static unsafe void AssignLineRange(std.asw* vector, std.tr1.lw* _First, std.tr1.lw* _Last)
    {
        std.tr1.lw* ptr = _First;
        if (_First != _Last)
        {
            std.asw* allocator = (std.asw*)((byte*)vector + 12);
            do
            {
                zez((std.atj*)allocator, ptr);
                ptr = (std.tr1.lw*)((byte*)ptr + 8);
            }
            while (ptr != _Last);
        }
    }

    /// <summary>
    /// Deletes the line block and ignores count.
    /// </summary>
    internal static unsafe void DeallocateLineElement(std.atj* allocator, std.tr1.lw* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.asq* InitLineIteratorFromPtr(std.asq* iterator, std.tr1.lw* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal static unsafe void AssignLineIteratorNoop(std.asq* iterator, std.asq* source)
    {
    }

    /// <summary>
    /// Works as AssignSelectionRange does, but passes each pick element to zfa.
    /// </summary>
    internal static unsafe void AssignPickRange(std.asy* vector, std.tr1.ady* _First, std.tr1.ady* _Last)
    {
        std.tr1.ady* ptr = _First;
        if (_First != _Last)
        {
            std.asy* allocator = (std.asy*)((byte*)vector + 12);
            do
            {
                zfa((std.atl*)allocator, ptr);
                ptr = (std.tr1.ady*)((byte*)ptr + 8);
            }
            while (ptr != _Last);
        }
    }

    internal static unsafe void DeallocatePickElement(std.atl* allocator, std.tr1.ady* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe uint GetMaxLineSize(std.ast* vector)
    {
        return 536870911u;
    }

    /// <summary>
    /// Works as AssignSelectionRange does, but passes each box element to zfb.
    /// </summary>
    internal static unsafe void AssignBoxRange(std.ast* vector, std.tr1.jm* _First, std.tr1.jm* _Last)
    {
        std.tr1.jm* ptr = _First;
        if (_First != _Last)
        {
            std.ast* allocator = (std.ast*)((byte*)vector + 12);
            do
            {
                zfb((std.atc*)allocator, ptr);
                ptr = (std.tr1.jm*)((byte*)ptr + 8);
            }
            while (ptr != _Last);
        }
    }

    internal static unsafe void DeallocateBoxElement(std.atc* allocator, std.tr1.jm* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Gets storage for _Count box elements from yza, with 0 as its second argument.
    /// </summary>
    internal static unsafe std.tr1.jm* AllocateBoxElements(std.atc* allocator, uint _Count)
    {
        return yza(_Count, 0);
    }

    /// <summary>
    /// The list counts as empty when the word 16 bytes in points back at the list itself.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBoxListEmpty(std.tr1.ati* list)
    {
        return *(int*)((byte*)list + 16) == (int)list;
    }

    /// <summary>
    /// Writes _Ptr into the word at offset 16, the same word that IsBoxListEmpty compares against
    /// the list's own address.
    /// </summary>
    internal static unsafe void SetBoxListHead(std.tr1.ati* list, std.tr1.atn* _Ptr)
    {
        *(int*)((byte*)list + 16) = (int)_Ptr;
    }

    internal static unsafe std.asp* InitBoxIteratorFromPtr(std.asp* iterator, std.tr1.jm* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal static unsafe void AssignBoxIteratorNoop(std.asp* iterator, std.asp* source)
    {
    }

    /// <summary>
    /// Both limits return the same fixed count as GetMaxSelectionSize, whatever the allocator
    /// holds.
    /// </summary>
    internal static unsafe uint GetMaxPickSize(std.ata* allocator)
    {
        return 536870911u;
    }

    internal static unsafe uint GetMaxBoxSize(std.atc* allocator)
    {
        return 536870911u;
    }

    /// <summary>
    /// The count is the word 12 bytes into the native record list.
    /// </summary>
    internal static unsafe int GetNativeRecordCount(RecordList* records)
    {
        return *(int*)((byte*)records + 12);
    }

    /// <summary>
    /// The head position is the word 4 bytes into the list. Zero means no node.
    /// </summary>
    internal static unsafe __POSITION* GetListHeadPosition(DiscreteValueList* list)
    {
        return (__POSITION*)*(int*)((byte*)list + 4);
    }

    /// <summary>
    /// Moves rPosition on to the next node, taken from the current node's first word, and returns
    /// the data 8 bytes into the current node. The node itself stays in the list.
    /// </summary>
    internal static unsafe DiscreteValueData* RemoveListHead(DiscreteValueList* list, __POSITION** rPosition)
    {
        DiscreteValueList.CNode* ptr = (DiscreteValueList.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)ptr;
        return (DiscreteValueData*)((byte*)ptr + 8);
    }

    /// <summary>
    /// Unlike CopyAssignLineRef, this does not zero target first. It only hands the object and
    /// count block to oqt when the block is present and nsx accepts it.
    /// </summary>
    internal static unsafe void CopyLineRefFrom(std.tr1.me* target, std.tr1.me* _Other)
    {
        std.tr1._Ref_count_base* _Rep = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        GLineSelection* _Pnode = (GLineSelection*)*(int*)_Other;
        if (_Rep != null && nsx(_Rep))
        {
            oqt(target, _Pnode, _Rep);
        }
    }

    /// <summary>
    /// The same conditional copy for bar-box references, through oap.
    /// </summary>
    internal static unsafe void CopyBarBoxRefFrom(std.tr1.jw* target, std.tr1.jw* _Other)
    {
        std.tr1._Ref_count_base* _Rep = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        GBarBoxSelection* _Pnode = (GBarBoxSelection*)*(int*)_Other;
        if (_Rep != null && nsx(_Rep))
        {
            oap(target, _Pnode, _Rep);
        }
    }

    /// <summary>
    /// Copies the range through zev into _Ptr, using the vector's allocator at +12 and a default
    /// iterator tag, and returns zev's result.
    /// </summary>
    internal static unsafe std.tr1.lx* CopyRangeToSelection(std.ass* vector, std.aso _First, std.aso _Last, std.tr1.lx* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return zev(_First, _Last, _Ptr, (std.ata*)((byte*)vector + 12), tag);
    }

    /// <summary>
    /// The same conditional copy for box references, through oqu.
    /// </summary>
    internal static unsafe void CopyBoxRefFrom(std.tr1.mf* target, std.tr1.mf* _Other)
    {
        std.tr1._Ref_count_base* _Rep = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        GBoxSelection* _Pnode = (GBoxSelection*)*(int*)_Other;
        if (_Rep != null && nsx(_Rep))
        {
            oqu(target, _Pnode, _Rep);
        }
    }

    /// <summary>
    /// The box counterpart of CopyRangeToSelection, through zex.
    /// </summary>
    internal static unsafe std.tr1.jm* CopyRangeToBox(std.ast* vector, std.asp _First, std.asp _Last, std.tr1.jm* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return zex(_First, _Last, _Ptr, (std.atc*)((byte*)vector + 12), tag);
    }

    /// <summary>
    /// Passes each 8-byte element of [_First, _Last) to zey with the given allocator. Equal
    /// pointers mean nothing is done.
    /// </summary>
    internal static unsafe void DestroySelectionRange(std.tr1.lx* _First, std.tr1.lx* _Last, std.ata* _Al)
    {
        std.tr1.lx* ptr = _First;
        if (_First != _Last)
        {
            do
            {
                zey(_Al, ptr);
                ptr = (std.tr1.lx*)((byte*)ptr + 8);
            }
            while (ptr != _Last);
        }
    }

    /// <summary>
    /// Passes each line element in the range to zez.
    /// </summary>
    internal static unsafe void DestroyLineRange(std.tr1.lw* _First, std.tr1.lw* _Last, std.atj* _Al)
    {
        std.tr1.lw* ptr = _First;
        if (_First != _Last)
        {
            do
            {
                zez(_Al, ptr);
                ptr = (std.tr1.lw*)((byte*)ptr + 8);
            }
            while (ptr != _Last);
        }
    }

    /// <summary>
    /// Passes each pick element in the range to zfa.
    /// </summary>
    internal static unsafe void DestroyPickRange(std.tr1.ady* _First, std.tr1.ady* _Last, std.atl* _Al)
    {
        std.tr1.ady* ptr = _First;
        if (_First != _Last)
        {
            do
            {
                zfa(_Al, ptr);
                ptr = (std.tr1.ady*)((byte*)ptr + 8);
            }
            while (ptr != _Last);
        }
    }

    /// <summary>
    /// Passes each box element in the range to zfb.
    /// </summary>
    internal static unsafe void DestroyBoxRange(std.tr1.jm* _First, std.tr1.jm* _Last, std.atc* _Al)
    {
        std.tr1.jm* ptr = _First;
        if (_First != _Last)
        {
            do
            {
                zfb(_Al, ptr);
                ptr = (std.tr1.jm*)((byte*)ptr + 8);
            }
            while (ptr != _Last);
        }
    }

    /// <summary>
    /// Sets the begin, end and third words to zero, giving the empty state that the release methods
    /// check for.
    /// </summary>
    internal static unsafe std.ass* InitEmptySelectionVector(std.ass* vector)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Takes over _Right's buffer and leaves _Right empty, so only one vector owns the elements
    /// afterwards.
    /// </summary>
    internal static unsafe std.ass* MoveConstructSelectionVector(std.ass* vector, std.ass* _Right)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        // The new vector's three words are zeroed first. Moving a vector onto itself leaves it
        // empty and does nothing more.
        if (vector != _Right)
        {
            // This runs on the three words just zeroed, so the release frees nothing.
            ReleaseSelectionVector(vector);
            // After admh is given both vectors, _Right's three words are copied and then zeroed,
            // so a later release of _Right frees nothing.
            admh((std._Container_base0*)vector, (std._Container_base0*)_Right);
            *(int*)vector = *(int*)_Right;
            *(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
            *(int*)_Right = 0;
            *(int*)((byte*)_Right + 4) = 0;
            *(int*)((byte*)_Right + 8) = 0;
        }
        return vector;
    }
}
