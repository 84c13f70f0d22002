/*
 * Holds an asset's operating schedule for IOperationSchedule. It has ids, usual hours, a daily
 * start time and one flag for each day of the week. Each day flag is a SEASType<bool> property
 * with no storage of its own. It reads and writes a private string field holding "Y" or "N". The
 * private fields are not data members, so the seven properties are the only way the day flags
 * travel over the wire.
 */
using SEAS.Interfaces.Interfaces;
using SEAS.Interfaces.Model;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class OperationScheduleDTO : IOperationSchedule
    {
        [DataMember(EmitDefaultValue=false)]
        public int? PhysicalAssetId { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public int? OperatingScheduleId { get; set; }

        /// <summary>
        /// Hours are a decimal wrapper and are not checked against a daily limit here.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SEASType<decimal> UsualNumberOfOperatingHours { get; set; }

        /// <summary>
        /// The start time is kept as string text and is not parsed into a time value here.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> UsualDailyStartTime { get; set; }

        /// <summary>
        /// Each read returns a new wrapper built from MondayIndicator, so changing the returned
        /// object does not change the stored flag.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SEASType<bool> isMondayIndicator 
        { 
            get
            {
                // Passes the stored "Y"/"N" text to ToBool.
                return new SEASType<bool>(MondayIndicator.ToBool());
            }
            set
            {
                // The explicit bool conversion of the incoming wrapper decides the value. True
                // stores "Y" and anything else stores "N". For example, assigning a true wrapper
                // stores "Y", and the next read passes "Y" to ToBool.
                if ((bool)value)
                    MondayIndicator = "Y";
                else
                    MondayIndicator = "N";
            }
        }

        /// <summary>
        /// Works like isMondayIndicator, backed by TuesdayIndicator.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SEASType<bool> isTuesdayIndicator 
        { 
            get
            {
                return new SEASType<bool>(TuesdayIndicator.ToBool());
            }
            set
            {
                if ((bool)value)
                    TuesdayIndicator = "Y";
                else
                    TuesdayIndicator = "N";
            }
        }

        /// <summary>
        /// Works like isMondayIndicator, backed by WednesdayIndicator.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SEASType<bool> isWednesdayIndicator 
        { 
            get
            {
                return new SEASType<bool>(WednesdayIndicator.ToBool());
            }
            set
            {
                if ((bool)value)
                    WednesdayIndicator = "Y";
                else
                    WednesdayIndicator = "N";
            }
        }

        /// <summary>
        /// Works like isMondayIndicator, backed by ThursdayIndicator.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SEASType<bool> isThursdayIndicator
        {
            get
            {

                return new SEASType<bool>(ThursdayIndicator.ToBool()); 
            }
            set
            {
                if ((bool)value)
                    ThursdayIndicator = "Y";
                else
                    ThursdayIndicator = "N";
            }
        }

        /// <summary>
        /// Works like isMondayIndicator, backed by FridayIndicator.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SEASType<bool> isFridayIndicator 
        {
            get
            {
                
                return new SEASType<bool>(FridayIndicator.ToBool()); 
            }
            set
            {
                if ((bool)value)
                    FridayIndicator = "Y";
                else
                    FridayIndicator = "N";
            }
        }

        /// <summary>
        /// Works like isMondayIndicator, backed by SaturdayIndicator.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SEASType<bool> isSaturdayIndicator 
        { 
            get
            { 
                
                return new SEASType<bool>(SaturdayIndicator.ToBool()); 
            }
            set
            {
                if ((bool)value)
                    SaturdayIndicator = "Y";
                else
                    SaturdayIndicator = "N";
            }
        }

        /// <summary>
        /// Works like isMondayIndicator, backed by SundayIndicator.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SEASType<bool> isSundayIndicator 
        { 
            get
            { 
                
                return new SEASType<bool>(SundayIndicator.ToBool()); 
            }
            set
            {
                if ((bool)value)
                    SundayIndicator = "Y";
                else
                    SundayIndicator = "N";
            }
        }
        #region
        /// <summary>
        /// These "N" initializers run only on normal construction. DataContractSerializer skips
        /// them, so a day missing from the input keeps a null string.
        /// </summary>
        string MondayIndicator = "N";
        string TuesdayIndicator = "N";
        string WednesdayIndicator = "N";
        string ThursdayIndicator = "N";
        string FridayIndicator = "N";
        string SaturdayIndicator = "N";
        string SundayIndicator = "N";

        /// <summary>
        /// Each day assignment goes through its setter and overwrites the "N" initializer. The
        /// stored letter depends on what an empty SEASType&lt;bool&gt; converts to. The time and
        /// hours wrappers start empty.
        /// </summary>
        public OperationScheduleDTO() 
        {
            isFridayIndicator = new SEASType<bool>();
            isMondayIndicator = new SEASType<bool>();
            isSaturdayIndicator = new SEASType<bool>();
            isSundayIndicator = new SEASType<bool>();
            isThursdayIndicator = new SEASType<bool>();
            isTuesdayIndicator = new SEASType<bool>();
            UsualDailyStartTime = new SEASType<string>();
            UsualNumberOfOperatingHours = new SEASType<decimal>();
            isWednesdayIndicator = new SEASType<bool>();
        }
        #endregion
    }
}
