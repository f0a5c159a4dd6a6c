/*
 * Finds bracketed blocks and regex matches inside one immutable input string, which is loaded from
 * a string or a file. The search methods return TextFragment objects, which hold only the parser,
 * a start index and a length, and read their text from the shared input on demand. A fragment's
 * own search methods call back into the parser and cap the search end at the fragment's last
 * index, so a search can be narrowed to a region found earlier. MatchItemDefinition combines both
 * searches: a regex that ends on an opening bracket, followed by that bracket's balanced block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Tornenix.Sme.Core
{
    [System.Diagnostics.DebuggerDisplay("{Input}")]
    public class TextParsingHelper
    {
        #region Atterzzi
        /// <summary>
        /// Every fragment indexes into this string, so it must not change after construction.
        /// </summary>
        readonly string input;
        public string Input { get { return input; } }

        enum UncommentStatus { Normal, InlineComment, BlockComment }
        static string Uncomment(string inputString)
        {
            var SB = new StringBuilder(inputString.Length);
            var Chars = new char[inputString.Length + 1];
            inputString.ToCharArray().CopyTo(Chars, 0);
            char CurChar;
            var NextChar = Chars[0];
            var uncommentStatus = UncommentStatus.Normal;

            for (var curIndex = 0; curIndex < inputString.Length; curIndex++)
            {
                CurChar = NextChar;
                NextChar = Chars[curIndex + 1];
                switch (uncommentStatus)
                {
                    case UncommentStatus.Normal:
                        if (CurChar == '/' && NextChar == '/')
                        {
                            uncommentStatus = UncommentStatus.InlineComment;
                            CurChar = NextChar = ' ';
                        }
                        else if (CurChar == '/' && NextChar == '*' && Chars[curIndex + 2] != '[')
                        {
                            uncommentStatus = UncommentStatus.BlockComment;
                            CurChar = NextChar = ' ';
                        }
                        SB.Append(CurChar);
                        break;

                    case UncommentStatus.InlineComment:
                        if (CurChar == '\n' || CurChar == '\r')
                            uncommentStatus = UncommentStatus.Normal;
                        else
                            CurChar = ' ';

                        SB.Append(CurChar);
                        break;

                    case UncommentStatus.BlockComment:
                        if (CurChar == '*' && NextChar == '/')
                        {
                            uncommentStatus = UncommentStatus.Normal;
                            CurChar = NextChar = ' ';
                        }
                        else if (CurChar != '\n' && CurChar != '\r')
                            CurChar = ' ';

                        SB.Append(CurChar);
                        break;
                }
            }
            return SB.ToString();
        }
        /// <summary>
        /// ParseFile reads the whole file into memory with File.ReadAllText and parses it the same
        /// way as a string.
        /// </summary>
        public static TextParsingHelper ParseString(string input) { return new TextParsingHelper(input); }
        public static TextParsingHelper ParseFile(string fileName)
        {
            return new TextParsingHelper(File.ReadAllText(fileName));
        }
        #endregion
        
        public TextParsingHelper(string input)
        {
            this.input = input;
        }


        /// <summary>
        /// Uses the character at startAt to choose the bracket pair, so startAt must point exactly
        /// at '(', '[' or '{'; any other character throws.
        /// </summary>
        public TextFragment MatchBrackets(int startAt = 0, bool removeBrackets = false)
        {
            switch (input[startAt])
            {
                case '(': return MatchRoundBrackets(startAt, removeBrackets);
                case '[': return MatchSquareBrackets(startAt, removeBrackets);
                case '{': return MatchCurlyBrackets(startAt, removeBrackets);
                default: throw new Exception(string.Format("MatchBrackets: invalid char at pos {0}.\n Valid chars are '(', '[', '}}'", startAt));
            }
        }
        public TextFragment MatchRoundBrackets(int startAt = 0, bool removeBrackets = false)
        {
            return MatchTwinChar(new char[] { '(', ')' }, startAt, removeBrackets);
        }
        public TextFragment MatchSquareBrackets(int startAt = 0, bool removeBrackets = false)
        {
            return MatchTwinChar(new char[] { '[', ']' }, startAt, removeBrackets);
        }
        public TextFragment MatchCurlyBrackets(int startAt = 0, bool removeBrackets = false)
        {
            return MatchTwinChar(new char[] { '{', '}' }, startAt, removeBrackets);
        }
        public TextFragment MatchTwinChar(char[] chars, int startAt = 0, bool removeBrackets = false)
        {
            bool hasNestedBrackets;
            return MatchTwinChar(chars, startAt, removeBrackets, out hasNestedBrackets);
        }
        /// <summary>
        /// Searches from startAt for the first opening or closing character; a closing character
        /// found first, or none at all, gives null. Each opening character adds one to the depth
        /// and each closing one subtracts one, until the depth reaches zero. For example, with
        /// "a(b(c))d" and round brackets, the block runs from 1 to 6 and the result is "(b(c))", or
        /// "b(c)" when removeBrackets is set. hasNestedBrackets is true here because of the inner
        /// '('.
        /// </summary>
        public TextFragment MatchTwinChar(char[] chars, int startAt, bool removeBrackets, out bool hasNestedBrackets)
        {
            hasNestedBrackets = false;
            startAt = input.IndexOfAny(chars, startAt);
            if (startAt < 0 || input[startAt] == chars[1]) return null;

            var opened = 1;
            var index = startAt;
            while (true)
            {
                index = input.IndexOfAny(chars, index + 1);
                // The input ended before the depth reached zero, so unbalanced text gives null
                // instead of a partial block.
                if (index == -1) return null;

                char c = input[index];
                if (c == chars[0]) { opened += 1; hasNestedBrackets = true; continue; }
                else
                    if (--opened == 0) break;
            }

            // Without the brackets, the fragment starts one character later and is two characters
            // shorter; "()" therefore gives an empty fragment.
            if (!removeBrackets)
                return new TextFragment(this, startAt, index - startAt + 1);
            else
                return new TextFragment(this, startAt + 1, index - startAt + 1 - 2);
        }


        /// <summary>
        /// These overloads only add a default end of input.length - 1 and drop the outputs the
        /// caller did not ask for.
        /// </summary>
        public TextFragment Match(Regex regex, int startAt = 0)
        {
            return Match(regex, startAt, input.Length - 1);
        }
        public TextFragment Match(Regex regex, int startAt, int lastIndex)
        {
            Match match;
            return Match(regex, out match, startAt, lastIndex);
        }

        public TextFragment Match(Regex regex, out List<string> subGroups, int startAt = 0)
        {
            return Match(regex, out subGroups, startAt, input.Length - 1);
        }
        public TextFragment Match(Regex regex, out List<string> subGroups, int startAt, int lastIndex)
        {
            Match match;
            var txtMatch = Match(regex, out match, startAt, lastIndex);
            // The list starts with group 0, the whole match, followed by each capture group's
            // value in order; unmatched groups give empty strings.
            subGroups = txtMatch == null ? null : match.Groups.Cast<Group>().Select(grp => grp.Value).ToList();
            return txtMatch;
        }

        public TextFragment Match(Regex regex, out Match match, int startAt = 0)
        {
            return Match(regex, out match, startAt, input.Length - 1);
        }
        public TextFragment Match(Regex regex, out Match match, int startAt, int lastIndex)
        {
            // A lastIndex of 0 is read as "no limit" and becomes the end of the input.
            if (lastIndex == 0) lastIndex = input.Length - 1;
            // Only the first match at or after startAt is tested; if it ends beyond lastIndex the
            // result is null and no later match is tried.
            match = regex.Match(input, startAt);
            if (!match.Success) return null;
            var res = new TextFragment(this, match.Groups[0]);
            if(res.LastIndex <= lastIndex) return res;
            return null; // non è dentro lastIndex;
        }

        public List<TextFragment> MatchItemDefinition(Regex regex, int startAt = 0)
        {
            return MatchItemDefinition(regex, startAt, input.Length - 1);
        }
        /// <summary>
        /// The list holds the whole definition, then the text inside its brackets, then one
        /// fragment per regex capture group from group 1 onward. It is null when the regex does not
        /// match or no balanced block follows.
        /// </summary>
        public List<TextFragment> MatchItemDefinition(Regex regex, int startAt, int lastIndex)
        {
            var ml = new List<TextFragment>();
            Match match;
            var txtMatch = Match(regex, out match, startAt, lastIndex);
            if (txtMatch == null) return null;
            // The regex match must end on the opening bracket itself, because MatchBrackets starts
            // there and throws on any other character.
            var bracketsTxt = MatchBrackets(txtMatch.LastIndex, true);
            if (bracketsTxt == null || bracketsTxt.LastIndex > lastIndex) return null;
            // bracketsTxt ends one character before the closing bracket, so adding 2 brings the
            // closing bracket into the span. With "foo(x)" and a match "foo(" at 0, the inner text
            // is at 4 with length 1, and the length is 4 - 0 + 2 = 6, giving "foo(x)".
            var txt = new TextFragment(this, txtMatch.Index, bracketsTxt.LastIndex - txtMatch.Index + 2);

            ml.Add(txt);
            ml.Add(bracketsTxt);
            for (int i = 1; i < match.Groups.Count; i++)
                ml.Add(new TextFragment(this, match.Groups[i]));

            return ml;
        }

        /// <summary>
        /// A fragment holds no text of its own; Value takes a new substring of the parser's input
        /// on every read.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("{Value}")]
        public class TextFragment
        {
            private readonly TextParsingHelper txtParser;
            public TextParsingHelper TxtParser { get { return txtParser; } }
            public string Input { get { return txtParser.input; } }
            public readonly int Index;
            public readonly int Length;
            /// <summary>
            /// For an empty fragment this is Index - 1.
            /// </summary>
            public int LastIndex { get { return Index + Length - 1; } }
            public string Value { get { return Input.Substring(Index, Length); } }
            public TextFragment(TextParsingHelper txtParser, int index, int length)
            {
                this.txtParser = txtParser; Index = index; Length = length;
            }
            public TextFragment(TextParsingHelper txtParser) : this(txtParser, 0, txtParser.input.Length) { }
            public TextFragment(TextParsingHelper txtParser, Capture grp) : this(txtParser, grp.Index, grp.Length) { }
            public override string ToString() { return Value; }


            /// <summary>
            /// startAt is still an index into the whole input, not into the fragment, so a search
            /// with the default 0 begins at the start of the input. Only the end is limited, to the
            /// smaller of the given lastIndex and this fragment's last index.
            /// </summary>
            public TextFragment Match(Regex regex, int startAt = 0)
            {
                return txtParser.Match(regex, startAt, LastIndex);
            }
            public TextFragment Match(Regex regex, int startAt, int lastIndex)
            {
                return txtParser.Match(regex, startAt, Math.Min(lastIndex, LastIndex));
            }

            public TextFragment Match(Regex regex, out List<string> subGroups, int startAt = 0)
            {
                return txtParser.Match(regex, out subGroups, startAt, LastIndex);
            }
            public TextFragment Match(Regex regex, out List<string> subGroups, int startAt, int lastIndex)
            {
                return txtParser.Match(regex, out subGroups, startAt, Math.Min(lastIndex, LastIndex));
            }

            public TextFragment Match(Regex regex, out Match match, int startAt = 0)
            {
                return txtParser.Match(regex, out match, startAt, LastIndex);
            }
            public TextFragment Match(Regex regex, out Match match, int startAt, int lastIndex)
            {
                return txtParser.Match(regex, out match, startAt, Math.Min(lastIndex, LastIndex));
            }


            public List<TextFragment> MatchItemDefinition(Regex regex, int startAt = 0)
            {
                return txtParser.MatchItemDefinition(regex, startAt, LastIndex);
            }
            public List<TextFragment> MatchItemDefinition(Regex regex, int startAt, int lastIndex)
            {
                return txtParser.MatchItemDefinition(regex, startAt, Math.Min(lastIndex, LastIndex));
            }

        }

    }
}
