/*
 * Line directions as the distinct bit values 1, 2, 4 and 8, so they can be combined with OR.
 */
namespace Storm.TextEditor.Editor.Text {
    public enum TextDrawDirectionType {
        Right = 1,
        Left = 2,
        Up = 4,
        Down = 8
    }
}
