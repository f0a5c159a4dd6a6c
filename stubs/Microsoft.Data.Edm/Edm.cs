// Stand-in for Microsoft.Data.Edm 5 (the old OData EDM library, not served here): only the members the suite calls.
namespace Microsoft.Data.Edm
{
    /// <summary>
    /// An entity data model. The suite only hands it on, so it has no members here.
    /// </summary>
    public interface IEdmModel
    {
    }

    /// <summary>
    /// A property of an entity type.
    /// </summary>
    public interface IEdmProperty
    {
        string Name { get; }
    }
}
