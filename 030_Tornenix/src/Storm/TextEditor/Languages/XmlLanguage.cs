namespace Storm.TextEditor.Languages {
    /// <summary>
    /// Lists the languages with a built-in syntax definition.
    /// </summary>
    public enum XmlLanguage {
        /// <summary>
        /// CPlusPlus is 0, so default(XmlLanguage) is CPlusPlus, not None or Unknown.
        /// </summary>
        CPlusPlus,
        CSharp,
        CSS,
        Html,
        Jass,
        JavaScript,
        MASM,
        Text,
        VBNET,
        vJass,
        Xml,
        Zinc,
        None,
        Unknown
    }
}
