/*
 * Maps one row of the dbo.VBReparto table as a LINQ to SQL entity keyed by the two-character
 * Cd_VBReparto. It has an optional link to an Aliquota row and five child collections that point
 * back to it. Property setters normalise strings, then raise change notifications and partial
 * hooks. The JSON serialization callbacks turn nulls into empty strings on the way out and restore
 * them on the way in, so nullable columns survive a round trip. Static FindByPK overloads build
 * key queries that can return entities, projections or raw readers. AttachToContext, driven by the
 * change tracker, adds the object graph to a context before saving.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Xml.Linq;
namespace Tornenix.Sme.QDM.ADB
{
    [Tornenix.Sme.Core.DataModels.TableExAttribute(Description="dbo.VBReparto", IsView=false, PrimaryKeys="Cd_VBReparto")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VBReparto")]
	[DebuggerDisplay("VBReparto [{Cd_VBReparto}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable()]
	public partial class VBReparto : IEntity<VBReparto>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<VBReparto>
	{
		/// <summary>
		/// Cache for the Context getter; it stays null until Context is first read.
		/// </summary>
		DC context;
		
		/// <summary>
		/// One shared instance passed with every PropertyChanging event, so listeners get an empty
		/// property name and can't tell which property is about to change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Cd_VBReparto;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Cd_Aliquota;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Descrizione;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _NoteVBReparto;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		private EntityRef<Aliquota> _Ref_Aliquota;
		
		private EntitySet<AR> _Set_AR;
		
		private EntitySet<ARGruppo1> _Set_ARGruppo1;
		
		private EntitySet<ARGruppo2> _Set_ARGruppo2;
		
		private EntitySet<ARGruppo3> _Set_ARGruppo3;
		
		private EntitySet<VBSconR> _Set_VBSconR;

		
		#pragma warning disable 0169
		/// <summary>
		/// Serialized under the name "$ChangeTracker" so it travels with the JSON; AttachToContext
		/// reads its ChangeAction to decide whether to attach children.
		/// </summary>
		[JsonProperty("$ChangeTracker")]
		public ChangeTracker<VBReparto> _ChangeTracker { get; set; }
		#pragma warning restore 0169

		public DC Context
		{
			get
			{
				// Looked up through GetDataContext on first access only; once set, the same
				// context is returned for the life of this instance.
				if (context == null)
					context = this.GetDataContext<VBReparto, DC>();
				return context;
			}
		}

		#region INotifyPropertyChanging Members

		public event PropertyChangingEventHandler PropertyChanging;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion
		
		#region INotifyPropertyChanged Members
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		public VBReparto()
		{
			// Only the Not Null string columns start as empty strings; Cd_Aliquota, NoteVBReparto
			// and Ts stay null. Each EntitySet gets this object's attach/detach callbacks, so
			// adding a child to a set also sets the child's back reference.
			this._ChangeTracker = new ChangeTracker<VBReparto>();
			this._Cd_VBReparto = string.Empty;
			this._Descrizione = string.Empty;
			this._Ref_Aliquota = default(EntityRef<Aliquota>);
			this._Set_AR = new EntitySet<AR>(new Action<AR>(this.attach_AR), new Action<AR>(this.detach_AR));
			this._Set_ARGruppo1 = new EntitySet<ARGruppo1>(new Action<ARGruppo1>(this.attach_ARGruppo1), new Action<ARGruppo1>(this.detach_ARGruppo1));
			this._Set_ARGruppo2 = new EntitySet<ARGruppo2>(new Action<ARGruppo2>(this.attach_ARGruppo2), new Action<ARGruppo2>(this.detach_ARGruppo2));
			this._Set_ARGruppo3 = new EntitySet<ARGruppo3>(new Action<ARGruppo3>(this.attach_ARGruppo3), new Action<ARGruppo3>(this.detach_ARGruppo3));
			this._Set_VBSconR = new EntitySet<VBSconR>(new Action<VBSconR>(this.attach_VBSconR), new Action<VBSconR>(this.detach_VBSconR));
			// Runs after every field is initialised; if no partial implementation exists, the call
			// compiles away.
			OnCreated();
		}
		
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		public void OnJsonSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Before writing, null strings become empty, the two text columns go through
			// NullSafeTrimEnd, and the ?? catches a null result, so the JSON never holds null for
			// these fields.
			_Cd_Aliquota = _Cd_Aliquota ?? string.Empty;
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_NoteVBReparto = _NoteVBReparto.NullSafeTrimEnd() ?? string.Empty;
			// A missing row version is written as eight zero bytes, matching the 8-byte length
			// declared on Ts, instead of null.
			_Ts = _Ts ?? new byte[8];
		}
		
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		public void OnJsonSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
		}
		
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		public void OnJsonDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
		}
		
		[global::System.Runtime.Serialization.OnDeserializedAttribute()]
		public void OnJsonDeserialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Reverses OnJsonSerializing: an empty Cd_Aliquota or NoteVBReparto becomes null
			// again, so a null column read from the database, written as "" and read back, is null
			// once more. Descrizione stays "" because its column is Not Null.
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			_NoteVBReparto = _NoteVBReparto.NullSafeTrimEnd();
			if (_Cd_Aliquota == String.Empty)
				_Cd_Aliquota = null;
			if (_NoteVBReparto == String.Empty)
				_NoteVBReparto = null;
		}
				#region Metodi di estensione
		#region Chiave primaria
		// Singolo
		public static List<string> PKList1 { get { return PK.Columns; } }
		// Multiplo
		public List<string> PKList2 { get { return PK.Columns; } }

		/// <summary>
		/// Three shapes of the same single-column key; each read builds a new object from the
		/// current Cd_VBReparto.
		/// </summary>
		public object PK0 { get { return new PK(Cd_VBReparto); } }
		public PK PK1 { get { return new PK(Cd_VBReparto); } }
		public object[] PK2 { get { return new object[] { Cd_VBReparto }; } }
		
		#region PK
		/// <summary>
		/// Key holder used by the FindByPK overloads and by ToDLinqWhere to build dynamic LINQ
		/// filters.
		/// </summary>
		public class PK : IPK
		{
			public static List<string> Columns { get { return columns; } }
			
			public PK(string Cd_VBReparto)
			{
				this.Cd_VBReparto = Cd_VBReparto;
			}
			
			/// <summary>
			/// Expects the key value at index 0 as a string; an empty array throws
			/// IndexOutOfRangeException and any other element type fails the cast.
			/// </summary>
			public PK(object[] pk)
			{
				Cd_VBReparto = (string)pk[0];
			}
			
			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key is formatted by ToDLinq into a "Cd_VBReparto = ..." predicate; a null,
				// empty or whitespace extraFilter leaves it as is, otherwise both parts are
				// wrapped in parentheses and joined with &&.
				string where = "Cd_VBReparto = " + Cd_VBReparto.ToDLinq();
				if (!String.IsNullOrWhiteSpace(extraFilter))
					where = "({0}) && ({1})".Merge(where, extraFilter);
				return where;
			}
			
			public override string ToString()
			{
				return Cd_VBReparto.ToString();
			}
			
			public string Cd_VBReparto;
			
			static List<string> columns = new List<string>{"Cd_VBReparto"};
		}
		#endregion


        /// <summary>
        /// Common starting query for every FindByPK variant: a typed equality filter on the primary
        /// key, so it matches at most one row.
        /// </summary>
        private static System.Linq.IQueryable<VBReparto> findByPK(DC dc, string Cd_VBReparto)
		{
			return dc.VBReparto.Where(e => e.Cd_VBReparto == Cd_VBReparto);
		}
		
		public static VBReparto FindByPK(DC dc, string Cd_VBReparto, string extraWhere = null)
		{
		    var query = findByPK(dc, Cd_VBReparto);
		    // extraWhere is a dynamic LINQ string applied on top of the key filter; null skips it.
		    // A row that matches the key but not this filter gives null.
		    if (extraWhere != null) query = query.Where(extraWhere);
		    // FirstOrDefault returns null when no row matches.
		    return query.FirstOrDefault();
		}
		
		public static VBReparto FindByPK(DC dc, VBReparto.PK pk, string extraWhere = null)
		{
		    return FindByPK(dc, pk.Cd_VBReparto, extraWhere);
		}

        public static VBReparto FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new VBReparto.PK(pk), extraWhere);
        }
				
		// BROWSE
		public static object FindByPK(DC dc, string projection, string Cd_VBReparto, string extraWhere = null)
		{
		    // Same key query, but with an optional projection: a list such as "Cd_VBReparto,
		    // Descrizione" becomes "new(Cd_VBReparto, Descrizione)", and the result is that
		    // dynamic object; with a null projection the entity itself comes back.
		    IQueryable query = findByPK(dc, Cd_VBReparto);
		    if (extraWhere != null) query = query.Where(extraWhere);
		    if (projection != null)
		        query = query.Select("new(" + projection + ")"); // Evita errori in compilazione compatibilità applicazioni legacy
		    // Materialises the query, which the key filter limits to at most one row, and returns
		    // that row or null.
		    var lq = ((IEnumerable<object>)query).ToList();
		    if (lq.Count > 0) return lq[0];
		    else return null;
		    
		}
		
		public static object FindByPK(DC dc, string projection, VBReparto.PK pk, string extraWhere = null)
		{
		    return FindByPK(dc, projection, pk.Cd_VBReparto, extraWhere);
		}

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
            return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		// BROWSE META
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_VBReparto, string extraWhere = null)
		{
		    IQueryable query = findByPK(dc, Cd_VBReparto);
		    if (extraWhere != null) query = query.Where(extraWhere);
		    
		    if (projection != null)
		        query = query.Select("new(" + projection + ")"); // Evita errori in compilazione compatibilità applicazioni legacy
		        
            // Does not materialise: it asks the context for the SQL command the query would run
            // and executes it, so the caller gets column metadata and values, must dispose the
            // reader, and the command's connection must already be open.
            return dc.GetCommand(query).ExecuteReader();        
		}
		
		public static DbDataReader FindByPK1(DC dc, string projection, VBReparto.PK pk, string extraWhere = null)
		{
		    return FindByPK1(dc, projection, pk.Cd_VBReparto, extraWhere);
		}

        /// <summary>
        /// Object-array form of the reader lookup; the array is turned into a PK, so the rules of
        /// that constructor apply.
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

		#endregion
		public void AttachToContext(DC dc)
		{
			// Saving through this method needs a context with deferred loading off; any other
			// context is rejected with an exception before anything is attached.
			if (dc.DeferredLoadingEnabled == true)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// The entity itself is always attached, whatever its change action.
			dc.AttachEntity(this);
			
            // Collegamento ricorsivo a tutte le view-model collegate
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				// Children are attached recursively only when this entity is marked for insert, so
				// a new parent saves together with its new children; for updates or deletes the
				// children are not walked here.
				Set_AR.ForEach(e => e.AttachToContext(dc));
				Set_ARGruppo1.ForEach(e => e.AttachToContext(dc));
				Set_ARGruppo2.ForEach(e => e.AttachToContext(dc));
				Set_ARGruppo3.ForEach(e => e.AttachToContext(dc));
				Set_VBSconR.ForEach(e => e.AttachToContext(dc));
			}			
		}
		
		/// <summary>
		/// Effettua un clone superficiale dell'oggetto.
		///	Eventuali associazioni non vengono clonate.
		/// </summary>
		public VBReparto Clone()
		{
			// The object initializer runs after the constructor, so the clone gets a fresh change
			// tracker and empty child sets, OnCreated runs before the values are copied, and the
			// fields are written directly without raising change events. Ts is copied by
			// reference.
			return new VBReparto
			{
				_Cd_VBReparto = _Cd_VBReparto,
				_Cd_Aliquota = _Cd_Aliquota,
				_Descrizione = _Descrizione,
				_NoteVBReparto = _NoteVBReparto,
				_Ts = _Ts,
			};
		}

		public override string ToString()
		{
			// Shows only the key, for example "VBReparto(Cd_VBReparto: 01)".
			return String.Format("VBReparto(Cd_VBReparto: {0})", _Cd_VBReparto);
		}	
		#endregion

		/// <summary>
		/// Primary key, char(2); the database check CK_VbReparto_Cd_VbReparto rejects an empty key.
		/// The getter never returns null and the setter turns null into "", but unlike Descrizione
		/// it does no trimming.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VBReparto", DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 2, CheckName = "CK_VbReparto_Cd_VbReparto", CheckExpr = "([Cd_VbReparto] <> '')")]
		public string Cd_VBReparto
		{
			get
			{
				return this._Cd_VBReparto ?? string.Empty; ;
			}
			set
			{
			    value  =  value ?? string.Empty;
				// Runs only on a real change, in a fixed order: Changing hook, PropertyChanging,
				// store, PropertyChanged, Changed hook. Setting "" on a new object does nothing.
				if ((this._Cd_VBReparto != value))
				{
					this.OnCd_VBRepartoChanging(value);
					this.SendPropertyChanging();
					this._Cd_VBReparto = value;
					this.SendPropertyChanged("Cd_VBReparto");
					this.OnCd_VBRepartoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 3, VEName = "Aliquota", VEOtherKey = "Cd_Aliquota")]
		public string Cd_Aliquota
		{
			get
			{
				return this._Cd_Aliquota;
			}
			set
			{
				if ((this._Cd_Aliquota != value))
				{
					// Once Ref_Aliquota has been loaded or assigned, the key can only be changed
					// through Ref_Aliquota; writing a different value here throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Ref_Aliquota.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCd_AliquotaChanging(value);
					this.SendPropertyChanging();
					this._Cd_Aliquota = value;
					this.SendPropertyChanged("Cd_Aliquota");
					this.OnCd_AliquotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 50, DefaultTS = "\"\"")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? string.Empty;
			}
			set
			{
			    value  =  value ?? string.Empty;
                // Trailing blanks are removed before the comparison, so setting "Banco " when
                // "Banco" is stored counts as no change and raises no events.
                value = value.TrimEnd();
				if ((this._Descrizione != value))
				{
					this.OnDescrizioneChanging(value);
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
					this.OnDescrizioneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteVBReparto", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 16)]
		public string NoteVBReparto
		{
			get
			{
				return this._NoteVBReparto;
			}
			set
			{
                // Unlike Descrizione, null is kept as null here; only trailing blanks are
                // stripped.
                value = value.NullSafeTrimEnd();                
				if ((this._NoteVBReparto != value))
				{
					this.OnNoteVBRepartoChanging(value);
					this.SendPropertyChanging();
					this._NoteVBReparto = value;
					this.SendPropertyChanged("NoteVBReparto");
					this.OnNoteVBRepartoChanged();
				}
			}
		}
		
		/// <summary>
		/// Row version filled by the database (IsDbGenerated, IsVersion) and read back after every
		/// insert or update (AutoSync.Always); it is part of the optimistic concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync = AutoSync.Always)]
		[Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 8)]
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
					this.OnTsChanging(value);
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
					this.OnTsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbReparto_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		[Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = true)]
		public Aliquota Ref_Aliquota
		{
			get
			{
				return this._Ref_Aliquota.Entity;
			}
			set
			{
				// The setter also runs when the value is unchanged but nothing was loaded or
				// assigned yet, so a first assignment of null still marks the reference as
				// assigned and clears the key.
				Aliquota previousValue = this._Ref_Aliquota.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Aliquota.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's set is changed, so any
						// callback coming back into this setter finds no previous entity.
						this._Ref_Aliquota.Entity = null;
						previousValue.Set_VBReparto.Remove(this);
					}
					this._Ref_Aliquota.Entity = value;
					if ((value != null))
					{
						value.Set_VBReparto.Add(this);
						// The key is copied straight into the field, bypassing the Cd_Aliquota
						// setter, so its exception check, hooks and change events do not run; only
						// Ref_Aliquota is reported as changed.
						this._Cd_Aliquota = value.Cd_Aliquota;
					}
					else
					{
						this._Cd_Aliquota = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota");
				}
			}
		}
		
		/// <summary>
		/// Children whose Cd_VBReparto equals this key. The setter replaces the contents of the
		/// existing set, not the set instance, so the callbacks wired in the constructor stay in
		/// place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_VbReparto", Storage="_Set_AR", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto")]
		public EntitySet<AR> Set_AR
		{
			get
			{
				return this._Set_AR;
			}
			set
			{
				this._Set_AR.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the set when a child is added: it raises PropertyChanging on this parent, then
		/// points the child's Ref_VBReparto here.
		/// </summary>
		private void attach_AR(AR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_VBReparto = this;
		}
		
		/// <summary>
		/// Called when a child is removed: it clears the child's back reference, which leaves that
		/// child without a parent key.
		/// </summary>
		private void detach_AR(AR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_VBReparto = null;
		}
		
		/// <summary>
		/// Same pattern as Set_AR for ARGruppo1 children.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_VbReparto", Storage="_Set_ARGruppo1", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto")]
		public EntitySet<ARGruppo1> Set_ARGruppo1
		{
			get
			{
				return this._Set_ARGruppo1;
			}
			set
			{
				this._Set_ARGruppo1.Assign(value);
			}
		}
		
		private void attach_ARGruppo1(ARGruppo1 entity)
		{
			this.SendPropertyChanging();
			entity.Ref_VBReparto = this;
		}
		
		private void detach_ARGruppo1(ARGruppo1 entity)
		{
			this.SendPropertyChanging();
			entity.Ref_VBReparto = null;
		}
		
		/// <summary>
		/// Same pattern as Set_AR for ARGruppo2 children.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_VbReparto", Storage="_Set_ARGruppo2", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto")]
		public EntitySet<ARGruppo2> Set_ARGruppo2
		{
			get
			{
				return this._Set_ARGruppo2;
			}
			set
			{
				this._Set_ARGruppo2.Assign(value);
			}
		}
		
		private void attach_ARGruppo2(ARGruppo2 entity)
		{
			this.SendPropertyChanging();
			entity.Ref_VBReparto = this;
		}
		
		private void detach_ARGruppo2(ARGruppo2 entity)
		{
			this.SendPropertyChanging();
			entity.Ref_VBReparto = null;
		}
		
		/// <summary>
		/// Same pattern as Set_AR for ARGruppo3 children.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_VbReparto", Storage="_Set_ARGruppo3", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto")]
		public EntitySet<ARGruppo3> Set_ARGruppo3
		{
			get
			{
				return this._Set_ARGruppo3;
			}
			set
			{
				this._Set_ARGruppo3.Assign(value);
			}
		}
		
		private void attach_ARGruppo3(ARGruppo3 entity)
		{
			this.SendPropertyChanging();
			entity.Ref_VBReparto = this;
		}
		
		private void detach_ARGruppo3(ARGruppo3 entity)
		{
			this.SendPropertyChanging();
			entity.Ref_VBReparto = null;
		}
		
		/// <summary>
		/// Same pattern as Set_AR for VBSconR children.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_VbReparto", Storage="_Set_VBSconR", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto")]
		public EntitySet<VBSconR> Set_VBSconR
		{
			get
			{
				return this._Set_VBSconR;
			}
			set
			{
				this._Set_VBSconR.Assign(value);
			}
		}
		
		private void attach_VBSconR(VBSconR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_VBReparto = this;
		}
		
		private void detach_VBSconR(VBSconR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_VBReparto = null;
		}
		/// <summary>
		/// Runs each check mirrored from the database, adds the names of failed checks (not
		/// messages) to the list, and returns false if any check fails. A null list is replaced
		/// with a local one, so the caller loses the names.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
            messages = messages ?? new List<string>();
            bool result = true;
			
			if (!ValidateCheck_CK_VbReparto_Cd_VbReparto(messages))
				result = false;			
			return result;
		}

		#region CheckInfo
		[Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name = "CK_VbReparto_Cd_VbReparto", SourceTS = "!!{0}.Cd_VBReparto.trimEnd()", Columns = "Cd_VBReparto", Message = "")]
		#endregion
		public bool ValidateCheck_CK_VbReparto_Cd_VbReparto(List<string> messages)
		{
			// Trailing blanks are trimmed before the test, so a key of two spaces, which a char(2)
			// column can hold, fails; "  " becomes "", so the result is false and the check name
			// is added. The getter never returns null, so TrimEnd is always safe here.
			var result = (Cd_VBReparto.TrimEnd() != string.Empty);
			if (result == false)
				messages.Add("CK_VbReparto_Cd_VbReparto");
			return result;
		}
		#region Partial Methods
		
		/// <summary>
		/// Optional hooks used by the constructor and the property setters; each Changing hook gets
		/// the value after normalisation, for example already trimmed for Descrizione.
		/// </summary>
		partial void OnCreated();
		
		partial void OnCd_VBRepartoChanging(string value);
		
		partial void OnCd_VBRepartoChanged();
		
		partial void OnCd_AliquotaChanging(string value);
		
		partial void OnCd_AliquotaChanged();
		
		partial void OnDescrizioneChanging(string value);
		
		partial void OnDescrizioneChanged();
		
		partial void OnNoteVBRepartoChanging(string value);
		
		partial void OnNoteVBRepartoChanged();
		
		partial void OnTsChanging(System.Data.Linq.Binary value);
		
		partial void OnTsChanged();
		#endregion
	}
}
