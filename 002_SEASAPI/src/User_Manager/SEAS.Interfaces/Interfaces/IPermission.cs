namespace SEAS.Interfaces.Interfaces
{
    /// <summary>
    /// Define the class that to use when storing/returning info from the Permissions table
    /// </summary>
    public interface IPermission
    {
        /// <summary>
        /// Gets or sets the role name
        /// </summary>
        string RoleName
        {
            // Plain strings without wrappers. Per its description, RoleDetails is filled only when
            // a description applies.
            get;
            set;
        }

        /// <summary>
        /// Namespace that refers to located the UI elements that define that
        /// </summary>
        string Namespace
        {
            get;
            set;
        }

        /// <summary>
        /// Role Description, if applicable
        /// </summary>
        string RoleDetails
        {
            get;
            set;
        }
    }
}
