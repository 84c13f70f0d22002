/*
 * Access entry for one ServiceName and OperationCode with a free-text PermissionShortDescription,
 * optionally tied to an application through RbacApplicationListId.
 */
namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class RbacServiceAccess
    {
        public int RbacServiceAccessId { get; set; }
        public string ServiceName { get; set; }
        public string OperationCode { get; set; }
        public string PermissionShortDescription { get; set; }
        public int? RbacApplicationListId { get; set; }

        public virtual RbacApplicationList RbacApplicationList { get; set; }
    }
}
