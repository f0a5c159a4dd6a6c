namespace PelsaVex.Mvc.Controllers {
    /// <summary>
    /// Modalità di gestione della informazione di cache del controller
    /// </summary>
    public enum LastModifiedCacheMode {
        /// <summary>
        /// This chooses whether the controller uses an ETag, a Last-Modified date, or both for
        /// caching.
        /// </summary>
        Etag,
        LastModified,
        Both,
        // Data of the application rather than of a row (016's theme, by the time its settings were made): handled as Both.
        FromStatic
    }
}
