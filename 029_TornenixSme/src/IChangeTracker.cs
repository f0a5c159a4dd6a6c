/*
 * Declares a settable ChangeTracker property that an entity of reference type T carries.
 */
namespace Tornenix.Sme
{
    public interface IChangeTracker<T> where T: class
    {
        ChangeTracker<T> _ChangeTracker { get; set; } 
    }
}
