/*
 * Hooks one HtmlScriptForVS object into the Visual Studio editor for TypeScript buffers, handing
 * it out as both the classifier and the outlining-region tagger. MEF finds the provider through
 * its exports and fills the two imported services, which Get passes to the object's constructor.
 * The object is cached in the buffer's property bag, so both roles share one instance per buffer.
 */
namespace HtmlScript.VSIX
{
    using Microsoft.VisualStudio.Text;
    using Microsoft.VisualStudio.Text.Classification;
    using Microsoft.VisualStudio.Text.Tagging;
    using Microsoft.VisualStudio.Utilities;
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;

    [Export(typeof(ITaggerProvider)),
    Export(typeof(IClassifierProvider)),
    ContentType("TypeScript"),
    TagType(typeof(IOutliningRegionTag))]
    [SuppressMessage(
        "Microsoft.Usage",
        "CA2208:InstantiateArgumentExceptionsCorrectly",
        Justification = "<Pending>")]
    internal sealed class HtmlScriptForVSProvider :
        IClassifierProvider,
        ITaggerProvider
    {
        [Import]
        internal IClassificationTypeRegistryService ClassificationRegistry = null;

        [Import]
        internal IClassificationFormatMapService ClassificationFormatMapService = null;

        public static HtmlScriptForVS Get(ITextBuffer buffer,
            IClassificationTypeRegistryService classificationRegistry,
            IClassificationFormatMapService classificationFormatMapService)
        {
            // The property is keyed by type, so only the first call builds the instance; services
            // passed on later calls are ignored.
            return buffer.Properties.GetOrCreateSingletonProperty<HtmlScriptForVS>(
                () => new HtmlScriptForVS(
                    buffer,
                    classificationRegistry,
                    classificationFormatMapService));
        }

        public IClassifier GetClassifier(ITextBuffer buffer)
        {
            return Get(buffer, ClassificationRegistry, ClassificationFormatMapService);
        }

        public ITagger<T> CreateTagger<T>(ITextBuffer buffer) where T : ITag
        {
            // If the shared object does not implement ITagger<T> for the requested tag type, the
            // as cast yields null, meaning no tagger.
            return Get(buffer, ClassificationRegistry, ClassificationFormatMapService) as ITagger<T>;
        }
    }
}
