/*
 * Maps the dbo.CS asset table to a LINQ to SQL entity whose column properties, parent references
 * and child sets report edits through the DbmEntity change notifications. Static FindByPK helpers
 * start from one key query built by findByPK, optionally narrow it with a dynamic string filter
 * and projection, and return an entity, a projected object or a data reader. The setters of the
 * sixteen synchronised parent references keep each foreign-key column and the parent's collection
 * in step, and each matching key setter refuses changes once its reference holds a value.
 * AttachToContext requires a DataContext with deferred loading off. ValidateChecks_All reruns in
 * C# the check constraints described in the CheckMethod attributes, and the nested PK class turns
 * an asset code into filters, expressions and resource ids.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using Tornenix;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Both the LINQ to SQL Table attribute and DbTable point at dbo.CS, and DbTable also names
	/// Cd_CS as the key. DebuggerStepThrough makes the debugger step over these members, and
	/// DebuggerDisplay shows the code together with the tracker's pending change action.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("CS [{Cd_CS}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CS")]
	[DbTable(Name = "dbo.CS", PrimaryKeys = "Cd_CS")]
	public class CS : DbmEntity
	{
		/// <summary>
		/// Backs Ref_CSTipoAmmortamento; the association joins this row's TipoAmmortamento to the
		/// same-named key of CSTipoAmmortamento.
		/// </summary>
		private EntityRef<CSTipoAmmortamento> _Ref_CSTipoAmmortamento;

		/// <summary>
		/// Backs Ref_CSTipoCespite; the association joins this row's TipoCespite to the same-named
		/// key of CSTipoCespite.
		/// </summary>
		private EntityRef<CSTipoCespite> _Ref_CSTipoCespite;

		/// <summary>
		/// Raw storage for the primary key. Reads and writes through the Cd_CS property pass the
		/// value through AdjustValue, while Clone copies this field directly.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CS;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Anni;

		/// <summary>
		/// XML column storage. The property compares XElement instances by reference, so editing
		/// the held element in place changes the data without any change notification.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _Attributi;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CACda;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CAFormula;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Anticipati;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Contributo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_CostoAnticipati;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_CostoIndeducibile;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_CostoOrdinari;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_CredImp;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Immobilizzazioni;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_MinusValenza;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Ordinari;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_PlusValenza;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Risconto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_RiservaAnticipato;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CSCredImp;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CSCredImpProv;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CSGruppo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CSUbicazione;

		/// <summary>
		/// Nullable because the smalldatetime column accepts NULL. The constructor leaves it unset,
		/// so a new asset has no depreciation start date until one is assigned.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _DataInizioAmmortamento;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _ExtraInfo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Gruppo_Risparmio;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _IgnoraLimiteCiv;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _ImportoMassimoDetraibile;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _LavoroAgile;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Matricola;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MaxiAmmo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Metodo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Modifica_Credito;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note_CS;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _NoteXML;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Perc_Ant;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Perc_Civ;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Perc_Fis;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Perc_Ind;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Perc_Magg;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Perc_Old;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Perc_Sup;

		/// <summary>
		/// Left null by the constructor. The SQL check on this column admits only the letters in
		/// its constraint, and a NULL passes a SQL CHECK because the condition evaluates to unknown
		/// rather than false.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Perc_Sup_Tipo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _PercentualeAnticipato;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _PercentualeIndetraibilita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _PercentualeOrdinario;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _PercentualeRidotto;

		/// <summary>
		/// byte to match the tinyint column, which its check limits to 1, 2 or 3.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Prop_Style_C;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Prop_Style_F;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Acquisizione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Amm_Civ;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Amm_Ded;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Amm_Fis;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Amm_Ind;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Amm_Old;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Amm_Sup;

		/// <summary>
		/// tinyint-backed, so the value can only range from 0 to 255, while Anni above is a full
		/// int.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _S_Anni;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Anticipato;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _S_DataRif_A;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _S_DataRif_V;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Dismissione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_NonAmmort;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _S_NumProt;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _S_NumRif_A;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _S_NumRif_V;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Ordinario;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_PMValenza;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_PMValenza_F;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Rettifica;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Ridotto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Spese;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Valutazione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _S_Ven_Def;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _S_Ven_Val;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _SoggettoAManutenzione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TipoAmmortamento;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TipoCespite;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Usato;

		/// <summary>
		/// Row version read back from the timestamp column; the Ts property marks it IsVersion, so
		/// updates are checked against it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// Each nullable parent reference below pairs with a Cd_ key field. The Ref_ setters write
		/// that key field directly, and the Cd_ setters refuse to change it once the EntityRef has
		/// a loaded or assigned value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CACda> _Ref_CACda;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CAFormula> _Ref_CAFormula;

		/// <summary>
		/// Twelve references target CGConto, each through a different key column and each
		/// registered in its own Set_CS_ collection on the account. One account can therefore be
		/// linked to an asset in several roles at once.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Anticipati;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Contributo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_CostoAnticipati;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_CostoIndeducibile;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_CostoOrdinari;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_CredImp;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Immobilizzazioni;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_MinusValenza;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Ordinari;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_PlusValenza;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Risconto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_RiservaAnticipato;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CSGruppo> _Ref_CSGruppo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CSUbicazione> _Ref_CSUbicazione;

		/// <summary>
		/// The child sets are created in the constructor with attach and detach callbacks that
		/// point each child's Ref_CS at this asset or clear it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGMovR> _Set_CGMovR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CSCredImpUtilizzo> _Set_CSCredImpUtilizzo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CSMov> _Set_CSMov;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CSMovimento> _Set_CSMovimento;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<RRTes> _Set_RRTes;

		/// <summary>
		/// Unlike the other parent references, this setter only stores the entity in the EntityRef.
		/// It neither copies the key into TipoAmmortamento nor raises change notifications.
		/// </summary>
		[Association(Name="FK_CS_CSTipoAmmortamento", Storage="_Ref_CSTipoAmmortamento", ThisKey="TipoAmmortamento", OtherKey="TipoAmmortamento", IsForeignKey=true)]
		public CSTipoAmmortamento Ref_CSTipoAmmortamento
		{
			get
			{
				return this._Ref_CSTipoAmmortamento.Entity;
			}
			set
			{
				this._Ref_CSTipoAmmortamento.Entity = value;
			}
		}

		/// <summary>
		/// Same pattern as Ref_CSTipoAmmortamento: the setter stores the entity and leaves
		/// TipoCespite untouched.
		/// </summary>
		[Association(Name="FK_CS_CSTipoCespite", Storage="_Ref_CSTipoCespite", ThisKey="TipoCespite", OtherKey="TipoCespite", IsForeignKey=true)]
		public CSTipoCespite Ref_CSTipoCespite
		{
			get
			{
				return this._Ref_CSTipoCespite.Entity;
			}
			set
			{
				this._Ref_CSTipoCespite.Entity = value;
			}
		}

		#region Constructor(s)

		/// <summary>
		/// Builds an unsaved asset with defaults that match the DefaultTS values of the column
		/// attributes. Nullable columns such as Cd_CACda, the date columns and the XML columns are
		/// left null, and the bool columns without a DefaultTS keep false.
		/// </summary>
		public CS()
		{
			// The tracker is created before the assignments below, because each of them runs a
			// property setter that raises change notifications.
			this.ChangeTracker = new ChangeTracker();
			// Cd_CS is the only primary-key column; the string constructor overwrites this value
			// straight after.
			this.Cd_CS = string.Empty;
			// A value equal to the field's own default, such as 0 here, leaves the setter's change
			// branch unentered, so it raises no notification.
			this.Anni = 0;
			this.Descrizione = string.Empty;
			this.IgnoraLimiteCiv = false;
			this.ImportoMassimoDetraibile = (decimal)0;
			this.LavoroAgile = false;
			this.MaxiAmmo = false;
			// Metodo, TipoAmmortamento and TipoCespite start at "1". That value is in the list
			// allowed by CK_CS_Metodo and CK_CS_TipoCespite, and TipoAmmortamento is also the key
			// matched against CSTipoAmmortamento.
			this.Metodo = "1";
			this.Modifica_Credito = false;
			this.Perc_Ant = (decimal)0;
			this.Perc_Civ = (decimal)0;
			this.Perc_Fis = (decimal)0;
			this.Perc_Ind = (decimal)0;
			this.Perc_Magg = 0;
			this.Perc_Old = (decimal)0;
			this.Perc_Sup = (decimal)0;
			this.PercentualeAnticipato = (decimal)0;
			this.PercentualeIndetraibilita = (decimal)0;
			this.PercentualeOrdinario = (decimal)0;
			this.PercentualeRidotto = (decimal)0;
			// Prop_Style_C and Prop_Style_F start at 1, inside the 1 to 3 range of their checks;
			// the byte default of 0 would lie outside it.
			this.Prop_Style_C = (byte)1;
			this.Prop_Style_F = (byte)1;
			this.S_Acquisizione = (decimal)0;
			this.S_Amm_Civ = (decimal)0;
			this.S_Amm_Ded = (decimal)0;
			this.S_Amm_Fis = (decimal)0;
			this.S_Amm_Ind = (decimal)0;
			this.S_Amm_Old = (decimal)0;
			this.S_Amm_Sup = (decimal)0;
			this.S_Anni = (byte)0;
			this.S_Anticipato = (decimal)0;
			this.S_Dismissione = (decimal)0;
			this.S_NonAmmort = (decimal)0;
			this.S_Ordinario = (decimal)0;
			this.S_PMValenza = (decimal)0;
			this.S_PMValenza_F = (decimal)0;
			this.S_Rettifica = (decimal)0;
			this.S_Ridotto = (decimal)0;
			this.S_Spese = (decimal)0;
			this.S_Valutazione = (decimal)0;
			this.S_Ven_Def = false;
			this.S_Ven_Val = (decimal)0;
			this.TipoAmmortamento = "1";
			this.TipoCespite = "1";
			// Eight bytes match the timestamp column length. The column is database-generated with
			// AutoSync.Always, so after an insert or update is submitted, the value stored by the
			// database replaces this one.
			this.Ts = new Binary(new byte[8]);
			// The nullable parent references start empty, so HasLoadedOrAssignedValue is false.
			// The Cd_ key setters stay usable until a Ref_ property is assigned or the reference
			// is loaded.
			this._Ref_CACda = default(EntityRef<CACda>);
			this._Ref_CAFormula = default(EntityRef<CAFormula>);
			this._Ref_CGConto_Anticipati = default(EntityRef<CGConto>);
			this._Ref_CGConto_Contributo = default(EntityRef<CGConto>);
			this._Ref_CGConto_CostoAnticipati = default(EntityRef<CGConto>);
			this._Ref_CGConto_CostoIndeducibile = default(EntityRef<CGConto>);
			this._Ref_CGConto_CostoOrdinari = default(EntityRef<CGConto>);
			this._Ref_CGConto_CredImp = default(EntityRef<CGConto>);
			this._Ref_CGConto_Immobilizzazioni = default(EntityRef<CGConto>);
			this._Ref_CGConto_MinusValenza = default(EntityRef<CGConto>);
			this._Ref_CGConto_Ordinari = default(EntityRef<CGConto>);
			this._Ref_CGConto_PlusValenza = default(EntityRef<CGConto>);
			this._Ref_CGConto_Risconto = default(EntityRef<CGConto>);
			this._Ref_CGConto_RiservaAnticipato = default(EntityRef<CGConto>);
			this._Ref_CSGruppo = default(EntityRef<CSGruppo>);
			this._Ref_CSUbicazione = default(EntityRef<CSUbicazione>);
			// Each EntitySet gets its callbacks here. Adding a child to the set calls the attach_
			// method, which points the child's Ref_CS at this asset; removing it calls detach_,
			// which clears that reference.
			this._Set_CGMovR = new EntitySet<CGMovR>(new Action<CGMovR>(this.attach_CGMovR), new Action<CGMovR>(this.detach_CGMovR));
			this._Set_CSCredImpUtilizzo = new EntitySet<CSCredImpUtilizzo>(new Action<CSCredImpUtilizzo>(this.attach_CSCredImpUtilizzo), new Action<CSCredImpUtilizzo>(this.detach_CSCredImpUtilizzo));
			this._Set_CSMov = new EntitySet<CSMov>(new Action<CSMov>(this.attach_CSMov), new Action<CSMov>(this.detach_CSMov));
			this._Set_CSMovimento = new EntitySet<CSMovimento>(new Action<CSMovimento>(this.attach_CSMovimento), new Action<CSMovimento>(this.detach_CSMovimento));
			this._Set_RRTes = new EntitySet<RRTes>(new Action<RRTes>(this.attach_RRTes), new Action<RRTes>(this.detach_RRTes));
		}

		/// <summary>
		/// Delegates to the default constructor for all defaults, then replaces the empty code with
		/// the given one. The value goes through the Cd_CS setter and its AdjustValue step.
		/// </summary>
		public CS(string cd_CS) : this()
		{
			this.Cd_CS = cd_CS;
		}
		#endregion

		#region Primary Key Prop(s)

		/// <summary>
		/// Each read builds a new PK from the current code, so a PK taken before Cd_CS changes
		/// keeps the old code.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK
		{
			get
			{
				return new PK(this.Cd_CS);
			}
		}

		/// <summary>
		/// The same key as IPK, but typed as the nested PK class, which gives direct access to its
		/// Cd_CS field and ToWhere.
		/// </summary>
		[JsonIgnore]
		public PK PK1
		{
			get
			{
				return new PK(this.Cd_CS);
			}
		}

		/// <summary>
		/// A one-element array because Cd_CS is the only key column. FindByPK(dc, object[]) and
		/// PK(object[]) read position 0 of such arrays.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[] { this.Cd_CS };
			}
		}

		/// <summary>
		/// The single key value rendered by the ToSqlLiteral extension, for callers that build SQL
		/// text from the key.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				return new string[] { this.Cd_CS.ToSqlLiteral() };
			}
		}
		#endregion

		#region Static Method(s)

		/// <summary>
		/// Decodes the resource id into a PK and returns its dynamic-LINQ filter text. extraFilter
		/// is combined under the rules of PK.ToDLinqWhere.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Builds the typed key predicate from an object array; only element 0 is read, converted
		/// with Convert.ToString.
		/// </summary>
		public static Expression<Func<CS, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Shared base of the FindByPK and FindByPK1 overloads: a deferred query filtered on the
		/// key, executed only when a caller materialises it.
		/// </summary>
		private static IQueryable<CS> findByPK(DC dc, string Cd_CS)
		{
			return from e in dc.CS where e.Cd_CS == Cd_CS select e;
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter. Returns null when no asset
		/// has this code.
		/// </summary>
		public static CS FindByPK(DC dc, string Cd_CS, string extraWhere = null)
		{
			// Nothing runs against the database until FirstOrDefault, so the optional string
			// filter composes into the same query as the key filter. extraWhere is a predicate in
			// the dynamic syntax of Tornenix.Linq.Dynamic, written against CS property names.
			var query = findByPK(dc, Cd_CS);
			if (extraWhere != null) query = query.Where(extraWhere);
			CS CS1 = query.FirstOrDefault();
			return CS1;
		}

		public static CS FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// Reads only pk.Cd_CS; a null pk throws NullReferenceException at this point, before
			// any query is built.
			var query = findByPK(dc, pk.Cd_CS);
			if (extraWhere != null) query = query.Where(extraWhere);
			CS CS1 = query.FirstOrDefault();
			return CS1;
		}

		public static CS FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// Only pks[0] is used. An empty array throws IndexOutOfRangeException, and a null
			// element becomes an empty string through Convert.ToString.
			var query = findByPK(dc, System.Convert.ToString(pks[0]));
			if (extraWhere != null) query = query.Where(extraWhere);
			CS CS1 = query.FirstOrDefault();
			return CS1;
		}

		/// <summary>
		/// Returns the matching row as an object: the entity itself when projection is null,
		/// otherwise an object built by the dynamic Select. For example, a projection of "Cd_CS,
		/// Descrizione" becomes new(Cd_CS, Descrizione) and yields an object with just those two
		/// members.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_CS, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Cd_CS);
			// The filter is applied before the projection, so it can name any column of the entity,
			// projected or not.
			if (extraWhere != null)
				q = q.Where(extraWhere);
			if (projection != null)
				q = q.Select("new(" + projection + ")");
			// ToList materialises the query before FirstOrDefault. Because the filter is on the
			// primary key, the list holds at most one row, and null comes back when none matches.
			object result = q.ToList<object>().FirstOrDefault();
			return result;
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Unwraps the PK and defers to the string overload, so the filter and projection rules
			// are the same.
			return FindByPK(dc, projection, pk.Cd_CS, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Routes through PK(object[]) and then the PK overload, reaching the string overload
			// with pks[0] converted to text.
			object result = FindByPK(dc, projection, new PK(pks, dc), extraWhere);
			return result;
		}

		/// <summary>
		/// Builds the same query as the object-returning overload but runs it through
		/// dc.GetSqlCommand and ExecReader. It hands back a SqlDataReader instead of materialised
		/// objects, and the caller is left to read and dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CS, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Cd_CS);
			if (extraWhere != null)
				q = q.Where(extraWhere);
			if (projection != null)
				q = q.Select("new(" + projection + ")");
			SqlDataReader result = dc.GetSqlCommand(q).ExecReader();
			return result;
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Same as the string overload, taking the code from pk.Cd_CS.
			return FindByPK1(dc, projection, pk.Cd_CS, extraWhere);
		}

		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Converts the array into a PK and calls the PK overload of FindByPK1, so only pks[0]
			// is used.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion

		#region Instance Method(s)

		/// <summary>
		/// Fa l'attach di una entity all'interno del DataContext.
		/// </summary>
		/// <param name="dc">DataContext in cui inserire la entity.</param>
		/// <param name="attachChildren">E' settato a true, se si vuole fare l'attach anche dei child (foreingkeys).</param>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// This is checked before anything is attached. With deferred loading on, enumerating
			// the child sets below could query the database instead of walking only the children
			// already in memory.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			// The asset is attached before its children, so it is already in the context when each
			// child attaches.
			base.AttachToContext(dc);

			// Children are walked only when attachChildren is true and the asset is not marked for
			// insert; an asset tracked as Insert is attached alone.
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				// The five sets are walked in a fixed order: CGMovR, CSCredImpUtilizzo, CSMov,
				// CSMovimento, then RRTes. Each child attaches itself to the same dc.
				foreach (CGMovR child in this.Set_CGMovR)
				{
					child.AttachToContext(dc);
				}
				foreach (CSCredImpUtilizzo child in this.Set_CSCredImpUtilizzo)
				{
					child.AttachToContext(dc);
				}
				foreach (CSMov child in this.Set_CSMov)
				{
					child.AttachToContext(dc);
				}
				foreach (CSMovimento child in this.Set_CSMovimento)
				{
					child.AttachToContext(dc);
				}
				foreach (RRTes child in this.Set_RRTes)
				{
					child.AttachToContext(dc);
				}
			}
		}

		/// <summary>
		/// Effettua la clonazione delle proprietà (estrazione da una entity e valorizzazione di una nuova istanza da ritornare).
		/// </summary>
		/// <param name="changes">Se valorizzato, contiene le proprietà da modificare durante la clonazione.</param>
		/// <returns>Ritorna una nuova instanza della Entity, contenente la clonazione delle proprie (estrazione).</returns>
		public CS Clone(Dictionary<string, object> changes = null)
		{
			// The clone starts from the default constructor, so it has its own ChangeTracker and
			// empty child sets. Parent references and children of this asset are not carried over.
			CS entity = new CS();

			// With no changes dictionary, fields are copied directly. This bypasses the setters,
			// so the clone raises no change notifications for the copied values and skips the
			// AdjustValue step.
			if (changes == null)
			{
				entity._Cd_CS = this._Cd_CS;
				entity._Anni = this._Anni;
				// XElement and Binary are reference types, so the clone shares the same XML and
				// timestamp objects with this asset. Editing the XML in place therefore affects
				// both.
				entity._Attributi = this._Attributi;
				entity._Cd_CACda = this._Cd_CACda;
				entity._Cd_CAFormula = this._Cd_CAFormula;
				entity._Cd_CGConto_Anticipati = this._Cd_CGConto_Anticipati;
				entity._Cd_CGConto_Contributo = this._Cd_CGConto_Contributo;
				entity._Cd_CGConto_CostoAnticipati = this._Cd_CGConto_CostoAnticipati;
				entity._Cd_CGConto_CostoIndeducibile = this._Cd_CGConto_CostoIndeducibile;
				entity._Cd_CGConto_CostoOrdinari = this._Cd_CGConto_CostoOrdinari;
				entity._Cd_CGConto_CredImp = this._Cd_CGConto_CredImp;
				entity._Cd_CGConto_Immobilizzazioni = this._Cd_CGConto_Immobilizzazioni;
				entity._Cd_CGConto_MinusValenza = this._Cd_CGConto_MinusValenza;
				entity._Cd_CGConto_Ordinari = this._Cd_CGConto_Ordinari;
				entity._Cd_CGConto_PlusValenza = this._Cd_CGConto_PlusValenza;
				entity._Cd_CGConto_Risconto = this._Cd_CGConto_Risconto;
				entity._Cd_CGConto_RiservaAnticipato = this._Cd_CGConto_RiservaAnticipato;
				entity._Cd_CSCredImp = this._Cd_CSCredImp;
				entity._Cd_CSCredImpProv = this._Cd_CSCredImpProv;
				entity._Cd_CSGruppo = this._Cd_CSGruppo;
				entity._Cd_CSUbicazione = this._Cd_CSUbicazione;
				entity._DataInizioAmmortamento = this._DataInizioAmmortamento;
				entity._Descrizione = this._Descrizione;
				entity._ExtraInfo = this._ExtraInfo;
				entity._Gruppo_Risparmio = this._Gruppo_Risparmio;
				entity._IgnoraLimiteCiv = this._IgnoraLimiteCiv;
				entity._ImportoMassimoDetraibile = this._ImportoMassimoDetraibile;
				entity._LavoroAgile = this._LavoroAgile;
				entity._Matricola = this._Matricola;
				entity._MaxiAmmo = this._MaxiAmmo;
				entity._Metodo = this._Metodo;
				entity._Modifica_Credito = this._Modifica_Credito;
				entity._Note_CS = this._Note_CS;
				entity._NoteXML = this._NoteXML;
				entity._Perc_Ant = this._Perc_Ant;
				entity._Perc_Civ = this._Perc_Civ;
				entity._Perc_Fis = this._Perc_Fis;
				entity._Perc_Ind = this._Perc_Ind;
				entity._Perc_Magg = this._Perc_Magg;
				entity._Perc_Old = this._Perc_Old;
				entity._Perc_Sup = this._Perc_Sup;
				entity._Perc_Sup_Tipo = this._Perc_Sup_Tipo;
				entity._PercentualeAnticipato = this._PercentualeAnticipato;
				entity._PercentualeIndetraibilita = this._PercentualeIndetraibilita;
				entity._PercentualeOrdinario = this._PercentualeOrdinario;
				entity._PercentualeRidotto = this._PercentualeRidotto;
				entity._Prop_Style_C = this._Prop_Style_C;
				entity._Prop_Style_F = this._Prop_Style_F;
				entity._S_Acquisizione = this._S_Acquisizione;
				entity._S_Amm_Civ = this._S_Amm_Civ;
				entity._S_Amm_Ded = this._S_Amm_Ded;
				entity._S_Amm_Fis = this._S_Amm_Fis;
				entity._S_Amm_Ind = this._S_Amm_Ind;
				entity._S_Amm_Old = this._S_Amm_Old;
				entity._S_Amm_Sup = this._S_Amm_Sup;
				entity._S_Anni = this._S_Anni;
				entity._S_Anticipato = this._S_Anticipato;
				entity._S_DataRif_A = this._S_DataRif_A;
				entity._S_DataRif_V = this._S_DataRif_V;
				entity._S_Dismissione = this._S_Dismissione;
				entity._S_NonAmmort = this._S_NonAmmort;
				entity._S_NumProt = this._S_NumProt;
				entity._S_NumRif_A = this._S_NumRif_A;
				entity._S_NumRif_V = this._S_NumRif_V;
				entity._S_Ordinario = this._S_Ordinario;
				entity._S_PMValenza = this._S_PMValenza;
				entity._S_PMValenza_F = this._S_PMValenza_F;
				entity._S_Rettifica = this._S_Rettifica;
				entity._S_Ridotto = this._S_Ridotto;
				entity._S_Spese = this._S_Spese;
				entity._S_Valutazione = this._S_Valutazione;
				entity._S_Ven_Def = this._S_Ven_Def;
				entity._S_Ven_Val = this._S_Ven_Val;
				entity._SoggettoAManutenzione = this._SoggettoAManutenzione;
				entity._TipoAmmortamento = this._TipoAmmortamento;
				entity._TipoCespite = this._TipoCespite;
				entity._Usato = this._Usato;
				// The row version is copied too, so the clone carries the same Ts as this asset.
				entity._Ts = this._Ts;
			}
			else
			{
				// Each column takes the dictionary entry named after its property, or this asset's
				// current value when the key is absent. String and nullable date columns pass
				// through AdjustValue with the same arguments their properties use.
				entity._Cd_CS = (string)AdjustValue(changes.GetValueOrDefault("Cd_CS", this._Cd_CS), false);
				// Casts unbox the entry to the exact field type and throw InvalidCastException on
				// a mismatch. For example, a boxed int 5 under "S_Anni" fails because that field
				// is byte, and a boxed 10 under "Perc_Civ" fails where 10m works.
				entity._Anni = (int)changes.GetValueOrDefault("Anni", this._Anni);
				entity._Attributi = (XElement)changes.GetValueOrDefault("Attributi", this._Attributi);
				entity._Cd_CACda = (string)AdjustValue(changes.GetValueOrDefault("Cd_CACda", this._Cd_CACda), true);
				entity._Cd_CAFormula = (string)AdjustValue(changes.GetValueOrDefault("Cd_CAFormula", this._Cd_CAFormula), true);
				// Account codes are adjusted with length 12, the width of their char(12) columns,
				// exactly as the Cd_CGConto_ properties do.
				entity._Cd_CGConto_Anticipati = (string)AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Anticipati", this._Cd_CGConto_Anticipati), true, 12);
				entity._Cd_CGConto_Contributo = (string)AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Contributo", this._Cd_CGConto_Contributo), true, 12);
				entity._Cd_CGConto_CostoAnticipati = (string)AdjustValue(changes.GetValueOrDefault("Cd_CGConto_CostoAnticipati", this._Cd_CGConto_CostoAnticipati), true, 12);
				entity._Cd_CGConto_CostoIndeducibile = (string)AdjustValue(changes.GetValueOrDefault("Cd_CGConto_CostoIndeducibile", this._Cd_CGConto_CostoIndeducibile), true, 12);
				entity._Cd_CGConto_CostoOrdinari = (string)AdjustValue(changes.GetValueOrDefault("Cd_CGConto_CostoOrdinari", this._Cd_CGConto_CostoOrdinari), true, 12);
				entity._Cd_CGConto_CredImp = (string)AdjustValue(changes.GetValueOrDefault("Cd_CGConto_CredImp", this._Cd_CGConto_CredImp), true, 12);
				entity._Cd_CGConto_Immobilizzazioni = (string)AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Immobilizzazioni", this._Cd_CGConto_Immobilizzazioni), true, 12);
				entity._Cd_CGConto_MinusValenza = (string)AdjustValue(changes.GetValueOrDefault("Cd_CGConto_MinusValenza", this._Cd_CGConto_MinusValenza), true, 12);
				entity._Cd_CGConto_Ordinari = (string)AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Ordinari", this._Cd_CGConto_Ordinari), true, 12);
				entity._Cd_CGConto_PlusValenza = (string)AdjustValue(changes.GetValueOrDefault("Cd_CGConto_PlusValenza", this._Cd_CGConto_PlusValenza), true, 12);
				entity._Cd_CGConto_Risconto = (string)AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Risconto", this._Cd_CGConto_Risconto), true, 12);
				entity._Cd_CGConto_RiservaAnticipato = (string)AdjustValue(changes.GetValueOrDefault("Cd_CGConto_RiservaAnticipato", this._Cd_CGConto_RiservaAnticipato), true, 12);
				// Length 1 here follows the char(1) width of the Cd_CSCredImp column.
				entity._Cd_CSCredImp = (string)AdjustValue(changes.GetValueOrDefault("Cd_CSCredImp", this._Cd_CSCredImp), true, 1);
				entity._Cd_CSCredImpProv = (string)AdjustValue(changes.GetValueOrDefault("Cd_CSCredImpProv", this._Cd_CSCredImpProv), true, 1);
				entity._Cd_CSGruppo = (string)AdjustValue(changes.GetValueOrDefault("Cd_CSGruppo", this._Cd_CSGruppo), true);
				entity._Cd_CSUbicazione = (string)AdjustValue(changes.GetValueOrDefault("Cd_CSUbicazione", this._Cd_CSUbicazione), true);
				entity._DataInizioAmmortamento = (DateTime?)AdjustValue(changes.GetValueOrDefault("DataInizioAmmortamento", this._DataInizioAmmortamento));
				entity._Descrizione = (string)AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				// XML entries are taken as given, without AdjustValue, matching the XML
				// properties, which also skip it.
				entity._ExtraInfo = (XElement)changes.GetValueOrDefault("ExtraInfo", this._ExtraInfo);
				entity._Gruppo_Risparmio = (string)AdjustValue(changes.GetValueOrDefault("Gruppo_Risparmio", this._Gruppo_Risparmio), true, 1);
				entity._IgnoraLimiteCiv = (bool)changes.GetValueOrDefault("IgnoraLimiteCiv", this._IgnoraLimiteCiv);
				entity._ImportoMassimoDetraibile = (decimal)changes.GetValueOrDefault("ImportoMassimoDetraibile", this._ImportoMassimoDetraibile);
				entity._LavoroAgile = (bool)changes.GetValueOrDefault("LavoroAgile", this._LavoroAgile);
				entity._Matricola = (string)AdjustValue(changes.GetValueOrDefault("Matricola", this._Matricola), true);
				entity._MaxiAmmo = (bool)changes.GetValueOrDefault("MaxiAmmo", this._MaxiAmmo);
				entity._Metodo = (string)AdjustValue(changes.GetValueOrDefault("Metodo", this._Metodo), false, 1);
				entity._Modifica_Credito = (bool)changes.GetValueOrDefault("Modifica_Credito", this._Modifica_Credito);
				entity._Note_CS = (string)AdjustValue(changes.GetValueOrDefault("Note_CS", this._Note_CS), true);
				entity._NoteXML = (XElement)changes.GetValueOrDefault("NoteXML", this._NoteXML);
				entity._Perc_Ant = (decimal)changes.GetValueOrDefault("Perc_Ant", this._Perc_Ant);
				entity._Perc_Civ = (decimal)changes.GetValueOrDefault("Perc_Civ", this._Perc_Civ);
				entity._Perc_Fis = (decimal)changes.GetValueOrDefault("Perc_Fis", this._Perc_Fis);
				entity._Perc_Ind = (decimal)changes.GetValueOrDefault("Perc_Ind", this._Perc_Ind);
				entity._Perc_Magg = (int)changes.GetValueOrDefault("Perc_Magg", this._Perc_Magg);
				entity._Perc_Old = (decimal)changes.GetValueOrDefault("Perc_Old", this._Perc_Old);
				entity._Perc_Sup = (decimal)changes.GetValueOrDefault("Perc_Sup", this._Perc_Sup);
				entity._Perc_Sup_Tipo = (string)AdjustValue(changes.GetValueOrDefault("Perc_Sup_Tipo", this._Perc_Sup_Tipo), true, 1);
				entity._PercentualeAnticipato = (decimal)changes.GetValueOrDefault("PercentualeAnticipato", this._PercentualeAnticipato);
				entity._PercentualeIndetraibilita = (decimal)changes.GetValueOrDefault("PercentualeIndetraibilita", this._PercentualeIndetraibilita);
				entity._PercentualeOrdinario = (decimal)changes.GetValueOrDefault("PercentualeOrdinario", this._PercentualeOrdinario);
				entity._PercentualeRidotto = (decimal)changes.GetValueOrDefault("PercentualeRidotto", this._PercentualeRidotto);
				entity._Prop_Style_C = (byte)changes.GetValueOrDefault("Prop_Style_C", this._Prop_Style_C);
				entity._Prop_Style_F = (byte)changes.GetValueOrDefault("Prop_Style_F", this._Prop_Style_F);
				entity._S_Acquisizione = (decimal)changes.GetValueOrDefault("S_Acquisizione", this._S_Acquisizione);
				entity._S_Amm_Civ = (decimal)changes.GetValueOrDefault("S_Amm_Civ", this._S_Amm_Civ);
				entity._S_Amm_Ded = (decimal)changes.GetValueOrDefault("S_Amm_Ded", this._S_Amm_Ded);
				entity._S_Amm_Fis = (decimal)changes.GetValueOrDefault("S_Amm_Fis", this._S_Amm_Fis);
				entity._S_Amm_Ind = (decimal)changes.GetValueOrDefault("S_Amm_Ind", this._S_Amm_Ind);
				entity._S_Amm_Old = (decimal)changes.GetValueOrDefault("S_Amm_Old", this._S_Amm_Old);
				entity._S_Amm_Sup = (decimal)changes.GetValueOrDefault("S_Amm_Sup", this._S_Amm_Sup);
				entity._S_Anni = (byte)changes.GetValueOrDefault("S_Anni", this._S_Anni);
				entity._S_Anticipato = (decimal)changes.GetValueOrDefault("S_Anticipato", this._S_Anticipato);
				entity._S_DataRif_A = (DateTime?)AdjustValue(changes.GetValueOrDefault("S_DataRif_A", this._S_DataRif_A));
				entity._S_DataRif_V = (DateTime?)AdjustValue(changes.GetValueOrDefault("S_DataRif_V", this._S_DataRif_V));
				entity._S_Dismissione = (decimal)changes.GetValueOrDefault("S_Dismissione", this._S_Dismissione);
				entity._S_NonAmmort = (decimal)changes.GetValueOrDefault("S_NonAmmort", this._S_NonAmmort);
				entity._S_NumProt = (string)AdjustValue(changes.GetValueOrDefault("S_NumProt", this._S_NumProt), true);
				entity._S_NumRif_A = (string)AdjustValue(changes.GetValueOrDefault("S_NumRif_A", this._S_NumRif_A), true);
				entity._S_NumRif_V = (string)AdjustValue(changes.GetValueOrDefault("S_NumRif_V", this._S_NumRif_V), true);
				entity._S_Ordinario = (decimal)changes.GetValueOrDefault("S_Ordinario", this._S_Ordinario);
				entity._S_PMValenza = (decimal)changes.GetValueOrDefault("S_PMValenza", this._S_PMValenza);
				entity._S_PMValenza_F = (decimal)changes.GetValueOrDefault("S_PMValenza_F", this._S_PMValenza_F);
				entity._S_Rettifica = (decimal)changes.GetValueOrDefault("S_Rettifica", this._S_Rettifica);
				entity._S_Ridotto = (decimal)changes.GetValueOrDefault("S_Ridotto", this._S_Ridotto);
				entity._S_Spese = (decimal)changes.GetValueOrDefault("S_Spese", this._S_Spese);
				entity._S_Valutazione = (decimal)changes.GetValueOrDefault("S_Valutazione", this._S_Valutazione);
				entity._S_Ven_Def = (bool)changes.GetValueOrDefault("S_Ven_Def", this._S_Ven_Def);
				entity._S_Ven_Val = (decimal)changes.GetValueOrDefault("S_Ven_Val", this._S_Ven_Val);
				entity._SoggettoAManutenzione = (bool)changes.GetValueOrDefault("SoggettoAManutenzione", this._SoggettoAManutenzione);
				entity._TipoAmmortamento = (string)AdjustValue(changes.GetValueOrDefault("TipoAmmortamento", this._TipoAmmortamento), false, 1);
				entity._TipoCespite = (string)AdjustValue(changes.GetValueOrDefault("TipoCespite", this._TipoCespite), false, 1);
				entity._Usato = (bool)changes.GetValueOrDefault("Usato", this._Usato);
				// A Ts entry replaces the copied row version; without one, the clone keeps this
				// asset's Ts.
				entity._Ts = (Binary)changes.GetValueOrDefault("Ts", this._Ts);
			}

			// The clone is returned unattached; nothing here adds it to a DataContext.
			return entity;
		}

		/// <summary>
		/// Effettua la clonazione delle proprietà (estrazione da una entity e valorizzazione di una nuova istanza da ritornare).
		/// </summary>
		/// <param name="changes">Se valorizzato, contiene le proprietà da modificare durante la clonazione.</param>
		/// <returns>Ritorna una nuova instanza della Entity, contenente la clonazione delle proprie (estrazione).</returns>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			// Lets base-class code clone without knowing the concrete type; the result is a CS
			// returned as object.
			return this.Clone(changes);
		}

		/// <summary>
		/// Ritorna una istanza della Entity estratta da DB (le proprietà che sono rimaste <c>null</c>, perchè la Entity originale era estratta parziale, vengono valorizzate con i default; MAI <c>null</c>).
		/// Nota che il ChangeTracker dell'istanza ritornata, non viene valorizzato; se la Entity originale ha le valorizzazioni OriginalValues, vengono riportate anche all'interno della Entity ritornata.
		/// </summary>
		/// <returns>Ritorna un'istanza completa della Entity.</returns>
		public CS GetOriginalEntity()
		{
			// Passes CS as the type argument of the base generic, so the returned entity is typed
			// as CS.
			return this.GetOriginalEntity<CS>();
		}

		/// <summary>
		/// Ritorna il valore originale (del DB) di una proprietà della Entity. Ritorna null se il valore originale non è presente all'interno della Entity (non è stato estratto o non è stato caricato dall'ultimo salvataggio).
		/// </summary>
		/// <typeparam name="T">Tipo del valore di ritorno.</typeparam>
		/// <param name="lamdba">Lambda che espone la proprietà da cui estrarre il valore.</param>
		/// <returns>Ritorna il valore della proprietà.</returns>
		public T GetMemberOriginalValue<T>(Expression<Func<CS, T>> lamdba)
		{
			// Fixes the entity type to CS, so a caller only supplies the member lambda, such as x
			// => x.Descrizione.
			return this.GetMemberOriginalValue<CS, T>(lamdba);
		}

		/// <summary>
		/// Ritorna se il valore di una proprietà della Entity è stato modificato.
		/// </summary>
		/// <typeparam name="T">Tipo del valore di ritorno.</typeparam>
		/// <param name="lamdba">Lambda che espone la proprietà da controllare.</param>
		/// <returns>Ritorna true, se il valore della proprietà è stato modificato.</returns>
		public bool IsMemberModified<T>(Expression<Func<CS, T>> lamdba)
		{
			// Same typed shortcut as GetMemberOriginalValue, returning the base answer for the
			// chosen member.
			return this.IsMemberModified<CS, T>(lamdba);
		}

		/// <summary>
		/// Stampa la Entity con i parametri della PK.
		/// </summary>
		/// <returns>La stringa della Entity con i parametri della PK.</returns>
		public override String ToString()
		{
			// For an asset coded A01 this yields "CS(Cd_CS: A01)". The value comes through the
			// Cd_CS getter and its AdjustValue step.
			return string.Format("CS(Cd_CS: {0})", this.Cd_CS);
		}
		#endregion

		#region Column(s)

		/// <summary>
		/// The rule in ChkExpr is rerun in C# by ValidateCheck_CK_CS_Cd_CS. That check trims
		/// trailing spaces first, so a code of only spaces fails there too.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Codice Cespite", ChkName = "CK_CS_Cd_CS", ChkExpr = "([Cd_CS] <> '')")]
		[Column(DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CS
		{
			get
			{
				return (string)AdjustValue(_Cd_CS, false);
			}
			set
			{
				// AdjustValue runs before the comparison, so a value that adjusts to the current
				// one raises no notification and leaves the field unchanged. The false argument
				// matches the Not Null column.
				value = (string)AdjustValue(value, false);
				if ((_Cd_CS != value))
				{
					this.SendPropertyChanging("Cd_CS", _Cd_CS, value);
					this._Cd_CS = value;
					this.SendPropertyChanged("Cd_CS");
				}
			}
		}

		/// <summary>
		/// Plain value columns like this one store the value as given: there is no AdjustValue
		/// step, only an equality test before the changing and changed notifications.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0")]
		[Column(Storage="_Anni", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Anni
		{
			get
			{
				return this._Anni;
			}
			set
			{
				if ((this._Anni != value))
				{
					this.SendPropertyChanging("Anni", this._Anni, value);
					this._Anni = value;
					this.SendPropertyChanged("Anni");
				}
			}
		}

		/// <summary>
		/// Not serialised to JSON, and excluded from update conflict checks, since SQL Server
		/// cannot compare xml values for equality.
		/// </summary>
		[JsonIgnore]
		[Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 241)]
		[Column(Storage="_Attributi", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		public XElement Attributi
		{
			get
			{
				return this._Attributi;
			}
			set
			{
				// XElement has no value equality, so != compares references. Assigning a new
				// element with identical content still counts as a change, while editing the held
				// element in place does not.
				if ((this._Attributi != value))
				{
					this.SendPropertyChanging("Attributi", this._Attributi, value);
					this._Attributi = value;
					this.SendPropertyChanged("Attributi");
				}
			}
		}

		/// <summary>
		/// Nullable foreign key to CACda. AdjustValue gets true here, as it does for the other Null
		/// columns, while Not Null columns such as Cd_CS and Descrizione pass false.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "CACda")]
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CACda
		{
			get
			{
				return (string)AdjustValue(_Cd_CACda, true);
			}
			set
			{
				value = (string)AdjustValue(value, true);
				if ((_Cd_CACda != value))
				{
					// Once Ref_CACda has been loaded or assigned, the key can only change through
					// that reference. Changing the raw key here throws
					// ForeignKeyReferenceAlreadyHasValueException, while assigning an equal key
					// never reaches this test.
					if (this._Ref_CACda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CACda", _Cd_CACda, value);
					this._Cd_CACda = value;
					this.SendPropertyChanged("Cd_CACda");
				}
			}
		}

		/// <summary>
		/// Works together with Cd_CACda in CK_CS_CACda, which lets at most one of the two codes be
		/// set.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "CAFormula")]
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CAFormula
		{
			get
			{
				return (string)AdjustValue(_Cd_CAFormula, true);
			}
			set
			{
				value = (string)AdjustValue(value, true);
				if ((_Cd_CAFormula != value))
				{
					if (this._Ref_CAFormula.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CAFormula", _Cd_CAFormula, value);
					this._Cd_CAFormula = value;
					this.SendPropertyChanged("Cd_CAFormula");
				}
			}
		}

		/// <summary>
		/// The twelve Cd_CGConto_ columns share one pattern: char(12), AdjustValue length 12, and
		/// the same lock against changes once the matching Ref_ reference holds a value.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Codice piano dei conti per ammortamenti anticipati", VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Anticipati
		{
			get
			{
				// The getter applies the same AdjustValue call as the setter. The value is
				// therefore read in adjusted form even when the field was written directly, as
				// Clone and the Ref_ setters do.
				return (string)AdjustValue(_Cd_CGConto_Anticipati, true, 12);
			}
			set
			{
				value = (string)AdjustValue(value, true, 12);
				if ((_Cd_CGConto_Anticipati != value))
				{
					if (this._Ref_CGConto_Anticipati.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_Anticipati", _Cd_CGConto_Anticipati, value);
					this._Cd_CGConto_Anticipati = value;
					this.SendPropertyChanged("Cd_CGConto_Anticipati");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Contributo
		{
			get
			{
				return (string)AdjustValue(_Cd_CGConto_Contributo, true, 12);
			}
			set
			{
				value = (string)AdjustValue(value, true, 12);
				if ((_Cd_CGConto_Contributo != value))
				{
					if (this._Ref_CGConto_Contributo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_Contributo", _Cd_CGConto_Contributo, value);
					this._Cd_CGConto_Contributo = value;
					this.SendPropertyChanged("Cd_CGConto_Contributo");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Codice piano dei conti per costo (ammortamenti anticipati)", VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_CostoAnticipati
		{
			get
			{
				return (string)AdjustValue(_Cd_CGConto_CostoAnticipati, true, 12);
			}
			set
			{
				value = (string)AdjustValue(value, true, 12);
				if ((_Cd_CGConto_CostoAnticipati != value))
				{
					if (this._Ref_CGConto_CostoAnticipati.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_CostoAnticipati", _Cd_CGConto_CostoAnticipati, value);
					this._Cd_CGConto_CostoAnticipati = value;
					this.SendPropertyChanged("Cd_CGConto_CostoAnticipati");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Codice piano dei conti per la parte non deducibile dell'ammortamento", VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_CostoIndeducibile
		{
			get
			{
				return (string)AdjustValue(_Cd_CGConto_CostoIndeducibile, true, 12);
			}
			set
			{
				value = (string)AdjustValue(value, true, 12);
				if ((_Cd_CGConto_CostoIndeducibile != value))
				{
					if (this._Ref_CGConto_CostoIndeducibile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_CostoIndeducibile", _Cd_CGConto_CostoIndeducibile, value);
					this._Cd_CGConto_CostoIndeducibile = value;
					this.SendPropertyChanged("Cd_CGConto_CostoIndeducibile");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Codice piano dei conti per costo (ammortamenti ordinari)", VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_CostoOrdinari
		{
			get
			{
				return (string)AdjustValue(_Cd_CGConto_CostoOrdinari, true, 12);
			}
			set
			{
				value = (string)AdjustValue(value, true, 12);
				if ((_Cd_CGConto_CostoOrdinari != value))
				{
					if (this._Ref_CGConto_CostoOrdinari.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_CostoOrdinari", _Cd_CGConto_CostoOrdinari, value);
					this._Cd_CGConto_CostoOrdinari = value;
					this.SendPropertyChanged("Cd_CGConto_CostoOrdinari");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_CredImp
		{
			get
			{
				return (string)AdjustValue(_Cd_CGConto_CredImp, true, 12);
			}
			set
			{
				value = (string)AdjustValue(value, true, 12);
				if ((_Cd_CGConto_CredImp != value))
				{
					if (this._Ref_CGConto_CredImp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_CredImp", _Cd_CGConto_CredImp, value);
					this._Cd_CGConto_CredImp = value;
					this.SendPropertyChanged("Cd_CGConto_CredImp");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Codice piano dei conti immobilizzazioni", VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Immobilizzazioni
		{
			get
			{
				return (string)AdjustValue(_Cd_CGConto_Immobilizzazioni, true, 12);
			}
			set
			{
				value = (string)AdjustValue(value, true, 12);
				if ((_Cd_CGConto_Immobilizzazioni != value))
				{
					if (this._Ref_CGConto_Immobilizzazioni.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_Immobilizzazioni", _Cd_CGConto_Immobilizzazioni, value);
					this._Cd_CGConto_Immobilizzazioni = value;
					this.SendPropertyChanged("Cd_CGConto_Immobilizzazioni");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Codice piano dei conti per la MinusValenza", VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_MinusValenza
		{
			get
			{
				return (string)AdjustValue(_Cd_CGConto_MinusValenza, true, 12);
			}
			set
			{
				value = (string)AdjustValue(value, true, 12);
				if ((_Cd_CGConto_MinusValenza != value))
				{
					if (this._Ref_CGConto_MinusValenza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_MinusValenza", _Cd_CGConto_MinusValenza, value);
					this._Cd_CGConto_MinusValenza = value;
					this.SendPropertyChanged("Cd_CGConto_MinusValenza");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Codice piano dei conti per ammortamenti ordinari", VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Ordinari
		{
			get
			{
				return (string)AdjustValue(_Cd_CGConto_Ordinari, true, 12);
			}
			set
			{
				value = (string)AdjustValue(value, true, 12);
				if ((_Cd_CGConto_Ordinari != value))
				{
					if (this._Ref_CGConto_Ordinari.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_Ordinari", _Cd_CGConto_Ordinari, value);
					this._Cd_CGConto_Ordinari = value;
					this.SendPropertyChanged("Cd_CGConto_Ordinari");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Codice piano dei conti per la PlusValenza", VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_PlusValenza
		{
			get
			{
				return (string)AdjustValue(_Cd_CGConto_PlusValenza, true, 12);
			}
			set
			{
				value = (string)AdjustValue(value, true, 12);
				if ((_Cd_CGConto_PlusValenza != value))
				{
					if (this._Ref_CGConto_PlusValenza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_PlusValenza", _Cd_CGConto_PlusValenza, value);
					this._Cd_CGConto_PlusValenza = value;
					this.SendPropertyChanged("Cd_CGConto_PlusValenza");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Risconto
		{
			get
			{
				return (string)AdjustValue(_Cd_CGConto_Risconto, true, 12);
			}
			set
			{
				value = (string)AdjustValue(value, true, 12);
				if ((_Cd_CGConto_Risconto != value))
				{
					if (this._Ref_CGConto_Risconto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_Risconto", _Cd_CGConto_Risconto, value);
					this._Cd_CGConto_Risconto = value;
					this.SendPropertyChanged("Cd_CGConto_Risconto");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Codice piano dei conti per la Riserva per ammortamento anticipato", VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_RiservaAnticipato
		{
			get
			{
				return (string)AdjustValue(_Cd_CGConto_RiservaAnticipato, true, 12);
			}
			set
			{
				value = (string)AdjustValue(value, true, 12);
				if ((_Cd_CGConto_RiservaAnticipato != value))
				{
					if (this._Ref_CGConto_RiservaAnticipato.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_RiservaAnticipato", _Cd_CGConto_RiservaAnticipato, value);
					this._Cd_CGConto_RiservaAnticipato = value;
					this.SendPropertyChanged("Cd_CGConto_RiservaAnticipato");
				}
			}
		}

		/// <summary>
		/// A nullable single-letter code with no foreign key. Its allowed letters, the empty string
		/// among them, are fixed by the SQL check and rechecked by
		/// ValidateCheck_CK_CS_Cd_CsCredImp.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName = "CK_CS_Cd_CsCredImp", ChkExpr = "([Cd_CsCredImp]='' OR ([Cd_CsCredImp]='J' OR [Cd_CsCredImp]='Y' OR [Cd_CsCredImp]='O' OR [Cd_CsCredImp]='K' OR [Cd_CsCredImp]='N' OR [Cd_CsCredImp]='M' OR [Cd_CsCredImp]='L' OR [Cd_CsCredImp]='Q' OR [Cd_CsCredImp]='Z' OR [Cd_CsCredImp]='R' OR [Cd_CsCredImp]='I' OR [Cd_CsCredImp]='H' OR [Cd_CsCredImp]='G' OR [Cd_CsCredImp]='F' OR [Cd_CsCredImp]='E' OR [Cd_CsCredImp]='D' OR [Cd_CsCredImp]='C' OR [Cd_CsCredImp]='B' OR [Cd_CsCredImp]='A'))")]
		[Column(DbType = "char(1) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CSCredImp
		{
			get
			{
				return (string)AdjustValue(_Cd_CSCredImp, true, 1);
			}
			set
			{
				value = (string)AdjustValue(value, true, 1);
				if ((_Cd_CSCredImp != value))
				{
					this.SendPropertyChanging("Cd_CSCredImp", _Cd_CSCredImp, value);
					this._Cd_CSCredImp = value;
					this.SendPropertyChanged("Cd_CSCredImp");
				}
			}
		}

		/// <summary>
		/// Same shape as Cd_CSCredImp, checked by CK_CS_Cd_CsCredImpProv against its own list of
		/// letters.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName = "CK_CS_Cd_CsCredImpProv", ChkExpr = "([Cd_CsCredImpProv]='' OR ([Cd_CsCredImpProv]='K' OR [Cd_CsCredImpProv]='O' OR [Cd_CsCredImpProv]='M' OR [Cd_CsCredImpProv]='L' OR [Cd_CsCredImpProv]='Q' OR [Cd_CsCredImpProv]='Z' OR [Cd_CsCredImpProv]='R' OR [Cd_CsCredImpProv]='H' OR [Cd_CsCredImpProv]='G' OR [Cd_CsCredImpProv]='F' OR [Cd_CsCredImpProv]='E' OR [Cd_CsCredImpProv]='D' OR [Cd_CsCredImpProv]='C' OR [Cd_CsCredImpProv]='B' OR [Cd_CsCredImpProv]='A'))")]
		[Column(DbType = "char(1) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CSCredImpProv
		{
			get
			{
				return (string)AdjustValue(_Cd_CSCredImpProv, true, 1);
			}
			set
			{
				value = (string)AdjustValue(value, true, 1);
				if ((_Cd_CSCredImpProv != value))
				{
					this.SendPropertyChanging("Cd_CSCredImpProv", _Cd_CSCredImpProv, value);
					this._Cd_CSCredImpProv = value;
					this.SendPropertyChanged("Cd_CSCredImpProv");
				}
			}
		}

		/// <summary>
		/// Nullable key to CSGruppo; like the other Cd_ keys, it is locked once Ref_CSGruppo is
		/// loaded or assigned.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "CSGruppo")]
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CSGruppo
		{
			get
			{
				return (string)AdjustValue(_Cd_CSGruppo, true);
			}
			set
			{
				value = (string)AdjustValue(value, true);
				if ((_Cd_CSGruppo != value))
				{
					if (this._Ref_CSGruppo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CSGruppo", _Cd_CSGruppo, value);
					this._Cd_CSGruppo = value;
					this.SendPropertyChanged("Cd_CSGruppo");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "CSUbicazione")]
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CSUbicazione
		{
			get
			{
				return (string)AdjustValue(_Cd_CSUbicazione, true);
			}
			set
			{
				value = (string)AdjustValue(value, true);
				if ((_Cd_CSUbicazione != value))
				{
					if (this._Ref_CSUbicazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CSUbicazione", _Cd_CSUbicazione, value);
					this._Cd_CSUbicazione = value;
					this.SendPropertyChanged("Cd_CSUbicazione");
				}
			}
		}

		/// <summary>
		/// smalldatetime keeps minutes only, so the seconds of a DateTime assigned here do not
		/// survive a save. The value also passes through AdjustValue on read and write.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58, Description = "Data Inizio decorrenza Ammortamento (di norma risulta essere quella di inizio utilizzo)")]
		[Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public DateTime? DataInizioAmmortamento
		{
			get
			{
				return (DateTime?)AdjustValue(_DataInizioAmmortamento);
			}
			set
			{
				value = (DateTime?)AdjustValue(value);
				if ((_DataInizioAmmortamento != value))
				{
					this.SendPropertyChanging("DataInizioAmmortamento", _DataInizioAmmortamento, value);
					this._DataInizioAmmortamento = value;
					this.SendPropertyChanged("DataInizioAmmortamento");
				}
			}
		}

		/// <summary>
		/// A Not Null varchar(50); the constructor starts it as an empty string, matching
		/// DefaultTS.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Decsrizione del cespite")]
		[Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return (string)AdjustValue(_Descrizione, false);
			}
			set
			{
				value = (string)AdjustValue(value, false);
				if ((_Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[JsonIgnore]
		[Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 241)]
		[Column(Storage="_ExtraInfo", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		public XElement ExtraInfo
		{
			get
			{
				return this._ExtraInfo;
			}
			set
			{
				if ((this._ExtraInfo != value))
				{
					this.SendPropertyChanging("ExtraInfo", this._ExtraInfo, value);
					this._ExtraInfo = value;
					this.SendPropertyChanged("ExtraInfo");
				}
			}
		}

		/// <summary>
		/// A nullable one-character code. The SQL check admits the empty string and the digits 1 to
		/// 3, and a NULL also passes because a SQL CHECK only rejects a false condition.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, SqlUserTypeId = 175, Description = "Gruppo di risparmio energetico", ChkName = "CK_CS_Gruppo_Risparmio", ChkExpr = "([Gruppo_Risparmio]='' OR ([Gruppo_Risparmio]='3' OR [Gruppo_Risparmio]='2' OR [Gruppo_Risparmio]='1'))")]
		[Column(DbType = "char(1) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Gruppo_Risparmio
		{
			get
			{
				return (string)AdjustValue(_Gruppo_Risparmio, true, 1);
			}
			set
			{
				value = (string)AdjustValue(value, true, 1);
				if ((_Gruppo_Risparmio != value))
				{
					this.SendPropertyChanging("Gruppo_Risparmio", _Gruppo_Risparmio, value);
					this._Gruppo_Risparmio = value;
					this.SendPropertyChanged("Gruppo_Risparmio");
				}
			}
		}

		/// <summary>
		/// Not Null bit columns map to bool, so they have no unset state; the constructor sets
		/// false, as DefaultTS does.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Ignora superamento limite civilistico")]
		[Column(Storage="_IgnoraLimiteCiv", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool IgnoraLimiteCiv
		{
			get
			{
				return this._IgnoraLimiteCiv;
			}
			set
			{
				if ((this._IgnoraLimiteCiv != value))
				{
					this.SendPropertyChanging("IgnoraLimiteCiv", this._IgnoraLimiteCiv, value);
					this._IgnoraLimiteCiv = value;
					this.SendPropertyChanged("IgnoraLimiteCiv");
				}
			}
		}

		/// <summary>
		/// Six decimal places, unlike the two of the S_ amount columns and the four of the
		/// Percentuale columns.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Importo Massimo detraibile")]
		[Column(Storage="_ImportoMassimoDetraibile", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal ImportoMassimoDetraibile
		{
			get
			{
				return this._ImportoMassimoDetraibile;
			}
			set
			{
				if ((this._ImportoMassimoDetraibile != value))
				{
					this.SendPropertyChanging("ImportoMassimoDetraibile", this._ImportoMassimoDetraibile, value);
					this._ImportoMassimoDetraibile = value;
					this.SendPropertyChanged("ImportoMassimoDetraibile");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage="_LavoroAgile", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool LavoroAgile
		{
			get
			{
				return this._LavoroAgile;
			}
			set
			{
				if ((this._LavoroAgile != value))
				{
					this.SendPropertyChanging("LavoroAgile", this._LavoroAgile, value);
					this._LavoroAgile = value;
					this.SendPropertyChanged("LavoroAgile");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Matricola del cespite")]
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Matricola
		{
			get
			{
				return (string)AdjustValue(_Matricola, true);
			}
			set
			{
				value = (string)AdjustValue(value, true);
				if ((_Matricola != value))
				{
					this.SendPropertyChanging("Matricola", _Matricola, value);
					this._Matricola = value;
					this.SendPropertyChanged("Matricola");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage="_MaxiAmmo", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool MaxiAmmo
		{
			get
			{
				return this._MaxiAmmo;
			}
			set
			{
				if ((this._MaxiAmmo != value))
				{
					this.SendPropertyChanging("MaxiAmmo", this._MaxiAmmo, value);
					this._MaxiAmmo = value;
					this.SendPropertyChanged("MaxiAmmo");
				}
			}
		}

		/// <summary>
		/// A Not Null char(1) limited to 1, 2 or 3 by CK_CS_Metodo; the same rule is rerun by
		/// ValidateCheck_CK_CS_Metodo.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"1\"", ChkName = "CK_CS_Metodo", ChkExpr = "([Metodo]='3' OR [Metodo]='2' OR [Metodo]='1')")]
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Metodo
		{
			get
			{
				return (string)AdjustValue(_Metodo, false, 1);
			}
			set
			{
				value = (string)AdjustValue(value, false, 1);
				if ((_Metodo != value))
				{
					this.SendPropertyChanging("Metodo", _Metodo, value);
					this._Metodo = value;
					this.SendPropertyChanged("Metodo");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Flag per modificare il credito calcolato")]
		[Column(Storage="_Modifica_Credito", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Modifica_Credito
		{
			get
			{
				return this._Modifica_Credito;
			}
			set
			{
				if ((this._Modifica_Credito != value))
				{
					this.SendPropertyChanging("Modifica_Credito", this._Modifica_Credito, value);
					this._Modifica_Credito = value;
					this.SendPropertyChanged("Modifica_Credito");
				}
			}
		}

		/// <summary>
		/// Note text in varchar(max); a Length of -1 in ColumnEx marks the unbounded size, as it
		/// does for the XML columns.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167, Description = "Note Cespite")]
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Note_CS
		{
			get
			{
				return (string)AdjustValue(_Note_CS, true);
			}
			set
			{
				value = (string)AdjustValue(value, true);
				if ((_Note_CS != value))
				{
					this.SendPropertyChanging("Note_CS", _Note_CS, value);
					this._Note_CS = value;
					this.SendPropertyChanged("Note_CS");
				}
			}
		}

		[JsonIgnore]
		[Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 241)]
		[Column(Storage="_NoteXML", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		public XElement NoteXML
		{
			get
			{
				return this._NoteXML;
			}
			set
			{
				if ((this._NoteXML != value))
				{
					this.SendPropertyChanging("NoteXML", this._NoteXML, value);
					this._NoteXML = value;
					this.SendPropertyChanged("NoteXML");
				}
			}
		}

		/// <summary>
		/// The Perc_ columns are numeric(18,2), while the Percentuale columns further down use four
		/// decimal places.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_Perc_Ant", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Ant
		{
			get
			{
				return this._Perc_Ant;
			}
			set
			{
				if ((this._Perc_Ant != value))
				{
					this.SendPropertyChanging("Perc_Ant", this._Perc_Ant, value);
					this._Perc_Ant = value;
					this.SendPropertyChanged("Perc_Ant");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_Perc_Civ", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Civ
		{
			get
			{
				return this._Perc_Civ;
			}
			set
			{
				if ((this._Perc_Civ != value))
				{
					this.SendPropertyChanging("Perc_Civ", this._Perc_Civ, value);
					this._Perc_Civ = value;
					this.SendPropertyChanged("Perc_Civ");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_Perc_Fis", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Fis
		{
			get
			{
				return this._Perc_Fis;
			}
			set
			{
				if ((this._Perc_Fis != value))
				{
					this.SendPropertyChanging("Perc_Fis", this._Perc_Fis, value);
					this._Perc_Fis = value;
					this.SendPropertyChanged("Perc_Fis");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_Perc_Ind", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Ind
		{
			get
			{
				return this._Perc_Ind;
			}
			set
			{
				if ((this._Perc_Ind != value))
				{
					this.SendPropertyChanging("Perc_Ind", this._Perc_Ind, value);
					this._Perc_Ind = value;
					this.SendPropertyChanged("Perc_Ind");
				}
			}
		}

		/// <summary>
		/// An int column, so this percentage holds whole numbers only, unlike the decimal Perc_
		/// columns.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", Description = "% maggiorazione per impianti fotovoltaici")]
		[Column(Storage="_Perc_Magg", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Perc_Magg
		{
			get
			{
				return this._Perc_Magg;
			}
			set
			{
				if ((this._Perc_Magg != value))
				{
					this.SendPropertyChanging("Perc_Magg", this._Perc_Magg, value);
					this._Perc_Magg = value;
					this.SendPropertyChanged("Perc_Magg");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_Perc_Old", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Old
		{
			get
			{
				return this._Perc_Old;
			}
			set
			{
				if ((this._Perc_Old != value))
				{
					this.SendPropertyChanging("Perc_Old", this._Perc_Old, value);
					this._Perc_Old = value;
					this.SendPropertyChanged("Perc_Old");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_Perc_Sup", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Sup
		{
			get
			{
				return this._Perc_Sup;
			}
			set
			{
				if ((this._Perc_Sup != value))
				{
					this.SendPropertyChanging("Perc_Sup", this._Perc_Sup, value);
					this._Perc_Sup = value;
					this.SendPropertyChanged("Perc_Sup");
				}
			}
		}

		/// <summary>
		/// Unlike the other single-letter codes, the allowed list in this column's SQL check has no
		/// empty string. A NULL still passes that check.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName = "CK_CS_Perc_Sup_Tipo", ChkExpr = "([Perc_Sup_Tipo]='U' OR ([Perc_Sup_Tipo]='T' OR ([Perc_Sup_Tipo]='V' OR ([Perc_Sup_Tipo]='I' OR ([Perc_Sup_Tipo]='P' OR [Perc_Sup_Tipo]='W')))))")]
		[Column(DbType = "char(1) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Perc_Sup_Tipo
		{
			get
			{
				return (string)AdjustValue(_Perc_Sup_Tipo, true, 1);
			}
			set
			{
				value = (string)AdjustValue(value, true, 1);
				if ((_Perc_Sup_Tipo != value))
				{
					this.SendPropertyChanging("Perc_Sup_Tipo", _Perc_Sup_Tipo, value);
					this._Perc_Sup_Tipo = value;
					this.SendPropertyChanged("Perc_Sup_Tipo");
				}
			}
		}

		/// <summary>
		/// Four decimal places, as for the other Percentuale columns.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 4, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_PercentualeAnticipato", DbType="numeric(18,4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal PercentualeAnticipato
		{
			get
			{
				return this._PercentualeAnticipato;
			}
			set
			{
				if ((this._PercentualeAnticipato != value))
				{
					this.SendPropertyChanging("PercentualeAnticipato", this._PercentualeAnticipato, value);
					this._PercentualeAnticipato = value;
					this.SendPropertyChanged("PercentualeAnticipato");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 4, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_PercentualeIndetraibilita", DbType="numeric(18,4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal PercentualeIndetraibilita
		{
			get
			{
				return this._PercentualeIndetraibilita;
			}
			set
			{
				if ((this._PercentualeIndetraibilita != value))
				{
					this.SendPropertyChanging("PercentualeIndetraibilita", this._PercentualeIndetraibilita, value);
					this._PercentualeIndetraibilita = value;
					this.SendPropertyChanged("PercentualeIndetraibilita");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 4, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_PercentualeOrdinario", DbType="numeric(18,4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal PercentualeOrdinario
		{
			get
			{
				return this._PercentualeOrdinario;
			}
			set
			{
				if ((this._PercentualeOrdinario != value))
				{
					this.SendPropertyChanging("PercentualeOrdinario", this._PercentualeOrdinario, value);
					this._PercentualeOrdinario = value;
					this.SendPropertyChanged("PercentualeOrdinario");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 4, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_PercentualeRidotto", DbType="numeric(18,4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal PercentualeRidotto
		{
			get
			{
				return this._PercentualeRidotto;
			}
			set
			{
				if ((this._PercentualeRidotto != value))
				{
					this.SendPropertyChanging("PercentualeRidotto", this._PercentualeRidotto, value);
					this._PercentualeRidotto = value;
					this.SendPropertyChanged("PercentualeRidotto");
				}
			}
		}

		/// <summary>
		/// A tinyint limited to 1, 2 or 3. The constructor's 1 lies inside that range, and
		/// ValidateCheck_CK_CS_Prop_Style_C repeats the rule.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", Description = "Flag per valorizzare il tipo di calcolo civilistico del primo anno", ChkName = "CK_CS_Prop_Style_C", ChkExpr = "([Prop_Style_C]=(3) OR [Prop_Style_C]=(2) OR [Prop_Style_C]=(1))")]
		[Column(Storage="_Prop_Style_C", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Prop_Style_C
		{
			get
			{
				return this._Prop_Style_C;
			}
			set
			{
				if ((this._Prop_Style_C != value))
				{
					this.SendPropertyChanging("Prop_Style_C", this._Prop_Style_C, value);
					this._Prop_Style_C = value;
					this.SendPropertyChanged("Prop_Style_C");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", Description = "Flag per valorizzare il tipo di calcolo fiscale del primo anno", ChkName = "CK_CS_Prop_Style_F", ChkExpr = "([Prop_Style_F]=(3) OR [Prop_Style_F]=(2) OR [Prop_Style_F]=(1))")]
		[Column(Storage="_Prop_Style_F", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Prop_Style_F
		{
			get
			{
				return this._Prop_Style_F;
			}
			set
			{
				if ((this._Prop_Style_F != value))
				{
					this.SendPropertyChanging("Prop_Style_F", this._Prop_Style_F, value);
					this._Prop_Style_F = value;
					this.SendPropertyChanged("Prop_Style_F");
				}
			}
		}

		/// <summary>
		/// The S_ amount columns share numeric(18,2), Not Null and a default of 0, and the
		/// constructor sets each of them explicitly to 0.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Acquisizione", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Acquisizione
		{
			get
			{
				return this._S_Acquisizione;
			}
			set
			{
				if ((this._S_Acquisizione != value))
				{
					this.SendPropertyChanging("S_Acquisizione", this._S_Acquisizione, value);
					this._S_Acquisizione = value;
					this.SendPropertyChanged("S_Acquisizione");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Amm_Civ", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Amm_Civ
		{
			get
			{
				return this._S_Amm_Civ;
			}
			set
			{
				if ((this._S_Amm_Civ != value))
				{
					this.SendPropertyChanging("S_Amm_Civ", this._S_Amm_Civ, value);
					this._S_Amm_Civ = value;
					this.SendPropertyChanged("S_Amm_Civ");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Amm_Ded", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Amm_Ded
		{
			get
			{
				return this._S_Amm_Ded;
			}
			set
			{
				if ((this._S_Amm_Ded != value))
				{
					this.SendPropertyChanging("S_Amm_Ded", this._S_Amm_Ded, value);
					this._S_Amm_Ded = value;
					this.SendPropertyChanged("S_Amm_Ded");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Amm_Fis", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Amm_Fis
		{
			get
			{
				return this._S_Amm_Fis;
			}
			set
			{
				if ((this._S_Amm_Fis != value))
				{
					this.SendPropertyChanging("S_Amm_Fis", this._S_Amm_Fis, value);
					this._S_Amm_Fis = value;
					this.SendPropertyChanged("S_Amm_Fis");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Amm_Ind", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Amm_Ind
		{
			get
			{
				return this._S_Amm_Ind;
			}
			set
			{
				if ((this._S_Amm_Ind != value))
				{
					this.SendPropertyChanging("S_Amm_Ind", this._S_Amm_Ind, value);
					this._S_Amm_Ind = value;
					this.SendPropertyChanged("S_Amm_Ind");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Amm_Old", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Amm_Old
		{
			get
			{
				return this._S_Amm_Old;
			}
			set
			{
				if ((this._S_Amm_Old != value))
				{
					this.SendPropertyChanging("S_Amm_Old", this._S_Amm_Old, value);
					this._S_Amm_Old = value;
					this.SendPropertyChanged("S_Amm_Old");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Amm_Sup", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Amm_Sup
		{
			get
			{
				return this._S_Amm_Sup;
			}
			set
			{
				if ((this._S_Amm_Sup != value))
				{
					this.SendPropertyChanging("S_Amm_Sup", this._S_Amm_Sup, value);
					this._S_Amm_Sup = value;
					this.SendPropertyChanged("S_Amm_Sup");
				}
			}
		}

		/// <summary>
		/// A tinyint column, so values above 255 cannot be stored; the byte type enforces the same
		/// ceiling in C#.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0")]
		[Column(Storage="_S_Anni", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte S_Anni
		{
			get
			{
				return this._S_Anni;
			}
			set
			{
				if ((this._S_Anni != value))
				{
					this.SendPropertyChanging("S_Anni", this._S_Anni, value);
					this._S_Anni = value;
					this.SendPropertyChanged("S_Anni");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Anticipato", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Anticipato
		{
			get
			{
				return this._S_Anticipato;
			}
			set
			{
				if ((this._S_Anticipato != value))
				{
					this.SendPropertyChanging("S_Anticipato", this._S_Anticipato, value);
					this._S_Anticipato = value;
					this.SendPropertyChanged("S_Anticipato");
				}
			}
		}

		/// <summary>
		/// A nullable smalldatetime like DataInizioAmmortamento, normalised through AdjustValue;
		/// the constructor leaves it null.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		[Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public DateTime? S_DataRif_A
		{
			get
			{
				return (DateTime?)AdjustValue(_S_DataRif_A);
			}
			set
			{
				value = (DateTime?)AdjustValue(value);
				if ((_S_DataRif_A != value))
				{
					this.SendPropertyChanging("S_DataRif_A", _S_DataRif_A, value);
					this._S_DataRif_A = value;
					this.SendPropertyChanged("S_DataRif_A");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		[Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public DateTime? S_DataRif_V
		{
			get
			{
				return (DateTime?)AdjustValue(_S_DataRif_V);
			}
			set
			{
				value = (DateTime?)AdjustValue(value);
				if ((_S_DataRif_V != value))
				{
					this.SendPropertyChanging("S_DataRif_V", _S_DataRif_V, value);
					this._S_DataRif_V = value;
					this.SendPropertyChanged("S_DataRif_V");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Dismissione", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Dismissione
		{
			get
			{
				return this._S_Dismissione;
			}
			set
			{
				if ((this._S_Dismissione != value))
				{
					this.SendPropertyChanging("S_Dismissione", this._S_Dismissione, value);
					this._S_Dismissione = value;
					this.SendPropertyChanged("S_Dismissione");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_NonAmmort", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_NonAmmort
		{
			get
			{
				return this._S_NonAmmort;
			}
			set
			{
				if ((this._S_NonAmmort != value))
				{
					this.SendPropertyChanging("S_NonAmmort", this._S_NonAmmort, value);
					this._S_NonAmmort = value;
					this.SendPropertyChanged("S_NonAmmort");
				}
			}
		}

		/// <summary>
		/// Nullable varchar(20) text, adjusted as nullable (true) without a length argument;
		/// S_NumRif_A and S_NumRif_V follow the same form.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string S_NumProt
		{
			get
			{
				return (string)AdjustValue(_S_NumProt, true);
			}
			set
			{
				value = (string)AdjustValue(value, true);
				if ((_S_NumProt != value))
				{
					this.SendPropertyChanging("S_NumProt", _S_NumProt, value);
					this._S_NumProt = value;
					this.SendPropertyChanged("S_NumProt");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string S_NumRif_A
		{
			get
			{
				return (string)AdjustValue(_S_NumRif_A, true);
			}
			set
			{
				value = (string)AdjustValue(value, true);
				if ((_S_NumRif_A != value))
				{
					this.SendPropertyChanging("S_NumRif_A", _S_NumRif_A, value);
					this._S_NumRif_A = value;
					this.SendPropertyChanged("S_NumRif_A");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string S_NumRif_V
		{
			get
			{
				return (string)AdjustValue(_S_NumRif_V, true);
			}
			set
			{
				value = (string)AdjustValue(value, true);
				if ((_S_NumRif_V != value))
				{
					this.SendPropertyChanging("S_NumRif_V", _S_NumRif_V, value);
					this._S_NumRif_V = value;
					this.SendPropertyChanged("S_NumRif_V");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Ordinario", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Ordinario
		{
			get
			{
				return this._S_Ordinario;
			}
			set
			{
				if ((this._S_Ordinario != value))
				{
					this.SendPropertyChanging("S_Ordinario", this._S_Ordinario, value);
					this._S_Ordinario = value;
					this.SendPropertyChanged("S_Ordinario");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_PMValenza", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_PMValenza
		{
			get
			{
				return this._S_PMValenza;
			}
			set
			{
				if ((this._S_PMValenza != value))
				{
					this.SendPropertyChanging("S_PMValenza", this._S_PMValenza, value);
					this._S_PMValenza = value;
					this.SendPropertyChanged("S_PMValenza");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_PMValenza_F", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_PMValenza_F
		{
			get
			{
				return this._S_PMValenza_F;
			}
			set
			{
				if ((this._S_PMValenza_F != value))
				{
					this.SendPropertyChanging("S_PMValenza_F", this._S_PMValenza_F, value);
					this._S_PMValenza_F = value;
					this.SendPropertyChanged("S_PMValenza_F");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Rettifica", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Rettifica
		{
			get
			{
				return this._S_Rettifica;
			}
			set
			{
				if ((this._S_Rettifica != value))
				{
					this.SendPropertyChanging("S_Rettifica", this._S_Rettifica, value);
					this._S_Rettifica = value;
					this.SendPropertyChanged("S_Rettifica");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Ridotto", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Ridotto
		{
			get
			{
				return this._S_Ridotto;
			}
			set
			{
				if ((this._S_Ridotto != value))
				{
					this.SendPropertyChanging("S_Ridotto", this._S_Ridotto, value);
					this._S_Ridotto = value;
					this.SendPropertyChanged("S_Ridotto");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Spese", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Spese
		{
			get
			{
				return this._S_Spese;
			}
			set
			{
				if ((this._S_Spese != value))
				{
					this.SendPropertyChanging("S_Spese", this._S_Spese, value);
					this._S_Spese = value;
					this.SendPropertyChanged("S_Spese");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Valutazione", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Valutazione
		{
			get
			{
				return this._S_Valutazione;
			}
			set
			{
				if ((this._S_Valutazione != value))
				{
					this.SendPropertyChanging("S_Valutazione", this._S_Valutazione, value);
					this._S_Valutazione = value;
					this.SendPropertyChanged("S_Valutazione");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage="_S_Ven_Def", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool S_Ven_Def
		{
			get
			{
				return this._S_Ven_Def;
			}
			set
			{
				if ((this._S_Ven_Def != value))
				{
					this.SendPropertyChanging("S_Ven_Def", this._S_Ven_Def, value);
					this._S_Ven_Def = value;
					this.SendPropertyChanged("S_Ven_Def");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage="_S_Ven_Val", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal S_Ven_Val
		{
			get
			{
				return this._S_Ven_Val;
			}
			set
			{
				if ((this._S_Ven_Val != value))
				{
					this.SendPropertyChanging("S_Ven_Val", this._S_Ven_Val, value);
					this._S_Ven_Val = value;
					this.SendPropertyChanged("S_Ven_Val");
				}
			}
		}

		/// <summary>
		/// There is no DefaultTS and no constructor assignment, so a new asset starts with the bool
		/// default of false.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, Description = "Il cespite è soggetto a manutenzione ?")]
		[Column(Storage="_SoggettoAManutenzione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool SoggettoAManutenzione
		{
			get
			{
				return this._SoggettoAManutenzione;
			}
			set
			{
				if ((this._SoggettoAManutenzione != value))
				{
					this.SendPropertyChanging("SoggettoAManutenzione", this._SoggettoAManutenzione, value);
					this._SoggettoAManutenzione = value;
					this.SendPropertyChanged("SoggettoAManutenzione");
				}
			}
		}

		/// <summary>
		/// There is no check constraint on this column; its values are tied to CSTipoAmmortamento
		/// through the association on Ref_CSTipoAmmortamento instead.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"1\"")]
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string TipoAmmortamento
		{
			get
			{
				return (string)AdjustValue(_TipoAmmortamento, false, 1);
			}
			set
			{
				value = (string)AdjustValue(value, false, 1);
				if ((_TipoAmmortamento != value))
				{
					this.SendPropertyChanging("TipoAmmortamento", _TipoAmmortamento, value);
					this._TipoAmmortamento = value;
					this.SendPropertyChanged("TipoAmmortamento");
				}
			}
		}

		/// <summary>
		/// Restricted to 1 or 2 by CK_CS_TipoCespite, and also the key used by Ref_CSTipoCespite.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"1\"", ChkName = "CK_CS_TipoCespite", ChkExpr = "([TipoCespite]='2' OR [TipoCespite]='1')")]
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string TipoCespite
		{
			get
			{
				return (string)AdjustValue(_TipoCespite, false, 1);
			}
			set
			{
				value = (string)AdjustValue(value, false, 1);
				if ((_TipoCespite != value))
				{
					this.SendPropertyChanging("TipoCespite", _TipoCespite, value);
					this._TipoCespite = value;
					this.SendPropertyChanged("TipoCespite");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, Description = "Il cespite risulta Usato ?")]
		[Column(Storage="_Usato", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Usato
		{
			get
			{
				return this._Usato;
			}
			set
			{
				if ((this._Usato != value))
				{
					this.SendPropertyChanging("Usato", this._Usato, value);
					this._Usato = value;
					this.SendPropertyChanged("Usato");
				}
			}
		}

		/// <summary>
		/// IsVersion makes LINQ to SQL use this column for optimistic concurrency on update and
		/// delete. IsDbGenerated with AutoSync.Always refreshes it after each submit.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// Binary overloads != with a byte-by-byte comparison, so assigning a copy with
				// equal bytes raises no notification.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region Child(ren) / Parent(s) Property(ies)

		/// <summary>
		/// A nullable parent reference kept in step with Cd_CACda and with the Set_CS collection of
		/// the CACda; JsonIgnore keeps the parent out of serialised output.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda
		{
			get
			{
				return this._Ref_CACda.Entity;
			}
			set
			{
				// The previous parent is captured before anything changes, so it can be removed
				// from its collection below.
				CACda previousValue = this._Ref_CACda.Entity;
				// The body also runs when the same value is assigned to a reference that was never
				// loaded or assigned, such as null on a new asset. That assignment marks the
				// EntityRef as assigned and locks the Cd_CACda setter.
				if (((previousValue != value) 
							|| (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CACda");
					if ((previousValue != null))
					{
						// The EntityRef is cleared before Remove. If the old parent's collection
						// then calls back into this setter with null, previousValue is already
						// null and the body is skipped.
						this._Ref_CACda.Entity = null;
						previousValue.Set_CS.Remove(this);
					}
					this._Ref_CACda.Entity = value;
					if ((value != null))
					{
						// Add places this asset in the new parent's Set_CS before the key is
						// copied.
						value.Set_CS.Add(this);
						// The key field is written directly rather than through Cd_CACda, whose
						// setter would throw now that the reference holds a value.
						this._Cd_CACda = value.Cd_CACda;
					}
					else
					{
						// Clearing the reference sets the key to null, so the saved row points at
						// no CACda.
						this._Cd_CACda = default(string);
					}
					this.SendPropertyChanged("Ref_CACda");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_CAFormula", Storage="_Ref_CAFormula", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula", IsForeignKey=true)]
		public CAFormula Ref_CAFormula
		{
			get
			{
				return this._Ref_CAFormula.Entity;
			}
			set
			{
				CAFormula previousValue = this._Ref_CAFormula.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CAFormula.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CAFormula");
					if ((previousValue != null))
					{
						this._Ref_CAFormula.Entity = null;
						previousValue.Set_CS.Remove(this);
					}
					this._Ref_CAFormula.Entity = value;
					if ((value != null))
					{
						value.Set_CS.Add(this);
						this._Cd_CAFormula = value.Cd_CAFormula;
					}
					else
					{
						this._Cd_CAFormula = default(string);
					}
					this.SendPropertyChanged("Ref_CAFormula");
				}
			}
		}

		/// <summary>
		/// The CGConto references below follow the same steps as Ref_CACda. Each copies
		/// value.Cd_CGConto into its own key column and uses its own Set_CS_ collection on the
		/// account.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_CGConto_Anticipati", Storage="_Ref_CGConto_Anticipati", ThisKey="Cd_CGConto_Anticipati", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Anticipati
		{
			get
			{
				return this._Ref_CGConto_Anticipati.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Anticipati.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Anticipati.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_Anticipati");
					if ((previousValue != null))
					{
						this._Ref_CGConto_Anticipati.Entity = null;
						previousValue.Set_CS_Anticipati.Remove(this);
					}
					this._Ref_CGConto_Anticipati.Entity = value;
					if ((value != null))
					{
						value.Set_CS_Anticipati.Add(this);
						this._Cd_CGConto_Anticipati = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Anticipati = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_Anticipati");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_Cd_CGConto_Contributo", Storage="_Ref_CGConto_Contributo", ThisKey="Cd_CGConto_Contributo", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Contributo
		{
			get
			{
				return this._Ref_CGConto_Contributo.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Contributo.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Contributo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_Contributo");
					if ((previousValue != null))
					{
						this._Ref_CGConto_Contributo.Entity = null;
						previousValue.Set_CS_Contributo.Remove(this);
					}
					this._Ref_CGConto_Contributo.Entity = value;
					if ((value != null))
					{
						value.Set_CS_Contributo.Add(this);
						this._Cd_CGConto_Contributo = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Contributo = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_Contributo");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_CGConto_CostoAnticipati", Storage="_Ref_CGConto_CostoAnticipati", ThisKey="Cd_CGConto_CostoAnticipati", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_CostoAnticipati
		{
			get
			{
				return this._Ref_CGConto_CostoAnticipati.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_CostoAnticipati.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_CostoAnticipati.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_CostoAnticipati");
					if ((previousValue != null))
					{
						this._Ref_CGConto_CostoAnticipati.Entity = null;
						previousValue.Set_CS_CostoAnticipati.Remove(this);
					}
					this._Ref_CGConto_CostoAnticipati.Entity = value;
					if ((value != null))
					{
						value.Set_CS_CostoAnticipati.Add(this);
						this._Cd_CGConto_CostoAnticipati = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_CostoAnticipati = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_CostoAnticipati");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_CGConto_CostoIndeducibile", Storage="_Ref_CGConto_CostoIndeducibile", ThisKey="Cd_CGConto_CostoIndeducibile", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_CostoIndeducibile
		{
			get
			{
				return this._Ref_CGConto_CostoIndeducibile.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_CostoIndeducibile.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_CostoIndeducibile.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_CostoIndeducibile");
					if ((previousValue != null))
					{
						this._Ref_CGConto_CostoIndeducibile.Entity = null;
						previousValue.Set_CS_CostoIndeducibile.Remove(this);
					}
					this._Ref_CGConto_CostoIndeducibile.Entity = value;
					if ((value != null))
					{
						value.Set_CS_CostoIndeducibile.Add(this);
						this._Cd_CGConto_CostoIndeducibile = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_CostoIndeducibile = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_CostoIndeducibile");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_CGConto_CostoOrdinari", Storage="_Ref_CGConto_CostoOrdinari", ThisKey="Cd_CGConto_CostoOrdinari", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_CostoOrdinari
		{
			get
			{
				return this._Ref_CGConto_CostoOrdinari.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_CostoOrdinari.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_CostoOrdinari.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_CostoOrdinari");
					if ((previousValue != null))
					{
						this._Ref_CGConto_CostoOrdinari.Entity = null;
						previousValue.Set_CS_CostoOrdinari.Remove(this);
					}
					this._Ref_CGConto_CostoOrdinari.Entity = value;
					if ((value != null))
					{
						value.Set_CS_CostoOrdinari.Add(this);
						this._Cd_CGConto_CostoOrdinari = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_CostoOrdinari = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_CostoOrdinari");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_Cd_CGConto_CredImp", Storage="_Ref_CGConto_CredImp", ThisKey="Cd_CGConto_CredImp", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_CredImp
		{
			get
			{
				return this._Ref_CGConto_CredImp.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_CredImp.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_CredImp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_CredImp");
					if ((previousValue != null))
					{
						this._Ref_CGConto_CredImp.Entity = null;
						previousValue.Set_CS_CredImp.Remove(this);
					}
					this._Ref_CGConto_CredImp.Entity = value;
					if ((value != null))
					{
						value.Set_CS_CredImp.Add(this);
						this._Cd_CGConto_CredImp = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_CredImp = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_CredImp");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_CGConto_Immobilizzazioni", Storage="_Ref_CGConto_Immobilizzazioni", ThisKey="Cd_CGConto_Immobilizzazioni", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Immobilizzazioni
		{
			get
			{
				return this._Ref_CGConto_Immobilizzazioni.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Immobilizzazioni.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Immobilizzazioni.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_Immobilizzazioni");
					if ((previousValue != null))
					{
						this._Ref_CGConto_Immobilizzazioni.Entity = null;
						previousValue.Set_CS_Immobilizzazioni.Remove(this);
					}
					this._Ref_CGConto_Immobilizzazioni.Entity = value;
					if ((value != null))
					{
						value.Set_CS_Immobilizzazioni.Add(this);
						this._Cd_CGConto_Immobilizzazioni = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Immobilizzazioni = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_Immobilizzazioni");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_CGConto_MinusValenza", Storage="_Ref_CGConto_MinusValenza", ThisKey="Cd_CGConto_MinusValenza", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_MinusValenza
		{
			get
			{
				return this._Ref_CGConto_MinusValenza.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_MinusValenza.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_MinusValenza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_MinusValenza");
					if ((previousValue != null))
					{
						this._Ref_CGConto_MinusValenza.Entity = null;
						previousValue.Set_CS_MinusValenza.Remove(this);
					}
					this._Ref_CGConto_MinusValenza.Entity = value;
					if ((value != null))
					{
						value.Set_CS_MinusValenza.Add(this);
						this._Cd_CGConto_MinusValenza = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_MinusValenza = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_MinusValenza");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_CGConto_Ordinari", Storage="_Ref_CGConto_Ordinari", ThisKey="Cd_CGConto_Ordinari", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Ordinari
		{
			get
			{
				return this._Ref_CGConto_Ordinari.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Ordinari.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Ordinari.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_Ordinari");
					if ((previousValue != null))
					{
						this._Ref_CGConto_Ordinari.Entity = null;
						previousValue.Set_CS_Ordinari.Remove(this);
					}
					this._Ref_CGConto_Ordinari.Entity = value;
					if ((value != null))
					{
						value.Set_CS_Ordinari.Add(this);
						this._Cd_CGConto_Ordinari = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Ordinari = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_Ordinari");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_CGConto_PlusValenza", Storage="_Ref_CGConto_PlusValenza", ThisKey="Cd_CGConto_PlusValenza", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_PlusValenza
		{
			get
			{
				return this._Ref_CGConto_PlusValenza.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_PlusValenza.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_PlusValenza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_PlusValenza");
					if ((previousValue != null))
					{
						this._Ref_CGConto_PlusValenza.Entity = null;
						previousValue.Set_CS_PlusValenza.Remove(this);
					}
					this._Ref_CGConto_PlusValenza.Entity = value;
					if ((value != null))
					{
						value.Set_CS_PlusValenza.Add(this);
						this._Cd_CGConto_PlusValenza = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_PlusValenza = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_PlusValenza");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_Cd_CGConto_Risconto", Storage="_Ref_CGConto_Risconto", ThisKey="Cd_CGConto_Risconto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Risconto
		{
			get
			{
				return this._Ref_CGConto_Risconto.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Risconto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Risconto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_Risconto");
					if ((previousValue != null))
					{
						this._Ref_CGConto_Risconto.Entity = null;
						previousValue.Set_CS_Risconto.Remove(this);
					}
					this._Ref_CGConto_Risconto.Entity = value;
					if ((value != null))
					{
						value.Set_CS_Risconto.Add(this);
						this._Cd_CGConto_Risconto = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Risconto = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_Risconto");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_CGConto_RiservaAnticipato", Storage="_Ref_CGConto_RiservaAnticipato", ThisKey="Cd_CGConto_RiservaAnticipato", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_RiservaAnticipato
		{
			get
			{
				return this._Ref_CGConto_RiservaAnticipato.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_RiservaAnticipato.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_RiservaAnticipato.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_RiservaAnticipato");
					if ((previousValue != null))
					{
						this._Ref_CGConto_RiservaAnticipato.Entity = null;
						previousValue.Set_CS_RiservaAnticipato.Remove(this);
					}
					this._Ref_CGConto_RiservaAnticipato.Entity = value;
					if ((value != null))
					{
						value.Set_CS_RiservaAnticipato.Add(this);
						this._Cd_CGConto_RiservaAnticipato = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_RiservaAnticipato = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_RiservaAnticipato");
				}
			}
		}

		/// <summary>
		/// CSGruppo and CSUbicazione each expose their assets through a collection named Set_CS,
		/// the same name that CACda and CAFormula use.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_CSGruppo", Storage="_Ref_CSGruppo", ThisKey="Cd_CSGruppo", OtherKey="Cd_CSGruppo", IsForeignKey=true)]
		public CSGruppo Ref_CSGruppo
		{
			get
			{
				return this._Ref_CSGruppo.Entity;
			}
			set
			{
				CSGruppo previousValue = this._Ref_CSGruppo.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CSGruppo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CSGruppo");
					if ((previousValue != null))
					{
						this._Ref_CSGruppo.Entity = null;
						previousValue.Set_CS.Remove(this);
					}
					this._Ref_CSGruppo.Entity = value;
					if ((value != null))
					{
						value.Set_CS.Add(this);
						this._Cd_CSGruppo = value.Cd_CSGruppo;
					}
					else
					{
						this._Cd_CSGruppo = default(string);
					}
					this.SendPropertyChanged("Ref_CSGruppo");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CS_CSUbicazione", Storage="_Ref_CSUbicazione", ThisKey="Cd_CSUbicazione", OtherKey="Cd_CSUbicazione", IsForeignKey=true)]
		public CSUbicazione Ref_CSUbicazione
		{
			get
			{
				return this._Ref_CSUbicazione.Entity;
			}
			set
			{
				CSUbicazione previousValue = this._Ref_CSUbicazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CSUbicazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CSUbicazione");
					if ((previousValue != null))
					{
						this._Ref_CSUbicazione.Entity = null;
						previousValue.Set_CS.Remove(this);
					}
					this._Ref_CSUbicazione.Entity = value;
					if ((value != null))
					{
						value.Set_CS.Add(this);
						this._Cd_CSUbicazione = value.Cd_CSUbicazione;
					}
					else
					{
						this._Cd_CSUbicazione = default(string);
					}
					this.SendPropertyChanged("Ref_CSUbicazione");
				}
			}
		}

		/// <summary>
		/// The child sets join on Cd_CS on both sides, so each child holds this asset's code as its
		/// foreign key.
		/// </summary>
		[Association(Name="FK_CGMovR_CS", Storage="_Set_CGMovR", ThisKey="Cd_CS", OtherKey="Cd_CS")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get
			{
				return this._Set_CGMovR;
			}
			set
			{
				// Assign replaces the current contents with the given sequence, so removed
				// children go through detach_CGMovR and added ones through attach_CGMovR.
				this._Set_CGMovR.Assign(value);
			}
		}
		/// <summary>
		/// Called by the EntitySet when a child is added; setting the child's Ref_CS links it back
		/// to this asset, so both sides of the relation agree.
		/// </summary>
		private void attach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_CS");
			entity.Ref_CS = this;
		}

		/// <summary>
		/// Called when a child leaves the set; the child's Ref_CS is cleared, so it no longer
		/// points at this asset.
		/// </summary>
		private void detach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_CS");
			entity.Ref_CS = null;
		}

		[Association(Name="FK_CSCredImpUtilizzo_CD_CS", Storage="_Set_CSCredImpUtilizzo", ThisKey="Cd_CS", OtherKey="Cd_CS")]
		public EntitySet<CSCredImpUtilizzo> Set_CSCredImpUtilizzo
		{
			get
			{
				return this._Set_CSCredImpUtilizzo;
			}
			set
			{
				this._Set_CSCredImpUtilizzo.Assign(value);
			}
		}
		private void attach_CSCredImpUtilizzo(CSCredImpUtilizzo entity)
		{
			this.SendPropertyChanging("Ref_CS");
			entity.Ref_CS = this;
		}

		private void detach_CSCredImpUtilizzo(CSCredImpUtilizzo entity)
		{
			this.SendPropertyChanging("Ref_CS");
			entity.Ref_CS = null;
		}

		[Association(Name="FK_CSMov_CS", Storage="_Set_CSMov", ThisKey="Cd_CS", OtherKey="Cd_CS")]
		public EntitySet<CSMov> Set_CSMov
		{
			get
			{
				return this._Set_CSMov;
			}
			set
			{
				this._Set_CSMov.Assign(value);
			}
		}
		private void attach_CSMov(CSMov entity)
		{
			this.SendPropertyChanging("Ref_CS");
			entity.Ref_CS = this;
		}

		private void detach_CSMov(CSMov entity)
		{
			this.SendPropertyChanging("Ref_CS");
			entity.Ref_CS = null;
		}

		[Association(Name="FK_CSMovimento_CS", Storage="_Set_CSMovimento", ThisKey="Cd_CS", OtherKey="Cd_CS")]
		public EntitySet<CSMovimento> Set_CSMovimento
		{
			get
			{
				return this._Set_CSMovimento;
			}
			set
			{
				this._Set_CSMovimento.Assign(value);
			}
		}
		private void attach_CSMovimento(CSMovimento entity)
		{
			this.SendPropertyChanging("Ref_CS");
			entity.Ref_CS = this;
		}

		private void detach_CSMovimento(CSMovimento entity)
		{
			this.SendPropertyChanging("Ref_CS");
			entity.Ref_CS = null;
		}

		[Association(Name="FK_RRTes_CD_CS", Storage="_Set_RRTes", ThisKey="Cd_CS", OtherKey="Cd_CS")]
		public EntitySet<RRTes> Set_RRTes
		{
			get
			{
				return this._Set_RRTes;
			}
			set
			{
				this._Set_RRTes.Assign(value);
			}
		}
		private void attach_RRTes(RRTes entity)
		{
			this.SendPropertyChanging("Ref_CS");
			entity.Ref_CS = this;
		}

		private void detach_RRTes(RRTes entity)
		{
			this.SendPropertyChanging("Ref_CS");
			entity.Ref_CS = null;
		}

		#endregion

		#region ..:: C#CheckMethods ::..

		/// <summary>
		/// Runs all ten checks without stopping at the first failure, so every failing constraint
		/// name is collected, in the order of the calls below. For example, an asset whose Cd_CACda
		/// and Cd_CAFormula both read as non-null returns false with CK_CS_CACda in the list.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced by a local one, so a caller passing null gets only the
			// boolean and never sees the names.
			messages = messages ?? new List<string>();
			bool ret = true;
			if (!ValidateCheck_CK_CS_CACda(messages)) ret = false;
			if (!ValidateCheck_CK_CS_Cd_CS(messages)) ret = false;
			if (!ValidateCheck_CK_CS_Cd_CsCredImp(messages)) ret = false;
			if (!ValidateCheck_CK_CS_Cd_CsCredImpProv(messages)) ret = false;
			if (!ValidateCheck_CK_CS_Gruppo_Risparmio(messages)) ret = false;
			if (!ValidateCheck_CK_CS_Metodo(messages)) ret = false;
			if (!ValidateCheck_CK_CS_Perc_Sup_Tipo(messages)) ret = false;
			if (!ValidateCheck_CK_CS_Prop_Style_C(messages)) ret = false;
			if (!ValidateCheck_CK_CS_Prop_Style_F(messages)) ret = false;
			if (!ValidateCheck_CK_CS_TipoCespite(messages)) ret = false;
			return ret;
		}

		/// <summary>
		/// SourceCS, SourceTS and SourceSQL hold the same rule for C#, a script form and SQL
		/// Server; the method body repeats SourceCS.
		/// </summary>
		[CheckMethod(  Name = "CK_CS_CACda"
					, SourceCS = "Cd_CACda == null || Cd_CAFormula == null"
					, SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.Cd_CACda)), sf.IsNull(sf.trimEnd({0}.Cd_CAFormula))))"
					, Columns = "Cd_CACda,Cd_CAFormula"
					, SourceSQL = "([Cd_CACda] IS NULL OR [Cd_CAFormula] IS NULL)")]

		public bool ValidateCheck_CK_CS_CACda(List<string> messages)
		{
			// Passes when either code is null, so only an asset with both a CACda and a CAFormula
			// code fails; Cd_CACda set with Cd_CAFormula null passes.
			if ((Cd_CACda == null || Cd_CAFormula == null)) return true; 
			// The entry added is the constraint name, not a message text, so callers can map it
			// back to the SQL constraint.
			messages.Add("CK_CS_CACda");
			return false;
		}


		[CheckMethod(  Name = "CK_CS_Cd_CS"
					, SourceCS = "Cd_CS.TrimEnd() != String.Empty"
					, SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_CS), \"\"))"
					, Columns = "Cd_CS"
					, SourceSQL = "([Cd_CS] <> '')")]

		public bool ValidateCheck_CK_CS_Cd_CS(List<string> messages)
		{
			// TrimEnd makes a code of trailing spaces alone count as empty: a code reading "A  "
			// passes, while one reading "   " fails.
			if ((Cd_CS.TrimEnd() != string.Empty)) return true; 
			messages.Add("CK_CS_Cd_CS");
			return false;
		}


		/// <summary>
		/// The allowed letters match those of the SQL constraint, the empty string included.
		/// </summary>
		[CheckMethod(  Name = "CK_CS_Cd_CsCredImp"
					, SourceCS = "(sf.NIn(Cd_CSCredImp, String.Empty, \"J\", \"Y\", \"O\", \"K\", \"N\", \"M\", \"L\", \"Q\", \"Z\", \"R\", \"I\", \"H\", \"G\", \"F\", \"E\", \"D\", \"C\", \"B\", \"A\")).IsNotFalse()"
					, SourceTS = "sf.IsNotFalse(({0}.Cd_CSCredImp === \"\" || {0}.Cd_CSCredImp === \"J\" || {0}.Cd_CSCredImp === \"Y\" || {0}.Cd_CSCredImp === \"O\" || {0}.Cd_CSCredImp === \"K\" || {0}.Cd_CSCredImp === \"N\" || {0}.Cd_CSCredImp === \"M\" || {0}.Cd_CSCredImp === \"L\" || {0}.Cd_CSCredImp === \"Q\" || {0}.Cd_CSCredImp === \"Z\" || {0}.Cd_CSCredImp === \"R\" || {0}.Cd_CSCredImp === \"I\" || {0}.Cd_CSCredImp === \"H\" || {0}.Cd_CSCredImp === \"G\" || {0}.Cd_CSCredImp === \"F\" || {0}.Cd_CSCredImp === \"E\" || {0}.Cd_CSCredImp === \"D\" || {0}.Cd_CSCredImp === \"C\" || {0}.Cd_CSCredImp === \"B\" || {0}.Cd_CSCredImp === \"A\"))"
					, Columns = "Cd_CSCredImp"
					, SourceSQL = "([Cd_CsCredImp]='' OR ([Cd_CsCredImp]='J' OR [Cd_CsCredImp]='Y' OR [Cd_CsCredImp]='O' OR [Cd_CsCredImp]='K' OR [Cd_CsCredImp]='N' OR [Cd_CsCredImp]='M' OR [Cd_CsCredImp]='L' OR [Cd_CsCredImp]='Q' OR [Cd_CsCredImp]='Z' OR [Cd_CsCredImp]='R' OR [Cd_CsCredImp]='I' OR [Cd_CsCredImp]='H' OR [Cd_CsCredImp]='G' OR [Cd_CsCredImp]='F' OR [Cd_CsCredImp]='E' OR [Cd_CsCredImp]='D' OR [Cd_CsCredImp]='C' OR [Cd_CsCredImp]='B' OR [Cd_CsCredImp]='A'))")]

		public bool ValidateCheck_CK_CS_Cd_CsCredImp(List<string> messages)
		{
			if ((sf.NIn(Cd_CSCredImp, String.Empty, "J", "Y", "O", "K", "N", "M", "L", "Q", "Z", "R", "I", "H", "G", "F", "E", "D", "C", "B", "A").IsNotFalse())) return true; 
			messages.Add("CK_CS_Cd_CsCredImp");
			return false;
		}


		[CheckMethod(  Name = "CK_CS_Cd_CsCredImpProv"
					, SourceCS = "(sf.NIn(Cd_CSCredImpProv, String.Empty, \"K\", \"O\", \"M\", \"L\", \"Q\", \"Z\", \"R\", \"H\", \"G\", \"F\", \"E\", \"D\", \"C\", \"B\", \"A\")).IsNotFalse()"
					, SourceTS = "sf.IsNotFalse(({0}.Cd_CSCredImpProv === \"\" || {0}.Cd_CSCredImpProv === \"K\" || {0}.Cd_CSCredImpProv === \"O\" || {0}.Cd_CSCredImpProv === \"M\" || {0}.Cd_CSCredImpProv === \"L\" || {0}.Cd_CSCredImpProv === \"Q\" || {0}.Cd_CSCredImpProv === \"Z\" || {0}.Cd_CSCredImpProv === \"R\" || {0}.Cd_CSCredImpProv === \"H\" || {0}.Cd_CSCredImpProv === \"G\" || {0}.Cd_CSCredImpProv === \"F\" || {0}.Cd_CSCredImpProv === \"E\" || {0}.Cd_CSCredImpProv === \"D\" || {0}.Cd_CSCredImpProv === \"C\" || {0}.Cd_CSCredImpProv === \"B\" || {0}.Cd_CSCredImpProv === \"A\"))"
					, Columns = "Cd_CSCredImpProv"
					, SourceSQL = "([Cd_CsCredImpProv]='' OR ([Cd_CsCredImpProv]='K' OR [Cd_CsCredImpProv]='O' OR [Cd_CsCredImpProv]='M' OR [Cd_CsCredImpProv]='L' OR [Cd_CsCredImpProv]='Q' OR [Cd_CsCredImpProv]='Z' OR [Cd_CsCredImpProv]='R' OR [Cd_CsCredImpProv]='H' OR [Cd_CsCredImpProv]='G' OR [Cd_CsCredImpProv]='F' OR [Cd_CsCredImpProv]='E' OR [Cd_CsCredImpProv]='D' OR [Cd_CsCredImpProv]='C' OR [Cd_CsCredImpProv]='B' OR [Cd_CsCredImpProv]='A'))")]

		public bool ValidateCheck_CK_CS_Cd_CsCredImpProv(List<string> messages)
		{
			if ((sf.NIn(Cd_CSCredImpProv, String.Empty, "K", "O", "M", "L", "Q", "Z", "R", "H", "G", "F", "E", "D", "C", "B", "A").IsNotFalse())) return true; 
			messages.Add("CK_CS_Cd_CsCredImpProv");
			return false;
		}


		/// <summary>
		/// Allows the empty string or one of three digits, as the SQL constraint does.
		/// </summary>
		[CheckMethod(  Name = "CK_CS_Gruppo_Risparmio"
					, SourceCS = "(sf.NIn(Gruppo_Risparmio, String.Empty, \"3\", \"2\", \"1\")).IsNotFalse()"
					, SourceTS = "sf.IsNotFalse(({0}.Gruppo_Risparmio === \"\" || {0}.Gruppo_Risparmio === \"3\" || {0}.Gruppo_Risparmio === \"2\" || {0}.Gruppo_Risparmio === \"1\"))"
					, Columns = "Gruppo_Risparmio"
					, SourceSQL = "([Gruppo_Risparmio]='' OR ([Gruppo_Risparmio]='3' OR [Gruppo_Risparmio]='2' OR [Gruppo_Risparmio]='1'))")]

		public bool ValidateCheck_CK_CS_Gruppo_Risparmio(List<string> messages)
		{
			if ((sf.NIn(Gruppo_Risparmio, String.Empty, "3", "2", "1").IsNotFalse())) return true; 
			messages.Add("CK_CS_Gruppo_Risparmio");
			return false;
		}


		/// <summary>
		/// Metodo is Not Null in the table, and its allowed values are 1, 2 and 3, as in SourceSQL.
		/// </summary>
		[CheckMethod(  Name = "CK_CS_Metodo"
					, SourceCS = "sf.NnIn(Metodo, \"3\", \"2\", \"1\")"
					, SourceTS = "sf.IsNotFalse(({0}.Metodo === \"3\" || {0}.Metodo === \"2\" || {0}.Metodo === \"1\"))"
					, Columns = "Metodo"
					, SourceSQL = "([Metodo]='3' OR [Metodo]='2' OR [Metodo]='1')")]

		public bool ValidateCheck_CK_CS_Metodo(List<string> messages)
		{
			if ((sf.NnIn(Metodo, "3", "2", "1"))) return true; 
			messages.Add("CK_CS_Metodo");
			return false;
		}


		/// <summary>
		/// SourceSQL lists six letters and no empty string, unlike the checks on the other
		/// single-letter codes.
		/// </summary>
		[CheckMethod(	 Name = "CK_CS_Perc_Sup_Tipo"
					, SourceCS = "(sf.NIn(Perc_Sup_Tipo, \"U\", \"T\", \"V\", \"I\", \"P\", \"W\")).IsNotFalse()"
					, SourceTS = "sf.IsNotFalse(({0}.Perc_Sup_Tipo === \"U\" || {0}.Perc_Sup_Tipo === \"T\" || {0}.Perc_Sup_Tipo === \"V\" || {0}.Perc_Sup_Tipo === \"I\" || {0}.Perc_Sup_Tipo === \"P\" || {0}.Perc_Sup_Tipo === \"W\"))"
					, Columns = "Perc_Sup_Tipo"
					, SourceSQL = "([Perc_Sup_Tipo]='U' OR ([Perc_Sup_Tipo]='T' OR ([Perc_Sup_Tipo]='V' OR ([Perc_Sup_Tipo]='I' OR ([Perc_Sup_Tipo]='P' OR [Perc_Sup_Tipo]='W')))))")]
		public bool ValidateCheck_CK_CS_Perc_Sup_Tipo(List<string> messages)
		{
			if ((sf.NIn(Perc_Sup_Tipo, "U", "T", "V", "I", "P", "W").IsNotFalse())) return true; 
			messages.Add("CK_CS_Perc_Sup_Tipo");
			return false;
		}


		/// <summary>
		/// The rule is the 1 to 3 range of SourceSQL; the constructor default of 1 lies inside it,
		/// as it does for Prop_Style_F below.
		/// </summary>
		[CheckMethod(  Name = "CK_CS_Prop_Style_C"
					, SourceCS = "sf.In(Prop_Style_C, 3, 2, 1)"
					, SourceTS = "sf.IsNotFalse(({0}.Prop_Style_C === 3 || {0}.Prop_Style_C === 2 || {0}.Prop_Style_C === 1))"
					, Columns = "Prop_Style_C"
					, SourceSQL = "([Prop_Style_C]=(3) OR [Prop_Style_C]=(2) OR [Prop_Style_C]=(1))")]

		public bool ValidateCheck_CK_CS_Prop_Style_C(List<string> messages)
		{
			if ((sf.In(Prop_Style_C, 3, 2, 1))) return true; 
			messages.Add("CK_CS_Prop_Style_C");
			return false;
		}


		[CheckMethod(  Name = "CK_CS_Prop_Style_F"
					, SourceCS = "sf.In(Prop_Style_F, 3, 2, 1)"
					, SourceTS = "sf.IsNotFalse(({0}.Prop_Style_F === 3 || {0}.Prop_Style_F === 2 || {0}.Prop_Style_F === 1))"
					, Columns = "Prop_Style_F"
					, SourceSQL = "([Prop_Style_F]=(3) OR [Prop_Style_F]=(2) OR [Prop_Style_F]=(1))")]

		public bool ValidateCheck_CK_CS_Prop_Style_F(List<string> messages)
		{
			if ((sf.In(Prop_Style_F, 3, 2, 1))) return true; 
			messages.Add("CK_CS_Prop_Style_F");
			return false;
		}


		/// <summary>
		/// TipoCespite allows 1 or 2; the constructor default of "1" lies inside that list.
		/// </summary>
		[CheckMethod(  Name = "CK_CS_TipoCespite"
					, SourceCS = "sf.NnIn(TipoCespite, \"2\", \"1\")"
					, SourceTS = "sf.IsNotFalse(({0}.TipoCespite === \"2\" || {0}.TipoCespite === \"1\"))"
					, Columns = "TipoCespite"
					, SourceSQL = "([TipoCespite]='2' OR [TipoCespite]='1')")]

		public bool ValidateCheck_CK_CS_TipoCespite(List<string> messages)
		{
			if ((sf.NnIn(TipoCespite, "2", "1"))) return true; 
			messages.Add("CK_CS_TipoCespite");
			return false;
		}

		#endregion

		/// <summary>
		/// Key object for the single-column key. It also implements IResourceId, so an asset key
		/// can be encoded as a resource id and rebuilt through the ResourceId constructor.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// A public mutable field. ToWhere captures the PK instance, so changing this field
			/// after building the expression changes the code the expression compares with.
			/// </summary>
			public string Cd_CS;

			public Domain Domain
			{
				// Assets belong to the ERP domain, so a resource id built from this key
				// never carries another domain.
				get { return Domain.ERP; } 
			}

			/// <summary>
			/// Shared by the constructors so that every path stores the code the same way; no
			/// AdjustValue is applied here, unlike the entity's Cd_CS property.
			/// </summary>
			private void initialize(string Cd_CS)
			{
				this.Cd_CS = ((string)Cd_CS);
			}

			public PK(string Cd_CS)
			{
				this.initialize(Cd_CS);
			}

			/// <summary>
			/// Only pk[0] is read, converted with Convert.ToString; an empty array throws
			/// IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				this.initialize(System.Convert.ToString(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id as a single string key and casts the result to object[]
			/// before handing it to the array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc)
			{
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// For code A01 and extraFilter "Anni > 3", the result is "(Cd_CS = x) && (Anni >
				// 3)", where x is A01 as rendered by ToDLinq.
				string where = "Cd_CS = " + this.Cd_CS.ToDLinq();
				// A null, empty or whitespace filter returns the key clause alone, without
				// brackets.
				if (extraFilter.IsNullOrWhiteSpace()) return where;
				return "({0}) && ({1})".Merge(where, extraFilter);
			}

			/// <summary>
			/// The lambda reads this.Cd_CS when the query is evaluated, not when ToWhere is called.
			/// </summary>
			public Expression<Func<CS, bool>> ToWhere()
			{
				return e => e.Cd_CS == this.Cd_CS;
			}

			/// <summary>
			/// Encodes only the code, which the PK(ResourceId) constructor decodes back as a single
			/// string key.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(this.Cd_CS);
			}

			/// <summary>
			/// Returns the raw code; with a null code, the call on the field throws
			/// NullReferenceException.
			/// </summary>
			public override string ToString()
			{
				return this.Cd_CS.ToString();
			}
		}
	}
}
