/*
 * Chooses whether caching uses an ETag, a Last-Modified date, or both.
 */
namespace Tornenix.Sme.Core.Mvc
{
    public enum LastModifiedCacheMode
    {
        Etag = 0,
        LastModified = 1,
        Both = 2
    }
}
