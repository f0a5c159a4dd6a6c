/*
 * Maps one row of the CFGruppo1 table to an object for LINQ to SQL, with the single string column
 * Cd_CFGruppo1 as its key. The text columns are cleaned in their accessors, which drop trailing
 * spaces. The optional Cd_CACda column links the row to a CACda entity through a foreign-key
 * association. PrimaryKey2 and PrimaryKey0 describe the same key: PrimaryKey2 gives the current
 * values and PrimaryKey0 gives the column names.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CFGruppo1")]
	public class CFGruppo1 {
		
		/// <summary>
		/// The key is stored and returned exactly as given, with no trimming and no null
		/// conversion, unlike Cd_CACda.
		/// </summary>
		private string _Cd_CFGruppo1;
		
		private string _Cd_CACda;
		
		private string _Descrizione;
		
		private string _Provvigione;
		
		private string _Sconto;

		/// <summary>
		/// Storage on Ref_CACda names this field, so LINQ to SQL fills the related CACda here and
		/// not through the property.
		/// </summary>
		private EntityRef<CACda> _Ref_CACda = default(EntityRef<CACda>);

		// Chiave primaria : Cd_CFGruppo1
		public object[] PrimaryKey2 {
			get {
				// Each read builds a new array, so a caller that changes it leaves the entity
				// unchanged.
				object[] k = new object[1];
				k[0] = this.Cd_CFGruppo1;
				return k;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFGruppo1", Storage="_Cd_CFGruppo1", IsPrimaryKey=true)]
		public string Cd_CFGruppo1 {
			get {
				return this._Cd_CFGruppo1;
			}
			set {
				if ((this._Cd_CFGruppo1 != value)) {
					this._Cd_CFGruppo1 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CACda", Storage="_Cd_CACda")]
		public string Cd_CACda {
			get {
				// A null column reads back as an empty string, and "A1  " reads as "A1".
				if (_Cd_CACda != null) {
					return this._Cd_CACda.TrimEnd();
				}
				else {
					return string.Empty;
				}
			}
			set {
				// Null or "" is stored as null, so the foreign-key column stays empty. A value of
				// only spaces such as "  " is not empty, so it trims to "" and is stored as "",
				// not null.
				var _value = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				if ((this._Cd_CACda != _value)) {
					this._Cd_CACda = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione {
			get {
				// Unlike Cd_CACda there is no null check. A null field makes TrimEnd throw
				// NullReferenceException, and the setter throws when given null.
				return this._Descrizione.TrimEnd();
			}
			set {
				// The check compares the untrimmed input, so "X " differs from a stored "X" and
				// gets stored again as "X".
				if ((this._Descrizione != value)) {
					this._Descrizione = value.TrimEnd();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Provvigione", Storage="_Provvigione")]
		public string Provvigione {
			get {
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

		/// <summary>
		/// ThisKey and OtherKey pair this row's Cd_CACda with the Cd_CACda column of CACda.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFGruppo1_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda {
			get {
				return this._Ref_CACda.Entity;
			}
			set {
				this._Ref_CACda.Entity = value;
			}
		}

		public CFGruppo1() {
		}

		#region Documentation
		/// <summary>
		/// Holds one column name per entry. The list is static, so all instances share it.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[] {
					"Cd_CFGruppo1" });
		#endregion
	}
}
