/*
 * Flat row with a role key code and its English and French names and short descriptions, without
 * the validity dates or flags that RbacRole carries.
 */
namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class RBAC_GetRolesResult
    {
        public string RBAC_Role_Key_Code { get; set; }
        public string English_Name { get; set; }
        public string French_Name { get; set; }
        public string English_Short_Description { get; set; }
        public string French_Short_Description { get; set; }
    }
}
