/*
 * Holds a dated code with its name and definition, and only CodeName is annotated as nullable.
 */
using System;

namespace MileTra.Model.EfCore.Mdr
{
    public class GetExternalIdentifierByEntityResult
    {
        public DateTime EnumCalendarDate { get; set; }
        public string Code { get; set; }
        public string? CodeName { get; set; }
        public string Definition { get; set; }
    }
}
