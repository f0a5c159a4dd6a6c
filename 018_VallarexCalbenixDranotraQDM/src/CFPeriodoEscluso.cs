/*
 * Maps a CFPeriodoEscluso row for LINQ to SQL, identified by a database-generated integer and
 * linked through Cd_CF to a CF entity. Each row holds a start and an end in two forms. The first
 * form is optional full dates (DataInizio, DataFine). The second is separate day and month bytes
 * (GiornoInizio/MeseInizio, GiornoFine/MeseFine). A TipoRata string completes the row. No accessor
 * here checks or combines these values; each is stored as assigned.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CFPeriodoEscluso")]
	public class CFPeriodoEscluso {
		
		/// <summary>
		/// Zero on a new instance. IsDbGenerated tells LINQ to SQL to let the database assign this
		/// value on insert and read it back.
		/// </summary>
		private int _Id_CFPeriodoEscluso;
		
		private string _Cd_CF;
		
		private System.Nullable<System.DateTime> _DataFine;
		
		private System.Nullable<System.DateTime> _DataInizio;
		
		private byte _GiornoFine;
		
		private byte _GiornoInizio;
		
		private byte _MeseFine;
		
		private byte _MeseInizio;
		
		private string _TipoRata;

		private EntityRef<CF> _Ref_CF = default(EntityRef<CF>);

		// Chiave primaria : Id_CFPeriodoEscluso
		public object[] PrimaryKey2 {
			get {
				object[] k = new object[1];
				// The int is boxed into a one-element array that is built fresh on each read.
				k[0] = this.Id_CFPeriodoEscluso;
				return k;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CFPeriodoEscluso", Storage="_Id_CFPeriodoEscluso", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_CFPeriodoEscluso {
			get {
				return this._Id_CFPeriodoEscluso;
			}
			set {
				if ((this._Id_CFPeriodoEscluso != value)) {
					this._Id_CFPeriodoEscluso = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CF", Storage="_Cd_CF")]
		public string Cd_CF {
			get {
				// Unlike the code columns in the group classes, this value is not trimmed. Null
				// reads back as "", and "AB " stays "AB ".
				if (_Cd_CF != null) {
					return this._Cd_CF;
				}
				else {
					return string.Empty;
				}
			}
			set {
				// Null or "" becomes null, so the foreign-key column holds null rather than an
				// empty code.
				var _value = string.IsNullOrEmpty(value) ? null : value;
				if ((this._Cd_CF != _value)) {
					this._Cd_CF = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataFine", Storage="_DataFine")]
		public System.Nullable<System.DateTime> DataFine {
			get {
				return this._DataFine;
			}
			set {
				// Lifted nullable comparison: null against a date counts as different, so
				// assigning null clears a stored date.
				if ((this._DataFine != value)) {
					this._DataFine = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataInizio", Storage="_DataInizio")]
		public System.Nullable<System.DateTime> DataInizio {
			get {
				return this._DataInizio;
			}
			set {
				if ((this._DataInizio != value)) {
					this._DataInizio = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GiornoFine", Storage="_GiornoFine")]
		public byte GiornoFine {
			get {
				return this._GiornoFine;
			}
			set {
				if ((this._GiornoFine != value)) {
					this._GiornoFine = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GiornoInizio", Storage="_GiornoInizio")]
		public byte GiornoInizio {
			get {
				return this._GiornoInizio;
			}
			set {
				if ((this._GiornoInizio != value)) {
					this._GiornoInizio = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MeseFine", Storage="_MeseFine")]
		public byte MeseFine {
			get {
				return this._MeseFine;
			}
			set {
				if ((this._MeseFine != value)) {
					this._MeseFine = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MeseInizio", Storage="_MeseInizio")]
		public byte MeseInizio {
			get {
				return this._MeseInizio;
			}
			set {
				if ((this._MeseInizio != value)) {
					this._MeseInizio = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoRata", Storage="_TipoRata")]
		public string TipoRata {
			get {
				return this._TipoRata;
			}
			set {
				if ((this._TipoRata != value)) {
					this._TipoRata = value;
				}
			}
		}

		/// <summary>
		/// Joins this row's Cd_CF to CF's Cd_CF. When Cd_CF reads as "", its stored value is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFPeriodoEscluso_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF {
			get {
				return this._Ref_CF.Entity;
			}
			set {
				this._Ref_CF.Entity = value;
			}
		}

		public CFPeriodoEscluso() {
		}

#region Documentation
		/// <summary>
		/// One entry naming the generated integer key column.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[] {
					"Id_CFPeriodoEscluso" });
#endregion
	}
}
