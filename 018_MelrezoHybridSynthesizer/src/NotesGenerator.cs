using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Melrezo.HybridSynthesizer
{
    /// <summary>
    /// Handles the formatting of notes display in the UI
    /// </summary>
    public class NotesGenerator
    {
        private readonly string additionalAttributeHeadingText;
        private static string indent = "  ";

        public NotesGenerator(string additionalAttributeHeadingText)
        {
            this.additionalAttributeHeadingText = additionalAttributeHeadingText;
        }

        /// <summary>
        /// Formats the notes field as it appears in the UI
        /// </summary>
        /// <param name="fields">Model Instance</param>
        /// <returns>Notes formatted as displayed in the UI</returns>
        public string Generate(IEnumerable<NotesField> fields)
        {
            if (fields == null)
            {
                throw new ArgumentNullException("fields");
            }

            var notes = new StringBuilder();
            // The list is materialized once, so a lazy sequence is enumerated only one time by the
            // two filters below.
            var fieldsList = fields as IList<NotesField> ?? fields.ToList();
            
            var fieldsWithoutHeaders = fieldsList.Where(f => string.IsNullOrEmpty(f.Header)).ToList();
            var fieldsWithHeaders = fieldsList.Where(f => !string.IsNullOrEmpty(f.Header)).ToList();

            // Named header groups come first, and the additional-attribute section is always
            // written last.
            AddFieldsWithHeaders(fieldsWithHeaders, notes);
            AddAdditionalAttributeFields(fieldsWithHeaders, fieldsWithoutHeaders, notes);

            return notes.ToString();
        }

        /// <summary>
        /// Formats the additional fields (the ones added via series / model options / parameters)
        /// </summary>
        /// <param name="fieldsWithHeaders">Pre-populated notes with additional meta  descriptions</param>
        /// <param name="notes">The attribute section of the notes section</param>
        private void AddFieldsWithHeaders(List<NotesField> fieldsWithHeaders, StringBuilder notes)
        {
            if (fieldsWithHeaders.Any())
            {
                var headerFieldGroups = fieldsWithHeaders.GroupBy(f => f.Header);
                foreach (var fieldGroup in headerFieldGroups)
                {
                    // The group with the additional-attribute heading is skipped here, so that its
                    // fields are merged with the headerless ones under one heading.
                    if (fieldGroup.Key != additionalAttributeHeadingText)
                    {
                        notes.AppendLine(fieldGroup.Key);
                        foreach (var field in fieldGroup)
                        {
                            notes.AppendLine(indent + field);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds additional fields to the notes section from the attribute section of the UI under the specific heading
        /// </summary>
        /// <param name="fieldsWithHeaders">Pre-populated notes with additional meta  descriptions</param>
        /// <param name="fieldsWithoutHeaders">Notes without additional meta</param>
        /// <param name="notes">The notes field</param>
        private void AddAdditionalAttributeFields(List<NotesField> fieldsWithHeaders, List<NotesField> fieldsWithoutHeaders, StringBuilder notes)
        {
            var allAttributeFields = new List<NotesField>();
            // Because headers are grouped, at most one group can match the heading.
            var groupWithAdditionalAttributeHeading = fieldsWithHeaders.GroupBy(f => f.Header).FirstOrDefault(group => group.Key == additionalAttributeHeadingText);
            if (groupWithAdditionalAttributeHeading != null)
            {
                allAttributeFields.AddRange(groupWithAdditionalAttributeHeading);
            }

            allAttributeFields.AddRange(fieldsWithoutHeaders);

            // When there are no such fields, the heading is omitted entirely, and empty input
            // produces an empty string.
            if (allAttributeFields.Any())
            {
                notes.AppendLine(additionalAttributeHeadingText);
                foreach (var field in allAttributeFields)
                {
                    notes.AppendLine(indent + field);
                }
            }
        }
    }
}
