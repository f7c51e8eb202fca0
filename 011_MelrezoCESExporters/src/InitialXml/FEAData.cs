/*
 * Holds the records of an export and builds the data section of the serializable document from
 * them: one RecordType per record, plus general user data when there is any.
 */
using System.Collections.Generic;
using System.Linq;

namespace Melrezo.CES.Exporters.InitialXml
{
    public class FEAData
    {
        public FEAData(FEARecord record)
        {
            Records = new List<FEARecord> { record };
        }

        /// <summary>
        /// Changes the records passed in: each gets a new list without value-less attributes, while
        /// any other holder of the old list, such as FEADefinitions, keeps the unfiltered one.
        /// </summary>
        public FEAData(List<FEARecord> records)
        {
            // Filter out attributes without values, to be later inserted as unitless attributes in the Xslt transform
            foreach (var record in records)
            {
                var feaAttributes = record.Attributes.Where(attribute => attribute.Value != null).ToList();
                record.Attributes = feaAttributes;
            }
            Records = records;
        }

        public List<FEARecord> Records { get; set; }

        public FEAExportData FEAExportData
        {
            get
            {
                FEAExportData feaData = new FEAExportData();
                // generalUserData is assigned only when present; the records array is rebuilt from
                // the records' current state on every read.
                if (this.GeneralUserData != null)
                {
                    feaData.generalUserData = this.GeneralUserData;
          }
                feaData.records = new RecordType[Records.Count];
                for (int i = 0; i < Records.Count; i++)
                    feaData.records[i] = Records[i].RecordType;
                return feaData;
            }
        }

        public UserDataType[] GeneralUserData { get; set; }
    }
}
