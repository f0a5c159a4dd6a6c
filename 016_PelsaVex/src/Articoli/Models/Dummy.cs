/*
 * Declares an empty class with no members or behaviour.
 */
namespace PelsaVex.Articoli.Models
{
    public class Dummy
    {
    }
}
