/*
 * Records the status of one out-of-band key: the key, two email addresses, and created and
 * redeemed times. All five members follow one pattern: a plain string or DateTime property over a
 * private SEASType field, whose getter converts the wrapper with an explicit cast and whose setter
 * creates the wrapper if it is null before setting its Value. The constructor creates every
 * wrapper, and the setters' null checks cover deserialization, which skips the constructor.
 */
using System;
using System.Runtime.Serialization;
using SEAS.Interfaces.Model;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class OutOfBandStatusDTO
    {
        private SEASType<string> _OOBKey;

        [DataMember(EmitDefaultValue = false)]
        public string OOBKey
        {
            get
            {
                return (string)_OOBKey;
            }
            set
            {
                // The field can be null here only when deserialization has skipped the
                // constructor; the wrapper is created before Value is set.
                if (_OOBKey == null)
                {
                    _OOBKey = new SEASType<string>();
                }
                _OOBKey.Value = value;
            }
        }
        private SEASType<string> _Benefactor_Email;

        [DataMember(EmitDefaultValue = false)]
        public string Benefactor_Email
        {
            get
            {
                return (string)_Benefactor_Email;
            }
            set
            {
                if (_Benefactor_Email == null)
                {
                    _Benefactor_Email = new SEASType<string>();
                }
                _Benefactor_Email.Value = value;
            }
        }
        private SEASType<string> _Beneficiary_Email;

        [DataMember(EmitDefaultValue = false)]
        public string Beneficiary_Email
        {
            get
            {
                return (string)_Beneficiary_Email;
            }
            set
            {
                if (_Beneficiary_Email == null)
                {
                    _Beneficiary_Email = new SEASType<string>();
                }
                _Beneficiary_Email.Value = value;
            }
        }
        /// <summary>
        /// Created is a non-nullable DateTime, so a value equal to default(DateTime) counts as the
        /// default and is not written when serialized.
        /// </summary>
        private SEASType<DateTime> _Created;

        [DataMember(EmitDefaultValue = false)]
        public DateTime Created
        {
            get
            {
                return (DateTime)_Created;
            }
            set
            {
                if (_Created == null)
                {
                    _Created = new SEASType<DateTime>();
                }
                _Created.Value = value;
            }
        }
        private SEASType<DateTime> _Redeemed;

        /// <summary>
        /// The same omission applies here, so a reader cannot tell a missing Redeemed element from
        /// one that held default(DateTime).
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime Redeemed
        {
            get
            {
                return (DateTime)_Redeemed;
            }
            set
            {
                if (_Redeemed == null)
                {
                    _Redeemed = new SEASType<DateTime>();
                }
                _Redeemed.Value = value;
            }
        }

        public OutOfBandStatusDTO()
        {
            _OOBKey = new SEASType<string>();
            _Benefactor_Email = new SEASType<string>();
            _Beneficiary_Email = new SEASType<string>();
            _Created = new SEASType<DateTime>();
            _Redeemed = new SEASType<DateTime>();
        }
    }
}
