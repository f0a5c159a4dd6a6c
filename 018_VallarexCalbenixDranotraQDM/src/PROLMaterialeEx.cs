/*
 * Maps one row of the PROLMaterialeEx table to an object that LINQ to SQL can load, insert and
 * update. Each private field backs one column, and the Storage setting in every Column attribute
 * points the mapper at that field, so values read from the database skip the property setters. The
 * string properties tidy values on the way in and out: they either trim trailing blanks, or turn
 * empty strings into NULL and NULL back into empty. Five EntityRef fields hold the related AR,
 * ARMisura, MG, MGUbicazione and PROLAttivita rows, reached through the Ref_ properties.
 * PrimaryKey2 and PrimaryKey0 expose the two-column key, as values and as column names.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM {
	
	
	[Serializable]
	[Table(Name="PROLMaterialeEx")]
	public class PROLMaterialeEx {
		
		private int _Id_PROLMateriale;
		
		private int _Id_PROLAttivita;
		
		private string _Cd_AR;
		
		private string _Cd_ARMisura;
		
		private string _Cd_MG;
		
		private string _Cd_MGUbicazione;
		
		private decimal _Consumo;
		
		private decimal _FattoreToUM1;
		
		private string _NotePROLMateriale;
		
		private int _Sequenza;
		
		private bool _Sfrido;
		
		private decimal _ConsumoUM1;
		
		private string _Ds_AR;
		
		private System.Nullable<int> _Id_PROL;
		
		private bool _SemiLavorato;

        /// <summary>
        /// Builds a new array on every call from the current key values, in the same order as the
        /// names in PrimaryKey0. Before an insert, Id_PROLMateriale is still 0 here, because the
        /// database generates it.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                return new object[]
                {
                    Id_PROLMateriale,
                    Id_PROLAttivita,
                };
            }
        }

        /// <summary>
        /// First half of the two-column primary key. IsDbGenerated makes LINQ to SQL leave it out
        /// of the INSERT and read the value back once the row exists. The != guard in the setter
        /// only skips assigning an equal value. The class raises no change events, so LINQ to SQL
        /// finds changes by comparing against the values it captured at load time.
        /// </summary>
        [Column(Name="Id_PROLMateriale", Storage="_Id_PROLMateriale", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_PROLMateriale {
			get {
				return this._Id_PROLMateriale;
			}
			set {
                if (this._Id_PROLMateriale != value) {
					this._Id_PROLMateriale = value;
				}
			}
		}
		
		/// <summary>
		/// Second half of the key and also the foreign key used by Ref_PROLAttivita. It is not
		/// generated, so it must be set before insert.
		/// </summary>
		[Column(Name="Id_PROLAttivita", Storage="_Id_PROLAttivita", IsPrimaryKey=true)]
		public int Id_PROLAttivita {
			get {
				return this._Id_PROLAttivita;
			}
			set {
                if (this._Id_PROLAttivita != value) {
					this._Id_PROLAttivita = value;
				}
			}
		}
		
		/// <summary>
		/// Requires a non-null value, since both accessors call TrimEnd unguarded: "AB12  " is
		/// stored and returned as "AB12". Loading writes the field directly, so the trim in the
		/// getter is what strips padding from values read from the database.
		/// </summary>
		[Column(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR {
			get {
                return this._Cd_AR.TrimEnd();
			}
			set {
                this._Cd_AR = value.TrimEnd();
			}
		}
		
		[Column(Name="Cd_ARMisura", Storage="_Cd_ARMisura")]
		public string Cd_ARMisura {
			get {
				return this._Cd_ARMisura;
			}
			set {
                if (this._Cd_ARMisura != value) {
					this._Cd_ARMisura = value;
				}
			}
		}
		
		/// <summary>
		/// Optional code. The setter stores null for null or "", so the column is written as NULL,
		/// and the getter turns that null back into "", so callers never get null. No trimming is
		/// done, unlike Cd_MGUbicazione.
		/// </summary>
		[Column(Name="Cd_MG", Storage="_Cd_MG")]
		public string Cd_MG {
			get {
				return this._Cd_MG ?? string.Empty;
			}
			set {
                this._Cd_MG = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		/// <summary>
		/// Same null/empty rule as Cd_MG, plus trimming of trailing blanks. A value of only spaces
		/// such as "   " is not empty when tested, so it is stored as "" rather than null.
		/// </summary>
		[Column(Name="Cd_MGUbicazione", Storage="_Cd_MGUbicazione")]
		public string Cd_MGUbicazione {
			get {
				return (this._Cd_MGUbicazione == null ? string.Empty : this._Cd_MGUbicazione.TrimEnd());
			}
			set {
                this._Cd_MGUbicazione = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[Column(Name="Consumo", Storage="_Consumo")]
		public decimal Consumo {
			get {
                return this._Consumo;
			}
			set {
                if ((this._Consumo != value)) {
					this._Consumo = value;
				}
			}
		}
		
		[Column(Name="FattoreToUM1", Storage="_FattoreToUM1")]
		public decimal FattoreToUM1 {
			get {
				return this._FattoreToUM1;
			}
			set {
                if ((this._FattoreToUM1 != value)) {
					this._FattoreToUM1 = value;
				}
			}
		}
		
		/// <summary>
		/// Same rule as Cd_MGUbicazione: "" becomes NULL in the column, and a NULL note reads back
		/// as "".
		/// </summary>
		[Column(Name="NotePROLMateriale", Storage="_NotePROLMateriale")]
		public string NotePROLMateriale {
			get {
				return (this._NotePROLMateriale == null ? string.Empty : this._NotePROLMateriale.TrimEnd());
			}
			set {
                this._NotePROLMateriale = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[Column(Name="Sequenza", Storage="_Sequenza")]
		public int Sequenza {
			get {
				return this._Sequenza;
			}
			set {
                if ((this._Sequenza != value)) {
					this._Sequenza = value;
				}
			}
		}
		
		[Column(Name="Sfrido", Storage="_Sfrido")]
		public bool Sfrido {
			get {
				return this._Sfrido;
			}
			set {
                if ((this._Sfrido != value)) {
					this._Sfrido = value;
				}
			}
		}
		
		/// <summary>
		/// ConsumoUM1, Ds_AR, Id_PROL and SemiLavorato are all IsDbGenerated, so values assigned to
		/// them are not sent on insert, and the database supplies what is read back.
		/// </summary>
		[Column(Name="ConsumoUM1", Storage="_ConsumoUM1", IsDbGenerated=true)]
		public decimal ConsumoUM1 {
			get {
				return this._ConsumoUM1;
			}
			set {
                if ((this._ConsumoUM1 != value)) {
					this._ConsumoUM1 = value;
				}
			}
		}
		
		[Column(Name="Ds_AR", Storage="_Ds_AR", IsDbGenerated=true)]
		public string Ds_AR {
			get {
                return (this._Ds_AR == null ? string.Empty : this._Ds_AR.TrimEnd());
			}
			set {
                this._Ds_AR = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[Column(Name="Id_PROL", Storage="_Id_PROL", IsDbGenerated=true)]
		public System.Nullable<int> Id_PROL {
			get {
				return this._Id_PROL;
			}
			set {
                if (this._Id_PROL != value) {
					this._Id_PROL = value;
				}
			}
		}
		
		[Column(Name="SemiLavorato", Storage="_SemiLavorato", IsDbGenerated=true)]
		public bool SemiLavorato {
			get {
				return this._SemiLavorato;
			}
			set {
                if ((this._SemiLavorato != value)) {
					this._SemiLavorato = value;
				}
			}
		}

		// -------------------------------------------------------------------
		// Definizione delle Associazioni
		// -------------------------------------------------------------------

        [Association(Name="FK_PrOLMateriale_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
        public AR Ref_AR
        {
            get
            {
                return _Ref_AR.Entity;
            }
            set
            {
                _Ref_AR.Entity = value;
            }
        }
		
        /// <summary>
        /// Starts as a default EntityRef holding no entity; LINQ to SQL fills it through Storage.
        /// Assigning Ref_AR only replaces the held object and does not copy its key into this row's
        /// Cd_AR.
        /// </summary>
        private EntityRef< AR > _Ref_AR;

        [Association(Name="FK_PrOLMateriale_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
        public ARMisura Ref_ARMisura
        {
            get
            {
                return _Ref_ARMisura.Entity;
            }
            set
            {
                _Ref_ARMisura.Entity = value;
            }
        }
		
        private EntityRef< ARMisura > _Ref_ARMisura;

        [Association(Name="FK_PrOLMateriale_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
        public MG Ref_MG
        {
            get
            {
                return _Ref_MG.Entity;
            }
            set
            {
                _Ref_MG.Entity = value;
            }
        }
		
        private EntityRef< MG > _Ref_MG;

        [Association(Name="FK_PrOLMateriale_MGUbicazione", Storage="_Ref_MGUbicazione", ThisKey="Cd_MGUbicazione,Cd_MG", OtherKey="Cd_MGUbicazione,Cd_MG", IsForeignKey=true)]
        public MGUbicazione Ref_MGUbicazione
        {
            // The association matches on both Cd_MGUbicazione and Cd_MG, so the MGUbicazione row
            // must agree with this row on both codes. An empty code in either one is stored as
            // NULL.
            get
            {
                return _Ref_MGUbicazione.Entity;
            }
            set
            {
                _Ref_MGUbicazione.Entity = value;
            }
        }
		
        private EntityRef< MGUbicazione > _Ref_MGUbicazione;

        [Association(Name="FK_PrOLMateriale_PrOLAttivita", Storage="_Ref_PROLAttivita", ThisKey="Id_PROLAttivita", OtherKey="Id_PROLAttivita", IsForeignKey=true)]
        public PROLAttivita Ref_PROLAttivita
        {
            get
            {
                return _Ref_PROLAttivita.Entity;
            }
            set
            {
                _Ref_PROLAttivita.Entity = value;
            }
        }
		
        /// <summary>
        /// Holds the activity row matched through Id_PROLAttivita, the same column that forms part
        /// of this entity's key.
        /// </summary>
        private EntityRef< PROLAttivita > _Ref_PROLAttivita;

        public PROLMaterialeEx()
        {
        }


        /// <summary>
        /// A single entry naming both key columns, comma-separated, in the order PrimaryKey2 uses.
        /// The list is static, so it is shared by every instance, and any change to it is seen by
        /// all of them.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>()
        {
            "Id_PROLMateriale,Id_PROLAttivita",
        };

    }
}
