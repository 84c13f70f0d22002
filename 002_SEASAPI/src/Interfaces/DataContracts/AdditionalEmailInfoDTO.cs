/*
 * A data contract with no XML namespace that carries the details of one additional email as plain
 * strings and a Guid. DataContractSerializer leaves out of its XML any member that is still at its
 * default value.
 */
using System;
using System.Runtime.Serialization;
using SEAS.Interfaces.Interfaces;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class AdditionalEmailInfoDTO : IAdditionalEmailInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public string ticketCode { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string ProgramEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string ProgramFr { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Emailto { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Details { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string LangofUser { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string UserName { get; set; }

        /// <summary>
        /// A Guid is a value type, so EmitDefaultValue = false leaves out Guid.Empty, not null. A
        /// key that was never set is therefore absent from the XML.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Guid EcKey { get; set; }
    }
}
