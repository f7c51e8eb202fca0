/*
 * Immutable description of a table property that validates its name and default setting on
 * construction and keeps every argument as given. Its Identity is the key UserNearnessSettings
 * uses, and its DefaultNearnessSetting is a baseline a setting can be compared against.
 */
using System;
using System.Collections.Generic;

namespace Melrezo.CES
{
    public class TableProperty : ITableProperty
    {
        private readonly int identity;
        private readonly string name;
        private readonly INearnessSetting defaultNearnessSetting;
        private readonly bool canCalculateNearness;
        private readonly IEnumerable<NearnessCompareType> allowedNearnessCompareTypes;

        public TableProperty(int identity, string name, bool canCalculateNearness, INearnessSetting defaultNearnessSetting, IEnumerable<NearnessCompareType> allowedNearnessCompareTypes)
        {
            // Name must be non-null and non-empty, and a default setting is required; identity,
            // the capability flag and the allowed types are not checked, so
            // allowedNearnessCompareTypes may be null or empty.
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            if (name == string.Empty)
            {
                throw new ArgumentException("value cannot be empty", "name");
            }

            if (defaultNearnessSetting == null)
            {
                throw new ArgumentNullException("defaultNearnessSetting");
            }

            this.identity = identity;
            this.name = name;
            this.defaultNearnessSetting = defaultNearnessSetting;
            this.canCalculateNearness = canCalculateNearness;
            // The sequence reference is kept, not copied, so a caller's later changes to a mutable
            // collection show through AllowedNearnessCompareTypes.
            this.allowedNearnessCompareTypes = allowedNearnessCompareTypes;
        }

        public int Identity
        {
            get
            {
                return identity;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public bool CanCalculateNearness
        {
            get
            {
                return canCalculateNearness;
            }
        }

        public INearnessSetting DefaultNearnessSetting
        {
            get
            {
                return defaultNearnessSetting;
            }
        }

        public IEnumerable<NearnessCompareType> AllowedNearnessCompareTypes
        {
            get
            {
                return allowedNearnessCompareTypes;
            }
        }
    }
}
