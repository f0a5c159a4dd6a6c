using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace Vallarex.Calbenix.Dranotra.MSRS.Tools {
    /// <summary>
    /// Loads a report definition and rewrites it in place; callers apply the Fix/Change methods and
    /// then read the result back with ToBytes, ToStream or ToString.
    /// </summary>
    public class DranotraRdlParser {
        #region Fields

        private XmlDocument _document = new XmlDocument();
        private static Regex _hexNumber = new Regex("^#[0-9A-Fa-f]{6}$");

        #endregion

        #region Ctors

        public DranotraRdlParser(byte[] data)
            : this(ArrayToString(data)) {
        }

        public DranotraRdlParser(string data) {
            // No resolver, so external DTDs and entities in the report file are never fetched
            // while loading.
            this._document.XmlResolver = null;
            this._document.LoadXml(data);
        }

        #endregion

        #region Properties

        protected XmlElement Root {
            get { return this._document["Report"]; }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Only styles directly under TextRun or Chart are touched; a missing FontSize is first
        /// added as 10pt and then scaled like any other, so it ends up at 8pt.
        /// </summary>
        public void FixFontSize() {
            var styles = _document.GetElementsByTagName("Style");
            foreach (XmlNode style in styles) {
                if (style.ParentNode.Name.IsIn(new object[] { "TextRun", "Chart" })) {
                    XmlNode sizeNode = null;
                    foreach (XmlNode child in style.ChildNodes) {
                        if (child.Name.Equals("FontSize")) {
                            sizeNode = child;
                        }
                    }
                    if (sizeNode == null) {
                        sizeNode = AppendXmlNode(style, "FontSize", "10pt");
                    }
                    FixFontSize(sizeNode);
                }
            }
        }

        protected void FixFontSize(XmlNode element) {
            // Whole or fractional point sizes parse; an expression or a size in another unit is
            // left as it is.
            double size;
            if (!double.TryParse(element.InnerText.Replace("pt", String.Empty), NumberStyles.Float, CultureInfo.InvariantCulture, out size)) {
                return;
            }
            // Scales to 85% and truncates, then keeps a floor of 6pt: 10pt becomes 8pt, 7pt
            // becomes 5pt and is raised to 6pt. Running it twice shrinks the fonts twice.
            var value = (int)(size * 0.85);
            if (value < 6) {
                value = 6;
            }
            element.InnerText = value + "pt";
        }

        /// <summary>
        /// Every FontFamily element in the document gets the same family, whatever its parent.
        /// </summary>
        public void ChangeFontFamily(string family) {
            if (string.IsNullOrEmpty(family)) {
                throw new ArgumentException("Nessun font specificato");
            }
            var familyElements = _document.GetElementsByTagName("FontFamily");
            foreach (XmlNode element in familyElements) {
                element.InnerText = family;
            }
        }

        public void ChangeColor(string fromColor, string toColor) {
            if (string.IsNullOrEmpty(fromColor)) {
                throw new ArgumentException("Colore di origine non specificato");
            }
            if (string.IsNullOrEmpty(toColor)) {
                throw new ArgumentException("Colore di destinazione non specificato");
            }
            // Colours are compared as parsed values rather than as text, so a hex form and a named
            // form can match. A value that is neither a six-digit hex code nor a known name parses
            // to an unknown colour.
            var c = GetColor(fromColor);
            var values = _document.GetElementsByTagName("Color");
            ChangeColor(values, c, toColor);
        }

        public void ChangeBackgroundColor(string fromColor, string toColor) {
            if (string.IsNullOrEmpty(fromColor)) {
                throw new ArgumentException("Colore di origine non specificato");
            }
            if (string.IsNullOrEmpty(toColor)) {
                throw new ArgumentException("Colore di destinazione non specificato");
            }
            var c = GetColor(fromColor);
            var backColors = _document.GetElementsByTagName("BackgroundColor");
            ChangeColor(backColors, c, toColor);
        }

        /// <summary>
        /// Cicla su un insieme di valori di colore alla ricerca di quelli di un determinato colore
        /// per poi sostituire con un nuovo colore
        /// </summary>
        /// <param name="list">Insieme di valori di colore da cui sostituire</param>
        /// <param name="testColor">Colore da testare per la ricerca</param>
        /// <param name="toColor">Colore da impostare</param>
        private static void ChangeColor(XmlNodeList list, Color testColor, string toColor) {
            var count = 0;
            foreach (XmlNode node in list) {
                var nodeColor = GetColor(node.InnerText);
                if (nodeColor.Equals(testColor)) {
                    node.InnerText = toColor;
                    count++;
                }
            }
        }

        /// <summary>
        /// Ottiene un colore da una stringa sia in esadecimale che in formato non numerico
        /// </summary>
        public static Color GetColor(string value) {
            // Only the exact #RRGGBB form is read as hex; three-digit or alpha forms go to
            // Color.FromName.
            if (_hexNumber.IsMatch(value)) {
                return ColorTranslator.FromHtml(value);
            }
            return Color.FromName(value);
        }

        /// <summary>
        /// Ensures a hidden integer User parameter whose default comes from the embedded Dranotra code.
        /// A newly created parameter is complete, so the method returns early; an existing one only
        /// has its default value rewritten.
        /// </summary>
        public void FixDranotraReportParameters(string sqlInstanceName, string dranotraDbName) {
            var parameters = FindOrAppendXmlNode(Root, "ReportParameters");
            var userParam = FindNodeWithAttribute(parameters.ChildNodes, "Name", "User");
            if (userParam == null) {
                userParam = AppendXmlNode(parameters, "ReportParameter");
                AppendXmlAttribute(userParam, "Name", "User");
                AppendXmlNode(userParam, "DataType", "Integer");
                //VALUES:
                var userDefaultValue = AppendXmlNode(userParam, "DefaultValue");
                var userValues = AppendXmlNode(userDefaultValue, "Values");
                AppendXmlNode(userValues, "Value", "=Code.Dranotra.OperatorIdFromRSUser()");
                //VALUES;
                AppendXmlNode(userParam, "Prompt", "User");
                AppendXmlNode(userParam, "Hidden", "true");
                return;
            }
            //DefaultValue
            var defaultValue = FindOrAppendXmlNode(userParam, "DefaultValue");
            //Rimuove/Sostituisce tutti i nodi del valore di default
            foreach (XmlNode node in defaultValue.ChildNodes.Cast<XmlNode>().Where(node => !node.Name.Equals("Values"))) {
                defaultValue.RemoveChild(node);
            }
            var defaultValues = FindOrAppendXmlNode(defaultValue, "Values");
            // Only the first Value under Values is checked and set; any further values stay as
            // they are.
            var defaultValueOne = FindOrAppendXmlNode(defaultValues, "Value");
            if (!defaultValueOne.InnerText.Equals("=Code.Dranotra.OperatorIdFromRSUser()")) {
                defaultValueOne.InnerText = "=Code.Dranotra.OperatorIdFromRSUser()";
            }
        }

        /// <summary>
        /// Imposta il codice dranotra contenuto nelle risorse.
        /// Se non esiste lo aggiunge se invece esiste ma non <strong>contiene</strong> il codice, lo
        /// sostituisce, appende o inserisce quello esistente
        /// </summary>
        public void FixDranotraCode(string sqlInstanceName, string dranotraDbName) {
            // The resource text is normalised to end in exactly one CRLF, so that the Contains
            // check in ReplaceDranotraCode can recognise code already in the report.
            var dranotraCode = Resources.DranotraCode;
            dranotraCode = dranotraCode.TrimEnd(new[] { ' ', '\t' }); //Rimuove eventuali spazi o tabulazioni finali
            if (!dranotraCode.EndsWith("\r\n")) {
                //Aggiunge il ritorno a capo finale
                dranotraCode += "\r\n";
            }
            var reportCode = FindOrAppendXmlNode(Root, "Code");
            reportCode.InnerText = ReplaceDranotraCode(reportCode.InnerText, dranotraCode);
        }

        /// <summary>
        /// Sostituisce il codice vb.net contenuto nel report con quello contenuto nelle risorse
        /// </summary>
        private static string ReplaceDranotraCode(string reportCode, string dranotraCode) {
            // Four cases: an empty Code gets just the Dranotra block; code without a start marker gets
            // the block placed in front; code already containing the exact block is left alone;
            // otherwise the marked region is replaced.
            if (string.IsNullOrEmpty(reportCode)) {
                return dranotraCode;
            }
            // This marker test is case-sensitive, but the IndexOf calls below ignore case.
            if (!reportCode.Contains("' DranotraCode Start")) {
                return dranotraCode + "\n" + reportCode;
            }
            if (reportCode.Contains(dranotraCode)) {
                return reportCode;
            }
            var startIndex = reportCode.IndexOf("' DranotraCode Start", StringComparison.InvariantCultureIgnoreCase);
            var endIndex = reportCode.IndexOf("' DranotraCode End", startIndex, StringComparison.InvariantCultureIgnoreCase);
            // The end is moved past the rest of the end-marker line. If no newline follows,
            // IndexOf gives -1 and adding 1 makes the end 0, which the next check turns into "up
            // to the end of the text".
            if (endIndex > 0) {
                endIndex = reportCode.IndexOf('\n', endIndex) + 1;
            }
            // With no end marker, everything from the start marker to the end of the code is
            // replaced.
            if (endIndex <= startIndex || endIndex == 0 || endIndex > reportCode.Length) {
                endIndex = reportCode.Length;
            }
            var before = startIndex > 0 ? reportCode.Substring(0, startIndex) : string.Empty;
            var after = endIndex < reportCode.Length ? reportCode.Substring(endIndex) : string.Empty;
            return before + dranotraCode + after;
        }

        /// <summary>
        /// Aggiunge il riferimento alla DranotraUtils.dll nell'elenco degli assembly da utilizzare
        /// solo se non già presente
        /// </summary>
        public void FixDranotraAssembly() {
            //Aggiunge il nodo di codemodules se non esiste
            var codemodules = FindOrAppendXmlNode(this.Root, "CodeModules");
            var dranotraUtilsRef = Resources.DranotraUtilsAssemblyReference;
            // The assembly reference is matched by exact text, so the same reference spelled
            // differently is added a second time.
            if (!codemodules.ChildNodes.Cast<XmlNode>().Any(node => node.InnerText.Equals(dranotraUtilsRef))) {
                //Aggiunge il riferimento solo se non esiste già
                AppendXmlNode(codemodules, "CodeModule", dranotraUtilsRef);
            }
        }

        /// <summary>
        /// Appende un attributo ad un nodo xml
        /// </summary>
        private XmlAttribute AppendXmlAttribute(XmlNode parent, string attrName, string attrValue) {
            var attr = this._document.CreateAttribute(attrName);
            attr.Value = attrValue;
            parent.Attributes.Append(attr);
            return attr;
        }

        /// <summary>
        /// Esegue una ricerca di un nodo figlio per nome. Se il nodo non esiste viene
        /// automaticamente aggiunto sotto il nodo parent.
        /// In entrambi i casi viene restituito il nodo figlio ricercato
        /// </summary>
        /// <param name="parent">Nodo parent in cui cercare l'elemento</param>
        /// <param name="elementName">Nome dell'elemento da cercare</param>
        /// <returns>L'elemnto trovato o appeso</returns>
        private XmlNode FindOrAppendXmlNode(XmlNode parent, string elementName) {
            // The indexer returns only the first direct child element with that name, in any
            // namespace.
            var collection = parent[elementName];
            return collection ?? AppendXmlNode(parent, elementName);
        }

        /// <summary>
        /// Appende un nodo all'elemento specificato
        /// </summary>
        /// <param name="parent">Elemento parent a cui aggiungere</param>
        /// <param name="elementName">Nome dell'elemento</param>
        private XmlNode AppendXmlNode(XmlNode parent, string elementName) {
            return AppendXmlNode(parent, elementName, null);
        }

        /// <summary>
        /// Appende un nodo all'elemento specificato
        /// </summary>
        /// <param name="parent">Elemento parent a cui aggiungere</param>
        /// <param name="elementName">Nome dell'elemento</param>
        /// <param name="elementValue">Valore dell'elemento</param>
        private XmlNode AppendXmlNode(XmlNode parent, string elementName, string elementValue) {
            // The new element takes the parent's namespace so that it stays inside the RDL
            // namespace; without this the element would be created with no namespace.
            var node = this._document.CreateElement(elementName, parent.NamespaceURI);
            // A null or empty value leaves the element empty.
            if (!String.IsNullOrEmpty(elementValue)) {
                node.InnerText = elementValue;
            }
            parent.AppendChild(node);
            return node;
        }

        /// <summary>
        /// Converte un array di byte in una stringa utilizzando la codifica utf8
        /// controllando la presenza o meno del BOM
        /// </summary>
        private static string ArrayToString(byte[] data) {
            // Strips a UTF-8 BOM if one is there. An input shorter than the BOM makes data[i]
            // throw IndexOutOfRangeException.
            var bom = Encoding.UTF8.GetPreamble();
            var skipbom = true;
            for (var i=0; i<bom.Length; i++) {
                if (!bom[i].Equals(data[i])) {
                    skipbom = false;
                }
            }
            if (skipbom) {
                return Encoding.UTF8.GetString(data, bom.Length, data.Length-bom.Length);
            } else {
                return Encoding.UTF8.GetString(data);
            }
        }

        private XmlNode FindNodeWithAttribute(XmlNodeList childNodes, string attribute, string value) {
            foreach (XmlNode node in childNodes) {
                var nodeAttribute = node.Attributes;
                if (nodeAttribute != null && nodeAttribute[attribute] != null
                    && nodeAttribute[attribute].Value.Equals(value, StringComparison.InvariantCultureIgnoreCase)) {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Carica la rappresentazione XML del report all'interno di uno stream
        /// riposizionato all'inizio al termine del processo
        /// </summary>
        public MemoryStream ToStream() {
            var stream = new MemoryStream();
            this._document.Save(stream);
            // The stream is rewound so readers start at the beginning. Save writes the document's
            // own encoding declaration, with a BOM for UTF-8.
            stream.Position = 0;
            return stream;
        }

        public byte[] ToBytes() {
            byte[] bytes;
            using (var stream = ToStream()) {
                bytes = new byte[stream.Length];
                // A single Read is enough here because the MemoryStream is already fully in
                // memory.
                stream.Read(bytes, 0, bytes.Length);
            }
            return bytes;
        }

        public override string ToString() {
            string text;
            using (var reader = new StreamReader(ToStream())) {
                text = reader.ReadToEnd();
            }
            return text;
        }

        #endregion
    }
}
