/*
 * Kinds of border drawn around text: star, minus, double or single line.
 */
namespace Storm.TextEditor.Editor.Text {
    public enum TextDrawType {
        StarBorder = 0,
        MinusBorder = 1,
        DoubleBorder = 2,
        SingleBorder = 3
    }
}
