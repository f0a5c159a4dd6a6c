/*
 * Outcome of a segment scan: its position, token and pattern, whether it ends a segment, and the
 * block, segment and scope.
 */
namespace Storm.TextEditor.Parser.Objects {
    public struct SegmentScanResult {
        public int Position;
        public bool IsEndSegment;
        public bool HasContent;
        public string Token;
        public Pattern Pattern;
        public Block Block;
        public Segment Segment;
        public Scope Scope;
    }
}
