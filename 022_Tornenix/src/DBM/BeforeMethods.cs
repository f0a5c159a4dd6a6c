/*
 * Groups three reflected methods, one each for insert, update and delete; any not assigned stay
 * null.
 */
using System.Reflection;
using System.Data.Linq.Mapping;
using Tornenix.Extensions;

namespace Tornenix.DBM
{
    public class BeforeMethods
    {
        public MethodInfo BeforeInsert;
        public MethodInfo BeforeUpdate;
        public MethodInfo BeforeDelete;
    }
}
