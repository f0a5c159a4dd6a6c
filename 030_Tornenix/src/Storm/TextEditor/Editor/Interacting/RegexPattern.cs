/*
 * Picks the syntax, vJass or Galaxy, whose regex patterns apply; numbering starts at 1.
 */
namespace Storm.TextEditor.Editor.Interacting {
    public enum RegexPattern {
        vJass = 1,
        Galaxy = 2
    }
}
