/*
 * Holds the batch form of the out-of-band details request: a list of program entries, each with a
 * name, a role code and an org and fac detail, plus a count and an int batch type. It serializes
 * through DataContractSerializer or XmlSerializer; under XmlSerializer it uses the same root
 * element name as OutOfBandDetailsDTO and writes each program as a repeated <Program> element
 * directly under the root. The constructor sets every member through its property, so the setter
 * logic also runs for a new instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SEAS.Interfaces.Model;

namespace SEAS.Interfaces.DataContracts
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using SEAS.Interfaces.DataContracts;
    using SEAS.Interfaces.Model;

    using System.Runtime.Serialization;

    /// <summary>
    /// Batch OutOfBand Details DTO.
    /// </summary>
    [DataContract(Namespace = "")]
    [XmlRoot(ElementName = "OutOfBandDetailsDTO", IsNullable = false)]
    public class BatchOutOfBandDetailsDTO
    {
        /// <summary>
        /// Program.
        /// </summary>
        private List<ProgramAttributeDTO> _program;

        /// <summary>
        /// Program.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [XmlElement("Program")]
        public List<ProgramAttributeDTO> Program
        {
            get
            {
                return this._program;
            }
            set
            {
                if (this._program == null)
                {
                    this._program = new List<ProgramAttributeDTO>();
                }

                // The value passed in replaces the field, so Program returns the caller's own
                // list, and assigning null leaves it null.
                this._program = value;
            }
        }

        /// <summary>
        /// Number of Keys.
        /// </summary>
        private SEASType<int?> _numberOfKeys;

        /// <summary>
        /// Number of Keys.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int? NumberOfKeys
        {
            get
            {
                return (int?)this._numberOfKeys;
            }

            // This setter creates the wrapper lazily, as in OutOfBandDetailsDTO: when the field is
            // null, for example after DataContract deserialization, it gets a wrapper before Value
            // is set.
            set
            {
                if (this._numberOfKeys == null)
                {
                    this._numberOfKeys = new SEASType<int?>();
                }

                this._numberOfKeys.Value = value;
            }
        }

        /// <summary>
        /// The batch.
        /// </summary>
        private int _Batch;

        /// <summary>
        /// Batch type.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int Batch
        {
            // Batch is a plain int field, so a zero batch is left out by EmitDefaultValue false.
            get
            {
                return this._Batch;
            }

            set
            {
                if (this._numberOfKeys == null)
                {
                    this._Batch = (int)new SEASType<int>();
                }

                this._Batch = value;
            }
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public BatchOutOfBandDetailsDTO()
        {
            // At this point _program and _numberOfKeys are still null, so the Program and
            // NumberOfKeys setters each take their null branch before storing the given value.
            this.Program = new List<ProgramAttributeDTO>();
            this.NumberOfKeys = (int?)new SEASType<int?>();
            this.Batch = (int)new SEASType<int>();
        }
    }
}
