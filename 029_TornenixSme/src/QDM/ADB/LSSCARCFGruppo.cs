/*
 * Represents one row of the dbo.LSSCARCFGruppo table as a LINQ to SQL entity. Each settable column
 * property writes its backing field and raises PropertyChanging before and PropertyChanged after a
 * real change, which is how change tracking notices edits. Five foreign-key references (Ref_AR,
 * Ref_CFGruppo1 to Ref_CFGruppo3, Ref_VL) keep their code columns in step, and a code setter
 * refuses to change its key once the matching reference is loaded or assigned. The static FindByPK
 * overloads all start from one id filter, can narrow it with a string expression, and return the
 * entity, a projected object or a data reader. Serialization hooks turn null codes into empty
 * strings before writing and back into null after reading, and saving goes through AttachToContext
 * with a dc whose DeferredLoadingEnabled is false.
 */
using Tornenix.Sme.Core.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
// dbo.LSSCARCFGruppo (Tabella)
namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// PrimaryKeys names the same single column that PK.Columns lists and that every FindByPK
	/// overload filters on.
	/// </summary>
	[Tornenix.Sme.Core.DataModels.TableEx(Description="dbo.LSSCARCFGruppo", IsView=false, PrimaryKeys="Id_LSScARCFGruppo")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LSSCARCFGruppo")]
	[Serializable()]
	[DebuggerDisplay("LSSCARCFGruppo [{Id_LSScARCFGruppo}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class LSSCARCFGruppo : Tornenix.Sme.IEntity<LSSCARCFGruppo>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<LSSCARCFGruppo>
	{
		#region Contesto con Lazy Load
		
		/// <summary>
		/// Backing store for Context, filled on first read and never reset by this class, so the
		/// first instance obtained is reused for the life of the entity.
		/// </summary>
		private DC context;
		public DC Context
		{
			get 
			{ 
				return this.context ?? (this.context = this.GetDataContext<LSSCARCFGruppo, DC>());
				// DataContext deve avere .DeferredLoadingEnabled a false 
			}
		}

		#endregion


		#region Campi privati

		/// <summary>
		/// Backing fields for the mapped columns; the ColumnAttribute Storage names point at them,
		/// so values loaded from the database land here directly without passing through the
		/// property setters and their normalization.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_LSScARCFGruppo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Guid _Ud_LSScARCFGruppo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _AData;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AR;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CF;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFCFGruppo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFGruppo1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFGruppo2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFGruppo3;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_VL;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _DaData;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Ivato;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Prezzo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Provvigione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sconto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _Tipo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Holders for the five associations; HasLoadedOrAssignedValue on each one decides whether
		/// the matching code setter may still change its key column.
		/// </summary>
		private EntityRef<Tornenix.Sme.QDM.ADB.AR> _Ref_AR;
		private EntityRef<Tornenix.Sme.QDM.ADB.CFGruppo1> _Ref_CFGruppo1;
		private EntityRef<Tornenix.Sme.QDM.ADB.CFGruppo2> _Ref_CFGruppo2;
		private EntityRef<Tornenix.Sme.QDM.ADB.CFGruppo3> _Ref_CFGruppo3;
		private EntityRef<Tornenix.Sme.QDM.ADB.VL> _Ref_VL;

		#endregion


		#region ChangeTracker

		/// <summary>
		/// Serialized under the JSON name "$ChangeTracker". The DebuggerDisplay reads its
		/// ChangeAction, and the constructor always installs a fresh instance.
		/// </summary>
		[Newtonsoft.Json.JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<LSSCARCFGruppo> _ChangeTracker { get; set; }

		#endregion ChangeTracker


		#region Events

		/// <summary>
		/// One shared argument with an empty property name is passed to every PropertyChanging
		/// raise, so listeners learn that something is about to change but not which property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by each setter before the backing field is written, while the old value can still
		/// be read.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called after the field holds the new value, with the property name passed as a literal
		/// string; renaming a property means editing that string too.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion Events

		#region Constructor

		/// <summary>
		/// Sets defaults for the not-null columns, so a fresh instance can be inserted without
		/// first touching Cd_AR, Provvigione, Sconto, Prezzo or Ivato.
		/// </summary>
		public LSSCARCFGruppo()
		{
			this._ChangeTracker = new ChangeTracker<LSSCARCFGruppo>();
			// A client-side Guid is assigned even though the column is marked IsDbGenerated with
			// AutoSync.Always, so after a save the value read back from the database replaces it.
			this._Ud_LSScARCFGruppo = System.Guid.NewGuid();
			this._Cd_AR = string.Empty;
			this._Cd_CFCFGruppo = string.Empty;
			this._Ivato = false;
			this._Prezzo = 0m;
			this._Provvigione = string.Empty;
			this._Sconto = string.Empty;
			// Default 3 is binary 11, setting both bits that the Tipo description lists, so a new
			// row counts as both kinds of promotion.
			this._Tipo = ((byte)(3));
			// An eight-byte placeholder for the version stamp, the width of a SQL Server
			// timestamp; the byte array converts implicitly to Binary.
			this._Ts = new byte[8];
			// Default EntityRef values report HasLoadedOrAssignedValue as false, so the code
			// setters are not blocked until a reference is loaded or assigned.
			this._Ref_AR = default(EntityRef<Tornenix.Sme.QDM.ADB.AR>);
			this._Ref_CFGruppo1 = default(EntityRef<Tornenix.Sme.QDM.ADB.CFGruppo1>);
			this._Ref_CFGruppo2 = default(EntityRef<Tornenix.Sme.QDM.ADB.CFGruppo2>);
			this._Ref_CFGruppo3 = default(EntityRef<Tornenix.Sme.QDM.ADB.CFGruppo3>);
			this._Ref_VL = default(EntityRef<Tornenix.Sme.QDM.ADB.VL>);
		}

		#endregion Constructor
		#region Serialization

		/// <summary>
		/// Runs before a serializer writes the object (DataContractSerializer, BinaryFormatter and
		/// Json.NET all honor OnSerializing). It writes the fields directly, so no change events
		/// fire and the live instance keeps the substituted empty strings afterwards.
		/// </summary>
		[System.Runtime.Serialization.OnSerializing]
		public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
		{
			// Cd_AR, Note, Provvigione and Sconto pass through NullSafeTrimEnd and fall back to
			// empty; the five nullable code columns are only coalesced to empty.
			this._Cd_AR = this._Cd_AR.NullSafeTrimEnd() ?? string.Empty;
			this._Cd_CF = this._Cd_CF ?? string.Empty;
			this._Cd_CFGruppo1 = this._Cd_CFGruppo1 ?? string.Empty;
			this._Cd_CFGruppo2 = this._Cd_CFGruppo2 ?? string.Empty;
			this._Cd_CFGruppo3 = this._Cd_CFGruppo3 ?? string.Empty;
			this._Cd_VL = this._Cd_VL ?? string.Empty;
			this._Note = this._Note.NullSafeTrimEnd() ?? string.Empty;
			this._Provvigione = this._Provvigione.NullSafeTrimEnd() ?? string.Empty;
			this._Sconto = this._Sconto.NullSafeTrimEnd() ?? string.Empty;
		}

		[System.Runtime.Serialization.OnSerialized()]
		public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
		{
		}

		[System.Runtime.Serialization.OnDeserializing]
		public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
		}

		/// <summary>
		/// Undoes the empty-string substitution made when writing. For example, a Note of null is
		/// written as "" and read back as null, and a Note that really was "" also comes back as
		/// null.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized]
		public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
		{
			this._Cd_AR = this._Cd_AR.NullSafeTrimEnd();
			this._Note = this._Note.NullSafeTrimEnd();
			this._Provvigione = this._Provvigione.NullSafeTrimEnd();
			this._Sconto = this._Sconto.NullSafeTrimEnd();

			// Only the nullable columns go back to null; Cd_AR, Provvigione and Sconto keep empty
			// strings, matching their Not Null columns.
			if (this._Cd_CF == string.Empty) this._Cd_CF = null;
			if (this._Cd_CFGruppo1 == string.Empty) this._Cd_CFGruppo1 = null;
			if (this._Cd_CFGruppo2 == string.Empty) this._Cd_CFGruppo2 = null;
			if (this._Cd_CFGruppo3 == string.Empty) this._Cd_CFGruppo3 = null;
			if (this._Cd_VL == string.Empty) this._Cd_VL = null;
			if (this._Note == string.Empty) this._Note = null;
		}

		#endregion Serialization
		#region PK 

		#region PKList2 (Primary Keys) 

		/// <summary>
		/// PKList1, PKList2 and PK.Columns all return the one static list held in PK, so a change
		/// made to it is seen through every accessor.
		/// </summary>
		public static List<string> PKList1 => LSSCARCFGruppo.PK.Columns;
		public List<string> PKList2 => LSSCARCFGruppo.PK.Columns;

		#endregion

		#region PK0 (Primary Keys) 

		/// <summary>
		/// PK0, PK1 and PK2 expose the same key in three shapes: the PK object boxed, the PK object
		/// typed, and a one-element array in column order, the form PK(object[]) and the object[]
		/// finders accept.
		/// </summary>
		public object PK0 => new LSSCARCFGruppo.PK(this.Id_LSScARCFGruppo);

		#endregion

		#region PK1 (Primary Keys) 

		public LSSCARCFGruppo.PK PK1 => new LSSCARCFGruppo.PK(this.Id_LSScARCFGruppo);

		#endregion

		#region PK2 (Primary Keys) 

		public object[] PK2 => new object[]{this.Id_LSScARCFGruppo};

		#endregion

		#region PK Finder 

		/// <summary>
		/// Shared starting point for every finder: a query over dc.LSSCARCFGruppo filtered on the
		/// id, which does not run until it is enumerated.
		/// </summary>
		private static IQueryable<LSSCARCFGruppo> findByPK(DC dc, int Id_LSScARCFGruppo)
		{
			return dc.LSSCARCFGruppo.Where(e => e.Id_LSScARCFGruppo == Id_LSScARCFGruppo);
		}

		#region FindByPK (1)

		#region dc, Id_LSScARCFGruppo, extraWhere (AllFields)

		/// <summary>
		/// Returns null when no row has the id, or when extraWhere filters the matching row out.
		/// </summary>
		public static LSSCARCFGruppo FindByPK(DC dc, int Id_LSScARCFGruppo, string extraWhere = null)
		{
			var query = findByPK(dc, Id_LSScARCFGruppo);
			// Only a non-null extraWhere narrows the query; it is a string expression over the
			// entity's members, so "Tipo = 3" returns the row only if its Tipo is 3.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		#endregion 

		#region dc, pk, extraWhere

		public static LSSCARCFGruppo FindByPK(DC dc, LSSCARCFGruppo.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_LSScARCFGruppo, extraWhere);
		}

		/// <summary>
		/// The array goes through PK(object[]), which unboxes the first element as int. A boxed
		/// long or a string throws InvalidCastException, and an empty array throws
		/// IndexOutOfRangeException.
		/// </summary>
		public static LSSCARCFGruppo FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new LSSCARCFGruppo.PK(pk), extraWhere);
		}

		#endregion 

		#endregion

		#region FindByPK (2) Projection

		#region dc, projection, Id_LSScARCFGruppo, extraWhere (AllFields)

		/// <summary>
		/// With projection null the entity itself is returned; otherwise a dynamic object holding
		/// only the named members. At most one element comes back because the filter is on the
		/// primary key.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_LSScARCFGruppo, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_LSScARCFGruppo);
			if (extraWhere != null) q = q.Where(extraWhere);
			// extraWhere is applied before the projection, so the filter runs against the
			// entity and may name any of its members. With projection "Cd_AR, Prezzo", both the
			// filter "Prezzo > 0" and "Tipo = 3" work.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// The non-generic query is enumerated as objects so that entity and projected shapes
			// share one path; ToList is where the query actually runs.
			var result = ((IEnumerable<object>)q).ToList();
			return result.Count > 0 ? result[0] : null;
		}

		#endregion 

		#region dc, projection, pk, extraWhere

		public static object FindByPK(DC dc, string projection, LSSCARCFGruppo.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_LSScARCFGruppo, extraWhere);
		}

		/// <summary>
		/// The pks array follows the same unboxing rule as the object[] entity finder.
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new LSSCARCFGruppo.PK(pks), extraWhere);
		}

		#endregion 

		#endregion

		#region FindByPK (3) DbDataReader

		#region dc, projection, Id_LSScARCFGruppo, extraWhere (AllFields)

		/// <summary>
		/// Builds the same query as the projecting FindByPK, but executes the command that
		/// dc.GetCommand produces and returns the raw reader instead of materialized objects; the
		/// caller owns the reader and must dispose it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_LSScARCFGruppo, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_LSScARCFGruppo);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			return dc.GetCommand(q).ExecuteReader();
		}

		#endregion 

		#region dc, projection, pk, extraWhere

		public static DbDataReader FindByPK1(DC dc, string projection, LSSCARCFGruppo.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_LSScARCFGruppo, extraWhere);
		}

		/// <summary>
		/// Takes the key as an object array and routes it through PK(object[]) to the PK overload,
		/// with the same unboxing rule.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new LSSCARCFGruppo.PK(pks), extraWhere);
		}

		#endregion 

		#endregion

		#endregion PK Finder 

		#endregion PK 


		#region Immagine 

		#region AttachToContext 

		/// <summary>
		/// Must run before this instance can be saved through dc. It throws a plain Exception,
		/// before attaching anything, if dc.DeferredLoadingEnabled is true.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity<LSSCARCFGruppo>(this);
			var action = this._ChangeTracker.ChangeAction;
		}

		#endregion AttachToContext  

		#region Clone 

		/// <summary>
		/// Copies every column field into a new instance. The constructor runs first, so its new
		/// Guid is overwritten with this one and the clone gets its own fresh _ChangeTracker. The
		/// five EntityRef references are not carried over and start unassigned.
		/// </summary>
		public LSSCARCFGruppo Clone()
		{
			return new LSSCARCFGruppo()
			{
				_Id_LSScARCFGruppo = this._Id_LSScARCFGruppo,
				_Ud_LSScARCFGruppo = this._Ud_LSScARCFGruppo,
				_AData = this._AData,
				_Cd_AR = this._Cd_AR,
				_Cd_CF = this._Cd_CF,
				_Cd_CFCFGruppo = this._Cd_CFCFGruppo,
				_Cd_CFGruppo1 = this._Cd_CFGruppo1,
				_Cd_CFGruppo2 = this._Cd_CFGruppo2,
				_Cd_CFGruppo3 = this._Cd_CFGruppo3,
				_Cd_VL = this._Cd_VL,
				_DaData = this._DaData,
				_Ivato = this._Ivato,
				_Note = this._Note,
				_Prezzo = this._Prezzo,
				_Provvigione = this._Provvigione,
				_Sconto = this._Sconto,
				_Tipo = this._Tipo,
				_Ts = this._Ts,
			};
		}

		#endregion Clone

		#region ToString 

		/// <summary>
		/// An unsaved instance prints "Id_LSScARCFGruppo: 0", because the id stays 0 until the
		/// database assigns it on insert.
		/// </summary>
		public override string ToString()
		{
			return string.Format("LSSCARCFGruppo(Id_LSScARCFGruppo: {0})", this._Id_LSScARCFGruppo);
		}

		#endregion

		#endregion Immagine 


		#region Campi 

		/// <summary>
		/// The id is generated by the database (IsDbGenerated) and read back after insert
		/// (AutoSync.OnInsert); setting it by hand still raises change events.
		/// </summary>
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_LSScARCFGruppo", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		public int Id_LSScARCFGruppo
		{
			get { return this._Id_LSScARCFGruppo; }
			set
			{
				if (this._Id_LSScARCFGruppo != value)
				{
					this.SendPropertyChanging();
					this._Id_LSScARCFGruppo = value;
					this.SendPropertyChanged("Id_LSScARCFGruppo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_LSScARCFGruppo", DbType="uniqueidentifier Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=16, DefaultTS="Guid.NewTsGuid()", Description="Identificativo univoco utile per la sincronizzazione dati")]
		public System.Guid Ud_LSScARCFGruppo
		{
			get { return this._Ud_LSScARCFGruppo; }
			set
			{
				if (this._Ud_LSScARCFGruppo != value)
				{
					this.SendPropertyChanging();
					this._Ud_LSScARCFGruppo = value;
					this.SendPropertyChanged("Ud_LSScARCFGruppo");
				}
			}
		}

		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AData", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.DateTime AData
		{
			get { return this._AData; }
			set
			{
				if (this._AData != value)
				{
					this.SendPropertyChanging();
					this._AData = value;
					this.SendPropertyChanged("AData");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AR", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=20, VEName="AR", VEOtherKey="Cd_AR")]
		public string Cd_AR
		{
			get { return this._Cd_AR ?? string.Empty; }
			set
			{
				// Null becomes empty and trailing blanks are cut before the comparison. So " ABC "
				// is stored as " ABC", and a later " ABC   " counts as no change and raises
				// nothing.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if (this._Cd_AR != value)
				{
					// Once Ref_AR is loaded or assigned, the key may change only through Ref_AR,
					// and a direct change throws. Assigning the current value again still passes,
					// because the guard sits inside the inequality test.
					if (this._Ref_AR.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}

		/// <summary>
		/// Nullable and stored exactly as given, with no trimming and no null-to-empty step; no
		/// reference guards it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=7)]
		public string Cd_CF
		{
			get { return this._Cd_CF; }
			set
			{
				if (this._Cd_CF != value)
				{
					this.SendPropertyChanging();
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}

		/// <summary>
		/// Read-only and computed in memory from Cd_CF and the three group codes; ExpressionTSQL
		/// gives the SQL Server formula, where a null part becomes SPACE(n). Example: Cd_CF
		/// "C000001", Cd_CFGruppo1 "G01" and the other two null gives "C000001G01" followed by six
		/// spaces, 16 characters in all, the char(16) width. The getter never reads _Cd_CFCFGruppo,
		/// and changing a part raises no PropertyChanged for this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFCFGruppo", DbType="char(16) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=16, DepOnColums="Cd_CF,Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", ExpressionTSQL="(((isnull([Cd_CF],space((7)))+isnull([Cd_CFGruppo1],space((3))))+isnull([Cd_CFGruppo2],space((3))))+isnull([Cd_CFGruppo3],space((3))))", ExpressionTS="({0}.Cd_CF.trimEnd() ? {0}.Cd_CF.trimEnd() : SqlFunctions.space(7)) + ({0}.Cd_CFGruppo1.trimEnd() ? {0}.Cd_CFGruppo1.trimEnd() : SqlFunctions.space(3)) + ({0}.Cd_CFGruppo2.trimEnd() ? {0}.Cd_CFGruppo2.trimEnd() : SqlFunctions.space(3)) + ({0}.Cd_CFGruppo3.trimEnd() ? {0}.Cd_CFGruppo3.trimEnd() : SqlFunctions.space(3))")]
		public string Cd_CFCFGruppo => (this.Cd_CF ?? sf.Space(7)) + (this.Cd_CFGruppo1 ?? sf.Space(3)) + (this.Cd_CFGruppo2 ?? sf.Space(3)) + (this.Cd_CFGruppo3 ?? sf.Space(3));

		/// <summary>
		/// Cd_CFGruppo1 is in the key of all three group references: alone for Ref_CFGruppo1, with
		/// Cd_CFGruppo2 for Ref_CFGruppo2, and with both others for Ref_CFGruppo3. So any of those
		/// being loaded or assigned blocks a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFGruppo1", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=3, VEName="CFGruppo1", VEOtherKey="Cd_CFGruppo1")]
		public string Cd_CFGruppo1
		{
			get { return this._Cd_CFGruppo1; }
			set
			{
				if (this._Cd_CFGruppo1 != value)
				{
					if (this._Ref_CFGruppo1.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_CFGruppo2.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CFGruppo1 = value;
					this.SendPropertyChanged("Cd_CFGruppo1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFGruppo2", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=3, VEName="CFGruppo2", VEThisKey="Cd_CFGruppo1,Cd_CFGruppo2", VEOtherKey="Cd_CFGruppo1,Cd_CFGruppo2")]
		public string Cd_CFGruppo2
		{
			get { return this._Cd_CFGruppo2; }
			set
			{
				if (this._Cd_CFGruppo2 != value)
				{
					// Cd_CFGruppo2 belongs only to the keys of Ref_CFGruppo2 and Ref_CFGruppo3, so
					// a loaded Ref_CFGruppo1 does not block it.
					if (this._Ref_CFGruppo2.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CFGruppo2 = value;
					this.SendPropertyChanged("Cd_CFGruppo2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFGruppo3", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=3, VEName="CFGruppo3", VEThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", VEOtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3")]
		public string Cd_CFGruppo3
		{
			get { return this._Cd_CFGruppo3; }
			set
			{
				if (this._Cd_CFGruppo3 != value)
				{
					// Only Ref_CFGruppo3 uses Cd_CFGruppo3 in its key.
					if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CFGruppo3 = value;
					this.SendPropertyChanged("Cd_CFGruppo3");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VL", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=3, VEName="VL", VEOtherKey="Cd_VL")]
		public string Cd_VL
		{
			get { return this._Cd_VL; }
			set
			{
				if (this._Cd_VL != value)
				{
					// Guarded by Ref_VL alone, whose key is this single column; otherwise the
					// value is stored as given, nulls and trailing blanks included.
					if (this._Ref_VL.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}

		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaData", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.DateTime DaData
		{
			get { return this._DaData; }
			set
			{
				if (this._DaData != value)
				{
					this.SendPropertyChanging();
					this._DaData = value;
					this.SendPropertyChanged("DaData");
				}
			}
		}

		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ivato", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Ivato
		{
			get { return this._Ivato; }
			set
			{
				if (this._Ivato != value)
				{
					this.SendPropertyChanging();
					this._Ivato = value;
					this.SendPropertyChanged("Ivato");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=-1)]
		public string Note
		{
			get { return this._Note; }
			set 
			{
				// Passed through NullSafeTrimEnd but not coalesced, so Note can hold null, unlike
				// the Not Null text columns.
				value = value.NullSafeTrimEnd();
				if (this._Note != value)
				{
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}

		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prezzo", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Prezzo
		{
			get { return this._Prezzo; }
			set
			{
				if (this._Prezzo != value)
				{
					this.SendPropertyChanging();
					this._Prezzo = value;
					this.SendPropertyChanged("Prezzo");
				}
			}
		}

		/// <summary>
		/// Stored as text, not as a number. The setter only turns null into empty and trims the
		/// end, so an expression like "10+4-2" is kept verbatim; nothing in this class evaluates or
		/// checks it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=10, DefaultTS="\"\"", Description="Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)")]
		public string Provvigione
		{
			get { return this._Provvigione ?? string.Empty; }
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if (this._Provvigione != value)
				{
					this.SendPropertyChanging();
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}

		/// <summary>
		/// Same normalization as Provvigione; within this class the expression is only stored,
		/// never parsed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=10, DefaultTS="\"\"", Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)")]
		public string Sconto
		{
			get { return this._Sconto ?? string.Empty; }
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if (this._Sconto != value)
				{
					this.SendPropertyChanging();
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}

		/// <summary>
		/// The setter accepts any byte from 0 to 255; nothing here limits it to the 1, 2 or 3 the
		/// description lists. With the bit reading given there, 1 marks a discount/commission
		/// promotion, 2 a price promotion, and 3 both.
		/// </summary>
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=1, Precision=3, DefaultTS="3", Description="Bit 1 = 1 --> promozione sconto/provvigione; Bit 2 = 1 --> promozione prezzo; Valori possibili: 1,2,3")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Tipo
		{
			get { return this._Tipo; }
			set
			{
				if (this._Tipo != value)
				{
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}

		/// <summary>
		/// The version column: LINQ to SQL compares it on update and delete for optimistic
		/// concurrency, and refreshes it from the database after every save (AutoSync.Always).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length=8)]
		public System.Data.Linq.Binary Ts
		{
			// A missing stamp reads as a new eight-byte Binary, and assigning null stores one, so
			// this property never returns null.
			get { return this._Ts ?? (System.Data.Linq.Binary)(new byte[8]); }
			set
			{
				value = value ?? (System.Data.Linq.Binary)(new byte[8]);
				if (this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion 

		#region Relazioni

		#region Ref_AR

		// FK_LSScARCFGruppo_AR
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScARCFGruppo_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=false)]
		public Tornenix.Sme.QDM.ADB.AR Ref_AR
		{
			get { return this._Ref_AR.Entity; }
			set
			{
				Tornenix.Sme.QDM.ADB.AR previousValue = this._Ref_AR.Entity;
				// The second condition lets a first assignment through even when the value equals
				// the current entity, for example null on a fresh instance, which marks the
				// reference as assigned.
				if (((previousValue != value) || (this._Ref_AR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The back-link is removed from the old parent's Set_LSSCARCFGruppo before the
					// new one is added, so this row is not left listed under the old parent.
					if ((previousValue != null))
					{
						this._Ref_AR.Entity = null;
						previousValue.Set_LSSCARCFGruppo.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCARCFGruppo.Add(this);
						// The key field is written directly, skipping the Cd_AR setter whose guard
						// would throw now that the reference holds a value; no Cd_AR change event
						// is raised.
						this._Cd_AR = value.Cd_AR;
					}
					else
					{
						// Clearing the reference sets _Cd_AR to null; the Cd_AR getter still reads
						// it as empty.
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}

		#endregion

		#region Ref_CFGruppo1

		// FK_LSScARCFGruppo_CFGruppo1
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScARCFGruppo_CFGruppo1", Storage="_Ref_CFGruppo1", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1", IsForeignKey=true)]
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		public Tornenix.Sme.QDM.ADB.CFGruppo1 Ref_CFGruppo1
		{
			get { return this._Ref_CFGruppo1.Entity; }
			set
			{
				Tornenix.Sme.QDM.ADB.CFGruppo1 previousValue = this._Ref_CFGruppo1.Entity;
				if (((previousValue != value) || (this._Ref_CFGruppo1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CFGruppo1.Entity = null;
						previousValue.Set_LSSCARCFGruppo.Remove(this);
					}
					this._Ref_CFGruppo1.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCARCFGruppo.Add(this);
						// Same pattern as Ref_AR, with Cd_CFGruppo1 as the single key written
						// straight to its field.
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
					}
					else
					{
						this._Cd_CFGruppo1 = default(string);
					}
					this.SendPropertyChanged("Ref_CFGruppo1");
				}
			}
		}

		#endregion

		#region Ref_CFGruppo2

		// FK_LSScARCFGruppo_CFGruppo2
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScARCFGruppo_CFGruppo2", Storage="_Ref_CFGruppo2", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2", IsForeignKey=true)]
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		public Tornenix.Sme.QDM.ADB.CFGruppo2 Ref_CFGruppo2
		{
			get { return this._Ref_CFGruppo2.Entity; }
			set
			{
				Tornenix.Sme.QDM.ADB.CFGruppo2 previousValue = this._Ref_CFGruppo2.Entity;
				if (((previousValue != value) || (this._Ref_CFGruppo2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CFGruppo2.Entity = null;
						previousValue.Set_LSSCARCFGruppo.Remove(this);
					}
					this._Ref_CFGruppo2.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCARCFGruppo.Add(this);
						// Both key parts are copied from the parent, so assigning Ref_CFGruppo2
						// also rewrites Cd_CFGruppo1, the key Ref_CFGruppo1 uses.
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
						this._Cd_CFGruppo2 = value.Cd_CFGruppo2;
					}
					else
					{
						this._Cd_CFGruppo1 = default(string);
						this._Cd_CFGruppo2 = default(string);
					}
					this.SendPropertyChanged("Ref_CFGruppo2");
				}
			}
		}

		#endregion

		#region Ref_CFGruppo3

		// FK_LSScARCFGruppo_CFGruppo3
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScARCFGruppo_CFGruppo3", Storage="_Ref_CFGruppo3", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", IsForeignKey=true)]
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		public Tornenix.Sme.QDM.ADB.CFGruppo3 Ref_CFGruppo3
		{
			get { return this._Ref_CFGruppo3.Entity; }
			set
			{
				Tornenix.Sme.QDM.ADB.CFGruppo3 previousValue = this._Ref_CFGruppo3.Entity;
				if (((previousValue != value) || (this._Ref_CFGruppo3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CFGruppo3.Entity = null;
						previousValue.Set_LSSCARCFGruppo.Remove(this);
					}
					this._Ref_CFGruppo3.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCARCFGruppo.Add(this);
						// All three key parts come from the parent, so this setter also rewrites
						// Cd_CFGruppo1 and Cd_CFGruppo2; none of these direct field writes raise
						// property events.
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
						this._Cd_CFGruppo2 = value.Cd_CFGruppo2;
						this._Cd_CFGruppo3 = value.Cd_CFGruppo3;
					}
					else
					{
						this._Cd_CFGruppo1 = default(string);
						this._Cd_CFGruppo2 = default(string);
						this._Cd_CFGruppo3 = default(string);
					}
					this.SendPropertyChanged("Ref_CFGruppo3");
				}
			}
		}

		#endregion

		#region Ref_VL

		// FK_LSScARCFGruppo_VL
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScARCFGruppo_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		public Tornenix.Sme.QDM.ADB.VL Ref_VL
		{
			get { return this._Ref_VL.Entity; }
			set
			{
				Tornenix.Sme.QDM.ADB.VL previousValue = this._Ref_VL.Entity;
				if (((previousValue != value) || (this._Ref_VL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_VL.Entity = null;
						previousValue.Set_LSSCARCFGruppo.Remove(this);
					}
					this._Ref_VL.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCARCFGruppo.Add(this);
						// Same pattern as Ref_AR with Cd_VL as the key; clearing leaves Cd_VL
						// null, which its nullable column allows.
						this._Cd_VL = value.Cd_VL;
					}
					else
					{
						this._Cd_VL = default(string);
					}
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}

		#endregion

		#endregion Relazioni


		#region Validate

		/// <summary>
		/// Returns true without reading any field or adding to messages, so every instance passes.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}

		#endregion Validate



		#region ForImport 

		// Usata per Import
		public class PK: IPK
		{
			/// <summary>
			/// Key holder used by the finders and by PK0 and PK1: one public field for the table's
			/// single primary-key column.
			/// </summary>
			public int Id_LSScARCFGruppo;

			public static List<string> Columns => columns;
			public PK(int Id_LSScARCFGruppo)
			{
				this.Id_LSScARCFGruppo = Id_LSScARCFGruppo;
			}

			/// <summary>
			/// Unboxes pk[0] as int, so the element must be a boxed int. A null array or a null
			/// element throws, and any elements after the first are ignored.
			/// </summary>
			public PK(object[] pk)
			{
				this.Id_LSScARCFGruppo = (int)pk[0];
			}

			/// <summary>
			/// Builds a string filter on the id, using ToDLinq for the literal. When extraFilter
			/// passes IsNullOrWhiteSpace, the id test is returned alone; otherwise both parts are
			/// joined through the "({0}) &amp;&amp; ({1})" template, so each keeps its own
			/// grouping.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var result = "Id_LSScARCFGruppo = " + this.Id_LSScARCFGruppo.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) return result;
				return "({0}) && ({1})".Merge(result, extraFilter);
			}

			public override string ToString()
			{
				return this.Id_LSScARCFGruppo.ToString();
			}

			/// <summary>
			/// Declared after the Columns property, but static field initialization still sets it
			/// before Columns is first read.
			/// </summary>
			private static List<string> columns = new List<string>() { "Id_LSScARCFGruppo" };
		}

		#endregion ForImport
	}
}
