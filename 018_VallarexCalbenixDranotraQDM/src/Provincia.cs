/*
 * Maps a Provincia row for LINQ to SQL, keyed by the pair Cd_Nazione and Cd_Provincia. The Column
 * attributes bind to private fields, so loaded values bypass the setters. The two key parts are
 * stored and returned as given, with no trimming and no null handling. Related Nazione and Regione
 * rows are reached through EntityRef fields, and the Regione reference is matched on both
 * Cd_Nazione and Cd_Regione.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM {
	
	
	[Serializable]
	[Table(Name="Provincia")]
	public class Provincia {
		
		private string _Cd_Nazione;
		
		private string _Cd_Provincia;
		
		private string _Cd_Regione;
		
		private string _Descrizione;
		
		private System.Data.Linq.Binary _Poligono;

        /// <summary>
        /// Builds a new array with the two key parts, in the order listed in PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                return new object[]
                {
                    Cd_Nazione,
                    Cd_Provincia,
                };
            }
        }

        [Column(Name="Cd_Nazione", Storage="_Cd_Nazione", IsPrimaryKey=true)]
		public string Cd_Nazione {
			get {
				return this._Cd_Nazione;
			}
			set {
                if (this._Cd_Nazione != value)
                {
                    this._Cd_Nazione = value;
				}
			}
		}
		
		[Column(Name="Cd_Provincia", Storage="_Cd_Provincia", IsPrimaryKey=true)]
		public string Cd_Provincia {
			get {
				return this._Cd_Provincia;
			}
			set {
                if (this._Cd_Provincia != value) {
					this._Cd_Provincia = value;
				}
			}
		}
		
		/// <summary>
		/// "" is stored as NULL and a NULL reads back as "". Because Ref_Regione joins on
		/// Cd_Nazione plus this code, an empty code leaves no Regione key to match.
		/// </summary>
		[Column(Name="Cd_Regione", Storage="_Cd_Regione")]
		public string Cd_Regione {
			get {
				return this._Cd_Regione ?? string.Empty;
			}
			set {
                this._Cd_Regione = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		/// <summary>
		/// Must be non-null, since both accessors call TrimEnd: "Nord  " is kept and returned as
		/// "Nord".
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
		
		[Column(Name="Poligono", Storage="_Poligono")]
		public System.Data.Linq.Binary Poligono {
			get {
				return this._Poligono;
			}
			set {
                if (this._Poligono != value) {
					this._Poligono = value;
				}
			}
		}

		// -------------------------------------------------------------------
		// Definizione delle Associazioni
		// -------------------------------------------------------------------

        [Association(Name="FK_Provincia_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
        public Nazione Ref_Nazione
        {
            get
            {
                return _Ref_Nazione.Entity;
            }
            set
            {
                _Ref_Nazione.Entity = value;
            }
        }
		
        private EntityRef< Nazione > _Ref_Nazione;

        [Association(Name="FK_Provincia_Regione", Storage="_Ref_Regione", ThisKey="Cd_Nazione,Cd_Regione", OtherKey="Cd_Nazione,Cd_Regione", IsForeignKey=true)]
        public Regione Ref_Regione
        {
            get
            {
                return _Ref_Regione.Entity;
            }
            set
            {
                _Ref_Regione.Entity = value;
            }
        }
		
        /// <summary>
        /// Paired with Ref_Regione. Assigning that property replaces only the held object, not
        /// Cd_Regione.
        /// </summary>
        private EntityRef< Regione > _Ref_Regione;

        public Provincia()
        {
        }


        /// <summary>
        /// Names both key columns in one comma-separated entry, matching the order of PrimaryKey2.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>()
        {
            "Cd_Nazione,Cd_Provincia",
        };

    }
}
