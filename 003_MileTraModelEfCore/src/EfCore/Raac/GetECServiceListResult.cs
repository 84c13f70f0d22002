/*
 * Row describing one application: its codes, names, URL, image and short description texts in
 * English and French, an email address and an integer list id.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class GetECServiceListResult
    {
        public string Application_English_Code { get; set; }
        public string Application_French_Code { get; set; }
        public string English_Name { get; set; }
        public string English_URL_Short_Description { get; set; }
        public string French_Name { get; set; }
        public string French_URL_Short_Description { get; set; }
        public string English_Image_URL_Short_Description { get; set; }
        public string French_Image_URL_Short_Description { get; set; }
        public string English_Short_Description { get; set; }
        public string French_Short_Description { get; set; }
        /// <summary>
        /// Not nullable, so a null in this column makes materialization throw instead of yielding
        /// zero; GetUserApplicationsResult declares it nullable.
        /// </summary>
        public int RBAC_Application_List_Id { get; set; }
        public string Application_Email_Address { get; set; }
    }
}
