/*
 * Reads column i and converts it through CastDbValueTo, which handles DBNull.
 */
using System.Data;

namespace DravaNia
{
    public static class IDataReader_Extensions
    {
        public static T GetValue<T>(this IDataReader dr, int i) => dr.GetValue(i).CastDbValueTo<T>();
    }
}
