/*
 * Maps a PRRisorsa row for LINQ to SQL, and each Column attribute points at a private field, so
 * loaded values bypass the setters. String columns follow one of three rules. Cd_PRRisorsa and
 * Descrizione are required and trimmed. Cd_CF, Cd_CFDest and the three Cd_MG_ codes turn empty
 * into NULL and NULL into empty, without trimming. NotePrRisorsa and UrlWebCam do the same and
 * also trim. Five EntityRef fields carry the related CF, CFDest and three MG rows. PrimaryKey2 and
 * PrimaryKey0 expose the single key column.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;

namespace Vallarex.Calbenix.Dranotra.QDM {
	
	
	[Serializable]
	[Table(Name="PRRisorsa")]
	public class PRRisorsa {
		
		private string _Cd_PRRisorsa;
		
		private string _Cd_CF;
		
		private string _Cd_CFDest;
		
		private string _Cd_MG_L;
		
		private string _Cd_MG_M;
		
		private string _Cd_MG_V;
		
		private int _ContaCicli;
		
		private bool _ContaCicli_Reset;
		
		private decimal _CostoOrario;
		
		private string _Descrizione;
		
		private bool _Esterno;
		
		private decimal _FattRendimento;
		
		private bool _Gruppo;
		
		private System.Data.Linq.Binary _Image;
		
		private System.Nullable<int> _ImageLen;
		
		private bool _MultiAttivita;
		
		private string _NotePrRisorsa;
		
		private int _NumUnitaProduttive;
		
		private System.Xml.Linq.XElement _Operatori;
		
		private bool _SenzaOperatore;
		
		private System.Nullable<System.Guid> _Ud_Report;
		
		private string _UrlWebCam;

        /// <summary>
        /// Returns a fresh one-element array holding the trimmed key value, matching the single
        /// name in PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                return new object[]
                {
                    Cd_PRRisorsa,
                };
            }
        }

        /// <summary>
        /// Primary key, supplied by the caller rather than the database. It must be non-null, since
        /// both accessors call TrimEnd, so "M01 " becomes "M01". A freshly loaded field keeps
        /// whatever the database returned until a setter runs, so compare keys through the
        /// property, not the field.
        /// </summary>
        [Column(Name="Cd_PRRisorsa", Storage="_Cd_PRRisorsa", IsPrimaryKey=true)]
		public string Cd_PRRisorsa {
			get {
				return this._Cd_PRRisorsa.TrimEnd();
			}
			set {
                this._Cd_PRRisorsa = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// An empty value is stored as NULL and read back as "". Cd_CF is also the first half of
		/// the Ref_CFDest key, so clearing it leaves neither association with a CF code to join on.
		/// </summary>
		[Column(Name="Cd_CF", Storage="_Cd_CF")]
		public string Cd_CF {
			get {
				return this._Cd_CF ?? string.Empty;
			}
			set {
                this._Cd_CF = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[Column(Name="Cd_CFDest", Storage="_Cd_CFDest")]
		public string Cd_CFDest {
			get {
				return this._Cd_CFDest ?? string.Empty;
			}
			set {
                this._Cd_CFDest = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		/// <summary>
		/// Cd_MG_L, Cd_MG_M and Cd_MG_V share the same rule: null or "" is stored as NULL and read
		/// back as "". Each one feeds its own association to MG.
		/// </summary>
		[Column(Name="Cd_MG_L", Storage="_Cd_MG_L")]
		public string Cd_MG_L {
			get {
				return this._Cd_MG_L ?? string.Empty;
			}
			set {
                this._Cd_MG_L = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[Column(Name="Cd_MG_M", Storage="_Cd_MG_M")]
		public string Cd_MG_M {
			get {
				return this._Cd_MG_M ?? string.Empty;
			}
			set {
                this._Cd_MG_M = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[Column(Name="Cd_MG_V", Storage="_Cd_MG_V")]
		public string Cd_MG_V {
			get {
				return this._Cd_MG_V ?? string.Empty;
			}
			set {
                this._Cd_MG_V = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[Column(Name="ContaCicli", Storage="_ContaCicli")]
		public int ContaCicli {
			get {
				return this._ContaCicli;
			}
			set {
                if ((this._ContaCicli != value)) {
					this._ContaCicli = value;
				}
			}
		}
		
		[Column(Name="ContaCicli_Reset", Storage="_ContaCicli_Reset")]
		public bool ContaCicli_Reset {
			get {
				return this._ContaCicli_Reset;
			}
			set {
                if ((this._ContaCicli_Reset != value)) {
					this._ContaCicli_Reset = value;
				}
			}
		}
		
		[Column(Name="CostoOrario", Storage="_CostoOrario")]
		public decimal CostoOrario {
			get {
				return this._CostoOrario;
			}
			set {
                if ((this._CostoOrario != value)) {
					this._CostoOrario = value;
				}
			}
		}
		
		/// <summary>
		/// Required like Cd_PRRisorsa. A null value makes TrimEnd throw in either accessor, and
		/// trailing blanks are removed both on read and on write.
		/// </summary>
		[Column(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione {
			get {
                return this._Descrizione.TrimEnd();
			}
			set {
                this._Descrizione = value.TrimEnd();
			}
		}
		
		[Column(Name="Esterno", Storage="_Esterno")]
		public bool Esterno {
			get {
				return this._Esterno;
			}
			set {
                if ((this._Esterno != value)) {
					this._Esterno = value;
				}
			}
		}
		
		[Column(Name="FattRendimento", Storage="_FattRendimento")]
		public decimal FattRendimento {
			get {
				return this._FattRendimento;
			}
			set {
                if ((this._FattRendimento != value)) {
					this._FattRendimento = value;
				}
			}
		}
		
		[Column(Name="Gruppo", Storage="_Gruppo")]
		public bool Gruppo {
			get {
				return this._Gruppo;
			}
			set {
                if ((this._Gruppo != value)) {
					this._Gruppo = value;
				}
			}
		}
		
		/// <summary>
		/// Binary's != compares byte contents, so assigning a different Binary that holds the same
		/// bytes leaves the field untouched.
		/// </summary>
		[Column(Name="Image", Storage="_Image")]
		public System.Data.Linq.Binary Image {
			get {
				return this._Image;
			}
			set {
                if (this._Image != value) {
					this._Image = value;
				}
			}
		}
		
		/// <summary>
		/// Marked IsDbGenerated, so it is not written by inserts, and the value comes from the
		/// database rather than from Image in memory.
		/// </summary>
		[Column(Name="ImageLen", Storage="_ImageLen", IsDbGenerated=true)]
		public System.Nullable<int> ImageLen {
			get {
				return this._ImageLen;
			}
			set {
                if (this._ImageLen != value) {
					this._ImageLen = value;
				}
			}
		}
		
		[Column(Name="MultiAttivita", Storage="_MultiAttivita")]
		public bool MultiAttivita {
			get {
				return this._MultiAttivita;
			}
			set {
                if ((this._MultiAttivita != value)) {
					this._MultiAttivita = value;
				}
			}
		}
		
		[Column(Name="NotePrRisorsa", Storage="_NotePrRisorsa")]
		public string NotePrRisorsa {
			get {
				return (this._NotePrRisorsa == null ? string.Empty : this._NotePrRisorsa.TrimEnd());
			}
			set {
                this._NotePrRisorsa = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[Column(Name="NumUnitaProduttive", Storage="_NumUnitaProduttive")]
		public int NumUnitaProduttive {
			get {
				return this._NumUnitaProduttive;
			}
			set {
                if ((this._NumUnitaProduttive != value)) {
					this._NumUnitaProduttive = value;
				}
			}
		}
		
		/// <summary>
		/// The != check here compares XElement references. A different element with identical
		/// content is still assigned, and edits made inside the same element never pass through
		/// this setter.
		/// </summary>
		[Column(Name="Operatori", Storage="_Operatori")]
		public System.Xml.Linq.XElement Operatori {
			get {
				return this._Operatori;
			}
			set {
                if (this._Operatori != value) {
					this._Operatori = value;
				}
			}
		}
		
		[Column(Name="SenzaOperatore", Storage="_SenzaOperatore")]
		public bool SenzaOperatore {
			get {
				return this._SenzaOperatore;
			}
			set {
                if ((this._SenzaOperatore != value)) {
					this._SenzaOperatore = value;
				}
			}
		}
		
		[Column(Name="Ud_Report", Storage="_Ud_Report")]
		public System.Nullable<System.Guid> Ud_Report {
			get {
				return this._Ud_Report;
			}
			set {
                if (this._Ud_Report != value) {
					this._Ud_Report = value;
				}
			}
		}
		
		/// <summary>
		/// Trims and normalizes like NotePrRisorsa: "cam1  " is stored as "cam1", and "" is stored
		/// as NULL and read back as "".
		/// </summary>
		[Column(Name="UrlWebCam", Storage="_UrlWebCam")]
		public string UrlWebCam {
			get {
				return (this._UrlWebCam == null ? string.Empty : this._UrlWebCam.TrimEnd());
			}
			set {
                this._UrlWebCam = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}

		// -------------------------------------------------------------------
		// Definizione delle Associazioni
		// -------------------------------------------------------------------

        [Association(Name="FK_PrRisorsa_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
        public CF Ref_CF
        {
            get
            {
                return _Ref_CF.Entity;
            }
            set
            {
                _Ref_CF.Entity = value;
            }
        }
		
        /// <summary>
        /// The explicit default gives the same empty EntityRef that the other reference fields get
        /// implicitly.
        /// </summary>
        private EntityRef< CF > _Ref_CF = default(EntityRef< CF >);

        [Association(Name="FK_PrRisorsa_CFDest", Storage="_Ref_CFDest", ThisKey="Cd_CF,Cd_CFDest", OtherKey="Cd_CF,Cd_CFDest", IsForeignKey=true)]
        public CFDest Ref_CFDest
        {
            // The CFDest row is matched on both Cd_CF and Cd_CFDest, so it has to belong to the
            // same CF code that Ref_CF uses.
            get
            {
                return _Ref_CFDest.Entity;
            }
            set
            {
                _Ref_CFDest.Entity = value;
            }
        }
		
        private EntityRef< CFDest > _Ref_CFDest;

        [Association(Name="FK_PRRisorsa_MG_L", Storage="_Ref_MG_L", ThisKey="Cd_MG_L", OtherKey="Cd_MG", IsForeignKey=true)]
        public MG Ref_MG_L
        {
            get
            {
                return _Ref_MG_L.Entity;
            }
            set
            {
                _Ref_MG_L.Entity = value;
            }
        }
		
        /// <summary>
        /// Ref_MG_L, Ref_MG_M and Ref_MG_V each map a different local column onto MG's Cd_MG, so
        /// the same MG row can be reached through any of the three. Setting a reference does not
        /// update its local code.
        /// </summary>
        private EntityRef< MG > _Ref_MG_L;

        [Association(Name="FK_PRRisorsa_MG_M", Storage="_Ref_MG_M", ThisKey="Cd_MG_M", OtherKey="Cd_MG", IsForeignKey=true)]
        public MG Ref_MG_M
        {
            get
            {
                return _Ref_MG_M.Entity;
            }
            set
            {
                _Ref_MG_M.Entity = value;
            }
        }
		
        private EntityRef< MG > _Ref_MG_M;

        [Association(Name="FK_PRRisorsa_MG_V", Storage="_Ref_MG_V", ThisKey="Cd_MG_V", OtherKey="Cd_MG", IsForeignKey=true)]
        public MG Ref_MG_V
        {
            get
            {
                return _Ref_MG_V.Entity;
            }
            set
            {
                _Ref_MG_V.Entity = value;
            }
        }
		
        private EntityRef< MG > _Ref_MG_V;

        public PRRisorsa()
        {
        }

        /// <summary>
        /// Static list with one entry naming the key column, shared by all instances and kept in
        /// step with PrimaryKey2.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>()
        {
            "Cd_PRRisorsa",
        };
    }
}
