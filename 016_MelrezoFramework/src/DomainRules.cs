/*
 * Holds the rules for one target object and evaluates them on demand. Rules are added by hand or
 * built by AddDataAnnotations from the validation attributes on the target's properties or on its
 * metadata class. GetBrokenRules runs each matching rule in insertion order against the stored
 * target and collects every failure message into one read-only list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Melrezo.TranslationFramework;
using System.Reflection;

namespace Melrezo.Framework
{
    public class DomainRules
    {
        private readonly object target;
        private readonly List<IDomainRule> rules = new List<IDomainRule>();

        public DomainRules(Object target)
        {
            this.target = target;
        }

        public void AddRule(IDomainRule rule)
        {
            rules.Add(rule);
        }

        public virtual ReadOnlyCollection<string> GetBrokenRules()
        {
            // An empty name acts as a wildcard, so this overload runs every rule.
            return GetBrokenRules(String.Empty);
        }

        public virtual ReadOnlyCollection<string> GetBrokenRules(string propertyName)
        {
            var results = new List<String>();
            // A null propertyName is not a wildcard: it matches only rules whose PropertyName is
            // null.
            var applicableRules = rules.Where(r => r.PropertyName == propertyName || propertyName == String.Empty);

            foreach (var applicableRule in applicableRules)
            {
                applicableRule.Execute(target, results);
            }

            return results.AsReadOnly();
        }

        public void AddDataAnnotations()
        {
            Type metadataClassType;

            // Check if the object has a 'MetadataType'.  If it has, we need to look there for the data annotations, not in the object itself.
            var metadataAttribute = target.GetType().GetCustomAttributes(typeof(MetadataTypeAttribute), true);
            if (metadataAttribute.Length > 0)
            {
                metadataClassType = ((MetadataTypeAttribute)metadataAttribute[0]).MetadataClassType;
            }
            else
            {
                // The metadata is in the object itself
                metadataClassType = target.GetType();
            }

            // Get all properties in the object (or metadata object)
            PropertyInfo[] propertiesMetadata = metadataClassType.GetProperties();
            foreach (var propertyMetadata in propertiesMetadata)
            {
                // Get the corresponding 'PropertyDescriptor' and add the rule.
                var theFinalPropertyDescriptor = TypeDescriptor.GetProperties(target.GetType()).Find(propertyMetadata.Name, false)
                    ?? TypeDescriptor.GetProperties(metadataClassType).Find(propertyMetadata.Name, false);

                var theValidationAttributes = propertyMetadata.GetCustomAttributes(typeof(ValidationAttribute), true);
                foreach (Attribute theValidationAttribute in theValidationAttributes)
                {
                    // Each call adds a fresh rule per attribute, with no check against rules added
                    // before.
                    AddRule(new DataAnnotationRule(theFinalPropertyDescriptor, (ValidationAttribute)theValidationAttribute));
                }
            }
        }
    }
}
