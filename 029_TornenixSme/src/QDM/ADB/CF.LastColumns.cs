/*
 * Maps a set of CF table columns and foreign-key references onto a LINQ to SQL entity. Each
 * settable scalar property follows one pattern: normalize the incoming value, compare it with the
 * backing field, and only on a real change call SendPropertyChanging, store the value, then call
 * SendPropertyChanged with the property name. TipoCF and UE have no setter and work out in memory
 * what the database computes from Cd_CF and Tipofattura. Each association property keeps three
 * things in step: the reference, the child collection on the parent, and the code field that holds
 * the parent's key.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.ComponentModel;

using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	[DebuggerDisplay("CF [{Cd_CF}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public partial class CF : global::Tornenix.Sme.IEntity<CF>, global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged, Tornenix.Sme.IChangeTracker<CF>
	{
		/// <summary>
		/// UpdateCheck.WhenChanged makes LINQ to SQL include this column in an update's optimistic
		/// concurrency check only when the property was modified. The bit Not Null type matches the
		/// non-nullable bool, and every PdBrk4/PdInt4 flag below is declared the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdBrk4DocumentoPrelevato", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = (byte)1, Length = (short)1, Description = "Campo relativo alla emissione automatica documenti (fatturazione automatica)", DefaultTS = "false")]
		public bool PdBrk4DocumentoPrelevato
		{
			get
			{
				return this._PdBrk4DocumentoPrelevato;
			}
			set
			{
				// The equality guard makes assigning the current value a no-op, so an unchanged
				// write sends no notifications.
				if ((this._PdBrk4DocumentoPrelevato != value))
				{
					// SendPropertyChanging is called while the field still holds the old value.
					// Moving it after the assignment would mean listeners of the changing notice
					// never see the value being replaced.
					this.SendPropertyChanging();
					this._PdBrk4DocumentoPrelevato = value;
					// The name passed here must match the property name exactly, because listeners
					// identify the changed member by this string.
					this.SendPropertyChanged("PdBrk4DocumentoPrelevato");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdBrk4Pagamento", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = (byte)1, Length = (short)1, Description = "Campo relativo alla emissione automatica documenti (fatturazione automatica)", DefaultTS = "false")]
		public bool PdBrk4Pagamento
		{
			get
			{
				return this._PdBrk4Pagamento;
			}
			set
			{
				if ((this._PdBrk4Pagamento != value))
				{
					this.SendPropertyChanging();
					this._PdBrk4Pagamento = value;
					this.SendPropertyChanged("PdBrk4Pagamento");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdBrk4SedeAmministrativa", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = (byte)1, Length = (short)1, Description = "Campo relativo alla emissione automatica documenti (fatturazione automatica)", DefaultTS = "false")]
		public bool PdBrk4SedeAmministrativa
		{
			get
			{
				return this._PdBrk4SedeAmministrativa;
			}
			set
			{
				if ((this._PdBrk4SedeAmministrativa != value))
				{
					this.SendPropertyChanging();
					this._PdBrk4SedeAmministrativa = value;
					this.SendPropertyChanged("PdBrk4SedeAmministrativa");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdBrk4Zona", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = (byte)1, Length = (short)1, Description = "Campo relativo alla emissione automatica documenti (fatturazione automatica)", DefaultTS = "false")]
		public bool PdBrk4Zona
		{
			get
			{
				return this._PdBrk4Zona;
			}
			set
			{
				if ((this._PdBrk4Zona != value))
				{
					this.SendPropertyChanging();
					this._PdBrk4Zona = value;
					this.SendPropertyChanged("PdBrk4Zona");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdInt4ClienteFatturazione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = (byte)1, Length = (short)1, Description = "Campo relativo alla emissione automatica documenti (fatturazione automatica)", DefaultTS = "false")]
		public bool PdInt4ClienteFatturazione
		{
			get
			{
				return this._PdInt4ClienteFatturazione;
			}
			set
			{
				if ((this._PdInt4ClienteFatturazione != value))
				{
					this.SendPropertyChanging();
					this._PdInt4ClienteFatturazione = value;
					this.SendPropertyChanged("PdInt4ClienteFatturazione");
				}
			}
		}

		/// <summary>
		/// tinyint maps to byte, so the stored priority ranges from 0 to 255. No check constraint
		/// is declared to narrow it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdPriorita", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = (byte)3, Length = (short)1, Description = "Campo relativo alla emissione automatica documenti (fatturazione automatica)", DefaultTS = "0")]
		public byte PdPriorita
		{
			get
			{
				return this._PdPriorita;
			}
			set
			{
				if ((this._PdPriorita != value))
				{
					this.SendPropertyChanging();
					this._PdPriorita = value;
					this.SendPropertyChanged("PdPriorita");
				}
			}
		}

		/// <summary>
		/// The column is nullable varchar(30), so null is a valid stored value here, unlike the Not
		/// Null text columns further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersDaContattare", DbType="varchar(30) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = (short)30, Description = "Persona da contattare")]
		public string PersDaContattare
		{
			get
			{
				return this._PersDaContattare;
			}
			set
			{
				// The incoming text goes through NullSafeTrimEnd before the comparison, so the
				// equality test uses the normalized form rather than the raw input. The setter
				// does not enforce the 30-character length; only the database does.
				value = value.NullSafeTrimEnd();
				if ((this._PersDaContattare != value))
				{
					this.SendPropertyChanging();
					this._PersDaContattare = value;
					this.SendPropertyChanged("PersDaContattare");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersDaContattare2", DbType="varchar(30) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = (short)30)]
		public string PersDaContattare2
		{
			get
			{
				return this._PersDaContattare2;
			}
			set
			{
				// Normalized the same way as PersDaContattare, so the two contact fields compare
				// and store alike.
				value = value.NullSafeTrimEnd();
				if ((this._PersDaContattare2 != value))
				{
					this.SendPropertyChanging();
					this._PersDaContattare2 = value;
					this.SendPropertyChanged("PersDaContattare2");
				}
			}
		}

		/// <summary>
		/// A plain flag with the same guard-and-notify setter as the other bit columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProceduraConcorsuale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = (byte)1, Length = (short)1, DefaultTS = "false")]
		public bool ProceduraConcorsuale
		{
			get
			{
				return this._ProceduraConcorsuale;
			}
			set
			{
				if ((this._ProceduraConcorsuale != value))
				{
					this.SendPropertyChanging();
					this._ProceduraConcorsuale = value;
					this.SendPropertyChanged("ProceduraConcorsuale");
				}
			}
		}

		/// <summary>
		/// The expression's validity (the description's example is "10+4-2") is checked by the
		/// database through CK_CF_Provvigione and afn_PercStrValid. The setter only normalizes
		/// whitespace and null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = (short)10, Description = "Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)", CheckName = "CK_CF_Provvigione", CheckExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))", DefaultTS = "\"\"")]
		public string Provvigione
		{
			get
			{
				// The column is Not Null, so a null field is reported as an empty string and
				// callers never receive null.
				return this._Provvigione ?? string.Empty;
			}
			set
			{
				// Null is turned into an empty string before trimming, because TrimEnd cannot run
				// on null and the column rejects null. For example, assigning "10+4  " stores
				// "10+4", and a later assignment of "10+4 " trims to the same text and sends
				// nothing.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Provvigione != value))
				{
					this.SendPropertyChanging();
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}

		/// <summary>
		/// Same null-to-empty and trim handling as Provvigione, within varchar(15). No check
		/// constraint is attached to this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ricarica", DbType="varchar(15) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = (short)15, DefaultTS = "\"\"")]
		public string Ricarica
		{
			get
			{
				return this._Ricarica ?? string.Empty;
			}
			set
			{
				// Null becomes an empty string first, so TrimEnd on the next line always has a
				// string to work on.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Ricarica != value))
				{
					this.SendPropertyChanging();
					this._Ricarica = value;
					this.SendPropertyChanged("Ricarica");
				}
			}
		}

		/// <summary>
		/// A plain flag with the same guard-and-notify setter as the other bit columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ritenuta", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = (byte)1, Length = (short)1, Description = "Fornitore gestito a ritenuta d'acconto ?", DefaultTS = "false")]
		public bool Ritenuta
		{
			get
			{
				return this._Ritenuta;
			}
			set
			{
				if ((this._Ritenuta != value))
				{
					this.SendPropertyChanging();
					this._Ritenuta = value;
					this.SendPropertyChanged("Ritenuta");
				}
			}
		}

		/// <summary>
		/// The 0–31 range is enforced only by CK_CF_ScGiornoFisso1 in the database. The setter
		/// accepts any byte, so a value such as 40 is kept in memory and only refused when the row
		/// is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCGiornoFisso1", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = (byte)3, Length = (short)1, Description = "Primo giorno fisso per calcolo delle scadenze.", CheckName = "CK_CF_ScGiornoFisso1", CheckExpr = "([ScGiornoFisso1]>=(0) AND [ScGiornoFisso1]<=(31))", DefaultTS = "0")]
		public byte SCGiornoFisso1
		{
			get
			{
				return this._SCGiornoFisso1;
			}
			set
			{
				// Zero is the default and lies inside the allowed range.
				if ((this._SCGiornoFisso1 != value))
				{
					this.SendPropertyChanging();
					this._SCGiornoFisso1 = value;
					this.SendPropertyChanged("SCGiornoFisso1");
				}
			}
		}

		/// <summary>
		/// Same shape and the same 0–31 database check as SCGiornoFisso1. Nothing here relates the
		/// three fixed days to one another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCGiornoFisso2", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = (byte)3, Length = (short)1, Description = "Secondo giorno fisso per calcolo delle scadenze.", CheckName = "CK_CF_ScGiornoFisso2", CheckExpr = "([ScGiornoFisso2]>=(0) AND [ScGiornoFisso2]<=(31))", DefaultTS = "0")]
		public byte SCGiornoFisso2
		{
			get
			{
				return this._SCGiornoFisso2;
			}
			set
			{
				if ((this._SCGiornoFisso2 != value))
				{
					this.SendPropertyChanging();
					this._SCGiornoFisso2 = value;
					this.SendPropertyChanged("SCGiornoFisso2");
				}
			}
		}

		/// <summary>
		/// Third fixed day, checked by CK_CF_ScGiornoFisso3 over the same 0–31 range. The setter
		/// applies no bounds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCGiornoFisso3", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = (byte)3, Length = (short)1, Description = "Terzo giorno fisso per calcolo delle scadenze.", CheckName = "CK_CF_ScGiornoFisso3", CheckExpr = "([ScGiornoFisso3]>=(0) AND [ScGiornoFisso3]<=(31))", DefaultTS = "0")]
		public byte SCGiornoFisso3
		{
			get
			{
				return this._SCGiornoFisso3;
			}
			set
			{
				if ((this._SCGiornoFisso3 != value))
				{
					this.SendPropertyChanging();
					this._SCGiornoFisso3 = value;
					this.SendPropertyChanged("SCGiornoFisso3");
				}
			}
		}

		/// <summary>
		/// Same handling as Provvigione. The percentage expression is validated by CK_CF_Sconto
		/// through afn_PercStrValid, not by this code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = (short)10, Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)    ", CheckName = "CK_CF_Sconto", CheckExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))", DefaultTS = "\"\"")]
		public string Sconto
		{
			get
			{
				return this._Sconto ?? string.Empty;
			}
			set
			{
				// Null is turned into an empty string, which is also the declared default for this
				// Not Null column.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Sconto != value))
				{
					this.SendPropertyChanging();
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}

		/// <summary>
		/// A plain flag with the same guard-and-notify setter as the other bit columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpeseBolli", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = (byte)1, Length = (short)1, Description = "Valore Logico, se TRUE vengono calcolate anche le spese bolli.", DefaultTS = "false")]
		public bool SpeseBolli
		{
			get
			{
				return this._SpeseBolli;
			}
			set
			{
				if ((this._SpeseBolli != value))
				{
					this.SendPropertyChanging();
					this._SpeseBolli = value;
					this.SendPropertyChanged("SpeseBolli");
				}
			}
		}

		/// <summary>
		/// Follows the same flag pattern as SpeseBolli.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpeseIncasso", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = (byte)1, Length = (short)1, Description = "Valore Logico, se TRUE vengono calcolate anche le spese di incasso.", DefaultTS = "false")]
		public bool SpeseIncasso
		{
			get
			{
				return this._SpeseIncasso;
			}
			set
			{
				if ((this._SpeseIncasso != value))
				{
					this.SendPropertyChanging();
					this._SpeseIncasso = value;
					this.SendPropertyChanged("SpeseIncasso");
				}
			}
		}

		/// <summary>
		/// A nullable varchar(20). The value is normalized by NullSafeTrimEnd before the change
		/// comparison, and the length is not checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = (short)20, Description = "Numero di telefono")]
		public string Telefono
		{
			get
			{
				return this._Telefono;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Telefono != value))
				{
					this.SendPropertyChanging();
					this._Telefono = value;
					this.SendPropertyChanged("Telefono");
				}
			}
		}

		/// <summary>
		/// Handled exactly like Telefono, with no description attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono2", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = (short)20)]
		public string Telefono2
		{
			get
			{
				return this._Telefono2;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Telefono2 != value))
				{
					this.SendPropertyChanging();
					this._Telefono2 = value;
					this.SendPropertyChanged("Telefono2");
				}
			}
		}

		/// <summary>
		/// TipoCF has no setter. IsDbGenerated with AutoSync.Always tells LINQ to SQL to read the
		/// database-computed value back into the storage field after every insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoCF", DbType="char(1) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(DepOnColums = "Cd_CF", Length = (short)1, ExpressionTSQL = "(CONVERT([char](1),[Cd_CF],(0)))", ExpressionTS = "({0}.Cd_CF.trimEnd()).padRightFixed(1)")]
		public string TipoCF
		{
			get
			{
				// The getter takes the first character of Cd_CF. PadRight(1) guarantees at least
				// one character, so Substring(0, 1) cannot go out of range for an empty code. For
				// example, "C0001" gives "C" and "" gives " ". The value comes from the current
				// Cd_CF, not the storage field, so unsaved code edits show up immediately.
				return this.Cd_CF.PadRight(1).Substring(0, 1);
			}
		}

		/// <summary>
		/// The database check CK_CF_TipoDitta accepts only 'F' or 'G', and 'G' is the declared
		/// default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoDitta", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = (short)1, Description = "Allegati:    G = persona giuridica    F = persona fisica    N = no allegati", CheckName = "CK_CF_TipoDitta", CheckExpr = "([TipoDitta]='F' OR [TipoDitta]='G')", DefaultTS = "\"G\"")]
		public string TipoDitta
		{
			get
			{
				// A null field reads as "G", the same default the setter substitutes.
				return this._TipoDitta ?? "G";
			}
			set
			{
				// Null becomes "G" instead of being stored, so the Not Null column always receives
				// a letter. Unlike the text columns above, this value is not trimmed.
				value = value ?? "G";
				if ((this._TipoDitta != value))
				{
					this.SendPropertyChanging();
					this._TipoDitta = value;
					this.SendPropertyChanged("TipoDitta");
				}
			}
		}

		/// <summary>
		/// CK_CF_Tipofattura limits the value to 0–6 in the database, and the setter does not
		/// enforce it. UE is derived from this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoFattura", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = (byte)3, Length = (short)1, CheckName = "CK_CF_Tipofattura", CheckExpr = "([Tipofattura]>=(0) AND [Tipofattura]<=(6))", DefaultTS = "0")]
		public byte TipoFattura
		{
			get
			{
				return this._TipoFattura;
			}
			set
			{
				if ((this._TipoFattura != value))
				{
					this.SendPropertyChanging();
					this._TipoFattura = value;
					this.SendPropertyChanged("TipoFattura");
				}
			}
		}

		/// <summary>
		/// UE is computed by the database from Tipofattura. The SQL CASE yields 1 only when
		/// Tipofattura is 1 and 0 otherwise, and isnull turns a null result into 0. For example,
		/// Tipofattura 1 gives true, while 0 or 3 give false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UE", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(DepOnColums = "Tipofattura", Precision = (byte)1, Length = (short)1, ExpressionTSQL = "(isnull(CONVERT([bit],case [Tipofattura] when (1) then (1) else (0) end,(0)),(0)))", ExpressionTS = "((((({0}.TipoFattura == 1)) ? 1 : 0))) != 0")]
		public bool UE
		{
			get
			{
				// Recomputes the same rule locally from TipoFattura so the value follows unsaved
				// edits. The comparison is mapped to 1 or 0 and then tested against 0, mirroring
				// the ExpressionTS form.
				return (((global::Tornenix.Sme.Core.Extensions.ExtMth_Boolean.IsTrue((this.TipoFattura == 1)) ? 1 : 0) == 0) != true);
			}
		}

		/// <summary>
		/// A nullable varchar(128), normalized through NullSafeTrimEnd like the other nullable text
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Url", DbType="varchar(128) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = (short)128, Description = "URL Internet - Home Page ")]
		public string Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Url != value))
				{
					this.SendPropertyChanging();
					this._Url = value;
					this.SendPropertyChanged("Url");
				}
			}
		}

		/// <summary>
		/// IsVersion marks this rowversion as the entity's version member. Being DbGenerated with
		/// AutoSync.Always, its new value is read back after each insert and update, so a later
		/// update is checked against the current row version.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = (short)8)]
		public global::System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// This comparison uses the equality operator on System.Data.Linq.Binary. Only a
				// differing value sends notifications.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>
		/// The association maps Cd_AE_NaturaGiuridica to the parent's key. ColumnRef(CanBeNull =
		/// true) together with the null branch below lets a CF exist without a legal-nature parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_AE_NaturaGiuridica", Storage="_Ref_AE_NaturaGiuridica", ThisKey="Cd_AE_NaturaGiuridica", OtherKey="Cd_AE_NaturaGiuridica", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public AE_NaturaGiuridica Ref_AE_NaturaGiuridica
		{
			get
			{
				// Reading Entity on the EntityRef returns the related parent, or null when none is
				// set.
				return this._Ref_AE_NaturaGiuridica.Entity;
			}
			set
			{
				AE_NaturaGiuridica previousValue = this._Ref_AE_NaturaGiuridica.Entity;
				// The second condition forces the body to run when the EntityRef has neither been
				// loaded nor assigned, even if the new value equals what Entity returned.
				if (((previousValue != value) 
							|| (this._Ref_AE_NaturaGiuridica.HasLoadedOrAssignedValue == false)))
				{
					// SendPropertyChanging is called before either side of the relationship is
					// touched, so listeners of the changing notice see the old parent still
					// attached.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old parent is detached on both sides: first the reference is
						// cleared, then this CF is removed from that parent's Set_CF. After this
						// step the old parent no longer lists this row.
						this._Ref_AE_NaturaGiuridica.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_AE_NaturaGiuridica.Entity = value;
					if ((value != null))
					{
						// The new parent's Set_CF gains this CF, and its key is copied straight
						// into the backing field. Because of this direct write, the change notice
						// raised is for Ref_AE_NaturaGiuridica, not for the code column.
						value.Set_CF.Add(this);
						this._Cd_AE_NaturaGiuridica = value.Cd_AE_NaturaGiuridica;
					}
					else
					{
						// Clearing the reference also clears the foreign-key code, so the key and
						// the reference never disagree.
						this._Cd_AE_NaturaGiuridica = default(string);
					}
					// The notification carries the reference's name. The key field changed above
					// is not announced separately.
					this.SendPropertyChanged("Ref_AE_NaturaGiuridica");
				}
			}
		}

		/// <summary>
		/// Both agent references target Agente through different key columns and different child
		/// sets (Set_CF_1 and Set_CF_2). As a result, one agent can fill both slots and is listed
		/// in each set separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Agente_1", Storage="_Ref_Agente_1", ThisKey="Cd_Agente_1", OtherKey="Cd_Agente", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public Agente Ref_Agente_1
		{
			get
			{
				return this._Ref_Agente_1.Entity;
			}
			set
			{
				Agente previousValue = this._Ref_Agente_1.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Agente_1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Agente_1.Entity = null;
						previousValue.Set_CF_1.Remove(this);
					}
					this._Ref_Agente_1.Entity = value;
					if ((value != null))
					{
						// Only Cd_Agente_1 is set from the agent's key. Cd_Agente_2 is left
						// untouched, even when the same agent is assigned to both slots.
						value.Set_CF_1.Add(this);
						this._Cd_Agente_1 = value.Cd_Agente;
					}
					else
					{
						this._Cd_Agente_1 = default(string);
					}
					this.SendPropertyChanged("Ref_Agente_1");
				}
			}
		}

		/// <summary>
		/// This is the second agent slot. It has the same detach, attach and key-copy steps as
		/// Ref_Agente_1, but works on Set_CF_2 and Cd_Agente_2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Agente_2", Storage="_Ref_Agente_2", ThisKey="Cd_Agente_2", OtherKey="Cd_Agente", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public Agente Ref_Agente_2
		{
			get
			{
				return this._Ref_Agente_2.Entity;
			}
			set
			{
				Agente previousValue = this._Ref_Agente_2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Agente_2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Agente_2.Entity = null;
						previousValue.Set_CF_2.Remove(this);
					}
					this._Ref_Agente_2.Entity = value;
					if ((value != null))
					{
						value.Set_CF_2.Add(this);
						this._Cd_Agente_2 = value.Cd_Agente;
					}
					else
					{
						this._Cd_Agente_2 = default(string);
					}
					this.SendPropertyChanged("Ref_Agente_2");
				}
			}
		}

		/// <summary>
		/// Links the CF to an Aliquota row through Cd_Aliquota, with the same two-sided bookkeeping
		/// as the other references.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public Aliquota Ref_Aliquota
		{
			get
			{
				return this._Ref_Aliquota.Entity;
			}
			set
			{
				Aliquota previousValue = this._Ref_Aliquota.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Aliquota.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Aliquota.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_Aliquota.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// The key is copied from the Aliquota entity itself, so assigning an
						// entity whose code is still unset leaves Cd_Aliquota unset as well.
						this._Cd_Aliquota = value.Cd_Aliquota;
					}
					else
					{
						this._Cd_Aliquota = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota");
				}
			}
		}

		/// <summary>
		/// Follows the same reference pattern, keyed on Cd_CACda and maintained through the
		/// parent's Set_CF.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public CACda Ref_CACda
		{
			get
			{
				return this._Ref_CACda.Entity;
			}
			set
			{
				CACda previousValue = this._Ref_CACda.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CACda.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CACda.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_CACda = value.Cd_CACda;
					}
					else
					{
						// Clearing the reference stores null in the key, rather than an
						// empty code.
						this._Cd_CACda = default(string);
					}
					this.SendPropertyChanged("Ref_CACda");
				}
			}
		}

		/// <summary>
		/// This is a self-reference: a CF points to another CF row by mapping Cd_CF_Fatt to Cd_CF.
		/// For example, linking row "C002" to row "C001" stores "C001" in _Cd_CF_Fatt and adds
		/// "C002" to the Set_CF_Fatt of "C001".
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CF_Fatt", Storage="_Ref_CF_Fatt", ThisKey="Cd_CF_Fatt", OtherKey="Cd_CF", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public CF Ref_CF_Fatt
		{
			get
			{
				return this._Ref_CF_Fatt.Entity;
			}
			set
			{
				CF previousValue = this._Ref_CF_Fatt.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF_Fatt.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CF_Fatt.Entity = null;
						// Removal uses Set_CF_Fatt, the collection dedicated to this
						// self-reference, not any other child set of the old target.
						previousValue.Set_CF_Fatt.Remove(this);
					}
					this._Ref_CF_Fatt.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Fatt.Add(this);
						this._Cd_CF_Fatt = value.Cd_CF;
					}
					else
					{
						this._Cd_CF_Fatt = default(string);
					}
					this.SendPropertyChanged("Ref_CF_Fatt");
				}
			}
		}

		/// <summary>
		/// The key is composite: all three class codes together identify a CFClasse3 row, so they
		/// must move as one unit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFClasse3", Storage="_Ref_CFClasse3", ThisKey="Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3", OtherKey="Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public CFClasse3 Ref_CFClasse3
		{
			get
			{
				return this._Ref_CFClasse3.Entity;
			}
			set
			{
				CFClasse3 previousValue = this._Ref_CFClasse3.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFClasse3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CFClasse3.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CFClasse3.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// All three codes are copied from the new parent together. Copying only
						// Cd_CFClasse3 would leave a key that points at a different or
						// non-existent row.
						this._Cd_CFClasse1 = value.Cd_CFClasse1;
						this._Cd_CFClasse2 = value.Cd_CFClasse2;
						this._Cd_CFClasse3 = value.Cd_CFClasse3;
					}
					else
					{
						// Clearing the reference nulls all three levels, not just the third, so no
						// partial class path is left behind.
						this._Cd_CFClasse1 = default(string);
						this._Cd_CFClasse2 = default(string);
						this._Cd_CFClasse3 = default(string);
					}
					this.SendPropertyChanged("Ref_CFClasse3");
				}
			}
		}

		/// <summary>
		/// Follows the same composite-key handling as Ref_CFClasse3, using the three group codes
		/// and the parent's Set_CF.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFGruppo3", Storage="_Ref_CFGruppo3", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public CFGruppo3 Ref_CFGruppo3
		{
			get
			{
				return this._Ref_CFGruppo3.Entity;
			}
			set
			{
				CFGruppo3 previousValue = this._Ref_CFGruppo3.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFGruppo3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CFGruppo3.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CFGruppo3.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// The three group codes are copied together from the new parent so the
						// composite foreign key stays consistent.
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
						this._Cd_CFGruppo2 = value.Cd_CFGruppo2;
						this._Cd_CFGruppo3 = value.Cd_CFGruppo3;
					}
					else
					{
						// All three group levels are nulled together when the reference is
						// cleared.
						this._Cd_CFGruppo1 = default(string);
						this._Cd_CFGruppo2 = default(string);
						this._Cd_CFGruppo3 = default(string);
					}
					this.SendPropertyChanged("Ref_CFGruppo3");
				}
			}
		}

		/// <summary>
		/// This is a single-column reference on Cd_CFSettore, with the same detach-then-attach
		/// order as the other associations.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFSettore", Storage="_Ref_CFSettore", ThisKey="Cd_CFSettore", OtherKey="Cd_CFSettore", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public CFSettore Ref_CFSettore
		{
			get
			{
				return this._Ref_CFSettore.Entity;
			}
			set
			{
				CFSettore previousValue = this._Ref_CFSettore.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFSettore.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CFSettore.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CFSettore.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// Only the sector code is copied here. The notification below names
						// Ref_CFSettore, not the key field.
						this._Cd_CFSettore = value.Cd_CFSettore;
					}
					else
					{
						this._Cd_CFSettore = default(string);
					}
					this.SendPropertyChanged("Ref_CFSettore");
				}
			}
		}
	}
}
