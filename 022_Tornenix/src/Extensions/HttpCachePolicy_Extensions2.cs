namespace Tornenix.Extensions
{
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Security.Permissions;
    using System.Web;

    /// <summary>   Extensions for HTTP cache policy.</summary>
    public static class HttpCachePolicy_Extensions2
    {
        /// <summary>   Sets an entity tag (eTag), as a byte array, into the HTTP cache policy.</summary>
        ///
        /// <param name="cache">    The cache to act on.</param>
        /// <param name="eTag">     An array of bytes to assign to eTag.</param>
        public static void SetETag(this HttpCachePolicy cache, System.Data.Linq.Binary eTag)
        {
            // The Binary's bytes are passed to the SetETag overload that takes a byte array, so a
            // null eTag throws here.
            cache.SetETag(eTag.ToArray());
        }
    }
}
