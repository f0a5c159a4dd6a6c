/*
 * Maps each row of the CGLiqIva table to an object through LINQ to SQL attributes, with one public
 * property per column over a private backing field named in each Storage setting. Most properties
 * pass values through unchanged, while Cd_CGLiq, Vers_Descrizione and Vers_Estremi normalize
 * strings on read and write. The row key is the database-generated Id_CGLiqIva, exposed both as a
 * static list of key column names and as a per-instance array of key values. A foreign-key
 * association ties each row to a CGLiq through the Cd_CGLiq column, held in an EntityRef that the
 * DataContext fills.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Collections.Generic;

namespace Vallarex.Calbenix.Dranotra.QDM {
	#region Database Entities
	#region [ Table: CGLiqIva ]
	/// <summary>
	/// There are no comments for CGLiqIva in the schema.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "CGLiqIva")]
	public class CGLiqIva {
		/// <summary>
		/// The empty constructor leaves every field at its default: decimals 0, bools false, bytes
		/// 0, nullable values null, strings null, and the EntityRef with no entity, so Ref_CGLiq
		/// reads null until it is assigned or loaded.
		/// </summary>
		public CGLiqIva() {
		}

		/// <summary>
		/// Lists the key column names, matching the one column marked IsPrimaryKey below; being
		/// static, it is a single list shared by every instance.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> {
			"Id_CGLiqIva"
		};

		/// <summary>
		/// Filled by the database on insert, because its column is marked IsDbGenerated.
		/// </summary>
		private int _Id_CGLiqIva;

		private decimal _Acconto_Versato;

		private int _Anno;

		private string _Cd_CGLiq;

		private decimal _Crediti_Speciali;

		private decimal _Credito_Compensabile;

		private decimal _Credito_Debito_Attuale;

		private decimal _Credito_Debito_Precedente;

		private decimal _Credito_F24;

		private bool _Definitiva;

		private bool _Globale;

		/// <summary>
		/// Nullable, so a missing percentage stays distinct from an explicit 0, unlike the
		/// non-nullable decimal columns, which read 0 when never set.
		/// </summary>
		private System.Nullable<decimal> _Interessi_Perc;

		private decimal _Interessi_Trim;

		private decimal _Iva_Credito_Debito;

		private decimal _Iva_Detratta;

		private decimal _Iva_Dovuta;

		private decimal _Iva_Esigibile;

		private decimal _Iva_Non_Versata;

		private decimal _Iva_Prorata;

		/// <summary>
		/// A byte column, so values are limited to 0 through 255.
		/// </summary>
		private byte _Periodo;

		private byte _Plafond;

		private decimal _Plafond_Disponibile;

		private decimal _Plafond_Importo;

		private decimal _Plafond_Residuo;

		private decimal _Plafond_Utilizzato;

		private bool _Prorata;

		private System.Nullable<decimal> _Prorata_Perc;

		private string _RegimeIva;

		private decimal _Rimborso_Richiesto;

		private decimal _Variazione_Imposta;

		private System.Nullable<System.DateTime> _Vers_Data;

		private string _Vers_Descrizione;

		private string _Vers_Estremi;

		private decimal _Vers_Importo;

		/// <summary>
		/// Stores the related CGLiq row behind Ref_CGLiq; LINQ to SQL writes to it directly through
		/// the Storage name in the association attribute.
		/// </summary>
		private EntityRef<CGLiq> _Ref_CGLiq;

		/// <summary>
		/// Builds a new one-element array on every call, holding the current key value in the same
		/// order as the names in PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				return new object[] {
					this.Id_CGLiqIva
				};
			}
		}

		/// <summary>
		/// IsDbGenerated makes LINQ to SQL leave this column out of the insert and read the
		/// generated value back into the field after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Id_CGLiqIva", Storage = "_Id_CGLiqIva", IsPrimaryKey = true, IsDbGenerated = true)]
		public int Id_CGLiqIva {
			get {
				return this._Id_CGLiqIva;
			}
			set {
				this._Id_CGLiqIva = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Acconto_Versato", Storage = "_Acconto_Versato")]
		public decimal Acconto_Versato {
			get {
				return this._Acconto_Versato;
			}
			set {
				this._Acconto_Versato = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Anno", Storage = "_Anno")]
		public int Anno {
			get {
				return this._Anno;
			}
			set {
				this._Anno = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_CGLiq", Storage = "_Cd_CGLiq")]
		public string Cd_CGLiq {
			get {
				// Null reads as an empty string, so callers never see null here even when the
				// column is NULL.
				return this._Cd_CGLiq ?? string.Empty;
			}
			set {
				// Both null and "" are stored as null, so an empty code reaches the database as
				// NULL; setting "" and then reading gives "" back through the getter.
				this._Cd_CGLiq = (string.IsNullOrEmpty(value) ? null : value);
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Crediti_Speciali", Storage = "_Crediti_Speciali")]
		public decimal Crediti_Speciali {
			get {
				return this._Crediti_Speciali;
			}
			set {
				this._Crediti_Speciali = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Credito_Compensabile", Storage = "_Credito_Compensabile")]
		public decimal Credito_Compensabile {
			get {
				return this._Credito_Compensabile;
			}
			set {
				this._Credito_Compensabile = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Credito_Debito_Attuale", Storage = "_Credito_Debito_Attuale")]
		public decimal Credito_Debito_Attuale {
			get {
				return this._Credito_Debito_Attuale;
			}
			set {
				this._Credito_Debito_Attuale = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Credito_Debito_Precedente", Storage = "_Credito_Debito_Precedente")]
		public decimal Credito_Debito_Precedente {
			get {
				return this._Credito_Debito_Precedente;
			}
			set {
				this._Credito_Debito_Precedente = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Credito_F24", Storage = "_Credito_F24")]
		public decimal Credito_F24 {
			get {
				return this._Credito_F24;
			}
			set {
				this._Credito_F24 = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Definitiva", Storage = "_Definitiva")]
		public bool Definitiva {
			get {
				return this._Definitiva;
			}
			set {
				this._Definitiva = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Globale", Storage = "_Globale")]
		public bool Globale {
			get {
				return this._Globale;
			}
			set {
				this._Globale = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Interessi_Perc", Storage = "_Interessi_Perc")]
		public System.Nullable<decimal> Interessi_Perc {
			get {
				return this._Interessi_Perc;
			}
			set {
				this._Interessi_Perc = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Interessi_Trim", Storage = "_Interessi_Trim")]
		public decimal Interessi_Trim {
			get {
				return this._Interessi_Trim;
			}
			set {
				this._Interessi_Trim = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Credito_Debito", Storage = "_Iva_Credito_Debito")]
		public decimal Iva_Credito_Debito {
			get {
				return this._Iva_Credito_Debito;
			}
			set {
				this._Iva_Credito_Debito = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Detratta", Storage = "_Iva_Detratta")]
		public decimal Iva_Detratta {
			get {
				return this._Iva_Detratta;
			}
			set {
				this._Iva_Detratta = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Dovuta", Storage = "_Iva_Dovuta")]
		public decimal Iva_Dovuta {
			get {
				return this._Iva_Dovuta;
			}
			set {
				this._Iva_Dovuta = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Esigibile", Storage = "_Iva_Esigibile")]
		public decimal Iva_Esigibile {
			get {
				return this._Iva_Esigibile;
			}
			set {
				this._Iva_Esigibile = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Non_Versata", Storage = "_Iva_Non_Versata")]
		public decimal Iva_Non_Versata {
			get {
				return this._Iva_Non_Versata;
			}
			set {
				this._Iva_Non_Versata = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Iva_Prorata", Storage = "_Iva_Prorata")]
		public decimal Iva_Prorata {
			get {
				return this._Iva_Prorata;
			}
			set {
				this._Iva_Prorata = value;
			}
		}

		/// <summary>
		/// Stored as a byte, so the same 0 through 255 range applies as for Plafond.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Periodo", Storage = "_Periodo")]
		public byte Periodo {
			get {
				return this._Periodo;
			}
			set {
				this._Periodo = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Plafond", Storage = "_Plafond")]
		public byte Plafond {
			get {
				return this._Plafond;
			}
			set {
				this._Plafond = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Plafond_Disponibile", Storage = "_Plafond_Disponibile")]
		public decimal Plafond_Disponibile {
			get {
				return this._Plafond_Disponibile;
			}
			set {
				this._Plafond_Disponibile = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Plafond_Importo", Storage = "_Plafond_Importo")]
		public decimal Plafond_Importo {
			get {
				return this._Plafond_Importo;
			}
			set {
				this._Plafond_Importo = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Plafond_Residuo", Storage = "_Plafond_Residuo")]
		public decimal Plafond_Residuo {
			get {
				return this._Plafond_Residuo;
			}
			set {
				this._Plafond_Residuo = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Plafond_Utilizzato", Storage = "_Plafond_Utilizzato")]
		public decimal Plafond_Utilizzato {
			get {
				return this._Plafond_Utilizzato;
			}
			set {
				this._Plafond_Utilizzato = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Prorata", Storage = "_Prorata")]
		public bool Prorata {
			get {
				return this._Prorata;
			}
			set {
				this._Prorata = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Prorata_Perc", Storage = "_Prorata_Perc")]
		public System.Nullable<decimal> Prorata_Perc {
			get {
				return this._Prorata_Perc;
			}
			set {
				this._Prorata_Perc = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "RegimeIva", Storage = "_RegimeIva")]
		public string RegimeIva {
			get {
				// Unlike Cd_CGLiq, this string gets no normalization, so null and "" are kept and
				// returned as given.
				return this._RegimeIva;
			}
			set {
				this._RegimeIva = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Rimborso_Richiesto", Storage = "_Rimborso_Richiesto")]
		public decimal Rimborso_Richiesto {
			get {
				return this._Rimborso_Richiesto;
			}
			set {
				this._Rimborso_Richiesto = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Variazione_Imposta", Storage = "_Variazione_Imposta")]
		public decimal Variazione_Imposta {
			get {
				return this._Variazione_Imposta;
			}
			set {
				this._Variazione_Imposta = value;
			}
		}

		/// <summary>
		/// Nullable, so a row with no payment date reads null rather than DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Vers_Data", Storage = "_Vers_Data")]
		public System.Nullable<System.DateTime> Vers_Data {
			get {
				return this._Vers_Data;
			}
			set {
				this._Vers_Data = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Vers_Descrizione", Storage = "_Vers_Descrizione")]
		public string Vers_Descrizione {
			get {
				// Trailing spaces are removed on read as well as on write, so padded text loaded
				// from the database comes back trimmed.
				return (this._Vers_Descrizione ?? string.Empty).TrimEnd();
			}
			set {
				// null and "" become null, but whitespace passes the IsNullOrEmpty test: "   "
				// trims to "" and is stored as an empty string, not null; "F24  " is stored as
				// "F24".
				this._Vers_Descrizione = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Vers_Estremi", Storage = "_Vers_Estremi")]
		public string Vers_Estremi {
			get {
				// Same read rule as Vers_Descrizione: null gives "", anything else loses its
				// trailing spaces.
				return (this._Vers_Estremi ?? string.Empty).TrimEnd();
			}
			set {
				// Same write rule as Vers_Descrizione, so a whitespace-only value is stored as ""
				// rather than null.
				this._Vers_Estremi = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Vers_Importo", Storage = "_Vers_Importo")]
		public decimal Vers_Importo {
			get {
				return this._Vers_Importo;
			}
			set {
				this._Vers_Importo = value;
			}
		}

		#region Associations
		/// <summary>
		/// Joins this row's Cd_CGLiq to the Cd_CGLiq of CGLiq; IsForeignKey marks this side as the
		/// one holding the key, so a null Cd_CGLiq leaves no related row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGLiqIva_CGLiq", Storage = "_Ref_CGLiq", ThisKey = "Cd_CGLiq", OtherKey = "Cd_CGLiq", IsForeignKey = true)]
		public CGLiq Ref_CGLiq {
			get {
				// Returns the CGLiq assigned or loaded into the EntityRef, or null when there is
				// none.
				return this._Ref_CGLiq.Entity;
			}
			set {
				// Only replaces the referenced entity; this setter does not itself change the
				// Cd_CGLiq value held by this object.
				this._Ref_CGLiq.Entity = value;
			}
		}
		#endregion
	}
	#endregion
	#endregion
}
