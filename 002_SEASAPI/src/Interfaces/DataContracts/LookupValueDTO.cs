/*
 * Holds one lookup value with a record id and a code, name and description in English and French;
 * every member is optional on the wire because EmitDefaultValue is false.
 */
using System.Runtime.Serialization;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class LookupValueDTO
    {
        [DataMember(EmitDefaultValue = false)]
        public int RecordId { get; set;}
        [DataMember(EmitDefaultValue = false)]
        public string CodeEn { get; set; }
        /// <summary>
        /// DataContractSerializer uses the property name as the element name, so this member is
        /// written as Codefr.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Codefr { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string NameEn { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string NameFr { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string DescriptionFr { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string DescriptionEn { get; set; }
    }
}
