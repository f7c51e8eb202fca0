using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using Melrezo.Framework;

namespace Melrezo.CES.Windows.ViewModels
{
   /// <summary>
   /// View model for the passed data list.
   /// </summary>
   public class AllDataViewModel : DomainObject
   {
      /// <summary>
      /// This holds the caller's list itself rather than a copy, so edits made through the item
      /// view models change the record's Data.
      /// </summary>
      readonly IList<Data> _data;

      /// <summary>
      /// Initializes a new instance of the AllDataViewModel class.
      /// </summary>
      /// <param name="dataList">The list of data properties for this record type </param>
      public AllDataViewModel(IList<Data> dataList)
      {
         if (dataList == null)
            throw new ArgumentNullException("dataList");
         
         _data = dataList;
         CreateAllData();
      }

      /// <summary>
      /// Builds one view model per data item and keeps the original item order.
      /// </summary>
      void CreateAllData()
      {
         // CreateViewModel returns null for an unrecognised data type. Such a null is
         // dropped here before grouping by heading.
         var dataViewModels = _data.Select(DataViewModel.CreateViewModel).Where(vm => vm != null).ToList();

         var groupedByHeading = dataViewModels.GroupBy(data => data.Heading);

         // Only the first range item under each heading shows min/max labels, so each heading
         // group carries the labels once. For example, three ranges under one heading and one
         // under another give two labelled items.
         groupedByHeading.Select(headingGroup =>
            headingGroup.OfType<RangeViewModel>().FirstOrDefault())
            .Where(rvm => rvm != null)
            .ToList()
            .ForEach(rvm => rvm.ShowMinMaxLabels = true);

         // AllData is assigned once here and never replaced; consumers bind to this single
         // collection instance.
         AllData = new ObservableCollection<DataViewModel>(dataViewModels);
      }

      /// <summary>
      /// Gets the all data view models.
      /// </summary>
      public ObservableCollection<DataViewModel> AllData { get; private set; }

      public bool ExpandHeader { get; set; }
   }
}
