/*
 * Maps a CFGruppo3 row for LINQ to SQL, keyed by Cd_CFGruppo1, Cd_CFGruppo2 and Cd_CFGruppo3. The
 * key prefixes double as foreign keys. The first column alone links to CFGruppo1, and the first
 * two together link to CFGruppo2, so a row's parents are found from its own key. CFGruppo3_Def is
 * a plain flag column, and Cd_CACda is an optional link to CACda. The accessors trim trailing
 * spaces from the text columns but not from the key parts.
 */
using System;
using System.Xml.Xsl;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CFGruppo3")]
	public class CFGruppo3 {
		
		private string _Cd_CFGruppo1;
		
		private string _Cd_CFGruppo2;
		
		private string _Cd_CFGruppo3;
		
		private string _Cd_CACda;
		
		/// <summary>
		/// False on a new instance and stored without conversion.
		/// </summary>
		private bool _CFGruppo3_Def;
		
		private string _Descrizione;
		
		private string _Provvigione;
		
		private string _Sconto;

		/// <summary>
		/// This field and the two after it are the Storage targets that LINQ to SQL fills for the
		/// three associations below.
		/// </summary>
		private EntityRef<CACda> _Ref_CACda = default(EntityRef<CACda>);

		private EntityRef<CFGruppo1> _Ref_CFGruppo1 = default(EntityRef<CFGruppo1>);

		private EntityRef<CFGruppo2> _Ref_CFGruppo2 = default(EntityRef<CFGruppo2>);

		// Chiave primaria : Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3
		public object[] PrimaryKey2 {
			get {
				// Three elements in key order, e.g. ("G1","A","X") for entry X under A under G1.
				object[] k = new object[3];
				k[0] = this.Cd_CFGruppo1;
				k[1] = this.Cd_CFGruppo2;
				k[2] = this.Cd_CFGruppo3;
				return k;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFGruppo1", Storage="_Cd_CFGruppo1", IsPrimaryKey=true)]
		public string Cd_CFGruppo1 {
			get {
				return this._Cd_CFGruppo1;
			}
			set {
				// Key parts keep any trailing spaces: "G1 " and "G1" are different values to this
				// setter.
				if ((this._Cd_CFGruppo1 != value)) {
					this._Cd_CFGruppo1 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFGruppo2", Storage="_Cd_CFGruppo2", IsPrimaryKey=true)]
		public string Cd_CFGruppo2 {
			get {
				return this._Cd_CFGruppo2;
			}
			set {
				if ((this._Cd_CFGruppo2 != value)) {
					this._Cd_CFGruppo2 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFGruppo3", Storage="_Cd_CFGruppo3", IsPrimaryKey=true)]
		public string Cd_CFGruppo3 {
			get {
				return this._Cd_CFGruppo3;
			}
			set {
				if ((this._Cd_CFGruppo3 != value)) {
					this._Cd_CFGruppo3 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CACda", Storage="_Cd_CACda")]
		public string Cd_CACda {
			get {
				// A null column reads back as "", and "C1  " reads as "C1".
				if (_Cd_CACda != null) {
					return this._Cd_CACda.TrimEnd();
				}
				else {
					return string.Empty;
				}
			}
			set {
				// Null or "" is stored as null, so the foreign key to CACda stays empty. A value
				// of only spaces becomes "", not null.
				var _value = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				if ((this._Cd_CACda != _value)) {
					this._Cd_CACda = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CFGruppo3_Def", Storage="_CFGruppo3_Def")]
		public bool CFGruppo3_Def {
			get {
				return this._CFGruppo3_Def;
			}
			set {
				if ((this._CFGruppo3_Def != value)) {
					this._CFGruppo3_Def = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione {
			get {
				// No null guard: a null field or a null assigned value makes TrimEnd throw
				// NullReferenceException.
				return this._Descrizione.TrimEnd();
			}
			set {
				if ((this._Descrizione != value)) {
					this._Descrizione = value.TrimEnd();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Provvigione", Storage="_Provvigione")]
		public string Provvigione {
			get {
				// Same non-null rule as Descrizione. The change check compares the raw input
				// before trimming.
				return this._Provvigione.TrimEnd();
			}
			set {
				if ((this._Provvigione != value)) {
					this._Provvigione = value.TrimEnd();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sconto", Storage="_Sconto")]
		public string Sconto {
			get {
				// Same non-null rule, and trailing spaces are removed on both write and read.
				return this._Sconto.TrimEnd();
			}
			set {
				if ((this._Sconto != value)) {
					this._Sconto = value.TrimEnd();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFGruppo3_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda {
			get {
				return this._Ref_CACda.Entity;
			}
			set {
				this._Ref_CACda.Entity = value;
			}
		}

		/// <summary>
		/// Uses only the first key column, so it reaches the top-level CFGruppo1 directly, without
		/// going through CFGruppo2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFGruppo3_CFGruppo1", Storage="_Ref_CFGruppo1", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1", IsForeignKey=true)]
		public CFGruppo1 Ref_CFGruppo1 {
			get {
				return this._Ref_CFGruppo1.Entity;
			}
			set {
				this._Ref_CFGruppo1.Entity = value;
			}
		}

		/// <summary>
		/// Composite association: Cd_CFGruppo1 and Cd_CFGruppo2 are matched pairwise, in the listed
		/// order, against the two key columns of CFGruppo2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFGruppo3_CFGruppo2", Storage="_Ref_CFGruppo2", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2", IsForeignKey=true)]
		public CFGruppo2 Ref_CFGruppo2 {
			get {
				return this._Ref_CFGruppo2.Entity;
			}
			set {
				this._Ref_CFGruppo2.Entity = value;
			}
		}

		public CFGruppo3() {
		}
#region Documentation
		/// <summary>
		/// One comma-joined string holds all three column names, so the list has a single entry.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[] {
					"Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3" });
#endregion
	}
}
