/*
 * Holds one NAICS classification for a physical asset for INAICS. It has English and French codes
 * and descriptions and an activity percentage. PhysicalAssetId and NAICSId are non-nullable ints,
 * so with EmitDefaultValue=false a value of 0 is left out of the output.
 */
using SEAS.Interfaces.Interfaces;
using SEAS.Interfaces.Model;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class NAICSDTO : INAICS
    {
        [DataMember(EmitDefaultValue = false)]
        public int PhysicalAssetId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int NAICSId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> EnNAICSCode { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> FrNAICSCode { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> EnNAICSDescription { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> FrNAICSDescription { get; set; }

        /// <summary>
        /// ActivityPercentage is a decimal wrapper; nothing here checks its range.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SEASType<decimal> ActivityPercentage { get; set; }

        #region
        /// <summary>
        /// Creates an empty wrapper for each SEASType member. These stay null after deserialization
        /// if missing from the input, because no OnDeserializing callback re-creates them.
        /// </summary>
        public NAICSDTO() 
        {
            EnNAICSCode = new SEASType<string>();
            FrNAICSCode = new SEASType<string>();
            EnNAICSDescription = new SEASType<string>();
            FrNAICSDescription = new SEASType<string>();
            ActivityPercentage = new SEASType<decimal>();
        }
        #endregion
    }
}
