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
        Both
    }
}
