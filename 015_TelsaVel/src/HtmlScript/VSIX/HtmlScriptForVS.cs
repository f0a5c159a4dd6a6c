/*
 * Adds HtmlScript colouring and code folding to Visual Studio editor buffers whose text contains
 * the "//+HS" marker. Type initialization builds the matching regexes from HtmlTags word lists and
 * picks four bold colours from the theme and an optional solution config. The exported
 * classification and format definitions tie those colours to four classification names. A
 * background analyzer calls RunAnalysis, which rescans the whole current text for comments and
 * collapsible regions and stores them with the snapshot they came from; OnRunSucceeded then raises
 * TagsChanged over the changed range. GetTags turns the stored regions into outlining tags, and
 * GetClassificationSpans colours prefixes and tag words outside comments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using TelsaVel.Extension;
using Microsoft.VisualStudio.PlatformUI;
using Microsoft.VisualStudio.Text;
using Microsoft.VisualStudio.Text.Classification;
using Microsoft.VisualStudio.Text.Editor;
using Microsoft.VisualStudio.Text.Tagging;
using Microsoft.VisualStudio.Utilities;
using Newtonsoft.Json;

namespace HtmlScript.VSIX
{
    /// <summary>
    /// Acts as the outlining tagger and the classifier for one buffer, and as the background
    /// analysis callback that feeds both.
    /// </summary>
    internal sealed class HtmlScriptForVS : ITagger<IOutliningRegionTag>, IClassifier, IBackgroundAnalyzerImpl<object, IList<SnapshotSpan>>
    {
        /// <summary>
        /// Stays null when the buffer lacked the marker at construction, and GetTags then yields
        /// nothing.
        /// </summary>
        private readonly ITextBuffer buffer;
        private BackgroundAnalyzerForVS<object, IList<SnapshotSpan>> analyzer;

        public event EventHandler<SnapshotSpanEventArgs> TagsChanged;
        
        public event EventHandler<ClassificationChangedEventArgs> ClassificationChanged;

        /// <summary>
        /// Comment spans from the latest analysis. It is null until the first run, and while it is
        /// null GetClassificationSpans colours nothing.
        /// </summary>
        private List<SnapshotSpan> commentSpans;

        public static readonly Regex rexHTML;
        public static readonly Regex rexCOMP;
        public static readonly Regex rexFLOW;
        public static readonly Regex rexCOLL;
        public static readonly Regex rexLineComments;
        public static readonly Regex rexBlockComments;

        /// <summary>
        /// The constructor looks these up by the four names below, which match the exported
        /// ClassificationTypeDefinition names.
        /// </summary>
        private IClassificationType prefixClassification;
        private IClassificationType nativeClassification;
        private IClassificationType customClassification;
        private IClassificationType structClassification;

        const string PrefixElement = "PrefixElement";
        const string NativeElement = "NativeElement";
        const string CustomElement = "CustomElement";
        const string StructElement = "StructElement";

        /// <summary>
        /// Colors contants class
        /// </summary>
        public class Colors
        {
            public System.Windows.Media.Color PrefixColor { get; set; }
            public System.Windows.Media.Color NativeColor { get; set; }
            public System.Windows.Media.Color CustomColor { get; set; }
            public System.Windows.Media.Color StructColor { get; set; }

            /// <summary>
            /// Chooses light or dark defaults from the tool window background, then lets the config
            /// override each colour separately.
            /// </summary>
            public Colors()
            {
                var vsBgColor = VSColorTheme.GetThemedColor(EnvironmentColors.ToolWindowBackgroundColorKey);
                // Only the blue channel is tested, so a background whose blue value is 30 picks
                // the dark defaults.
                var isDark = vsBgColor.B < 64;

                var cfg = new CFG();
                // Colours can be overridden by .hsconfig.json in the solution directory; a file that is
                // empty or not valid JSON counts as missing. Any colour left null or empty, or that is
                // not an HTML colour, falls back to the theme default.
                var pathToCfg = Path.Combine(EnvDte.SolutionDir(EnvDte.Current.Solution), ".hsconfig.json");
                if (File.Exists(pathToCfg))
                {
                    try
                    {
                        // A file holding JSON null deserializes to null, so the default CFG is
                        // kept.
                        cfg = JsonConvert.DeserializeObject<CFG>(File.ReadAllText(pathToCfg, System.Text.Encoding.UTF8)) ?? cfg;
                    }
                    catch (JsonException) { }
                }

                if (cfg.prefixColor == null || cfg.prefixColor == "" || !IsHtmlColor(cfg.prefixColor)) cfg.prefixColor = isDark ? "#90be6d" : "#649141";
                if (cfg.nativeColor == null || cfg.nativeColor == "" || !IsHtmlColor(cfg.nativeColor)) cfg.nativeColor = isDark ? "#fcbf49" : "#e19703";
                if (cfg.customColor == null || cfg.customColor == "" || !IsHtmlColor(cfg.customColor)) cfg.customColor = isDark ? "#ee6c4d" : "#cb3813";
                if (cfg.structColor == null || cfg.structColor == "" || !IsHtmlColor(cfg.structColor)) cfg.structColor = isDark ? "#9ed0e6" : "#41a4ce";

                // Each cfg value has passed IsHtmlColor by now, so these same FromHtml conversions
                // succeed.
                this.PrefixColor = ToMediaColor(System.Drawing.ColorTranslator.FromHtml(cfg.prefixColor));
                this.NativeColor = ToMediaColor(System.Drawing.ColorTranslator.FromHtml(cfg.nativeColor));
                this.CustomColor = ToMediaColor(System.Drawing.ColorTranslator.FromHtml(cfg.customColor));
                this.StructColor = ToMediaColor(System.Drawing.ColorTranslator.FromHtml(cfg.structColor));
            }

            /// <summary>
            /// Copies the alpha and RGB channels unchanged from the System.Drawing colour into the
            /// WPF colour.
            /// </summary>
            public static System.Windows.Media.Color ToMediaColor(System.Drawing.Color color)
            {
                return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
            }

            /// <summary>
            /// Validates by attempting the conversion: any exception from FromHtml means the string
            /// is rejected.
            /// </summary>
            static bool IsHtmlColor(string html)
            {
                try
                {
                    System.Drawing.ColorTranslator.FromHtml(html);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            /// <summary>
            /// Shape of .hsconfig.json: each property is an HTML colour string, and a property
            /// absent from the file stays null.
            /// </summary>
            public class CFG
            {
                [JsonProperty]
                public string prefixColor { get; set; }
                [JsonProperty]
                public string nativeColor { get; set; }
                [JsonProperty]
                public string customColor { get; set; }
                [JsonProperty]
                public string structColor { get; set; }
            }

        }

        /// <summary>
        /// Built during type initialization, before the static constructor body runs, so the theme
        /// and config are read once. The format definitions below take their colours from here.
        /// </summary>
        static Colors colors = new Colors();

        /// <summary>
        /// Static ctor for regex initializtion
        /// </summary>
        static HtmlScriptForVS()
        {
            // Each list collects the alternatives for one regex. An empty list gets a
            // never-matching pattern instead.
            var comHTML = new List<string>();
            var comCOMP = new List<string>();
            var comFLOW = new List<string>();
            var comCOLL = new List<string>();

            // HTML only using HTML tags
            HtmlTags.InitializeColoringHTML(comHTML);
            // Components using HTML tags or tags with hs prefix
            HtmlTags.InitializeColoringCOMP(comCOMP);
            // Also treats a word starting with hs, up to the next opening parenthesis, as a
            // component tag.
            comCOMP.Add(@"hs[^(]+");
            // Generators, actions, flows and constants
            HtmlTags.InitializeColoringFLOW(comFLOW);

            HtmlTags.InitializeCollapsables(comCOLL);

            // A lookahead forbidding x followed by x cannot match, so an empty word list yields no
            // matches.
            Regex falseExpr = new Regex(@"(?!x)x", RegexOptions.Multiline | RegexOptions.Compiled);

            // The words are joined with | into the tag group. A match must begin a line or follow
            // a semicolon and may carry an identifier-and-dot prefix. It must be followed by end
            // of line, a semicolon, an opening parenthesis or a backtick. For "  app.W(" with W a
            // listed word, pfx is "app." and tag is "W".
            const string HTML_RULE = @"(?<!//)(?<=^\s*|;\s*)(?<pfx>[a-zA-Z$_][0-9a-zA-Z$_]*\.)?(?<tag>{0})\s*(?=\s*$|\s*;|\s*\(|\s*`)";
            // ExplicitCapture keeps only the named groups pfx and tag as captures.
            rexHTML = comHTML.Count == 0 ? falseExpr :
                new Regex(String.Format(HTML_RULE, String.Join("|", comHTML)), RegexOptions.Multiline | RegexOptions.ExplicitCapture | RegexOptions.Compiled);

            rexCOMP = comCOMP.Count == 0 ? falseExpr :
                new Regex(String.Format(HTML_RULE, String.Join("|", comCOMP)), RegexOptions.Multiline | RegexOptions.ExplicitCapture | RegexOptions.Compiled);

            rexFLOW = comFLOW.Count == 0 ? falseExpr :
                new Regex(String.Format(HTML_RULE, String.Join("|", comFLOW)), RegexOptions.Multiline | RegexOptions.ExplicitCapture | RegexOptions.Compiled);

            // Like HTML_RULE, but it allows a parenthesized argument list after the tag and
            // requires end of line or a semicolon after that; Singleline lets the arguments span
            // lines.
            const string COLL_RULE = @"(?<=^\s*|;\s*)(?<pfx>[a-zA-Z$_][0-9a-zA-Z$_]*\.)?(?<tag>{0})\s*(\(.*?\))?(?=\s*$|\s*;)";
            rexCOLL = comCOLL.Count == 0 ? falseExpr :
                 new Regex(String.Format(COLL_RULE, String.Join("|", comCOLL)), RegexOptions.Multiline | RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline);
            
            // Each match runs from // to the end of its line.
            rexLineComments = new Regex(@"//.*$", RegexOptions.Multiline | RegexOptions.Compiled);
            
            rexBlockComments = new Regex(@"(?<!//[^\n]*|/)/\*.*?\*/", RegexOptions.Compiled | RegexOptions.Singleline);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="workBuffer"></param>
        /// <param name="classificationRegistry"></param>
        /// <param name="classificationFormatMapService"></param>
        internal HtmlScriptForVS(
            ITextBuffer workBuffer,
            IClassificationTypeRegistryService classificationRegistry,
            IClassificationFormatMapService classificationFormatMapService
            )
        {
            // Buffers without the marker get no fields set and no analyzer, so tagging and
            // classification both return empty results for them.
            if (workBuffer.CurrentSnapshot.GetText().IndexOf("//+HS", StringComparison.Ordinal) < 0)
            {
                return;
            }

            this.prefixClassification = classificationRegistry.GetClassificationType(PrefixElement);
            this.nativeClassification = classificationRegistry.GetClassificationType(NativeElement);
            this.customClassification = classificationRegistry.GetClassificationType(CustomElement);
            this.structClassification = classificationRegistry.GetClassificationType(StructElement);

            this.buffer = workBuffer;
            this.snapshot = workBuffer.CurrentSnapshot;
            // Passes this instance as the analysis implementation, so RunAnalysis and
            // OnRunSucceeded are its callbacks. The snapshot set above is the base from which the
            // first run translates old regions.
            this.analyzer = new BackgroundAnalyzerForVS<object, IList<SnapshotSpan>>(this.buffer, this, true);
        }

        /// <summary>
        /// Region line numbers are applied to the snapshot they were found in. Each region's tag runs
        /// from StartOffset on its first line to the end of its last line.
        /// </summary>
        public IEnumerable<ITagSpan<IOutliningRegionTag>> GetTags(NormalizedSnapshotSpanCollection spans)
        {
            if (this.buffer?.CurrentSnapshot is ITextSnapshot  sourceSnapshot && spans.Count != 0)
            {
                // Regions hold line numbers of the analysed snapshot, so the requested range is
                // translated into that snapshot before lines are compared.
                ITextSnapshot snapshot = this.snapshot;
                SnapshotSpan span = spans[0];
                SnapshotSpan requestedSpan = new SnapshotSpan(span.Start, spans[spans.Count - 1].End);
                SnapshotSpan translatedSpan = requestedSpan.TranslateTo(snapshot, SpanTrackingMode.EdgeExclusive);
                int firstLine = translatedSpan.Start.GetContainingLine().LineNumber;
                int lastLine = translatedSpan.End.GetContainingLine().LineNumber;
                using (List<Region>.Enumerator enumerator = this.regions.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        Region current = enumerator.Current;
                        if (current.StartLine <= lastLine && current.EndLine >= firstLine)
                        {
                            ITextSnapshotLine regionStartLine = snapshot.GetLineFromLineNumber(current.StartLine);
                            ITextSnapshotLine regionEndLine = snapshot.GetLineFromLineNumber(current.EndLine);
                            // The collapsible span starts StartOffset characters into the first
                            // line and ends at the end of the last line, without its line break.
                            SnapshotSpan regionSpan = new SnapshotSpan(regionStartLine.Start + current.StartOffset, regionEndLine.End);
                            
                            // The tooltip text takes whole lines so that the first line's
                            // indentation can be measured.
                            SnapshotSpan fullLinesSpan = new SnapshotSpan(regionStartLine.Start, regionEndLine.End);
                            var regionText = fullLinesSpan.GetText();
                            string[] sep =  { Environment.NewLine };
                            string[] lines = regionText.Split(sep, StringSplitOptions.None);
                            var offset = 0;
                            for (int i = 0; i < lines.Length; i++)
                            {
                                // Tabs become three spaces before indentation is measured.
                                lines[i] = lines[i].Replace("\t", "   ");
                                if (i == 0)
                                {
                                    // offset is the first line's indentation width; a blank first
                                    // line gives 0.
                                    offset = lines[0].IndexOf(lines[0].TrimStart(), StringComparison.Ordinal);
                                }
                                var offsetLine = lines[i].IndexOf(lines[i].TrimStart(), StringComparison.Ordinal);
                                // Each line loses its own indentation, but never more than the
                                // first line's: with offset 4, "      bar" becomes "  bar" and "
                                // baz" becomes "baz".
                                var maxOffset = offsetLine >= offset ? offset : offsetLine;
                                // Empty lines, and lines no longer than offset such as "  x" when
                                // offset is 4, are kept unchanged.
                                if (lines[i] != "" && lines[i].Length > offset)
                                {
                                    lines[i] = lines[i].Substring(maxOffset);
                                }
                            }
                            var collapsedText = String.Join(Environment.NewLine, lines);
                            // The collapsed label is the dedented first line, with " ... "
                            // appended when the region spans more than one line.
                            var collapsedHintText = lines[0] + ((lines.Length > 1)? " ... ":"");
                            // Following the OutliningRegionTag argument order, the region is not
                            // collapsed by default and is marked as implementation. It shows the
                            // label in place of the collapsed text and the dedented block as its
                            // hover hint.
                            yield return new TagSpan<IOutliningRegionTag>(regionSpan, new OutliningRegionTag(false, true, collapsedHintText, collapsedText));
                        }
                    }
                    yield break;
                }
            }
            yield break;
        }

        public IList<ClassificationSpan> GetClassificationSpans(SnapshotSpan span)
        {
            // A requested span touching any recorded comment gets no colours at all, even in its
            // text outside the comment.
            List<ClassificationSpan> result = new List<ClassificationSpan>();
            // Check if specified span does not contains commented block or part of it
            if (this.commentSpans != null && !this.commentSpans.Any(csp => csp.Span.IntersectsWith(span.Span)))
            {
                // The three passes share the prefix colour and differ in the tag colour.
                // Overlapping matches from different passes each add their own span.
                Classify(result, span, rexHTML, this.prefixClassification, this.nativeClassification);
                Classify(result, span, rexCOMP, this.prefixClassification, this.customClassification);
                Classify(result, span, rexFLOW, this.prefixClassification, this.structClassification);
            }
            return result;
        }

        private static void Classify(IList<ClassificationSpan> result, SnapshotSpan span, Regex matchRule, IClassificationType classificationTypePref, IClassificationType classificationTypeSuff)
        {
            // Matching runs on the span's text alone, so ^ also anchors at the span start. Group
            // indexes are shifted by the span start to get buffer positions: a tag at index 2 in a
            // span starting at 100 begins at position 102.
            foreach (Match match in matchRule.Matches(span.GetText()))
            {
                Group prefixGroup = match.Groups["pfx"];
                if (prefixGroup.Success)
                    result.Add(new ClassificationSpan(new SnapshotSpan(span.Snapshot, 
                                                                       new Span(span.Start.Position + prefixGroup.Index, prefixGroup.Length)), classificationTypePref)
                                                                       );
                
                Group tagGroup = match.Groups["tag"];
                if (tagGroup.Success)
                    result.Add(new ClassificationSpan(new SnapshotSpan(span.Snapshot, 
                                                                       new Span(span.Start.Position + tagGroup.Index, tagGroup.Length)), classificationTypeSuff)
                                                                       );
            }
        }

        /// <summary>
        /// Names the four classification types that the constructor looks up. The properties exist
        /// only to carry the export.
        /// </summary>
        [Name(PrefixElement)]
        [Export(typeof(ClassificationTypeDefinition))]
        public static ClassificationTypeDefinition EditorClassifier0Definition { get; set; }

        [Name(NativeElement)]
        [Export(typeof(ClassificationTypeDefinition))]
        public static ClassificationTypeDefinition EditorClassifier1Definition { get; set; }

        [Name(CustomElement)]
        [Export(typeof(ClassificationTypeDefinition))]
        public static ClassificationTypeDefinition EditorClassifier2Definition { get; set; }

        [Name(StructElement)]
        [Export(typeof(ClassificationTypeDefinition))]
        public static ClassificationTypeDefinition EditorClassifier3Definition { get; set; }

        /// <summary>
        /// Each format definition binds one classification name to a bold foreground taken from
        /// colors. UserVisible(false) keeps it out of the Fonts and Colors list, and Order places
        /// it after High Priority.
        /// </summary>
        [Name(PrefixElement)]
        [Export(typeof(EditorFormatDefinition))]
        [UserVisible(false)]
        [ClassificationType(ClassificationTypeNames = PrefixElement)]
        [Order(After = "High Priority")]
        public sealed class EditorClassifier0Format : ClassificationFormatDefinition
        {
            public EditorClassifier0Format()
            {
                base.DisplayName = PrefixElement;
                base.IsBold = true;
                base.ForegroundColor = colors.PrefixColor;
            }
        }
        [Name(NativeElement)]
        [Export(typeof(EditorFormatDefinition))]
        [UserVisible(false)]
        [ClassificationType(ClassificationTypeNames = NativeElement)]
        [Order(After = "High Priority")]
        public sealed class EditorClassifier1Format : ClassificationFormatDefinition
        {
            public EditorClassifier1Format()
            {
                base.DisplayName = NativeElement;
                base.IsBold = true;
                base.ForegroundColor = colors.NativeColor;
            }
        }
        [Name(CustomElement)]
        [Export(typeof(EditorFormatDefinition))]
        [UserVisible(false)]
        [ClassificationType(ClassificationTypeNames = CustomElement)]
        [Order(After = "High Priority")]
        public sealed class EditorClassifier2Format : ClassificationFormatDefinition
        {
            public EditorClassifier2Format()
            {
                base.DisplayName = CustomElement;
                base.IsBold = true;
                base.ForegroundColor = colors.CustomColor;
            }
        }
        [Name(StructElement)]
        [Export(typeof(EditorFormatDefinition))]
        [UserVisible(false)]
        [ClassificationType(ClassificationTypeNames = StructElement)]
        [Order(After = "High Priority")]
        public sealed class EditorClassifier3Format : ClassificationFormatDefinition
        {
            public EditorClassifier3Format()
            {
                base.DisplayName = StructElement;
                base.IsBold = true;
                base.ForegroundColor = colors.StructColor;
            }
        }

        /// <summary>
        /// Supplies the input that RunAnalysis receives, which RunAnalysis does not use.
        /// </summary>
        public object GetInputSnapshot()
        {
            return null;
        }
        /// <summary>
        /// A region whose start has been seen but whose end has not. PartialParent links the open
        /// regions into a stack, innermost first.
        /// </summary>
        private class PartialRegion
        {
            public int StartLine { get; set; }

            public int StartOffset { get; set; }
            
            public int Level { get; set; }
            
            public PartialRegion PartialParent { get; set; }
            
            public string startRegion { get; set; }
            
            public string tagText { get; set; }
        }

        /// <summary>
        /// A closed region: its start line and column come from the opening match, plus the line of
        /// the closing match.
        /// </summary>
        private class Region : PartialRegion
        {
            public int EndLine
            {
                get; set;
            }
        }
        /// <summary>
        /// The snapshot that the regions' line numbers refer to. RunAnalysis replaces both
        /// together.
        /// </summary>
        private ITextSnapshot snapshot;
        private List<Region> regions = new List<Region>();

        public IList<SnapshotSpan> RunAnalysis(ITextSnapshot snapshot, object input, CancellationToken cancelToken)
        {
            var result = new List<SnapshotSpan>();

            // Comment spans are recomputed from the buffer's current snapshot; both the region
            // scan and GetClassificationSpans depend on them.
            commentSpans = locateComments(this.buffer);

            ITextSnapshot oldSourceSnap = this.snapshot;
            var oldRegions = this.regions;
            ITextSnapshot currentSnapshot = this.buffer.CurrentSnapshot;
            
            if (currentSnapshot == null)
            {
                return result;
            }
            
            var newRegions = findRegions(currentSnapshot, commentSpans);
            
            // Old regions are rebuilt on the old snapshot and translated forward, so they can be
            // compared by position with the new ones.
            var s1 = new List<Span>(oldRegions.Select(r =>
            {
                var re = asSnapshotSpan(r, oldSourceSnap);
                re = re.TranslateTo(currentSnapshot, SpanTrackingMode.EdgeExclusive);
                return re.Span;
            }));
            
            var s2 = new List<Span>(newRegions.Select(r => asSnapshotSpan(r, currentSnapshot).Span));
            
            var n1 = new NormalizedSpanCollection(s1);
            
            var n2 = new NormalizedSpanCollection(s2);
            
            // Difference keeps the parts of old regions that no new region covers, that is, where
            // a fold disappeared.
            NormalizedSpanCollection diffs = NormalizedSpanCollection.Difference(n1, n2);
            
            // Starting from an empty range (MaxValue, -1), the range widens to the first and last
            // difference and to the first and last new region. Old [10,50) and new [10,60) give no
            // difference and a range from 10 to 60.
            int start = Int32.MaxValue;
            int end = -1;
            if (diffs.Count > 0)
            {
                start = diffs[0].Start;
                end = diffs[diffs.Count - 1].End;
            }
            if (s2.Count > 0)
            {
                start = Math.Min(start, s2[0].Start);
                end = Math.Max(end, s2[s2.Count - 1].End);
            }
            
            // Switch the snapshot
            this.snapshot = currentSnapshot;
            // Updade desc regions
            this.regions = newRegions;
            
            // When both the difference and the new region list are empty, start stays above end
            // and nothing is reported.
            if (start <= end)
            {
                result.Add(new SnapshotSpan(this.snapshot, Span.FromBounds(start, end)));
            }

            return result;
        }

        /// <summary>
        /// Only the first result is announced; RunAnalysis returns at most one span.
        /// </summary>
        public void OnRunSucceeded(IList<SnapshotSpan> results)
        {
            if (results.Any())
            {
                this.TagsChanged(this, new SnapshotSpanEventArgs(results.First()));
            }
        }

        private static List<SnapshotSpan> locateComments(ITextBuffer buffer)
        {
            var result = new List<SnapshotSpan>();
            var snapshot = buffer.CurrentSnapshot;
            var text = snapshot.GetText();

            // Locate block comments
            var matches = rexBlockComments.Matches(text);
            for (int i = 0; i < matches.Count; ++i)
            {
                var itemBlock = matches[i];
                var itemSpan = new Span(itemBlock.Index, itemBlock.Length);
                var itemSnapSpan = new SnapshotSpan(snapshot, itemSpan);
                
                if (snapshot.GetLineNumberFromPosition(itemSpan.Start) != snapshot.GetLineNumberFromPosition(itemSpan.End))
                {
                    result.Add(itemSnapSpan);            
                }
            }
            
            // Locate line comments
            matches = rexLineComments.Matches(text);
            // Every line comment is recorded, including the //+HS marker line itself.
            for (int i = 0; i < matches.Count; ++i)
            {
                var itemLine = matches[i ];
                var itemSpan = new Span(itemLine.Index, itemLine.Length);
                var itemSnapSpan = new SnapshotSpan(snapshot, itemSpan);
                result.Add(itemSnapSpan);
            }

            return result;
        }

        private static List<Region> findRegions(ITextSnapshot snap, List<SnapshotSpan> commentSpans)
        {
            var txt = snap.GetText();

            // Scans matches in text order and keeps open regions on a stack headed by currentPr.
            var mtch = rexCOLL.Match(txt);
            var rslt = new List<Region>();
            PartialRegion currentPr = null;

            while (mtch.Success)
            {
                var ss = new SnapshotSpan(snap, new Span(mtch.Index, mtch.Length));
                // Check if found phrase is not in commented block. If its commented, simply skipp iteration
                if (commentSpans.Any(csp => csp.Span.IntersectsWith(ss.Span)))
                {
                    mtch = mtch.NextMatch();
                    continue;
                }

                // Opening and closing are decided by group index: a successful group 2 opens a
                // region; otherwise group 1's text is compared with the open region's tagText.
                var grp = mtch.Groups[1];
                if (mtch.Groups[2].Success)
                {
                    // Levels count nesting from 2: a top-level region gets 2, and one opened
                    // inside it gets 3.
                    int level = currentPr != null ? currentPr.Level : 1;

                    var stpOffset = grp.Index;
                    var stpLine = snap.GetLineFromPosition(stpOffset);
                    var startLine = stpLine.LineNumber;
                    // StartOffset is the group's column on its line, so index 104 on a line
                    // starting at 100 gives 4.
                    currentPr = new PartialRegion { 
                        tagText = grp.Value, 
                        Level = level + 1, 
                        StartLine = startLine, 
                        StartOffset = stpOffset - stpLine.Start,
                        PartialParent = currentPr
                    };
                }
                else if (grp.Value == currentPr?.tagText)
                {
                    // Closing records a Region from the open start to this match's line, then pops
                    // to the parent. Clearing PartialParent drops the popped entry's link.
                    if (currentPr != null)
                    {
                        var endLineOffset = grp.Index;
                        var endLine = snap.GetLineNumberFromPosition(endLineOffset);
                        rslt.Add(new Region
                        {
                            Level = currentPr.Level, 
                            StartLine = currentPr.StartLine, 
                            StartOffset = currentPr.StartOffset,
                            EndLine = endLine
                        });
                        
                        var prnt = currentPr.PartialParent;
                        currentPr.PartialParent = null;
                        currentPr = prnt;
                    }

                }
                else
                {
                    // A close that does not match pops the innermost open region without recording
                    // it.
                    if (currentPr != null)
                    {
                        var prnt = currentPr.PartialParent;
                        currentPr.PartialParent = null;
                        currentPr = prnt;
                    }
                }

                mtch = mtch.NextMatch();

            }
            // Regions are listed in closing order, so an inner region comes before the one
            // enclosing it.
            return rslt;
        }

        /// <summary>
        /// Builds the same span shape GetTags uses: from StartOffset on the start line to the end
        /// of the end line.
        /// </summary>
        private static SnapshotSpan asSnapshotSpan(Region region, ITextSnapshot snapshot)
        {
            var startLine = snapshot.GetLineFromLineNumber(region.StartLine);
            var endLine = (region.StartLine == region.EndLine) ? startLine : snapshot.GetLineFromLineNumber(region.EndLine);

            return new SnapshotSpan(startLine.Start + region.StartOffset, endLine.End);
        }
    }
}
