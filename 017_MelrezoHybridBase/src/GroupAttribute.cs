using System;

using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;

namespace Melrezo.HybridBase
{
    /// <summary>
    /// This attribute currently doesn't do any thing with the model but
    /// should be added to all fields which indicate a group for grouping related
    /// parameters
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class GroupAttribute : BindableDisplayAttribute
    {
        /// <summary>
        /// The header is required because it is stored as Name, which the UI shows as the group
        /// title; order sets where the group appears.
        /// </summary>
        public GroupAttribute(string header, int order)
        {
            if (string.IsNullOrEmpty(header))
            {
                throw new ArgumentException("Header cannot be empty", "header");
            }

            Header = header;
            Order = order;
        }

        /// <summary>
        /// The header and order checks run before ResourceType is set.
        /// </summary>
        public GroupAttribute(Type resourceType, string header, int order) : this(header, order)
        {
            ResourceType = resourceType;
        }

        /// <summary>
        /// Group Name as used by the UI.
        /// </summary>
        public string Header
        {
            // Header and Name are the same value, so setting either one changes the other.
            get { return Name; }
            set { Name = value; }
        }
    }
}
