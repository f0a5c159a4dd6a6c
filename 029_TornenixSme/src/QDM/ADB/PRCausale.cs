/*
 * Maps rows of the dbo.PRCausale table to a LINQ to SQL entity that raises change notifications,
 * carries its own change tracker and links to its PRVRAttivita rows through the Cd_PRCausale code.
 * Rows are read through the FindByPK overloads, which build one query on DC.PRCausale by id,
 * optionally narrow it with a dynamic LINQ filter string and project it, then return an entity, a
 * projected object or a data reader. Edited entities are saved by attaching them to a DC whose
 * deferred loading is off. JSON hooks normalise the text and timestamp fields around
 * serialization, and the validation methods apply three rules to the six boolean flags.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System;
using System.Collections;
using System.Collections.Generic;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Data.Common;

namespace Tornenix.Sme.QDM.ADB
{
	#region PRCausale class
	/// <summary>
	/// Entity for one PRCausale row; every mapped column is stored in a private field that the
	/// property setters, Clone and the JSON hooks all read and write directly.
	/// </summary>
	[Serializable]
	[Table(Name = "dbo.PRCausale")]
	[DebuggerDisplay("PRCausale [{Id_PRCausale}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description = "dbo.PRCausale", IsView = false, PrimaryKeys = "Id_PRCausale")]
	public class PRCausale : IEntity<PRCausale>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PRCausale>
	{
		/// <summary>
		/// Primary key value holding the single identity column, used to build lookups and dynamic
		/// LINQ filters.
		/// </summary>
		public class PK : IPK
		{
			public int Id_PRCausale;
			/// <summary>
			/// PKList1, PKList2 and Columns all hand out this same list instance.
			/// </summary>
			static List<string> columns = new List<string> { "Id_PRCausale" };
			public static List<string> Columns { get { return PRCausale.PK.columns; } }

			public PK(int Id_PRCausale) { this.Id_PRCausale = Id_PRCausale; }
			/// <summary>
			/// Takes only the first element, which must be a boxed int; any other boxed type makes
			/// the cast throw.
			/// </summary>
			public PK(object[] pk) { this.Id_PRCausale = (int)pk[0]; }

			/// <summary>
			/// Builds the key condition as a dynamic LINQ string, with the value formatted by
			/// ToDLinq; when extraFilter has text, each part is put in its own parentheses and
			/// joined with &amp;&amp;, so an || inside extraFilter cannot loosen the key match.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string baseCond = "Id_PRCausale = " + this.Id_PRCausale.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) return baseCond;
				return "({0}) && ({1})".Merge(baseCond, extraFilter);
			}

			public override string ToString()
			{
				return this.Id_PRCausale.ToString();
			}
		}

		/// <summary>
		/// Excluded from serialization, so a deserialized entity has no context until Context is
		/// first read.
		/// </summary>
		[NonSerialized] private DC context;

		public DC Context
		{
			get
			{
				// Fetched lazily on first access and cached for the entity's lifetime.
				if (this.context == null) this.context = this.GetDataContext<PRCausale, DC>();
				return this.context;
			}
		}

		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging call,
		/// so subscribers are not told which property is about to change.
		/// </summary>
		static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<PRCausale> _ChangeTracker { get; set; }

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

		/// <summary>
		/// Non-null text columns start as empty strings and the flags as false, while NotePRCausale
		/// and Ts stay null; the child set is wired to the attach and detach callbacks that keep
		/// each child's back-reference in step.
		/// </summary>
		public PRCausale()
		{
			this._ChangeTracker = new ChangeTracker<PRCausale>();
			this._Cd_PRCausale = string.Empty;
			this._AttrezzaggioUI = false;
			this._Descrizione = string.Empty;
			this._EsecuzioneUi = false;
			this._FermoUI = false;
			this._MaterialiUI = false;
			this._QuantitaUI = false;
			this._RisorsaUI = false;
			this._Set_PRVRAttivita = new EntitySet<PRVRAttivita>(new Action<PRVRAttivita>(this.attach_PRVRAttivita), new Action<PRVRAttivita>(this.detach_PRVRAttivita));
		}

		#region JSON

		/// <summary>
		/// This rewrites the entity's own fields, not just the output. Null text becomes empty and
		/// a null Ts becomes an 8-byte array, matching the column length. OnJsonSerialized turns an
		/// empty note back into null.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
			this._NotePRCausale = this._NotePRCausale.NullSafeTrimEnd() ?? string.Empty;
			this._Ts = this._Ts ?? new byte[8];
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			// Ts is not restored here, so after serialization a Ts that was null stays as the
			// 8-byte array set before writing.
			this.OnJsonDeserialized(context);
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
			this._NotePRCausale = this._NotePRCausale.NullSafeTrimEnd();
			// A note that is blank after trimming reads back as null, matching the nullable text
			// column.
			if (this._NotePRCausale == String.Empty) this._NotePRCausale = null;
		}

		#endregion

		#region Primary Key(s) metadata

		/// <summary>
		/// Static and instance forms of the same key column list, so callers with or without an
		/// instance reach the same metadata.
		/// </summary>
		public static List<string> PKList1
		{
			get
			{
				return PRCausale.PK.Columns;
			}
		}

		public List<string> PKList2
		{
			get
			{
				return PRCausale.PK.Columns;
			}
		}

		/// <summary>
		/// Each read builds a new PK object, so two reads are different instances.
		/// </summary>
		public object PK0
		{
			get
			{
				return new PRCausale.PK(this.Id_PRCausale);
			}
		}

		public PRCausale.PK PK1
		{
			get
			{
				return new PRCausale.PK(this.Id_PRCausale);
			}
		}

		/// <summary>
		/// Same layout that the object[] overloads of FindByPK and PK(object[]) expect, so this
		/// value can be passed straight back.
		/// </summary>
		public object[] PK2
		{
			get
			{
				return new object[] { this.Id_PRCausale };
			}
		}

		#endregion
		#region FindByPK

		/// <summary>
		/// Returns a deferred query; nothing is sent to the database until a caller enumerates it.
		/// </summary>
		static IQueryable<PRCausale> findByPK(DC dc, int Id_PRCausale)
		{
			return from e in dc.PRCausale
						where
							e.Id_PRCausale == Id_PRCausale
						select e;
		}

		/// <summary>
		/// extraWhere is a dynamic LINQ string added as a further Where; null comes back when the
		/// id does not exist or the filter excludes the row.
		/// </summary>
		public static PRCausale FindByPK(DC dc, int Id_PRCausale, string extraWhere = null)
		{
			var query = findByPK(dc, Id_PRCausale);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static PRCausale FindByPK(DC dc, PRCausale.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_PRCausale, extraWhere);
		}
		public static PRCausale FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PRCausale.PK(pk), extraWhere);
		}

		/// <summary>
		/// Cast to the non-generic IQueryable so the string-based Where and Select can produce an
		/// anonymous projected type.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_PRCausale, string extraWhere = null)
		{
			var query = findByPK(dc, Id_PRCausale) as IQueryable;
			if (extraWhere != null) query = query.Where(extraWhere);
			// The filter is applied before the projection. With a projection, extraWhere can
			// still name any member of the entity.
			if (projection != null) query = query.Select("new(" + projection + ")");
			// Enumerating runs the query; the first element is returned, or null when nothing
			// matched.
			var result = (query as IEnumerable<object>).ToList();
			return result.Count != 0 ? result[0] : null;
		}
		public static object FindByPK(DC dc, string projection, PRCausale.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_PRCausale, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PRCausale.PK(pks), extraWhere);
		}

		/// <summary>
		/// Runs the SQL that LINQ to SQL generates for the filtered and projected query and returns
		/// the raw reader, which the caller then owns and must dispose.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_PRCausale, string extraWhere = null)
		{
			var query = findByPK(dc, Id_PRCausale) as IQueryable;
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new(" + projection + ")");
			return dc.GetCommand(query as IQueryable).ExecuteReader();
		}
		public static DbDataReader FindByPK1(DC dc, string projection, PRCausale.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_PRCausale, extraWhere);
		}
		/// <summary>
		/// object[] form of FindByPK1, taking the id from the first element.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PRCausale.PK(pks), extraWhere);
		}

		#endregion
		#region AttachToContext

		/// <summary>
		/// Saving requires a context with deferred loading off; otherwise this throws before
		/// anything is attached.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			else
			{
				dc.AttachEntity(this);
				// Children are attached only for a new entity, so inserting a PRCausale carries
				// its new PRVRAttivita rows along; for other change actions the children are left
				// alone.
				if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
				{
					this.Set_PRVRAttivita.ForEach(e => e.AttachToContext(dc));
				}
			}
		}

		#endregion
		#region Clone

		/// <summary>
		/// Copies column fields only: the object initializer runs the constructor first, so the
		/// clone gets a fresh change tracker, an empty child set and no context, and shares the
		/// same Ts instance.
		/// </summary>
		public PRCausale Clone()
		{
			return new Tornenix.Sme.QDM.ADB.PRCausale
			{
				_Id_PRCausale = this._Id_PRCausale,
				_Cd_PRCausale = this._Cd_PRCausale,
				_AttrezzaggioUI = this._AttrezzaggioUI,
				_Descrizione = this._Descrizione,
				_EsecuzioneUi = this._EsecuzioneUi,
				_FermoUI = this._FermoUI,
				_MaterialiUI = this._MaterialiUI,
				_NotePRCausale = this._NotePRCausale,
				_QuantitaUI = this._QuantitaUI,
				_RisorsaUI = this._RisorsaUI,
				_Ts = this._Ts
			};
		}

		#endregion
		#region ToString

		public override string ToString()
		{
			return string.Format("PRCausale(Id_PRCausale: {0})", this._Id_PRCausale);
		}

		#endregion

		#region Columns

		[EditorBrowsable(EditorBrowsableState.Never)] int _Id_PRCausale;
		/// <summary>
		/// Identity column filled by the database; AutoSync.OnInsert copies the generated value
		/// back into the entity after an insert.
		/// </summary>
		[Column(Storage = "_Id_PRCausale", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
		[ColumnEx(Length = 4, Precision = 10)]
		public int Id_PRCausale
		{
			get
			{
				return this._Id_PRCausale;
			}
			set
			{
				if (this._Id_PRCausale != value)
				{
					this.SendPropertyChanging();
					this._Id_PRCausale = value;
					this.SendPropertyChanged("Id_PRCausale");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)] string _Cd_PRCausale;
		/// <summary>
		/// Code that the PRVRAttivita association joins on; getter and setter both turn null into
		/// an empty string.
		/// </summary>
		[Column(Storage = "_Cd_PRCausale", DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 3)]
		public string Cd_PRCausale
		{
			get
			{
				return this._Cd_PRCausale ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if (this._Cd_PRCausale != value)
				{
					this.SendPropertyChanging();
					this._Cd_PRCausale = value;
					this.SendPropertyChanged("Cd_PRCausale");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)] bool _AttrezzaggioUI;
		[Column(Storage = "_AttrezzaggioUI", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		public bool AttrezzaggioUI
		{
			get
			{
				return this._AttrezzaggioUI;
			}
			set
			{
				if (this._AttrezzaggioUI != value)
				{
					this.SendPropertyChanging();
					this._AttrezzaggioUI = value;
					this.SendPropertyChanged("AttrezzaggioUI");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)] string _Descrizione;
		/// <summary>
		/// The setter trims trailing whitespace before comparing, so setting "abc " when "abc" is
		/// stored raises no events, and "  abc  " is stored as "  abc".
		/// </summary>
		[Column(Storage = "_Descrizione", DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 80, DefaultTS = "\"\"")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? string.Empty;
			}
			set
			{
				value = (value ?? string.Empty).TrimEnd();
				if (this._Descrizione != value)
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)] bool _EsecuzioneUi;
		[Column(Storage = "_EsecuzioneUi", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		public bool EsecuzioneUi
		{
			get
			{
				return this._EsecuzioneUi;
			}
			set
			{
				if (this._EsecuzioneUi != value)
				{
					this.SendPropertyChanging();
					this._EsecuzioneUi = value;
					this.SendPropertyChanged("EsecuzioneUi");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)] bool _FermoUI;
		[Column(Storage = "_FermoUI", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		public bool FermoUI
		{
			get
			{
				return this._FermoUI;
			}
			set
			{
				if (this._FermoUI != value)
				{
					this.SendPropertyChanging();
					this._FermoUI = value;
					this.SendPropertyChanged("FermoUI");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)] bool _MaterialiUI;
		[Column(Storage = "_MaterialiUI", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		public bool MaterialiUI
		{
			get
			{
				return this._MaterialiUI;
			}
			set
			{
				if (this._MaterialiUI != value)
				{
					this.SendPropertyChanging();
					this._MaterialiUI = value;
					this.SendPropertyChanged("MaterialiUI");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)] string _NotePRCausale;
		/// <summary>
		/// Only nullable text column; the setter trims trailing whitespace but keeps null as null.
		/// </summary>
		[Column(Storage = "_NotePRCausale", DbType = "text Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 16)]
		public string NotePRCausale
		{
			get
			{
				return this._NotePRCausale;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if (this._NotePRCausale != value)
				{
					this.SendPropertyChanging();
					this._NotePRCausale = value;
					this.SendPropertyChanged("NotePRCausale");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)] bool _QuantitaUI;
		[Column(Storage = "_QuantitaUI", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		public bool QuantitaUI
		{
			get
			{
				return this._QuantitaUI;
			}
			set
			{
				if (this._QuantitaUI != value)
				{
					this.SendPropertyChanging();
					this._QuantitaUI = value;
					this.SendPropertyChanged("QuantitaUI");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)] bool _RisorsaUI;
		[Column(Storage = "_RisorsaUI", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		public bool RisorsaUI
		{
			get
			{
				return this._RisorsaUI;
			}
			set
			{
				if (this._RisorsaUI != value)
				{
					this.SendPropertyChanging();
					this._RisorsaUI = value;
					this.SendPropertyChanged("RisorsaUI");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)] Binary _Ts;
		/// <summary>
		/// Row version used by LINQ to SQL for optimistic concurrency; AutoSync.Always refreshes it
		/// after every insert and update.
		/// </summary>
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		[ColumnEx(Length = 8)]
		public Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// Binary overloads != to compare contents, so assigning an equal byte sequence
				// raises no events.
				if (this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion
		#region Associations

		EntitySet<PRVRAttivita> _Set_PRVRAttivita;
		/// <summary>
		/// The link uses the Cd_PRCausale code on both sides, not the identity id, so changing
		/// Cd_PRCausale changes which rows belong to this entity.
		/// </summary>
		[Association(Name = "FK_PrVRAttivita_PrCausale", Storage = "_Set_PRVRAttivita", ThisKey = "Cd_PRCausale", OtherKey = "Cd_PRCausale")]
		public EntitySet<PRVRAttivita> Set_PRVRAttivita
		{
			get
			{
				return this._Set_PRVRAttivita;
			}
			set
			{
				// Replaces the contents of the existing set rather than the set object, so the
				// attach and detach callbacks stay wired.
				this._Set_PRVRAttivita.Assign(value);
			}
		}

		/// <summary>
		/// Keeps each child's Ref_PRCausale pointing back at this entity whenever it is added to
		/// the set.
		/// </summary>
		private void attach_PRVRAttivita(PRVRAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRCausale = this;
		}

		private void detach_PRVRAttivita(PRVRAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRCausale = null;
		}

		#endregion
		#region Validation

		/// <summary>
		/// Runs every rule without stopping at the first failure, so each failing rule adds its
		/// name; a null list is replaced by a private one the caller never sees.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			var res = true;
			if (!this.ValidateCheck_CK_PrCausale_Rule1(messages)) res = false;
			if (!this.ValidateCheck_CK_PrCausale_Rule3(messages)) res = false;
			if (!this.ValidateCheck_CK_PrCausale_Rule4(messages)) res = false;
			return res;
		}

		[CheckInfo(Name = "CK_PrCausale_Rule1", SourceTS = @"!{0}.FermoUI || {0}.FermoUI && !{0}.QuantitaUI && !{0}.RisorsaUI && !{0}.AttrezzaggioUI && !{0}.EsecuzioneUi && !{0}.MaterialiUI", Message = "", Columns = "AttrezzaggioUI,EsecuzioneUi,FermoUI,MaterialiUI,QuantitaUI,RisorsaUI")]
		public bool ValidateCheck_CK_PrCausale_Rule1(List<string> messages) { if (!(!this.FermoUI || this.FermoUI && !this.QuantitaUI && !this.RisorsaUI && !this.AttrezzaggioUI && !this.EsecuzioneUi && !this.MaterialiUI)) { messages.Add("CK_PrCausale_Rule1"); return false; } return true; }

		[CheckInfo(Name = "CK_PrCausale_Rule3", SourceTS = @"!{0}.MaterialiUI || {0}.MaterialiUI && {0}.QuantitaUI", Message = "", Columns = "MaterialiUI,QuantitaUI")]
		public bool ValidateCheck_CK_PrCausale_Rule3(List<string> messages) { if (!(!this.MaterialiUI || this.MaterialiUI && this.QuantitaUI)) { messages.Add("CK_PrCausale_Rule3"); return false; } return true; }

		[CheckInfo(Name = "CK_PrCausale_Rule4", SourceTS = @"{0}.QuantitaUI || {0}.RisorsaUI || {0}.AttrezzaggioUI || {0}.EsecuzioneUi || {0}.FermoUI || {0}.MaterialiUI", Message = "", Columns = "AttrezzaggioUI,EsecuzioneUi,FermoUI,MaterialiUI,QuantitaUI,RisorsaUI")]
		public bool ValidateCheck_CK_PrCausale_Rule4(List<string> messages) { if (!(this.QuantitaUI || this.RisorsaUI || this.AttrezzaggioUI || this.EsecuzioneUi || this.FermoUI || this.MaterialiUI)) { messages.Add("CK_PrCausale_Rule4"); return false; } return true; }

		#endregion
	}
	#endregion
}
