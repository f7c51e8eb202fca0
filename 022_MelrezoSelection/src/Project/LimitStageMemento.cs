/*
 * Holds the saved XML form of a limit stage: its parameter values, a Form string and its limit
 * values, each list written as a wrapper element with one child per item.
 */
using System.Collections.Generic;

namespace Melrezo.Selection.Project
{
    public class LimitStageMemento : StageMemento
    {
        [System.Xml.Serialization.XmlArray("ParameterValues")]
        [System.Xml.Serialization.XmlArrayItem("ParameterValue", typeof(ParameterValueMemento))]
        public List<ParameterValueMemento> ParameterValues { get; set; }

        public string Form { get; set; }

        [System.Xml.Serialization.XmlArray("LimitValues")]
        [System.Xml.Serialization.XmlArrayItem("LimitValue", typeof(LimitValueMemento))]
        public List<LimitValueMemento> LimitValues { get; set; }
    }
}
