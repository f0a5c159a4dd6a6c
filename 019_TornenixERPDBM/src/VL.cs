/*
 * Maps rows of the dbo.VL table, whose single key column is Cd_VL, to an entity object for LINQ to
 * SQL and for the Tornenix.DBM layer. The column properties normalize values through AdjustValue
 * and report each real change through SendPropertyChanging/SendPropertyChanged. Fifteen child
 * EntitySets, all joined on Cd_VL, keep the children's Ref_VL in step through attach/detach
 * callbacks. The static FindByPK overloads all start from one key query, optionally narrow it with
 * dynamic-LINQ filter text and projection, then materialize it or run it as a reader.
 * AttachToContext, Clone and the validation methods cover saving, copying and checking, and the
 * nested PK class carries the key between these paths.
 */
#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using System.Linq.Expressions;
	using System.Linq;
	using System.Data.SqlClient;
	using Newtonsoft.Json;
	using Tornenix.Linq.Dynamic;
	using Tornenix.Extensions;

	/// <summary>
	/// The debugger display shows the key and the pending change action, and DebuggerStepThrough
	/// makes the debugger step over this type's members; both table attributes point at dbo.VL,
	/// with Cd_VL as the only primary key.
	/// </summary>
	[Serializable, DebuggerStepThrough, DebuggerDisplay("VL [{Cd_VL}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.VL")]
	[DbTable(Name = "dbo.VL", PrimaryKeys ="Cd_VL")]
	public class VL : DbmEntity
	{
		#region Fields
		/// <summary>
		/// Backing fields hold the stored values; the column properties normalize on the way in and
		/// out, while Clone writes these fields directly and so raises no change notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_VL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Decimali;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _DecimaliPrzUn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Euro;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<decimal> _EuroCambio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> _EuroData;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PicNor;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PicNorPrzUn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PicSep;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PicSepPrzUn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Simbolo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// One-to-many child collections; each is created in the constructor with its attach/detach
		/// callbacks and is never replaced afterwards, since the property setters call Assign on
		/// it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CF> _Set_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGMovR> _Set_CGMovR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGMovT> _Set_CGMovT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORig> _Set_DORig;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORigSpesa> _Set_DORigSpesa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<Intra> _Set_Intra;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<LS> _Set_LS;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<LSSCARCFGruppo> _Set_LSSCARCFGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<LSSCCFARGruppo> _Set_LSSCCFARGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<LSSCCFGruppoARGruppo> _Set_LSSCCFGruppoARGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<Provvigione> _Set_Provvigione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<RBTes> _Set_RBTes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<SC> _Set_SC;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<VLFixing> _Set_VLFixing;
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor: sets the tracker first, then assigns column defaults through the
		/// property setters, then builds the child sets.
		/// </summary>
		public VL()
		{
			// The tracker is assigned before any property, so the setter calls below run on an
			// object that already has one.
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
			// The default key is three spaces, which the setter passes through AdjustValue with
			// length 3; it fails CK_VL_Cd_VL because TrimEnd reduces it to empty, so a real key
			// must be set before validation passes.
			this.Cd_VL = "   ";
			// Both decimal counts start at 2, which satisfies CK_VL_DecimaliPrzUn: 2 >= 2, 2 <= 2
			// + 6 and 2 <= 8.
			this.Decimali = ((byte)(2));
			this.DecimaliPrzUn = ((byte)(2));
			this.Descrizione = string.Empty;
			this.Euro = false;
			// Each set gets a pair of callbacks: adding a child points its Ref_VL at this VL,
			// removing it sets Ref_VL to null.
			this._Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
			this._Set_CGMovR = new EntitySet<CGMovR>(new Action<CGMovR>(this.attach_CGMovR), new Action<CGMovR>(this.detach_CGMovR));
			this._Set_CGMovT = new EntitySet<CGMovT>(new Action<CGMovT>(this.attach_CGMovT), new Action<CGMovT>(this.detach_CGMovT));
			this._Set_DORig = new EntitySet<DORig>(new Action<DORig>(this.attach_DORig), new Action<DORig>(this.detach_DORig));
			this._Set_DORigSpesa = new EntitySet<DORigSpesa>(new Action<DORigSpesa>(this.attach_DORigSpesa), new Action<DORigSpesa>(this.detach_DORigSpesa));
			this._Set_DOTes = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes), new Action<DOTes>(this.detach_DOTes));
			this._Set_Intra = new EntitySet<Intra>(new Action<Intra>(this.attach_Intra), new Action<Intra>(this.detach_Intra));
			this._Set_LS = new EntitySet<LS>(new Action<LS>(this.attach_LS), new Action<LS>(this.detach_LS));
			this._Set_LSSCARCFGruppo = new EntitySet<LSSCARCFGruppo>(new Action<LSSCARCFGruppo>(this.attach_LSSCARCFGruppo), new Action<LSSCARCFGruppo>(this.detach_LSSCARCFGruppo));
			this._Set_LSSCCFARGruppo = new EntitySet<LSSCCFARGruppo>(new Action<LSSCCFARGruppo>(this.attach_LSSCCFARGruppo), new Action<LSSCCFARGruppo>(this.detach_LSSCCFARGruppo));
			this._Set_LSSCCFGruppoARGruppo = new EntitySet<LSSCCFGruppoARGruppo>(new Action<LSSCCFGruppoARGruppo>(this.attach_LSSCCFGruppoARGruppo), new Action<LSSCCFGruppoARGruppo>(this.detach_LSSCCFGruppoARGruppo));
			this._Set_Provvigione = new EntitySet<Provvigione>(new Action<Provvigione>(this.attach_Provvigione), new Action<Provvigione>(this.detach_Provvigione));
			this._Set_RBTes = new EntitySet<RBTes>(new Action<RBTes>(this.attach_RBTes), new Action<RBTes>(this.detach_RBTes));
			this._Set_SC = new EntitySet<SC>(new Action<SC>(this.attach_SC), new Action<SC>(this.detach_SC));
			this._Set_VLFixing = new EntitySet<VLFixing>(new Action<VLFixing>(this.attach_VLFixing), new Action<VLFixing>(this.detach_VLFixing));
		}

		/// <summary>
		/// Chains to the default constructor so the tracker and child sets exist before the key
		/// goes through its setter.
		/// </summary>
		public VL(string cd_VL) : this()
		{
			this.Cd_VL = cd_VL;
		}
		#endregion

		/// <summary>
		/// Builds a new PK from the current Cd_VL on every read, so a PK obtained earlier does not
		/// follow later key changes.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override Tornenix.DBM.IPK IPK
		{
			get { return PK1; }
		}

		[Newtonsoft.Json.JsonIgnore]
		public VL.PK PK1
		{
			get { return new VL.PK(this.Cd_VL); }
		}

		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray
		{
			// One element, because the key has a single column.
			get { return new[] { (object)this.Cd_VL}; }
		}
		[Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			// The key, read through its padding getter, is turned into its SQL literal text by
			// ToSqlLiteral.
			get { return new[] { this.Cd_VL.ToSqlLiteral()}; }
		}

		/// <summary>
		/// Decodes the resource id into a PK and returns that key as dynamic-LINQ filter text, with
		/// extraFilter joined on when it is not blank.
		/// </summary>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter=null) 
		{
			return new VL.PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Only pks[0] is used, converted to a string by the PK constructor.
		/// </summary>
		public static Expression<Func<VL, bool>> PkToWhere(object[] pks)
		{
			return new VL.PK(pks).ToWhere();
		}

		/// <summary>
		/// Base query for every lookup: a deferred filter on the key that does not run until it is
		/// enumerated or turned into a command.
		/// </summary>
		static IQueryable<VL> findByPK(DC dc, String Cd_VL)
		{
			return dc.VL.Where(e => e.Cd_VL==Cd_VL);
		}

		public static VL FindByPK(DC dc, String Cd_VL, string extraWhere=null)
		{
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Cd_VL);
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key plus the extra filter.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Same as the string overload but reads the key from pk; a null pk throws when pk.Cd_VL is
		/// read.
		/// </summary>
		public static VL FindByPK(DC dc, PK pk, string extraWhere=null)
		{
			var query = findByPK(dc, pk.Cd_VL);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Only the first element of pks is read; dc is passed on to the PK constructor, which does
		/// not use it.
		/// </summary>
		public static VL FindByPK(DC dc, object[] pks, string extraWhere=null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// extraWhere is applied before the projection, so the extra filter is written against the
		/// entity's columns, projected or not. Both strings are parsed as dynamic LINQ text.
		/// </summary>
		public static object FindByPK(DC dc, string projection, String Cd_VL, string extraWhere=null)
		{
			IQueryable q = findByPK(dc, Cd_VL);
			if (null != extraWhere) {q = q.Where(extraWhere);}
			// The projection text is wrapped in "new(...)", so "Descrizione, Decimali" becomes
			// "new(Descrizione, Decimali)" and the row comes back as a dynamic object with just
			// those members; with no projection the whole VL comes back typed as object.
			if (null != projection) {q = q.Select("new(" + projection + ")");}
			// ToList runs the query and loads every matching row, and FirstOrDefault then takes
			// the first one or null; because the filter is on the primary key, at most one row
			// matches.
			return q.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere=null)
		{
			IQueryable q = findByPK(dc, pk.Cd_VL);
			if (null != extraWhere) {q = q.Where(extraWhere);}
			if (null != projection) {q = q.Select("new(" + projection + ")");}
			return q.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere=null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same query as the projection overloads, but instead of loading objects it
		/// turns the query into a SqlCommand and returns its reader to the caller, who reads and
		/// disposes it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, String Cd_VL, string extraWhere=null)
		{
			IQueryable q = findByPK(dc, Cd_VL);
			if (null != extraWhere) {q = q.Where(extraWhere);}
			if (null != projection) {q = q.Select("new(" + projection + ")");}
			return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere=null)
		{
			IQueryable q = findByPK(dc, pk.Cd_VL);
			if (null != extraWhere) {q = q.Where(extraWhere);}
			if (null != projection) {q = q.Select("new(" + projection + ")");}
			return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
		}

		/// <summary>
		/// Converts the key array through PK and hands off to the PK overload of FindByPK1.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere=null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Attaches this VL to dc and, unless it is marked for insert, attaches every child in each
		/// set, passing attachChildren down so the walk goes as deep as the children's own
		/// AttachToContext does.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren=true)  
		{
			// Rejects a context with deferred loading on; with it off, the child sets hold only
			// what is already loaded, so the loops below touch no unloaded data.
			if (dc.DeferredLoadingEnabled) {throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");}
			base.AttachToContext(dc);
			// Children are walked only when attachChildren is true and this entity's change action
			// is not Insert; for an inserted VL only the entity itself is attached here.
			if (attachChildren && (base.ChangeTracker.ChangeAction!=ChangeAction.Insert))
			{
				// Each set is walked in turn with the same dc; an empty set adds nothing.
				foreach (CF childCF in this.Set_CF)
				{
					childCF.AttachToContext(dc, attachChildren);
				}
				foreach (CGMovR childCGMovR in this.Set_CGMovR)
				{
					childCGMovR.AttachToContext(dc, attachChildren);
				}
				foreach (CGMovT childCGMovT in this.Set_CGMovT)
				{
					childCGMovT.AttachToContext(dc, attachChildren);
				}
				foreach (DORig childDORig in this.Set_DORig)
				{
					childDORig.AttachToContext(dc, attachChildren);
				}
				foreach (DORigSpesa childDORigSpesa in this.Set_DORigSpesa)
				{
					childDORigSpesa.AttachToContext(dc, attachChildren);
				}
				foreach (DOTes childDOTes in this.Set_DOTes)
				{
					childDOTes.AttachToContext(dc, attachChildren);
				}
				foreach (Intra childIntra in this.Set_Intra)
				{
					childIntra.AttachToContext(dc, attachChildren);
				}
				foreach (LS childLS in this.Set_LS)
				{
					childLS.AttachToContext(dc, attachChildren);
				}
				foreach (LSSCARCFGruppo childLSSCARCFGruppo in this.Set_LSSCARCFGruppo)
				{
					childLSSCARCFGruppo.AttachToContext(dc, attachChildren);
				}
				foreach (LSSCCFARGruppo childLSSCCFARGruppo in this.Set_LSSCCFARGruppo)
				{
					childLSSCCFARGruppo.AttachToContext(dc, attachChildren);
				}
				foreach (LSSCCFGruppoARGruppo childLSSCCFGruppoARGruppo in this.Set_LSSCCFGruppoARGruppo)
				{
					childLSSCCFGruppoARGruppo.AttachToContext(dc, attachChildren);
				}
				foreach (Provvigione childProvvigione in this.Set_Provvigione)
				{
					childProvvigione.AttachToContext(dc, attachChildren);
				}
				foreach (RBTes childRBTes in this.Set_RBTes)
				{
					childRBTes.AttachToContext(dc, attachChildren);
				}
				foreach (SC childSC in this.Set_SC)
				{
					childSC.AttachToContext(dc, attachChildren);
				}
				foreach (VLFixing childVLFixing in this.Set_VLFixing)
				{
					childVLFixing.AttachToContext(dc, attachChildren);
				}
			}
		}

		/// <summary>
		/// Returns a new VL built by the default constructor, with its column fields copied or
		/// overridden; the child sets of the clone stay empty and its tracker is the fresh one from
		/// the constructor.
		/// </summary>
		public VL Clone(Dictionary<string, object> changes=null)
		{
			var r = new VL();
			// With no changes, every column field, Ts included, is copied as stored, with no
			// normalization and no notifications.
			if (null==changes)
			{
				r._Cd_VL = this._Cd_VL;
				r._Decimali = this._Decimali;
				r._DecimaliPrzUn = this._DecimaliPrzUn;
				r._Descrizione = this._Descrizione;
				r._Euro = this._Euro;
				r._EuroCambio = this._EuroCambio;
				r._EuroData = this._EuroData;
				r._PicNor = this._PicNor;
				r._PicNorPrzUn = this._PicNorPrzUn;
				r._PicSep = this._PicSep;
				r._PicSepPrzUn = this._PicSepPrzUn;
				r._Simbolo = this._Simbolo;
				r._Ts = this._Ts;
			}
			else
			{
				// Each column is taken from changes under its property name, or from this entity
				// when the name is absent; names that match no column are ignored. String, decimal
				// and date values pass through AdjustValue as in the setters, so Cd_VL is again
				// limited to length 3.
				r._Cd_VL =  AdjustValue(changes.GetValueOrDefault("Cd_VL", this._Cd_VL), false, 3);
				// Byte and bool columns, and Ts below, are taken without AdjustValue.
				r._Decimali =  changes.GetValueOrDefault("Decimali", this._Decimali);
				r._DecimaliPrzUn =  changes.GetValueOrDefault("DecimaliPrzUn", this._DecimaliPrzUn);
				r._Descrizione =  AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				r._Euro =  changes.GetValueOrDefault("Euro", this._Euro);
				r._EuroCambio =  AdjustValue(changes.GetValueOrDefault("EuroCambio", this._EuroCambio));
				r._EuroData =  AdjustValue(changes.GetValueOrDefault("EuroData", this._EuroData));
				r._PicNor =  AdjustValue(changes.GetValueOrDefault("PicNor", this._PicNor), true);
				r._PicNorPrzUn =  AdjustValue(changes.GetValueOrDefault("PicNorPrzUn", this._PicNorPrzUn), true);
				r._PicSep =  AdjustValue(changes.GetValueOrDefault("PicSep", this._PicSep), true);
				r._PicSepPrzUn =  AdjustValue(changes.GetValueOrDefault("PicSepPrzUn", this._PicSepPrzUn), true);
				r._Simbolo =  AdjustValue(changes.GetValueOrDefault("Simbolo", this._Simbolo), true);
				r._Ts =  changes.GetValueOrDefault("Ts", this._Ts);
			}
			return r;
		}

		/// <summary>
		/// Untyped entry for the base class; a null changes gives a plain copy.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		/// <summary>
		/// Typed wrappers that pass VL as the entity type to the base helpers for original values
		/// and modification checks.
		/// </summary>
		public VL GetOriginalEntity()
		{
			return this.GetOriginalEntity<VL>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<VL, T>> lamdba)
		{
			return this.GetMemberOriginalValue<VL, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<VL, T>> lamdba)
		{
			return this.IsMemberModified<VL, T>(lamdba);
		}

		/// <summary>
		/// Uses the Cd_VL getter, so the key appears as AdjustValue returns it, e.g. "VL(Cd_VL:
		/// ABC)".
		/// </summary>
		public override string ToString()
		{
			return String.Format("VL(Cd_VL: {0})", this.Cd_VL);
		}

		#region Columns
		/// <summary>
		/// char(3) key: both getter and setter go through AdjustValue(…, false, 3), the same call
		/// the constructor default and Clone use.
		/// </summary>
		[ColumnEx(Length = (Int16)3, SqlUserTypeId = (Int16)175, Description = "Codice della valuta", ChkName = "CK_VL_Cd_VL", ChkExpr = "([Cd_VL]<>'')")]
		[Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_VL
		{
			get
			{
			return AdjustValue(this._Cd_VL, false, 3);
			}
			set
			{
				// Normalized before the comparison, so assigning a value that normalizes to the
				// stored key raises no events and records no change.
				value = AdjustValue(value, false, 3);
				if ((this._Cd_VL != value))
				{
					// The old and new values go out before the field is written, and the changed
					// event comes after.
					this.SendPropertyChanging("Cd_VL", this._Cd_VL, value);
					this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}


		/// <summary>
		/// The setter does not enforce the CK_VL_Decimali limit; a value of 5 is stored here and
		/// reported only by ValidateChecks_All or the database check.
		/// </summary>
		[ColumnEx(Length = (Int16)1, Precision = (Byte)3, SqlUserTypeId = (Int16)48, DefaultTS = "2", Description = "Numero di decimali per rappresentare la valuta", ChkName = "CK_VL_Decimali", ChkExpr = "([Decimali]<=(4))")]
		[Column(Storage="_Decimali", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Decimali
		{
			get
			{
			return this._Decimali;
			}
			set
			{
				if ((this._Decimali != value))
				{
					this.SendPropertyChanging("Decimali", this._Decimali, value);
					this._Decimali = value;
					this.SendPropertyChanged("Decimali");
				}
			}
		}


		/// <summary>
		/// This Column attribute sets no UpdateCheck, so LINQ to SQL uses its default of Always for
		/// it; its limits come from CK_VL_DecimaliPrzUn, which ties it to Decimali.
		/// </summary>
		[ColumnEx(Length = (Int16)1, Precision = (Byte)3, SqlUserTypeId = (Int16)48, DefaultTS = "2", Description = "Numero di decimali da considerare per i calcoli dei prezzi in valuta.")]
		[Column(Storage="_DecimaliPrzUn", DbType="tinyint NOT NULL", CanBeNull=false)]
		public byte DecimaliPrzUn
		{
			get
			{
			return this._DecimaliPrzUn;
			}
			set
			{
				if ((this._DecimaliPrzUn != value))
				{
					this.SendPropertyChanging("DecimaliPrzUn", this._DecimaliPrzUn, value);
					this._DecimaliPrzUn = value;
					this.SendPropertyChanged("DecimaliPrzUn");
				}
			}
		}


		/// <summary>
		/// Not-null varchar(30); normalized with the false flag like Cd_VL but with no length
		/// argument.
		/// </summary>
		[ColumnEx(Length = (Int16)30, SqlUserTypeId = (Int16)167, DefaultTS = "\"\"", Description = "Descrizione della valuta")]
		[Column(DbType="varchar(30) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public String Descrizione
		{
			get
			{
			return AdjustValue(this._Descrizione, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}


		/// <summary>
		/// Plain bool column with no normalization; like DecimaliPrzUn it sets no UpdateCheck.
		/// </summary>
		[ColumnEx(Length = (Int16)1, Precision = (Byte)1, SqlUserTypeId = (Int16)104, DefaultTS = "false")]
		[Column(Storage="_Euro", DbType="bit NOT NULL", CanBeNull=false)]
		public bool Euro
		{
			get
			{
			return this._Euro;
			}
			set
			{
				if ((this._Euro != value))
				{
					this.SendPropertyChanging("Euro", this._Euro, value);
					this._Euro = value;
					this.SendPropertyChanged("Euro");
				}
			}
		}


		/// <summary>
		/// Nullable numeric(18,6); normalized through the single-argument AdjustValue both when
		/// read and when written.
		/// </summary>
		[ColumnEx(Length = (Int16)9, Precision = (Byte)18, Scale = (Byte)6, SqlUserTypeId = (Int16)108)]
		[Column(DbType="numeric(18,6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<decimal> EuroCambio
		{
			get
			{
			return AdjustValue(this._EuroCambio);
			}
			set
			{
				value = AdjustValue(value);
				if ((this._EuroCambio != value))
				{
					this.SendPropertyChanging("EuroCambio", this._EuroCambio, value);
					this._EuroCambio = value;
					this.SendPropertyChanged("EuroCambio");
				}
			}
		}


		/// <summary>
		/// Nullable smalldatetime, handled the same way as EuroCambio.
		/// </summary>
		[ColumnEx(Length = (Int16)4, Precision = (Byte)16, SqlUserTypeId = (Int16)58)]
		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> EuroData
		{
			get
			{
			return AdjustValue(this._EuroData);
			}
			set
			{
				value = AdjustValue(value);
				if ((this._EuroData != value))
				{
					this.SendPropertyChanging("EuroData", this._EuroData, value);
					this._EuroData = value;
					this.SendPropertyChanged("EuroData");
				}
			}
		}


		/// <summary>
		/// Nullable varchar(20); in this class the true flag goes with the nullable string columns
		/// and false with the not-null ones.
		/// </summary>
		[ColumnEx(Length = (Int16)20, SqlUserTypeId = (Int16)167, Description = "Picture normale (senza separatori di migliaia)")]
		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String PicNor
		{
			get
			{
			return AdjustValue(this._PicNor, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._PicNor != value))
				{
					this.SendPropertyChanging("PicNor", this._PicNor, value);
					this._PicNor = value;
					this.SendPropertyChanged("PicNor");
				}
			}
		}


		[ColumnEx(Length = (Int16)20, SqlUserTypeId = (Int16)167, Description = "Picture normale (senza separatori di migliaia) per i prezzi.")]
		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String PicNorPrzUn
		{
			get
			{
			return AdjustValue(this._PicNorPrzUn, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._PicNorPrzUn != value))
				{
					this.SendPropertyChanging("PicNorPrzUn", this._PicNorPrzUn, value);
					this._PicNorPrzUn = value;
					this.SendPropertyChanged("PicNorPrzUn");
				}
			}
		}


		[ColumnEx(Length = (Int16)20, SqlUserTypeId = (Int16)167, Description = "Picture con separatori di migliaia")]
		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String PicSep
		{
			get
			{
			return AdjustValue(this._PicSep, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._PicSep != value))
				{
					this.SendPropertyChanging("PicSep", this._PicSep, value);
					this._PicSep = value;
					this.SendPropertyChanged("PicSep");
				}
			}
		}


		[ColumnEx(Length = (Int16)20, SqlUserTypeId = (Int16)167, Description = "Picture con separatori di migliaia per i prezzi.")]
		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String PicSepPrzUn
		{
			get
			{
			return AdjustValue(this._PicSepPrzUn, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._PicSepPrzUn != value))
				{
					this.SendPropertyChanging("PicSepPrzUn", this._PicSepPrzUn, value);
					this._PicSepPrzUn = value;
					this.SendPropertyChanged("PicSepPrzUn");
				}
			}
		}


		/// <summary>
		/// UpdateCheck.Never keeps this column out of the concurrency comparison on update.
		/// </summary>
		[ColumnEx(Length = (Int16)2, SqlUserTypeId = (Int16)231)]
		[Column(Storage="_Simbolo", DbType="nchar(2)", UpdateCheck=UpdateCheck.Never)]
		public String Simbolo
		{
			get
			{
			return AdjustValue(this._Simbolo, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._Simbolo != value))
				{
					this.SendPropertyChanging("Simbolo", this._Simbolo, value);
					this._Simbolo = value;
					this.SendPropertyChanged("Simbolo");
				}
			}
		}


		/// <summary>
		/// Row version: IsVersion and IsDbGenerated let LINQ to SQL use it for optimistic
		/// concurrency, and AutoSync.Always makes it reread the value after each insert and update.
		/// </summary>
		[ColumnEx(Length = (Int16)8, SqlUserTypeId = (Int16)189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
			return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion

		#region Relationships
		/// <summary>
		/// Child relation joined on Cd_VL on both sides; the setter copies the given contents into
		/// the existing set with Assign, so the callbacks wired in the constructor stay in place.
		/// </summary>
		[Association(Name="FK_CF_VL", Storage="_Set_CF", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<CF> Set_CF
		{
			get
			{
			return this._Set_CF;
			}
			set
			{
				this._Set_CF.Assign(value);
			}
		}


		[Association(Name="FK_CGMovR_VL", Storage="_Set_CGMovR", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get
			{
			return this._Set_CGMovR;
			}
			set
			{
				this._Set_CGMovR.Assign(value);
			}
		}


		[Association(Name="FK_CGMovT_VL", Storage="_Set_CGMovT", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<CGMovT> Set_CGMovT
		{
			get
			{
			return this._Set_CGMovT;
			}
			set
			{
				this._Set_CGMovT.Assign(value);
			}
		}


		[Association(Name="FK_DORig_VL", Storage="_Set_DORig", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<DORig> Set_DORig
		{
			get
			{
			return this._Set_DORig;
			}
			set
			{
				this._Set_DORig.Assign(value);
			}
		}


		[Association(Name="FK_DORigSpesa_VL", Storage="_Set_DORigSpesa", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<DORigSpesa> Set_DORigSpesa
		{
			get
			{
			return this._Set_DORigSpesa;
			}
			set
			{
				this._Set_DORigSpesa.Assign(value);
			}
		}


		[Association(Name="FK_DOTes_VL", Storage="_Set_DOTes", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<DOTes> Set_DOTes
		{
			get
			{
			return this._Set_DOTes;
			}
			set
			{
				this._Set_DOTes.Assign(value);
			}
		}


		[Association(Name="FK_INTRA_VL", Storage="_Set_Intra", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<Intra> Set_Intra
		{
			get
			{
			return this._Set_Intra;
			}
			set
			{
				this._Set_Intra.Assign(value);
			}
		}


		[Association(Name="FK_LS_VL", Storage="_Set_LS", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<LS> Set_LS
		{
			get
			{
			return this._Set_LS;
			}
			set
			{
				this._Set_LS.Assign(value);
			}
		}


		[Association(Name="FK_LSScARCFGruppo_VL", Storage="_Set_LSSCARCFGruppo", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<LSSCARCFGruppo> Set_LSSCARCFGruppo
		{
			get
			{
			return this._Set_LSSCARCFGruppo;
			}
			set
			{
				this._Set_LSSCARCFGruppo.Assign(value);
			}
		}


		[Association(Name="FK_LSScCFARGruppo_VL", Storage="_Set_LSSCCFARGruppo", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<LSSCCFARGruppo> Set_LSSCCFARGruppo
		{
			get
			{
			return this._Set_LSSCCFARGruppo;
			}
			set
			{
				this._Set_LSSCCFARGruppo.Assign(value);
			}
		}


		[Association(Name="FK_LSScCFGruppoARGruppo_VL", Storage="_Set_LSSCCFGruppoARGruppo", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<LSSCCFGruppoARGruppo> Set_LSSCCFGruppoARGruppo
		{
			get
			{
			return this._Set_LSSCCFGruppoARGruppo;
			}
			set
			{
				this._Set_LSSCCFGruppoARGruppo.Assign(value);
			}
		}


		[Association(Name="FK_Provvigione_VL", Storage="_Set_Provvigione", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<Provvigione> Set_Provvigione
		{
			get
			{
			return this._Set_Provvigione;
			}
			set
			{
				this._Set_Provvigione.Assign(value);
			}
		}


		[Association(Name="FK_RBTes_CD_VL", Storage="_Set_RBTes", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<RBTes> Set_RBTes
		{
			get
			{
			return this._Set_RBTes;
			}
			set
			{
				this._Set_RBTes.Assign(value);
			}
		}


		[Association(Name="FK_SC_VL", Storage="_Set_SC", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<SC> Set_SC
		{
			get
			{
			return this._Set_SC;
			}
			set
			{
				this._Set_SC.Assign(value);
			}
		}


		[Association(Name="FK_VLFixing_VL", Storage="_Set_VLFixing", ThisKey="Cd_VL", OtherKey="Cd_VL")]
		public EntitySet<VLFixing> Set_VLFixing
		{
			get
			{
			return this._Set_VLFixing;
			}
			set
			{
				this._Set_VLFixing.Assign(value);
			}
		}

		/// <summary>
		/// Attach callback: announces a Ref_VL change on this entity, then points the child's
		/// Ref_VL at it.
		/// </summary>
		private void attach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		/// <summary>
		/// Detach callback: announces the change, then clears the child's Ref_VL.
		/// </summary>
		private void detach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		private void attach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		private void detach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		private void attach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		private void detach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		private void attach_DORig(DORig entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		private void detach_DORig(DORig entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		private void attach_DORigSpesa(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		private void detach_DORigSpesa(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		private void attach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		private void detach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		private void attach_Intra(Intra entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		private void detach_Intra(Intra entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		private void attach_LS(LS entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		private void detach_LS(LS entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		private void attach_LSSCARCFGruppo(LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		private void detach_LSSCARCFGruppo(LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		private void attach_LSSCCFARGruppo(LSSCCFARGruppo entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		private void detach_LSSCCFARGruppo(LSSCCFARGruppo entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		private void attach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		private void detach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		private void attach_Provvigione(Provvigione entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		private void detach_Provvigione(Provvigione entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		private void attach_RBTes(RBTes entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		private void detach_RBTes(RBTes entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		private void attach_SC(SC entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		private void detach_SC(SC entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		private void attach_VLFixing(VLFixing entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = this;
		}

		private void detach_VLFixing(VLFixing entity)
		{
			this.SendPropertyChanging("Ref_VL");
			entity.Ref_VL = null;
		}

		#endregion

	    #region IValidator
		
		/// <summary>
		/// Runs all three checks without stopping at the first failure, so every failing check name
		/// is added, e.g. Decimali 5 with DecimaliPrzUn 2 adds both "CK_VL_Decimali" and
		/// "CK_VL_DecimaliPrzUn". A null messages is replaced by a local list, so the caller then
		/// gets only the boolean.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages=null)
		{
			messages = messages ?? new List<string>();
			var isValid = true;
			if (!ValidateCheck_CK_VL_Cd_VL(messages)) isValid = false;
			if (!ValidateCheck_CK_VL_Decimali(messages)) isValid = false;
			if (!ValidateCheck_CK_VL_DecimaliPrzUn(messages)) isValid = false;
			return isValid;
		}

		[CheckMethod(Name = "CK_VL_Cd_VL",
			SourceCS = "Cd_VL.TrimEnd() != String.Empty",
			SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_VL, \"\"))",
			Columns = "Cd_VL",
			SourceSQL = "([Cd_VL]<>'')")]
		 public bool ValidateCheck_CK_VL_Cd_VL(List<string> messages)
		{
			// Trailing spaces are ignored, so the three-space default fails while "ABC" or "A  "
			// passes.
			if (Cd_VL.TrimEnd() != String.Empty) return true;
			messages.Add("CK_VL_Cd_VL");
			return false;
		}

		[CheckMethod(Name = "CK_VL_Decimali",
			SourceCS = "Decimali <= 4",
			SourceTS = "sf.IsNotFalse(sf.LE({0}.Decimali, 4))",
			Columns = "Decimali",
			SourceSQL = "([Decimali]<=(4))")]
		 public bool ValidateCheck_CK_VL_Decimali(List<string> messages)
		{
			// Decimali is a byte, so the range is 0 to 4 with no lower-bound test needed.
			if (Decimali <= 4) return true;
			messages.Add("CK_VL_Decimali");
			return false;
		}

		[CheckMethod(Name = "CK_VL_DecimaliPrzUn",
			SourceCS = "DecimaliPrzUn >= Decimali && DecimaliPrzUn <= (Decimali + 6) && DecimaliPrzUn <= 8",
			SourceTS = "sf.IsNotFalse(sf.AND(sf.AND(sf.GE({0}.DecimaliPrzUn, {0}.Decimali), sf.LE({0}.DecimaliPrzUn, ({0}.Decimali + 6))), sf.LE({0}.DecimaliPrzUn, 8)))",
			Columns = "Decimali,DecimaliPrzUn",
			SourceSQL = "([DecimaliPrzUn]>=[Decimali] AND [DecimaliPrzUn]<=([Decimali]+(6)) AND [DecimaliPrzUn]<=(8))")]
		 public bool ValidateCheck_CK_VL_DecimaliPrzUn(List<string> messages)
		{
			// Decimali + 6 is computed as int, so it cannot wrap. With Decimali 2 the allowed
			// range is 2..8; with Decimali 4 it is 4..8, because the cap of 8 applies before 4 + 6
			// = 10.
			if (DecimaliPrzUn >= Decimali && DecimaliPrzUn <= (Decimali + 6) && DecimaliPrzUn <= 8) return true;
			messages.Add("CK_VL_DecimaliPrzUn");
			return false;
		}

		#endregion

		#region PK

		/// <summary>
		/// Key of one VL row; used by IPK, FindByPK, the resource-id helpers and the filter
		/// builders.
		/// </summary>
		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			/// <summary>
			/// Public mutable field; ToWhere and ToDLinqWhere read its value at the time they are
			/// evaluated.
			/// </summary>
			public string Cd_VL;

			public Domain Domain
			{
				get { return Domain.ERP; }
			}

			private void initialize(String Cd_VL)
			{
				this.Cd_VL=Cd_VL;
			}
			public PK(String Cd_VL)
			{
				initialize( Cd_VL);
			}
			
			/// <summary>
			/// Reads only pk[0], through Convert.ToString, so a null element becomes an empty
			/// string; an empty array throws. dc is not used.
			/// </summary>
			public PK(object[] pk, DC dc = null) 
			{
				initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id with String as the key type and passes the resulting array
			/// to the array constructor.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc=null) : this((object[])resourceId.DecodeKey(typeof(String)), dc) {}

			public string ToDLinqWhere(string extraFilter=null) 
			{
				// The key is turned into dynamic-LINQ literal text by ToDLinq and appended to
				// "Cd_VL = ".
				var where = "Cd_VL = " + Cd_VL.ToDLinq();
				// A null, empty or whitespace filter returns the key filter alone; otherwise both
				// parts are joined in the "({0}) && ({1})" pattern, e.g. with the filter "Euro"
				// the result is the key condition and "(Euro)" joined by &&.
				if (extraFilter.IsNullOrWhiteSpace()) {return where;}
				return "({0}) && ({1})".Merge(where, extraFilter);
			}

			public Expression<Func<VL, bool>> ToWhere()
			{
				// The lambda captures this PK rather than a copy of the key, so a change to Cd_VL
				// before the query runs changes the filter.
				return e => e.Cd_VL==this.Cd_VL;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes only the key value, which the ResourceId constructor above can decode
				// again.
				return Tornenix.DBM.ResourceId.Encode(this.Cd_VL);
			}

			public override string ToString()
			{
				return this.Cd_VL.ToString();
			}

		}
		#endregion
	}

}

#pragma warning restore 1591
