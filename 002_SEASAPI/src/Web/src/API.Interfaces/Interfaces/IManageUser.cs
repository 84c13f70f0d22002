namespace SEAS.Interfaces.Interfaces
{
    /// <summary>
    /// Define the type needed to be passed to ManageUsers GUI
    /// </summary>
    public interface IManageUser
    {
        /// <summary>
        /// Gets or sets the Permission ID
        /// </summary>
        int PermId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the AccountName
        /// </summary>
        string AccountName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Username
        /// </summary>
        string Username
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Application EN
        /// </summary>
        string AppEn
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Application FR
        /// </summary>
        string AppFr
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Role EN
        /// </summary>
        string RoleEn
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Role Fr
        /// </summary>
        string RoleFr
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Org Name
        /// </summary>
        string OrgName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Fac Name 
        /// </summary>
        string FacName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the App Key
        /// </summary>
        string AppKey
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Role key.
        /// </summary>
        string RoleKey
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the EmailAddr.
        /// </summary>
        string UserEmail
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the User Language.
        /// </summary>
        string UserLanguage
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Org Id.
        /// </summary>
        int OrgId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Fac Id.
        /// </summary>
        int? FacId
        {
            // FacId is nullable while OrgId is a plain int. A row may therefore have no facility,
            // but it always carries an organization value, which is 0 when never set.
            get;
            set;
        }
    }
}
