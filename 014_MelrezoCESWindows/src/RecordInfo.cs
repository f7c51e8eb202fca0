using System.Collections.Generic;
using Melrezo.CES.Windows.ViewModels;
using Melrezo.CES.Windows.Virtual_Records;
using Melrezo.Framework;

namespace Melrezo.CES.Windows
{
    /// <summary>
    /// Describes a user record being added, with its name rules and the data values shown for
    /// editing.
    /// </summary>
    public class RecordInfo : DomainObject
    {
       /// <summary>
        /// Initializes a new instance of the <see cref="RecordInfo"/> class.
        /// </summary>
        public RecordInfo()
        {
            // Every new record starts with colour value 16 unless the caller changes it.
            Colour = 16;
            Data = new List<Data>();
            // The validator must exist before AddRules runs its lambdas, which read _nameValidator
            // when they are evaluated.
            _nameValidator = new UserRecordNameValidator();
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get
            {
                return name; 
            }
            set
            {
                // Raising the change notification lets the framework evaluate the name rules again
                // after each edit.
                name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>The notes.</value>
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets the colour.
        /// </summary>
        /// <value>The colour.</value>
        public int Colour { get; set; }

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>The data.</value>
        public IList<Data> Data { get; set; }

       string name;
       AllDataViewModel viewModel;

       protected override void AddRules()
       {
          // Name
          DomainRules.AddRule(new DomainRule("Name", _nameValidator.CannotBeEmptyErrorMessage, () => _nameValidator.CannotBeEmpty(Name)));
          // The three rules are independent, so one name can fail several of them at once and
          // report each message.
          DomainRules.AddRule(new DomainRule("Name", _nameValidator.CannotContainIllegalCharactersMessage, () => _nameValidator.CannoContainIllegalCharacters(Name)));
          // ExistingNames is read when the rule is evaluated, so setting it after construction
          // still takes effect; while it is null, no name counts as a duplicate.
          DomainRules.AddRule(new DomainRule("Name", _nameValidator.NoDuplicateNamesMessage, () => _nameValidator.NoDuplicateNames(Name, ExistingNames)));
       }

       /// <summary>
        /// Gets the view model.
        /// </summary>
        public AllDataViewModel ViewModel
        {
            get
            {
                // The view model is built once, on first access, from the Data list at that time.
                // Replacing Data afterwards does not rebuild it, although items added to the same
                // list object are seen only if added before this first access.
                return viewModel ?? (viewModel = new AllDataViewModel(Data));
            }
        }

       /// <summary>
       /// Contains a list of existing record names - used to check for duplicates.
       /// </summary>
       public IList<string> ExistingNames { get; set; } 

       private UserRecordNameValidator _nameValidator;
    }
}
