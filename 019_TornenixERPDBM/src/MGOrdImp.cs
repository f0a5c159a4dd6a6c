/*
 * Maps one row of dbo.MGOrdImp as a LINQ to SQL entity with change notification, key lookups,
 * cloning and in-code copies of the table's check constraints. Scalar setters normalize strings
 * through the base AdjustValue and raise SendPropertyChanging and SendPropertyChanged only when
 * the stored value really changes. Foreign-key setters refuse to change once the matching
 * association reference is loaded or assigned, while the association setters keep the key fields
 * and the parent's Set_MGOrdImp collection in step. Every FindByPK overload funnels into one
 * private query on Id_MGOrdImp, and the nested PK class turns that key into filters, expressions
 * and resource ids.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tornenix;
using Tornenix.ERP.DBM;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Gestione Impegni e Ordinati di Magazzino.
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.MGOrdImp")]
	[Tornenix.DBM.Attributes.DbTable(Name="dbo.MGOrdImp", PrimaryKeys="Id_MGOrdImp")]
	[DebuggerDisplay("MGOrdImp [{Id_MGOrdImp}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class MGOrdImp : DbmEntity, ISqlIdentity
	{
		#region Storage

		/// <summary>
		/// Backing fields for the mapped columns. Clone and the association setters write these
		/// directly, so those writes skip the property setters, their foreign-key guards and their
		/// change notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32 _Id_MGOrdImp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_AR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_ARLotto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_DOSottoCommessa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_MG;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_MGCausale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_MGEsercizio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_MGUbicazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _DataMov;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Boolean _EsplosioneDB;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.Int32> _Id_DODB;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.Int32> _Id_DORig;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int16 _Imp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int16 _Ord;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _PadreComponente;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _PartenzaArrivo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _Quantita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _QuantitaInDB;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _Valore;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Association holders. Once one of these has a loaded or assigned value, the setters of
		/// the key columns it covers throw, so keys and references cannot drift apart.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<AR> _Ref_AR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARLotto> _Ref_ARLotto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DODB> _Ref_DODB;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DORig> _Ref_DORig;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MG> _Ref_MG;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MGCausale> _Ref_MGCausale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MGEsercizio> _Ref_MGEsercizio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MGUbicazione> _Ref_MGUbicazione;

		#endregion Storage

		#region Constructors

		/// <summary>
		/// Creates an unattached entity whose defaults do not yet pass validation: Imp and Ord are
		/// both 0, so the Imp/Ord check sees 0 + 0 = 0 instead of 1, Quantita is 0, and
		/// PadreComponente and PartenzaArrivo hold a single blank that is not one of their allowed
		/// letters.
		/// </summary>
		public MGOrdImp()
			: base()
		{
		    // The tracker is created before any default is assigned, because the assignments below
		    // go through the property setters, which send change notifications.
		    this.ChangeTracker = new ChangeTracker();
			Cd_AR = String.Empty;
			// Blank defaults have the same width as the fixed-length columns: five spaces for
			// char(5) Cd_MG and four for char(4) Cd_MGEsercizio.
			Cd_MG = "     ";
			Cd_MGEsercizio = "    ";
			EsplosioneDB = false;
			Imp = 0;
			Ord = 0;
			PadreComponente = " ";
			PartenzaArrivo = " ";
			// Set to 1 to match the column's DefaultTS, and so the QuantitaInDB check, which
			// rejects 0, passes from the start.
			QuantitaInDB = 1M;
			Valore = 0M;

			// Default EntityRef values have no loaded or assigned entity, so the foreign-key
			// setters can run freely until an association is set.
			_Ref_AR = default(EntityRef<AR>);
			_Ref_ARLotto = default(EntityRef<ARLotto>);
			_Ref_DODB = default(EntityRef<DODB>);
			_Ref_DORig = default(EntityRef<DORig>);
			_Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
			_Ref_MG = default(EntityRef<MG>);
			_Ref_MGCausale = default(EntityRef<MGCausale>);
			_Ref_MGEsercizio = default(EntityRef<MGEsercizio>);
			_Ref_MGUbicazione = default(EntityRef<MGUbicazione>);
		}

		/// <summary>
		/// Only sets the key. Every other member keeps the parameterless constructor's defaults,
		/// because that constructor runs first through this().
		/// </summary>
		public MGOrdImp(Int32 id_MGOrdImp)
			: this()
		{
			Id_MGOrdImp = id_MGOrdImp;
		}

		#endregion Constructors

		#region PrimaryKeys

		[JsonIgnore]
		public override IPK IPK
		{
			// A new PK is built on each read, so changing the returned key object has no effect on
			// the entity.
			get { return new PK(Id_MGOrdImp); }
		}

		[JsonIgnore]
		public PK PK1
		{
			get { return new PK(Id_MGOrdImp); }
		}

		/// <summary>
		/// Primary Key
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			 {
				// The array has a single element because the key has one column. Code that handles
				// keys generically can rely on that order.
				return new object[] { Id_MGOrdImp };
			}
		}
			
		/// <summary>
		/// Primary Key in formato letterale SQL.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				// The key rendered by the ToSqlLiteral extension, for callers that build SQL text.
				return new string[] { Id_MGOrdImp.ToSqlLiteral() };
			}
		}

		/// <summary>
		/// Decodes the resource id into a PK and returns that key's dynamic LINQ filter, merged
		/// with extraFilter when one is given.
		/// </summary>
		public static String ToDLinqWhere(ResourceId resourceId, String extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
 		}

		/// <summary>
		/// Decodes the key from an object array (only the first element is read) and returns a
		/// typed predicate that can be used in Where.
		/// </summary>
		public static Expression<Func<MGOrdImp, bool>> PkToWhere(Object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Builds the key query without running it. Every public lookup adds its filter or
		/// projection to this query before it executes.
		/// </summary>
		private static IQueryable<MGOrdImp> findByPK(DC dc, Int32 Id_MGOrdImp)
		{
			return dc.MGOrdImp.Where(e => e.Id_MGOrdImp == Id_MGOrdImp);
		} 

		/// <summary>
		/// extraWhere is a dynamic LINQ string applied on top of the key filter. The result is null
		/// when no row has the id or when extraWhere excludes it.
		/// </summary>
		public static MGOrdImp FindByPK(DC dc, Int32 Id_MGOrdImp, String extraWhere = null)
		{
			var query = findByPK(dc, Id_MGOrdImp);
			// A null extraWhere leaves the query on the key alone.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		} 

		public static MGOrdImp FindByPK(DC dc, PK pk, String extraWhere = null)
		{
			// Unwraps the single key field and delegates to the Int32 overload.
			return FindByPK(dc, pk.Id_MGOrdImp, extraWhere);
		}

		public static MGOrdImp FindByPK(DC dc, Object[] pks, String extraWhere = null)
		{
			// Converts the array with the PK(Object[]) constructor, which reads only element 0. An
			// empty array throws there.
			return FindByPK(dc, new PK(pks), extraWhere);
		}

		/// <summary>
		/// The projection is a dynamic LINQ member list wrapped as new(...). extraWhere is applied
		/// before the projection, so it may refer to any member of the entity, projected or not.
		/// </summary>
		public static Object FindByPK(DC dc, String projection, Int32 Id_MGOrdImp, String extraWhere = null)
		{
			// The query is kept as an untyped IQueryable because the dynamic Select below changes
			// the element type to an anonymous shape.
			IQueryable temp = findByPK(dc, Id_MGOrdImp);
			if (extraWhere != null)
				temp = temp.Where(extraWhere);
			// When projection is null, no Select is applied and the entity itself is returned as
			// object.
			if (projection != null)
			    temp = temp.Select("new(" + projection + ")");
			// ToList runs the query. Since the filter is on the key, at most one row comes back,
			// and FirstOrDefault gives null when none does.
			return temp.ToList<object>().FirstOrDefault();
		} 

		public static Object FindByPK(DC dc, String projection, PK pk, String extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_MGOrdImp, extraWhere);
		}

		public static object FindByPK(DC dc, String projection, Object[] pks, String extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Same filtering as the projection overload, but the SQL is run through a command and the
		/// raw reader is returned. The caller owns the reader and must dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, String projection, Int32 Id_MGOrdImp, String extraWhere = null)
		{
			IQueryable temp = findByPK(dc,  Id_MGOrdImp);
			if (extraWhere != null)
				temp = temp.Where(extraWhere);
			if (projection != null)
			    temp = temp.Select("new(" + projection + ")");
			// The query is turned into a SqlCommand by the context and run, so the rows stay on
			// the reader and are not materialized into objects.
			return dc.GetSqlCommand(temp).ExecReader();
		} 

		public static SqlDataReader FindByPK1(DC dc, String projection, PK pk, String extraWhere = null)
		{
			// Unwraps the key and delegates to the Int32 overload of FindByPK1.
			return FindByPK1(dc, projection, pk.Id_MGOrdImp, extraWhere);
		}

		public static SqlDataReader FindByPK1a(DC dc, String projection, Object[] pks, String extraWhere = null)
		{
			// Builds a PK from the array (element 0 only) and uses the PK overload of FindByPK1.
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		#endregion PrimaryKeys

		#region Methods

		/// <summary>
		/// Attacca l'entità al DataContext così da poterla salvare. Bisogna usare un datacontext che non utizzi il 
		/// DeferredLoading.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Attaching requires deferred loading to be off. With it on, the method throws before
			// anything is attached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception(String.Format("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."));
			// The cast makes overload resolution pick the DataContext overload. Passing dc as it
			// is would call this method again.
			AttachToContext(dc as DataContext);
			if (attachChildren)
			{
				var item = ChangeTracker.ChangeAction;
			}
		}

		/// <summary>
		/// Creates a detached copy. Association references are not copied, and the copy gets its
		/// own change tracker from the constructor.
		/// </summary>
		public MGOrdImp Clone(Dictionary<string, object> changes = null)
		{
			MGOrdImp clonedObj = new MGOrdImp();
			// With no changes, fields are copied exactly as stored, Id_MGOrdImp and Ts included,
			// so the copy keeps the same identity and row version.
			if (changes == null)
			{
				clonedObj._Id_MGOrdImp = this._Id_MGOrdImp;
				clonedObj._Cd_AR = this._Cd_AR;
				clonedObj._Cd_ARLotto = this._Cd_ARLotto;
				clonedObj._Cd_DOSottoCommessa = this._Cd_DOSottoCommessa;
				clonedObj._Cd_MG = this._Cd_MG;
				clonedObj._Cd_MGCausale = this._Cd_MGCausale;
				clonedObj._Cd_MGEsercizio = this._Cd_MGEsercizio;
				clonedObj._Cd_MGUbicazione = this._Cd_MGUbicazione;
				clonedObj._DataMov = this._DataMov;
				clonedObj._EsplosioneDB = this._EsplosioneDB;
				clonedObj._Id_DODB = this._Id_DODB;
				clonedObj._Id_DORig = this._Id_DORig;
				clonedObj._Imp = this._Imp;
				clonedObj._Ord = this._Ord;
				clonedObj._PadreComponente = this._PadreComponente;
				clonedObj._PartenzaArrivo = this._PartenzaArrivo;
				clonedObj._Quantita = this._Quantita;
				clonedObj._QuantitaInDB = this._QuantitaInDB;
				clonedObj._Valore = this._Valore;
				clonedObj._Ts = this._Ts;
			}
			else
			{
				// Each field is looked up in changes by its property name and falls back to this
				// entity's value. For example, changes holding only Quantita = 5 give a copy that
				// differs from the source only in Quantita.
				clonedObj._Id_MGOrdImp = changes.GetValueOrDefault("Id_MGOrdImp", _Id_MGOrdImp);
				// String fields go through AdjustValue with the same nullable flag and length as
				// their property setters, so a changed value is normalized just as assigning the
				// property would normalize it.
				clonedObj._Cd_AR = AdjustValue(changes.GetValueOrDefault("Cd_AR", _Cd_AR), false);
				clonedObj._Cd_ARLotto = AdjustValue(changes.GetValueOrDefault("Cd_ARLotto", _Cd_ARLotto), true);
				clonedObj._Cd_DOSottoCommessa = AdjustValue(changes.GetValueOrDefault("Cd_DOSottoCommessa", _Cd_DOSottoCommessa), true);
				clonedObj._Cd_MG = AdjustValue(changes.GetValueOrDefault("Cd_MG", _Cd_MG), false, 5);
				clonedObj._Cd_MGCausale = AdjustValue(changes.GetValueOrDefault("Cd_MGCausale", _Cd_MGCausale), true, 3);
				clonedObj._Cd_MGEsercizio = AdjustValue(changes.GetValueOrDefault("Cd_MGEsercizio", _Cd_MGEsercizio), false, 4);
				clonedObj._Cd_MGUbicazione = AdjustValue(changes.GetValueOrDefault("Cd_MGUbicazione", _Cd_MGUbicazione), true);
				clonedObj._DataMov = changes.GetValueOrDefault("DataMov", _DataMov);
				clonedObj._EsplosioneDB = changes.GetValueOrDefault("EsplosioneDB", _EsplosioneDB);
				clonedObj._Id_DODB = changes.GetValueOrDefault("Id_DODB", _Id_DODB);
				clonedObj._Id_DORig = changes.GetValueOrDefault("Id_DORig", _Id_DORig);
				clonedObj._Imp = changes.GetValueOrDefault("Imp", _Imp);
				clonedObj._Ord = changes.GetValueOrDefault("Ord", _Ord);
				clonedObj._PadreComponente = AdjustValue(changes.GetValueOrDefault("PadreComponente", _PadreComponente), false, 1);
				clonedObj._PartenzaArrivo = AdjustValue(changes.GetValueOrDefault("PartenzaArrivo", _PartenzaArrivo), false, 1);
				clonedObj._Quantita = changes.GetValueOrDefault("Quantita", _Quantita);
				clonedObj._QuantitaInDB = changes.GetValueOrDefault("QuantitaInDB", _QuantitaInDB);
				clonedObj._Valore = changes.GetValueOrDefault("Valore", _Valore);
				clonedObj._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return clonedObj;
		}

		/// <summary>
		/// Untyped override used by base-class code. It returns the result of the typed Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}


		/// <summary>
		/// Typed wrapper over the base generic helper, giving the entity as it was before tracked
		/// changes.
		/// </summary>
		public MGOrdImp GetOriginalEntity()
		{
			return this.GetOriginalEntity<MGOrdImp>();
		}
		
		/// <summary>
		/// Typed wrapper, so the lambda is checked at compile time against MGOrdImp members before
		/// the base class reads the original value of that member.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<MGOrdImp, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}

		/// <summary>
		/// Typed wrapper that asks the base class whether the member chosen by the lambda differs
		/// from its original value.
		/// </summary>
		public Boolean IsMemberModified<T>(Expression<Func<MGOrdImp, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}

		/// <summary>
		/// Stringa identificativa dell'entità.
		/// </summary>
		public override string ToString()
		{
			// For example, id 42 gives "MGOrdImp(Id_MGOrdImp: 42)".
			return $"MGOrdImp(Id_MGOrdImp: {Id_MGOrdImp})";
		}

		#endregion Methods

		#region Properties

		/// <summary>
		/// ID Univoco.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description="ID Univoco.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "Ci0000:CA1709", Justification="DbmCodeGenerator", MessageId="Id")]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_MGOrdImp", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.Int32 Id_MGOrdImp
		{ 
			// Mapped as an identity column with AutoSync OnInsert, so the database assigns the
			// value, and it is read back into this field after an insert.
			get { return this._Id_MGOrdImp; }
			set
			{
				// Equal values return at once, so no change notification is raised for a no-op
				// assignment.
				if (this._Id_MGOrdImp != value)
				{ 
					SendPropertyChanging("Id_MGOrdImp", this._Id_MGOrdImp, value);
					this._Id_MGOrdImp = value;
					SendPropertyChanged("Id_MGOrdImp");
				}
			} 
		}

		/// <summary>
		/// Codice Articolo.
		/// </summary>
		[ColumnEx(Length=20, SqlUserTypeId=167, Description="Codice Articolo.", VEName="AR", ChkName="CK_MGOrdImp_Cd_AR", ChkExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		[Column(DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.String Cd_AR
		{
			// Reads are normalized through AdjustValue as well, so a raw field value, such as one
			// copied in by the Ref_AR setter, comes out in the same form as a value assigned
			// through this setter.
			get { return base.AdjustValue(this._Cd_AR, false); }
			set
			{
				// The value is normalized before it is compared, so an input that AdjustValue
				// turns into the stored value counts as no change.
				value = base.AdjustValue(value, false);
				if (this._Cd_AR != value)
				{
					// Cd_AR is the whole key of Ref_AR and part of the composite key of
					// Ref_ARLotto, so either association being set blocks the change.
					if (this._Ref_AR.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_ARLotto.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_AR", this._Cd_AR, value);
					this._Cd_AR = value;
					SendPropertyChanged("Cd_AR");
				}
			}
		}

		/// <summary>
		/// Codice Lotto.
		/// </summary>
		[ColumnEx(Length=20, SqlUserTypeId=167, Description="Codice Lotto.", VEName="ARLotto")]
		[Column(DbType="varchar(20) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.String Cd_ARLotto
		{
			// The true flag matches the nullable varchar(20) column. The non-null columns pass
			// false.
			get { return base.AdjustValue(this._Cd_ARLotto, true); }
			set
			{
				value = base.AdjustValue(value, true);
				if (this._Cd_ARLotto != value)
				{
					// Only Ref_ARLotto is checked here, because Cd_ARLotto takes part in no other
					// association.
					if (this._Ref_ARLotto.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_ARLotto", this._Cd_ARLotto, value);
					this._Cd_ARLotto = value;
					SendPropertyChanged("Cd_ARLotto");
				}
			}
		}

		/// <summary>
		/// Codice SottoCommessa.
		/// </summary>
		[ColumnEx(Length=20, SqlUserTypeId=167, Description="Codice SottoCommessa.", VEName="DOSottoCommessa", ChkName="CK_MGOrdImp_Cd_DoSottoCommessa", ChkExpr="([Cd_DoSottoCommessa]=upper([Cd_DoSottoCommessa]) collate Latin1_General_CS_AS)")]
		[Column(DbType="varchar(20) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.String Cd_DOSottoCommessa
		{
			get { return base.AdjustValue(this._Cd_DOSottoCommessa, true); }
			set
			{
				// Normalized as a nullable value before comparing. The upper-case rule for this
				// column is checked only by ValidateChecks_All, not here.
				value = base.AdjustValue(value, true);
				if (this._Cd_DOSottoCommessa != value)
				{
					if (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_DOSottoCommessa", this._Cd_DOSottoCommessa, value);
					this._Cd_DOSottoCommessa = value;
					SendPropertyChanged("Cd_DOSottoCommessa");
				}
			}
		}

		/// <summary>
		/// Codice Magazzino.
		/// </summary>
		[ColumnEx(Length=5, SqlUserTypeId=175, Description="Codice Magazzino.", VEName="MG", ChkName="CK_MGOrdImp_Cd_MG", ChkExpr="([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
		[Column(DbType="char(5) Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.String Cd_MG
		{
			// The length 5 passed to AdjustValue matches the char(5) column width.
			get { return base.AdjustValue(this._Cd_MG, false, 5); }
			set
			{
				value = base.AdjustValue(value, false, 5);
				if (this._Cd_MG != value)
				{
					// Cd_MG is the key of Ref_MG and the first part of the Ref_MGUbicazione key,
					// so both references are checked.
					if (this._Ref_MG.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_MGUbicazione.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_MG", this._Cd_MG, value);
					this._Cd_MG = value;
					SendPropertyChanged("Cd_MG");
				}
			}
		}

		/// <summary>
		/// Causale di Magazzino.
		/// </summary>
		[ColumnEx(Length=3, SqlUserTypeId=175, VEName="MGCausale", ChkName="CK_MGOrdImp_Cd_MGCausale", ChkExpr="([Cd_MGCausale] IS NULL OR [Cd_MGCausale]<>'')")]
		[Column(DbType="char(3) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.String Cd_MGCausale
		{
			// The length 3 matches the char(3) column. Being nullable, the column may hold null,
			// but its check rejects an empty string.
			get { return base.AdjustValue(this._Cd_MGCausale, true, 3); }
			set
			{
				value = base.AdjustValue(value, true, 3);
				if (this._Cd_MGCausale != value)
				{
					if (this._Ref_MGCausale.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_MGCausale", this._Cd_MGCausale, value);
					this._Cd_MGCausale = value;
					SendPropertyChanged("Cd_MGCausale");
				}
			}
		}

		/// <summary>
		/// Codice Esercizio di Magazzino. 
		/// </summary>
		[ColumnEx(Length=4, SqlUserTypeId=175, Description="Codice Esercizio di Magazzino. ", VEName="MGEsercizio")]
		[Column(DbType="char(4) Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.String Cd_MGEsercizio
		{
			// The length 4 matches the char(4) column, which is not nullable.
			get { return base.AdjustValue(this._Cd_MGEsercizio, false, 4); }
			set
			{
				value = base.AdjustValue(value, false, 4);
				if (this._Cd_MGEsercizio != value)
				{
					if (this._Ref_MGEsercizio.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_MGEsercizio", this._Cd_MGEsercizio, value);
					this._Cd_MGEsercizio = value;
					SendPropertyChanged("Cd_MGEsercizio");
				}
			}
		}

		/// <summary>
		/// Codice Ubicazione in Magazzino.
		/// </summary>
		[ColumnEx(Length=20, SqlUserTypeId=167, Description="Codice Ubicazione in Magazzino.", VEName="MGUbicazione", ChkName="CK_MGOrdImp_Cd_MGUbicazione", ChkExpr="([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)")]
		[Column(DbType="varchar(20) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.String Cd_MGUbicazione
		{
			get { return base.AdjustValue(this._Cd_MGUbicazione, true); }
			set
			{
				value = base.AdjustValue(value, true);
				if (this._Cd_MGUbicazione != value)
				{
					// Cd_MGUbicazione is the second part of the composite key of Ref_MGUbicazione,
					// the one association checked here.
					if (this._Ref_MGUbicazione.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_MGUbicazione", this._Cd_MGUbicazione, value);
					this._Cd_MGUbicazione = value;
					SendPropertyChanged("Cd_MGUbicazione");
				}
			}
		}

		/// <summary>
		/// Data Movimento.
		/// </summary>
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58, Description="Data Movimento.")]
		public System.DateTime DataMov
		{ 
			// A plain value property with no normalization. A new entity has DateTime's default
			// value until this is set.
			get { return this._DataMov; }
			set
			{
				if (this._DataMov != value)
				{ 
					SendPropertyChanging("DataMov", this._DataMov, value);
					this._DataMov = value;
					SendPropertyChanged("DataMov");
				}
			} 
		}

		/// <summary>
		/// Indica se il movimento è stato generato da esplosione implicita della Distinta Base.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Indica se il movimento è stato generato da esplosione implicita della Distinta Base.")]
		public System.Boolean EsplosioneDB
		{ 
			// Defaults to false in the constructor, matching the column's DefaultTS.
			get { return this._EsplosioneDB; }
			set
			{
				if (this._EsplosioneDB != value)
				{ 
					SendPropertyChanging("EsplosioneDB", this._EsplosioneDB, value);
					this._EsplosioneDB = value;
					SendPropertyChanged("EsplosioneDB");
				}
			} 
		}

		/// <summary>
		/// ID Distinta Base Custom.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description="ID Distinta Base Custom.", VEName="DODB")]
		[Column(Storage="_Id_DODB", DbType="int Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "Ci0000:CA1709", Justification="DbmCodeGenerator", MessageId="Id")]
		public System.Nullable<System.Int32> Id_DODB
		{
			get { return this._Id_DODB; }
			set
			{
				// Nullable comparison: null to null counts as no change, and null to any value
				// counts as a change.
				if (this._Id_DODB != value)
				{
					// The id cannot change once Ref_DODB is set. The Ref_DODB setter updates the
					// id itself.
					if (this._Ref_DODB.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Id_DODB", this._Id_DODB, value);
					this._Id_DODB = value;
					SendPropertyChanged("Id_DODB");
				}
			}
		}

		/// <summary>
		/// ID Riga Documento.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description="ID Riga Documento.", VEName="DORig")]
		[Column(Storage="_Id_DORig", DbType="int Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "Ci0000:CA1709", Justification="DbmCodeGenerator", MessageId="Id")]
		public System.Nullable<System.Int32> Id_DORig
		{
			get { return this._Id_DORig; }
			set
			{
				// Same rule as Id_DODB: a loaded or assigned Ref_DORig blocks direct changes to
				// this id.
				if (this._Id_DORig != value)
				{
					if (this._Ref_DORig.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Id_DORig", this._Id_DORig, value);
					this._Id_DORig = value;
					SendPropertyChanged("Id_DORig");
				}
			}
		}

		/// <summary>
		/// Movimento di Impegnato.
		/// </summary>
		[ColumnEx(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", Description="Movimento di Impegnato.", ChkName="CK_MGOrdImp_Imp", ChkExpr="([Imp]=(1) OR [Imp]=(0) OR [Imp]=(-1))")]
		public System.Int16 Imp
		{ 
			// Valid values are -1, 0 and 1, and together with Ord exactly one of the two must be
			// non-zero (see the Imp/Ord check).
			get { return this._Imp; }
			set
			{
				if (this._Imp != value)
				{ 
					SendPropertyChanging("Imp", this._Imp, value);
					this._Imp = value;
					SendPropertyChanged("Imp");
				}
			} 
		}

		/// <summary>
		/// Movimento di Ordinato.
		/// </summary>
		[ColumnEx(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", Description="Movimento di Ordinato.", ChkName="CK_MGOrdImp_Ord", ChkExpr="([Ord]=(1) OR [Ord]=(0) OR [Ord]=(-1))")]
		public System.Int16 Ord
		{ 
			// Same range as Imp. For example, Ord = -1 with Imp = 0 passes the checks, but Ord = 1
			// with Imp = 1 does not.
			get { return this._Ord; }
			set
			{
				if (this._Ord != value)
				{ 
					SendPropertyChanging("Ord", this._Ord, value);
					this._Ord = value;
					SendPropertyChanged("Ord");
				}
			} 
		}

		/// <summary>
		/// <para>Tipo Movimento rispetto agli Articoli/Distinte Base: </para>
		/// <para>'P' relativo ad un articolo Padre </para>
		/// <para>'C' relativo ad un articolo Componente </para>
		/// <para>'K' relativo ad un articolo Kit</para>
		/// </summary>
		[ColumnEx(Length=1, SqlUserTypeId=175, Description="Tipo Movimento rispetto agli Articoli/Distinte Base:  'P' relativo ad un articolo Padre  'C' relativo ad un articolo Componente  'K' relativo ad un articolo Kit", ChkName="CK_MGOrdImp_PadreComponente", ChkExpr="([PadreComponente]='K' OR [PadreComponente]='C' OR [PadreComponente]='P')")]
		[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.String PadreComponente
		{
			// Stored as one character. The checks allow only K, C or P, and allow Id_DODB only
			// when this is P.
			get { return base.AdjustValue(this._PadreComponente, false, 1); }
			set
			{
				value = base.AdjustValue(value, false, 1);
				if (this._PadreComponente != value)
				{ 
					SendPropertyChanging("PadreComponente", this._PadreComponente, value);
					this._PadreComponente = value;
					SendPropertyChanged("PadreComponente");
				}
			} 
		}

		/// <summary>
		/// <para>Tipo Movimento rispetto ai Magazzini: </para>
		/// <para>'P' relativo ad un magazzino di Partenza </para>
		/// <para>'A' relativo ad un magazzino di Arrivo</para>
		/// </summary>
		[ColumnEx(Length=1, SqlUserTypeId=175, Description="Tipo Movimento rispetto ai Magazzini:  'P' relativo ad un magazzino di Partenza  'A' relativo ad un magazzino di Arrivo", ChkName="CK_MGOrdImp_PartenzaArrivo", ChkExpr="([PartenzaArrivo]='A' OR [PartenzaArrivo]='P')")]
		[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.String PartenzaArrivo
		{
			// One character, which the check restricts to A or P.
			get { return base.AdjustValue(this._PartenzaArrivo, false, 1); }
			set
			{
				value = base.AdjustValue(value, false, 1);
				if (this._PartenzaArrivo != value)
				{ 
					SendPropertyChanging("PartenzaArrivo", this._PartenzaArrivo, value);
					this._PartenzaArrivo = value;
					SendPropertyChanged("PartenzaArrivo");
				}
			} 
		}

		/// <summary>
		/// Quantità Ord/Imp Residua.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, Description="Quantità Ord/Imp Residua.", ChkName="CK_MGOrdImp_Quantita", ChkExpr="([Quantita]<>(0))")]
		[Column(Storage="_Quantita", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.Decimal Quantita
		{
			// Decimal with no normalization. Zero is rejected by CK_MGOrdImp_Quantita, so a new
			// entity fails validation until this is set.
			get { return this._Quantita; }
			set
			{
				if (this._Quantita != value)
				{
					SendPropertyChanging("Quantita", this._Quantita, value);
					this._Quantita = value;
					SendPropertyChanged("Quantita");
				}
			}
		}

		/// <summary>
		/// <para>Indica la quantità di esplosione implicita della Distinta Base </para>
		/// <para>(consumo effettivo per i movimenti relativi ai componenti, unitaria negli altri casi)</para>
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, DefaultTS="1", Description="Indica la quantità di esplosione implicita della Distinta Base  (consumo effettivo per i movimenti relativi ai componenti, unitaria negli altri casi)", ChkName="CK_MGOrdImp_QuantitaInDB", ChkExpr="([QuantitaInDB]<>(0))")]
		public System.Decimal QuantitaInDB
		{ 
			// Must not be 0 according to its check. It starts at 1 in the constructor.
			get { return this._QuantitaInDB; }
			set
			{
				if (this._QuantitaInDB != value)
				{ 
					SendPropertyChanging("QuantitaInDB", this._QuantitaInDB, value);
					this._QuantitaInDB = value;
					SendPropertyChanged("QuantitaInDB");
				}
			} 
		}

		/// <summary>
		/// Valore Ord/Imp Residuo (Euro).
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description="Valore Ord/Imp Residuo (Euro).")]
		[Column(Storage="_Valore", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.Decimal Valore
		{
			// Defaults to 0, and unlike Quantita it has no check, so zero is a valid value.
			get { return this._Valore; }
			set
			{
				if (this._Valore != value)
				{
					SendPropertyChanging("Valore", this._Valore, value);
					this._Valore = value;
					SendPropertyChanged("Valore");
				}
			}
		}

		/// <summary>
		/// Row version column: IsVersion with AutoSync Always makes LINQ to SQL use it for
		/// concurrency checks and reload it after every insert and update.
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", IsVersion=true, AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// Binary compares by content, so assigning an equal version raises no
				// notification.
				if (this._Ts != value)
				{
					SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}
		#endregion Properties

		#region Map Association Properties

		[JsonIgnore]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_MGOrdImp_AR", Storage="_Ref_AR", IsForeignKey=true, OtherKey="Cd_AR", ThisKey="Cd_AR")]
		public AR Ref_AR
		{
			// Returns the entity held by the reference. Its setter keeps Cd_AR and the parent's
			// collection in step.
			get { return this._Ref_AR.Entity; }
			set
			{
				var oldValue = _Ref_AR.Entity;
				// Runs when the target changes, or the first time even when null is assigned, so
				// that the reference is marked as assigned. For example, assigning null to a fresh
				// entity still clears _Cd_AR.
				if (oldValue != value || !_Ref_AR.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_AR");
					if (oldValue != null)
					{
						// The reference is cleared before the old parent's collection is changed,
						// so the old parent no longer sees this entity as its child.
						_Ref_AR.Entity = null;
						oldValue.Set_MGOrdImp.Remove(this);
					}
					_Ref_AR.Entity = value;
					if (value != null)
					{
						value.Set_MGOrdImp.Add(this);
						// The backing field is written directly. The Cd_AR setter would throw here
						// because the reference now holds an assigned value.
						_Cd_AR = value.Cd_AR;
					}
					else
					{
						_Cd_AR = null;
					}
					SendPropertyChanged("Ref_AR");
				}
			}
		}
		
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_MGOrdImp_ARLotto", Storage="_Ref_ARLotto", IsForeignKey=true, OtherKey="Cd_AR,Cd_ARLotto", ThisKey="Cd_AR,Cd_ARLotto")]
		public ARLotto Ref_ARLotto
		{
			// The ARLotto association uses both Cd_AR and Cd_ARLotto as its key.
			get { return this._Ref_ARLotto.Entity; }
			set
			{
				// Same sequence as Ref_AR: detach from the old parent, assign, attach to the new
				// parent, then copy the key fields.
				var oldValue = _Ref_ARLotto.Entity;
				if (oldValue != value || !_Ref_ARLotto.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_ARLotto");
					if (oldValue != null)
					{
						_Ref_ARLotto.Entity = null;
						oldValue.Set_MGOrdImp.Remove(this);
					}
					_Ref_ARLotto.Entity = value;
					if (value != null)
					{
						value.Set_MGOrdImp.Add(this);
						// Both key columns are copied from the lot. This overwrites Cd_AR even
						// when Ref_AR points elsewhere.
						_Cd_AR = value.Cd_AR;
						_Cd_ARLotto = value.Cd_ARLotto;
					}
					else
					{
						// Clearing the lot clears both parts of its key, Cd_AR included.
						_Cd_AR = null;
						_Cd_ARLotto = null;
					}
					SendPropertyChanged("Ref_ARLotto");
				}
			}
		}
		
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_MGOrdImp_DoDB", Storage="_Ref_DODB", IsForeignKey=true, OtherKey="Id_DODB", ThisKey="Id_DODB")]
		public DODB Ref_DODB
		{
			// The association is to the custom bill of materials through Id_DODB. The
			// PadreComponente_Id_DoDB check still applies to the copied id.
			get { return this._Ref_DODB.Entity; }
			set
			{
				var oldValue = _Ref_DODB.Entity;
				// Same pattern as the other association setters. The nullable id is reset to null
				// when the reference is cleared.
				if (oldValue != value || !_Ref_DODB.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_DODB");
					if (oldValue != null)
					{
						_Ref_DODB.Entity = null;
						oldValue.Set_MGOrdImp.Remove(this);
					}
					_Ref_DODB.Entity = value;
					if (value != null)
					{
						value.Set_MGOrdImp.Add(this);
						_Id_DODB = value.Id_DODB;
					}
					else
					{
						_Id_DODB = default(Nullable<Int32>);
					}
					SendPropertyChanged("Ref_DODB");
				}
			}
		}
		
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_MGOrdImp_DoRig", Storage="_Ref_DORig", IsForeignKey=true, OtherKey="Id_DORig", ThisKey="Id_DORig", DeleteRule="CASCADE")]
		public DORig Ref_DORig
		{
			// The association is mapped with DeleteRule CASCADE, so deleting the referenced DORig
			// row deletes this row as well.
			get { return this._Ref_DORig.Entity; }
			set
			{
				// Keeps Id_DORig and the parent's Set_MGOrdImp in step with the assigned DORig.
				var oldValue = _Ref_DORig.Entity;
				if (oldValue != value || !_Ref_DORig.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_DORig");
					if (oldValue != null)
					{
						_Ref_DORig.Entity = null;
						oldValue.Set_MGOrdImp.Remove(this);
					}
					_Ref_DORig.Entity = value;
					if (value != null)
					{
						value.Set_MGOrdImp.Add(this);
						_Id_DORig = value.Id_DORig;
					}
					else
					{
						_Id_DORig = default(Nullable<Int32>);
					}
					SendPropertyChanged("Ref_DORig");
				}
			}
		}
		
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_MGOrdImp_DoSottoCommessa", Storage="_Ref_DOSottoCommessa", IsForeignKey=true, OtherKey="Cd_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa")]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			// Keeps Cd_DOSottoCommessa in step with the referenced entity. The copied code is not
			// normalized, because the backing field is written directly.
			get { return this._Ref_DOSottoCommessa.Entity; }
			set
			{
				// Detaches from the old parent before attaching to the new one, so the entity is
				// never in both collections.
				var oldValue = _Ref_DOSottoCommessa.Entity;
				if (oldValue != value || !_Ref_DOSottoCommessa.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_DOSottoCommessa");
					if (oldValue != null)
					{
						_Ref_DOSottoCommessa.Entity = null;
						oldValue.Set_MGOrdImp.Remove(this);
					}
					_Ref_DOSottoCommessa.Entity = value;
					if (value != null)
					{
						value.Set_MGOrdImp.Add(this);
						_Cd_DOSottoCommessa = value.Cd_DOSottoCommessa;
					}
					else
					{
						_Cd_DOSottoCommessa = null;
					}
					SendPropertyChanged("Ref_DOSottoCommessa");
				}
			}
		}
		
		[JsonIgnore]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_MGOrdImp_MG", Storage="_Ref_MG", IsForeignKey=true, OtherKey="Cd_MG", ThisKey="Cd_MG")]
		public MG Ref_MG
		{
			// Marked non-nullable in AssociationEx, but the setter still accepts null and then
			// sets _Cd_MG to null.
			get { return this._Ref_MG.Entity; }
			set
			{
				// Changing this reference also updates Cd_MG, which is the first key part of
				// Ref_MGUbicazione.
				var oldValue = _Ref_MG.Entity;
				if (oldValue != value || !_Ref_MG.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_MG");
					if (oldValue != null)
					{
						_Ref_MG.Entity = null;
						oldValue.Set_MGOrdImp.Remove(this);
					}
					_Ref_MG.Entity = value;
					if (value != null)
					{
						value.Set_MGOrdImp.Add(this);
						_Cd_MG = value.Cd_MG;
					}
					else
					{
						_Cd_MG = null;
					}
					SendPropertyChanged("Ref_MG");
				}
			}
		}
		
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_MGOrdImp_MGCausale", Storage="_Ref_MGCausale", IsForeignKey=true, OtherKey="Cd_MGCausale", ThisKey="Cd_MGCausale")]
		public MGCausale Ref_MGCausale
		{
			// Keeps the optional Cd_MGCausale in step with the referenced entity, or sets it to
			// null when the reference is cleared.
			get { return this._Ref_MGCausale.Entity; }
			set
			{
				// Same detach, assign, attach sequence as the other association setters.
				var oldValue = _Ref_MGCausale.Entity;
				if (oldValue != value || !_Ref_MGCausale.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_MGCausale");
					if (oldValue != null)
					{
						_Ref_MGCausale.Entity = null;
						oldValue.Set_MGOrdImp.Remove(this);
					}
					_Ref_MGCausale.Entity = value;
					if (value != null)
					{
						value.Set_MGOrdImp.Add(this);
						_Cd_MGCausale = value.Cd_MGCausale;
					}
					else
					{
						_Cd_MGCausale = null;
					}
					SendPropertyChanged("Ref_MGCausale");
				}
			}
		}
		
		[JsonIgnore]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_MGOrdImp_MGEsercizio", Storage="_Ref_MGEsercizio", IsForeignKey=true, OtherKey="Cd_MGEsercizio", ThisKey="Cd_MGEsercizio")]
		public MGEsercizio Ref_MGEsercizio
		{
			// The association to the warehouse fiscal year goes through the char(4) Cd_MGEsercizio
			// key.
			get { return this._Ref_MGEsercizio.Entity; }
			set
			{
				// Keeps Cd_MGEsercizio and the parent's collection in step with the assigned
				// entity.
				var oldValue = _Ref_MGEsercizio.Entity;
				if (oldValue != value || !_Ref_MGEsercizio.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_MGEsercizio");
					if (oldValue != null)
					{
						_Ref_MGEsercizio.Entity = null;
						oldValue.Set_MGOrdImp.Remove(this);
					}
					_Ref_MGEsercizio.Entity = value;
					if (value != null)
					{
						value.Set_MGOrdImp.Add(this);
						_Cd_MGEsercizio = value.Cd_MGEsercizio;
					}
					else
					{
						_Cd_MGEsercizio = null;
					}
					SendPropertyChanged("Ref_MGEsercizio");
				}
			}
		}
		
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_MGOrdImp_MGUbicazione", Storage="_Ref_MGUbicazione", IsForeignKey=true, OtherKey="Cd_MG,Cd_MGUbicazione", ThisKey="Cd_MG,Cd_MGUbicazione")]
		public MGUbicazione Ref_MGUbicazione
		{
			// The MGUbicazione association has a composite key of Cd_MG and Cd_MGUbicazione.
			get { return this._Ref_MGUbicazione.Entity; }
			set
			{
				// Assigning a location copies both key parts, so Cd_MG is overwritten even when
				// Ref_MG points to another warehouse.
				var oldValue = _Ref_MGUbicazione.Entity;
				if (oldValue != value || !_Ref_MGUbicazione.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_MGUbicazione");
					if (oldValue != null)
					{
						_Ref_MGUbicazione.Entity = null;
						oldValue.Set_MGOrdImp.Remove(this);
					}
					_Ref_MGUbicazione.Entity = value;
					if (value != null)
					{
						value.Set_MGOrdImp.Add(this);
						_Cd_MG = value.Cd_MG;
						_Cd_MGUbicazione = value.Cd_MGUbicazione;
					}
					else
					{
						// Clearing the location clears Cd_MG too, not just Cd_MGUbicazione.
						_Cd_MG = null;
						_Cd_MGUbicazione = null;
					}
					SendPropertyChanged("Ref_MGUbicazione");
				}
			}
		}
		#endregion Map Association Properties

		#region Checks

		/// <summary>
		/// Validazione delle regole di check.
		/// </summary>
		public override bool ValidateChecks_All(List<String> messages = null)
		{
			// When the caller passes no list, a local one is used and the failure names are not
			// visible to the caller. Only the boolean result reports them.
			messages = messages ?? new List<String>();
			var retVal = true;
			// Every check runs even after one fails, so the list ends up with the name of every
			// failing constraint.
			if (!ValidateCheck_CK_MGOrdImp_Cd_AR(messages)) retVal = false;
			if (!ValidateCheck_CK_MGOrdImp_Cd_DoSottoCommessa(messages)) retVal = false;
			if (!ValidateCheck_CK_MGOrdImp_Cd_MG(messages)) retVal = false;
			if (!ValidateCheck_CK_MGOrdImp_Cd_MGCausale(messages)) retVal = false;
			if (!ValidateCheck_CK_MGOrdImp_Cd_MGUbicazione(messages)) retVal = false;
			if (!ValidateCheck_CK_MGOrdImp_Imp(messages)) retVal = false;
			if (!ValidateCheck_CK_MGOrdImp_Ord(messages)) retVal = false;
			if (!ValidateCheck_CK_MGOrdImp_OrdImp(messages)) retVal = false;
			if (!ValidateCheck_CK_MGOrdImp_PadreComponente(messages)) retVal = false;
			if (!ValidateCheck_CK_MGOrdImp_PadreComponente_Id_DoDB(messages)) retVal = false;
			if (!ValidateCheck_CK_MGOrdImp_PartenzaArrivo(messages)) retVal = false;
			if (!ValidateCheck_CK_MGOrdImp_Quantita(messages)) retVal = false;
			if (!ValidateCheck_CK_MGOrdImp_QuantitaInDB(messages)) retVal = false;
			return retVal;
		}

		/// <summary>
		/// Each check method mirrors the SQL constraint named in its attribute. On failure it adds
		/// that name to messages, so callers that use it directly must pass a non-null list.
		/// </summary>
		[CheckMethod(Name="CK_MGOrdImp_Cd_AR", Columns="Cd_AR", SourceCS = "sf.NnIsUpper(Cd_AR)", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", SourceSQL="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_MGOrdImp_Cd_AR(List<String> messages)
		{
			if (sf.NnIsUpper(Cd_AR)) return true;
			messages.Add("CK_MGOrdImp_Cd_AR");
			return false;
		}

		[CheckMethod(Name="CK_MGOrdImp_Cd_DoSottoCommessa", Columns="Cd_DOSottoCommessa", SourceCS = "(sf.NIsUpper(Cd_DOSottoCommessa)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_DOSottoCommessa)))", SourceSQL="([Cd_DoSottoCommessa]=upper([Cd_DoSottoCommessa]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_MGOrdImp_Cd_DoSottoCommessa(List<String> messages)
		{
			// Checks the nullable code for upper case. IsNotFalse treats a result that is not
			// definitely false as passing.
			if ((sf.NIsUpper(Cd_DOSottoCommessa)).IsNotFalse()) return true;
			messages.Add("CK_MGOrdImp_Cd_DoSottoCommessa");
			return false;
		}

		[CheckMethod(Name="CK_MGOrdImp_Cd_MG", Columns="Cd_MG", SourceCS = "sf.NnIsUpper(Cd_MG)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_MG))", SourceSQL="([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_MGOrdImp_Cd_MG(List<String> messages)
		{
			// Same upper-case rule as Cd_AR, here for the fixed-width warehouse code.
			if (sf.NnIsUpper(Cd_MG)) return true;
			messages.Add("CK_MGOrdImp_Cd_MG");
			return false;
		}

		[CheckMethod(Name="CK_MGOrdImp_Cd_MGCausale", Columns="Cd_MGCausale", SourceCS = "(sf.OR(Cd_MGCausale == null, sf.NE(Cd_MGCausale, String.Empty))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_MGCausale), sf.NE({0}.Cd_MGCausale, \"\")))", SourceSQL="([Cd_MGCausale] IS NULL OR [Cd_MGCausale]<>'')")]
		public bool ValidateCheck_CK_MGOrdImp_Cd_MGCausale(List<String> messages)
		{
			// Null passes, and any non-empty code passes. An empty string fails.
			if ((sf.OR(Cd_MGCausale == null, sf.NE(Cd_MGCausale, String.Empty))).IsNotFalse()) return true;
			messages.Add("CK_MGOrdImp_Cd_MGCausale");
			return false;
		}

		[CheckMethod(Name="CK_MGOrdImp_Cd_MGUbicazione", Columns="Cd_MGUbicazione", SourceCS = "(sf.NIsUpper(Cd_MGUbicazione)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_MGUbicazione)))", SourceSQL="([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_MGOrdImp_Cd_MGUbicazione(List<String> messages)
		{
			// Applies the nullable upper-case rule to the location code.
			if ((sf.NIsUpper(Cd_MGUbicazione)).IsNotFalse()) return true;
			messages.Add("CK_MGOrdImp_Cd_MGUbicazione");
			return false;
		}

		[CheckMethod(Name="CK_MGOrdImp_Imp", Columns="Imp", SourceCS = "sf.In(Imp, 1, 0, -1)", SourceTS = "sf.IsNotFalse(({0}.Imp === 1 || {0}.Imp === 0 || {0}.Imp === -1))", SourceSQL="([Imp]=(1) OR [Imp]=(0) OR [Imp]=(-1))")]
		public bool ValidateCheck_CK_MGOrdImp_Imp(List<String> messages)
		{
			// For example, Imp = 2 fails here even if Ord is 0.
			if (sf.In(Imp, 1, 0, -1)) return true;
			messages.Add("CK_MGOrdImp_Imp");
			return false;
		}

		[CheckMethod(Name="CK_MGOrdImp_Ord", Columns="Ord", SourceCS = "sf.In(Ord, 1, 0, -1)", SourceTS = "sf.IsNotFalse(({0}.Ord === 1 || {0}.Ord === 0 || {0}.Ord === -1))", SourceSQL="([Ord]=(1) OR [Ord]=(0) OR [Ord]=(-1))")]
		public bool ValidateCheck_CK_MGOrdImp_Ord(List<String> messages)
		{
			// Only the values 1, 0 and -1 are allowed.
			if (sf.In(Ord, 1, 0, -1)) return true;
			messages.Add("CK_MGOrdImp_Ord");
			return false;
		}

		[CheckMethod(Name="CK_MGOrdImp_OrdImp", Columns="Imp,Ord", SourceCS = "(Math.Abs(Ord) + Math.Abs(Imp)) == 1", SourceTS = "sf.IsNotFalse(sf.EQ((Math.abs({0}.Ord) + Math.abs({0}.Imp)), 1))", SourceSQL="((abs([Ord])+abs([Imp]))=(1))")]
		public bool ValidateCheck_CK_MGOrdImp_OrdImp(List<String> messages)
		{
			// Exactly one of Ord and Imp must be non-zero. For example, Imp = -1 and Ord = 0 give
			// 1 and pass, 0 and 0 give 0 and fail, and 1 and -1 give 2 and fail.
			if ((Math.Abs(Ord) + Math.Abs(Imp)) == 1) return true;
			messages.Add("CK_MGOrdImp_OrdImp");
			return false;
		}

		[CheckMethod(Name="CK_MGOrdImp_PadreComponente", Columns="PadreComponente", SourceCS = "sf.NnIn(PadreComponente, \"K\", \"C\", \"P\")", SourceTS = "sf.IsNotFalse(({0}.PadreComponente === \"K\" || {0}.PadreComponente === \"C\" || {0}.PadreComponente === \"P\"))", SourceSQL="([PadreComponente]='K' OR [PadreComponente]='C' OR [PadreComponente]='P')")]
		public bool ValidateCheck_CK_MGOrdImp_PadreComponente(List<String> messages)
		{
			// Fails for any value other than K, C or P, including the single blank set by the
			// constructor.
			if (sf.NnIn(PadreComponente, "K", "C", "P")) return true;
			messages.Add("CK_MGOrdImp_PadreComponente");
			return false;
		}

		[CheckMethod(Name="CK_MGOrdImp_PadreComponente_Id_DoDB", Columns="Id_DODB,PadreComponente", SourceCS = "PadreComponente.TrimEnd() == \"P\".TrimEnd() || Id_DODB == null", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.PadreComponente, \"P\"), sf.IsNull({0}.Id_DODB)))", SourceSQL="([PadreComponente]='P' OR [Id_DoDB] IS NULL)")]
		public bool ValidateCheck_CK_MGOrdImp_PadreComponente_Id_DoDB(List<String> messages)
		{
			// Id_DODB may be set only on P rows. For example, "C" with Id_DODB = 7 fails, while
			// "C" with a null id passes.
			if (PadreComponente.TrimEnd() == "P".TrimEnd() || Id_DODB == null) return true;
			messages.Add("CK_MGOrdImp_PadreComponente_Id_DoDB");
			return false;
		}

		[CheckMethod(Name="CK_MGOrdImp_PartenzaArrivo", Columns="PartenzaArrivo", SourceCS = "sf.NnIn(PartenzaArrivo, \"A\", \"P\")", SourceTS = "sf.IsNotFalse(({0}.PartenzaArrivo === \"A\" || {0}.PartenzaArrivo === \"P\"))", SourceSQL="([PartenzaArrivo]='A' OR [PartenzaArrivo]='P')")]
		public bool ValidateCheck_CK_MGOrdImp_PartenzaArrivo(List<String> messages)
		{
			// Only A or P pass, so the constructor's blank default fails.
			if (sf.NnIn(PartenzaArrivo, "A", "P")) return true;
			messages.Add("CK_MGOrdImp_PartenzaArrivo");
			return false;
		}

		[CheckMethod(Name="CK_MGOrdImp_Quantita", Columns="Quantita", SourceCS = "Quantita != 0", SourceTS = "sf.IsNotFalse(sf.NE({0}.Quantita, 0))", SourceSQL="([Quantita]<>(0))")]
		public bool ValidateCheck_CK_MGOrdImp_Quantita(List<String> messages)
		{
			// Zero fails. Both negative and positive quantities pass.
			if (Quantita != 0) return true;
			messages.Add("CK_MGOrdImp_Quantita");
			return false;
		}

		[CheckMethod(Name="CK_MGOrdImp_QuantitaInDB", Columns="QuantitaInDB", SourceCS = "QuantitaInDB != 0", SourceTS = "sf.IsNotFalse(sf.NE({0}.QuantitaInDB, 0))", SourceSQL="([QuantitaInDB]<>(0))")]
		public bool ValidateCheck_CK_MGOrdImp_QuantitaInDB(List<String> messages)
		{
			// Zero fails. Any other value, negative included, passes.
			if (QuantitaInDB != 0) return true;
			messages.Add("CK_MGOrdImp_QuantitaInDB");
			return false;
		}
		#endregion Checks

		#region ISqlIdentity Members

		/// <summary>
		/// Exposes the identity key through ISqlIdentity. The setter goes through Id_MGOrdImp, so
		/// it raises the same change notifications.
		/// </summary>
		public int SqlIdentityProperty
		{
			get { return Id_MGOrdImp; }
			set { Id_MGOrdImp = value; }
		}

		#endregion ISqlIdentity Members

		#region PK (Primary Key) Class
		/// <summary>
		/// A single-column key holder, used by the lookups and by the entity's IPK properties.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// Public mutable field. FindByPK reads it directly when a PK is passed.
			/// </summary>
			public Int32 Id_MGOrdImp; 
			/// <summary>
			/// Keys of this entity always belong to the ERP domain.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			/// <summary>
			/// Shared by every constructor, so each one sets the key the same way.
			/// </summary>
			private void initialize(Int32 Id_MGOrdImp)
			{
				this.Id_MGOrdImp = Id_MGOrdImp;
			}

			public PK(Int32 Id_MGOrdImp)
			{
			   initialize(Id_MGOrdImp);
			}

			/// <summary>
			/// Only element 0 is read, through Convert.ToInt32. A null element becomes 0, a numeric
			/// string such as "17" becomes 17, and an empty array throws.
			/// </summary>
			public PK(Object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// DecodeKey is asked for one Int32 part, and the result is cast to Object[] and passed
			/// to the array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((Object[])resourceId.DecodeKey(new Type[] { typeof(Int32) }), dc)
			{}

			public String ToDLinqWhere(String extraFilter = null)
			{
				// The key is rendered by the ToDLinq extension into a dynamic LINQ comparison.
				String filter = "Id_MGOrdImp = " +  Id_MGOrdImp.ToDLinq();
				// A null, empty or blank extraFilter returns the key filter alone. Otherwise both
				// parts are wrapped in parentheses and joined with &&.
				if (!extraFilter.IsNullOrWhiteSpace())
					return "({0}) && ({1})".Merge(filter, extraFilter);
				return filter;
			}

			public Expression<Func<MGOrdImp, bool>> ToWhere()
			{
				// The lambda captures this PK instance, so a later change to its Id_MGOrdImp field
				// changes what the expression matches.
				return e => e.Id_MGOrdImp == Id_MGOrdImp;
			}
			
			public String ToResourceId(bool skipTenant = false)
			{
				// Encodes only the integer key.
				return ResourceId.Encode(Id_MGOrdImp);
			}

			public override String ToString()
			{
				// Plain decimal text of the key, for example "42".
				return Id_MGOrdImp.ToString();
			}
		}
		#endregion PK
	}
}
