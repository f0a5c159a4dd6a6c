/*
 * Kinds of selected solution item, each choosing its own set of configured actions.
 */
namespace TelsaVel.Extension
{
   public enum ItemType
    {
        /// <summary>
        /// Unknown is zero, so it is the default value.
        /// </summary>
        Unknown, Project, Folder, File
    }
}
