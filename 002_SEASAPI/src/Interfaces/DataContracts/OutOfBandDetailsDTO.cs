/*
 * Holds a program name, a role code, an optional count and a list of typed attributes. The scalar
 * members are plain string and int? properties backed by private SEASType wrappers: each getter
 * converts its wrapper with an explicit cast, and each setter writes the wrapper's Value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SEAS.Interfaces.Model;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class OutOfBandDetailsDTO
    {
        private SEASType<string> _programName;

        [DataMember(EmitDefaultValue = false)]
        public string ProgramName
        {
            get
            {
                return (string)_programName;
            }
            set
            {
                // DataContractSerializer skips the constructor when it deserializes and then calls
                // this setter, so the field can be null here; the check creates the wrapper before
                // Value is set.
                if (_programName == null)
                {
                    _programName = new SEASType<string>();
                }
                _programName.Value = value;
            }
        }
        private SEASType<string> _roleCode;

        [DataMember(EmitDefaultValue = false)]
        public string RoleCode
        {
            get
            {
                return (string)_roleCode;
            }
            set
            {
                if (_roleCode == null)
                {
                    _roleCode = new SEASType<string>();
                }
                _roleCode.Value = value;
            }
        }
        /// <summary>
        /// Wraps int? so the count can hold null as well as a number; a null count is left out when
        /// serialized.
        /// </summary>
        private SEASType<int?> _numberOfKeys;

        [DataMember(EmitDefaultValue = false)]
        public int? NumberOfKeys
        {
            get
            {
                return (int?)_numberOfKeys;
            }
            set
            {
                if (_numberOfKeys == null)
                {
                    _numberOfKeys = new SEASType<int?>();
                }
                _numberOfKeys.Value = value;
            }
        }

        /// <summary>
        /// A public field filled in the constructor; XmlSerializer writes each item as an
        /// &lt;Attributes&gt; element inside &lt;Details&gt; and skips null items instead of
        /// writing them as nil.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [XmlArrayItem(IsNullable = false, ElementName = "Attributes")]
        public List<AttributeDTO> Details;

        /// <summary>
        /// Ctor.
        /// </summary>
        public OutOfBandDetailsDTO()
        {
            // With all three wrappers created here, the getters of a new instance read from a
            // wrapper rather than a null field.
            _programName = new SEASType<string>();
            _roleCode = new SEASType<string>();
            _numberOfKeys = new SEASType<int?>();
            Details = new List<AttributeDTO>();
        }
    }
}
