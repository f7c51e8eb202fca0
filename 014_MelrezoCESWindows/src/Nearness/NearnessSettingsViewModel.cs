/*
 * Builds the list of per-property nearness settings shown in a dialog and turns the user's choices
 * back into settings. Only form properties whose table property can calculate nearness are kept,
 * grouped by heading, and each becomes an item view model seeded from the shared settings object.
 * An item is visible when ShowAllProperties is on or the item has data, and a heading is visible
 * when any of its items is. Reading UserNearnessSettings writes every item's current setting back
 * into that same shared object. OK sets DialogResult to true, and any item's error change
 * re-raises IsValid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Melrezo.Framework;
using Melrezo.PresentationFramework;
using Microsoft.Practices.Prism.Commands;

namespace Melrezo.CES.Windows.Nearness
{
  public class NearnessSettingsViewModel : DomainObject
  {
    private readonly IUserNearnessSettings userNearnessSettings;
    private readonly IEnumerable<NearnessSettingItemViewModel> nearnessSettingViewModels;
    private readonly IEnumerable<NearnessExpanderHeading> nearnessExpanderHeadings;
    private bool? dialogResult;
    private bool showAllProperties;
    private RelayCommand okCommand;
    private RelayCommand showAllPropertiesCommand;
    private RelayCommand clearAllCommand;
    private DelegateCommand defaultsCommand;

    public NearnessSettingsViewModel(IEnumerable<INearnessFormProperty> formProperties, IUserNearnessSettings userNearnessSettings)
    {
      this.userNearnessSettings = userNearnessSettings;
      // ToList runs the filter once, so the later grouping works over a fixed list.
      var nearnessableFormProperties = formProperties.Where(formProperty => formProperty.TableProperty.CanCalculateNearness).ToList();
      var formHeadings = CreateHeadings(nearnessableFormProperties);
      // formHeadings is a materialised list, so this lazy Select yields the same heading objects
      // on every pass; these are the objects the items hold, so collapsing them here reaches the
      // items' headings.
      nearnessExpanderHeadings = formHeadings.Select(heading => heading.Heading);
      // CreateViewModels reads ShowAllProperties for each item's starting visibility, so this must
      // be set before it runs.
      showAllProperties = false;
      // CreateViewModels returns a list, so visibility writes and event subscriptions always touch
      // the same item instances.
      nearnessSettingViewModels = CreateViewModels(formHeadings, userNearnessSettings);
      // CreateViewModels sets only item visibility, and this call also sets each heading's
      // visibility.
      HideNearnessSettingsWithNoData();
      HookupDataErrorEvents();
    }
    
    public bool? DialogResult
    {
      get { return dialogResult; }
      set
      {
          dialogResult = value;
          RaisePropertyChanged(() => DialogResult);
      }
    }

    /// <summary>
    /// Every read copies each item's setting, hidden items included, into the settings object
    /// passed to the constructor, keyed by table property, and returns that object.
    /// </summary>
    public IUserNearnessSettings UserNearnessSettings
    {
      get
      {
        foreach (var item in nearnessSettingViewModels)
        {
          userNearnessSettings[item.TableProperty] = item.NearnessSetting;
        }
        return userNearnessSettings;
      }
    }

    public IEnumerable<NearnessSettingItemViewModel> NearnessSettingViewModels
    {
      get { return nearnessSettingViewModels; }
    }

    public bool IsValid
    {
      // With no items this is true.
      get { return !nearnessSettingViewModels.Any(item => item.HasErrors); }
    }

    public string ReferenceRecord { get; set; }

    public bool ShowAllProperties
    {
      get { return showAllProperties; }
      // Visibility is recomputed on every set, even when the value is unchanged.
      set
      {
        showAllProperties = value;
        HideNearnessSettingsWithNoData();
        RaisePropertyChanged(() => ShowAllProperties);
      }
    }

    public ICommand OkCommand
    {
      get { return okCommand ?? (okCommand = new RelayCommand(OnRequestOk, CanOk)); }
    }
    
    private void OnRequestOk()
    {
      DialogResult = true;
    }

    private bool CanOk()
    {
      // OK stays disabled until at least one item is selected, so an empty list can never be
      // confirmed.
      return nearnessSettingViewModels.Any(itemVm => itemVm.Selected);
    }
    
    public ICommand ShowAllPropertiesCommand
    {
      get { return showAllPropertiesCommand ?? (showAllPropertiesCommand = new RelayCommand(OnToggleShowAllProperties)); }
    }

    private void OnToggleShowAllProperties()
    {
      // Re-applies visibility using the current ShowAllProperties value; that value is changed
      // only through the property setter.
      HideNearnessSettingsWithNoData();
    }

    private void HideNearnessSettingsWithNoData()
    {
      foreach (var nearnessSetting in nearnessSettingViewModels)
      {
        // For example, with ShowAllProperties false an item whose HasData is false is hidden, and
        // with it true every item shows.
        nearnessSetting.Visible = (ShowAllProperties || nearnessSetting.HasData);
      }

      // This runs after the first loop because it reads the Visible values just written; a heading
      // whose items are all hidden is hidden too.
      foreach (var group in nearnessSettingViewModels.GroupBy(ns => ns.Heading))
      {
#pragma warning disable RECS0165
        group.Key.Visible = group.Any(ns => ns.Visible);
#pragma warning restore RECS0165
      }
    }
    
    public ICommand ClearAllCommand
    {
      get { return clearAllCommand ?? (clearAllCommand = new RelayCommand(OnClearAll, CanClearAll)); }
    }

    ///<summary>
    /// Clear all settings
    ///</summary>
    private void OnClearAll()
    {
      // Collapses every expander before the settings are cleared.
      foreach (var nearnessExpanderHeading in nearnessExpanderHeadings)
      {
        nearnessExpanderHeading.Expanded = false;
      }

      foreach (var nearnessSettingItemViewModel in nearnessSettingViewModels)
      {
        nearnessSettingItemViewModel.ClearSettings();
      }
    }

    private bool CanClearAll()
    {
      return nearnessSettingViewModels.Any(itemVm => itemVm.Selected);
    }
    
    public ICommand DefaultsCommand
    {
      // No can-execute check, so defaults can always be restored.
      get { return defaultsCommand ?? (defaultsCommand = new DelegateCommand(OnDefaults)); }
    }

    private void OnDefaults()
    {
      foreach (var nearnessExpanderHeading in nearnessExpanderHeadings)
      {
        nearnessExpanderHeading.Expanded = false;
      }

      foreach (var nearnessSetting in nearnessSettingViewModels)
      {
        nearnessSetting.ResetDefaults();
      }
    }

    /// <summary>
    /// Pairs one expander heading with its table properties, each tupled with whether the reference
    /// record has data for it.
    /// </summary>
    private class FormHeadings
    {
      private readonly NearnessExpanderHeading heading;
      private readonly IEnumerable<Tuple<ITableProperty, bool>> properties;

      public NearnessExpanderHeading Heading
      {
        get { return heading; }
      }

      public IEnumerable<Tuple<ITableProperty, bool>> Properties
      {
        get { return properties; }
      }

      public FormHeadings(NearnessExpanderHeading heading, IEnumerable<Tuple<ITableProperty, bool>> properties)
      {
        this.heading = heading;
        this.properties = properties;
      }
    }

    private static IList<FormHeadings> CreateHeadings(IEnumerable<INearnessFormProperty> formProperties)
    {
      // Properties A and C under heading H1 and B under H2 give two entries, H1 with [A, C] and H2
      // with [B], in the order each heading first appears; one heading object is created per
      // group.
      return formProperties.GroupBy(x => x.Heading).Select(g => new FormHeadings(new NearnessExpanderHeading(g.Key), g.Select(x => new Tuple<ITableProperty, bool>(x.TableProperty, x.ReferenceRecordHasData)).ToList())).ToList();
    }

    private IEnumerable<NearnessSettingItemViewModel> CreateViewModels(IEnumerable<FormHeadings> formHeadings, IUserNearnessSettings userNearnessSettings)
    {
      // Flattens the groups into one item per property, seeded with its heading, its current
      // setting from the settings object and its has-data flag.
      return formHeadings.SelectMany(heading => heading.Properties,
          (heading, tableProperty) =>
            new NearnessSettingItemViewModel(heading.Heading, tableProperty.Item1, userNearnessSettings[tableProperty.Item1], tableProperty.Item2)
            {
              Visible = ShowAllProperties || tableProperty.Item2
            }).ToList();
    }

    private void HookupDataErrorEvents()
    {
      foreach (var itemVm in nearnessSettingViewModels)
      {
        itemVm.ErrorsChanged += NearnessSettingChanged;
      }
    }

    private void NearnessSettingChanged(Object sender, DataErrorsChangedEventArgs e)
    {
      // Any item's error change re-raises IsValid so bindings on it are refreshed.
      RaisePropertyChanged(() => IsValid);
    }
  }
}
