/*
 * Maps rows of the Menu table to objects for LINQ to SQL, keyed on the single column Cd_Menu. Each
 * object holds display values such as colours, bold, icons and text, plus node fields for level,
 * order and type and the Cd_Menu_Parent, Cd_Menu_Prev and Cd_Menu_Next codes. String accessors
 * strip trailing spaces. The optional string columns read a stored null back as an empty string.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [System.Serializable]
    [Table(Name="Menu")]
    public class Menu {
        private string _Cd_Menu;
        private System.Nullable<int> _BackColor;
        private bool _Bold;
        private string _Cd_Menu_Next;
        private string _Cd_Menu_Parent;
        private string _Cd_Menu_Prev;
        private string _Descrizione;
        private System.Nullable<int> _ForeColor;
        private string _GenericText;
        private string _IconExpanded;
        private string _IconNormal;
        private short _NodeLevel;
        private short _NodeOrder;
        private int _NodeType;

        /// <summary>
        /// Reads through the Cd_Menu property, so the value in the array is already trimmed; it
        /// pairs with the single name in PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2 {
            get {
                var values = new object[1];
                values[0] = Cd_Menu;
                return values;
            }
        }
        
        [Column(Name="Cd_Menu", Storage="_Cd_Menu", IsPrimaryKey=true)]
        public string Cd_Menu {
            // The key is trimmed in both directions, so "A1  " and "A1" give the same property
            // value; the field must hold a non-null value before it is read, since TrimEnd is
            // called on it.
            get {return _Cd_Menu.TrimEnd();}
            set {_Cd_Menu = value.TrimEnd();}
        }
        
        /// <summary>
        /// Nullable, so a missing colour stays null instead of becoming 0.
        /// </summary>
        [Column(Name="BackColor", Storage="_BackColor")]
        public System.Nullable<int> BackColor {
            get {return _BackColor;}
            set {_BackColor = value;}
        }
        
        [Column(Name="Bold", Storage="_Bold")]
        public bool Bold {
            get {return _Bold;}
            set {_Bold = value;}
        }
        
        [Column(Name="Cd_Menu_Next", Storage="_Cd_Menu_Next")]
        public string Cd_Menu_Next {
            // Null and empty count as the same: an empty value is saved as null, and a null field
            // reads back as "", so callers can test for "" without a null check; Cd_Menu_Parent,
            // Cd_Menu_Prev and GenericText follow the same rule.
            get { return _Cd_Menu_Next == null ? string.Empty : _Cd_Menu_Next.TrimEnd(); }
            set { _Cd_Menu_Next = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
        }

        [Column(Name="Cd_Menu_Parent", Storage="_Cd_Menu_Parent")]
        public string Cd_Menu_Parent {
            get { return _Cd_Menu_Parent == null ? string.Empty : _Cd_Menu_Parent.TrimEnd(); }
            set { _Cd_Menu_Parent = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
        }

        [Column(Name="Cd_Menu_Prev", Storage="_Cd_Menu_Prev")]
        public string Cd_Menu_Prev {
            get { return _Cd_Menu_Prev == null ? string.Empty : _Cd_Menu_Prev.TrimEnd(); }
            set { _Cd_Menu_Prev = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
        }

        [Column(Name="Descrizione", Storage="_Descrizione")]
        public string Descrizione
        {
            get {return _Descrizione.TrimEnd();}
            set {_Descrizione = value.TrimEnd();}
        }
        
        [Column(Name="ForeColor", Storage="_ForeColor")]
        public System.Nullable<int> ForeColor {
            get {return _ForeColor;}
            set {_ForeColor = value;}
        }

        [Column(Name="GenericText", Storage="_GenericText")]
        public string GenericText {
            get { return _GenericText == null ? string.Empty : _GenericText.TrimEnd(); }
            set { _GenericText = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
        }

        [Column(Name="IconExpanded", Storage="_IconExpanded")]
        public string IconExpanded {
            // Unlike GenericText, the icon accessors have no null handling, so both icon fields
            // need non-null values before they are read or written.
            get {return _IconExpanded.TrimEnd();}
            set {_IconExpanded = value.TrimEnd();}
        }
        
        [Column(Name="IconNormal", Storage="_IconNormal")]
        public string IconNormal {
            get {return _IconNormal.TrimEnd();}
            set {_IconNormal = value.TrimEnd();}
        }
        
        /// <summary>
        /// NodeLevel and NodeOrder are 16-bit, so only values from -32768 to 32767 fit.
        /// </summary>
        [Column(Name="NodeLevel", Storage="_NodeLevel")]
        public short NodeLevel {
            get {return _NodeLevel;}
            set {_NodeLevel = value;}
        }
        
        [Column(Name="NodeOrder", Storage="_NodeOrder")]
        public short NodeOrder {
            get {return _NodeOrder;}
            set {_NodeOrder = value;}
        }
        
        [Column(Name="NodeType", Storage="_NodeType")]
        public int NodeType {
            get {return _NodeType;}
            set {_NodeType = value;}
        }

        /// <summary>
        /// Static list shared by every instance; it names the key column in the order that
        /// PrimaryKey2 returns values.
        /// </summary>
        public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>() {"Cd_Menu"};
    }
}
