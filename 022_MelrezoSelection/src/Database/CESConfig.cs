/*
 * Describes, for XmlSerializer, the XML layout of a startup configuration file. A CESConfig root
 * holds a version and a StartupConfigs list. Each StartupConfig names a database, language, level
 * and priority, and has a Tables list whose entries give a name, subset and layout.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Melrezo.Selection.Database
{
    [Serializable(), XmlRoot("CESConfig", Namespace = "", IsNullable = false), XmlType(TypeName = "CESConfig")]
    public class CESConfigMemento
    {
        public int Version { get; set; }
        /// <summary>
        /// No constructor here creates these lists, so a newly built CESConfigMemento or
        /// StartupConfig has them set to null.
        /// </summary>
        [XmlArray("StartupConfigs")]
		[XmlArrayItem("StartupConfig", typeof(StartupConfig))]
		public List< StartupConfig > Configs { get; set;}
    }

    [Serializable, XmlType(TypeName = "StartupConfig")]
	public class StartupConfig
	{
        public string DBName { get; set;}
        public string Language { get; set; }
        public string Name { get; set;}
        public string Description { get; set;}
        public int Level { get; set;}
        public int Priority { get; set;}
        [XmlArray("Tables"),
        XmlArrayItem("Table", typeof(StartupTableConfig))]
        public List<StartupTableConfig> Tables { get;set;}
    }

    [Serializable, XmlType(TypeName = "Table")]
    public class StartupTableConfig
    {
        public string Name { get; set;}
        public string Subset { get; set;}
        public string Layout { get; set;}
    }
}
