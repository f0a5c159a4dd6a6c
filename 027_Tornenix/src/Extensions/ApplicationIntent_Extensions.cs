/*
 * Reports whether a connection, or a command's connection, asks for read-only application intent,
 * by searching its connection string; a null input or connection string throws
 * ArgumentNullException.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Tornenix.Extensions
{
   public static class ApplicationIntent_Extensions
   {

      public static bool HasApplicationIntentReadOnly(this IDbConnection cnn)
      {
         if (cnn == null)
            throw new ArgumentNullException(nameof(cnn));

         if (cnn.ConnectionString == null)
            throw new ArgumentNullException("cnn.ConnectionString");

         // This is a plain substring match, so "applicationintent=readonly" counts, but
         // "ApplicationIntent = ReadOnly" with spaces does not.
         var result = cnn.ConnectionString.IndexOf("ApplicationIntent=ReadOnly", StringComparison.OrdinalIgnoreCase) >= 0;
         return result;
      }

      public static bool HasApplicationIntentReadOnly(this DbCommand cmd)
      {
         if (cmd == null)
            throw new ArgumentNullException(nameof(cmd));

         if (cmd.Connection == null)
            throw new ArgumentNullException("cmd.Connection");

         return cmd.Connection.HasApplicationIntentReadOnly();

      }
   }
}
