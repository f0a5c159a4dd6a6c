/*
 * Adds or updates entries in ConfigurationManager.ConnectionStrings at runtime by using reflection
 * to clear read-only flags. The static constructor unlocks the shared collection once, before the
 * first AddOrUpd call, and updating an existing entry also unlocks that one element.
 */
using System.Configuration;

namespace Tornenix.Extensions
{
    public static class ConnectionStringSettingsCollection_Extension
    {
        static ConnectionStringSettingsCollection_Extension()
        {
            // readOnlyCollectionField comes from ConfigurationManagerEx; setting it to false on
            // the shared collection lets later Add calls go through.
            System.Reflection.FieldInfo isReadOnly = ConfigurationManagerEx.readOnlyCollectionField;
            isReadOnly.SetValue(ConfigurationManager.ConnectionStrings, false);
        }

        /// <summary>
        /// Aggiunge o aggiorna una stringa di connessione
        /// </summary>
        /// <param name="connectionStringSettingsCollection"></param>
        /// <param name="name"></param>
        /// <param name="connectionString"></param>
        /// <param name="providerName">dbms name</param>
        public static void AddOrUpd(this ConnectionStringSettingsCollection connectionStringSettingsCollection, string name, string connectionString, string providerName = "")
        {
            var existsConnectionStringSettingsCollection = connectionStringSettingsCollection[name];
            if (existsConnectionStringSettingsCollection == null)
            {
                // The new entry goes into ConfigurationManager.ConnectionStrings; the collection
                // was already unlocked by the static constructor.
                ConfigurationManager.ConnectionStrings.Add(new ConnectionStringSettings() { Name = name, ConnectionString = connectionString, ProviderName = providerName });
                return;
            }
            // Each existing element has its own "_bReadOnly" flag on ConfigurationElement, which
            // is cleared before its properties are assigned.
            typeof(ConfigurationElement).GetField("_bReadOnly", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(existsConnectionStringSettingsCollection, false);
            existsConnectionStringSettingsCollection.ConnectionString = connectionString;
            // providerName defaults to "", so an omitted provider replaces the old one with "";
            // the old provider is kept only when null is passed.
            existsConnectionStringSettingsCollection.ProviderName = providerName ?? existsConnectionStringSettingsCollection.ProviderName;
            return;
        }
    }
}
