/*
 * Turns a discrete constraint into a single report line. The public method compares the number of
 * chosen values and the number of possible values with maxItems. It then either returns the
 * translated all-options text or passes the work to one of three helpers, and each helper joins
 * values with ", " in a StringBuilder.
 */
using System.Collections.Generic;
using Melrezo.TranslationFramework;
using System;
using System.Text;
using System.Threading;

namespace Melrezo.Selection.Reporting
{
    public static class DiscreteContraintDescriptionCalculator
    {
        /// <summary>
        /// Calculates a descriptive string to use in the persistent report describing the
        /// discrete constraint.
        /// </summary>
        /// <param name="discreteCriteria">The constraint under examination.</param>
        /// <param name="maxItems">The maximum number of discrete items to display in the report. If
        /// this number is exceeded, then some description is used instead of simply a comma separated
        /// list.</param>
        /// <returns>The constraint description.</returns>
        public static string CalculateDiscreteConstraintDescription(DiscreteCriteria discreteCriteria, int maxItems)
        {
            // The order of the branches matters. Take maxItems 3 and 10 possible values: 2 chosen
            // lists both; 10 chosen gives the all-options text; 8 chosen gives 10 - 8 = 2 ≤ 3, so
            // the two unchosen values are listed; 5 chosen gives 10 - 5 = 5 > 3, so only the first
            // 3 are shown. Because this test runs first, choosing every value of a list no longer
            // than maxItems still lists each value.
            if (discreteCriteria.DiscreteValues.Count <= maxItems)
            {
                return ShowAllValues(discreteCriteria);
            }
            else if (discreteCriteria.DiscreteValues.Count == discreteCriteria.PossibleValues.Count)
            {
                return TranslationFramework.Selection.DISCRETE_REPORT_ALL_OPTIONS;
            }
            else if (discreteCriteria.PossibleValues.Count - discreteCriteria.DiscreteValues.Count <= maxItems)
            {
                return ShowAllValuesExcept(discreteCriteria);
            }
            else
            {
                return ShowXOfYValues(discreteCriteria, maxItems);
            }
        }

        private static string ShowXOfYValues(DiscreteCriteria discreteCriteria, int maxItems)
        {
            StringBuilder builder = new StringBuilder();
            // The header carries the chosen and possible counts, both formatted with the current
            // thread culture.
            builder.Append(TranslationFramework.Selection.DISCRETE_REPORT_OPTIONS_SELECTED(discreteCriteria.DiscreteValues.Count.ToString(Thread.CurrentThread.CurrentCulture), discreteCriteria.PossibleValues.Count.ToString(Thread.CurrentThread.CurrentCulture)));

            int i = 0;
            foreach (string value in discreteCriteria.DiscreteValues)
            {
                builder.Append(value);
                builder.Append(", ");
                i++;

                // Stops after maxItems values. When this helper is reached, the chosen list is
                // always longer than maxItems.
                if (i == maxItems) break;
            }

            // Drops the last ", " so the ellipsis follows the final value directly.
            builder.Remove(builder.Length - 2, 2);

            builder.Append("...");

            return builder.ToString();
        }

        private static string ShowAllValuesExcept(DiscreteCriteria discreteCriteria)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(TranslationFramework.Selection.DISCRETE_REPORT_ALL_OPTIONS_EXCEPT);
            foreach (string value in discreteCriteria.PossibleValues)
            {
                // Values are listed in the order of the possible values, not the order in which
                // they were chosen.
                if (!discreteCriteria.DiscreteValues.Contains(value))
                {
                    builder.Append(value);
                    builder.Append(", ");
                }
            }

            builder.Remove(builder.Length - 2, 2);

            return builder.ToString();
        }

        private static string ShowAllValues(DiscreteCriteria discreteCriteria)
        {
            StringBuilder builder = new StringBuilder();

            for (int i = 0; i < discreteCriteria.DiscreteValues.Count; i++)
            {
                builder.Append(discreteCriteria.DiscreteValues[i]);
                if (i != discreteCriteria.DiscreteValues.Count - 1)
                {
                    builder.Append(", ");
                }
            }
            return builder.ToString();
        }
    }
}
