namespace SEAS.Interfaces.DataContracts
{
    /// <summary>
    /// Defind an interface for any implementor that need support for generic tree population
    /// this is used in the filter for the retreival of childnnodes on the tree
    /// </summary>
    public interface IEntityNode
    {
        /// <summary>
        /// Gets the Foriegn Key reference to the child entity
        /// </summary>
        int? EntityId
        {
            // Every member here is read-only because the tree filter only reads nodes. EntityId
            // and ContextId are nullable, so a node may lack either key, and code filling the tree
            // must handle null.
            get;
        }

        /// <summary>
        /// Gets the primary key of the Context
        /// </summary>
        int? ContextId
        {
            get;
        }

        /// <summary>
        /// Gets the type of entity (individual, organization, facility)
        /// </summary>
        string EntityType
        {
            get;
        }

        /// <summary>
        /// Gets the name of the entity
        /// </summary>
        string EntityName
        {
            get;
        }

        /// <summary>
        /// Gets the strings to be appended and display next to the node.
        /// </summary>
        string Display1
        {
            get;
        }

        /// <summary>
        /// Gets the strings to be appended and display next to the node.
        /// </summary>
        string Display2
        {
            get;
        }
    }
}
