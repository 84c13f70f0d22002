using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    /// <summary>
    ///  Model object used to support the mapping of the stored procedure "SortNAICS"
    /// </summary>
    public partial class SortNAICSResult
    {
        /// <summary>
        /// Same shape as SetFacilityEventStatusResult. ProcessID is nullable, so callers must
        /// handle a missing id.
        /// </summary>
        public string Error { get; set; }
        public Guid? ProcessID { get; set; }
        /// <summary>
        ///  The error message details which describes why the process did not successfully complete.
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
