/*
 * Maps a CFStato row for LINQ to SQL, keyed by the pair Cd_CFStato and TipoCF, so one status code
 * can appear once for each TipoCF value. It has no associations. The row carries two short numeric
 * columns, AddNoteC and AddNoteD, and two message texts, MessageC and MessageD. MessageC and
 * MessageD turn empty input into null and read null back as an empty string. Contabilita and
 * Documenti pass through unchanged, and Descrizione must not be null.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CFStato")]
	public class CFStato {
		
		private string _Cd_CFStato;
		
		private string _TipoCF;
		
		private short _AddNoteC;
		
		private short _AddNoteD;
		
		private string _Contabilita;
		
		private string _Descrizione;
		
		private string _Documenti;
		
		private string _MessageC;
		
		private string _MessageD;

		// Chiave primaria : Cd_CFStato,TipoCF
		public object[] PrimaryKey2 {
			get {
				// Order is Cd_CFStato then TipoCF, matching PrimaryKey0, e.g. ("S1","C").
				object[] k = new object[2];
				k[0] = this.Cd_CFStato;
				k[1] = this.TipoCF;
				return k;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFStato", Storage="_Cd_CFStato", IsPrimaryKey=true)]
		public string Cd_CFStato {
			get {
				return this._Cd_CFStato;
			}
			set {
				if ((this._Cd_CFStato != value)) {
					this._Cd_CFStato = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoCF", Storage="_TipoCF", IsPrimaryKey=true)]
		public string TipoCF {
			get {
				return this._TipoCF;
			}
			set {
				if ((this._TipoCF != value)) {
					this._TipoCF = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AddNoteC", Storage="_AddNoteC")]
		public short AddNoteC {
			get {
				return this._AddNoteC;
			}
			set {
				if ((this._AddNoteC != value)) {
					this._AddNoteC = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AddNoteD", Storage="_AddNoteD")]
		public short AddNoteD {
			get {
				return this._AddNoteD;
			}
			set {
				if ((this._AddNoteD != value)) {
					this._AddNoteD = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Contabilita", Storage="_Contabilita")]
		public string Contabilita {
			get {
				// No trimming or null conversion: null stays null, and trailing spaces are kept.
				return this._Contabilita;
			}
			set {
				if ((this._Contabilita != value)) {
					this._Contabilita = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione {
			get {
				// Needs a non-null stored value, or TrimEnd throws NullReferenceException.
				return this._Descrizione.TrimEnd();
			}
			set {
				if ((this._Descrizione != value)) {
					this._Descrizione = value.TrimEnd();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Documenti", Storage="_Documenti")]
		public string Documenti {
			get {
				// Passed through unchanged, like Contabilita.
				return this._Documenti;
			}
			set {
				if ((this._Documenti != value)) {
					this._Documenti = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MessageC", Storage="_MessageC")]
		public string MessageC {
			get {
				if (_MessageC != null) {
					return this._MessageC.TrimEnd();
				}
				else {
					return string.Empty;
				}
			}
			set {
				// "Msg  " is stored as "Msg", and "" is stored as null, which reads back as "".
				var _value = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				if ((this._MessageC != _value)) {
					this._MessageC = _value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MessageD", Storage="_MessageD")]
		public string MessageD {
			get {
				if (_MessageD != null) {
					return this._MessageD.TrimEnd();
				}
				else {
					return string.Empty;
				}
			}
			set {
				var _value = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				if ((this._MessageD != _value)) {
					this._MessageD = _value;
				}
			}
		}

		public CFStato() {
		}

		#region Documentation
		/// <summary>
		/// A single comma-joined entry naming both key columns.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[] {
					"Cd_CFStato,TipoCF" });
		#endregion
	}
}
