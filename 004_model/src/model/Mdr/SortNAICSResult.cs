/*
 * Row type of SortNAICSAsync's array: error code, nullable process id and error message.
 */
using System;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class SortNAICSResult
    {
        public string Error { get; set; }
        public Guid? ProcessID { get; set; }
        public string ErrorMessage { get; set; }
    }
}
