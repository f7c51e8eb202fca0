/*
 * Describes one stage of a report summary. Its order, stage type and record count are fixed at
 * construction, and its list of SummaryAttribute entries starts empty and is filled by callers.
 */
using System.Collections.Generic;

namespace Melrezo.Selection.Reporting
{
    public class SummaryStage
    {
        private readonly int order;
        private readonly StageType typeOfStage;
        private readonly int numberOfRecords;
        private readonly IList<SummaryAttribute> attributes;

        public SummaryStage(int order, StageType typeOfStage, int numberOfRecords)
        {
            this.order = order;
            this.typeOfStage = typeOfStage;
            this.numberOfRecords = numberOfRecords;
            attributes = new List<SummaryAttribute>();
        }

        public int Order { get { return order; } }
        /// <summary>
        /// Returns the enum name as text, for example "Limit" for StageType.Limit, rather than the
        /// enum value.
        /// </summary>
        public string TypeOfStage { get { return typeOfStage.ToString(); } }
        public int NumberOfRecords { get { return numberOfRecords; } }
        public IList<SummaryAttribute> Attributes { get { return attributes; } }
    }
}
