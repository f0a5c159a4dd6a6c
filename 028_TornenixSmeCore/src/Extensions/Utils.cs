using System.Linq;

namespace Tornenix.Sme.Core.Extensions {
  public static class Utils {
    //
    // Questo metodo crea una copia dell'entità passata come parametro copiando le proprietà mappate come colonne
    // Ottimo per il test
    public static T EntityClone<T>(T entity) where T : new() {
      // For value types default(T) is not null and is used directly; for reference types a new
      // instance is made.
      var cloned = (default(T) != null) ? default(T) : new T();

      // Only properties marked with ColumnAttribute are copied as a shallow copy, taken from the
      // declared type T; entity must not be null.
      foreach (var p in from p in typeof(T).GetProperties() where p.AttributeExists<System.Data.Linq.Mapping.ColumnAttribute>() select p)
        p.SetValue(cloned, p.GetValue(entity, null), null);

      return cloned;
    }
  }
}
