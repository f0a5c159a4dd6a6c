/*
 * Outcome of a word scan: the matched token, its position, the pattern and the list holding that
 * pattern.
 */
using Storm.TextEditor.Parser.Objects.Collections;

namespace Storm.TextEditor.Parser.Objects {
    public struct WordScanResult {
        public bool HasContent;
        public string Token;
        public int Position;
        public Pattern Pattern;
        public PatternList ParentList;
    }
}
