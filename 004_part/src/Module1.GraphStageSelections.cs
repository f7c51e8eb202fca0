/*
 * Converts native graph-stage, selection, axis, limit and parameter state to managed memento
 * objects and back, alongside small accessors, list teardown, archive and date helpers. Managed
 * objects cross into native code as a GCHandle kept as an int in a small handle slot. Each Create
 * function builds its object and stores it in a slot with AllocMementoHandle. The caller then
 * reads the object through the matching typed reader (fvf, fvh, gcn, fzz) and releases the slot
 * with its freeing function (fve, fvg, gcm, fzy). The Apply functions run the other way: wrap the
 * existing object in a temporary slot, apply it, then free that slot.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using ceslib.wrappers;
using Melrezo.CES;
using Melrezo.CES.Windows.Charting;

internal partial class Module1 {
   #region Table operators
   /// <summary>
   /// Frees the GCHandle whose value is kept as an int in the first four bytes at a, then zeroes
   /// that slot. The slot must hold a handle that was allocated and not yet freed.
   /// </summary>
   [System.Diagnostics.DebuggerStepThrough]
   [System.Security.SecurityCritical]
   internal static unsafe void fri(ix* a) {
      var handle = new System.IntPtr(*(int*)a);
      var pin = (System.Runtime.InteropServices.GCHandle)handle;
      pin.Free();
      *(int*)a = 0;
   }

   /// <summary>
   /// Frees the handle in an iy slot and zeroes it. It pairs with frk, which reads the same slot,
   /// and with CloneTablePropertyListHandle, which fills it.
   /// </summary>
   [System.Diagnostics.DebuggerStepThrough]
   [System.Security.SecurityCritical]
   internal static unsafe void frj(iy* a) {
      var handle = new System.IntPtr(*(int*)a);
      var pin = (System.Runtime.InteropServices.GCHandle)handle;
      pin.Free();
      *(int*)a = 0;
   }

   /// <summary>
   /// Returns the slot's target cast to the table-property list without freeing the handle, so the
   /// list stays reachable until frj runs. The cast throws InvalidCastException if the handle holds
   /// any other type.
   /// </summary>
   [System.Security.SecuritySafeCritical]
   internal static unsafe System.Collections.Generic.List<Melrezo.CES.ITableProperty> frk(iy* a) {
      var handle = new System.IntPtr(*(int*)a);
      var pin = (System.Runtime.InteropServices.GCHandle)handle;
      return (System.Collections.Generic.List<Melrezo.CES.ITableProperty>)pin.Target;
   }

   /// <summary>
   /// Called by the table (native) when it takes the dataset's attributes, with the dataset's list
   /// handle (027's, which its CreateTablePropertyList fills): the table's handle gets its own
   /// GCHandle to the same list, which frk reads and frj frees, as 002's
   /// CloneNearnessSettingsHandle copies the nearness settings.
   /// </summary>
   internal static unsafe iy* CloneTablePropertyListHandle(iy* a, iy* other) {
      // Only the source handle's target is used. The new slot gets a second, independent GCHandle
      // to the same list, so each of the two slots must be freed with frj on its own.
      var source = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)other);
      *(int*)a = (int)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(source.Target);
      // Returns a, as a copy constructor returns the object it filled.
      return a;
   }
   #endregion

   #region GEnvelopeData methods
   /// <summary>
   /// Matches the envelope's own Record against the given record through ixf and returns ixf's
   /// answer.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool frp(GEnvelopeData* a, GRecord* Record) {
      return ixf(&(a->Record), Record);
   }

   /// <summary>
   /// Returns 0 without reading the envelope or the stage data.
   /// </summary>
   internal static unsafe int frq(GEnvelopeData* a, GStageData* pStageData) {
      return 0;
   }

   /// <summary>
   /// Walks the list from m_pNodeHead along pNext and returns the first envelope whose Record
   /// matches under ixf. When several envelopes match, the earliest one wins. An empty list, or no
   /// match, gives null.
   /// </summary>
   internal static unsafe GEnvelopeData* frt(GEnvelopeDataList* a, GRecord* record) {
      for (var node = a->m_pNodeHead; node != null; node = node->pNext) {
         var data = (GEnvelopeData*)node->data;
         if (ixf(&(data->Record), record)) {
            return data;
         }
      }
      return null;
   }
   #endregion

   #region GTreeCombinedProperty methods
   /// <summary>
   /// Copies b into a field by field: the link-group part through jar first, then Element,
   /// ElementSeriesLink and SeriesIsDownsampled. It returns a so the copies can be chained.
   /// </summary>
   internal static unsafe GTreeCombinedPropertyRecord* frx(GTreeCombinedPropertyRecord* a, GTreeCombinedPropertyRecord* b) {
      jar((GLinkGroup*)a, (GLinkGroup*)b);
      a->Element = b->Element;
      a->ElementSeriesLink = b->ElementSeriesLink;
      a->SeriesIsDownsampled = b->SeriesIsDownsampled;
      return a;
   }

   internal static unsafe void frz(GTreeCombinedProperty* a) {
   }
   #endregion

   #region GExpression methods
   /// <summary>
   /// Stores both pointers in the expression as given, with no checks, and returns true in every
   /// case.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool fsd(GExpression* a, GProjectDatabase* Database, GDataset* pDataset) {
      a->m_pDatabase = Database;
      a->m_pDataset = pDataset;
      return true;
   }

   /// <summary>
   /// Returns the address of the expression's propertyName, so callers read or change the name in
   /// place rather than a copy.
   /// </summary>
   internal static unsafe ATL.ag* fsm(GExpression* a) {
      return &a->propertyName;
   }

   internal static unsafe GExpression.Type fsx(GExpression* a) {
      return a->type;
   }

   /// <summary>
   /// fsy, fsz and fta each return the address of one typed data member inside the expression.
   /// These pointers stay valid only as long as the expression itself.
   /// </summary>
   internal static unsafe GDBLogical* fsy(GExpression* a) {
      return &a->DBData_Logical;
   }

   internal static unsafe GDBRange* fsz(GExpression* a) {
      return &a->DBData_Range;
   }

   internal static unsafe GDBDiscrete* fta(GExpression* a) {
      return &a->DBData_Discrete;
   }
   #endregion

   #region GGraphStage methods
   /// <summary>
   /// Runs igl on the stage's GStage part first. When propertyStatus is non-zero, it then calls hpz
   /// on the x and then the y axis definition, passing the stage type as an int; when it is zero,
   /// the axes are left untouched.
   /// </summary>
   internal static unsafe void fto(GGraphStage* a, GStageContext* pContext, GProject* pProject) {
      igl((GStage*)a, pContext, pProject);
      if (a->propertyStatus != 0) {
         hpz(&a->m_xAxisDef, (int)a->type);
         hpz(&a->m_yAxisDef, (int)a->type);
      }
   }

   /// <summary>
   /// Hands igq and igr of the stage's GStage part, together with b, to hsw. It returns b so the
   /// caller gets its own buffer back.
   /// </summary>
   internal static unsafe GRecord* ftp(GGraphStage* a, GRecord* b) {
      hsw(igq((GStage*)a), b, igr((GStage*)a));
      return b;
   }

   /// <summary>
   /// ftq and ftr give the expression type of the x or the y axis through hqb.
   /// </summary>
   internal static unsafe GExpression.Type ftq(GGraphStage* a) {
      return hqb(&a->m_xAxisDef);
   }

   internal static unsafe GExpression.Type ftr(GGraphStage* a) {
      return hqb(&a->m_yAxisDef);
   }

   /// <summary>
   /// Calls fsg on the x axis's expression and then on the y axis's, both fetched with hqf.
   /// </summary>
   internal static unsafe void fts(GGraphStage* a) {
      fsg(hqf(&a->m_xAxisDef));
      fsg(hqf(&a->m_yAxisDef));
   }

   /// <summary>
   /// Picks an int from the axis's expression type; the stage a is not read. Empty and logical
   /// types give 1 (logical leaves the switch through break and reaches the final return), and so
   /// does any other type value. Range gives 2, and discrete and date defer to ftb and ftd.
   /// Example: a range axis returns 2 without looking at its expression.
   /// </summary>
   internal static unsafe int ftu(GGraphStage* a, StageAxisDefinition* axis) {
      var expression = hqf(axis);
      switch (hqb(axis)) {
         case GExpression.Type.emptyType:
            return 1;
         case GExpression.Type.logicalType:
            break;
         case GExpression.Type.rangeType:
            return 2;
         case GExpression.Type.discreteType:
            return ftb(expression);
         case GExpression.Type.dateType:
            return ftd(expression);
      }
      return 1;
   }

   /// <summary>
   /// Calls hqr on the x axis definition and then on the y.
   /// </summary>
   internal static unsafe void ftz(GGraphStage* a)
   {
      hqr(&a->m_xAxisDef);
      hqr(&a->m_yAxisDef);
   }

   internal static unsafe void fuy(GGraphStage* a) {
   }
   #endregion

   /// <summary>
   /// fva to fvd each reinterpret their pointer as the matching type and forward it to fvi, fvj,
   /// fvk or fvl, with no conversion.
   /// </summary>
   internal static unsafe void fva(std.tr1.jk* a) {
      fvi((std.tr1.jo*)a);
   }

   internal static unsafe void fvb(std.tr1.jl* a) {
      fvj((std.tr1.jp*)a);
   }

   internal static unsafe void fvc(std.tr1.jm* a) {
      fvk((std.tr1.jq*)a);
   }

   internal static unsafe void fvd(std.tr1.jn* a) {
      fvl((std.tr1.jr*)a);
   }

   /// <summary>
   /// Frees the handle in an axis-memento slot and zeroes it. In this file it follows every fvf
   /// read.
   /// </summary>
   [System.Diagnostics.DebuggerStepThrough]
   [System.Security.SecurityCritical]
   internal static unsafe void fve(ji* a) {
      var handle = new System.IntPtr(*(int*)a);
      var pin = (System.Runtime.InteropServices.GCHandle)handle;
      pin.Free();
      *(int*)a = 0;
   }

   /// <summary>
   /// Returns the slot's target as an AxisMemento without freeing the handle.
   /// </summary>
   [System.Security.SecuritySafeCritical]
   internal static unsafe Melrezo.Selection.Project.AxisMemento fvf(ji* a) {
      var handle = new System.IntPtr(*(int*)a);
      var pin = (System.Runtime.InteropServices.GCHandle)handle;
      return (Melrezo.Selection.Project.AxisMemento)pin.Target;
   }

   /// <summary>
   /// Frees the handle in a selection-memento slot and zeroes it, after fvh has read it.
   /// </summary>
   [System.Diagnostics.DebuggerStepThrough]
   [System.Security.SecurityCritical]
   internal static unsafe void fvg(jj* a) {
      var handle = new System.IntPtr(*(int*)a);
      var pin = (System.Runtime.InteropServices.GCHandle)handle;
      pin.Free();
      *(int*)a = 0;
   }

   /// <summary>
   /// Returns the slot's target as the selection-memento list without freeing the handle.
   /// </summary>
   [System.Security.SecuritySafeCritical]
   internal static unsafe System.Collections.Generic.List<Melrezo.Selection.Project.SelectionMemento> fvh(jj* a) {
      var handle = new System.IntPtr(*(int*)a);
      var pin = (System.Runtime.InteropServices.GCHandle)handle;
      return (System.Collections.Generic.List<Melrezo.Selection.Project.SelectionMemento>)pin.Target;
   }

   /// <summary>
   /// A graph stage's part of its memento (for CreateStageMemento): a count stage's, or a bar or
   /// bubble stage's (GGraphStage__IsBarGraph), with the bubble stage's envelopes and records on
   /// top. The seven flags are the bytes +704 to +710 in the memento's order (inferred: IsPlainGraph
   /// reads +706 to +709, the four record kinds shown); the axes (+32, +360) come through
   /// CreateAxisMemento, the selections (+688) through CreateSelectionMementos.
   /// </summary>
   internal static unsafe Melrezo.Selection.Project.GraphStageMemento CreateGraphStageMemento(GGraphStage* stage) {
      Melrezo.Selection.Project.GraphStageMemento result;
      // The count-graph check comes first, so a count stage gets a count memento whatever
      // GGraphStage__IsBarGraph would say. Every remaining stage that is not a bar graph is cast
      // to GBubbleGraphStage.
      if (GStage__GetType((GStage*)stage) == GStage.STAGETYPE.COUNTGRAPH) {
         result = new Melrezo.Selection.Project.CountStageMemento();
      } else if (GGraphStage__IsBarGraph(stage)) {
         result = new Melrezo.Selection.Project.BarStageMemento();
      } else {
         var bubbles = new Melrezo.Selection.Project.BubbleStageMemento {
            ShowEnvelopes = GBubbleGraphStage__GetShowEnvelopes((GBubbleGraphStage*)stage),
            OnTopRecords = new System.Collections.Generic.List<string>()
         };
         // Records are taken by index from 0 to onTop-1, which keeps their order. A count of zero
         // leaves an empty list, not null.
         int onTop = GBubbleGraphStage__GetOnTopCount((GBubbleGraphStage*)stage);
         for (int i = 0; i < onTop; i++) {
            // new string(char*) copies up to the first null character, so each record returned by
            // the getter must be null-terminated.
            bubbles.OnTopRecords.Add(new string(GBubbleGraphStage__GetOnTopRecord((GBubbleGraphStage*)stage, i)));
         }
         result = bubbles;
      }
      // The seven flags are single bytes starting at offset 704, and any non-zero byte counts as
      // true. ApplyGraphStageMemento writes them back as 1 or 0, so a stored 2 comes back as 1
      // after a round trip.
      byte* flags = (byte*)stage + 704;
      result.HideFailedRecords = flags[0] != 0;
      result.ResultIntersection = flags[1] != 0;
      result.ShowFavourites = flags[2] != 0;
      result.ShowVirtualRecords = flags[3] != 0;
      result.ShowUserRecords = flags[4] != 0;
      result.ShowReferenceMaterial = flags[5] != 0;
      result.FailEstimates = flags[6] != 0;
      // One slot is reused for both axes. Each handle is read with fvf and freed with fve before
      // the next CreateAxisMemento refills the slot, so no handle outlives the call, while the
      // memento objects stay referenced by result.
      ji axis;
      CreateAxisMemento(GetXAxis(stage), &axis);
      result.xAxis = fvf(&axis);
      fve(&axis);
      CreateAxisMemento(GetYAxis(stage), &axis);
      result.yAxis = fvf(&axis);
      fve(&axis);
      // The selections follow the same pattern: create into a local slot, read with fvh, free with
      // fvg.
      jj selections;
      CreateSelectionMementos(GetSelections(stage), &selections);
      result.Selection = fvh(&selections);
      fvg(&selections);
      return result;
   }

   /// <summary>
   /// Applies a graph stage's part of its memento (for ApplyStageMemento) at the places
   /// CreateGraphStageMemento reads.
   /// </summary>
   internal static unsafe void ApplyGraphStageMemento(GGraphStage* stage, Melrezo.Selection.Project.GraphStageMemento source) {
      // Writes the same seven bytes at offset 704 in the order CreateGraphStageMemento reads them.
      byte* flags = (byte*)stage + 704;
      flags[0] = source.HideFailedRecords ? (byte)1 : (byte)0;
      flags[1] = source.ResultIntersection ? (byte)1 : (byte)0;
      flags[2] = source.ShowFavourites ? (byte)1 : (byte)0;
      flags[3] = source.ShowVirtualRecords ? (byte)1 : (byte)0;
      flags[4] = source.ShowUserRecords ? (byte)1 : (byte)0;
      flags[5] = source.ShowReferenceMaterial ? (byte)1 : (byte)0;
      flags[6] = source.FailEstimates ? (byte)1 : (byte)0;
      // The stage is cast to GBubbleGraphStage on the memento's runtime type alone; the native
      // stage's type is not consulted.
      if (source is Melrezo.Selection.Project.BubbleStageMemento bubbles) {
         GBubbleGraphStage__SetShowEnvelopes((GBubbleGraphStage*)stage, bubbles.ShowEnvelopes);
         // Each record is passed to GBubbleGraphStage__SetOnTop one at a time, and nothing clears
         // the stage's earlier on-top records here. A null list adds none.
         foreach (string record in bubbles.OnTopRecords ?? new System.Collections.Generic.List<string>()) {
            // The pinned pointer is valid only inside the fixed block, so
            // GBubbleGraphStage__SetOnTop must not keep it.
            fixed (char* gruid = record) {
               GBubbleGraphStage__SetOnTop((GBubbleGraphStage*)stage, gruid);
            }
         }
      }
      // Each handle here lives only for one apply call: AllocMementoHandle wraps the existing
      // object, the apply reads it, and fve or fvg frees it. A null axis or selection list leaves
      // the stage's current one unchanged.
      ji axis;
      if (source.xAxis != null) {
         AllocMementoHandle(&axis, source.xAxis);
         ApplyAxisMemento(GetXAxis(stage), &axis);
         fve(&axis);
      }
      if (source.yAxis != null) {
         AllocMementoHandle(&axis, source.yAxis);
         ApplyAxisMemento(GetYAxis(stage), &axis);
         fve(&axis);
      }
      if (source.Selection != null) {
         jj selections;
         AllocMementoHandle(&selections, source.Selection);
         ApplySelectionMementos(GetSelections(stage), &selections);
         fvg(&selections);
      }
   }

   /// <summary>
   /// Called by StageAxisDefinition::CreateMemento (native), and by CreateGraphStageMemento:
   /// builds the axis's memento in the handle at memento (fvf reads it, fve frees it): its
   /// expression type from hqb, the rest through the axis's native getters, its parameter values
   /// through CreateParameterValueMementos.
   /// </summary>
   internal static unsafe void CreateAxisMemento(StageAxisDefinition* axis, ji* memento) {
      // The range comes back through two out-pointers into these locals.
      double low, high;
      StageAxisDefinition__GetRange(axis, &low, &high);
      var result = new Melrezo.Selection.Project.AxisMemento {
         Name = new string(StageAxisDefinition__GetName(axis)),
         FunctionObjective = new string(StageAxisDefinition__GetFunctionObjective(axis)),
         Expression = new string(StageAxisDefinition__GetExpression(axis)),
         ExpressionType = (int)hqb(axis),
         AbsoluteValues = StageAxisDefinition__GetAbsoluteValues(axis),
         LogAxis = StageAxisDefinition__GetLogAxis(axis),
         Low = low,
         High = high
      };
      // The parameter list goes through its own temporary slot: filled by
      // CreateParameterValueMementos, read with gcn, then freed with gcm, while the list itself
      // stays in ParameterValues.
      kk parameters;
      CreateParameterValueMementos(StageAxisDefinition__GetParameterValues(axis), &parameters);
      result.ParameterValues = gcn(&parameters);
      gcm(&parameters);
      // The finished memento is handed to the caller's slot. The caller reads it with fvf and must
      // free it with fve.
      AllocMementoHandle(memento, result);
   }

   /// <summary>
   /// Called by StageAxisDefinition::SetMemento (native), and by ApplyGraphStageMemento: applies
   /// the memento in the handle at memento (fvf) to the axis; the expression sets its own type.
   /// </summary>
   internal static unsafe void ApplyAxisMemento(StageAxisDefinition* axis, ji* memento) {
      // fvf does not free the slot; whoever allocated it frees it.
      Melrezo.Selection.Project.AxisMemento source = fvf(memento);
      // Null strings become empty strings, so the setters never receive a null pointer. The pinned
      // pointers are valid only inside the block, so the setters must copy the text and not keep
      // the pointers.
      fixed (char* name = source.Name ?? "", objective = source.FunctionObjective ?? "", expression = source.Expression ?? "") {
         StageAxisDefinition__SetName(axis, name);
         StageAxisDefinition__SetFunctionObjective(axis, objective);
         StageAxisDefinition__SetExpression(axis, expression);
      }
      StageAxisDefinition__SetAbsoluteValues(axis, source.AbsoluteValues);
      StageAxisDefinition__SetLogAxis(axis, source.LogAxis);
      StageAxisDefinition__SetRange(axis, source.Low, source.High);
      // A null ParameterValues leaves the axis's current parameter values as they are.
      if (source.ParameterValues != null) {
         kk parameters;
         AllocMementoHandle(&parameters, source.ParameterValues);
         ApplyParameterValueMementos(StageAxisDefinition__GetParameterValues(axis), &parameters);
         gcm(&parameters);
      }
   }

   /// <summary>
   /// Called by GSelections::CreateMemento (native), and by CreateGraphStageMemento: builds the
   /// mementos of the stage's selections, in order, in the handle at memento (fvh reads it, fvg
   /// frees it). A line selection's values are its own fields (line, m_bAbove as the side kept,
   /// a non-finite slope written as none, m_lineStyle); the box, bar box and pick selections'
   /// come through their native getters, by the kind GSelection__GetKind gives (0 line, 1 box,
   /// 2 bar box, 3 pick); each line style through CreateLineStyleMemento.
   /// </summary>
   internal static unsafe void CreateSelectionMementos(GSelections* selections, jj* memento) {
      // One memento is made per selection, in index order, so ApplySelectionMementos rebuilds them
      // in that same order.
      var result = new System.Collections.Generic.List<Melrezo.Selection.Project.SelectionMemento>();
      int count = GSelections__GetCount(selections);
      for (int i = 0; i < count; i++) {
         GSelection* selection = GSelections__GetAt(selections, i);
         Melrezo.Selection.Project.SelectionMemento item;
         // Only kinds 0, 1 and 2 have their own case. Any other kind value, not only 3, falls to
         // default and is read as a pick selection.
         switch (GSelection__GetKind(selection)) {
            case 0: {
               GLineSelection* line = (GLineSelection*)selection;
               item = new Melrezo.Selection.Project.LineSelectionMemento {
                  XPos = line->line.m_point.x, YPos = line->line.m_point.y,
                  Slope = double.IsInfinity(line->line.m_dSlope) || double.IsNaN(line->line.m_dSlope) ? (double?)null : line->line.m_dSlope,
                  XLog = line->line.m_bXLog, YLog = line->line.m_bYLog, MaximizeIndex = line->m_bAbove,
                  LineStyle = ReadLineStyleMemento((Charting.LineStyle*)&line->m_lineStyle)
               };
               break;
            }
            case 1: {
               var box = new Melrezo.Selection.Project.BoxSelectionMemento();
               double xLow, xHigh, yLow, yHigh;
               bool xLog, yLog;
               GBoxSelection__GetBox((GBoxSelection*)selection, &xLow, &xHigh, &yLow, &yHigh, &xLog, &yLog);
               box.XLow = xLow; box.XHigh = xHigh; box.YLow = yLow; box.YHigh = yHigh; box.XLog = xLog; box.YLog = yLog;
               // The box's line style is read at byte offset 44 of the selection, and the bar
               // box's at offset 40 below. ApplySelectionMementos writes at the same offsets.
               box.LineStyle = ReadLineStyleMemento((Charting.LineStyle*)((byte*)selection + 44));
               item = box;
               break;
            }
            case 2: {
               var barBox = new Melrezo.Selection.Project.BarBoxSelectionMemento();
               double low, high;
               GBarBoxSelection__GetRange((GBarBoxSelection*)selection, &low, &high);
               barBox.RangeLow = low; barBox.RangeHigh = high;
               barBox.BarLow = new string(GBarBoxSelection__GetBarLow((GBarBoxSelection*)selection));
               barBox.BarHigh = new string(GBarBoxSelection__GetBarHigh((GBarBoxSelection*)selection));
               barBox.LineStyle = ReadLineStyleMemento((Charting.LineStyle*)((byte*)selection + 40));
               item = barBox;
               break;
            }
            default: {
               // Pick values are read by index, so their order is kept; a count of zero gives an
               // empty list.
               var pick = new Melrezo.Selection.Project.PickSelectionMemento { PickValues = new System.Collections.Generic.List<Melrezo.Selection.Project.PickValueMemento>() };
               int values = GPickSelection__GetCount((GPickSelection*)selection);
               for (int v = 0; v < values; v++) {
                  pick.PickValues.Add(new Melrezo.Selection.Project.PickValueMemento {
                     XValue = new string(GPickSelection__GetXValue((GPickSelection*)selection, v)),
                     YValue = new string(GPickSelection__GetYValue((GPickSelection*)selection, v))
                  });
               }
               item = pick;
               break;
            }
         }
         // Enabled is read after the switch, so every kind of selection carries it.
         item.Enabled = GSelection__IsEnabled(selection);
         result.Add(item);
      }
      AllocMementoHandle(memento, result);
   }

   /// <summary>
   /// Called by GSelections::SetMemento (native), and by ApplyGraphStageMemento: replaces the
   /// stage's selections with one new selection per memento in the handle at memento (fvh), of
   /// its kind (GSelections__Add), set at the places CreateSelectionMementos reads; the line
   /// through gdz, a line with no slope drawn vertical (an infinite slope); the line styles
   /// through ApplyLineStyleMemento.
   /// </summary>
   internal static unsafe void ApplySelectionMementos(GSelections* selections, jj* memento) {
      // All current selections are removed first, so the stage ends up with exactly the memento's
      // selections; an empty list clears them all. fvh must not return null here, because foreach
      // over null throws.
      GSelections__RemoveAll(selections);
      foreach (Melrezo.Selection.Project.SelectionMemento item in fvh(memento)) {
         // A native selection is added only once a memento type matches, so a memento of any other
         // type adds nothing.
         if (item is Melrezo.Selection.Project.LineSelectionMemento line) {
            var selection = (GLineSelection*)GSelections__Add(selections, 0);
            // A null slope becomes positive infinity, and the point, slope and log flags go to gcu
            // through gdz.
            gdz(selection, new GPointD { x = line.XPos, y = line.YPos }, line.Slope ?? double.PositiveInfinity, line.XLog, line.YLog);
            selection->m_bAbove = line.MaximizeIndex;
            WriteLineStyleMemento((Charting.LineStyle*)&selection->m_lineStyle, line.LineStyle);
            GSelection__SetEnabled((GSelection*)selection, item.Enabled);
         } else if (item is Melrezo.Selection.Project.BoxSelectionMemento box) {
            var selection = (GBoxSelection*)GSelections__Add(selections, 1);
            GBoxSelection__SetBox(selection, box.XLow, box.XHigh, box.YLow, box.YHigh, box.XLog, box.YLog);
            WriteLineStyleMemento((Charting.LineStyle*)((byte*)selection + 44), box.LineStyle);
            GSelection__SetEnabled((GSelection*)selection, item.Enabled);
         } else if (item is Melrezo.Selection.Project.BarBoxSelectionMemento barBox) {
            var selection = (GBarBoxSelection*)GSelections__Add(selections, 2);
            // Null bar names are passed as empty strings, pinned only for the
            // GBarBoxSelection__SetRange call.
            fixed (char* barLow = barBox.BarLow ?? "", barHigh = barBox.BarHigh ?? "") {
               GBarBoxSelection__SetRange(selection, barBox.RangeLow, barBox.RangeHigh, barLow, barHigh);
            }
            WriteLineStyleMemento((Charting.LineStyle*)((byte*)selection + 40), barBox.LineStyle);
            GSelection__SetEnabled((GSelection*)selection, item.Enabled);
         } else if (item is Melrezo.Selection.Project.PickSelectionMemento pick) {
            var selection = (GPickSelection*)GSelections__Add(selections, 3);
            // A null value list still adds the pick selection, only with no values.
            foreach (Melrezo.Selection.Project.PickValueMemento value in pick.PickValues ?? new System.Collections.Generic.List<Melrezo.Selection.Project.PickValueMemento>()) {
               fixed (char* x = value.XValue ?? "", y = value.YValue ?? "") {
                  GPickSelection__Add(selection, x, y);
               }
            }
            GSelection__SetEnabled((GSelection*)selection, item.Enabled);
         }
      }
   }

   #region HashTables
   /// <summary>
   /// Finds the next node whose key pointer equals *searchValue. The search starts at the head when
   /// startAfter is null, otherwise at the node after startAfter, and returns null when nothing
   /// matches. Keys are compared as pointers, not by content. Passing the previous result back in
   /// as startAfter walks through duplicates one by one.
   /// </summary>
   internal static unsafe __POSITION* fvo(hb* a, GTableProperty** searchValue, __POSITION* startAfter) {
      hb.CNode* pnode;
      if (startAfter == null) {
         pnode = a->m_pNodeHead;
      } else {
         pnode = ((hb.CNode*)startAfter)->pNext;
      }

      while (pnode != null) {
         var key = (GTableProperty**)&pnode->key;
         // The argument check sits inside the loop, so an empty list, or a startAfter at the tail,
         // returns null even when searchValue is null.
         if (key == null || searchValue == null) {
            AfxThrowInvalidArgException();
            return (__POSITION*)pnode;
         }
         if (*key == *searchValue) {
            return (__POSITION*)pnode;
         }
         pnode = pnode->pNext;
      }
      return null;
   }
   #endregion

   #region CPlex methods
   /// <summary>
   /// Pushes node onto the free list and decrements the count. When the count reaches zero, all
   /// list pointers are reset and ivx frees the blocks, so the node just pushed goes with them.
   /// Example: with a count of 1, freeing the last node leaves an empty list with no blocks. The
   /// node must not be touched after this call.
   /// </summary>
   internal static unsafe void fwh(ai* a, ai.CNode* node) {
      node->pNext = a->m_pNodeFree;
      a->m_pNodeFree = node;
      if (--a->m_nCount == 0) {
         a->m_nCount = 0;
         a->m_pNodeFree = null;
         a->m_pNodeTail = null;
         a->m_pNodeHead = null;
         ivx(a->m_pBlocks);
         a->m_pBlocks = null;
      }
   }
   #endregion

   #region Serialize/Write methods used in CPlex::SerializeElements
   /// <summary>
   /// Stores or loads nCount raw pointer values through the archive, never the objects they point
   /// to. Bit 0 of m_nMode clear means store (ivt) and set means load (ivu). A count of zero with a
   /// null buffer is allowed, and both loops then do nothing.
   /// </summary>
   internal static unsafe void fwi(CArchive* ar, GStageLabel** pElements, int nCount) {
      if (nCount != 0 && pElements == null) {
         AfxThrowInvalidArgException();
      }
      if ((ar->m_nMode & 1) == 0) {
         uint dataToWrite = (uint)nCount;
         var pBufToWrite = pElements;
         while (dataToWrite > 0) {
            uint sizeToWrite;
            // Chunks are at most 536870911 elements, so each byte count (at most 2147483644) fits
            // in a uint. Example: nCount 5 gives a single ivt call of 20 bytes.
            if (dataToWrite < 536870911) {//Max for an array of 32-bit pointers
               sizeToWrite = dataToWrite;
            } else {
               sizeToWrite = 536870911;
            }
            ivt(ar, pBufToWrite, sizeToWrite * 4);
            dataToWrite -= sizeToWrite;
            pBufToWrite = (GStageLabel**)((byte*)pBufToWrite + sizeToWrite * 4);
         }
      } else {
         uint dataToRead = (uint)nCount;
         var pBufToRead = pElements;
         while (dataToRead > 0) {
            uint sizeToRead;
            if (dataToRead < 536870911) {//Max for an array of 32-bit pointers
               sizeToRead = dataToRead;
            } else {
               sizeToRead = 536870911;
            }
            uint numberOfBytes = sizeToRead * 4;
            // A short read raises an end-of-file archive exception, so partial data is never taken
            // as complete.
            if (ivu(ar, pBufToRead, numberOfBytes) != numberOfBytes) {
               AfxThrowArchiveException((int)CArchiveException.cause.endOfFile, 0);
            }
            dataToRead -= sizeToRead;
            pBufToRead = (GStageLabel**)((byte*)pBufToRead + numberOfBytes);
         }
      }
   }
   #endregion

   #region _STL_PLACEMENT_DELETE methods
   internal static unsafe void ehk(void* p, void* pPlace) {
      // Placement delete frees nothing: the storage belongs to the caller.
   }
   #endregion

   #region GDBLogical methods
   /// <summary>
   /// Returns the logical value as stored.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool fwx(GDBLogical* a) {
      return a->m_bValue;
   }
   #endregion

   #region GGuideLine methods
   /// <summary>
   /// fxa to fxd get and set the guideline's hide flag and slope as stored, with no checks.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool fxa(GGuideLine* a) {
      return a->m_bHide;
   }

   internal static unsafe void fxb(GGuideLine* a, [MarshalAs(UnmanagedType.U1)] bool Hide) {
      a->m_bHide = Hide;
   }

   internal static unsafe double fxc(GGuideLine* a) {
      return a->m_dSlope;
   }

   internal static unsafe void fxd(GGuideLine* a, double Slope) {
      a->m_dSlope = Slope;
   }
   #endregion

   #region IndexLineWrapper methods
   /// <summary>
   /// Returns a without copying anything from b.
   /// </summary>
   internal static unsafe ceslib.wrappers.IndexLineWrapper* fxe(ceslib.wrappers.IndexLineWrapper* a, ceslib.wrappers.IndexLineWrapper* b)
   {
      return a;
   }
   #endregion

   /// <summary>
   /// Frees the handle in a ka slot and zeroes it.
   /// </summary>
   [System.Diagnostics.DebuggerStepThrough]
   [System.Security.SecurityCritical]
   internal static unsafe void fxg(ka* a) {
      var handle = new System.IntPtr(*(int*)a);
      var pin = (System.Runtime.InteropServices.GCHandle)handle;
      pin.Free();
      *(int*)a = 0;
   }

   #region GLimtStage Method
   /// <summary>
   /// Returns the address of the stage's parameter values, so changes through it act on the stage
   /// itself.
   /// </summary>
   internal static unsafe GParameterValues* fxs(GLimitStage* a) {
      return &a->m_paramValues;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool fxt(GLimitStage* a) {
      return a->m_bParamString;
   }

   /// <summary>
   /// Stores the flag in m_bParamString, which fxt reads back.
   /// </summary>
   internal static unsafe void fxu(GLimitStage* a, [MarshalAs(UnmanagedType.U1)] bool UseDefaultParameters) {
      a->m_bParamString = UseDefaultParameters;
   }
   #endregion

   #region GLimitData methods
   /// <summary>
   /// Returns the stage pointer stored in the limit, which may be null if it was never set.
   /// </summary>
   internal static unsafe GLimitStage* fxx(GLimitData* a) {
      return a->m_pStage;
   }
   #endregion

   #region GLimitDataNumeric methods
   /// <summary>
   /// Clears only the two set flags, leaving m_dLow and m_dHigh unchanged. fya still returns those
   /// old bounds, so callers must check the flags.
   /// </summary>
   internal static unsafe void fxz(GLimitDataNumeric* a) {
      a->m_bLowSet = default;
      a->m_bHighSet = default;
   }

   /// <summary>
   /// Writes all four outputs, so none of the pointers may be null.
   /// </summary>
   internal static unsafe void fya(GLimitDataNumeric* a, double* low, bool* lowset, double* high, bool* highset) {
      *low = a->m_dLow;
      *high = a->m_dHigh;
      *lowset = a->m_bLowSet;
      *highset = a->m_bHighSet;
   }

   /// <summary>
   /// Overwrites both bounds and both flags every time, whatever their previous values.
   /// </summary>
   internal static unsafe void fyb(GLimitDataNumeric* a, double low, [MarshalAs(UnmanagedType.U1)] bool lowset,
      double high, [MarshalAs(UnmanagedType.U1)] bool highset) {
      a->m_dLow = low;
      a->m_dHigh = high;
      a->m_bLowSet = lowset;
      a->m_bHighSet = highset;
   }
   #endregion

   #region GLimitDataLogical methods
   /// <summary>
   /// Clears m_bValueSet but leaves m_bValue as it was.
   /// </summary>
   internal static unsafe void fyx(GLimitDataLogical* a) {
      a->m_bValueSet = default;
   }

   internal static unsafe void fyz(GLimitDataLogical* a, [MarshalAs(UnmanagedType.U1)] bool Value,
      [MarshalAs(UnmanagedType.U1)] bool ValueSet) {
      a->m_bValue = Value;
      a->m_bValueSet = ValueSet;
   }

   /// <summary>
   /// Copies the value and its set flag to the two outputs, neither of which may be null.
   /// </summary>
   internal static unsafe void fzd(GLimitDataLogical* a, bool* value, bool* valueset) {
      *value = a->m_bValue;
      *valueset = a->m_bValueSet;
   }
   #endregion

   #region GLimitDataDate methods
   /// <summary>
   /// Clears both date set flags and leaves the stored dates in place.
   /// </summary>
   internal static unsafe void fzj(GLimitDataDate* a) {
      a->m_bLowSet = default;
      a->m_bHighSet = default;
   }
   #endregion

   /// <summary>
   /// Frees the handle in a limit-memento slot and zeroes it.
   /// </summary>
   [System.Security.SecurityCritical]
   [System.Diagnostics.DebuggerStepThrough]
   internal static unsafe void fzy(kb* a) {
      var handle = new System.IntPtr(*(int*)a);
      var pin = (System.Runtime.InteropServices.GCHandle)handle;
      pin.Free();
      *(int*)a = 0;
   }

   /// <summary>
   /// Returns the slot's target as a LimitValueMemento without freeing the handle.
   /// </summary>
   [System.Security.SecuritySafeCritical]
   internal static unsafe Melrezo.Selection.Project.LimitValueMemento fzz(kb* a) {
      var handle = new System.IntPtr(*(int*)a);
      var pin = (System.Runtime.InteropServices.GCHandle)handle;
      return (Melrezo.Selection.Project.LimitValueMemento)pin.Target;
   }

   /// <summary>
   /// Called by GLimitData::CreateMemento (native), and by CreateLimitStageMemento: builds the
   /// limit's memento, of its kind (GLimitData__GetType), in the handle at memento (fzz reads it,
   /// fzy frees it). A range limit reads its bounds with fya, a logical one its value with fzd (an
   /// unset value written as false); a date limit its COleDateTime bounds at +8 and +24 (inferred,
   /// before the set flags at +40 and +41), written as invariant dates; a discrete limit its
   /// values through its native getters. A bound that is not set is written as none.
   /// </summary>
   internal static unsafe void CreateLimitValueMemento(GLimitData* limit, kb* memento) {
      Melrezo.Selection.Project.LimitValueMemento result;
      // Range, logical and date types have their own cases. Every other type, including emptyType,
      // is read as a discrete limit.
      switch (GLimitData__GetType(limit)) {
         case GExpression.Type.rangeType: {
            double low, high;
            bool lowSet, highSet;
            fya((GLimitDataNumeric*)limit, &low, &lowSet, &high, &highSet);
            // Example: low set to 5 with high unset gives Low 5 and High null.
            result = new Melrezo.Selection.Project.LimitValueRangeMemento { Low = lowSet ? low : (double?)null, High = highSet ? high : (double?)null };
            break;
         }
         case GExpression.Type.logicalType: {
            bool value, valueSet;
            fzd((GLimitDataLogical*)limit, &value, &valueSet);
            // An unset value is saved as false. Since ApplyLimitValueMemento always passes true as
            // the set flag, an unset logical limit comes back set to false.
            result = new Melrezo.Selection.Project.LimitValueLogicalMemento { Value = valueSet && value };
            break;
         }
         case GExpression.Type.dateType: {
            var date = (GLimitDataDate*)limit;
            // The "s" format is the invariant sortable yyyy-MM-ddTHH:mm:ss form, so any fraction
            // of a second is lost in the text. The set flags are read through the typed pointer,
            // the dates through the byte offsets.
            result = new Melrezo.Selection.Project.LimitValueDateMemento {
               Low = date->m_bLowSet ? System.DateTime.FromOADate(((ATL.COleDateTime*)((byte*)limit + 8))->m_dt).ToString("s", System.Globalization.CultureInfo.InvariantCulture) : null,
               High = date->m_bHighSet ? System.DateTime.FromOADate(((ATL.COleDateTime*)((byte*)limit + 24))->m_dt).ToString("s", System.Globalization.CultureInfo.InvariantCulture) : null
            };
            break;
         }
         default: {
            var discrete = new Melrezo.Selection.Project.LimitValueDiscreteMemento { Values = new System.Collections.Generic.List<string>() };
            int count = GLimitDataDiscrete__GetCount(limit);
            for (int i = 0; i < count; i++) {
               discrete.Values.Add(new string(GLimitDataDiscrete__GetValue(limit, i)));
            }
            result = discrete;
            break;
         }
      }
      // Property is set after the switch, so every kind of limit carries it.
      result.Property = new string(GLimitData__GetProperty(limit));
      AllocMementoHandle(memento, result);
   }

   /// <summary>
   /// Called by GLimitData::SetMemento (native), and by ApplyLimitStageMemento: applies the memento
   /// in the handle at memento (fzz) to the limit at the places CreateLimitValueMemento reads; a
   /// range through fyb, a logical value through fyz (then set).
   /// </summary>
   internal static unsafe void ApplyLimitValueMemento(GLimitData* limit, kb* memento) {
      Melrezo.Selection.Project.LimitValueMemento source = fzz(memento);
      if (source is Melrezo.Selection.Project.LimitValueRangeMemento range) {
         // A missing bound is written as 0 with its flag cleared. Example: Low null and High 7
         // become fyb(limit, 0, false, 7, true).
         fyb((GLimitDataNumeric*)limit, range.Low ?? 0, range.Low.HasValue, range.High ?? 0, range.High.HasValue);
      } else if (source is Melrezo.Selection.Project.LimitValueLogicalMemento logical) {
         fyz((GLimitDataLogical*)limit, logical.Value, true);
      } else if (source is Melrezo.Selection.Project.LimitValueDateMemento dates) {
         var date = (GLimitDataDate*)limit;
         // The flags are updated before any parsing, so a string that DateTime.Parse rejects
         // throws with the flags already changed. A bound that became null keeps its old date
         // value behind a cleared flag.
         date->m_bLowSet = dates.Low != null;
         date->m_bHighSet = dates.High != null;
         if (dates.Low != null) {
            ((ATL.COleDateTime*)((byte*)limit + 8))->m_dt = System.DateTime.Parse(dates.Low, System.Globalization.CultureInfo.InvariantCulture).ToOADate();
         }
         if (dates.High != null) {
            ((ATL.COleDateTime*)((byte*)limit + 24))->m_dt = System.DateTime.Parse(dates.High, System.Globalization.CultureInfo.InvariantCulture).ToOADate();
         }
      } else if (source is Melrezo.Selection.Project.LimitValueDiscreteMemento discrete) {
         // Removes all current values first, so the limit ends with exactly the memento's values;
         // a null list leaves it empty. A memento of any unlisted type changes nothing.
         GLimitDataDiscrete__RemoveAll(limit);
         foreach (string value in discrete.Values ?? new System.Collections.Generic.List<string>()) {
            fixed (char* chars = value) {
               GLimitDataDiscrete__Add(limit, chars);
            }
         }
      }
   }

   /// <summary>
   /// Runs iwu on every node's data and then resets the list. The nodes are not freed one by one,
   /// because ivx releases the blocks they live in, and the walk reads each pNext before that
   /// happens.
   /// </summary>
   internal static unsafe void gah(kc* a) {
      for (var node = a->m_pNodeHead; node != null; node = node->pNext) {
         iwu((ATL.ag*)&node->data);
      }
      a->m_nCount = 0;
      a->m_pNodeFree = null;
      a->m_pNodeTail = null;
      a->m_pNodeHead = null;
      ivx(a->m_pBlocks);
      a->m_pBlocks = null;
   }

   /// <summary>
   /// Same teardown as gah, for a kd list.
   /// </summary>
   internal static unsafe void gak(kd* a) {
      for (var node = a->m_pNodeHead; node != null; node = node->pNext) {
         iwu((ATL.ag*)&node->data);
      }
      a->m_nCount = 0;
      a->m_pNodeFree = null;
      a->m_pNodeTail = null;
      a->m_pNodeHead = null;
      ivx(a->m_pBlocks);
      a->m_pBlocks = null;
   }

   /// <summary>
   /// Adds two uints with an overflow check. On overflow it returns a non-zero error code and
   /// leaves *ptResult unwritten; otherwise it stores the sum and returns 0. Example: 4294967290
   /// and 10 leave room for only 5, so the call fails.
   /// </summary>
   internal static unsafe int gao(uint* ptResult, uint tLeft, uint tRight) {
      if (uint.MaxValue - tLeft < tRight) {
         return -2147024362;
      }
      *ptResult = unchecked(tLeft + tRight);
      return 0;
   }

   /// <summary>
   /// Allocates nRequestedSize bytes plus an 8-byte header, links the block at the head of m_pNode,
   /// and returns the address just past the header. Example: a request for 100 mallocs 108 bytes.
   /// An overflowing size goes to gbj, which throws. A failed malloc returns null with nothing
   /// linked.
   /// </summary>
   internal static unsafe void* gap(ATL._ATL_SAFE_ALLOCA_IMPL.kh* a, uint nRequestedSize) {
      ATL._ATL_SAFE_ALLOCA_IMPL.kh.CAtlSafeAllocBufferNode* pNode;
      var nCheckedSize = default(uint);
      if (uint.MaxValue - nRequestedSize >= 8) {
         nCheckedSize = unchecked(nRequestedSize + 8);
      } else {
         gbj(-2147024362);
      }
      pNode = (ATL._ATL_SAFE_ALLOCA_IMPL.kh.CAtlSafeAllocBufferNode*)malloc(nCheckedSize);
      if (pNode == null) {
         return null;
      }
      pNode->pNext = a->m_pNode;
      a->m_pNode = pNode;
      return (void*)((byte*)pNode + 8);
   }

   /// <summary>
   /// Releases the BSTR held in m_str through SysFreeString.
   /// </summary>
   internal static unsafe void gar(ATL.CComBSTR* a) {
      SysFreeString(a->m_str);
   }

   #region COleDateTime comparisons
   /// <summary>
   /// Less-than for two dates whose status is both 0; any other status gives false. Values not
   /// above a small negative threshold are mirrored around their ceiling, so days and fractions
   /// order on one line. Example: -1.25 becomes -1 - (-0.25) = -0.75.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gat(ATL.COleDateTime* a, ATL.COleDateTime* date) {
      if (a->m_status == 0 && 0 == date->m_status) {
         double left = a->m_dt;
         if (!(left > -5.787037037037037e-06)) {
            double whole = ceil(left);
            left = whole - (left - whole);
         }
         double right = date->m_dt;
         if (!(right > -5.787037037037037e-06)) {
            double whole = ceil(right);
            right = whole - (right - whole);
         }
         return left < right;
      }
      return false;
   }

   /// <summary>
   /// Less-or-equal: gat first, then equal statuses that are either both 0 with raw m_dt values
   /// within the tolerance, or both 2. Example: 10.0 against 10.000001 is within the tolerance and
   /// gives true. The tolerance test uses the raw values, not the mirrored ones.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gau(ATL.COleDateTime* a, ATL.COleDateTime* date) {
      if (gat(a, date)) {
         return true;
      }
      var status = a->m_status;
      return status == date->m_status
         && (status == 0 && a->m_dt + 5.787037037037037e-06 > date->m_dt && a->m_dt - 5.787037037037037e-06 < date->m_dt || status == 2);
   }

   /// <summary>
   /// Greater-than, with the same status rule and mirroring of negative values as gat.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gav(ATL.COleDateTime* a, ATL.COleDateTime* date) {
      if (a->m_status == 0 && 0 == date->m_status) {
         double left = a->m_dt;
         if (!(left > -5.787037037037037e-06)) {
            double whole = ceil(left);
            left = whole - (left - whole);
         }
         double right = date->m_dt;
         if (!(right > -5.787037037037037e-06)) {
            double whole = ceil(right);
            right = whole - (right - whole);
         }
         return left > right;
      }
      return false;
   }

   /// <summary>
   /// Greater-or-equal: gav first, then the same equality test as gau.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gaw(ATL.COleDateTime* a, ATL.COleDateTime* date) {
      if (gav(a, date)) {
         return true;
      }
      var status = a->m_status;
      return status == date->m_status
         && (status == 0 && a->m_dt + 5.787037037037037e-06 > date->m_dt && a->m_dt - 5.787037037037037e-06 < date->m_dt || status == 2);
   }
   #endregion

   /// <summary>
   /// Stores or loads DiscreteValueData elements byte for byte through the archive, 12 bytes per
   /// element, with the same mode bit and end-of-file check as fwi. Each chunk is capped at
   /// 4294967295 / 24 = 178956970 elements. Example: nCount 3 moves 36 bytes in one call.
   /// </summary>
   internal static unsafe void gba(CArchive* ar, DiscreteValueData* pElements, int nCount) {
      if (nCount != 0 && pElements == null) {
         AfxThrowInvalidArgException();
      }
      if ((ar->m_nMode & 1) == 0) {
         uint dataToWrite = (uint)nCount;
         var pBufToWrite = pElements;
         while (dataToWrite > 0) {
            uint sizeToWrite;
            if (dataToWrite < (4294967295 / 24)) {
               sizeToWrite = dataToWrite;
            } else {
               sizeToWrite = (4294967295 / 24);
            }
            uint numberOfBytes = sizeToWrite * 12;
            ivt(ar, pBufToWrite, numberOfBytes);
            dataToWrite -= sizeToWrite;
            pBufToWrite = (DiscreteValueData*)((byte*)pBufToWrite + numberOfBytes);
         }
      } else {
         uint dataToRead = (uint)nCount;
         var pBufToRead = pElements;
         while (dataToRead > 0) {
            uint sizeToRead;
            if (dataToRead < (4294967295 / 24)) {
               sizeToRead = dataToRead;
            } else {
               sizeToRead = (4294967295 / 24);
            }
            uint numberOfBytes = sizeToRead * 12;
            if (ivu(ar, pBufToRead, numberOfBytes) != numberOfBytes) {
               AfxThrowArchiveException((int)CArchiveException.cause.endOfFile, 0);
            }
            dataToRead -= sizeToRead;
            pBufToRead = (DiscreteValueData*)((byte*)pBufToRead + numberOfBytes);
         }
      }
   }

   /// <summary>
   /// Same teardown as gah, for a ki list.
   /// </summary>
   internal static unsafe void gbf(ki* a) {
      for (var node = a->m_pNodeHead; node != null; node = node->pNext) {
         iwu((ATL.ag*)&node->data);
      }
      a->m_nCount = 0;
      a->m_pNodeFree = null;
      a->m_pNodeTail = null;
      a->m_pNodeHead = null;
      ivx(a->m_pBlocks);
      a->m_pBlocks = null;
   }

   /// <summary>
   /// Runs iwu on the element, reading its start as an ATL.ag.
   /// </summary>
   internal static unsafe void gbi(DiscreteValueData* a) {
      iwu((ATL.ag*)a);
   }

   /// <summary>
   /// Raises an MFC memory exception for one particular HRESULT, and an OLE exception carrying hr
   /// for any other.
   /// </summary>
   internal static void gbj(int hr) {
      if (hr == -2147024882) {
         AfxThrowMemoryException();
      }
      AfxThrowOleException(hr);
   }

   #region GLimitStage methods
   /// <summary>
   /// Returns LimitStage for every limit stage, without reading it.
   /// </summary>
   internal static unsafe GStage.STAGETYPE gbr(GLimitStage* a) {
      return GStage.STAGETYPE.LimitStage;
   }

   /// <summary>
   /// Looks up a limit by property name through fzv on the stage's list. The overload below returns
   /// that list's address.
   /// </summary>
   internal static unsafe GLimitData* gcg(GLimitStage* a, ATL.ag* propertyName) {
      return fzv((GLimitDataList*)&a->m_GDList, propertyName);
   }

   internal static unsafe fp* gcg(GLimitStage* a) {
      return &a->m_GDList;
   }
   #endregion

   /// <summary>
   /// Frees the handle in a parameter-memento slot and zeroes it.
   /// </summary>
   [System.Diagnostics.DebuggerStepThrough]
   [System.Security.SecurityCritical]
   internal static unsafe void gcm(kk* a) {
      var handle = new System.IntPtr(*(int*)a);
      var pin = (System.Runtime.InteropServices.GCHandle)handle;
      pin.Free();
      *(int*)a = 0;
   }

   /// <summary>
   /// Returns the slot's target as the parameter-memento list without freeing the handle.
   /// </summary>
   [System.Security.SecuritySafeCritical]
   internal static unsafe System.Collections.Generic.List<Melrezo.Selection.Project.ParameterValueMemento> gcn(kk* a) {
      var handle = new System.IntPtr(*(int*)a);
      var pin = (System.Runtime.InteropServices.GCHandle)handle;
      return (System.Collections.Generic.List<Melrezo.Selection.Project.ParameterValueMemento>)pin.Target;
   }

   /// <summary>
   /// Called by GParameterValues::CreateMemento (native), and by the database, limit stage and
   /// axis mementos: builds the mementos of the parameter values, in order, in the handle at
   /// memento (gcn reads it, gcm frees it), through the values' native getters.
   /// </summary>
   internal static unsafe void CreateParameterValueMementos(GParameterValues* values, kk* memento) {
      // Entries are taken by index, so the memento keeps the parameters' order; a count of zero
      // gives an empty list.
      var result = new System.Collections.Generic.List<Melrezo.Selection.Project.ParameterValueMemento>();
      int count = GParameterValues__GetCount(values);
      for (int i = 0; i < count; i++) {
         result.Add(new Melrezo.Selection.Project.ParameterValueMemento {
            Name = new string(GParameterValues__GetName(values, i)),
            Value = GParameterValues__GetValue(values, i),
            NamedValue = new string(GParameterValues__GetNamedValue(values, i))
         });
      }
      AllocMementoHandle(memento, result);
   }

   /// <summary>
   /// Called by GParameterValues::SetMemento (native), and where the mementos above are applied:
   /// sets each parameter of the memento list in the handle at memento (gcn) to its value.
   /// </summary>
   internal static unsafe void ApplyParameterValueMementos(GParameterValues* values, kk* memento) {
      // Values are set by name, so parameters missing from the memento keep their current values.
      // gcn must not return null here, because foreach over null throws.
      foreach (Melrezo.Selection.Project.ParameterValueMemento value in gcn(memento)) {
         fixed (char* name = value.Name ?? "", namedValue = value.NamedValue ?? "") {
            GParameterValues__SetValue(values, name, value.Value, namedValue);
         }
      }
   }

   /// <summary>
   /// Same store-or-load loop as fwi, for GParameter pointers: chunks of at most 536870911
   /// pointers, 4 bytes each, and an end-of-file exception on a short read.
   /// </summary>
   internal static unsafe void gcq(CArchive* ar, GParameter** pElements, int nCount) {
      if (nCount != 0 && pElements == null) {
         AfxThrowInvalidArgException();
      }
      if ((ar->m_nMode & 1) == 0) {
         uint dataToWrite = (uint)nCount;
         var pBufToWrite = pElements;
         while (dataToWrite > 0) {
            uint sizeToWrite;
            if (dataToWrite < 536870911) {//Max for an array of 32-bit pointers
               sizeToWrite = dataToWrite;
            } else {
               sizeToWrite = 536870911;
            }
            ivt(ar, pBufToWrite, sizeToWrite * 4);
            dataToWrite -= sizeToWrite;
            pBufToWrite = (GParameter**)((byte*)pBufToWrite + sizeToWrite * 4);
         }
      } else {
         uint dataToRead = (uint)nCount;
         var pBufToRead = pElements;
         while (dataToRead > 0) {
            uint sizeToRead;
            if (dataToRead < 536870911) {//Max for an array of 32-bit pointers
               sizeToRead = dataToRead;
            } else {
               sizeToRead = 536870911;
            }
            uint numberOfBytes = sizeToRead * 4;
            if (ivu(ar, pBufToRead, numberOfBytes) != numberOfBytes) {
               AfxThrowArchiveException((int)CArchiveException.cause.endOfFile, 0);
            }
            dataToRead -= sizeToRead;
            pBufToRead = (GParameter**)((byte*)pBufToRead + numberOfBytes);
         }
      }
   }

   #region GLine methods
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gcx(GLine* a) {
      return a->m_bXLog;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gcy(GLine* a) {
      return a->m_bYLog;
   }

   /// <summary>
   /// True unless gcz returns NaN.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gda(GLine* a) {
      return !double.IsNaN(gcz(a));
   }

   /// <summary>
   /// Sets the slope and then calls gdn. Writing m_dSlope directly, as gdz's callers do not, would
   /// skip that call.
   /// </summary>
   internal static unsafe void gdb(GLine* a, double slope) {
      a->m_dSlope = slope;
      gdn(a);
   }

   internal static unsafe double gdc(GLine* a) {
      return a->m_dSlope;
   }

   /// <summary>
   /// An exact comparison: 0.0 and -0.0 count as zero, 1e-300 does not. juc below makes the same
   /// test.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gdd(GLine* a) {
      return a->m_dSlope == 0d;
   }

   /// <summary>
   /// True when the slope is infinite or NaN, since _finite returns 0 for both.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gde(GLine* a) {
      return _finite(a->m_dSlope) == 0;
   }

   /// <summary>
   /// Returns y for x. With a log x axis, log10 x is used; with a log y axis, the line's result is
   /// raised as a power of 10. Example: slope 2, intercept 1 and a log x axis turn x = 100 into 2 *
   /// 2 + 1 = 5, or into 100000 when y is log too.
   /// </summary>
   internal static unsafe double gdh(GLine* a, double x) {
      double value = x;
      if (a->m_bXLog) {
         value = Math.Log10(x);
      }
      double result = a->m_dSlope * value + a->m_dIntercept;
      if (a->m_bYLog) {
         result = Math.Pow(10d, result);
      }
      return result;
   }

   /// <summary>
   /// Returns x for y. A vertical line (slope not finite) returns its point's x for any y.
   /// Otherwise it inverts gdh, so slope 2, intercept 1 and linear axes turn y = 5 into 2.
   /// </summary>
   internal static unsafe double gdi(GLine* a, double y) {
      if (_finite(a->m_dSlope) == 0) {
         return a->m_point.x;
      }
      double value = y;
      if (a->m_bYLog) {
         value = Math.Log10(y);
      }
      double result = (value - a->m_dIntercept) / a->m_dSlope;
      if (a->m_bXLog) {
         result = Math.Pow(10d, result);
      }
      return result;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool juc(GLine* a) {
      return a->m_dSlope == 0d;
   }
   #endregion

   #region LineHandlePositioner methods
   /// <summary>
   /// Stores the three pointers without copying what they point to, so the axes and line must
   /// outlive the positioner.
   /// </summary>
   internal static unsafe LineHandlePositioner* gdo(LineHandlePositioner* a,
      IAxis* xAxis, IAxis* yAxis,
      GLine* line) {
      a->m_XAxis = xAxis;
      a->m_YAxis = yAxis;
      a->m_line = line;
      return a;
   }

   /// <summary>
   /// Returns 10, or -10 for a finite negative slope. Example: slope -0.5 gives -10, while negative
   /// infinity fails the gde test and gives 10.
   /// </summary>
   internal static unsafe int gdr(LineHandlePositioner* a) {
      int offset = 10;
      if (gdc(a->m_line) < 0d && !gde(a->m_line)) {
         offset = -10;
      }
      return offset;
   }
   #endregion

   #region GLineSelection methods
   /// <summary>
   /// Hands the point, slope and log flags to gcu on the selection's line.
   /// </summary>
   internal static unsafe void gdz(GLineSelection* a, GPointD point, double slope,
      [MarshalAs(UnmanagedType.U1)] bool xlog, [MarshalAs(UnmanagedType.U1)] bool ylog) {
      gcu(&a->line, point, slope, xlog, ylog);
   }

   /// <summary>
   /// For bar and count data the line selection returns true without reading the data.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gea(GLineSelection* a, GBarData* pData) {
      return true;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gea(GLineSelection* a, GCountData* pData) {
      return true;
   }

   /// <summary>
   /// gdk's sign decides the side, and m_bAbove picks which sign passes. A point exactly on the
   /// line (side 0) passes either way.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gea(GLineSelection* a, GPointD point) {
      var side = gdk(&a->line, point);
      if (a->m_bAbove) {
         return side >= 0;
      }
      return side <= 0;
   }

   /// <summary>
   /// True only when the slope is finite and non-zero and both axes are logarithmic.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool geb(GLineSelection* a) {
      var line = &a->line;
      return !gde(line) && gdc(line) != 0d && gcx(line) && gcy(line);
   }

   /// <summary>
   /// Passes a copy of *style by value to dxm along with the selection's own line style.
   /// </summary>
   internal static unsafe void geh(GLineSelection* a, Charting.LineStyle* style) {
      dxm(&a->m_lineStyle, *style);
   }
   #endregion

   #region LineStyleConverter methods
   /// <summary>
   /// Returns a without copying anything from b.
   /// </summary>
   internal static unsafe LineStyleConverter* gei(LineStyleConverter* a, LineStyleConverter* b) {
      return a;
   }
   #endregion

   #region LineStyleManaged methods
   /// <summary>
   /// Frees the handle in a line-style slot and zeroes it.
   /// </summary>
   [System.Diagnostics.DebuggerStepThrough]
   [System.Security.SecurityCritical]
   internal static unsafe void gek(kn* a) {
      var handle = new System.IntPtr(*(int*)a);
      var pin = (System.Runtime.InteropServices.GCHandle)handle;
      pin.Free();
      *(int*)a = 0;
   }

   /// <summary>
   /// Returns the slot's target as a charting LineStyle without freeing the handle.
   /// </summary>
   [System.Security.SecuritySafeCritical]
   internal static unsafe Melrezo.CES.Windows.Charting.LineStyle gel(kn* a) {
      var handle = new System.IntPtr(*(int*)a);
      var pin = (System.Runtime.InteropServices.GCHandle)handle;
      return (Melrezo.CES.Windows.Charting.LineStyle)pin.Target;
   }
   #endregion
}
