/*
 * Defines small types shaped for XmlSerializer as well as DataContractSerializer: AttributeDTO is
 * a typed text element, and ProgramAttributeDTO carries a program name, a role code and one
 * BatchDetailAttributeDTO with org and fac values. The Xml attributes affect only XmlSerializer;
 * DataContractSerializer writes every member as a child element.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    [XmlRoot("Attribute")]
    public class AttributeDTO
    {
        /// <summary>
        /// XmlSerializer writes Type as an attribute and Value as the element text, for example
        /// &lt;Attribute Type="t"&gt;v&lt;/Attribute&gt; when this is the root.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [XmlAttribute()]
        public string Type { get; set; }
        [DataMember(EmitDefaultValue = false)]
        [XmlText()]
        public string Value { get; set; }
    }

    [DataContract(Namespace = "")]
    public class ProgramAttributeDTO
    {
        [DataMember(EmitDefaultValue = false)]
        [XmlAttribute()]
        public string PrgName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [XmlAttribute()]
        public string RoleCode { get; set; }

        /// <summary>
        /// Written as a child element, so under BatchOutOfBandDetailsDTO a program reads
        /// &lt;Program PrgName="p" RoleCode="r"&gt;&lt;Details Org="o" fac="f"
        /// /&gt;&lt;/Program&gt;.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [XmlElement()]
        public BatchDetailAttributeDTO Details { get; set; }
    }
    [DataContract(Namespace = "")]
    public class BatchDetailAttributeDTO
    {
        [DataMember(EmitDefaultValue = false)]
        [XmlAttribute()]
        public string Org { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [XmlAttribute()]
        public string fac { get; set; }
    }
}
