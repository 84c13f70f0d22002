/*
 * Describes a substance: instrument and substance ids, names, a CAS number, a CO2 equivalency
 * factor and formulas. Obsolete with error set to true makes any use of the type from other code a
 * compile error.
 */
using System;
using System.Runtime.Serialization;
using SEAS.Interfaces.Model;

namespace SEAS.Interfaces.DataContracts
{
    [Obsolete("This is not currently used", true)]
    [DataContract(Namespace = "")]
    public class SubstancesDTO
    {
        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> InstrumentId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> SubstanceId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> NameEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> NameFr { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> CASNumber { get; set; }

        /// <summary>
        /// CO2EquivalencyFactor and MolecularFormula are plain double and decimal values, not
        /// wrappers, so a zero value is omitted when serialized.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public double CO2EquivalencyFactor { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public decimal MolecularFormula { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> StructuralFormula { get; set; }

        public SubstancesDTO()
        {
            CASNumber = new SEASType<string>();
            NameEn = new SEASType<string>();
            NameFr = new SEASType<string>();
            InstrumentId = new SEASType<int>();
            // These members take the explicit conversion of a new wrapper, which needs SEASType to
            // define conversions to double and decimal.
            CO2EquivalencyFactor = (double)new SEASType<Double>();
            SubstanceId = new SEASType<int>();
            MolecularFormula = (decimal)new SEASType<decimal>();
            StructuralFormula = new SEASType<string>();
        }
    }
}
