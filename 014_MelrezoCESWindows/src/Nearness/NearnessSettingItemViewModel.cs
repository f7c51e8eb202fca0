/*
 * Edits one table property's nearness setting: a selection flag, weight text and comparison type,
 * taken from a supplied INearnessSetting or from the property's default. Validation text and
 * HasErrors report only while the item is selected, and Weight reads as empty when unselected, so
 * an unselected item never blocks validation. NearnessSetting builds a new setting from the
 * current state. Selecting an item on load or reset expands its group heading.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq.Expressions;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.Selection;
using Melrezo.TranslationFramework;

namespace Melrezo.CES.Windows.Nearness
{
    public class NearnessSettingItemViewModel : DomainObject
    {
        private readonly ITableProperty tableProperty;
        private readonly NearnessExpanderHeading heading;
        private bool selected;
        private bool visible;
        private NearnessCompareType nearnessType;
        private string weight;

        public NearnessSettingItemViewModel(NearnessExpanderHeading heading, ITableProperty tableProperty, INearnessSetting nearnessSetting, bool hasData)
        {
            this.heading = heading;
            this.tableProperty = tableProperty;
            selected = nearnessSetting.IsValid;
            // "g4" keeps at most four significant digits: 1.23456 shows as "1.235" and 2 shows as
            // "2".
            weight = nearnessSetting.Weight.ToString("g4");
            NearnessType = nearnessSetting.NearnessCompareType;
            HasData = hasData;

            //Are we selected?
            if (Selected)
            {
                heading.Expanded = true;
            }
        }

        public override string this[string columnName]
        {
            get
            {
                // Validation goes to the base only while selected; an unselected item returns
                // empty error text for every column.
                if (Selected)
                {
                    return base[columnName];
                }

                return string.Empty;
            }
        }

        public override bool HasErrors
        {
            get
            {
                return Selected && base.HasErrors;
            }
        }


        #region Public Properties
        
        public INearnessSetting NearnessSetting
        {
            get
            {
                // Parsing uses the current culture, so under comma decimals "0,5" gives 0.5; an
                // unselected item gets weight 1 without parsing. When selected, text that is not a
                // number makes double.Parse throw, so read this only after validation passes.
                var newWeight = selected ? double.Parse(weight, CultureInfo.CurrentCulture) : 1;
                return new NearnessSetting(selected, newWeight, NearnessType);
            }
        }

        public ITableProperty TableProperty
        {
            get { return tableProperty; }
        }

        public string Name
        {
            get { return tableProperty.Name; }
        }

        public NearnessExpanderHeading Heading
        {
            get { return heading; }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                RaisePropertyChanged(() => Selected);
                // Weight is announced too, because its getter depends on selected.
                RaisePropertyChanged(() => Weight);
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                RaisePropertyChanged(() => Visible);
            }
        }

        public bool WarningVisible
        {
            get
            {
                return !HasData;
            }
        }

        public bool HasData { get; set; }

        public ReadOnlyCollection<KeyValuePair<BindableDisplayAttribute, NearnessCompareType>> NearnessTypes
        {
            get
            {
                // Builds a new list on each read, pairing each comparison type the table property
                // allows with its localized display attribute.
                return new ReadOnlyCollection<KeyValuePair<BindableDisplayAttribute, NearnessCompareType>>(EnumExtension<NearnessCompareType>.GetLocDisplayValues(tableProperty.AllowedNearnessCompareTypes));
            }
        }

        public NearnessCompareType NearnessType
        {
            get { return nearnessType; }
            set
            {
                nearnessType = value;
                RaisePropertyChanged(() => NearnessType);
            }
        }

        /// <summary>
        /// The rules apply to the weight text, which must be present and lie between 0.01 and 100;
        /// they only show while selected, through the indexer and HasErrors above.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(NearnessSettings), ErrorMessageResourceName = "WEIGHTING_REQUIRED")]
        [Melrezo.Framework.DataAnnotations.Range(0.01, 100, true)]
        public string Weight
        {
            // When unselected the stored text is kept but hidden, so selecting the item again
            // shows the earlier weight.
            get { return selected ? weight : ""; }
            set
            {
                weight = value;
                RaisePropertyChanged(() => Weight);
            }
        }
        #endregion

        #region Public Methods
        public void ClearSettings()
        {
            //Turn off the nearness settings and return to default values
            Selected = false;
            // Unlike ResetDefaults, this ignores the property's default and always leaves the item
            // unselected with SameOrHigher and weight "1".
            NearnessType = NearnessCompareType.SameOrHigher;
            Weight = "1";
        }

        public void ResetDefaults()
        {
            //Set to default values
            Selected = tableProperty.DefaultNearnessSetting.IsValid;
            Weight = tableProperty.DefaultNearnessSetting.Weight.ToString("g4");
            NearnessType = tableProperty.DefaultNearnessSetting.NearnessCompareType;

            //Opened this attribute because of this?
            if (Selected)
            {
                // Only ever expands; a reset to an unselected default leaves the heading as it
                // was.
                heading.Expanded = true;
            }
        }
        #endregion
    }
}
