/*
 * Holds the table, database, unit system and attribute metadata of an export and builds the
 * definitions section of the serializable document from them.
 */
using System;
using System.Collections.Generic;

namespace Melrezo.CES.Exporters.InitialXml
{
    public class FEADefinitions
    {
        /// <summary>
        /// recordCount defaults to 1 for single-record exports and is written out as
        /// numberOfRecords.
        /// </summary>
        public FEADefinitions(List<FEAAttribute> attributes, string tableName, string databaseName, int recordCount=1)
        {
            Attributes = attributes;
            TableName = tableName;
            DatabaseName = databaseName;
            RecordCount = recordCount;
        }

        public List<FEAAttribute> Attributes { get; set; }

        public string TableName { get; set; }

        public string DatabaseName { get; set; }

        public string UnitSystem { get; set; }

        public int RecordCount { get; set; }

        public FEAExportDefinitions FEAExportDefinitions
        {
            get
            {
                // Built anew on each read. The table name goes into both tableDetails.name and
                // info.table, UnitSystem stays null until something sets it, and info.date takes
                // the local time of this call, so each rebuild gets a new stamp.
                FEAExportDefinitions feaDefinitions = new FEAExportDefinitions();
                feaDefinitions.info = new FEAExportDefinitionsInfo();
                feaDefinitions.tableDetails = new FEAExportDefinitionsTableDetails();
                feaDefinitions.tableDetails.name = TableName;
                feaDefinitions.volumeDetails = new FEAExportDefinitionsVolumeDetails();
                feaDefinitions.volumeDetails.name = DatabaseName;
                feaDefinitions.info.UnitSystem = this.UnitSystem;
                feaDefinitions.attributes = new FEAExportDefinitionsAttributes();
                feaDefinitions.attributes.Items = new AttributeListTypeAttribute[Attributes.Count];
                feaDefinitions.info.table = TableName;
                feaDefinitions.info.date = DateTime.Now;
                feaDefinitions.info.numberOfRecords = RecordCount;

                // One definition per attribute in list order, including attributes without a
                // value; an attribute whose Units is null or empty comes out as unitless.
                for (int i = 0; i < Attributes.Count; i++)
                    feaDefinitions.attributes.Items[i] = Attributes[i].FEAAttributeDefinitions;

                return feaDefinitions;
            }
        }
    }
}
