/*
 * Maps a CFGruppo2 row for LINQ to SQL, keyed by the pair Cd_CFGruppo1 and Cd_CFGruppo2. The first
 * key column also serves as the foreign key for Ref_CFGruppo1, which places each row under a
 * CFGruppo1 parent. The optional Cd_CACda column backs Ref_CACda. The accessors trim trailing
 * spaces from the text columns, while the key columns are kept as given.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CFGruppo2")]
	public class CFGruppo2 {
		
		private string _Cd_CFGruppo1;
		
		private string _Cd_CFGruppo2;
		
		private string _Cd_CACda;
		
		private string _Descrizione;
		
		private string _Provvigione;
		
		private string _Sconto;

		private EntityRef<CACda> _Ref_CACda = default(EntityRef<CACda>);

		/// <summary>
		/// Storage target of Ref_CFGruppo1, which LINQ to SQL fills by matching Cd_CFGruppo1.
		/// </summary>
		private EntityRef<CFGruppo1> _Ref_CFGruppo1 = default(EntityRef<CFGruppo1>);

		// Chiave primaria : Cd_CFGruppo1,Cd_CFGruppo2
		public object[] PrimaryKey2 {
			get {
				// The order matches the column names in PrimaryKey0: parent code first, then this
				// level's code, e.g. ("G1","A") for entry A under G1.
				object[] k = new object[2];
				k[0] = this.Cd_CFGruppo1;
				k[1] = this.Cd_CFGruppo2;
				return k;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFGruppo1", Storage="_Cd_CFGruppo1", IsPrimaryKey=true)]
		public string Cd_CFGruppo1 {
			get {
				return this._Cd_CFGruppo1;
			}
			set {
				// Key parts are not trimmed, so "G1 " stays "G1 " here, unlike the Cd_CACda value.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CACda", Storage="_Cd_CACda")]
		public string Cd_CACda {
			get {
				if (_Cd_CACda != null) {
					return this._Cd_CACda.TrimEnd();
				}
				else {
					return string.Empty;
				}
			}
			set {
				// Empty or null input becomes null, and "AB  " becomes "AB". A value of only
				// spaces trims to "" and is kept as "".
				var _value = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				if ((this._Cd_CACda != _value)) {
					this._Cd_CACda = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione {
			get {
				// Needs a non-null stored value, or TrimEnd throws NullReferenceException. The
				// setter likewise throws on null.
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
				// Same non-null rule as Descrizione, and the change check runs on the untrimmed
				// input.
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
				return this._Sconto.TrimEnd();
			}
			set {
				if ((this._Sconto != value)) {
					this._Sconto = value.TrimEnd();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFGruppo2_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda {
			get {
				return this._Ref_CACda.Entity;
			}
			set {
				this._Ref_CACda.Entity = value;
			}
		}

		/// <summary>
		/// The same column is both the first key part and the foreign key to CFGruppo1. A row's
		/// parent therefore follows directly from its own key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFGruppo2_CFGruppo1", Storage="_Ref_CFGruppo1", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1", IsForeignKey=true)]
		public CFGruppo1 Ref_CFGruppo1 {
			get {
				return this._Ref_CFGruppo1.Entity;
			}
			set {
				this._Ref_CFGruppo1.Entity = value;
			}
		}

		public CFGruppo2() {
		}
#region Documentation
		/// <summary>
		/// The list holds a single string, not two: both key column names are joined by a comma in
		/// one entry.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[] {
					"Cd_CFGruppo1,Cd_CFGruppo2" });
#endregion
	}
}
