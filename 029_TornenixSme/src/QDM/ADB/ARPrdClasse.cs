/*
 * Maps one row of the dbo.ARPrdClasse table, with a five-character string key, two optional text
 * columns and a timestamp version column, and holds the set of AR rows that point at it. Property
 * setters normalise incoming values and raise change notifications only when the stored value
 * actually differs. Serialization callbacks turn nulls into empty strings before writing and turn
 * blanks back into null after reading. All FindByPK overloads funnel into one key query, which can
 * be narrowed by a Dynamic LINQ filter string and reshaped by a projection. AttachToContext
 * requires a DataContext with deferred loading off, and attaches the child AR rows only for
 * inserts.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[Serializable()]
	[DebuggerDisplay("ARPrdClasse [{Cd_ARPrdClasse}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description="dbo.ARPrdClasse", IsView=false, PrimaryKeys="Cd_ARPrdClasse")]
	[Table(Name="dbo.ARPrdClasse")]
	public class ARPrdClasse : IEntity<ARPrdClasse>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<ARPrdClasse>
	{
		#region IChangeTracker data
		/// <summary>
		/// AttachToContext reads ChangeAction from this tracker to decide whether the child rows
		/// are attached too.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<ARPrdClasse> _ChangeTracker { get; set; }
		#endregion
		
		DC context;
		/// <summary>
		/// The context is resolved on first access and cached in the field. If the lookup yields
		/// null, it is retried on every access.
		/// </summary>
		public DC Context { get { return context = context ?? ExtMth_Entity.GetDataContext<ARPrdClasse, DC>(this); } }
		
		#region Контейнер данных записи 
		#pragma warning disable IDE1006
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARPrdClasse;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NoteARPrdClasse;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		#pragma warning restore IDE1006
		private EntitySet<AR> _Set_AR;
		#endregion
		
		#region Events
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging listeners are never
		/// told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public event PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
				PropertyChanging(this, emptyChangingEventArgs);
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(string propertyName)
		{
			// Copying the handler to a local first means a subscriber removed after the null check
			// cannot cause a null invocation.
			var handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// The key starts as an empty string rather than null, and Ts starts as eight zero bytes to
		/// match the timestamp width. The EntitySet is wired to attach_AR and detach_AR so that
		/// adding or removing an AR keeps its back-reference in step.
		/// </summary>
		public ARPrdClasse()
		{
			_ChangeTracker = new ChangeTracker<ARPrdClasse>();
			_Cd_ARPrdClasse = string.Empty;
			_Ts = new byte[8];
			_Set_AR = new EntitySet<AR>(new Action<AR>(this.attach_AR), new Action<AR>(this.detach_AR));
		}
		#endregion
		
		#region Json.net serialization support methods
		#pragma warning disable IDE0060
		
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// This mutates the entity itself. The written form carries "" instead of null, and
			// trailing blanks are dropped: "abc  " is written as "abc".
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_NoteARPrdClasse = _NoteARPrdClasse.NullSafeTrimEnd() ?? string.Empty;
		}
		
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
		}
		
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}
		
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// This reverses the write step, so a null that went out as "" comes back as null, as
			// does any value that is all blanks.
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			_NoteARPrdClasse = _NoteARPrdClasse.NullSafeTrimEnd();

			if (_Descrizione == string.Empty)
				_Descrizione = null;
			if (_NoteARPrdClasse == string.Empty)
				_NoteARPrdClasse = null;
		}
		
		#pragma warning restore IDE0060
		#endregion
		
		#region PK
		/// <summary>
		/// Both properties return the same static list owned by PK, so a change made through either
		/// one is seen by all callers.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }

		public object PK0 { get { return new PK(Cd_ARPrdClasse); } }
		public PK PK1 { get { return new PK(Cd_ARPrdClasse); } }
		/// <summary>
		/// The array follows the order of PK.Columns, which is the form the object[] overloads
		/// expect.
		/// </summary>
		public object[] PK2 { get { return new object[] { Cd_ARPrdClasse }; } }

		static IQueryable<ARPrdClasse> findByPK(DC dc, string Cd_ARPrdClasse)
		{
			return dc.ARPrdClasse.Where(e=>e.Cd_ARPrdClasse == Cd_ARPrdClasse);
		}

		public static ARPrdClasse FindByPK(DC dc, string Cd_ARPrdClasse, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_ARPrdClasse);
			// extraWhere is a Dynamic LINQ expression parsed at run time, for example "Descrizione
			// != null".
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key and filter.
			return query.FirstOrDefault();
		}

		public static ARPrdClasse FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_ARPrdClasse, extraWhere);
		}
		
		public static ARPrdClasse FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			// The first element is cast to string, so an empty array or a non-string first element
			// throws.
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, string Cd_ARPrdClasse, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_ARPrdClasse);
			// Applied before the projection, so a filter here can name any member of the
			// entity, projected or not.
			if (extraWhere != null) query = query.Where(extraWhere);
			// The projection text is wrapped as "new(...)", so "Descrizione, Ts" yields an object
			// with just those two members.
			if (projection != null) query = query.Select("new("+projection+")");
			// Enumerating the list is what executes the query. The result is null when nothing
			// matched, otherwise the first row.
			var rows = ((IEnumerable<object>)query).ToList();
			return rows.Count == 0 ? null : rows[0];
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_ARPrdClasse, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_ARPrdClasse, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_ARPrdClasse);
			if (extraWhere  != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new("+projection+")");
			// The query is translated to a command and executed directly, returning a reader that
			// the caller must dispose. ExecuteReader needs the command's connection to be open.
			return dc.GetCommand(query).ExecuteReader();
		}

		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_ARPrdClasse, extraWhere);
		}
		
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Despite its different name, this delegates to the PK overload of FindByPK1.
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion
		
		#region AttachToContext
		public void AttachToContext(DC dc)
		{
			// Any context with deferred loading still enabled is rejected with an exception before
			// anything is attached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			dc.AttachEntity(this);
			
			// Children are attached only when this entity is an insert; for other change actions
			// Set_AR is left untouched.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_AR.ForEach(e=>e.AttachToContext(dc));
			}
		}
		#endregion
		
		#region Clone
		public ARPrdClasse Clone()
		{
			// Only the four column fields are copied. The clone gets a fresh change tracker and an
			// empty AR set from the constructor, and it shares the same Ts instance.
			return new ARPrdClasse() { 
					_Cd_ARPrdClasse = _Cd_ARPrdClasse, 
					_Descrizione = _Descrizione, 
					_NoteARPrdClasse = _NoteARPrdClasse, 
					_Ts = _Ts
				};
		}
		#endregion
		
		#region ToString
		public override string ToString()
		{
			return String.Format("ARPrdClasse(Cd_ARPrdClasse: {0})", _Cd_ARPrdClasse);
		}
		#endregion
		
		#region Entity properties
		[ColumnEx(Length=5, CheckName="CK_ARPrdClasse_Cd_ARPrdClasse", CheckExpr="([Cd_ARPrdClasse] <> '')")]
		[Column(Storage="_Cd_ARPrdClasse", DbType="char(5) Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARPrdClasse
		{
			get
			{
				// The getter never returns null; a null field reads as an empty string.
				return this._Cd_ARPrdClasse ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				// The comparison runs after normalisation, so assigning null to an already empty
				// key raises no events.
				if ((this._Cd_ARPrdClasse != value))
				{
					this.SendPropertyChanging();
					this._Cd_ARPrdClasse = value;
					this.SendPropertyChanged("Cd_ARPrdClasse");
				}
			}
		}
		
		[ColumnEx(Length=50)]
		[Column(Storage="_Descrizione", DbType="varchar(50) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return this._Descrizione;
			}
			set
			{
				// Trimming happens before the comparison, so assigning "x " over "x" counts as no
				// change.
				value = value.NullSafeTrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[ColumnEx(Length=16)]
		[Column(Storage="_NoteARPrdClasse", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string NoteARPrdClasse
		{
			get
			{
				return this._NoteARPrdClasse;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._NoteARPrdClasse != value))
				{
					this.SendPropertyChanging();
					this._NoteARPrdClasse = value;
					this.SendPropertyChanged("NoteARPrdClasse");
				}
			}
		}
		
		[ColumnEx(Length=8)]
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				// A missing value reads as a new eight-byte zero array on each access.
				return this._Ts ?? new byte[8];
			}
			set
			{
				value = value ?? new byte[8];
				// Binary overloads != to compare contents, so equal bytes in a different instance
				// raise no events.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion Entity properties
		
		#region Associations properties
		[Association(Name="FK_AR_ARPrdClasse", Storage="_Set_AR", ThisKey="Cd_ARPrdClasse", OtherKey="Cd_ARPrdClasse")]
		public EntitySet<AR> Set_AR
		{
			get { return this._Set_AR; }
			// Assign replaces the contents of the existing set, running attach_AR or detach_AR for
			// each item added or removed; the set object itself is kept.
			set { this._Set_AR.Assign(value); }
		}

		private void attach_AR(AR entity)
		{
			// This entity's PropertyChanging is raised before the child's reference is changed.
			this.SendPropertyChanging();
			entity.Ref_ARPrdClasse = this;
		}
		
		private void detach_AR(AR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_ARPrdClasse = null;
		}
		#endregion Assosiations properties
		
		#region Validate checks
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// When the caller passes no list, failures go into a throwaway list and only the
			// boolean result is visible.
			messages = messages ?? new List<string>();
			var ret = true;
			
			if (!ValidateCheck_CK_ARPrdClasse_Cd_ARPrdClasse(messages))
				ret = false;

			return ret;
		}
		#region CK_ARPrdClasse_Cd_ARPrdClasse
		[CheckInfo(Name="CK_ARPrdClasse_Cd_ARPrdClasse",
		SourceTS="!!{0}.Cd_ARPrdClasse.trimEnd()",
			Message="",
			Columns="Cd_ARPrdClasse")]
		public bool ValidateCheck_CK_ARPrdClasse_Cd_ARPrdClasse(List<string> messages)
		{
			// This mirrors the database check, with trailing blanks ignored: "AB  " passes, while
			// "" and "   " fail and add the check's name as the message.
			if (Cd_ARPrdClasse.TrimEnd() != string.Empty)
				return true;
			messages.Add("CK_ARPrdClasse_Cd_ARPrdClasse"); 
			return false;
		}
		#endregion CK_ARPrdClasse_Cd_ARPrdClasse
		#endregion
		
		#region IPK class
		#pragma warning disable 1591
		
		public class PK : IPK
		{
			public string Cd_ARPrdClasse;

			static List<string> columns = new List<string>() { "Cd_ARPrdClasse" }; 
			public static List<string> Columns { get { return columns; } }

			public PK(string Cd_ARPrdClasse)
			{
				this.Cd_ARPrdClasse = Cd_ARPrdClasse;
			}
			
			public PK(object[] pk)
			{
				// Only the first element is read, and it is cast to string.
				Cd_ARPrdClasse = (string)pk[0];
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				string ret = "Cd_ARPrdClasse = " + Cd_ARPrdClasse.ToDLinq();
				// With a filter, the result is "(Cd_ARPrdClasse = <literal>) && (<filter>)", where
				// the literal comes from ToDLinq. A null or blank filter leaves just the key
				// clause.
				return extraFilter.IsNullOrWhiteSpace() ? ret : "({0}) && ({1})".Merge(ret, extraFilter);
			}

			public override string ToString()
			{
				return Cd_ARPrdClasse.ToString();
			}
		}
		
		#pragma warning restore 1591
		#endregion
	}
}
#pragma warning restore 1591
