/*
 * Holds a pattern scan's outcome as an Index and the matched Token.
 */
using System;

namespace Storm.TextEditor.Parser.Objects {
    public struct PatternScanResult {
        public int Index;
        public string Token;
    }
}
