/*
 * Maps one row of the dbo.Provincia table to an object keyed by the pair Cd_Nazione and
 * Cd_Provincia, using LINQ to SQL attributes. The object links upward to a Nazione and an optional
 * Regione, and downward to many child sets whose foreign keys point at that pair. Property setters
 * raise change notifications, and their checks stop a key column from changing once a parent
 * reference has a value. Static FindByPK overloads build one keyed query and can add a dynamic
 * filter string, a projection, or return a raw reader. Serialization hooks tidy up string and
 * timestamp fields, and the validation methods repeat the table's database check constraints in
 * code.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// The DebuggerDisplay shows both key columns and the tracker's ChangeAction, so a debugger
	/// view tells you whether the row is marked for insert, update or delete. TableEx lists the
	/// primary key columns in the same order the PK class and PK2 use.
	/// </summary>
	[Serializable()]		
	[DebuggerDisplay("Provincia [{Cd_Nazione},{Cd_Provincia}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description="dbo.Provincia",IsView=false,PrimaryKeys="Cd_Nazione,Cd_Provincia")]
	[Table(Name="dbo.Provincia")]
	public class Provincia : IEntity<Provincia>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<Provincia>
	{
		/// <summary>
		/// Cache filled the first time Context is read; until then it holds null.
		/// </summary>
		private DC context;
		/// <summary>
		/// One shared instance with an empty property name goes to every PropertyChanging event, so
		/// listeners learn that something is about to change but not which property.
		/// </summary>
		static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
			
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_Nazione;
			
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_Provincia;
			
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_Regione;
			
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Descrizione;
			
		[EditorBrowsable(EditorBrowsableState.Never)]
		Binary _Ts;
		/// <summary>
		/// Parent references, held in EntityRef wrappers so that HasLoadedOrAssignedValue can tell
		/// a row that was never loaded or assigned apart from one assigned null.
		/// </summary>
		EntityRef<Nazione> _Ref_Nazione;
		EntityRef<Regione> _Ref_Regione;
		/// <summary>
		/// Child collections, one for each foreign key that points at this row's key. Several
		/// element types appear more than once because the child table has more than one such key.
		/// </summary>
		EntitySet<AbiCab> _Set_AbiCab;
		EntitySet<Banca> _Set_Banca;
		EntitySet<CAP> _Set_CAP;
		EntitySet<CF> _Set_CF;
		/// <summary>
		/// This set and the next one both hold CF rows, but they match different pairs of columns
		/// on the child, the destination pair and the origin pair, as their Association attributes
		/// show.
		/// </summary>
		EntitySet<CF> _Set_CF_Destinazione;
		EntitySet<CF> _Set_CF_Origine;
		EntitySet<CFDest> _Set_CFDest;
		EntitySet<CFSede> _Set_CFSede;
		EntitySet<Contribuente> _Set_Contribuente;
		EntitySet<Contribuente> _Set_Contribuente_F_Cd_ProvinciaNascita;
		EntitySet<Contribuente> _Set_Contribuente_SF_Cd_Provincia;
		EntitySet<Contribuente> _Set_Ditta_Nascita_VF;
		EntitySet<Contribuente> _Set_Ditta_VF;
		EntitySet<DOSdTAnag> _Set_DOSdTAnag;
		EntitySet<DOVettore> _Set_DOVettore;
		EntitySet<F24Comune> _Set_F24Comune;
		EntitySet<F24DelegaIci> _Set_F24DelegaIci;
		EntitySet<Intra> _Set_Intra_Destinazione;
		EntitySet<Intra> _Set_Intra_Origine;
		EntitySet<RAAnagrafe> _Set_RAAnagrafe_Nas;
		EntitySet<RAAnagrafe> _Set_RAAnagrafe_Res;
		EntitySet<VBCliente> _Set_VBCliente;
		
		/// <summary>
		/// Serialized under the name "$ChangeTracker", so its ChangeAction survives a JSON round
		/// trip. AttachToContext reads it to decide whether to cascade to the children.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]		
		public ChangeTracker<Provincia> _ChangeTracker { get; set; }
		
		/// <summary>
		/// Resolved lazily through GetDataContext the first time it is read and cached in the
		/// context field after that. Later reads return that same object even if the entity is
		/// attached somewhere else afterwards.
		/// </summary>
		public DC Context
		{
			get
			{
				if (context == null)
					context = this.GetDataContext<Provincia, DC>();
				return context;
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Called before each field write in the setters and in every attach or detach callback,
		/// always with the shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			if (this.PropertyChanging != null) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raised after the field has been written, with the name of the property that changed. The
		/// association setters pass the reference property's name and not the key columns they
		/// rewrite.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) 
		{
			if (this.PropertyChanged != null) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// The key and description fields start as empty strings, to match their Not Null columns.
		/// _Cd_Regione stays null because its column is nullable, and _Ts stays null until the
		/// database or a deserializer fills it.
		/// </summary>
		public Provincia()
		{
			_ChangeTracker = new ChangeTracker<Provincia>();				
			_Cd_Nazione = String.Empty;
			_Cd_Provincia = String.Empty;
			_Descrizione = String.Empty;
			_Ref_Nazione = default(EntityRef<Nazione>);
			_Ref_Regione = default(EntityRef<Regione>);
			// Each set receives attach and detach callbacks. When a child is added to or removed
			// from the set, the callback sets or clears the child's reference back to this row,
			// which keeps both sides of the link in step.
			_Set_AbiCab = new EntitySet<AbiCab>(new Action<AbiCab>(attach_AbiCab), new Action<AbiCab>(detach_AbiCab));
			_Set_Banca = new EntitySet<Banca>(new Action<Banca>(attach_Banca), new Action<Banca>(detach_Banca));
			_Set_CAP = new EntitySet<CAP>(new Action<CAP>(attach_CAP), new Action<CAP>(detach_CAP));
			_Set_CF = new EntitySet<CF>(new Action<CF>(attach_CF), new Action<CF>(detach_CF));
			_Set_CF_Destinazione = new EntitySet<CF>(new Action<CF>(attach_CF_Destinazione), new Action<CF>(detach_CF_Destinazione));
			_Set_CF_Origine = new EntitySet<CF>(new Action<CF>(attach_CF_Origine), new Action<CF>(detach_CF_Origine));
			_Set_CFDest = new EntitySet<CFDest>(new Action<CFDest>(attach_CFDest), new Action<CFDest>(detach_CFDest));
			_Set_CFSede = new EntitySet<CFSede>(new Action<CFSede>(attach_CFSede), new Action<CFSede>(detach_CFSede));
			_Set_Contribuente = new EntitySet<Contribuente>(new Action<Contribuente>(attach_Contribuente), new Action<Contribuente>(detach_Contribuente));
			_Set_Contribuente_F_Cd_ProvinciaNascita = new EntitySet<Contribuente>(new Action<Contribuente>(attach_Contribuente_F_Cd_ProvinciaNascita), new Action<Contribuente>(detach_Contribuente_F_Cd_ProvinciaNascita));
			_Set_Contribuente_SF_Cd_Provincia = new EntitySet<Contribuente>(new Action<Contribuente>(attach_Contribuente_SF_Cd_Provincia), new Action<Contribuente>(detach_Contribuente_SF_Cd_Provincia));
			_Set_Ditta_Nascita_VF = new EntitySet<Contribuente>(new Action<Contribuente>(attach_Ditta_Nascita_VF), new Action<Contribuente>(detach_Ditta_Nascita_VF));
			_Set_Ditta_VF = new EntitySet<Contribuente>(new Action<Contribuente>(attach_Ditta_VF), new Action<Contribuente>(detach_Ditta_VF));
			_Set_DOSdTAnag = new EntitySet<DOSdTAnag>(new Action<DOSdTAnag>(attach_DOSdTAnag), new Action<DOSdTAnag>(detach_DOSdTAnag));
			_Set_DOVettore = new EntitySet<DOVettore>(new Action<DOVettore>(attach_DOVettore), new Action<DOVettore>(detach_DOVettore));
			_Set_F24Comune = new EntitySet<F24Comune>(new Action<F24Comune>(attach_F24Comune), new Action<F24Comune>(detach_F24Comune));
			_Set_F24DelegaIci = new EntitySet<F24DelegaIci>(new Action<F24DelegaIci>(attach_F24DelegaIci), new Action<F24DelegaIci>(detach_F24DelegaIci));
			_Set_Intra_Destinazione = new EntitySet<Intra>(new Action<Intra>(attach_Intra_Destinazione), new Action<Intra>(detach_Intra_Destinazione));
			_Set_Intra_Origine = new EntitySet<Intra>(new Action<Intra>(attach_Intra_Origine), new Action<Intra>(detach_Intra_Origine));
			_Set_RAAnagrafe_Nas = new EntitySet<RAAnagrafe>(new Action<RAAnagrafe>(attach_RAAnagrafe_Nas), new Action<RAAnagrafe>(detach_RAAnagrafe_Nas));
			_Set_RAAnagrafe_Res = new EntitySet<RAAnagrafe>(new Action<RAAnagrafe>(attach_RAAnagrafe_Res), new Action<RAAnagrafe>(detach_RAAnagrafe_Res));
			_Set_VBCliente = new EntitySet<VBCliente>(new Action<VBCliente>(attach_VBCliente), new Action<VBCliente>(detach_VBCliente));		
		}
		
		/// <summary>
		/// Runs before serialization and writes to the fields themselves, not to a copy. A null
		/// region code goes out as an empty string, the description loses trailing whitespace, and
		/// a missing timestamp is filled in.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) 
		{
			_Cd_Regione = 
				(_Cd_Regione ?? string.Empty);				
			_Descrizione = 
				ExtMth_String.NullSafeTrimEnd(_Descrizione) ?? 
				string.Empty;				
			// Ts is declared with Length 8, so an absent value is replaced with an 8-byte array.
			// The serialized form then always carries a binary of that size.
			_Ts = 
				_Ts ?? 
				(Binary)new byte[8];				
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}
		
		/// <summary>
		/// Reverses the serializing step. An empty region code read back from JSON becomes null
		/// again, which matches the nullable column. For example, "" goes to null, while "LOM"
		/// stays as it is.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			_Descrizione = ExtMth_String.NullSafeTrimEnd(_Descrizione);
			if (_Cd_Regione == string.Empty)
				_Cd_Regione = null;
		}
		
		/// <summary>
		/// PKList1 and PKList2 both return the single static list held by PK. Adding to or removing
		/// from the returned list changes it for every caller.
		/// </summary>
		public static List<string> PKList1 
		{ 
			get 
			{ 
				return PK.Columns; 
			} 
		} 
		
		public List<string> PKList2 
		{ 
			get 
			{ 
				return PK.Columns; 
			} 
		} 
		
		/// <summary>
		/// PK0, PK1 and PK2 each build a new key value from the current property values on every
		/// read. They do not stay in step with later changes to the key.
		/// </summary>
		public object PK0 
		{ 
			get 
			{ 
				return new PK(Cd_Nazione, Cd_Provincia); 
			} 
		} 
		
		public PK PK1 
		{ 
			get 
			{ 
				return new PK(Cd_Nazione, Cd_Provincia); 
			} 
		} 
		
		public object[] PK2 
		{ 
			get 
			{ 
				return new object[] { Cd_Nazione, Cd_Provincia}; 
			} 
		} 
		
		/// <summary>
		/// The shared keyed query that every FindByPK and FindByPK1 overload starts from. Both
		/// comparisons stay in the expression tree, so the filter is translated into SQL instead of
		/// running in memory.
		/// </summary>
		static IQueryable<Provincia> findByPK (DC dc, string Cd_Nazione, string Cd_Provincia)
		{
			return 
				from e in dc.Provincia
					where 
					((e.Cd_Nazione == Cd_Nazione) && 
					(e.Cd_Provincia == Cd_Provincia))
				select e; 
		}
		
		/// <summary>
		/// Returns the single matching row or null. extraWhere is a dynamic LINQ string that is
		/// added as a second Where after the key filter. For example, "Descrizione != \"\"" narrows
		/// the keyed row and can turn a hit into null.
		/// </summary>
		public static Provincia FindByPK (
			DC dc, 
			string Cd_Nazione, 
			string Cd_Provincia,
			string extraWhere = null)
		{
			var query = findByPK(dc, Cd_Nazione, 
				Cd_Provincia);
			// Because the key filter already limits the result to at most one row, this extra
			// filter can only remove that row. It cannot widen the match.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query
				.FirstOrDefault();
		}		

		/// <summary>
		/// Delegates with the two fields of pk, so a null pk throws before any query runs.
		/// </summary>
		public static Provincia FindByPK (DC dc, PK pk,
			string extraWhere = null)
		{
			return FindByPK (dc, pk.Cd_Nazione, 
				pk.Cd_Provincia, extraWhere);
		}
		
		/// <summary>
		/// The array goes through the PK(object[]) constructor, so it must hold the nation code
		/// first and the province code second, both as strings.
		/// </summary>
		public static Provincia FindByPK (DC dc, object[] pk,
			string extraWhere = null)
		{
			return FindByPK (dc, new PK(pk), extraWhere);
		}
		
		/// <summary>
		/// Untyped variant. It returns either the entity or an anonymous projection object, with
		/// null when nothing matches.
		/// </summary>
		public static object FindByPK (
			DC dc, 
			string projection, string Cd_Nazione, 
			string Cd_Provincia,
			string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_Nazione, 
				Cd_Provincia);
			// The filter runs before the projection, so when a projection is given it can still
			// use the entity's member names.
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// The untyped IQueryable is cast to IEnumerable<object> and fully materialized. A
			// projection string such as "Descrizione, Cd_Regione" is wrapped as "new(Descrizione,
			// Cd_Regione)" before this.
			var l = ((IEnumerable<object>)query).ToList();
			// An empty list means no row matched the key, or the extra filter removed it. In
			// either case the result is null instead of an exception.
			if (l.Count == 0)
				return null;
			return l[0];				
		}
	
		public static object FindByPK (DC dc, string projection, PK pk,
			string extraWhere = null)
		{
			return FindByPK (dc, projection, pk.Cd_Nazione, 
				pk.Cd_Provincia, extraWhere);
		}
		
		public static object FindByPK (DC dc, string projection, object[] pks,
			string extraWhere = null)
		{
			return FindByPK (dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Builds the same query as the untyped FindByPK but runs the command produced by
		/// dc.GetCommand and returns its reader directly. The reader is still open when it is
		/// returned, and the caller must read and dispose it.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1 (
			DC dc, 
			string projection, string Cd_Nazione, 
			string Cd_Provincia,
			string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_Nazione, 
				Cd_Provincia);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// Nothing is materialized here. The columns in the reader follow the projection, or
			// the entity's columns when no projection is given.
			return dc.GetCommand(query).ExecuteReader();
		}
		
		public static System.Data.Common.DbDataReader FindByPK1 (
			DC dc, 
			string projection, PK pk,
			string extraWhere = null)
		{
			return FindByPK1 (dc, projection, pk.Cd_Nazione, 
				pk.Cd_Provincia, extraWhere);
		}
		
		/// <summary>
		/// Array form of FindByPK1. It needs the same element order as the PK(object[])
		/// constructor.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1a (DC dc, 
			string projection, object[] pks, 
			string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Registers this row with dc through AttachEntity and, for a row marked for insert, also
		/// registers every child in every set. Children then attach their own descendants through
		/// their own AttachToContext.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			// Throws at once if dc has deferred loading turned on. The Italian message says that
			// saving the ViewModel requires a context with DeferredLoadingEnabled=false.
			if  (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity<Provincia>(this);
			// The cascade depends on this row's own ChangeAction. For any other action only the
			// row itself is attached, and its child collections are left as they are.
			if (this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert)
			{			
				Set_AbiCab.ForEach(e => e.AttachToContext(dc));
				Set_Banca.ForEach(e => e.AttachToContext(dc));
				Set_CAP.ForEach(e => e.AttachToContext(dc));
				Set_CF.ForEach(e => e.AttachToContext(dc));
				Set_CF_Destinazione.ForEach(e => e.AttachToContext(dc));
				Set_CF_Origine.ForEach(e => e.AttachToContext(dc));
				Set_CFDest.ForEach(e => e.AttachToContext(dc));
				Set_CFSede.ForEach(e => e.AttachToContext(dc));
				Set_Contribuente.ForEach(e => e.AttachToContext(dc));
				Set_Contribuente_F_Cd_ProvinciaNascita.ForEach(e => e.AttachToContext(dc));
				Set_Contribuente_SF_Cd_Provincia.ForEach(e => e.AttachToContext(dc));
				Set_Ditta_Nascita_VF.ForEach(e => e.AttachToContext(dc));
				Set_Ditta_VF.ForEach(e => e.AttachToContext(dc));
				Set_DOSdTAnag.ForEach(e => e.AttachToContext(dc));
				Set_DOVettore.ForEach(e => e.AttachToContext(dc));
				Set_F24Comune.ForEach(e => e.AttachToContext(dc));
				Set_F24DelegaIci.ForEach(e => e.AttachToContext(dc));
				Set_Intra_Destinazione.ForEach(e => e.AttachToContext(dc));
				Set_Intra_Origine.ForEach(e => e.AttachToContext(dc));
				Set_RAAnagrafe_Nas.ForEach(e => e.AttachToContext(dc));
				Set_RAAnagrafe_Res.ForEach(e => e.AttachToContext(dc));
				Set_VBCliente.ForEach(e => e.AttachToContext(dc));
			}
		}
		
		/// <summary>
		/// Copies only the five column fields into a new instance. The copy has a fresh change
		/// tracker from the constructor, empty child sets, no parent references, no cached context
		/// and no event subscribers.
		/// </summary>
		public Provincia Clone()
		{
			var r = new Provincia();			
			r._Cd_Nazione = _Cd_Nazione;			
			r._Cd_Provincia = _Cd_Provincia;			
			r._Cd_Regione = _Cd_Regione;			
			r._Descrizione = _Descrizione;			
			r._Ts = _Ts;			
			return r;
		}
		
		/// <summary>
		/// Formats only the key. For example, keys "IT" and "MI" give "Provincia(Cd_Nazione:
		/// IT,Cd_Provincia: MI)".
		/// </summary>
		public override string ToString()
		{
			return string.Format("Provincia(Cd_Nazione: {0},Cd_Provincia: {1})", _Cd_Nazione, _Cd_Provincia);
		}

		/// <summary>
		/// The ColumnEx check expression requires the code to equal its own uppercase under a
		/// case-sensitive collation. ValidateCheck_CK_Provincia_Cd_Nazione repeats this rule in
		/// code.
		/// </summary>
		[Column(Storage="_Cd_Nazione", DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 2,
			VEName = "Nazione",
			VEOtherKey = "Cd_Nazione",
			CheckName = "CK_Provincia_Cd_Nazione",
			CheckExpr = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		public string Cd_Nazione
		{
			get 
			{
				// The getter never returns null, even if the field was set to null directly, as
				// the Ref_Nazione and Ref_Regione setters do.
				return this._Cd_Nazione ?? string.Empty; ;
			}
			set
			{
			    value = value ?? string.Empty;
				if (this._Cd_Nazione != value)
				{
                    // Cd_Nazione is a foreign-key column for both Nazione and Regione. Changing it
                    // while either reference holds a value would leave the key and the referenced
                    // object out of step, so either case throws.
                    if (this._Ref_Nazione.HasLoadedOrAssignedValue)
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    if (this._Ref_Regione.HasLoadedOrAssignedValue)
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_Nazione = value;
					this.SendPropertyChanged("Cd_Nazione");
				}
			}
		}
		
		/// <summary>
		/// Unlike Cd_Nazione, this key column has no parent reference and no guard. The database
		/// check also rejects an empty value, which the validation method repeats.
		/// </summary>
		[Column(Storage="_Cd_Provincia", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3,
			CheckName = "CK_Provincia_Cd_Provincia",
			CheckExpr = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS AND [Cd_Provincia]<>'')")]
		public string Cd_Provincia
		{
			get 
			{
				return this._Cd_Provincia ?? string.Empty; ;
			}
			set
			{
			    value = value ?? string.Empty;
				if (this._Cd_Provincia != value)
				{
					this.SendPropertyChanging();
					this._Cd_Provincia = value;
					this.SendPropertyChanged("Cd_Provincia");
				}
			}
		}
		
		/// <summary>
		/// Nullable column, and the getter does not turn null into an empty string. Together with
		/// Cd_Nazione it forms the key of the Regione association.
		/// </summary>
		[Column(Storage="_Cd_Regione", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3,
			VEName = "Regione",
			VEThisKey = "Cd_Nazione,Cd_Regione",
			VEOtherKey = "Cd_Nazione,Cd_Regione")]
		public string Cd_Regione
		{
			get 
			{
				return this._Cd_Regione;
			}
			set
			{
				// The comparison is on the raw value, so setting null when the field holds ""
				// counts as a change and raises both events.
				if (this._Cd_Regione != value)
				{
                    if (this._Ref_Regione.HasLoadedOrAssignedValue)
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_Regione = value;
					this.SendPropertyChanged("Cd_Regione");
				}
			}
		}
		
		/// <summary>
		/// Declared as varchar(50) Not Null. Nothing here enforces the length; only null is mapped
		/// to an empty string.
		/// </summary>
		[Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 50,
			Description = "Valore decodifica della provincia.")]
		public string Descrizione
		{
			get 
			{
				return this._Descrizione ?? string.Empty; ;
			}
			set
			{
			    // Null becomes empty and trailing whitespace is trimmed before the comparison. For
			    // example, "Milano  " against a stored "Milano" counts as unchanged and raises no
			    // events.
			    value = value ?? string.Empty;
				value = value.TrimEnd();
				if (this._Descrizione != value)
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		/// <summary>
		/// Version column. It is generated by the database, used by LINQ to SQL for optimistic
		/// concurrency checks, and synced back after every insert or update because of
		/// AutoSync.Always.
		/// </summary>
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		[ColumnEx(
			Length = 8)]
		public System.Data.Linq.Binary Ts
		{
			get 
			{
				return this._Ts;
			}
			set
			{
				if (this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		/// <summary>
		/// Required parent, keyed on Cd_Nazione alone. The setter keeps the parent's Set_Provincia
		/// and this row's key field in step with the reference.
		/// </summary>
		[Association(Name="FK_Provincia_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		[ColumnRef(
			CanBeNull = false)]
		public Nazione Ref_Nazione
		{
			get
			{
				return this._Ref_Nazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione.Entity;
				// Also runs when the value is unchanged but the reference was never loaded or
				// assigned. That way, assigning null to an unloaded reference still marks it as
				// assigned.
				if (((previousValue != value) 
							|| (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Entity is cleared before the row is removed from the old parent's set. If
					// that removal calls back into this setter, the reference is already null and
					// the callback does nothing.
					if ((previousValue != null))
					{
						this._Ref_Nazione.Entity = null;
						previousValue.Set_Provincia.Remove(this);
					}
					// The field is written directly rather than through the Cd_Nazione setter,
					// because that setter throws once the reference has a value.
					this._Ref_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_Provincia.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione");
				}
			}
		}
		
		/// <summary>
		/// Optional parent matched on two columns. Assigning a Regione copies both its nation and
		/// region codes into this row. Assigning null sets both fields to null, and the Cd_Nazione
		/// getter then reports that as an empty string.
		/// </summary>
		[Association(Name="FK_Provincia_Regione", Storage="_Ref_Regione", ThisKey="Cd_Nazione,Cd_Regione", OtherKey="Cd_Nazione,Cd_Regione", IsForeignKey=true)]
		[ColumnRef(
			CanBeNull = true)]
		public Regione Ref_Regione
		{
			get
			{
				return this._Ref_Regione.Entity;
			}
			set
			{
				Regione previousValue = this._Ref_Regione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Regione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Regione.Entity = null;
						previousValue.Set_Provincia.Remove(this);
					}
					this._Ref_Regione.Entity = value;
					if ((value != null))
					{
						value.Set_Provincia.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Regione = value.Cd_Regione;
					}
					else
					{
						this._Cd_Nazione = default(string);
						this._Cd_Regione = default(string);
					}
					this.SendPropertyChanged("Ref_Regione");
				}
			}
		}
		
		/// <summary>
		/// Every collection property below follows one pattern: the getter returns the live set,
		/// and the setter calls Assign. Assign replaces the set's contents, which fires the detach
		/// and attach callbacks instead of swapping the set object.
		/// </summary>
		[Association(Name="FK_AbiCab_Provincia", Storage="_Set_AbiCab", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia")]		
		public EntitySet<AbiCab> Set_AbiCab
		{
			get
			{
				return this._Set_AbiCab;
			}
			set
			{
				// Assign works on the existing set object, so any reference to it held elsewhere
				// sees the new contents.
				this._Set_AbiCab.Assign(value);
			}
		}

		/// <summary>
		/// Called by the set when a child is added. It raises PropertyChanging on this row, then
		/// points the child's reference at this row, and that child setter copies this row's key
		/// into the child.
		/// </summary>
		private void attach_AbiCab(AbiCab entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = this;
		}
		
		private void detach_AbiCab(AbiCab entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = null;
		}		
		
		[Association(Name="FK_Banca_Provincia", Storage="_Set_Banca", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia")]		
		public EntitySet<Banca> Set_Banca
		{
			get
			{
				return this._Set_Banca;
			}
			set
			{
				this._Set_Banca.Assign(value);
			}
		}

		private void attach_Banca(Banca entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = this;
		}
		
		private void detach_Banca(Banca entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = null;
		}		
		
		[Association(Name="FK_CAP_Provincia", Storage="_Set_CAP", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia")]		
		public EntitySet<CAP> Set_CAP
		{
			get
			{
				return this._Set_CAP;
			}
			set
			{
				this._Set_CAP.Assign(value);
			}
		}

		private void attach_CAP(CAP entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = this;
		}
		
		private void detach_CAP(CAP entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = null;
		}		
		
		[Association(Name="FK_CF_Provincia", Storage="_Set_CF", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia")]		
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

		private void attach_CF(CF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = this;
		}
		
		private void detach_CF(CF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = null;
		}		
		
		/// <summary>
		/// The child's columns are Cd_Nazione_Destinazione and Cd_Provincia_Destinazione, so its
		/// callbacks use Ref_Provincia_Destinazione and not Ref_Provincia.
		/// </summary>
		[Association(Name="FK_CF_Provincia_Destinazione", Storage="_Set_CF_Destinazione", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione_Destinazione,Cd_Provincia_Destinazione")]		
		public EntitySet<CF> Set_CF_Destinazione
		{
			get
			{
				return this._Set_CF_Destinazione;
			}
			set
			{
				this._Set_CF_Destinazione.Assign(value);
			}
		}

		/// <summary>
		/// Adding a CF here fills only its destination reference. The same CF can be in Set_CF and
		/// Set_CF_Origine through separate references at the same time.
		/// </summary>
		private void attach_CF_Destinazione(CF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_Destinazione = this;
		}
		
		private void detach_CF_Destinazione(CF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_Destinazione = null;
		}		
		
		[Association(Name="FK_CF_Provincia_Origine", Storage="_Set_CF_Origine", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione_Origine,Cd_Provincia_Origine")]		
		public EntitySet<CF> Set_CF_Origine
		{
			get
			{
				return this._Set_CF_Origine;
			}
			set
			{
				this._Set_CF_Origine.Assign(value);
			}
		}

		private void attach_CF_Origine(CF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_Origine = this;
		}
		
		private void detach_CF_Origine(CF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_Origine = null;
		}		
		
		[Association(Name="FK_CFDest_Provincia", Storage="_Set_CFDest", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia")]		
		public EntitySet<CFDest> Set_CFDest
		{
			get
			{
				return this._Set_CFDest;
			}
			set
			{
				this._Set_CFDest.Assign(value);
			}
		}

		private void attach_CFDest(CFDest entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = this;
		}
		
		private void detach_CFDest(CFDest entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = null;
		}		
		
		[Association(Name="FK_CFSede_Provincia", Storage="_Set_CFSede", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia")]		
		public EntitySet<CFSede> Set_CFSede
		{
			get
			{
				return this._Set_CFSede;
			}
			set
			{
				this._Set_CFSede.Assign(value);
			}
		}

		private void attach_CFSede(CFSede entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = this;
		}
		
		private void detach_CFSede(CFSede entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = null;
		}		
		
		/// <summary>
		/// The three sets after this one also hold Contribuente rows. Each pairs a different set of
		/// child columns with this key, and its callbacks set the matching reference property.
		/// </summary>
		[Association(Name="FK_Contribuente_CD_Provincia", Storage="_Set_Contribuente", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia")]		
		public EntitySet<Contribuente> Set_Contribuente
		{
			get
			{
				return this._Set_Contribuente;
			}
			set
			{
				this._Set_Contribuente.Assign(value);
			}
		}

		private void attach_Contribuente(Contribuente entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = this;
		}
		
		private void detach_Contribuente(Contribuente entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = null;
		}		
		
		/// <summary>
		/// Matches F_Cd_NazioneNascita and F_Cd_ProvinciaNascita on the child. The callbacks set
		/// Ref_F_Cd_ProvinciaNascita.
		/// </summary>
		[Association(Name="FK_Contribuente_F_CD_ProvinciaNascita", Storage="_Set_Contribuente_F_Cd_ProvinciaNascita", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="F_Cd_NazioneNascita,F_Cd_ProvinciaNascita")]		
		public EntitySet<Contribuente> Set_Contribuente_F_Cd_ProvinciaNascita
		{
			get
			{
				return this._Set_Contribuente_F_Cd_ProvinciaNascita;
			}
			set
			{
				this._Set_Contribuente_F_Cd_ProvinciaNascita.Assign(value);
			}
		}

		private void attach_Contribuente_F_Cd_ProvinciaNascita(Contribuente entity)
		{
			this.SendPropertyChanging();
			entity.Ref_F_Cd_ProvinciaNascita = this;
		}
		
		private void detach_Contribuente_F_Cd_ProvinciaNascita(Contribuente entity)
		{
			this.SendPropertyChanging();
			entity.Ref_F_Cd_ProvinciaNascita = null;
		}		
		
		[Association(Name="FK_Contribuente_SF_CD_Provincia", Storage="_Set_Contribuente_SF_Cd_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="SF_Cd_Nazione,SF_Cd_Provincia")]		
		public EntitySet<Contribuente> Set_Contribuente_SF_Cd_Provincia
		{
			get
			{
				return this._Set_Contribuente_SF_Cd_Provincia;
			}
			set
			{
				this._Set_Contribuente_SF_Cd_Provincia.Assign(value);
			}
		}

		private void attach_Contribuente_SF_Cd_Provincia(Contribuente entity)
		{
			this.SendPropertyChanging();
			entity.Ref_SF_Cd_Provincia = this;
		}
		
		private void detach_Contribuente_SF_Cd_Provincia(Contribuente entity)
		{
			this.SendPropertyChanging();
			entity.Ref_SF_Cd_Provincia = null;
		}		
		
		/// <summary>
		/// The property name differs from the association and the child reference: the set is
		/// Set_Ditta_Nascita_VF, and its callbacks set Ref_Provincia_Nascita_VF on the child.
		/// </summary>
		[Association(Name="FK_Contribuente_VF_CD_ProvinciaNascita", Storage="_Set_Ditta_Nascita_VF", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="VF_Cd_NazioneNascita,VF_Cd_ProvinciaNascita")]		
		public EntitySet<Contribuente> Set_Ditta_Nascita_VF
		{
			get
			{
				return this._Set_Ditta_Nascita_VF;
			}
			set
			{
				this._Set_Ditta_Nascita_VF.Assign(value);
			}
		}

		private void attach_Ditta_Nascita_VF(Contribuente entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_Nascita_VF = this;
		}
		
		private void detach_Ditta_Nascita_VF(Contribuente entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_Nascita_VF = null;
		}		
		
		[Association(Name="FK_Contribuente_VF_CD_Provincia", Storage="_Set_Ditta_VF", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="VF_Cd_Nazione,VF_Cd_Provincia")]		
		public EntitySet<Contribuente> Set_Ditta_VF
		{
			get
			{
				return this._Set_Ditta_VF;
			}
			set
			{
				this._Set_Ditta_VF.Assign(value);
			}
		}

		private void attach_Ditta_VF(Contribuente entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_VF = this;
		}
		
		private void detach_Ditta_VF(Contribuente entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_VF = null;
		}		
		
		[Association(Name="FK_DOSdTAnag_Provincia", Storage="_Set_DOSdTAnag", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia")]		
		public EntitySet<DOSdTAnag> Set_DOSdTAnag
		{
			get
			{
				return this._Set_DOSdTAnag;
			}
			set
			{
				this._Set_DOSdTAnag.Assign(value);
			}
		}

		private void attach_DOSdTAnag(DOSdTAnag entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = this;
		}
		
		private void detach_DOSdTAnag(DOSdTAnag entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = null;
		}		
		
		[Association(Name="FK_DOVettore_Provincia", Storage="_Set_DOVettore", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia")]		
		public EntitySet<DOVettore> Set_DOVettore
		{
			get
			{
				return this._Set_DOVettore;
			}
			set
			{
				this._Set_DOVettore.Assign(value);
			}
		}

		private void attach_DOVettore(DOVettore entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = this;
		}
		
		private void detach_DOVettore(DOVettore entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = null;
		}		
		
		[Association(Name="FK_F24Comune_Provincia", Storage="_Set_F24Comune", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia")]		
		public EntitySet<F24Comune> Set_F24Comune
		{
			get
			{
				return this._Set_F24Comune;
			}
			set
			{
				this._Set_F24Comune.Assign(value);
			}
		}

		private void attach_F24Comune(F24Comune entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = this;
		}
		
		private void detach_F24Comune(F24Comune entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = null;
		}		
		
		[Association(Name="FK_F24DelegaIci_Cd_Provincia", Storage="_Set_F24DelegaIci", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia")]		
		public EntitySet<F24DelegaIci> Set_F24DelegaIci
		{
			get
			{
				return this._Set_F24DelegaIci;
			}
			set
			{
				this._Set_F24DelegaIci.Assign(value);
			}
		}

		private void attach_F24DelegaIci(F24DelegaIci entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = this;
		}
		
		private void detach_F24DelegaIci(F24DelegaIci entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = null;
		}		
		
		/// <summary>
		/// The two Intra sets split in the same way as the two CF sets: destination columns here,
		/// origin columns in the next set.
		/// </summary>
		[Association(Name="FK_INTRA_Provincia_Destinazione", Storage="_Set_Intra_Destinazione", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione_Destinazione,Cd_Provincia_Destinazione")]		
		public EntitySet<Intra> Set_Intra_Destinazione
		{
			get
			{
				return this._Set_Intra_Destinazione;
			}
			set
			{
				this._Set_Intra_Destinazione.Assign(value);
			}
		}

		private void attach_Intra_Destinazione(Intra entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_Destinazione = this;
		}
		
		private void detach_Intra_Destinazione(Intra entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_Destinazione = null;
		}		
		
		[Association(Name="FK_INTRA_Provincia_Origine", Storage="_Set_Intra_Origine", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione_Origine,Cd_Provincia_Origine")]		
		public EntitySet<Intra> Set_Intra_Origine
		{
			get
			{
				return this._Set_Intra_Origine;
			}
			set
			{
				this._Set_Intra_Origine.Assign(value);
			}
		}

		private void attach_Intra_Origine(Intra entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_Origine = this;
		}
		
		private void detach_Intra_Origine(Intra entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_Origine = null;
		}		
		
		/// <summary>
		/// Nas and Res are separate links on RAAnagrafe, each with its own pair of nation and
		/// province columns.
		/// </summary>
		[Association(Name="FK_RAAnagrafe_Provincia_Nas", Storage="_Set_RAAnagrafe_Nas", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione_Nas,Cd_Provincia_Nas")]		
		public EntitySet<RAAnagrafe> Set_RAAnagrafe_Nas
		{
			get
			{
				return this._Set_RAAnagrafe_Nas;
			}
			set
			{
				this._Set_RAAnagrafe_Nas.Assign(value);
			}
		}

		private void attach_RAAnagrafe_Nas(RAAnagrafe entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_Nas = this;
		}
		
		private void detach_RAAnagrafe_Nas(RAAnagrafe entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_Nas = null;
		}		
		
		[Association(Name="FK_RAAnagrafe_Provincia_Res", Storage="_Set_RAAnagrafe_Res", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione_Res,Cd_Provincia_Res")]		
		public EntitySet<RAAnagrafe> Set_RAAnagrafe_Res
		{
			get
			{
				return this._Set_RAAnagrafe_Res;
			}
			set
			{
				this._Set_RAAnagrafe_Res.Assign(value);
			}
		}

		private void attach_RAAnagrafe_Res(RAAnagrafe entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_Res = this;
		}
		
		private void detach_RAAnagrafe_Res(RAAnagrafe entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia_Res = null;
		}		
		
		/// <summary>
		/// Last child set. Every set listed in the constructor is also walked in AttachToContext,
		/// so a new set needs an entry in both places.
		/// </summary>
		[Association(Name="FK_VBCliente_Provincia", Storage="_Set_VBCliente", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia")]		
		public EntitySet<VBCliente> Set_VBCliente
		{
			get
			{
				return this._Set_VBCliente;
			}
			set
			{
				this._Set_VBCliente.Assign(value);
			}
		}

		private void attach_VBCliente(VBCliente entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = this;
		}
		
		private void detach_VBCliente(VBCliente entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Provincia = null;
		}		
		
		#region Metodi di validazione check.
		
		/// <summary>
		/// Runs every check, with no early exit, so one call collects every failing check name. A
		/// null list is replaced by a local one, and in that case the caller sees only the boolean.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
           messages = messages ?? new List<string>(); 
			var b = true;
			// b is set to false but never back to true, so the result is true only if every check
			// passes.
			if (!ValidateCheck_CK_Provincia_Cd_Nazione(messages))
				b = false;
			if (!ValidateCheck_CK_Provincia_Cd_Provincia(messages))
				b = false;
			return b;
		}
		
		/// <summary>
		/// The CheckInfo names the constraint and the columns it covers. On failure the constraint
		/// name itself is added to messages, since the Message property is empty.
		/// </summary>
		[CheckInfo(Name="CK_Provincia_Cd_Nazione", SourceTS="{0}.Cd_Nazione.trimEnd().isUpperCase()", Message="", Columns="Cd_Nazione")]
		public bool ValidateCheck_CK_Provincia_Cd_Nazione(List<string> messages)
		{
			if ((Cd_Nazione).NnIsUpper())
				return true;
			else
            {
                messages.Add("CK_Provincia_Cd_Nazione");
				return false;
            }
		}
		
		/// <summary>
		/// Adds a non-blank rule on top of the uppercase rule, which matches the database's
		/// Cd_Provincia&lt;&gt;'' check.
		/// </summary>
		[CheckInfo(Name="CK_Provincia_Cd_Provincia", SourceTS="{0}.Cd_Provincia.trimEnd().isUpperCase() && !!{0}.Cd_Provincia.trimEnd()", Message="", Columns="Cd_Provincia")]
		public bool ValidateCheck_CK_Provincia_Cd_Provincia(List<string> messages)
		{
			// The TrimEnd test rejects a blank value. For example, "   " trims to "" and fails,
			// while "MI " trims to "MI" and passes this part.
			if ((Cd_Provincia).NnIsUpper() && Cd_Provincia.TrimEnd() != string.Empty)
				return true;
			else
            {
                messages.Add("CK_Provincia_Cd_Provincia");
				return false;
            }
		}
		#endregion
		
		/// <summary>
		/// Composite key value holding the nation code and province code in a fixed order. That
		/// order is shared by the Columns list, both constructors and the array overloads of
		/// FindByPK.
		/// </summary>
		public class PK : IPK
		{
			public string Cd_Nazione;
			public string Cd_Provincia;
			
			/// <summary>
			/// Static and shared by every caller, both directly and through PKList1 and PKList2.
			/// </summary>
			private static List<string> columns = new List<string>() { "Cd_Nazione", "Cd_Provincia" };
			
			public static List<string> Columns
			{
				get
				{
					return columns;
				}
			}
			
			public PK(string Cd_Nazione, string Cd_Provincia)
			{
				this.Cd_Nazione = Cd_Nazione;
				this.Cd_Provincia = Cd_Provincia;
			}
			
			/// <summary>
			/// Expects the nation code at index 0 and the province code at index 1. A non-string
			/// element throws on the cast, and an array shorter than two throws an
			/// IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk)
			{
				Cd_Nazione = (string)pk[0];
				Cd_Provincia = (string)pk[1];
			}
			
			/// <summary>
			/// Builds a dynamic LINQ filter on both key columns, with each value formatted by
			/// ToDLinq. If extraFilter is not blank, both parts are wrapped in brackets and joined
			/// with &amp;&amp;.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var where = "Cd_Nazione = " + ExtMth_ToDLinq.ToDLinq(Cd_Nazione) + " && Cd_Provincia = " + ExtMth_ToDLinq.ToDLinq(Cd_Provincia);
				// A null, empty or whitespace-only extraFilter returns the plain key filter, with
				// no brackets and no extra clause.
				if (ExtMth_String.IsNullOrWhiteSpace(extraFilter))
					return where;
				return ExtMth_String.Merge("({0}) && ({1})", new object[] { where, extraFilter });
			}
			
			/// <summary>
			/// Joins the two codes with no separator. For example, "IT" and "MI" give "ITMI".
			/// </summary>
			public override string ToString()
			{
				return Cd_Nazione.ToString() + Cd_Provincia.ToString();
			}
		}
	}
}

#pragma warning restore 1591
