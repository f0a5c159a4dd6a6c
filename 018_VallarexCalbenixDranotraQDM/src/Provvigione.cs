/*
 * Maps a Provvigione row for LINQ to SQL, keyed by a database-generated Id_Provvigione. The Column
 * attributes bind to private fields, so loaded values bypass the setters. Cambio, Cd_VL, Decimali
 * and Liquidata are also IsDbGenerated, so they are left out of inserts and read from the
 * database. Optional links are nullable ints, or strings stored as NULL when empty. Five EntityRef
 * fields resolve them to Agente, CGMovT, SC, VL and another Provvigione row. PrimaryKey2 and
 * PrimaryKey0 expose the key.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM {
	
	
	[Serializable]
	[Table(Name="Provvigione")]
	public class Provvigione {
		
		private int _Id_Provvigione;
		
		private decimal _Cambio;
		
		private string _Cd_Agente;
		
		private string _Cd_VL;
		
		private System.Nullable<System.DateTime> _DataLiquidazione;
		
		private byte _Decimali;
		
		private System.Nullable<int> _Id_CGMovT;
		
		private System.Nullable<int> _Id_Provvigione_P_Split;
		
		private System.Nullable<int> _Id_SC;
		
		private System.Nullable<bool> _Liquidata;
		
		private decimal _ProvvigioneE;
		
		private decimal _ProvvigioneV;

        /// <summary>
        /// Returns a one-element array with the current key, which is still 0 before the row has
        /// been inserted.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                return new object[]
                {
                    Id_Provvigione,
                };
            }
        }

        /// <summary>
        /// Identity key. LINQ to SQL omits it from the INSERT and writes the generated number back
        /// into this field afterwards.
        /// </summary>
        [Column(Name="Id_Provvigione", Storage="_Id_Provvigione", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_Provvigione {
			get {
				return this._Id_Provvigione;
			}
			set {
                if ((this._Id_Provvigione != value))
                {
					this._Id_Provvigione = value;
				}
			}
		}
		
		/// <summary>
		/// Generated by the database, so a value assigned here before insert is not what ends up
		/// stored.
		/// </summary>
		[Column(Name="Cambio", Storage="_Cambio", IsDbGenerated=true)]
		public decimal Cambio {
			get {
				return this._Cambio;
			}
			set {
                if ((this._Cambio != value))
                {
					this._Cambio = value;
				}
			}
		}
		
		/// <summary>
		/// null or "" is stored as NULL, and a NULL agent code reads back as "", so Ref_Agente has
		/// nothing to join on.
		/// </summary>
		[Column(Name="Cd_Agente", Storage="_Cd_Agente")]
		public string Cd_Agente {
			get {
				return this._Cd_Agente ?? string.Empty;
			}
			set {
                this._Cd_Agente = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		/// <summary>
		/// Both generated and normalized: a NULL from the database is read through the getter as
		/// "".
		/// </summary>
		[Column(Name="Cd_VL", Storage="_Cd_VL", IsDbGenerated=true)]
		public string Cd_VL {
			get {
				return this._Cd_VL ?? string.Empty;
			}
			set {
                this._Cd_VL = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		/// <summary>
		/// The lifted != treats two nulls as equal, and null against any date as different, so
		/// clearing the date to null is always assigned.
		/// </summary>
		[Column(Name="DataLiquidazione", Storage="_DataLiquidazione")]
		public System.Nullable<System.DateTime> DataLiquidazione {
			get {
				return this._DataLiquidazione;
			}
			set {
                if (this._DataLiquidazione != value)
                {
					this._DataLiquidazione = value;
				}
			}
		}
		
		/// <summary>
		/// A byte, so it holds only 0 through 255.
		/// </summary>
		[Column(Name="Decimali", Storage="_Decimali", IsDbGenerated=true)]
		public byte Decimali {
			get {
				return this._Decimali;
			}
			set {
                if ((this._Decimali != value))
                {
					this._Decimali = value;
				}
			}
		}
		
		[Column(Name="Id_CGMovT", Storage="_Id_CGMovT")]
		public System.Nullable<int> Id_CGMovT {
			get {
				return this._Id_CGMovT;
			}
			set {
                if (this._Id_CGMovT != value)
                {
					this._Id_CGMovT = value;
				}
			}
		}
		
		/// <summary>
		/// Points at another row of this same table through Ref_Provvigione_P_Split, which joins it
		/// to Id_Provvigione; null means no such row.
		/// </summary>
		[Column(Name="Id_Provvigione_P_Split", Storage="_Id_Provvigione_P_Split")]
		public System.Nullable<int> Id_Provvigione_P_Split {
			get {
				return this._Id_Provvigione_P_Split;
			}
			set {
                if (this._Id_Provvigione_P_Split != value)
                {
					this._Id_Provvigione_P_Split = value;
				}
			}
		}
		
		[Column(Name="Id_SC", Storage="_Id_SC")]
		public System.Nullable<int> Id_SC {
			get {
				return this._Id_SC;
			}
			set {
                if (this._Id_SC != value)
                {
					this._Id_SC = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable bool, so it has three states: true, false and NULL. It is also filled by the
		/// database.
		/// </summary>
		[Column(Name="Liquidata", Storage="_Liquidata", IsDbGenerated=true)]
		public System.Nullable<bool> Liquidata {
			get {
				return this._Liquidata;
			}
			set {
                if (this._Liquidata != value)
                {
					this._Liquidata = value;
				}
			}
		}
		
		/// <summary>
		/// ProvvigioneE and ProvvigioneV are ordinary decimal columns that are sent on insert,
		/// unlike the generated Cambio and Decimali.
		/// </summary>
		[Column(Name="ProvvigioneE", Storage="_ProvvigioneE")]
		public decimal ProvvigioneE {
			get {
				return this._ProvvigioneE;
			}
			set {
                if ((this._ProvvigioneE != value))
                {
					this._ProvvigioneE = value;
				}
			}
		}
		
		[Column(Name="ProvvigioneV", Storage="_ProvvigioneV")]
		public decimal ProvvigioneV {
			get {
				return this._ProvvigioneV;
			}
			set {
                if ((this._ProvvigioneV != value))
                {
					this._ProvvigioneV = value;
				}
			}
		}

		// -------------------------------------------------------------------
		// Definizione delle Associazioni
		// -------------------------------------------------------------------

        [Association(Name="FK_Provvigione_Agente", Storage="_Ref_Agente", ThisKey="Cd_Agente", OtherKey="Cd_Agente", IsForeignKey=true)]
        public Agente Ref_Agente
        {
            get
            {
                return _Ref_Agente.Entity;
            }
            set
            {
                _Ref_Agente.Entity = value;
            }
        }
		
        private EntityRef< Agente > _Ref_Agente;

        [Association(Name="FK_Provvigione_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
        public CGMovT Ref_CGMovT
        {
            get
            {
                return _Ref_CGMovT.Entity;
            }
            set
            {
                _Ref_CGMovT.Entity = value;
            }
        }
		
        private EntityRef< CGMovT > _Ref_CGMovT;

        [Association(Name="FK_Provvigione_Provvigione_P_Split", Storage="_Ref_Provvigione_P_Split", ThisKey="Id_Provvigione_P_Split", OtherKey="Id_Provvigione", IsForeignKey=true)]
        public Provvigione Ref_Provvigione_P_Split
        {
            get
            {
                return _Ref_Provvigione_P_Split.Entity;
            }
            set
            {
                _Ref_Provvigione_P_Split.Entity = value;
            }
        }
		
        /// <summary>
        /// Self-reference. Assigning Ref_Provvigione_P_Split does not set Id_Provvigione_P_Split.
        /// </summary>
        private EntityRef< Provvigione > _Ref_Provvigione_P_Split;

        [Association(Name="FK_Provvigione_SC", Storage="_Ref_SC", ThisKey="Id_SC", OtherKey="Id_SC", IsForeignKey=true)]
        public SC Ref_SC
        {
            get
            {
                return _Ref_SC.Entity;
            }
            set
            {
                _Ref_SC.Entity = value;
            }
        }
		
        private EntityRef< SC > _Ref_SC;

        [Association(Name="FK_Provvigione_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
        public VL Ref_VL
        {
            get
            {
                return _Ref_VL.Entity;
            }
            set
            {
                _Ref_VL.Entity = value;
            }
        }
		
        private EntityRef< VL > _Ref_VL;

        public Provvigione()
        {
        }


        /// <summary>
        /// Static, shared list naming the single key column, in the same form PrimaryKey2 returns
        /// values.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>()
        {
            "Id_Provvigione",
        };

    }
}
