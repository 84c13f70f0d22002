using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    /// <summary>
    ///  Model object used to support the mapping of the stored procedure "SetFacilityEventStatus"
    /// </summary>
    public partial class SetFacilityEventStatusResult
    {
        public string Error { get; set; }
        /// <summary>
        /// ProcessID is nullable, so a result row may arrive without one.
        /// </summary>
        public Guid? ProcessID { get; set; }
        public string ErrorMessage { get; set; }
    }
}
