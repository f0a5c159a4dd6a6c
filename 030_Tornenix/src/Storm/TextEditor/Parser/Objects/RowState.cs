/*
 * How far a row has been parsed: not yet, segments only, or fully.
 */
namespace Storm.TextEditor.Parser.Objects {
    public enum RowState {
        NotParsed,
        SegmentParsed,
	    AllParsed
    }
}
