/*
 * Immutable formatting settings: either inline output or an indentation level, never both at once.
 */
namespace Tornenix.Sme.Core.SqlBuilder
{
    public struct Formatting
    {
        private bool _inline;
        private int _indentLevel;

        /// <summary>
        /// Inline construction fixes IndentLevel at 0; the int constructor fixes Inline at false,
        /// as does default(Formatting).
        /// </summary>
        public Formatting(bool inline)
        {
            this._inline = inline;
            this._indentLevel = 0;

        }

        public Formatting(int indentLevel)
        {
            this._inline = false;
            this._indentLevel = indentLevel;
        }

        public int IndentLevel { get { return this._indentLevel; } }
        public bool Inline { get { return _inline; } }

    }
}
