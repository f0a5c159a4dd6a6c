/*
 * Contract for a syntax parser bound to a SyntaxDocument and a Language. Init sets it up from a
 * syntax file, optionally with separators, or from a Language object. ParseLine and
 * ParsePreviewLine then work on a single row, chosen by its index.
 */
using Storm.TextEditor.Editor;
using Storm.TextEditor.Parser.XML;

namespace Storm.TextEditor.Parser {
    public interface IParser {
        #region Properties

        SyntaxDocument Document {
            get;
            set;
        }

        Language Language {
            get;
            set;
        }

        string Separators {
            get;
            set;
        }

        #endregion
        
        void Init(string syntaxFile);
        
        void Init(string syntaxFile, string separators);

        void Init(Language language);
        
        void ParseLine(int rowIndex, bool parseKeywords);
        
        void ParsePreviewLine(int rowIndex);
    }
}
