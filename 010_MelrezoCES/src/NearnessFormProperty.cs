/*
 * Form property that also records whether the reference record has data, fixed at construction;
 * the heading and table property checks come from FormProperty.
 */
namespace Melrezo.CES
{
    public class NearnessFormProperty : FormProperty, INearnessFormProperty
    {
        private readonly bool referenceRecordHasData;

        public NearnessFormProperty(string heading, ITableProperty tableProperty, bool referenceRecordHasData) : base(heading, tableProperty)
        {
            this.referenceRecordHasData = referenceRecordHasData;
        }

        public bool ReferenceRecordHasData
        {
            get
            {
                return referenceRecordHasData;
            }
        }
    }
}
