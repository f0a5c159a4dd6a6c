/*
 * Maps the dbo.PRCausaleScarto table, keyed by a three-character code, to a LINQ to SQL entity
 * that raises change notifications, normalizes its text columns and owns a set of PRVRScarto rows.
 * The static FindByPK and FindByPK1 overloads all funnel into one private query on the DC context,
 * which can be narrowed by a dynamic where string and projected into an anonymous shape. The
 * nested PK class carries the key for those lookups and can render it as a dynamic filter.
 * Serialization callbacks trim the text fields before writing and after reading, and
 * AttachToContext hands the entity, and on insert its children, to a DataContext for saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using log4net;
using System.Runtime.Serialization;
using Tornenix.Linq.Dynamic;
namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Serializable]
	[global::System.Diagnostics.DebuggerDisplay("PRCausaleScarto [{Cd_PRCausaleScarto}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.PRCausaleScarto")]
	[global::Tornenix.Sme.Core.DataModels.TableEx(Description="dbo.PRCausaleScarto", IsView=false, PrimaryKeys="Cd_PRCausaleScarto")]
	public class PRCausaleScarto : IEntity<PRCausaleScarto>, INotifyPropertyChanging, INotifyPropertyChanged
		, IChangeTracker<PRCausaleScarto>
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging, so
		/// listeners are not told which property is about to change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private DC context;
		[Newtonsoft.Json.JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<PRCausaleScarto> _ChangeTracker { get; set; }
		/// <summary>
		/// Resolved on first access and cached in the context field, so later reads return the same
		/// DC.
		/// </summary>
		public DC Context { get { return context ?? (context = Core.Extensions.ExtMth_Entity.GetDataContext<PRCausaleScarto, DC>(this)); } }
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_PRCausaleScarto;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Descrizione;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Note;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Child rows that reference this code through FK_PRVRScarto_PRCausaleScarto.
		/// </summary>
		private EntitySet<PRVRScarto> _Set_PRVRScarto;
		#region Notifiers
		public event PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		public PRCausaleScarto()
		{
			// Defaults match the not-null columns: an empty code and description and an eight-byte
			// zero timestamp, while Note stays null because its column allows null.
			this._ChangeTracker = new ChangeTracker<PRCausaleScarto>();
			this._Cd_PRCausaleScarto = string.Empty;
			this._Descrizione = string.Empty;
			this._Ts = new byte[0x8];
			// The callbacks keep each child's Ref_PRCausaleScarto pointing back here as rows are
			// added to or removed from the set.
			this._Set_PRVRScarto = new EntitySet<PRVRScarto>(new Action<PRVRScarto>(this.attach_PRVRScarto), new Action<PRVRScarto>(this.detach_PRVRScarto));
		}
		/// <summary>Eseguito durante la serializzazione (System.Runtime.Serialization) prima che la struttura sia spedita o scritta su file.</summary>
		/// <param name="context">Parametri del contesto.</param>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			
			// A null Note is written as an empty string, and OnJsonDeserialized turns an empty
			// Note back into null, so a null note round-trips as null.
			_Descrizione = (Descrizione ?? string.Empty).NullSafeTrimEnd() ?? string.Empty;
			_Note = (Note ?? string.Empty).NullSafeTrimEnd() ?? string.Empty;
		}
		
		/// <summary>Eseguito al termine della serializzazione (System.Runtime.Serialization) prima che la struttura sia spedita o scritta su file.</summary>
		/// <param name="context">Parametri del contesto.</param>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
		}
		
		/// <summary>Eseguito prima che inizi la deserializzazione (System.Runtime.Serialization).</summary>
		/// <param name="context">Parametri del contesto.</param>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}
		
		/// <summary>Eseguito al termine della desserializzazione (System.Runtime.Serialization) prima che la struttura sia spedita o scritta su file.</summary>
		/// <param name="context">Parametri del contesto.</param>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			_Note = _Note.NullSafeTrimEnd();
			// Only Note is nullable, so an empty note after trimming is stored as null while
			// Descrizione keeps its empty string.
			if (_Note == string.Empty)
			{
				_Note = null;
			}
		}
		/// <summary>
		/// Both the static and the instance form return the same shared static list, which holds
		/// only "Cd_PRCausaleScarto".
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		public object PK0 { get { return new PK(Cd_PRCausaleScarto); } }
		public PK PK1 { get { return new PK(Cd_PRCausaleScarto); } }
		public object[] PK2 { get { return new object[] { Cd_PRCausaleScarto }; } }
		/// <summary>
		/// Shared starting point for every FindByPK and FindByPK1 overload; it only builds the
		/// query, and the callers execute it.
		/// </summary>
		private static IQueryable<PRCausaleScarto> findByPK(DC dc, String Cd_PRCausaleScarto)
		{
			return dc.PRCausaleScarto.Where(e => e.Cd_PRCausaleScarto == Cd_PRCausaleScarto);
		}
		
		/// <summary>
		/// extraWhere is a dynamic LINQ string applied after the key match; because the key is the
		/// primary key at most one row can match, and null is returned when none does.
		/// </summary>
		public static PRCausaleScarto FindByPK(DC dc, String Cd_PRCausaleScarto, string extraWhere = null) { var query = findByPK(dc, Cd_PRCausaleScarto); if (extraWhere != null) query = query.Where(extraWhere); return query.FirstOrDefault(); }
		public static PRCausaleScarto FindByPK(DC dc, PK pk, string extraWhere = null) { return FindByPK(dc, pk.Cd_PRCausaleScarto, extraWhere); }
		/// <summary>
		/// The array must hold the key string at index 0, as read by PK(Object[]).
		/// </summary>
		public static PRCausaleScarto FindByPK(DC dc, Object[] pk, string extraWhere = null) { return FindByPK(dc, new PK(pk), extraWhere); }
		public static Object FindByPK(DC dc, string projection, String Cd_PRCausaleScarto, string extraWhere = null)
		{
			IQueryable pks = findByPK(dc, Cd_PRCausaleScarto);
			if (extraWhere != null) pks = pks.Where(extraWhere);
			// The filter above runs before the projection, so extraWhere can refer to any
			// field of the entity.
			if (projection != null) pks = pks.Select("new(" + projection + ")");
			// Example: projection "Cd_PRCausaleScarto, Descrizione" yields an object with just
			// those two members, or null when no row matches.
			var lst = ((IEnumerable<object>)pks).ToList();
			return lst.Count > 0 ? lst[0] : null;
		}
		public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK(dc, projection, pk.Cd_PRCausaleScarto, extraWhere); }
		public static Object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null) { return FindByPK(dc, projection, new PK(pks), extraWhere); }
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, String Cd_PRCausaleScarto, string extraWhere = null)
		{
			IQueryable pks = findByPK(dc, Cd_PRCausaleScarto);
			if (extraWhere != null) pks = pks.Where(extraWhere);
			if (projection != null) pks = pks.Select("new(" + projection + ")");
			// Unlike FindByPK, nothing is materialized here: the generated command is executed and
			// the open reader is returned, so the caller must read and dispose it.
			return ((System.Data.Linq.DataContext)dc).GetCommand(pks).ExecuteReader();
		}
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK1(dc, projection, pk.Cd_PRCausaleScarto, extraWhere); }
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null) { return FindByPK1(dc, projection, new PK(pks), extraWhere); }
		public class PK : IPK
		{
			public String Cd_PRCausaleScarto;
			public static List<string> Columns { get { return columns; } }
			private static List<string> columns = new List<string>() { "Cd_PRCausaleScarto" };
			public PK(String Cd_PRCausaleScarto)
			{
				this.Cd_PRCausaleScarto = Cd_PRCausaleScarto;
			}
			public PK(Object[] pk)
			{
				// Only the first element is read; a non-string value throws InvalidCastException
				// and an empty array throws IndexOutOfRangeException.
				Cd_PRCausaleScarto = (string)pk[0];
			}
			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key condition w is combined with a filter as "(w) && (filter)", while a null
				// or whitespace filter returns w unchanged.
				var w = "Cd_PRCausaleScarto = " + this.Cd_PRCausaleScarto.ToDLinq();
				return string.IsNullOrWhiteSpace(extraFilter) ? w : "({0}) && ({1})".Merge(w, extraFilter);
			}
			public override string ToString() { return Cd_PRCausaleScarto.ToString(); }
		}
		public void AttachToContext(DC dc)
		{
			// The check runs before AttachEntity, so on failure nothing is attached and the caller
			// must supply a context with deferred loading switched off.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			
			// Children are attached only when this entity is itself new; for an update or delete
			// the set is left untouched.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_PRVRScarto.ForEach(e => { e.AttachToContext(dc); });
			}
		}
		public PRCausaleScarto Clone()
		{
			// Only the four column fields are copied, and the Ts Binary reference is shared; the
			// copy gets a new change tracker and an empty child set from the constructor.
			var r = new PRCausaleScarto();
			r._Cd_PRCausaleScarto = _Cd_PRCausaleScarto;
			r._Descrizione = _Descrizione;
			r._Note = _Note;
			r._Ts = _Ts;
			return r;
		}
		public override String ToString()
		{
			return String.Format("PRCausaleScarto(Cd_PRCausaleScarto: {0})", this._Cd_PRCausaleScarto);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_PRCausaleScarto", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=3)]
		public string Cd_PRCausaleScarto
		{
			get { return this._Cd_PRCausaleScarto ?? ""; }
			set
			{
				// A null value becomes "", so the key is never null; unlike Descrizione, the code
				// is not trimmed.
				value = value ?? "";
				if ((this._Cd_PRCausaleScarto != value))
				{
					this.SendPropertyChanging();
					this._Cd_PRCausaleScarto = value;
					this.SendPropertyChanged("Cd_PRCausaleScarto");
				}
			}
		}
		
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=30)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(30) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get { return this._Descrizione ?? ""; }
			set
			{
				// Trailing spaces are removed before comparing, so setting "ABC  " when the value
				// is already "ABC" raises no change events.
				value = (value ?? "").TrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=-1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Note
		{
			get { return this._Note; }
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Note != value))
				{
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}
		
		/// <summary>
		/// The database generates this version column and LINQ to SQL syncs it back after every
		/// write and uses it as the concurrency check; a null value on read or write falls back to
		/// eight zero bytes.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public System.Data.Linq.Binary Ts
		{
			get { return this._Ts ?? new byte[0x8]; }
			set
			{
				value = value ?? new byte[0x8];
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRVRScarto_PRCausaleScarto", Storage="_Set_PRVRScarto", ThisKey="Cd_PRCausaleScarto", OtherKey="Cd_PRCausaleScarto")]
		public EntitySet<PRVRScarto> Set_PRVRScarto
		{
			get { return this._Set_PRVRScarto; }
			// Assign replaces the contents of the existing set rather than the set object, so the
			// attach and detach callbacks stay wired.
			set { this._Set_PRVRScarto.Assign(value); }
		}
		private void attach_PRVRScarto(PRVRScarto entity)
		{
			// Raised on the parent before the child's back-reference changes, so change listeners
			// see the parent as modified too.
			this.SendPropertyChanging();
			entity.Ref_PRCausaleScarto = this;
		}
		private void detach_PRVRScarto(PRVRScarto entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRCausaleScarto = null;
		}
		/// <summary>
		/// No checks are performed: the result is always true and messages is left untouched.
		/// </summary>
		public Boolean ValidateChecks_All(List<String> messages = null) { return true; }
	}
}
