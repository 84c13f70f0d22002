/*
 * Service message row keyed by a Guid, with source and target program keys, operation and return
 * URLs and details.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class MM_GetServiceMessageResult
    {
        public Guid ServiceMessageId { get; set; }
        public string SourceProgramKey { get; set; }
        public string TargetProgramKey { get; set; }
        public string OperationURL { get; set; }
        public string ReturnURL { get; set; }
        public string Details { get; set; }
    }
}
