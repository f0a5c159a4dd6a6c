/*
 * Names box-drawing pieces by the directions their lines run; the numbers are not sequential, and
 * Blank is 6, between DownUp and DownUpRight.
 */
namespace Storm.TextEditor.Editor.Text {
    public enum TextBorderChars {
        DownRight = 0,
        RightLeft = 1,
        DownRightLeft = 2,
        DownLeft = 4,
        DownUp = 5,
        DownUpRight = 10,
        DownUpRightLeft = 11,
        DownUpLeft = 12,
        UpRight = 20,
        UpRightLeft = 21,
        UpLeft = 22,
        Blank = 6
    }
}
