/*
 * OperatoreCF is a LINQ to SQL entity for the dbo.OperatoreCF table. Its composite key is a
 * 7-character code plus an integer operator id, and it carries a row-version timestamp. Setters
 * raise changing and changed notifications so a context can track edits. The association setters
 * keep the foreign-key fields and each parent's Set_OperatoreCF collection in step. Every FindByPK
 * and FindByPK1 overload ends in the same typed key query, which can be narrowed by a dynamic-LINQ
 * filter string and projected, and returns an entity, a projected object or a data reader.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// The PrimaryKeys order (Cd_CF, then Id_Operatore) is the same order used by PK.Columns, PK2
	/// and the object-array PK constructor.
	/// </summary>
	[global::System.Serializable]
	[TableEx(Description="dbo.OperatoreCF",IsView=false,PrimaryKeys="Cd_CF,Id_Operatore")]
	[Table(Name="dbo.OperatoreCF")]
	[DebuggerDisplay("OperatoreCF [{Cd_CF},{Id_Operatore}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class OperatoreCF : IEntity<OperatoreCF>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<OperatoreCF> {
		//---------------Campi--------------------------------------------
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_CF;
		[EditorBrowsable(EditorBrowsableState.Never)]
		int _Id_Operatore;
		/// <summary>
		/// The constructor and the Ts accessors replace a null here with a fresh 8-byte Binary.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		Binary _Ts;
		//---------------Associazioni one ad uno------------------------------
		EntityRef<CF> _Ref_CF;
		EntityRef<Operatore> _Ref_Operatore;
		/// <summary>
		/// This reference shares the Id_Operatore key with _Ref_Operatore, so either one being
		/// loaded or assigned blocks a direct change to Id_Operatore.
		/// </summary>
		EntityRef<OperatoriRilevazione> _Ref_OperatoriRilevazione;
		/// <summary>
		/// The tracker is serialized under the JSON name "$ChangeTracker", so change state travels
		/// with the entity.
		/// </summary>
		[JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<OperatoreCF> _ChangeTracker { get; set; }
		DC context;

		//------------------------Notify Events---------------------------------
		public DC Context { get { return context = context ?? ExtMth_Entity.GetDataContext<OperatoreCF,DC>(this); } }
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// One shared instance serves every changing notification, so setters allocate nothing for
		/// it; the event carries no property name.
		/// </summary>
		static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Setters call this before writing a field, so a listening context sees the entity while
		/// it still holds its old values.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, OperatoreCF.emptyChangingEventArgs);
			}
		}
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		//------------------------Costruttore-----------------------------------
		public OperatoreCF() {
			_ChangeTracker = new ChangeTracker<OperatoreCF>();
			// Cd_CF starts as an empty string, which matches the getter's null fallback for a NOT
			// NULL column.
			this._Cd_CF = "";
			this._Ts = new System.Data.Linq.Binary(new byte[8]);
			this._Ref_CF = default(EntityRef<CF>);
			this._Ref_Operatore = default(EntityRef<Operatore>);
			this._Ref_OperatoriRilevazione = default(EntityRef<OperatoriRilevazione>);
		}
		
		//------------------------Json Events-----------------------------------
		[OnSerializing()]
		public void OnJsonSerializing(StreamingContext context) {
		}
		[OnSerialized()]
		public void OnJsonSerialized(StreamingContext context) {
		}
		[OnDeserializing()]
		public void OnJsonDeserializing(StreamingContext context) {
		}
		[OnDeserialized()]
		public void OnJsonDeserialized(StreamingContext context) {
		}
		
		//------------------------PK-----------------------------------
		public class PK : IPK
		{
			/// <summary>
			/// Column order matters: the object-array constructor reads index 0 as Cd_CF and index
			/// 1 as Id_Operatore.
			/// </summary>
			static List<string> columns=new List<string>(new[]{"Cd_CF","Id_Operatore"});
		    public static List<string> Columns { get { return columns; } }
			public string Cd_CF ;
			public int Id_Operatore ;
			public PK(string Cd_CF,int Id_Operatore)
			{
				this.Cd_CF = Cd_CF;
				this.Id_Operatore = Id_Operatore;
			}
			/// <summary>
			/// A shorter array throws IndexOutOfRangeException, and elements of the wrong type
			/// throw InvalidCastException from the casts.
			/// </summary>
			public PK(object[] pk)
			{
				this.Cd_CF = (string)pk[0];
				this.Id_Operatore = (int)pk[1];
			}
			public string ToDLinqWhere(string extraFilter = null)
			{
				string r = "Cd_CF = " + this.Cd_CF.ToDLinq() + " && Id_Operatore = " + this.Id_Operatore.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) { return r; }
				// The format wraps the key test and the extra filter each in parentheses, so an ||
				// inside extraFilter can't widen the key match.
				return "({0}) && ({1})".Merge(r, extraFilter);
			}
			public override string ToString()
			{
				// The parts are joined with no separator, so code "ABC1234" with id 12 gives
				// "ABC123412".
				return this.Cd_CF.ToString() + this.Id_Operatore.ToString();
			}
		}
		public static List<string> PKList1 { get { return OperatoreCF.PK.Columns; } }
		public List<string> PKList2 { get { return OperatoreCF.PK.Columns; } }
		/// <summary>
		/// PK0 and PK1 build a new PK on each read, and PK2 gives the same two values as an array
		/// in PK.Columns order.
		/// </summary>
		public object PK0 { get { return new OperatoreCF.PK(this.Cd_CF,this.Id_Operatore); } }
		public PK PK1 { get { return new OperatoreCF.PK(this.Cd_CF,this.Id_Operatore); } }
		public Object[] PK2 { get { return new Object[] { this.Cd_CF,this.Id_Operatore}; } }
		static IQueryable<OperatoreCF> findByPK(DC dc,string Cd_CF,int Id_Operatore)
		{
		    // Both comparisons are translated to SQL, so at most one row can match the composite
		    // key.
		    return dc.OperatoreCF.Where(e => e.Cd_CF == Cd_CF && e.Id_Operatore == Id_Operatore);
		}
		public static OperatoreCF FindByPK(DC dc,string Cd_CF,int Id_Operatore,string extraWhere = null )
		{
			var query = findByPK(dc,Cd_CF,Id_Operatore);
			// Only null skips the filter; any other string is parsed by the dynamic-LINQ Where.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key and filter.
			return query.FirstOrDefault();
		}
		public static OperatoreCF FindByPK(DC dc, PK pk, string extraWhere = null ){
			return FindByPK(dc, pk.Cd_CF,pk.Id_Operatore, extraWhere);
		}
		public static OperatoreCF FindByPK(DC dc, Object[] pk, string extraWhere = null ){
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		public static Object FindByPK(DC dc, string projection, string Cd_CF,int Id_Operatore,string extraWhere = null )
		{
			IQueryable query = findByPK(dc,Cd_CF,Id_Operatore);
		    // The extra filter is applied before the projection, so it can name any of the
		    // entity's columns, projected or not.
		    if (extraWhere != null) { query = query.Where(extraWhere); }
		    // The projection list is wrapped in new(...), so "Cd_CF, Ts" becomes "new(Cd_CF, Ts)"
		    // and yields one object holding those two members.
		    if (projection != null) { query = query.Select("new(" + projection + ")"); }
		    // With no projection the elements are OperatoreCF instances, so the cast to
		    // IEnumerable<Object> still holds.
		    List<Object> response = ((IEnumerable<Object>)query).ToList();
		    if (response.Count > 0) return response[0];
		    return null;
		}
		public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null ){
			return FindByPK(dc,projection, pk.Cd_CF,pk.Id_Operatore, extraWhere);
		}
		public static Object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null ){
			return FindByPK(dc,projection, new PK(pks), extraWhere);
		}
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_CF,int Id_Operatore,string extraWhere = null )
		{
			IQueryable query = findByPK(dc,Cd_CF,Id_Operatore);
		    if (extraWhere != null) { query = query.Where(extraWhere); }
		    if (projection != null) { query = query.Select("new(" + projection + ")"); }
		    // The reader returned here is open, and the caller owns it and should dispose it.
		    return dc.GetCommand(query).ExecuteReader();
		}
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null ){
			return FindByPK1(dc,projection, pk.Cd_CF,pk.Id_Operatore, extraWhere);
		}
		/// <summary>
		/// Despite its different name, this overload takes an object array and forwards to
		/// FindByPK1.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null ){
			return FindByPK1(dc,projection, new PK(pks), extraWhere);
		}


		//------------------------AttachToContext-----------------------------------
		public void AttachToContext(DC dc){
			// The check runs before AttachEntity, so a context with deferred loading on never
			// receives the entity.
			if (dc.DeferredLoadingEnabled){
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			dc.AttachEntity(this);
			var e=this._ChangeTracker.ChangeAction;
		}
		//------------------------Clone e ToString-----------------------------------
		public OperatoreCF Clone()
		{
			// Only the key and timestamp are copied, straight into fields without notifications;
			// references and context are not carried over, and the constructor gives the copy a
			// new tracker.
			return new OperatoreCF {_Cd_CF=this._Cd_CF,
				_Id_Operatore=this._Id_Operatore,
				_Ts=this._Ts};
		}
		public override string ToString()
		{
			return String.Format(@"OperatoreCF(Cd_CF: {0},Id_Operatore: {1})",this._Cd_CF,this._Id_Operatore);
		}

		[Column(Storage="_Cd_CF", DbType="char(7) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged )]
		[ColumnEx(VEName="CF",VEOtherKey="Cd_CF",Length=(short)7)]
		public string Cd_CF
		{
			get
			{
				return this._Cd_CF ?? "";
			}
			set
			{
				// A null value is stored as an empty string, so assigning null to an empty key
				// raises no notification.
				value = value ?? "";
				if ((this._Cd_CF != value))
				{
					// Once Ref_CF is loaded or assigned, the key can change only by assigning a
					// different CF to Ref_CF.
					if (this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}
		[Column(Storage="_Id_Operatore", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged )]
		[ColumnEx(VEName="Operatore",VEOtherKey="Id_Operatore",Length=(short)4,Precision=(byte)10)]
		public int Id_Operatore
		{
			get
			{
				return this._Id_Operatore;
			}
			set
			{
				if ((this._Id_Operatore != value))
				{
					// Either operator reference being loaded or assigned blocks a direct change,
					// because both take their key from Id_Operatore.
					if (this._Ref_Operatore.HasLoadedOrAssignedValue || this._Ref_OperatoriRilevazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_Operatore = value;
					this.SendPropertyChanged("Id_Operatore");
				}
			}
		}
		/// <summary>
		/// The database generates this value and it is read back after every insert and update
		/// (AutoSync.Always); as the version column it drives the optimistic concurrency check.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always )]
		[ColumnEx(Length=(short)8)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts ?? new System.Data.Linq.Binary(new byte[8]);
			}
			set
			{
				value = value ?? new System.Data.Linq.Binary(new byte[8]);
				// Binary's == compares the byte contents, so assigning an equal timestamp raises
				// no notification.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		[Association(Name="FK_OperatoreCF_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[ColumnRef(CanBeNull=false)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				CF previousValue = this._Ref_CF.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment go through even when
				// the value is null, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CF.Entity = null;
						// The entity leaves the old parent's collection before joining the new
						// one, so it is never listed under both parents.
						previousValue.Set_OperatoreCF.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_OperatoreCF.Add(this);
						// The key is written to the field directly, because the Cd_CF setter would
						// throw now that the reference is assigned.
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						// The field becomes null here, but the Cd_CF getter reports it as "".
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		[Association(Name="FK_OperatoreCF_Operatore", Storage="_Ref_Operatore", ThisKey="Id_Operatore", OtherKey="Id_Operatore", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[ColumnRef(CanBeNull=false)]
		public Operatore Ref_Operatore
		{
			get
			{
				return this._Ref_Operatore.Entity;
			}
			set
			{
				Operatore previousValue = this._Ref_Operatore.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Operatore.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Operatore.Entity = null;
						previousValue.Set_OperatoreCF.Remove(this);
					}
					this._Ref_Operatore.Entity = value;
					if ((value != null))
					{
						value.Set_OperatoreCF.Add(this);
						// The shared key field is overwritten: with Ref_Operatore id 5 set and
						// then Ref_OperatoriRilevazione id 9, Id_Operatore ends as 9.
						this._Id_Operatore = value.Id_Operatore;
					}
					else
					{
						// Clearing the reference sets the key to 0.
						this._Id_Operatore = default(int);
					}
					this.SendPropertyChanged("Ref_Operatore");
				}
			}
		}
		[Association(Name="FK_OperatoreCF_Operatore", Storage="_Ref_OperatoriRilevazione", ThisKey="Id_Operatore", OtherKey="Id_Operatore", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[ColumnRef(CanBeNull=false)]
		public OperatoriRilevazione Ref_OperatoriRilevazione
		{
			get
			{
				return this._Ref_OperatoriRilevazione.Entity;
			}
			set
			{
				OperatoriRilevazione previousValue = this._Ref_OperatoriRilevazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_OperatoriRilevazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_OperatoriRilevazione.Entity = null;
						previousValue.Set_OperatoreCF.Remove(this);
					}
					this._Ref_OperatoriRilevazione.Entity = value;
					if ((value != null))
					{
						value.Set_OperatoreCF.Add(this);
						// Writes the same field as Ref_Operatore, so whichever reference is set
						// last decides Id_Operatore.
						this._Id_Operatore = value.Id_Operatore;
					}
					else
					{
						this._Id_Operatore = default(int);
					}
					this.SendPropertyChanged("Ref_OperatoriRilevazione");
				}
			}
		}
		
		//---------------ValidateChecks------------------------
		public bool ValidateChecks_All(List<string> messages = null)
		{
		    // Returns true for every instance and adds nothing to messages.
		    return true;
		}
	}
}
