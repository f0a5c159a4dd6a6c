/*
 * Maps columns of the dbo.CGMovT table onto properties of a partial LINQ to SQL entity, along with
 * one foreign-key association to Agente. Every column setter follows the same pattern. It
 * normalizes string input with AdjustValue, compares it with the stored field, and only on a real
 * change raises SendPropertyChanging with the old and new values, stores the value, then raises
 * SendPropertyChanged. Two flags, Provvisorio and UE, are computed by the database, and each has a
 * C# mirror (*_Computed). RefreshComputedProperties copies those mirrors into the flags so the
 * in-memory entity matches what the server would compute. The Ref_Agente_1 setter keeps the
 * agent's CGMovT set and the Cd_Agente_1 key in step with the assigned agent.
 */
namespace Tornenix.ERP.DBM
{
	using Tornenix.DBM;
	using Newtonsoft.Json;
	using Tornenix.DBM.Attributes;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Xml.Linq;

	/// <summary>
	/// dbo.CGMovT
	/// </summary>
	public partial class CGMovT
	{
		#region Columns

		/// <summary>
		/// varchar(16) Not Null column, defaulting to an empty string, guarded by a check
		/// constraint that requires dbo.afn_PercStrValid to return 1. The C# setter does not run
		/// that check, so an invalid string is only rejected when the row reaches the database. In
		/// this class, AdjustValue's second argument follows the column's nullability: false for
		/// Not Null columns and true for Reserved_1 and TipoLink, which allow null.
		/// </summary>
		[ColumnEx(DefaultTS = "\"\"", Length = 16, SqlUserTypeId = 167, ChkName = "CK_CGMovT_Provvigione_1", ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione_1])=(1))")]
		[Column(Storage = null, DbType = "varchar(16) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Provvigione_1
		{
			// The getter also passes the field through AdjustValue, so callers always read the
			// normalized form, whatever was stored.
			get => base.AdjustValue(_Provvigione_1,false);
			set
			{
				// Normalizing before the comparison means two inputs that AdjustValue maps to the
				// same string count as no change and raise no notifications.
				value = base.AdjustValue(value,false);
				if (_Provvigione_1 != value)
				{
					// SendPropertyChanging must run before the field is overwritten, because it is
					// handed both the current value and the incoming one.
					this.SendPropertyChanging("Provvigione_1", _Provvigione_1, value);
					_Provvigione_1 = value;
					this.SendPropertyChanged("Provvigione_1");
				}
			}
		}

		/// <summary>
		/// Same shape as Provvigione_1, with its own check constraint on the same validation
		/// function.
		/// </summary>
		[ColumnEx(DefaultTS = "\"\"", Length = 16, SqlUserTypeId = 167, ChkName = "CK_CGMovT_Provvigione_2", ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione_2])=(1))")]
		[Column(Storage = null, DbType = "varchar(16) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Provvigione_2
		{
			get => base.AdjustValue(_Provvigione_2,false);
			set
			{
				value = base.AdjustValue(value,false);
				if (_Provvigione_2 != value)
				{
					this.SendPropertyChanging("Provvigione_2", _Provvigione_2, value);
					_Provvigione_2 = value;
					this.SendPropertyChanged("Provvigione_2");
				}
			}
		}

		/// <summary>
		/// Database-computed column. IsDbGenerated keeps LINQ to SQL from writing it,
		/// UpdateCheck.Never leaves it out of concurrency checks, and AutoSync.Always reloads it
		/// after every insert or update. The SQL is true when ProvvisorioDaDocumento is 1 or
		/// Cd_Simulazione is not null. For example, ProvvisorioDaDocumento = 0 with a non-null
		/// Cd_Simulazione gives 1.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, ExpressionTS = "+(((sf.OR(sf.EQ({0}.ProvvisorioDaDocumento, true), sf.IsNotNull({0}.Cd_Simulazione))) ? 1 : 0)) != 0", ExpressionCS = "((((ProvvisorioDaDocumento == true || Cd_Simulazione != null) ? 1 : 0))) != 0", DepOnColums = "Cd_Simulazione,ProvvisorioDaDocumento")]
		[Column(Storage = "_Provvisorio", DbType = "bit Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never, IsPrimaryKey = false, Expression = "(isnull(CONVERT([bit],case when [ProvvisorioDaDocumento]=(1) OR [Cd_Simulazione] IS NOT NULL t"+
			"hen (1) else (0) end,(0)),(0)))", AutoSync = AutoSync.Always)]
		public bool Provvisorio
		{
			// Reads only the last value loaded from the database or assigned by
			// RefreshComputedProperties. It does not recompute from its inputs.
			get => _Provvisorio;
			set
			{
				// The setter exists so RefreshComputedProperties can push in the locally computed
				// value. Because the column is database-generated, the assignment is not sent in
				// updates.
				if (_Provvisorio != value)
				{
					this.SendPropertyChanging("Provvisorio", _Provvisorio, value);
					_Provvisorio = value;
					this.SendPropertyChanged("Provvisorio");
				}
			}
		}

		/// <summary>
		/// C# mirror of the SQL expression, excluded from JSON output. The ?1:0 followed by !=0
		/// reduces to a plain OR. A true flag gives 1, and 1 != 0 is true. A false flag with a null
		/// Cd_Simulazione gives 0, which is false.
		/// </summary>
		[JsonIgnore]
		public bool Provvisorio_Computed => (
			(ProvvisorioDaDocumento==true || Cd_Simulazione!=null)?1:0)!=0;

		/// <summary>
		/// Changing this flag does not update Provvisorio by itself. Provvisorio follows only after
		/// RefreshComputedProperties runs or the row is synced back from the database.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Indica che il movimento contabile è stato generato da un documento e non è ancora definitivo.")]
		[Column(Storage = "_ProvvisorioDaDocumento", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool ProvvisorioDaDocumento
		{
			get => _ProvvisorioDaDocumento;
			set
			{
				if (_ProvvisorioDaDocumento != value)
				{
					this.SendPropertyChanging("ProvvisorioDaDocumento", _ProvvisorioDaDocumento, value);
					_ProvvisorioDaDocumento = value;
					this.SendPropertyChanged("ProvvisorioDaDocumento");
				}
			}
		}

		/// <summary>
		/// Nullable varchar(10) defaulting to a ten-character string. The description says each
		/// character position is a per-entity flag. Passing true to AdjustValue keeps null as a
		/// permitted value.
		/// </summary>
		[ColumnEx(DefaultTS = "\"0000000000\"", Length = 10, SqlUserTypeId = 167, Description = "Utilizzato internamente dal TRG per decidere se è necessario eseguire un'operazione di In"+
			"sert (I), Update (U) o Rebuild (R) sulle entità collegate.  Sequenza byte:  1 - Accont"+
			"o;  2 - Compensazione CEE;  3 - Cespiti;  4 - Scadenze;  5 - Abbuono/Sconto;  6")]
		[Column(Storage = null, DbType = "varchar(10) Null", CanBeNull = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Reserved_1
		{
			get => base.AdjustValue(_Reserved_1,true);
			set
			{
				value = base.AdjustValue(value,true);
				if (_Reserved_1 != value)
				{
					this.SendPropertyChanging("Reserved_1", _Reserved_1, value);
					_Reserved_1 = value;
					this.SendPropertyChanged("Reserved_1");
				}
			}
		}

		/// <summary>
		/// Plain bit column. The setter raises notifications only when the value actually flips.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Indica se si tratta di una fattura che va gestita a ritenuta d'acconto")]
		[Column(Storage = "_Ritenuta", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Ritenuta
		{
			get => _Ritenuta;
			set
			{
				if (_Ritenuta != value)
				{
					this.SendPropertyChanging("Ritenuta", _Ritenuta, value);
					_Ritenuta = value;
					this.SendPropertyChanged("Ritenuta");
				}
			}
		}

		/// <summary>
		/// The E columns have scale 2 and the matching V columns have scale 6. The setters do not
		/// round, so the in-memory decimal can carry more digits than the column keeps.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
		[Column(Storage = "_ScontoE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal ScontoE
		{
			get => _ScontoE;
			set
			{
				if (_ScontoE != value)
				{
					this.SendPropertyChanging("ScontoE", _ScontoE, value);
					_ScontoE = value;
					this.SendPropertyChanged("ScontoE");
				}
			}
		}

		/// <summary>
		/// Foreign-currency counterpart of ScontoE, stored with six decimal places instead of two.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108)]
		[Column(Storage = "_ScontoV", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal ScontoV
		{
			get => _ScontoV;
			set
			{
				if (_ScontoV != value)
				{
					this.SendPropertyChanging("ScontoV", _ScontoV, value);
					_ScontoV = value;
					this.SendPropertyChanged("ScontoV");
				}
			}
		}

		/// <summary>
		/// Nullable smallint. The lifted != on short? treats null-to-null as unchanged and
		/// null-to-1 as a change. No sign value is enforced here; the description expects 1 or -1.
		/// </summary>
		[ColumnEx(Length = 2, Precision = 5, SqlUserTypeId = 52, Description = "Utilizzo Interno.  In genere 1 per movimenti di fatturazione e -1 per movimenti di N"+
			"C.  ABL:  IF Id_CGMovT_P IS NOT NULL     SELECT Segnomovimento FROM <Parent>  ELSE  CASE"+
			" WHEN TipoCausale  In ( '2', '4' )  THEN -1 ELSE 1")]
		[Column(Storage = "_SegnoMovimento", DbType = "smallint Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public short? SegnoMovimento
		{
			get => _SegnoMovimento;
			set
			{
				if (_SegnoMovimento != value)
				{
					this.SendPropertyChanging("SegnoMovimento", _SegnoMovimento, value);
					_SegnoMovimento = value;
					this.SendPropertyChanged("SegnoMovimento");
				}
			}
		}

		/// <summary>
		/// Bit column. As with the others, an assignment of the same value is ignored.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Riportato da CGCausale, indica se il movimento supporta la sezione di gestione dell'I"+
			"VA in Prima Nota.")]
		[Column(Storage = "_SezioneIva", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool SezioneIva
		{
			get => _SezioneIva;
			set
			{
				if (_SezioneIva != value)
				{
					this.SendPropertyChanging("SezioneIva", _SezioneIva, value);
					_SezioneIva = value;
					this.SendPropertyChanged("SezioneIva");
				}
			}
		}

		/// <summary>
		/// Bit column defaulting to false. It is compared and assigned like the other flags.
		/// </summary>
		[ColumnEx(DefaultTS = "false", Length = 1, Precision = 1, SqlUserTypeId = 104)]
		[Column(Storage = "_Sp_Exported", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Sp_Exported
		{
			get => _Sp_Exported;
			set
			{
				if (_Sp_Exported != value)
				{
					this.SendPropertyChanging("Sp_Exported", _Sp_Exported, value);
					_Sp_Exported = value;
					this.SendPropertyChanged("Sp_Exported");
				}
			}
		}

		/// <summary>
		/// Fixed char(1) Not Null column. The extra argument 1 given to AdjustValue matches the
		/// column length and is applied on both read and write, so comparisons see the same
		/// fixed-width form.
		/// </summary>
		[ColumnEx(DefaultTS = "\"\"", Length = 1, SqlUserTypeId = 175, Description = "Tipo Causale :0 - Normale; 1 - Fattura di vendita ; 2 - Nota accredito cliente; 3"+
			" - Fattura di acquisto ; 4 - Nota accredito fornitore ; 5 - Corrispettivi ; 8 - Bol"+
			"la doganale ; 9 - Rettifica di Bilancio ; A - Incassi da clienti ; B - Pagamenti a "+
			"fornitor")]
		[Column(Storage = null, DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string TipoCausale
		{
			get => base.AdjustValue(_TipoCausale,false,1);
			set
			{
				value = base.AdjustValue(value,false,1);
				if (_TipoCausale != value)
				{
					this.SendPropertyChanging("TipoCausale", _TipoCausale, value);
					_TipoCausale = value;
					this.SendPropertyChanged("TipoCausale");
				}
			}
		}

		/// <summary>
		/// tinyint mapped to byte. UE is derived from this value, true only when it equals 1.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 1, Precision = 3, SqlUserTypeId = 48)]
		[Column(Storage = "_TipoFattura", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public byte TipoFattura
		{
			get => _TipoFattura;
			set
			{
				if (_TipoFattura != value)
				{
					this.SendPropertyChanging("TipoFattura", _TipoFattura, value);
					_TipoFattura = value;
					this.SendPropertyChanged("TipoFattura");
				}
			}
		}

		/// <summary>
		/// Nullable char(1). AdjustValue is called with true and length 1, so null passes through
		/// as a valid value.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, Description = "Tipologio di movimento collegato : '0' - Generico ; 'A' - Acconto ; 'B' - Abbuono; '"+
			"C' - Compensazione CEE ; 'O' - Omaggio; 'R' - Ritenute; 'V' - Versamento Ritenute")]
		[Column(Storage = null, DbType = "char(1) Null", CanBeNull = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string TipoLink
		{
			get => base.AdjustValue(_TipoLink,true,1);
			set
			{
				value = base.AdjustValue(value,true,1);
				if (_TipoLink != value)
				{
					this.SendPropertyChanging("TipoLink", _TipoLink, value);
					_TipoLink = value;
					this.SendPropertyChanged("TipoLink");
				}
			}
		}

		/// <summary>
		/// The check constraint allows only '', 'V' or 'A'. The setter accepts any string, so other
		/// values fail only on submit.
		/// </summary>
		[ColumnEx(DefaultTS = "\"\"", Length = 1, SqlUserTypeId = 175, ChkName = "CK_CGMovT_TipoMovimento", ChkExpr = "([TipoMovimento]='' OR ([TipoMovimento]='V' OR [TipoMovimento]='A'))", Description = "Campo ad utilizzo interno : A - movimento di acquisto ; V - movimento di vendita")]
		[Column(Storage = null, DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string TipoMovimento
		{
			get => base.AdjustValue(_TipoMovimento,false,1);
			set
			{
				value = base.AdjustValue(value,false,1);
				if (_TipoMovimento != value)
				{
					this.SendPropertyChanging("TipoMovimento", _TipoMovimento, value);
					_TipoMovimento = value;
					this.SendPropertyChanged("TipoMovimento");
				}
			}
		}

		/// <summary>
		/// Avere and Dare totals come in E/V pairs: the E column has scale 2 and the V column has
		/// scale 6.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, Description = "Totale Avere in Euro del movimento")]
		[Column(Storage = "_TotAvereE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal TotAvereE
		{
			get => _TotAvereE;
			set
			{
				if (_TotAvereE != value)
				{
					this.SendPropertyChanging("TotAvereE", _TotAvereE, value);
					_TotAvereE = value;
					this.SendPropertyChanged("TotAvereE");
				}
			}
		}

		/// <summary>
		/// Foreign-currency Avere total, kept alongside TotAvereE. Nothing here ties the two
		/// together.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, Description = "Totale Avere in valuta del movimento")]
		[Column(Storage = "_TotAvereV", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal TotAvereV
		{
			get => _TotAvereV;
			set
			{
				if (_TotAvereV != value)
				{
					this.SendPropertyChanging("TotAvereV", _TotAvereV, value);
					_TotAvereV = value;
					this.SendPropertyChanged("TotAvereV");
				}
			}
		}

		/// <summary>
		/// Euro Dare total. This is an ordinary writable column with no AutoSync.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, Description = "Totale Dare in Euro del movimento.")]
		[Column(Storage = "_TotDareE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal TotDareE
		{
			get => _TotDareE;
			set
			{
				if (_TotDareE != value)
				{
					this.SendPropertyChanging("TotDareE", _TotDareE, value);
					_TotDareE = value;
					this.SendPropertyChanged("TotDareE");
				}
			}
		}

		/// <summary>
		/// Foreign-currency Dare total with six decimals.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, Description = "Totale Dare in valuta del movimento")]
		[Column(Storage = "_TotDareV", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal TotDareV
		{
			get => _TotDareV;
			set
			{
				if (_TotDareV != value)
				{
					this.SendPropertyChanging("TotDareV", _TotDareV, value);
					_TotDareV = value;
					this.SendPropertyChanged("TotDareV");
				}
			}
		}

		/// <summary>
		/// Unlike Provvisorio and UE, this column is not marked IsDbGenerated and has no AutoSync.
		/// LINQ to SQL therefore treats it as writable and does not re-read it after a submit, even
		/// though the description says the database computes it.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, Description = "Totale IVA indetraibile in Euro (Calcolato dal database come somma delle righe IVA)")]
		[Column(Storage = "_TotIndE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal TotIndE
		{
			get => _TotIndE;
			set
			{
				if (_TotIndE != value)
				{
					this.SendPropertyChanging("TotIndE", _TotIndE, value);
					_TotIndE = value;
					this.SendPropertyChanged("TotIndE");
				}
			}
		}

		/// <summary>
		/// Foreign-currency version of TotIndE, mapped the same way.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, Description = "Totale IVA indetraibile in Valuta (Calcolato dal database come somma delle righe IVA)")]
		[Column(Storage = "_TotIndV", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal TotIndV
		{
			get => _TotIndV;
			set
			{
				if (_TotIndV != value)
				{
					this.SendPropertyChanging("TotIndV", _TotIndV, value);
					_TotIndV = value;
					this.SendPropertyChanged("TotIndV");
				}
			}
		}

		/// <summary>
		/// Euro VAT total, mapped as a writable column like the other totals.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, Description = "Totale IVA in Euro (Calcolato dal database come somma delle righe IVA)")]
		[Column(Storage = "_TotIvaE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal TotIvaE
		{
			get => _TotIvaE;
			set
			{
				if (_TotIvaE != value)
				{
					this.SendPropertyChanging("TotIvaE", _TotIvaE, value);
					_TotIvaE = value;
					this.SendPropertyChanged("TotIvaE");
				}
			}
		}

		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
		[Column(Storage = "_TotIvaRCE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal TotIvaRCE
		{
			get => _TotIvaRCE;
			set
			{
				if (_TotIvaRCE != value)
				{
					this.SendPropertyChanging("TotIvaRCE", _TotIvaRCE, value);
					_TotIvaRCE = value;
					this.SendPropertyChanged("TotIvaRCE");
				}
			}
		}

		/// <summary>
		/// Foreign-currency counterpart of TotIvaRCE.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108)]
		[Column(Storage = "_TotIvaRCV", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal TotIvaRCV
		{
			get => _TotIvaRCV;
			set
			{
				if (_TotIvaRCV != value)
				{
					this.SendPropertyChanging("TotIvaRCV", _TotIvaRCV, value);
					_TotIvaRCV = value;
					this.SendPropertyChanged("TotIvaRCV");
				}
			}
		}

		/// <summary>
		/// SP pair, following the same E/V scale split as the other totals.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
		[Column(Storage = "_TotIvaSPE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal TotIvaSPE
		{
			get => _TotIvaSPE;
			set
			{
				if (_TotIvaSPE != value)
				{
					this.SendPropertyChanging("TotIvaSPE", _TotIvaSPE, value);
					_TotIvaSPE = value;
					this.SendPropertyChanged("TotIvaSPE");
				}
			}
		}

		/// <summary>
		/// Foreign-currency counterpart of TotIvaSPE.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108)]
		[Column(Storage = "_TotIvaSPV", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal TotIvaSPV
		{
			get => _TotIvaSPV;
			set
			{
				if (_TotIvaSPV != value)
				{
					this.SendPropertyChanging("TotIvaSPV", _TotIvaSPV, value);
					_TotIvaSPV = value;
					this.SendPropertyChanged("TotIvaSPV");
				}
			}
		}

		/// <summary>
		/// Foreign-currency counterpart of TotIvaE.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, Description = "Totale IVA in Valuta (Calcolato dal database come somma delle righe IVA)")]
		[Column(Storage = "_TotIvaV", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal TotIvaV
		{
			get => _TotIvaV;
			set
			{
				if (_TotIvaV != value)
				{
					this.SendPropertyChanging("TotIvaV", _TotIvaV, value);
					_TotIvaV = value;
					this.SendPropertyChanged("TotIvaV");
				}
			}
		}

		/// <summary>
		/// Database-computed from TipoFattura alone: 1 yields true, and any other value, for
		/// example 2, yields false. It is mapped with the same generated/Never/AutoSync settings as
		/// Provvisorio.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, ExpressionTS = "+(((({0}.TipoFattura == 1)) ? 1 : 0)) != 0", ExpressionCS = "(((((TipoFattura == 1)) ? 1 : 0))) != 0", DepOnColums = "TipoFattura")]
		[Column(Storage = "_UE", DbType = "bit Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never, IsPrimaryKey = false, Expression = "(isnull(CONVERT([bit],case [TipoFattura] when (1) then (1) else (0) end,(0)),(0)))", AutoSync = AutoSync.Always)]
		public bool UE
		{
			get => _UE;
			set
			{
				// Like Provvisorio, this setter serves RefreshComputedProperties. The assigned
				// value is not written to the database.
				if (_UE != value)
				{
					this.SendPropertyChanging("UE", _UE, value);
					_UE = value;
					this.SendPropertyChanged("UE");
				}
			}
		}

		/// <summary>
		/// Simplified form of the ExpressionCS text, since (x ? 1 : 0) != 0 is just x. It is
		/// excluded from JSON.
		/// </summary>
		[JsonIgnore]
		public bool UE_Computed => TipoFattura==1;

		/// <summary>
		/// Commission amount columns come in E/V pairs for agents 1 and 2, each with the usual
		/// scale split.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, Description = "importo Provvigione 1 In Euro.")]
		[Column(Storage = "_ValProvvigioneE_1", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal ValProvvigioneE_1
		{
			get => _ValProvvigioneE_1;
			set
			{
				if (_ValProvvigioneE_1 != value)
				{
					this.SendPropertyChanging("ValProvvigioneE_1", _ValProvvigioneE_1, value);
					_ValProvvigioneE_1 = value;
					this.SendPropertyChanged("ValProvvigioneE_1");
				}
			}
		}

		/// <summary>
		/// Euro commission for agent 2, mapped as a writable column.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, Description = "Provvigione in Euro per agente 2. (Calcolato dal trigger -> Inedit)")]
		[Column(Storage = "_ValProvvigioneE_2", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal ValProvvigioneE_2
		{
			get => _ValProvvigioneE_2;
			set
			{
				if (_ValProvvigioneE_2 != value)
				{
					this.SendPropertyChanging("ValProvvigioneE_2", _ValProvvigioneE_2, value);
					_ValProvvigioneE_2 = value;
					this.SendPropertyChanged("ValProvvigioneE_2");
				}
			}
		}

		/// <summary>
		/// Foreign-currency commission for agent 1, stored with six decimals.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, Description = "Importo Provvigione 1 in valuta. (Calcolato dal trigger -> Inedit)")]
		[Column(Storage = "_ValProvvigioneV_1", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal ValProvvigioneV_1
		{
			get => _ValProvvigioneV_1;
			set
			{
				if (_ValProvvigioneV_1 != value)
				{
					this.SendPropertyChanging("ValProvvigioneV_1", _ValProvvigioneV_1, value);
					_ValProvvigioneV_1 = value;
					this.SendPropertyChanged("ValProvvigioneV_1");
				}
			}
		}

		/// <summary>
		/// Foreign-currency commission for agent 2, stored with six decimals.
		/// </summary>
		[ColumnEx(DefaultTS = "0", Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, Description = "Provvigione in valuta per agente 2. (Calcolato dal trigger -> Inedit)")]
		[Column(Storage = "_ValProvvigioneV_2", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal ValProvvigioneV_2
		{
			get => _ValProvvigioneV_2;
			set
			{
				if (_ValProvvigioneV_2 != value)
				{
					this.SendPropertyChanging("ValProvvigioneV_2", _ValProvvigioneV_2, value);
					_ValProvvigioneV_2 = value;
					this.SendPropertyChanged("ValProvvigioneV_2");
				}
			}
		}

		/// <summary>
		/// Row-version column (IsVersion). LINQ to SQL uses it for optimistic concurrency on
		/// updates and deletes. AutoSync.Always reloads the new value after each submit, so the
		/// next update compares against the current version.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", CanBeNull = true, IsDbGenerated = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsPrimaryKey = false, IsVersion = true)]
		public System.Data.Linq.Binary Ts
		{
			get => _Ts;
			set
			{
				if (_Ts != value)
				{
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion Columns

		/// <summary>
		/// Copies each computed mirror into its database-generated property through the normal
		/// setters, so notifications fire only for flags whose value actually differs. For example,
		/// after TipoFattura is set to 1, calling this turns UE from false to true and raises UE's
		/// changing and changed events. It also refreshes Cd_AbiCab in the same way.
		/// </summary>
		public override void RefreshComputedProperties()
		{
			Cd_AbiCab = Cd_AbiCab_Computed;
			Provvisorio = Provvisorio_Computed;
			UE = UE_Computed;
		}

		#region Associations
		/// <summary>
		/// Foreign key dbo.CGMovT.FK_CGMovT_Agente_1
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_Agente_1", Storage = "_Ref_Agente_1", IsForeignKey = true, ThisKey = "Cd_Agente_1", OtherKey = "Cd_Agente")]
		public Agente Ref_Agente_1
		{
			// Reading Entity on an EntityRef may trigger LINQ to SQL's deferred load of the agent
			// if it is not loaded yet.
			get => _Ref_Agente_1.Entity;
			set
			{
				var previousValue = _Ref_Agente_1.Entity;
				// The setter also proceeds when the value is unchanged but the reference was never
				// loaded or assigned. This way the first assignment still links both sides and the
				// key.
				if (((previousValue != value) || (_Ref_Agente_1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Agente_1");
					// Unhooks the previous agent first: the reference is cleared, then this
					// movement is removed from that agent's CGMovT set.
					if ((previousValue != null))
					{
						_Ref_Agente_1.Entity = null;
						previousValue.Set_CGMovT_1.Remove(this);
					}
					_Ref_Agente_1.Entity = value;
					if ((value != null))
					{
						// Adds this movement to the new agent's set, then copies the agent's key
						// straight into the backing field. Writing the field directly raises no
						// separate change events for Cd_Agente_1.
						value.Set_CGMovT_1.Add(this);
						_Cd_Agente_1 = value.Cd_Agente;
					}
					else
					{
						// Assigning null clears the foreign-key field to its type's default, so
						// the key and the reference stay consistent.
						_Cd_Agente_1 = default;
					}
					this.SendPropertyChanged("Ref_Agente_1");
				}
			}
		}

		#endregion Associations
	}
}
