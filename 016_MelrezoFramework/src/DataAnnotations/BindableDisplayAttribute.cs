using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Melrezo.Framework.DataAnnotations
{
    /// <summary>
    /// this class combines the functionality of a DisplayAttribute
    /// with both localization and binding support
    /// the normal strings in a DisplayAttribute are replaced with LocalizableString instanes 
    /// which are derived from INotifyPropertyChanged
    /// so the values will automatically update when a culture change occurs and fire a INotifyPropertyChanged notification
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Parameter, AllowMultiple = false)]
    public class BindableDisplayAttribute : Attribute
    {
        /// <summary>
        /// One LocalizableString for each text property. All five are given the same resource type
        /// by the ResourceType setter.
        /// </summary>
        private readonly LocalizableString shortName = new LocalizableString("ShortName");
        private readonly LocalizableString name = new LocalizableString("Name");
        private readonly LocalizableString description = new LocalizableString("Description");
        private readonly LocalizableString prompt = new LocalizableString("Prompt");
        private readonly LocalizableString groupName = new LocalizableString("GroupName");

        private Type resourceType;
        private int? order;

        /// <summary>        
        /// Gets or sets a short name used for grid column
        /// it defaults to the Name property if not set by user
        /// </summary>
        public string ShortName
        {
            get
            {
                // Falls back to Name when no short name resolves, so a grid column still gets a
                // header when only Name is set.
                return this.shortName.GetLocalizableValue() ?? this.Name;
            }

            set
            {
                this.shortName.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public string Name
        {
            get
            {
                return this.name.GetLocalizableValue();
            }

            set
            {
                this.name.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the description
        /// </summary>
        public string Description
        {
            get
            {
                return this.description.GetLocalizableValue();
            }

            set
            {
                this.description.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the prompt
        /// </summary>
        public string Prompt
        {
            get
            {
                return this.prompt.GetLocalizableValue();
            }

            set
            {
                this.prompt.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the group name
        /// </summary>
        public string GroupName
        {
            get
            {
                return this.groupName.GetLocalizableValue();
            }

            set
            {
                this.groupName.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the type that contains the resources for the ShortName, Name, Description, Prompt and GroupName properties.
        /// </summary>
        public Type ResourceType
        {
            get
            {
                return this.resourceType;
            }

            // Pushes the type to every LocalizableString so all five resolve against the same
            // resources. Assigning the type already held changes nothing.
            set
            {
                if (this.resourceType != value)
                {
                    this.resourceType = value;

                    this.shortName.ResourceType = value;
                    this.name.ResourceType = value;
                    this.description.ResourceType = value;
                    this.prompt.ResourceType = value;
                    this.groupName.ResourceType = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the order hint
        /// </summary>
        public int Order
        {
            get
            {
                // Order is kept nullable so that "never set" can be told apart from 0. Reading it
                // before it is set throws InvalidOperationException rather than returning a
                // default.
                if (!this.order.HasValue)
                {
                    throw new InvalidOperationException(string.Format("The {0} property has not been set.  Use the {1} method to get the value.", "Order", "GetOrder"));
                }

                return this.order.Value;
            }

            set
            {
                this.order = value;
            }
        }
    }
}
