// Stand-in for Microsoft.Data.Edm 5 (the old OData EDM library, not served here): only the members the suite calls.
namespace Microsoft.Data.Edm
{
    /// <summary>
    /// An entity data model: the entity types it knows, here kept as their CLR types.
    /// </summary>
    public interface IEdmModel
    {
        System.Collections.Generic.IReadOnlyDictionary<string, System.Type> EntitySets { get; }
    }

    /// <summary>
    /// A property of an entity type.
    /// </summary>
    public interface IEdmProperty
    {
        string Name { get; }
    }
}
