/*
 * Adapts one ValidationAttribute on one property into a rule. Execute reads the property through
 * its PropertyDescriptor and asks the attribute for a result. It appends the error message, or the
 * message of any exception thrown along the way, to the shared results list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Melrezo.Framework
{
    public class DataAnnotationRule : DomainRuleBase
    {
        /// <summary>
        /// The base receives the descriptor's name through a conditional, so a null descriptor
        /// reaches the explicit ArgumentNullException below instead of failing on .Name first.
        /// </summary>
        public DataAnnotationRule(PropertyDescriptor descriptor, ValidationAttribute attribute)
            : base(descriptor != null ? descriptor.Name : null)
        {
            if (descriptor == null)
            {
                throw new ArgumentNullException("descriptor");
            }

            if (attribute == null)
            {
                throw new ArgumentNullException("attribute");
            }

            Descriptor = descriptor;
            Attribute = attribute;
        }

        public ValidationAttribute Attribute { get; private set; }

        public PropertyDescriptor Descriptor { get; set; }

        public override void Execute(Object target, List<String> results)
        {
            // DisplayName is what attributes put into their error messages, and MemberName
            // identifies the property being validated.
            var context = new ValidationContext(target, null, null)
                {
                    MemberName = Descriptor.Name, 
                    DisplayName = Descriptor.DisplayName
                };
            ValidationResult result = null;

            try
            {
                var value = Descriptor.GetValue(target);
                // GetValidationResult returns null when the value passes, so only failures add a
                // message below.
                result = Attribute.GetValidationResult(value, context);
            }
            catch (Exception s)
            {
                // Error (i.e. attribute initialisation/initialization error)
                results.Add(s.Message);
            }

            if (result != null)
            {
                results.Add(result.ErrorMessage);
            }
        }
    }
}
