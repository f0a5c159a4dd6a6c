/*
 * Maps one row of dbo.CGLiqTotale for LINQ to SQL: ten decimal amounts, five byte type codes, two
 * char codes, an int link, an identity key and a timestamp version, plus three foreign-key
 * references. Column setters raise change notifications only when the value differs, and char
 * columns always pass through AdjustValue with their column length. A key setter refuses a new
 * value once its reference is loaded or assigned, while each Ref_ setter updates both sides of the
 * association and rewrites the key field itself. Every static FindByPK overload narrows to one
 * query on Id_CGLiqTotale and can add a Dynamic LINQ filter and projection; the nested PK class
 * converts the key between int, object array, resource id, filter text and expression. Clone
 * copies the column fields, optionally overridden from a dictionary, and the validation methods
 * test three tinyint columns against the values their check constraints allow.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Both table attributes name dbo.CGLiqTotale, and DbTableAttribute lists Id_CGLiqTotale as the
	/// only primary key, which is the single value every PK conversion below carries.
	/// </summary>
	[Serializable]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGLiqTotale")]
	[DbTableAttribute(Name="dbo.CGLiqTotale", PrimaryKeys="Id_CGLiqTotale")]
	[DebuggerStepThrough]
	[DebuggerDisplay("CGLiqTotale [{Id_CGLiqTotale}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class CGLiqTotale : DbmEntity,ISqlIdentity
	{
		/// <summary>
		/// Backing fields; where a Column attribute names one in Storage, LINQ to SQL reads and
		/// writes the field rather than the property, and Clone and the Ref_ setters here also
		/// assign them directly, skipping the public setters' notifications and foreign-key guards.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_CGLiqTotale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_Aliquota;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_CGRegistro;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_CGLiqIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Imponibile;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ImponibileCorr;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ImponibileDetra;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ImponibileIndetra;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ImponibileSosp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Imposta;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ImpostaCorr;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ImpostaDetra;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ImpostaIndetra;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ImpostaSosp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Byte _TipoDifferita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Byte _TipoFattura;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _TipoIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Byte _TipoMargine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Byte _TipoSezione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Byte _TipoUscita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// EntityRef holders for the three associations; their HasLoadedOrAssignedValue flag is
		/// what the key setters consult before accepting a key change.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Aliquota> _Ref_Aliquota;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGLiqIva> _Ref_CGLiqIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGRegistro> _Ref_CGRegistro;

		public CGLiqTotale()
		{
			// Created before the assignments below because each of them goes through a public
			// setter that calls SendPropertyChanging and SendPropertyChanged.
			ChangeTracker = new ChangeTracker();
			Cd_Aliquota = "   ";
			// Setters notify only on a differing value, so these zero assignments on fields
			// already at zero are no-ops; the string defaults are as wide as char(3) and char(1).
			Imponibile = 0M;
			ImponibileCorr = 0M;
			ImponibileDetra = 0M;
			ImponibileIndetra = 0M;
			ImponibileSosp = 0M;
			Imposta = 0M;
			ImpostaCorr = 0M;
			ImpostaDetra = 0M;
			ImpostaIndetra = 0M;
			ImpostaSosp = 0M;
			TipoDifferita = 0;
			TipoFattura = 0;
			TipoIva = " ";
			TipoMargine = 0;
			TipoSezione = 0;
			TipoUscita = 0;
			// Resetting the references leaves none loaded or assigned, so the key setters accept
			// changes until a Ref_ property is set.
			this._Ref_Aliquota = default(EntityRef<Aliquota>);
			this._Ref_CGLiqIva = default(EntityRef<CGLiqIva>);
			this._Ref_CGRegistro = default(EntityRef<CGRegistro>);
		}

		public CGLiqTotale(Int32 id_CGLiqTotale) : this()
		{
			// Goes through the setter, so a nonzero id is recorded as a change, while passing 0
			// matches the field's default and raises nothing.
			this.Id_CGLiqTotale = id_CGLiqTotale;
		}

		[JsonIgnore]
		public override IPK IPK {
			// Each key accessor builds a new object from the current id on every read; a PK taken
			// before insert keeps the old number after the database assigns the identity.
			get { return new PK(this.Id_CGLiqTotale); }
		}
		[JsonIgnore]
		public PK PK1 {
			get { return new PK(this.Id_CGLiqTotale); }
		}
		[JsonIgnore]
		public override Object[] PKAsObjectArray {
			get { return new Object[] { this.Id_CGLiqTotale, }; }
		}
		[JsonIgnore]
		public override String[] PKAsSqlLiteralArray {
			// Array order follows the single key column; the literal comes from the ToSqlLiteral
			// extension on the int.
			get { return new String[] { this.Id_CGLiqTotale.ToSqlLiteral(), }; }
		}

		public static String ToDLinqWhere(ResourceId resourceId, String extraFilter=null) {
			// The resource id is decoded through the PK(ResourceId) constructor, and the filter
			// text and extraFilter handling come from PK.ToDLinqWhere.
			return new CGLiqTotale.PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<CGLiqTotale, Boolean>> PkToWhere(object[] pks) {
			// Only pks[0] is used; the result is an expression tree, so LINQ to SQL can translate
			// it into SQL instead of filtering in memory.
			return new PK(pks).ToWhere();
		}

		private static IQueryable<CGLiqTotale> findByPK(DC dc, Int32 Id_CGLiqTotale) {
			// Shared starting point for every FindByPK and FindByPK1 overload; it is not executed
			// here, so callers stack further Where and Select calls before the query reaches the
			// database.
			return dc.CGLiqTotale.Where(e => e.Id_CGLiqTotale == Id_CGLiqTotale);
		}

		public static CGLiqTotale FindByPK(DC dc, Int32 Id_CGLiqTotale, String extraWhere=null) {
			var query = findByPK(dc, Id_CGLiqTotale);
			// extraWhere is Dynamic LINQ text over CGLiqTotale members added as a second Where, so
			// a row that exists but fails it yields null exactly like a missing id.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static CGLiqTotale FindByPK(DC dc, CGLiqTotale.PK pk, String extraWhere=null) {
			// pk must be non-null; only its id is forwarded.
			return FindByPK(dc, pk.Id_CGLiqTotale, extraWhere);
		}
		public static CGLiqTotale FindByPK(DC dc, object[] pks, String extraWhere=null) {
			// For example new object[] { "15" } becomes PK 15 through Convert.ToInt32 and then
			// follows the int overload.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// The projection text is spliced into a Dynamic LINQ "new(...)" expression, so it must be
		/// a valid member list of CGLiqTotale. The result is then an anonymous object rather than a
		/// CGLiqTotale. The filter is applied before the projection, so extraWhere can
		/// reference any member of CGLiqTotale.
		/// </summary>
		public static Object FindByPK(DC dc, String projection, Int32 Id_CGLiqTotale, String extraWhere=null) {
			// Declared as non-generic IQueryable because the Dynamic LINQ Select below replaces
			// the element type with a class built at runtime.
			IQueryable query = findByPK(dc, Id_CGLiqTotale);
			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}
			if (projection != null) {
				// For example projection "Imponibile, Imposta" becomes "new(Imponibile, Imposta)";
				// with a null projection whole entities are returned.
				query = query.Select("new(" + projection + ")");
			}
			// The key filter lets at most one row through, so the list holds zero or one item and
			// FirstOrDefault returns null when it is empty.
			return query.ToList<Object>().FirstOrDefault();
		}
		public static Object FindByPK(DC dc, String projection, CGLiqTotale.PK pk, String extraWhere=null) {
			return FindByPK(dc, projection, pk.Id_CGLiqTotale, extraWhere);
		}
		public static Object FindByPK(DC dc, String projection, object[] pks, String extraWhere=null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same query as the projected FindByPK but returns the reader from the query's
		/// SQL command instead of objects; the reader is not disposed here, so the caller must
		/// close it.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, String projection, Int32 Id_CGLiqTotale, String extraWhere=null) {
			IQueryable query = findByPK(dc, Id_CGLiqTotale);
			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}
			if (projection != null) {
				query = query.Select("new(" + projection + ")");
			}
			return dc.GetSqlCommand(query).ExecReader();
		}
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, String projection, CGLiqTotale.PK pk, String extraWhere=null) {
			return FindByPK1(dc, projection, pk.Id_CGLiqTotale, extraWhere);
		}
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, String projection, object[] pks, String extraWhere=null) {
			// Array form of FindByPK1, converting pks through the PK array constructor.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		public void AttachToContext(DC dc, bool attachChildren=true) {
			// The check runs before base.AttachToContext, so nothing is attached to a dc with
			// DeferredLoadingEnabled true; the message states that saving the model needs deferred
			// loading off.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			if (attachChildren) {
				var changeAction = this.ChangeTracker.ChangeAction;

			}
		}

		public CGLiqTotale Clone(Dictionary<String, object> changes=null) {
			// The clone's fields are assigned directly, so it raises no change notifications for
			// them and its three association references stay empty.
			var clone = new CGLiqTotale();
			if (changes == null) {
				// With no changes every column field is copied as is, including the identity and
				// the Ts version.
				clone._Id_CGLiqTotale = this._Id_CGLiqTotale;
				clone._Cd_Aliquota = this._Cd_Aliquota;
				clone._Cd_CGRegistro = this._Cd_CGRegistro;
				clone._Id_CGLiqIva = this._Id_CGLiqIva;
				clone._Imponibile = this._Imponibile;
				clone._ImponibileCorr = this._ImponibileCorr;
				clone._ImponibileDetra = this._ImponibileDetra;
				clone._ImponibileIndetra = this._ImponibileIndetra;
				clone._ImponibileSosp = this._ImponibileSosp;
				clone._Imposta = this._Imposta;
				clone._ImpostaCorr = this._ImpostaCorr;
				clone._ImpostaDetra = this._ImpostaDetra;
				clone._ImpostaIndetra = this._ImpostaIndetra;
				clone._ImpostaSosp = this._ImpostaSosp;
				clone._TipoDifferita = this._TipoDifferita;
				clone._TipoFattura = this._TipoFattura;
				clone._TipoIva = this._TipoIva;
				clone._TipoMargine = this._TipoMargine;
				clone._TipoSezione = this._TipoSezione;
				clone._TipoUscita = this._TipoUscita;
				clone._Ts = this._Ts;
			} else {
				// Each field is looked up under its property name in changes, with this entity's
				// value passed as the fallback.
				clone._Id_CGLiqTotale = changes.GetValueOrDefault("Id_CGLiqTotale", _Id_CGLiqTotale);
				// Char columns go through AdjustValue with the same flag and length as their
				// property getters, so a value supplied in changes ends up in the same form a
				// setter would store.
				clone._Cd_Aliquota = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota", _Cd_Aliquota), false, 3);
				clone._Cd_CGRegistro = AdjustValue(changes.GetValueOrDefault("Cd_CGRegistro", _Cd_CGRegistro), true, 2);
				clone._Id_CGLiqIva = changes.GetValueOrDefault("Id_CGLiqIva", _Id_CGLiqIva);
				clone._Imponibile = changes.GetValueOrDefault("Imponibile", _Imponibile);
				clone._ImponibileCorr = changes.GetValueOrDefault("ImponibileCorr", _ImponibileCorr);
				clone._ImponibileDetra = changes.GetValueOrDefault("ImponibileDetra", _ImponibileDetra);
				clone._ImponibileIndetra = changes.GetValueOrDefault("ImponibileIndetra", _ImponibileIndetra);
				clone._ImponibileSosp = changes.GetValueOrDefault("ImponibileSosp", _ImponibileSosp);
				clone._Imposta = changes.GetValueOrDefault("Imposta", _Imposta);
				clone._ImpostaCorr = changes.GetValueOrDefault("ImpostaCorr", _ImpostaCorr);
				clone._ImpostaDetra = changes.GetValueOrDefault("ImpostaDetra", _ImpostaDetra);
				clone._ImpostaIndetra = changes.GetValueOrDefault("ImpostaIndetra", _ImpostaIndetra);
				clone._ImpostaSosp = changes.GetValueOrDefault("ImpostaSosp", _ImpostaSosp);
				clone._TipoDifferita = changes.GetValueOrDefault("TipoDifferita", _TipoDifferita);
				clone._TipoFattura = changes.GetValueOrDefault("TipoFattura", _TipoFattura);
				clone._TipoIva = AdjustValue(changes.GetValueOrDefault("TipoIva", _TipoIva), false, 1);
				clone._TipoMargine = changes.GetValueOrDefault("TipoMargine", _TipoMargine);
				clone._TipoSezione = changes.GetValueOrDefault("TipoSezione", _TipoSezione);
				clone._TipoUscita = changes.GetValueOrDefault("TipoUscita", _TipoUscita);
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return clone;
		}
		public override object CloneBase(Dictionary<String, object> changes) {
			// Lets base-class code clone without knowing the concrete type; it always goes through
			// Clone with the given changes.
			return this.Clone(changes);
		}
		public CGLiqTotale GetOriginalEntity() {
			// Fixes the base method's type parameter to CGLiqTotale.
			return GetOriginalEntity<CGLiqTotale>();
		}
		public T GetMemberOriginalValue<T>(Expression<Func<CGLiqTotale, T>> lamdba){
			// Fixes the entity type so callers pass a lambda such as e => e.Imposta to the base
			// methods.
			return base.GetMemberOriginalValue<CGLiqTotale, T>(lamdba);
		}
		public bool IsMemberModified<T>(Expression<Func<CGLiqTotale, T>> lamdba) {
			return base.IsMemberModified<CGLiqTotale, T>(lamdba);
		}

		public override string ToString() {
			// Shows only the key, for example "CGLiqTotale(Id_CGLiqTotale: 42)".
			return String.Format("CGLiqTotale(Id_CGLiqTotale: {0})", Id_CGLiqTotale);
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL let the database assign the
		/// identity and copy it back after insert, so a new entity's id is meaningful only after
		/// SubmitChanges.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[Column(Storage="_Id_CGLiqTotale", DbType="int Indentity(1,1) Not Null", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Int32 Id_CGLiqTotale {
			get {
				return this._Id_CGLiqTotale;
			}
			set {
				// Pattern shared by every column setter: the field changes only on a differing
				// value, between SendPropertyChanging, which receives old and new value, and
				// SendPropertyChanged.
				if (this._Id_CGLiqTotale != value)
				{
					this.SendPropertyChanging("Id_CGLiqTotale", this._Id_CGLiqTotale, value);
					this._Id_CGLiqTotale = value;
					this.SendPropertyChanged("Id_CGLiqTotale");
				}
			}
		}

		[ColumnEx(Length=3, SqlUserTypeId=175, VEName="Aliquota")]
		[Column(DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_Aliquota {
			get {
				// Getter and setter both apply AdjustValue with length 3, matching char(3), so the
				// comparison below sees the adjusted form on both sides.
				return AdjustValue(this._Cd_Aliquota, false, 3);
			}
			set {
				value = AdjustValue(value, false, 3);
				if (this._Cd_Aliquota != value) {
					// Once Ref_Aliquota is loaded or assigned, changing the key alone throws
					// ForeignKeyReferenceAlreadyHasValueException; assign Ref_Aliquota instead,
					// which rewrites the key field itself.
					if (this._Ref_Aliquota.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Aliquota", this._Cd_Aliquota, value);
					this._Cd_Aliquota = value;
					this.SendPropertyChanged("Cd_Aliquota");
				}
			}
		}

		[ColumnEx(Length=2, SqlUserTypeId=175, VEName="CGRegistro")]
		[Column(DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CGRegistro {
			get {
				// This column is char(2) Null and AdjustValue receives true, whereas the Not Null
				// char columns pass false; the reference guard works as for Cd_Aliquota.
				return AdjustValue(this._Cd_CGRegistro, true, 2);
			}
			set {
				value = AdjustValue(value, true, 2);
				if (this._Cd_CGRegistro != value) {
					if (this._Ref_CGRegistro.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGRegistro", this._Cd_CGRegistro, value);
					this._Cd_CGRegistro = value;
					this.SendPropertyChanged("Cd_CGRegistro");
				}
			}
		}

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="CGLiqIva")]
		[Column(Storage="_Id_CGLiqIva", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Int32 Id_CGLiqIva {
			get {
				return this._Id_CGLiqIva;
			}
			set {
				if (this._Id_CGLiqIva != value)
				{
					// Same guard for the int key: once Ref_CGLiqIva holds a value the key can
					// change only through that reference.
					if (this._Ref_CGLiqIva.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CGLiqIva", this._Id_CGLiqIva, value);
					this._Id_CGLiqIva = value;
					this.SendPropertyChanged("Id_CGLiqIva");
				}
			}
		}

		/// <summary>
		/// The ten amount properties share this shape: numeric(18,2) Not Null, starting at 0M from
		/// the constructor, with no check constraint.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Imponibile", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal Imponibile {
			get {
				return this._Imponibile;
			}
			set {
				if (this._Imponibile != value)
				{
					this.SendPropertyChanging("Imponibile", this._Imponibile, value);
					this._Imponibile = value;
					this.SendPropertyChanged("Imponibile");
				}
			}
		}

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_ImponibileCorr", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImponibileCorr {
			get {
				return this._ImponibileCorr;
			}
			set {
				if (this._ImponibileCorr != value)
				{
					this.SendPropertyChanging("ImponibileCorr", this._ImponibileCorr, value);
					this._ImponibileCorr = value;
					this.SendPropertyChanged("ImponibileCorr");
				}
			}
		}

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_ImponibileDetra", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImponibileDetra {
			get {
				return this._ImponibileDetra;
			}
			set {
				if (this._ImponibileDetra != value)
				{
					this.SendPropertyChanging("ImponibileDetra", this._ImponibileDetra, value);
					this._ImponibileDetra = value;
					this.SendPropertyChanged("ImponibileDetra");
				}
			}
		}

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_ImponibileIndetra", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImponibileIndetra {
			get {
				return this._ImponibileIndetra;
			}
			set {
				if (this._ImponibileIndetra != value)
				{
					this.SendPropertyChanging("ImponibileIndetra", this._ImponibileIndetra, value);
					this._ImponibileIndetra = value;
					this.SendPropertyChanged("ImponibileIndetra");
				}
			}
		}

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_ImponibileSosp", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImponibileSosp {
			get {
				return this._ImponibileSosp;
			}
			set {
				if (this._ImponibileSosp != value)
				{
					this.SendPropertyChanging("ImponibileSosp", this._ImponibileSosp, value);
					this._ImponibileSosp = value;
					this.SendPropertyChanged("ImponibileSosp");
				}
			}
		}

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Imposta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal Imposta {
			get {
				return this._Imposta;
			}
			set {
				if (this._Imposta != value)
				{
					this.SendPropertyChanging("Imposta", this._Imposta, value);
					this._Imposta = value;
					this.SendPropertyChanged("Imposta");
				}
			}
		}

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_ImpostaCorr", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImpostaCorr {
			get {
				return this._ImpostaCorr;
			}
			set {
				if (this._ImpostaCorr != value)
				{
					this.SendPropertyChanging("ImpostaCorr", this._ImpostaCorr, value);
					this._ImpostaCorr = value;
					this.SendPropertyChanged("ImpostaCorr");
				}
			}
		}

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_ImpostaDetra", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImpostaDetra {
			get {
				return this._ImpostaDetra;
			}
			set {
				if (this._ImpostaDetra != value)
				{
					this.SendPropertyChanging("ImpostaDetra", this._ImpostaDetra, value);
					this._ImpostaDetra = value;
					this.SendPropertyChanged("ImpostaDetra");
				}
			}
		}

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_ImpostaIndetra", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImpostaIndetra {
			get {
				return this._ImpostaIndetra;
			}
			set {
				if (this._ImpostaIndetra != value)
				{
					this.SendPropertyChanging("ImpostaIndetra", this._ImpostaIndetra, value);
					this._ImpostaIndetra = value;
					this.SendPropertyChanged("ImpostaIndetra");
				}
			}
		}

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_ImpostaSosp", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal ImpostaSosp {
			get {
				return this._ImpostaSosp;
			}
			set {
				if (this._ImpostaSosp != value)
				{
					this.SendPropertyChanging("ImpostaSosp", this._ImpostaSosp, value);
					this._ImpostaSosp = value;
					this.SendPropertyChanged("ImpostaSosp");
				}
			}
		}

		/// <summary>
		/// ChkExpr lists the values 0, 1 and 2, but the setter stores any byte; a value such as 3
		/// is kept until ValidateCheck_CK_CGLiqTotale_TipoDifferita reports it.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="0", ChkName="CK_CGLiqTotale_TipoDifferita", ChkExpr="([TipoDifferita]=(2) OR [TipoDifferita]=(1) OR [TipoDifferita]=(0))")]
		[Column(Storage="_TipoDifferita", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Byte TipoDifferita {
			get {
				return this._TipoDifferita;
			}
			set {
				if (this._TipoDifferita != value)
				{
					this.SendPropertyChanging("TipoDifferita", this._TipoDifferita, value);
					this._TipoDifferita = value;
					this.SendPropertyChanged("TipoDifferita");
				}
			}
		}

		/// <summary>
		/// No check constraint is declared, so any byte from 0 to 255 passes ValidateChecks_All.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="0")]
		[Column(Storage="_TipoFattura", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Byte TipoFattura {
			get {
				return this._TipoFattura;
			}
			set {
				if (this._TipoFattura != value)
				{
					this.SendPropertyChanging("TipoFattura", this._TipoFattura, value);
					this._TipoFattura = value;
					this.SendPropertyChanged("TipoFattura");
				}
			}
		}

		[ColumnEx(Length=1, SqlUserTypeId=175)]
		[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public String TipoIva {
			get {
				// Adjusted to length 1, matching char(1), on both read and write.
				return AdjustValue(this._TipoIva, false, 1);
			}
			set {
				value = AdjustValue(value, false, 1);
				if (this._TipoIva != value) {
					this.SendPropertyChanging("TipoIva", this._TipoIva, value);
					this._TipoIva = value;
					this.SendPropertyChanged("TipoIva");
				}
			}
		}

		/// <summary>
		/// Like TipoFattura, no check constraint applies to this byte.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="0")]
		[Column(Storage="_TipoMargine", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Byte TipoMargine {
			get {
				return this._TipoMargine;
			}
			set {
				if (this._TipoMargine != value)
				{
					this.SendPropertyChanging("TipoMargine", this._TipoMargine, value);
					this._TipoMargine = value;
					this.SendPropertyChanged("TipoMargine");
				}
			}
		}

		/// <summary>
		/// Allowed values are 0 through 6, checked only by
		/// ValidateCheck_CK_CGLiqTotale_TipoSezione.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="0", ChkName="CK_CGLiqTotale_TipoSezione", ChkExpr="([TipoSezione]=(6) OR [TipoSezione]=(5) OR [TipoSezione]=(4) OR [TipoSezione]=(3) OR [TipoSezione]=(2) OR [TipoSezione]=(1) OR [TipoSezione]=(0))")]
		[Column(Storage="_TipoSezione", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Byte TipoSezione {
			get {
				return this._TipoSezione;
			}
			set {
				if (this._TipoSezione != value)
				{
					this.SendPropertyChanging("TipoSezione", this._TipoSezione, value);
					this._TipoSezione = value;
					this.SendPropertyChanged("TipoSezione");
				}
			}
		}

		/// <summary>
		/// Allowed values are 0, 1 and 2, checked only by ValidateCheck_CK_CGLiqTotale_TipoUscita.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="0", ChkName="CK_CGLiqTotale_TipoUscita", ChkExpr="([TipoUscita]=(2) OR [TipoUscita]=(1) OR [TipoUscita]=(0))")]
		[Column(Storage="_TipoUscita", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Byte TipoUscita {
			get {
				return this._TipoUscita;
			}
			set {
				if (this._TipoUscita != value)
				{
					this.SendPropertyChanging("TipoUscita", this._TipoUscita, value);
					this._TipoUscita = value;
					this.SendPropertyChanged("TipoUscita");
				}
			}
		}

		/// <summary>
		/// As the IsVersion column, LINQ to SQL uses Ts for optimistic concurrency on update and
		/// delete and, with AutoSync.Always, reloads it after each insert and update; a stale Ts
		/// makes SubmitChanges report a change conflict.
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
		public Binary Ts {
			get {
				return this._Ts;
			}
			set {
				if (this._Ts != value)
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>
		/// IsNullable=false in AssociationEx matches the Not Null Cd_Aliquota column.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_CGLiqTotale_Aliquota", Storage="_Ref_Aliquota", OtherKey="Cd_Aliquota", ThisKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota {
			get {
				return this._Ref_Aliquota.Entity;
			}
			set {
				var previousValue = this._Ref_Aliquota.Entity;
				// Runs when a different entity is assigned or when the reference was never loaded
				// or assigned, so even a first assignment of null marks it assigned and resets the
				// key.
				if (((previousValue != value) || (this._Ref_Aliquota.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Aliquota");
					if ((previousValue != null))
					{
						// The EntityRef is cleared before this row is removed from the old
						// parent's Set_CGLiqTotale, then the new parent's collection receives it.
						this._Ref_Aliquota.Entity = null;
						previousValue.Set_CGLiqTotale.Remove(this);
					}
					this._Ref_Aliquota.Entity = value;
					if ((value != null))
					{
						value.Set_CGLiqTotale.Add(this);
					// Written to the field, not the property, so the Cd_Aliquota guard does not
					// fire now that the reference holds a value.
					this._Cd_Aliquota = value.Cd_Aliquota;
					}
					else
					{
					// default(String) is null, not the blank value the constructor gives.
					this._Cd_Aliquota = default(String);
					}
					this.SendPropertyChanged("Ref_Aliquota");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull=true tells LINQ to SQL to delete this row on SubmitChanges when the
		/// reference is set to null; the key then falls to 0.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_CGLiqTotale_Id_CGliqIva", Storage="_Ref_CGLiqIva", OtherKey="Id_CGLiqIva", ThisKey="Id_CGLiqIva", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public CGLiqIva Ref_CGLiqIva {
			get {
				return this._Ref_CGLiqIva.Entity;
			}
			set {
				var previousValue = this._Ref_CGLiqIva.Entity;
				if (((previousValue != value) || (this._Ref_CGLiqIva.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGLiqIva");
					if ((previousValue != null))
					{
						this._Ref_CGLiqIva.Entity = null;
						previousValue.Set_CGLiqTotale.Remove(this);
					}
					this._Ref_CGLiqIva.Entity = value;
					if ((value != null))
					{
						value.Set_CGLiqTotale.Add(this);
					this._Id_CGLiqIva = value.Id_CGLiqIva;
					}
					else
					{
					this._Id_CGLiqIva = default(Int32);
					}
					this.SendPropertyChanged("Ref_CGLiqIva");
				}
			}
		}

		/// <summary>
		/// The only nullable association, matching the Null Cd_CGRegistro column; assigning null
		/// clears the key to null.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_CGLiqTotale_CGRegistro", Storage="_Ref_CGRegistro", OtherKey="Cd_CGRegistro", ThisKey="Cd_CGRegistro", IsForeignKey=true)]
		public CGRegistro Ref_CGRegistro {
			get {
				return this._Ref_CGRegistro.Entity;
			}
			set {
				var previousValue = this._Ref_CGRegistro.Entity;
				if (((previousValue != value) || (this._Ref_CGRegistro.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGRegistro");
					if ((previousValue != null))
					{
						this._Ref_CGRegistro.Entity = null;
						previousValue.Set_CGLiqTotale.Remove(this);
					}
					this._Ref_CGRegistro.Entity = value;
					if ((value != null))
					{
						value.Set_CGLiqTotale.Add(this);
					this._Cd_CGRegistro = value.Cd_CGRegistro;
					}
					else
					{
					this._Cd_CGRegistro = default(String);
					}
					this.SendPropertyChanged("Ref_CGRegistro");
				}
			}
		}

		public override bool ValidateChecks_All(List<String> messages = null) {
			// A null messages gets a fresh list, which the caller never sees; pass a list to
			// collect the names.
			messages = messages ?? new List<string>();
			var isValid = true;
			// Each check runs even after a failure so every violated constraint is reported; for
			// example TipoDifferita 3 and TipoUscita 5 return false with two names added.
			if (!ValidateCheck_CK_CGLiqTotale_TipoDifferita(messages)) isValid = false;
			if (!ValidateCheck_CK_CGLiqTotale_TipoSezione(messages)) isValid = false;
			if (!ValidateCheck_CK_CGLiqTotale_TipoUscita(messages)) isValid = false;
			return isValid;
		}

		[CheckMethod(Name="CK_CGLiqTotale_TipoDifferita", Columns="TipoDifferita",
			SourceCS="sf.In(TipoDifferita, 2, 1, 0)",
			SourceTS="sf.IsNotFalse(({0}.TipoDifferita === 2 || {0}.TipoDifferita === 1 || {0}.TipoDifferita === 0))",
			SourceSQL="([TipoDifferita]=(2) OR [TipoDifferita]=(1) OR [TipoDifferita]=(0))")]
		public bool ValidateCheck_CK_CGLiqTotale_TipoDifferita(List<String> messages) {
			// Returns true when sf.In accepts the byte widened to int; otherwise the constraint
			// name is added, so messages must be non-null whenever the value fails.
			if ((sf.In((int)TipoDifferita, 2, 1, 0))) return true;
			messages.Add("CK_CGLiqTotale_TipoDifferita");
			return false;
		}
		[CheckMethod(Name="CK_CGLiqTotale_TipoSezione", Columns="TipoSezione",
			SourceCS="sf.In(TipoSezione, 6, 5, 4, 3, 2, 1, 0)",
			SourceTS="sf.IsNotFalse(({0}.TipoSezione === 6 || {0}.TipoSezione === 5 || {0}.TipoSezione === 4 || {0}.TipoSezione === 3 || {0}.TipoSezione === 2 || {0}.TipoSezione === 1 || {0}.TipoSezione === 0))",
			SourceSQL="([TipoSezione]=(6) OR [TipoSezione]=(5) OR [TipoSezione]=(4) OR [TipoSezione]=(3) OR [TipoSezione]=(2) OR [TipoSezione]=(1) OR [TipoSezione]=(0))")]
		public bool ValidateCheck_CK_CGLiqTotale_TipoSezione(List<String> messages) {
			// Same shape as the TipoDifferita check, with the seven values listed in the
			// attribute.
			if ((sf.In((int)TipoSezione, 6, 5, 4, 3, 2, 1, 0))) return true;
			messages.Add("CK_CGLiqTotale_TipoSezione");
			return false;
		}
		[CheckMethod(Name="CK_CGLiqTotale_TipoUscita", Columns="TipoUscita",
			SourceCS="sf.In(TipoUscita, 2, 1, 0)",
			SourceTS="sf.IsNotFalse(({0}.TipoUscita === 2 || {0}.TipoUscita === 1 || {0}.TipoUscita === 0))",
			SourceSQL="([TipoUscita]=(2) OR [TipoUscita]=(1) OR [TipoUscita]=(0))")]
		public bool ValidateCheck_CK_CGLiqTotale_TipoUscita(List<String> messages) {
			// Same shape, with the three values listed in the attribute.
			if ((sf.In((int)TipoUscita, 2, 1, 0))) return true;
			messages.Add("CK_CGLiqTotale_TipoUscita");
			return false;
		}

		//ISqlIdentity
		public int SqlIdentityProperty {
			// Getter and setter go through Id_CGLiqTotale, so an identity written through this
			// interface is notified like any other assignment.
			get { return this.Id_CGLiqTotale; }
			set { this.Id_CGLiqTotale = value; }
		}

		/// <summary>
		/// Holds the single key value; Domain is ERP for every instance.
		/// </summary>
		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId {

			public Int32 Id_CGLiqTotale;
			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(Int32 Id_CGLiqTotale) {
				this.Id_CGLiqTotale = Id_CGLiqTotale;
			}
			public PK(Int32 Id_CGLiqTotale) {
				initialize(Id_CGLiqTotale);
			}
			public PK(object[] pk, DC dc = null) {
				// Only pk[0] is read: Convert.ToInt32 turns "15" into 15 and a null element into
				// 0, while an empty array throws IndexOutOfRangeException and a non-numeric string
				// a FormatException.
				initialize(Convert.ToInt32(pk[0]));
			}
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null)
				: this((Object[])resourceId.DecodeKey(typeof(Int32)), dc) { }

			public string ToDLinqWhere(string extraFilter=null) {
				var result = String.Format("Id_CGLiqTotale = {0}", Id_CGLiqTotale.ToDLinq());
				// With text in extraFilter both parts are parenthesised and joined with &&, so an
				// "or" inside extraFilter cannot widen the key match; null or whitespace returns
				// the key clause alone.
				return extraFilter.IsNullOrWhiteSpace() ? result : "({0}) && ({1})".Merge(result, extraFilter);
			}

			public Expression<Func<CGLiqTotale, Boolean>> ToWhere() {
				// The lambda captures this PK, so the id is read when the query runs; changing the
				// field afterwards changes the filter.
				return e => e.Id_CGLiqTotale == Id_CGLiqTotale;
			}

			public string ToResourceId(bool skipTenant=false) {
				// Encodes the id alone through ResourceId.Encode, the counterpart of the decoding
				// constructor above.
				return Tornenix.DBM.ResourceId.Encode(Id_CGLiqTotale);
			}
			public override string ToString() {
				// Plain number, unlike the entity's ToString, which adds the type and member name.
				return Id_CGLiqTotale.ToString();
			}
		}

	}
}
