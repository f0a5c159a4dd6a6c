/*
 * Maps one row of the dbo.CN table to a LINQ to SQL entity keyed by the three-character Cd_CN,
 * with change notification, JSON hooks, key lookups, child collections and checks that mirror the
 * table's constraints. Column setters normalize the value and raise PropertyChanging before and
 * PropertyChanged after each real change, which is what LINQ to SQL's change tracking listens to.
 * The six child EntitySets are wired in the constructor to attach/detach callbacks that set each
 * child's Ref_CN back to this parent. The FindByPK overloads all start from findByPK and then add
 * an optional Dynamic LINQ filter and projection. AttachToContext must run against a context with
 * deferred loading off, and it cascades to children only for entities pending insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System.Diagnostics;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// PrimaryKeys in TableEx names the same single column that carries IsPrimaryKey below;
	/// DebuggerDisplay reads _ChangeTracker, so the debugger shows the pending change action next
	/// to the key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CN")]
	[TableEx(IsView = false, Description = "dbo.CN", PrimaryKeys = "Cd_CN")]
	[global::System.Serializable]
	[DebuggerDisplay("CN [{Cd_CN}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class CN: IEntity<CN>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CN>
	{
		
		/// <summary>
		/// Cache for the Context property; stays null until Context is first read.
		/// </summary>
		private DC context;
		
		/// <summary>
		/// One shared instance with an empty property name is raised for every change, so
		/// PropertyChanging listeners learn that something is changing but not which property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// LINQ to SQL reads and writes these backing fields directly through the Storage names in
		/// the Column attributes, bypassing the setters, so loaded values skip the setters' null
		/// and trim handling.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Cd_CN;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private bool _ChkFollowingReg;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Descrizione;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private bool _NextNumAllaData;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _NumSuffix;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Tipo;
		
		/// <summary>
		/// Row version bytes; null on a new entity until the database generates a value.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// The child sets are created in the constructor with callbacks, so adding or removing a
		/// child keeps that child's Ref_CN in step with this parent.
		/// </summary>
		private EntitySet<CGCausale> _Set_CGCausale;
		
		private EntitySet<CGMovT> _Set_CGMovT;
		
		private EntitySet<CGMovT_NumProt> _Set_CGMovT_NumProt;
		
		private EntitySet<CGRegistro> _Set_CGRegistro;
		
		private EntitySet<DO> _Set_DO;
		
		private EntitySet<DOTes> _Set_DOTes;

		#region Parents

		#region Ref_CNTipoContatore
		
		/// <summary>
		/// Starts as the default EntityRef, holding no parent until one is assigned or loaded.
		/// </summary>
		private EntityRef<CNTipoContatore> _Ref_CNTipoContatore = default(EntityRef<CNTipoContatore>);
		
		/// <summary>
		/// The association joins on Tipo on both sides; the setter only replaces the referenced
		/// entity and neither changes _Tipo nor raises change notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CN_CNTipoContatore", Storage="_Ref_CNTipoContatore", ThisKey="Tipo", OtherKey="Tipo", IsForeignKey=true)]
		[TableEx]
		public CNTipoContatore Ref_CNTipoContatore
		{
			get
			{
				return this._Ref_CNTipoContatore.Entity;
			}
			set
			{
				this._Ref_CNTipoContatore.Entity = value;
			}
		}

		#endregion
		#endregion
		#region ChangeTracker/INotifyPropertyChanging
				
		/// <summary>
		/// Serialized under the "$ChangeTracker" JSON name so the pending ChangeAction travels with
		/// the entity; AttachToContext reads it to decide whether to cascade to children.
		/// </summary>
		[JsonProperty("$ChangeTracker")]
		public ChangeTracker<CN> _ChangeTracker { get; set; }
		#endregion
		#region DataContext

		/// <summary>
		/// Resolved once through GetDataContext and cached in context; every later read returns
		/// that same instance.
		/// </summary>
		public DC Context
		{
			get
			{
				if (context == null)
					context = this.GetDataContext<CN, DC>();
				return context;
			}
		}
		#endregion
		#region Table Events

		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised before each column change and before each child attach or detach, so LINQ to SQL
		/// can record original values before they are overwritten.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only by the column setters, after the field is written and with the property
		/// name; the attach/detach callbacks do not raise it.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		/// <summary>
		/// String columns start as "" and flags as false, while NumSuffix and Ts stay null; each
		/// EntitySet gets its attach/detach pair so that adding to, for example, Set_DO calls
		/// attach_DO.
		/// </summary>
		public CN()
		{
			this._ChangeTracker = new ChangeTracker<CN>();
			this._Cd_CN = string.Empty;
			this._ChkFollowingReg = false;
			this._Descrizione = string.Empty;
			this._NextNumAllaData = false;
			this._Tipo = string.Empty;
			this._Set_CGCausale = new EntitySet<CGCausale>(new Action<CGCausale>(this.attach_CGCausale), new Action<CGCausale>(this.detach_CGCausale));
			this._Set_CGMovT = new EntitySet<CGMovT>(new Action<CGMovT>(this.attach_CGMovT), new Action<CGMovT>(this.detach_CGMovT));
			this._Set_CGMovT_NumProt = new EntitySet<CGMovT_NumProt>(new Action<CGMovT_NumProt>(this.attach_CGMovT_NumProt), new Action<CGMovT_NumProt>(this.detach_CGMovT_NumProt));
			this._Set_CGRegistro = new EntitySet<CGRegistro>(new Action<CGRegistro>(this.attach_CGRegistro), new Action<CGRegistro>(this.detach_CGRegistro));
			this._Set_DO = new EntitySet<DO>(new Action<DO>(this.attach_DO), new Action<DO>(this.detach_DO));
			this._Set_DOTes = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes), new Action<DOTes>(this.detach_DOTes));
		}

		#region Json Events
		
		/// <summary>
		/// Runs before JSON writing and rewrites the entity's own fields without raising change
		/// events: Descrizione loses trailing blanks, a null NumSuffix becomes "", and a null Ts
		/// becomes a zero-filled 8-byte array, so the JSON always carries these three values as
		/// non-null.
		/// </summary>
		[System.Runtime.Serialization.OnSerializing]
		public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
		{
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
			this._NumSuffix = this._NumSuffix ?? string.Empty;
			this._Ts = this._Ts ?? new byte[8];
		}
		#region [JSON] OnXXX
		
		[System.Runtime.Serialization.OnSerialized()]
		public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
		{
		}
		
		[System.Runtime.Serialization.OnDeserializing()]
		public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
		}
		
		/// <summary>
		/// Undoes part of the serializing substitutions: NumSuffix "" turns back into null, so a
		/// null suffix round-trips as null, but a suffix that really was "" also comes back null;
		/// Ts is not reset, so a Ts that was null before writing comes back as the 8-byte array.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized()]
		public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
		{
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
			if (this._NumSuffix == string.Empty)
				this._NumSuffix = null;
		}
		#endregion		
		#endregion

		#region IEntity
		
        /// <summary>
        /// Key object for the single key column, used by the FindByPK overloads and exposed through
        /// PK0 and PK1.
        /// </summary>
        public class PK : IPK
		{
			public static List<string> Columns {get { return columns; }}
			private static List<string> columns = new List<string> { "Cd_CN" };

			#region Fields
			
			public string Cd_CN; 
			#endregion Fields

			#region Constructors and Decoders
				
			public PK( string Cd_CN)
			{
				this.Cd_CN = Cd_CN;
			}
			
			/// <summary>
			/// Reads only index 0; an empty array throws IndexOutOfRangeException, a non-string
			/// element throws InvalidCastException, and any extra elements are ignored.
			/// </summary>
			public PK(object[] pk)
			{
				this.Cd_CN = (string)pk[0];
			}
			#endregion Constructors and Decoders
			
			#region ToDLinqWhere
			/// <summary>
			/// Builds Dynamic LINQ predicate text from the key formatted by ToDLinq; a null, empty
			/// or whitespace extraFilter returns the key condition alone, otherwise the two parts
			/// go through the "({0}) &amp;&amp; ({1})" template with Merge.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var w =  String.Format("Cd_CN = {0}", this.Cd_CN.ToDLinq());
				if (extraFilter.IsNullOrWhiteSpace())
					return w;
				return "({0}) && ({1})".Merge(w, extraFilter);
			}
			#endregion
				
			#region ToString
			/// <summary>
			/// Returns the bare key value; a null Cd_CN field, which only direct field assignment
			/// can produce, would throw here.
			/// </summary>
			public override string ToString()
			{
				return this.Cd_CN.ToString();
			}
			#endregion ToString
				
		}
		
		/// <summary>
		/// PKList1 and PKList2 both return the same static list instance, so any caller that
		/// changes that list changes it for every CN.
		/// </summary>
		public static List<string> PKList1 {get { return CN.PK.Columns; }}

		public List<string> PKList2 {get { return CN.PK.Columns; }}

		/// <summary>
		/// Each read builds a new PK from the current Cd_CN, so a key taken earlier does not follow
		/// later changes to the property.
		/// </summary>
		public object PK0 {get { return new CN.PK(Cd_CN); }}

		public CN.PK PK1 {get { return new CN.PK(Cd_CN); }} 

		public object[] PK2 {get { return new object[] { Cd_CN }; }} 
		
		
		/// <summary>
		/// Shared base query for every lookup; it is deferred and runs only when a caller
		/// enumerates it.
		/// </summary>
		static IQueryable<CN> findByPK(DC dc, string Cd_CN)
		{
			return dc.CN.Where(e => e.Cd_CN == Cd_CN);

		}

		/// <summary>
		/// extraWhere is Dynamic LINQ text applied after the key filter; the result is null when no
		/// row has the key or when the filter excludes the row.
		/// </summary>
		public static CN FindByPK(DC dc, string Cd_CN, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_CN);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}


		public static CN FindByPK(DC dc, CN.PK pk, string extraWhere = null)
		{
			return CN.FindByPK(dc, pk.Cd_CN, extraWhere);
		}

		/// <summary>
		/// Key decoding goes through PK(object[]), so the same index and cast rules apply here.
		/// </summary>
		public static CN FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return CN.FindByPK(dc, new CN.PK(pk), extraWhere);
		}



		/// <summary>
		/// With a projection the result is the dynamic object built by "new(...)", without one it
		/// is the CN entity, and it is null when nothing matches; at most one row can match because
		/// the filter is on the key.
		/// </summary>
		public static object FindByPK(DC dc, String projection, string Cd_CN, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Cd_CN);
			if (extraWhere != null)
				q = q.Where(extraWhere);
			// The filter is applied before the projection, so extraWhere can name any column of
			// CN, projected or not.
			if (projection != null)
				q = q.Select("new(" + projection + ")");
			// ToList runs the query at this point.
			var l = ((IEnumerable<object>)q).ToList();
			if (l.Count > 0)
				return l[0];
			return null;
		}

		public static object FindByPK(DC dc, String projection, CN.PK pk, string extraWhere = null)
		{
			return CN.FindByPK(dc, projection, pk.Cd_CN, extraWhere);
		}

		public static object FindByPK(DC dc, String projection, object[] pks, string extraWhere = null)
		{
			return CN.FindByPK(dc, projection, new CN.PK(pks), extraWhere);
		}
		
		/// <summary>
		/// Builds the same query as FindByPK but runs its translated SQL command directly and
		/// returns the reader; ExecuteReader needs the context's connection to be open, and the
		/// caller owns and must dispose the reader.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, String projection, string Cd_CN, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Cd_CN);
			if (extraWhere != null)
				q = q.Where(extraWhere);
			if (projection != null)
				q = q.Select("new(" + projection + ")");
			return dc.GetCommand(q).ExecuteReader();
		}



		public static System.Data.Common.DbDataReader FindByPK1(DC dc, String projection, CN.PK pk, string extraWhere = null)
		{
			return CN.FindByPK1(dc, projection, pk.Cd_CN, extraWhere);
		}

		/// <summary>
		/// Takes the key as an object array and decodes it through PK(object[]) before delegating.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, String projection, object[] pks, string extraWhere = null)
		{
			return CN.FindByPK1(dc, projection, new CN.PK(pks), extraWhere);
		}

		#endregion IEntity

		#region AttachToContext
		/// <summary>
		/// Rejects any context with deferred loading enabled, then attaches this entity. Only when
		/// the tracked action is Insert does it attach every child in all six sets, so a new parent
		/// carries its new children with it; for any other action the children are left alone. The
		/// parent is attached before its children.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			dc.AttachEntity(this);

			if (this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert)
			{
				
				this.Set_CGCausale.ForEach(e => e.AttachToContext(dc));
				
				this.Set_CGMovT.ForEach(e => e.AttachToContext(dc));
				
				this.Set_CGMovT_NumProt.ForEach(e => e.AttachToContext(dc));
				
				this.Set_CGRegistro.ForEach(e => e.AttachToContext(dc));
				
				this.Set_DO.ForEach(e => e.AttachToContext(dc));
				
				this.Set_DOTes.ForEach(e => e.AttachToContext(dc));
			}
		}
		#endregion AttachToContext

		#region Clone
		/// <summary>
		/// Copies only the column fields; the clone gets a fresh ChangeTracker, empty child sets,
		/// no parent reference and no cached context.
		/// </summary>
		public CN Clone()
		{
			return new CN() { _Cd_CN = this._Cd_CN, _ChkFollowingReg = this._ChkFollowingReg, _Descrizione = this._Descrizione, _NextNumAllaData = this._NextNumAllaData, _NumSuffix = this._NumSuffix, _Tipo = this._Tipo, _Ts = this._Ts };
		}
		#endregion Clone

		#region ToString
		public override string ToString()
		{
			return String.Format("CN(Cd_CN: {0})", _Cd_CN);
		}
		#endregion ToString

		#region Columns

		/// <summary>
		/// The setter maps null to "" and fires events only on a real change; the database check
		/// CK_CN_Cd_CN is mirrored client-side by ValidateCheck_CK_CN_Cd_CN.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CN", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, CheckName = "CK_CN_Cd_CN", CheckExpr ="([Cd_CN] <> '')", Description = "Codice contatore")]
		public string Cd_CN
		{
			get
			{
				return this._Cd_CN ?? "";
			}
			set
			{
				value = value ?? "";
				if ((this._Cd_CN != value))
				{
					this.SendPropertyChanging();
					this._Cd_CN = value;
					this.SendPropertyChanged("Cd_CN");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkFollowingReg", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="false", Description= "Prima della registrazione notifica all'operatore la presenza di registrazioni in data successiva alla data in cui si sta registrando.")]
        public bool ChkFollowingReg
		{
			get
			{
				return this._ChkFollowingReg;
			}
			set
			{
				if ((this._ChkFollowingReg != value))
				{
					this.SendPropertyChanging();
					this._ChkFollowingReg = value;
					this.SendPropertyChanged("ChkFollowingReg");
				}
			}
		}
		
		/// <summary>
		/// The setter trims trailing blanks before comparing, so setting "abc  " stores "abc", and
		/// setting "abc " when the value is already "abc" raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=50)]
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? "";
			}
			set
			{
				value = value ?? "";
                value = value.TrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextNumAllaData", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="false", Description= "Se .T. in caso di autonumerazione assegna il successivo ai numeri utilizzati fino alla data di registrazione, non in tutto l'esercizio/anno.")]
        public bool NextNumAllaData
		{
			get
			{
				return this._NextNumAllaData;
			}
			set
			{
				if ((this._NextNumAllaData != value))
				{
					this.SendPropertyChanging();
					this._NextNumAllaData = value;
					this.SendPropertyChanged("NextNumAllaData");
				}
			}
		}

		/// <summary>
		/// The only nullable string column: unlike the others, the getter returns null as-is and
		/// the setter stores null without mapping it to "".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumSuffix", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, Description = "Suffisso da aggiungere alla numerazione")]
		public string NumSuffix
		{
			get
			{
				return this._NumSuffix;
			}
			set
			{
				if ((this._NumSuffix != value))
				{
					this.SendPropertyChanging();
					this._NumSuffix = value;
					this.SendPropertyChanged("NumSuffix");
				}
			}
		}
		
		/// <summary>
		/// Also the foreign key to CNTipoContatore; the database check CK_CN_Tipo is mirrored by
		/// ValidateCheck_CK_CN_Tipo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Description = "Tipo contatore:    A = annuale    C = contabile    M = magazzino", CheckName = "CK_CN_Tipo", CheckExpr = "([Tipo] = 'M' or ([Tipo] = 'C' or [Tipo] = 'A'))")]
		public string Tipo
		{
			get
			{
				return this._Tipo ?? "";
			}
			set
			{
				value = value ?? "";
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}

		/// <summary>
		/// Database-generated version column used for optimistic concurrency; with AutoSync.Always,
		/// LINQ to SQL reads the new value back after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=8)]
		public Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion Columns

		#region Children

		#region Set_CGCausale
		/// <summary>
		/// Children are joined on Cd_CN; the setter uses Assign to replace the contents of the
		/// existing set rather than the instance, so the callbacks wired in the constructor stay in
		/// place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGCausale_CN", Storage="_Set_CGCausale", ThisKey="Cd_CN", OtherKey="Cd_CN")]
		
		public EntitySet<CGCausale> Set_CGCausale
		{
			get
			{
				return this._Set_CGCausale;
			}
			set
			{
				this._Set_CGCausale.Assign(value);
			}
		}

		/// <summary>
		/// Called by the EntitySet when a child is added; it raises this parent's PropertyChanging
		/// first and then points the child back at this parent.
		/// </summary>
		private void attach_CGCausale(CGCausale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CN = this;
		}
		
		/// <summary>
		/// Called when a child is removed from the set; it clears the child's back reference.
		/// </summary>
		private void detach_CGCausale(CGCausale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CN = null;
		}
		#endregion

		#region Set_CGMovT
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_CN", Storage="_Set_CGMovT", ThisKey="Cd_CN", OtherKey="Cd_CN")]
		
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

		private void attach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CN = this;
		}
		
		private void detach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CN = null;
		}
		#endregion

		#region Set_CGMovT_NumProt
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_NumProt_CN", Storage="_Set_CGMovT_NumProt", ThisKey="Cd_CN", OtherKey="Cd_CN")]
		
		public EntitySet<CGMovT_NumProt> Set_CGMovT_NumProt
		{
			get
			{
				return this._Set_CGMovT_NumProt;
			}
			set
			{
				this._Set_CGMovT_NumProt.Assign(value);
			}
		}

		private void attach_CGMovT_NumProt(CGMovT_NumProt entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CN = this;
		}
		
		private void detach_CGMovT_NumProt(CGMovT_NumProt entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CN = null;
		}
		#endregion

		#region Set_CGRegistro
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGRegistro_CN", Storage="_Set_CGRegistro", ThisKey="Cd_CN", OtherKey="Cd_CN")]
		
		public EntitySet<CGRegistro> Set_CGRegistro
		{
			get
			{
				return this._Set_CGRegistro;
			}
			set
			{
				this._Set_CGRegistro.Assign(value);
			}
		}

		private void attach_CGRegistro(CGRegistro entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CN = this;
		}
		
		private void detach_CGRegistro(CGRegistro entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CN = null;
		}
		#endregion

		#region Set_DO
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DO_CN", Storage="_Set_DO", ThisKey="Cd_CN", OtherKey="Cd_CN")]
		
		public EntitySet<DO> Set_DO
		{
			get
			{
				return this._Set_DO;
			}
			set
			{
				this._Set_DO.Assign(value);
			}
		}

		private void attach_DO(DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CN = this;
		}
		
		private void detach_DO(DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CN = null;
		}
		#endregion

		#region Set_DOTes
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_CN", Storage="_Set_DOTes", ThisKey="Cd_CN", OtherKey="Cd_CN")]
		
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

		private void attach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CN = this;
		}
		
		private void detach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CN = null;
		}
		#endregion

		#endregion Children
		#region Validazione
		
		#region ValidateChecks_All
		/// <summary>
		/// Runs every check even after one fails, so all failing check names are collected; with a
		/// null messages argument a local list is used and the names are lost, leaving only the
		/// bool, which is true only if every check passes.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			bool ret = true;
			if (!ValidateCheck_CK_CN_Cd_CN(messages)) ret = false;
			if (!ValidateCheck_CK_CN_Tipo(messages)) ret = false;
			return ret;
		}
		#endregion
		#region ValidateCheck_CK_CN_Cd_CN
		/// <summary>
		/// Passes when Cd_CN is not blank after trimming trailing spaces; for example "   " fails
		/// and adds "CK_CN_Cd_CN" to messages. SourceTS holds the matching client-side expression
		/// text.
		/// </summary>
		[CheckInfo(Name="CK_CN_Cd_CN", SourceTS="!!{0}.Cd_CN.trimEnd()", Message = "", Columns = "Cd_CN")]
		public bool ValidateCheck_CK_CN_Cd_CN(List<string> messages)
		{
			if (this.Cd_CN.TrimEnd() != string.Empty)
				return true;
			messages.Add("CK_CN_Cd_CN");
			return false;
		}
		#endregion
		#region ValidateCheck_CK_CN_Tipo
		/// <summary>
		/// SourceTS compares the trimmed Tipo with "M", "C" and "A", matching the database check;
		/// on failure the check name is added to messages and false is returned.
		/// </summary>
		[CheckInfo(Name="CK_CN_Tipo", SourceTS="({0}.Tipo.trimEnd() === \"M\" || {0}.Tipo.trimEnd() === \"C\" || {0}.Tipo.trimEnd() === \"A\")", Message = "", Columns = "Tipo")]
		public bool ValidateCheck_CK_CN_Tipo(List<string> messages)
		{
			if (sf.NnIn(this.Tipo, "M", "C", "A"))
				return true;
			messages.Add("CK_CN_Tipo");
			return false;
		}
		#endregion
		#endregion
	}


}
