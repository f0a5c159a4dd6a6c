/*
 * Maps four database tables to LINQ to SQL entity classes so that a DataContext can load and save
 * their rows. Each class keeps column values in private fields named by the Storage setting. The
 * mapping layer reads and writes those fields directly, while application code goes through the
 * properties, so any normalization in a setter applies only to values assigned in code. Related
 * rows are reached through EntityRef fields behind association properties, matched on the ThisKey
 * and OtherKey members. Each class also returns its key values from PrimaryKey2 and lists key
 * column names in the shared PrimaryKey0 list.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;


	/// <summary>
	/// Pairs one DO code with a second DO code named Prelevabile, and the two codes together form
	/// the composite key used for row identity.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="DODOPrel")]
	[Serializable()]
	public class DODOPrel
	{

		private string _Cd_DO;

		private string _Cd_DO_Prelevabile;

		private string _TipoDocumento;

		private string _TipoDocumento_P;

		/// <summary>
		/// Both references point into the same DO table: _Ref_DO is matched through Cd_DO and
		/// _Ref_DO_Prelevabile through Cd_DO_Prelevabile, each against DO.Cd_DO.
		/// </summary>
		private EntityRef<DO> _Ref_DO;
		private EntityRef<DO> _Ref_DO_Prelevabile;

		/// <summary>
		/// Leaves both references in their default, unassigned state, so Ref_DO and
		/// Ref_DO_Prelevabile read null until an entity is assigned or the mapping layer supplies
		/// one.
		/// </summary>
		public DODOPrel()
		{
			this._Ref_DO = default(EntityRef<DO>);
			this._Ref_DO_Prelevabile = default(EntityRef<DO>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DO", IsPrimaryKey=true)]
		public string Cd_DO
		{
			get
			{
				return this._Cd_DO;
			}
			set
			{
				this._Cd_DO = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DO_Prelevabile", IsPrimaryKey=true)]
		public string Cd_DO_Prelevabile
		{
			get
			{
				return this._Cd_DO_Prelevabile;
			}
			set
			{
				this._Cd_DO_Prelevabile = value;
			}
		}

		/// <summary>
		/// Marked as database-generated, so LINQ to SQL treats the value as produced by the
		/// database and does not send an assigned value when inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoDocumento", IsDbGenerated=true)]
		public string TipoDocumento
		{
			get
			{
				return this._TipoDocumento;
			}
			set
			{
				this._TipoDocumento = value;
			}
		}

		/// <summary>
		/// Same database-generated treatment as TipoDocumento.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoDocumento_P", IsDbGenerated=true)]
		public string TipoDocumento_P
		{
			get
			{
				return this._TipoDocumento_P;
			}
			set
			{
				this._TipoDocumento_P = value;
			}
		}
		/// <summary>
		/// Setting this property replaces only the referenced entity and does not copy the DO's
		/// Cd_DO into this row's Cd_DO, so the key column has to be kept consistent separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DODOPrel_DO", Storage="_Ref_DO", ThisKey="Cd_DO", OtherKey="Cd_DO", IsForeignKey=true)]
		public DO Ref_DO
		{
			get
			{
				return this._Ref_DO.Entity;
			}
			set
			{
				this._Ref_DO.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DODOPrel_DO_Prelevabile", Storage="_Ref_DO_Prelevabile", ThisKey="Cd_DO_Prelevabile", OtherKey="Cd_DO", IsForeignKey=true)]
		public DO Ref_DO_Prelevabile
		{
			get
			{
				return this._Ref_DO_Prelevabile.Entity;
			}
			set
			{
				this._Ref_DO_Prelevabile.Entity = value;
			}
		}

		/// <summary>
		/// Builds a fresh array on each read, ordered Cd_DO then Cd_DO_Prelevabile, and it reflects
		/// the key at the moment of the call.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				return new object[]
				{
					this.Cd_DO,
					this.Cd_DO_Prelevabile
				};
			}
		}

		/// <summary>
		/// Static and shared by every DODOPrel. It holds a single string that lists both key column
		/// names separated by a comma, so a caller that needs each name on its own must split it.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>{"Cd_DO,Cd_DO_Prelevabile"};
}
}
namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;


	/// <summary>
	/// Row keyed by a database-generated integer and tied to a DOTes row through Id_DOTes. It also
	/// references an Aliquota, two CGConto rows and, when Cd_DOSottoCommessa is set, a
	/// DOSottoCommessa.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="DOIva")]
	[Serializable()]
	public class DOIva
	{

		private int _Id_DOIva;

		private decimal _Aliquota;

		private decimal _Cambio;

		private string _Cd_Aliquota;

		private string _Cd_CGConto;

		private string _Cd_DOSottoCommessa;

		private int _Id_DOTes;

		private System.Nullable<decimal> _ImponibileE;

		private decimal _ImponibileV;

		private System.Nullable<decimal> _ImpostaE;

		private decimal _ImpostaV;

		private byte _Omaggio;

		private string _RR_Cd_CGConto;

		private System.Nullable<System.DateTime> _RR_DataFine;

		private System.Nullable<System.DateTime> _RR_DataInizio;

		private EntityRef<Aliquota> _Ref_Aliquota;
		private EntityRef<CGConto> _Ref_CGConto;
		private EntityRef<CGConto> _Ref_RR_Cd_CGConto;
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
		private EntityRef<DOTes> _Ref_DOTes;

		public DOIva()
		{
			this._Ref_Aliquota = default(EntityRef<Aliquota>);
			this._Ref_CGConto = default(EntityRef<CGConto>);
			this._Ref_RR_Cd_CGConto = default(EntityRef<CGConto>);
			this._Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
			this._Ref_DOTes = default(EntityRef<DOTes>);
		}

		/// <summary>
		/// Assigned by the database on insert. Until a new row is submitted it holds the int
		/// default of 0, which is also what PrimaryKey2 returns for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DOIva", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_DOIva
		{
			get
			{
				return this._Id_DOIva;
			}
			set
			{
				this._Id_DOIva = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aliquota")]
		public decimal Aliquota
		{
			get
			{
				return this._Aliquota;
			}
			set
			{
				this._Aliquota = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cambio")]
		public decimal Cambio
		{
			get
			{
				return this._Cambio;
			}
			set
			{
				this._Cambio = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota")]
		public string Cd_Aliquota
		{
			get
			{
				return this._Cd_Aliquota;
			}
			set
			{
				this._Cd_Aliquota = value;
			}
		}

		/// <summary>
		/// Null and empty are folded together: assigning null or an empty string stores null, and a
		/// null field reads back as an empty string, so callers never see null. Non-empty values
		/// are stored and returned untrimmed, so "A1 " keeps its trailing space.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto")]
		public string Cd_CGConto
		{
			get
			{
				if ((this._Cd_CGConto != null))
				{
					return this._Cd_CGConto;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((string.IsNullOrEmpty(value) == true))
				{
					this._Cd_CGConto = null;
				}
				else
				{
					this._Cd_CGConto = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOSottoCommessa")]
		public string Cd_DOSottoCommessa
		{
			// Trims on read as well as on write because values loaded by the mapping layer go
			// straight into the field and skip the setter's TrimEnd.
			get
			{
				if ((this._Cd_DOSottoCommessa != null))
				{
					return this._Cd_DOSottoCommessa.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				// Only null and empty map to null. A whitespace-only value such as "   " passes
				// this test, is trimmed to an empty string and is stored as empty rather than
				// null, though it still reads back as empty.
				if ((string.IsNullOrEmpty(value) == true))
				{
					this._Cd_DOSottoCommessa = null;
				}
				else
				{
					this._Cd_DOSottoCommessa = value.TrimEnd();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DOTes")]
		public int Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				this._Id_DOTes = value;
			}
		}

		/// <summary>
		/// Database-generated and nullable, unlike the non-nullable ImponibileV that the
		/// application writes. The generated value is only present once the row has been loaded
		/// from the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImponibileE", IsDbGenerated=true)]
		public System.Nullable<decimal> ImponibileE
		{
			get
			{
				return this._ImponibileE;
			}
			set
			{
				this._ImponibileE = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImponibileV")]
		public decimal ImponibileV
		{
			get
			{
				return this._ImponibileV;
			}
			set
			{
				this._ImponibileV = value;
			}
		}

		/// <summary>
		/// Same database-generated, nullable treatment as ImponibileE, alongside the non-nullable
		/// ImpostaV.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImpostaE", IsDbGenerated=true)]
		public System.Nullable<decimal> ImpostaE
		{
			get
			{
				return this._ImpostaE;
			}
			set
			{
				this._ImpostaE = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImpostaV")]
		public decimal ImpostaV
		{
			get
			{
				return this._ImpostaV;
			}
			set
			{
				this._ImpostaV = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Omaggio")]
		public byte Omaggio
		{
			get
			{
				return this._Omaggio;
			}
			set
			{
				this._Omaggio = value;
			}
		}

		/// <summary>
		/// Same null and empty folding as Cd_CGConto, without trimming. This is the key used by
		/// Ref_RR_Cd_CGConto.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RR_Cd_CGConto")]
		public string RR_Cd_CGConto
		{
			get
			{
				if ((this._RR_Cd_CGConto != null))
				{
					return this._RR_Cd_CGConto;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((string.IsNullOrEmpty(value) == true))
				{
					this._RR_Cd_CGConto = null;
				}
				else
				{
					this._RR_Cd_CGConto = value;
				}
			}
		}

		/// <summary>
		/// Both dates are nullable independently, and nothing here checks that RR_DataInizio comes
		/// before RR_DataFine.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RR_DataFine")]
		public System.Nullable<System.DateTime> RR_DataFine
		{
			get
			{
				return this._RR_DataFine;
			}
			set
			{
				this._RR_DataFine = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RR_DataInizio")]
		public System.Nullable<System.DateTime> RR_DataInizio
		{
			get
			{
				return this._RR_DataInizio;
			}
			set
			{
				this._RR_DataInizio = value;
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOIva_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota
		{
			get
			{
				return this._Ref_Aliquota.Entity;
			}
			set
			{
				this._Ref_Aliquota.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOIva_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto
		{
			get
			{
				return this._Ref_CGConto.Entity;
			}
			set
			{
				this._Ref_CGConto.Entity = value;
			}
		}

		/// <summary>
		/// A second link into CGConto, matched through RR_Cd_CGConto rather than Cd_CGConto, so one
		/// DOIva row can point at two different accounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOIva_RR_CGConto", Storage="_Ref_RR_Cd_CGConto", ThisKey="RR_Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_RR_Cd_CGConto
		{
			get
			{
				return this._Ref_RR_Cd_CGConto.Entity;
			}
			set
			{
				this._Ref_RR_Cd_CGConto.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOIva_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get
			{
				return this._Ref_DOSottoCommessa.Entity;
			}
			set
			{
				this._Ref_DOSottoCommessa.Entity = value;
			}
		}

		/// <summary>
		/// Matched on Id_DOTes. As with the other associations, setting it does not update
		/// Id_DOTes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOIva_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
		public DOTes Ref_DOTes
		{
			get
			{
				return this._Ref_DOTes.Entity;
			}
			set
			{
				this._Ref_DOTes.Entity = value;
			}
		}

		/// <summary>
		/// Single-element array holding Id_DOIva, boxed at the time of the call.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				return new object[]
				{
					this.Id_DOIva
				};
			}
		}

		public static List<string> PrimaryKey0 = new List<string>{"Id_DOIva"};
}
}
namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;


	/// <summary>
	/// Row keyed by Cd_DOPorto, with a description and a link to an IntraConsegna row when
	/// Cd_IntraConsegna is set.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="DOPorto")]
	[Serializable()]
	public class DOPorto
	{

		private string _Cd_DOPorto;

		private string _Cd_IntraConsegna;

		private string _Descrizione;

		private EntityRef<IntraConsegna> _Ref_IntraConsegna;

		public DOPorto()
		{
			this._Ref_IntraConsegna = default(EntityRef<IntraConsegna>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOPorto", IsPrimaryKey=true)]
		public string Cd_DOPorto
		{
			get
			{
				return this._Cd_DOPorto;
			}
			set
			{
				this._Cd_DOPorto = value;
			}
		}

		/// <summary>
		/// Null and empty fold together as in DOIva.Cd_CGConto, and the value is not trimmed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraConsegna")]
		public string Cd_IntraConsegna
		{
			get
			{
				if ((this._Cd_IntraConsegna != null))
				{
					return this._Cd_IntraConsegna;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((string.IsNullOrEmpty(value) == true))
				{
					this._Cd_IntraConsegna = null;
				}
				else
				{
					this._Cd_IntraConsegna = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				// A null value reads back as an empty string; otherwise the value is trimmed as
				// loaded or assigned.
				return (this._Descrizione != null) ? this._Descrizione.TrimEnd() : string.Empty;
			}
			set
			{
				// Unlike the other string setters, an empty string stays empty rather than
				// becoming null. Only null stays null, and whitespace-only text becomes empty
				// after trimming.
				this._Descrizione = (value != null) ? value.TrimEnd() : null;
			}
		}
		/// <summary>
		/// Matched through Cd_IntraConsegna, and assigning it leaves Cd_IntraConsegna unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOPorto_INTRAConsegna", Storage="_Ref_IntraConsegna", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna", IsForeignKey=true)]
		public IntraConsegna Ref_IntraConsegna
		{
			get
			{
				return this._Ref_IntraConsegna.Entity;
			}
			set
			{
				this._Ref_IntraConsegna.Entity = value;
			}
		}

		public object[] PrimaryKey2
		{
			get
			{
				return new object[]
				{
					this.Cd_DOPorto
				};
			}
		}

		public static List<string> PrimaryKey0 = new List<string>{"Cd_DOPorto"};
}
}
namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;


	/// <summary>
	/// Row keyed by a database-generated Id_DOReport and linked to a DO through Cd_DO, holding the
	/// remaining values as plain columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="DOReport")]
	[Serializable()]
	public class DOReport
	{

		private int _Id_DOReport;

		private string _Cd_DO;

		private string _ComputerName;

		private string _Device;

		private byte _NumeroCopie;

		private byte _Riga;

		private string _SpecialOutput;

		private System.Guid _UD_ReportDoc;

		private bool _UserReport;

		private EntityRef<DO> _Ref_DO;

		public DOReport()
		{
			this._Ref_DO = default(EntityRef<DO>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DOReport", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_DOReport
		{
			get
			{
				return this._Id_DOReport;
			}
			set
			{
				this._Id_DOReport = value;
			}
		}

		/// <summary>
		/// Stored as given, with no trimming or null and empty folding, unlike the string columns
		/// below. This is the key matched by Ref_DO.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DO")]
		public string Cd_DO
		{
			get
			{
				return this._Cd_DO;
			}
			set
			{
				this._Cd_DO = value;
			}
		}

		/// <summary>
		/// Trimmed on both read and write. Assigning null or empty stores null, and whitespace-only
		/// text such as "  " is stored as an empty string. Device and SpecialOutput follow the same
		/// pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComputerName")]
		public string ComputerName
		{
			get
			{
				if ((this._ComputerName != null))
				{
					return this._ComputerName.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((string.IsNullOrEmpty(value) == true))
				{
					this._ComputerName = null;
				}
				else
				{
					this._ComputerName = value.TrimEnd();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Device")]
		public string Device
		{
			get
			{
				if ((this._Device != null))
				{
					return this._Device.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((string.IsNullOrEmpty(value) == true))
				{
					this._Device = null;
				}
				else
				{
					this._Device = value.TrimEnd();
				}
			}
		}

		/// <summary>
		/// A byte column, so values range from 0 to 255. Assigning a larger int needs an explicit
		/// cast, which in an unchecked context wraps, so 256 becomes 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroCopie")]
		public byte NumeroCopie
		{
			get
			{
				return this._NumeroCopie;
			}
			set
			{
				this._NumeroCopie = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Riga")]
		public byte Riga
		{
			get
			{
				return this._Riga;
			}
			set
			{
				this._Riga = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialOutput")]
		public string SpecialOutput
		{
			get
			{
				if ((this._SpecialOutput != null))
				{
					return this._SpecialOutput.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((string.IsNullOrEmpty(value) == true))
				{
					this._SpecialOutput = null;
				}
				else
				{
					this._SpecialOutput = value.TrimEnd();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UD_ReportDoc")]
		public System.Guid UD_ReportDoc
		{
			get
			{
				return this._UD_ReportDoc;
			}
			set
			{
				this._UD_ReportDoc = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserReport")]
		public bool UserReport
		{
			get
			{
				return this._UserReport;
			}
			set
			{
				this._UserReport = value;
			}
		}
		/// <summary>
		/// Matched on Cd_DO against DO.Cd_DO. Several DOReport rows may carry the same Cd_DO, since
		/// it is not part of this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOReport_DO", Storage="_Ref_DO", ThisKey="Cd_DO", OtherKey="Cd_DO", IsForeignKey=true)]
		public DO Ref_DO
		{
			get
			{
				return this._Ref_DO.Entity;
			}
			set
			{
				this._Ref_DO.Entity = value;
			}
		}

		/// <summary>
		/// Single-element array holding Id_DOReport, which is 0 for a row not yet inserted.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				return new object[]
				{
					this.Id_DOReport
				};
			}
		}

		/// <summary>
		/// Shared by all DOReport instances, and names the single key column whose value
		/// PrimaryKey2 returns.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>{"Id_DOReport"};
	}
}
