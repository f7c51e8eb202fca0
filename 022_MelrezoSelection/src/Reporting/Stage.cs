/*
 * Base class for report stages. It holds a stage's name, order, comment, and passing and total
 * record counts, all fixed by the constructor, plus a type that each subclass constructor sets.
 */
namespace Melrezo.Selection.Reporting
{
	public abstract class Stage
	{
        /// <summary>
        /// Protected so subclass constructors can set it. If left unset, it holds StageType's zero
        /// value.
        /// </summary>
        protected StageType typeOfStage;

        private int order;
        private string name;
        private string comment;
        private int numberOfRecordsPassing;
        private int numberOfRecords;

        /// <summary>
        /// Leaves every field at its default: null strings and zero counts.
        /// </summary>
        protected Stage()
        {
        }

        public Stage(string name, int order, int numberOfRecordsPassing, int numberOfRecords, string comment)
        {
            this.name = name;
            this.order = order;
            this.numberOfRecordsPassing = numberOfRecordsPassing;
            this.numberOfRecords = numberOfRecords;
            this.comment = comment;
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public string Comment
        {
            get
            {
                return comment;
            }
        }

        public int Order
        {
            get
            {
                return order;
            }
        }

        /// <summary>
        /// Stored as given, with no check against NumberOfRecords.
        /// </summary>
        public int NumberOfRecordsPassing
        {
            get
            {
                return numberOfRecordsPassing;
            }
        }

        public int NumberOfRecords
        {
            get
            {
                return numberOfRecords;
            }
        }

        public StageType TypeOfStage
        {
            get
            {
                return typeOfStage;
            }
        }
	}
}
