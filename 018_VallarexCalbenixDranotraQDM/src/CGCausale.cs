/*
 * Maps rows of the CGCausale table for LINQ to SQL, keyed by the string Cd_CGCausale. Five Cd_
 * code columns each link to a parent entity through an Association over a matching EntityRef
 * field. Those code properties convert between null in storage and an empty string in code, so a
 * code left blank is saved as NULL. DescBreve and Descrizione trim trailing spaces. CreaScadenze
 * uses an enum type. The remaining flags and strings pass through as assigned, and PrimaryKey2 and
 * PrimaryKey0 expose the key value and column name.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using Vallarex.Calbenix.Dranotra.IxterenEnums;

namespace Vallarex.Calbenix.Dranotra.QDM {
	[Table(Name="CGCausale")]
	[Serializable()]
	public class CGCausale {
		/// <summary>
		/// Unlike the descriptive text columns, the key is neither trimmed nor null-mapped, so
		/// padding in a loaded key is kept.
		/// </summary>
		[Column(Name="Cd_CGCausale", Storage="_Cd_CGCausale", IsPrimaryKey=true)]
		public string Cd_CGCausale {
			get {
				return _Cd_CGCausale;
			}
			set {
				_Cd_CGCausale = value;
			}
		}
		
		[Column(Name="AggiornaFixing", Storage="_AggiornaFixing")]
        public bool AggiornaFixing {
			get {
				return _AggiornaFixing;
			}
			set {
				_AggiornaFixing = value;
			}
		}
		
		[Column(Name="BollaDoganale", Storage="_BollaDoganale")]
        public bool BollaDoganale {
			get {
				return _BollaDoganale;
			}
			set {
				_BollaDoganale = value;
			}
		}
		
		[Column(Name="Cd_CGLiq", Storage="_Cd_CGLiq")]
		public string Cd_CGLiq {
			get {
				// Reading a missing code gives string.Empty, so callers can compare or concatenate
				// without a null check.
				return (this._Cd_CGLiq==null) ? string.Empty : this._Cd_CGLiq;
			}
			set {
                // Both null and "" end up as a null field, which LINQ to SQL writes as NULL.
                // Assigning "" therefore leaves the row with no Cd_CGLiq link instead of an empty
                // code.
                this._Cd_CGLiq = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[Column(Name="Cd_CGRegistro", Storage="_Cd_CGRegistro")]
		public string Cd_CGRegistro {
			get {
				return (this._Cd_CGRegistro==null) ? string.Empty : this._Cd_CGRegistro;
			}
			set {
                this._Cd_CGRegistro = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[Column(Name="Cd_CN", Storage="_Cd_CN")]
		public string Cd_CN {
			get {
				return (this._Cd_CN==null) ? string.Empty : this._Cd_CN;
			}
			set {
                this._Cd_CN = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[Column(Name="Cd_CSCausale", Storage="_Cd_CSCausale")]
		public string Cd_CSCausale {
			get {
				return (this._Cd_CSCausale==null) ? string.Empty : this._Cd_CSCausale;
			}
			set {
                this._Cd_CSCausale = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[Column(Name="Cd_RRConfig", Storage="_Cd_RRConfig")]
		public string Cd_RRConfig {
			get {
				return (this._Cd_RRConfig==null) ? string.Empty : this._Cd_RRConfig;
			}
			set {
                this._Cd_RRConfig = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[Column(Name="Cespite", Storage="_Cespite")]
        public bool Cespite {
			get {
				return _Cespite;
			}
			set {
				_Cespite = value;
			}
		}
		
		[Column(Name="Compensazione", Storage="_Compensazione")]
        public bool Compensazione {
			get {
				return _Compensazione;
			}
			set {
				_Compensazione = value;
			}
		}
		
		/// <summary>
		/// Corrispettivo and, below, Tipo are plain strings: no trimming and no null mapping, so
		/// the getter can return null.
		/// </summary>
		[Column(Name="Corrispettivo", Storage="_Corrispettivo")]
		public string Corrispettivo {
			get {
				return _Corrispettivo;
			}
			set {
				_Corrispettivo = value;
			}
		}
		
		/// <summary>
		/// CreaScadenze is stored as the CGCausale_CreaScadenze enum from IxterenEnums, so values in
		/// the column must match its members.
		/// </summary>
		[Column(Name="CreaScadenze", Storage="_CreaScadenze")]
		public CGCausale_CreaScadenze CreaScadenze {
			get {
				return _CreaScadenze;
			}
			set {
				_CreaScadenze = value;
			}
		}
		
		[Column(Name="DescBreve", Storage="_DescBreve")]
		public string DescBreve {
			get {
                // DescBreve mixes both styles: null maps to "" on read, and text is trimmed.
                return (this._DescBreve == null) ? string.Empty : this._DescBreve.TrimEnd();
			}
			set {
                // IsNullOrEmpty is checked before trimming, so "  " is not turned into null. It
                // trims to "" and is stored as an empty string.
                this._DescBreve = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[Column(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione {
			get {
				return (this._Descrizione==null) ? null : this._Descrizione.TrimEnd();
			}
			set {
				// Same change test as the other trimmed text columns. The field is rewritten only
				// when null-ness changes or the trimmed text differs from what is stored.
				if (((this._Descrizione==null) 
							!= (value==null)) 
							|| ((value!=null) 
							&& (this._Descrizione != value.TrimEnd()))) {
					this._Descrizione = ((value==null) ? null : value.TrimEnd());
				}
			}
		}
		
		[Column(Name="Faciledoc", Storage="_Faciledoc")]
        public bool Faciledoc {
			get {
				return _Faciledoc;
			}
			set {
				_Faciledoc = value;
			}
		}
		
		[Column(Name="Leasing", Storage="_Leasing")]
        public bool Leasing {
			get {
				return _Leasing;
			}
			set {
				_Leasing = value;
			}
		}
		
		[Column(Name="RR_Enabled", Storage="_RR_Enabled")]
        public bool RR_Enabled {
			get {
				return _RR_Enabled;
			}
			set {
				_RR_Enabled = value;
			}
		}
		
		[Column(Name="SezioneIva", Storage="_SezioneIva")]
        public bool SezioneIva {
			get {
				return _SezioneIva;
			}
			set {
				_SezioneIva = value;
			}
		}
		
		[Column(Name="Tipo", Storage="_Tipo")]
		public string Tipo {
			get {
				return _Tipo;
			}
			set {
				_Tipo = value;
			}
		}
		
		[Column(Name="Trasporto", Storage="_Trasporto")]
        public bool Trasporto {
			get {
				return _Trasporto;
			}
			set {
				_Trasporto = value;
			}
		}

        #region Parent Properties        
        /// <summary>
        /// Each association joins a Cd_ property here to the same-named key on the parent table.
        /// The getter returns whatever parent the EntityRef holds, which LINQ to SQL supplies when
        /// it loads the link.
        /// </summary>
        [Association(Name = "FK_CGCausale_CGLiq", Storage = "_Ref_CGLiq", ThisKey = "Cd_CGLiq", OtherKey = "Cd_CGLiq", IsForeignKey = true)]
        public CGLiq Ref_CGLiq {
			get {
                return this._Ref_CGLiq.Entity;
			}
			set {
                // Assigning a parent replaces only the EntityRef's entity. No line in this setter
                // writes the _Cd_CGLiq field, and the other four Ref_ setters behave the same way.
                this._Ref_CGLiq.Entity = value;
            }
        }

        [Association(Name = "FK_CGCausale_CGRegistro", Storage = "_Ref_CGRegistro", ThisKey = "Cd_CGRegistro", OtherKey = "Cd_CGRegistro", IsForeignKey = true)]
        public CGRegistro Ref_CGRegistro {
			get {
                return this._Ref_CGRegistro.Entity;
			}
			set {
                this._Ref_CGRegistro.Entity = value;
            }
        }

        [Association(Name = "FK_CGCausale_CN", Storage = "_Ref_CN", ThisKey = "Cd_CN", OtherKey = "Cd_CN", IsForeignKey = true)]
        public CN Ref_CN {
			get {
                return this._Ref_CN.Entity;
			}
			set {
                this._Ref_CN.Entity = value;
            }
        }

        [Association(Name = "FK_CGCausale_CSCausale", Storage = "_Ref_CSCausale", ThisKey = "Cd_CSCausale", OtherKey = "Cd_CSCausale", IsForeignKey = true)]
        public CSCausale Ref_CSCausale {
			get {
                return this._Ref_CSCausale.Entity;
			}
			set {
                this._Ref_CSCausale.Entity = value;
            }
        }

        [Association(Name = "FK_CGCausale_RRConfig", Storage = "_Ref_RRConfig", ThisKey = "Cd_RRConfig", OtherKey = "Cd_RRConfig", IsForeignKey = true)]
        public RRConfig Ref_RRConfig {
			get {
                return this._Ref_RRConfig.Entity;
			}
			set {
                this._Ref_RRConfig.Entity = value;
            }
        }
        #endregion Parent Properties 
		/// <summary>
		/// Each EntityRef starts empty and backs the Ref_ property whose Association names it in
		/// Storage. These are initialised inline so they exist before any Ref_ getter or setter
		/// runs.
		/// </summary>
		private System.Data.Linq.EntityRef<CGLiq> _Ref_CGLiq = new System.Data.Linq.EntityRef<CGLiq>();
		private System.Data.Linq.EntityRef<CGRegistro> _Ref_CGRegistro = new System.Data.Linq.EntityRef<CGRegistro>();
		private System.Data.Linq.EntityRef<CN> _Ref_CN = new System.Data.Linq.EntityRef<CN>();
		private System.Data.Linq.EntityRef<CSCausale> _Ref_CSCausale = new System.Data.Linq.EntityRef<CSCausale>();
		private System.Data.Linq.EntityRef<RRConfig> _Ref_RRConfig = new System.Data.Linq.EntityRef<RRConfig>();
		
		private string _Cd_CGCausale;
		
        private bool _AggiornaFixing;
		
        private bool _BollaDoganale;
		
		private string _Cd_CGLiq;
		
		private string _Cd_CGRegistro;
		
		private string _Cd_CN;
		
		private string _Cd_CSCausale;
		
		private string _Cd_RRConfig;
		
        private bool _Cespite;
		
        private bool _Compensazione;
		
		private string _Corrispettivo;
		
		private Vallarex.Calbenix.Dranotra.IxterenEnums.CGCausale_CreaScadenze _CreaScadenze;
		
		private string _DescBreve;
		
		private string _Descrizione;
		
        private bool _Faciledoc;
		
        private bool _Leasing;
		
        private bool _RR_Enabled;
		
        private bool _SezioneIva;
		
		private string _Tipo;
		
        private bool _Trasporto;
		
		/// <summary>
		/// Returns a new array holding only Cd_CGCausale, matching the single name in PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				return new object[] {
						this.Cd_CGCausale};
			}
		}
		
		/// <summary>
		/// A static list shared by all CGCausale instances, naming the key column in the same order
		/// PrimaryKey2 returns its value.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> { "Cd_CGCausale" };
	}
}
