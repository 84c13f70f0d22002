/*
 * Program entry tying a unique English program code to an optional application. The integer id is
 * the primary key and roles join on it, but messages and service messages join on
 * ProgramEnglishCode instead.
 */
using System.Collections.Generic;

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class RbacProgramApplicationMapping
    {
        public RbacProgramApplicationMapping()
        {
            MmMessages = new HashSet<MmMessages>();
            MmServiceMessagesSourceProgramKeyNavigation = new HashSet<MmServiceMessages>();
            MmServiceMessagesTargetProgramKeyNavigation = new HashSet<MmServiceMessages>();
            RbacRole = new HashSet<RbacRole>();
        }

        public int RbacProgramApplicationMappingId { get; set; }
        /// <summary>
        /// Serves as the principal key for message relationships, so it must stay unique and EF
        /// will not let it change on a tracked program.
        /// </summary>
        public string ProgramEnglishCode { get; set; }
        public int? RbacApplicationListId { get; set; }

        public virtual RbacApplicationList RbacApplicationList { get; set; }
        public virtual ICollection<MmMessages> MmMessages { get; set; }
        public virtual ICollection<MmServiceMessages> MmServiceMessagesSourceProgramKeyNavigation { get; set; }
        public virtual ICollection<MmServiceMessages> MmServiceMessagesTargetProgramKeyNavigation { get; set; }
        public virtual ICollection<RbacRole> RbacRole { get; set; }
    }
}
