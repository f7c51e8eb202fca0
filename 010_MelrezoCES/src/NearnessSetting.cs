/*
 * Immutable nearness setting with value equality over validity, weight and comparison mode.
 * ShouldStoreNearnessSetting uses that equality to decide whether a setting differs from a default
 * or original and so needs storing, which UserNearnessSettingsMerger relies on.
 */
using System;
using Melrezo.Framework.DataAnnotations;
using Melrezo.TranslationFramework;

namespace Melrezo.CES
{
    public class NearnessSetting : INearnessSetting
    {
        private readonly bool isValid;
        private readonly double weight;
        private readonly NearnessCompareType nearnessCompareType;

        public NearnessSetting(bool isValid, double weight, NearnessCompareType nearnessCompareType)
        {
            // Zero weight is accepted; only values below zero are rejected.
            if (weight < 0)
            {
                throw new ArgumentOutOfRangeException("weight", "value cannot be negative");
            }

            this.weight = weight;
            this.nearnessCompareType = nearnessCompareType;
            this.isValid = isValid;
        }

        public bool IsValid
        {
            get
            {
                return isValid;
            }
        }

        public double Weight
        {
            get
            {
                return weight;
            }
        }

        public NearnessCompareType NearnessCompareType
        {
            get
            {
                return nearnessCompareType;
            }
        }

        /// <summary>
        /// Can be used to determine if a setting should be stored as bespoke nearness settings,
        /// otherwise the table property's default settings can be used.
        /// </summary>
        public bool ShouldStoreNearnessSetting(INearnessSetting defaultSetting)
        {
            // Both valid: store only when the values differ, e.g. weight 2.0 against a default of
            // 1.0 with the same mode gives true. Exactly one valid: always store. Both invalid:
            // never store, whatever their weights or modes.
            if (IsValid && defaultSetting.IsValid)
            {
                // must check that the user hasn't modified a valid setting
                if (!Equals(defaultSetting))
                {
                    return true;
                }
            }
            else if (IsValid != defaultSetting.IsValid)
            {
                return true;
            }

            return false;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the same runtime type, so a default from another INearnessSetting class
            // never compares equal, and two valid settings are then always reported as needing
            // storage.
            if (obj.GetType() != GetType()) return false;
            return Equals((NearnessSetting)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply by 397 wrap on overflow; hashing the same three fields
            // that Equals compares keeps equal settings at equal hashes.
            unchecked
            {
                int hashCode = isValid.GetHashCode();
                hashCode = (hashCode*397) ^ weight.GetHashCode();
                hashCode = (hashCode*397) ^ (int) nearnessCompareType;
                return hashCode;
            }
        }

        public bool Equals(NearnessSetting other)
        {
            return isValid.Equals(other.isValid) && weight.Equals(other.weight) && nearnessCompareType == other.nearnessCompareType;
        }
    }
}
