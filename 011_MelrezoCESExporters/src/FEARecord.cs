/*
 * Holds a named record and its attributes and turns them into a serializable RecordType, with one
 * value entry per attribute in list order.
 */
using System.Collections.Generic;
using System.Linq;
using Melrezo.CES.Exporters.InitialXml;

namespace Melrezo.CES.Exporters
{
    public class FEARecord
    {
        public FEARecord(string name, List<FEAAttribute> attributes)
        {
            Name = name;
            Attributes = attributes;
        }

        public string Name { get; private set; }

        public List<FEAAttribute> Attributes { get; set; }

        private RecordTypeAttribute[] ArrayOfRecordTypeAttributes
        {
            get
            {
                var recordTypeAttribute = from attribute in Attributes select attribute.RecordTypeAttribute;
                return recordTypeAttribute.ToArray();
            }
        }

        public UserDataType[] UserData { get; set; }

        /// <summary>
        /// Built anew on each read from the current attributes and UserData; the name fills both
        /// fullname and shortname, and UserData may still be null.
        /// </summary>
        public RecordType RecordType
        {
            get
            {
                return new RecordType()
                {
                    fullname = Name,
                    shortname = Name,
                    attributes = ArrayOfRecordTypeAttributes,
                    userdata = UserData
                };
            }
        }
    }
}
