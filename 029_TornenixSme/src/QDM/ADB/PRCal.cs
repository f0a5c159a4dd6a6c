/*
 * Maps the dbo.PRCal table as a LINQ to SQL entity holding a calendar code, a description, free
 * notes, a row-version timestamp and a byte per weekday, DayType0 for Monday through DayType6 for
 * Sunday. Each property setter trims strings, raises PropertyChanging and PropertyChanged only on
 * a real change, and feeds the change tracker. The static FindByPK overloads all build the same
 * key query, then add an optional dynamic-LINQ filter and projection. Serialization hooks
 * normalise strings and the timestamp before JSON output and partly reverse that afterwards. The
 * entity also owns the child PRRisorsaCal rows through an EntitySet that keeps each child's back
 * reference in step.
 */
namespace Tornenix.Sme.QDM.ADB
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.Linq.SqlClient;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Json;
	using Tornenix.Linq.Dynamic;
	using System.Diagnostics;

	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	using Tornenix.Sme.Core;
	using Tornenix.Sme.Core.DataModels;
	using Tornenix.Sme.Core.Extensions;
	
	[Serializable]
	[DebuggerDisplay("PRCal [{Cd_PRCal}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(IsView = false, PrimaryKeys = "Cd_PRCal", Description = "dbo.PRCal")]
	[Table(Name = "dbo.PRCal")]
	public class PRCal : IEntity<PRCal>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PRCal>
	{
		#region [1] private / internal members

		private DC context;


		/// <summary>
		/// One shared instance with an empty property name is allocated once and reused, so
		/// PropertyChanging listeners are never told which property is about to change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		#endregion

		#region [2] C# event stuff

		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Every setter calls this before writing its field, and the child attach and detach
		/// callbacks call it too, so listeners see the old state first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region [3] Entity definition, instance variables & constructor (for change tracking)

		/// <summary>
		/// Serialized under the JSON name "$ChangeTracker". Its ChangeAction decides in
		/// AttachToContext whether child rows are attached as well.
		/// </summary>
		[JsonProperty("$ChangeTracker")]
		public ChangeTracker<PRCal> _ChangeTracker { get; set; }

		/// <summary>
		/// Resolved lazily through GetDataContext and cached in the context field. If that call
		/// yields null, the next access tries again, because ?? only caches a non-null result.
		/// </summary>
		public DC Context { get { return context ?? (context = this.GetDataContext<PRCal, DC>()); } }

		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_PRCal;

		[EditorBrowsable(EditorBrowsableState.Never)]
		byte _DayType0;

		[EditorBrowsable(EditorBrowsableState.Never)]
		byte _DayType1;

		[EditorBrowsable(EditorBrowsableState.Never)]
		byte _DayType2;

		[EditorBrowsable(EditorBrowsableState.Never)]
		byte _DayType3;

		[EditorBrowsable(EditorBrowsableState.Never)]
		byte _DayType4;

		[EditorBrowsable(EditorBrowsableState.Never)]
		byte _DayType5;

		[EditorBrowsable(EditorBrowsableState.Never)]
		byte _DayType6;

		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Descrizione;

		[EditorBrowsable(EditorBrowsableState.Never)]
		string _NoteCalendar;

		[EditorBrowsable(EditorBrowsableState.Never)]
		Binary _Ts;

		private EntitySet<PRRisorsaCal> _Set_PRRisorsaCal;

		/// <summary>
		/// Weekday defaults match the DefaultTS of each column: 5 for Monday to Friday, 4 for
		/// Saturday and 3 for Sunday. _NoteCalendar and _Ts start as null. The EntitySet is wired
		/// to the attach and detach callbacks so that adding or removing a child sets its
		/// Ref_PRCal.
		/// </summary>
		public PRCal()
		{
			_ChangeTracker = new ChangeTracker<PRCal>();

			_Cd_PRCal = string.Empty;
			_DayType0 = (System.Byte)5;
			_DayType1 = (System.Byte)5;
			_DayType2 = (System.Byte)5;
			_DayType3 = (System.Byte)5;
			_DayType4 = (System.Byte)5;
			_DayType5 = (System.Byte)4;
			_DayType6 = (System.Byte)3;
			_Descrizione = string.Empty;
			_Set_PRRisorsaCal = new EntitySet<PRRisorsaCal>(attach_PRRisorsaCal, detach_PRRisorsaCal);
		}

		#endregion
		#region [4] Serialization event methods

		#region (1) castings
		/// <summary>
		/// castings...
		/// </summary>
		/// <param name="context"></param>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// Changes the entity's own fields, not a copy, so the serialized form never carries
			// null strings. After serializing, an in-memory null NoteCalendar becomes "", and a
			// null Ts becomes an 8-byte Binary matching the column length.
			_Cd_PRCal = _Cd_PRCal.NullSafeTrimEnd() ?? string.Empty;
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_NoteCalendar = _NoteCalendar.NullSafeTrimEnd() ?? string.Empty;
			_Ts = _Ts ?? new Binary(new byte[8]);
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{

		}
		#endregion

		#region (2) reversing castings

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		/// <summary>
		/// reversing castings ...
		/// </summary>
		/// <param name="context"></param>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Trims again and turns an empty NoteCalendar back into null, undoing the serializing
			// substitution for the one nullable text column. Cd_PRCal and Descrizione stay "",
			// which their getters would return anyway.
			_Cd_PRCal = _Cd_PRCal.NullSafeTrimEnd();
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			_NoteCalendar = _NoteCalendar.NullSafeTrimEnd();
			if (_NoteCalendar == string.Empty) _NoteCalendar = null;
		}
		#endregion
		#endregion
		#region [5] PK

		/// <summary>
		/// PKList1 and PKList2 return the same static list instance, so adding to either changes
		/// the key column list for every PRCal.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }

		/// <summary>
		/// constructs a PK object from the columns of the current entity
		/// </summary>
		public object PK0 { get { return new PK(Cd_PRCal); } }

		/// <summary>
		/// PK0, PK1 and PK2 hold the same key in three shapes: boxed, typed, and as an object array
		/// in column order, which is the layout the object[] overloads expect.
		/// </summary>
		public PK PK1 { get { return new PK(Cd_PRCal); } }

		public object[] PK2 { get { return new object[] { Cd_PRCal }; } }

		/// <summary>
		/// Support class for Generic<PRCal>
		/// </summary>
		public class PK : IPK
		{
			public string Cd_PRCal;


			static List<string> columns = new List<string>() {"Cd_PRCal"};
			public static List<string> Columns { get { return columns; } }

			public PK(string Cd_PRCal)
			{
				this.Cd_PRCal = Cd_PRCal;
			}

			/// <summary>
			/// Expects element 0 to be a string. An empty array throws IndexOutOfRangeException,
			/// and a non-string value throws InvalidCastException.
			/// </summary>
			public PK(object[] pk)
			{
				this.Cd_PRCal = (System.String)pk[0];
			}

			/// <summary>
			/// Builds a dynamic-LINQ predicate from the key value formatted by ToDLinq. With an
			/// extraFilter such as "DayType0 == 5", the template wraps each part in its own
			/// parentheses joined by &amp;&amp;, so an extra filter containing || cannot widen the
			/// key match. A null or whitespace filter returns the key predicate alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var pkFilter = "Cd_PRCal = " + Cd_PRCal.ToDLinq();

				if (!extraFilter.IsNullOrWhiteSpace())
					return "({0}) && ({1})".Merge(pkFilter, extraFilter);

				return pkFilter;
			}

			public override string ToString()
			{
				return Cd_PRCal.ToString();
			}
		}
		#endregion

		#region [7] FindByPK

		/// <summary>
		/// Only builds a deferred query; nothing runs until a caller enumerates it. This lets the
		/// public overloads stack Where and Select onto it before the database is hit.
		/// </summary>
		static IQueryable<PRCal> findByPK(DC dc, string Cd_PRCal)
		{
			var tmp = new { Cd_PRCal = Cd_PRCal };
			return from e in dc.PRCal
				where e.Cd_PRCal == tmp.Cd_PRCal
				select e;
		}

		/// <summary>
		/// Because Cd_PRCal is the primary key, at most one row matches. FirstOrDefault returns
		/// null both when the key is absent and when extraWhere excludes the row.
		/// </summary>
		public static PRCal FindByPK(DC dc, string Cd_PRCal, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_PRCal);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static PRCal FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_PRCal, extraWhere);
		}

		public static PRCal FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// Returns an object built by the dynamic Select when a projection is given, otherwise the
		/// PRCal itself. It returns null when nothing matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_PRCal, string extraWhere = null)
		{
			var q = findByPK(dc, Cd_PRCal) as IQueryable;

			if (extraWhere != null)
				q = q.Where(extraWhere);

			// extraWhere is applied before the projection, so extraWhere may name any member of
			// the entity. With projection "Cd_PRCal, Descrizione", a filter on DayType0 works.
			if (projection != null)
				q = q.Select("new(" + projection + ")");

			// The untyped IQueryable is cast to IEnumerable<object> so the result can be
			// materialised without knowing the projected type.
			var li = ((IEnumerable<object>)q).ToList();
			if (li.Count > 0)
				return li[0];
			else return null;
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_PRCal, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// non inizializza le var di DbDataReader (lento) (usa anche projection su colonne ignore)
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="Cd_PRCal"></param>
		/// <param name="extraWhere"></param>
		/// <returns></returns>
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_PRCal, string extraWhere = null)
		{
			var q = findByPK(dc, Cd_PRCal) as IQueryable;

			if (extraWhere != null)
				q = q.Where(extraWhere);

			if (projection != null)
				q = q.Select("new(" + projection + ")");

			var command = dc.GetCommand(q);
			return command.ExecuteReader();
		}

		/// <summary>
		/// non inizializza le var di DbDataReader (lento) (usa anche projection su colonne ignore)
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="pk"></param>
		/// <param name="extraWhere"></param>
		/// <returns></returns>
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_PRCal, extraWhere);
		}

		/// <summary>
		/// non inizializza le var di DbDataReader (lento) (usa anche projection su colonne ignore)
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="pks"></param>
		/// <param name="extraWhere"></param>
		/// <returns></returns>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Same as FindByPK1, taking the key as an object array that is unpacked through
			// PK(object[]).
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion
		#region [8] Cloning

		/// <summary>
		/// Throws when dc has deferred loading on. Child PRRisorsaCal rows are attached recursively
		/// only for an entity marked Insert; for other change actions only this row is attached.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			dc.AttachEntity(this);

			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
				Set_PRRisorsaCal.ForEach(e => e.AttachToContext(dc));
		}

		/// <summary>
		/// Clona l'entity corrente
		/// </summary>
		/// <returns></returns>
		public PRCal Clone()
		{
			// Copies the column fields only. The clone gets a fresh ChangeTracker from the
			// constructor, an empty child set and no cached context.
			return new PRCal()
			{
				_Cd_PRCal = _Cd_PRCal,
				_DayType0 = _DayType0,
				_DayType1 = _DayType1,
				_DayType2 = _DayType2,
				_DayType3 = _DayType3,
				_DayType4 = _DayType4,
				_DayType5 = _DayType5,
				_DayType6 = _DayType6,
				_Descrizione = _Descrizione,
				_NoteCalendar = _NoteCalendar,
				_Ts = _Ts
			};
		}
		#endregion
		#region [9] Misc overrides

		public override string ToString()
		{
			return string.Format("PRCal(Cd_PRCal: {0})", _Cd_PRCal);
		}

		#endregion
		#region [10] Columns

		[ColumnEx(Length = 20, CheckName = "CK_PrCal_Cd_PrCal", CheckExpr = "([Cd_PrCal]<>'')", Description = "Codice Calendario")]
		[Column(Storage = "_Cd_PRCal", DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.String Cd_PRCal
		{
			// Null becomes "" and trailing blanks are removed before the comparison. For example,
			// setting "CAL1  " stores "CAL1", and a later set of "CAL1" raises no events.
			get { return _Cd_PRCal ?? String.Empty; }
			set
			{
				value = value ?? String.Empty;
				value = value.TrimEnd();
				if (_Cd_PRCal != value)
				{
					SendPropertyChanging();
					this._Cd_PRCal = value;
					SendPropertyChanged("Cd_PRCal");
				}
			}
		}

		/// <summary>
		/// The description gives 5 as the standard working-day type. The setter accepts any byte
		/// from 0 to 255 without a range check. The other six weekday setters work the same way,
		/// each with its own default.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, DefaultTS = "5", Description = "Tipologia orario per i Lunedì     (Default 5 = Giorno lavorativo standard)")]
		[Column(Storage = "_DayType0", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Byte DayType0
		{
			get { return this._DayType0; }
			set
			{
				if (this._DayType0 != value)
				{
					SendPropertyChanging();
					this._DayType0 = value;
					SendPropertyChanged("DayType0");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 3, DefaultTS = "5", Description = "Tipologia orario per i Martedì    (Default 5 = Giorno lavorativo standard)")]
		[Column(Storage = "_DayType1", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Byte DayType1
		{
			get { return this._DayType1; }
			set
			{
				if (this._DayType1 != value)
				{
					SendPropertyChanging();
					this._DayType1 = value;
					SendPropertyChanged("DayType1");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 3, DefaultTS = "5", Description = "Tipologia orario per i Mercoledì  (Default 5 = Giorno lavorativo standard)")]
		[Column(Storage = "_DayType2", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Byte DayType2
		{
			get { return this._DayType2; }
			set
			{
				if (this._DayType2 != value)
				{
					SendPropertyChanging();
					this._DayType2 = value;
					SendPropertyChanged("DayType2");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 3, DefaultTS = "5", Description = "Tipologia orario per i Giovedì    (Default 5 = Giorno lavorativo standard)")]
		[Column(Storage = "_DayType3", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Byte DayType3
		{
			get { return this._DayType3; }
			set
			{
				if (this._DayType3 != value)
				{
					SendPropertyChanging();
					this._DayType3 = value;
					SendPropertyChanged("DayType3");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 3, DefaultTS = "5", Description = "Tipologia orario per i Venerdì    (Default 5 = Giorno lavorativo standard)")]
		[Column(Storage = "_DayType4", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Byte DayType4
		{
			get { return this._DayType4; }
			set
			{
				if (this._DayType4 != value)
				{
					SendPropertyChanging();
					this._DayType4 = value;
					SendPropertyChanged("DayType4");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 3, DefaultTS = "4", Description = "Tipologia orario per i Sabato     (Default 4 = Giorno prefestivo standard)")]
		[Column(Storage = "_DayType5", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Byte DayType5
		{
			get { return this._DayType5; }
			set
			{
				if (this._DayType5 != value)
				{
					SendPropertyChanging();
					this._DayType5 = value;
					SendPropertyChanged("DayType5");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 3, DefaultTS = "3", Description = "Tipologia orario per le Domeniche (Default 3 = Giorno Festivo)")]
		[Column(Storage = "_DayType6", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Byte DayType6
		{
			get { return this._DayType6; }
			set
			{
				if (this._DayType6 != value)
				{
					SendPropertyChanging();
					this._DayType6 = value;
					SendPropertyChanged("DayType6");
				}
			}
		}

		[ColumnEx(Length = 60, Description = "Descrizione breve del calendario")]
		[Column(Storage = "_Descrizione", DbType = "varchar(60) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.String Descrizione
		{
			get { return _Descrizione ?? String.Empty; }
			set
			{
				value = value ?? String.Empty;
				value = value.TrimEnd();
				if (_Descrizione != value)
				{
					SendPropertyChanging();
					this._Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// Unlike Descrizione, this column may be null: the getter returns the raw field, and the
		/// setter does not substitute "" for null.
		/// </summary>
		[ColumnEx(Length = 16, Description = "Note libere")]
		[Column(Storage = "_NoteCalendar", DbType = "text Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public System.String NoteCalendar
		{
			get { return this._NoteCalendar; }
			set
			{
				value = value.NullSafeTrimEnd();
				if (this._NoteCalendar != value)
				{
					SendPropertyChanging();
					this._NoteCalendar = value;
					SendPropertyChanged("NoteCalendar");
				}
			}
		}

		/// <summary>
		/// A database-generated row version. IsVersion makes LINQ to SQL use it for the
		/// optimistic-concurrency check on update, and AutoSync.Always reloads it after every
		/// insert and update.
		/// </summary>
		[ColumnEx(Length = 8)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if (this._Ts != value)
				{
					SendPropertyChanging();
					this._Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}
		#endregion
		#region [11] Associations

		[System.Data.Linq.Mapping.Association(Name = "FK_PRRisorsaCal_PRCal", Storage = "_Set_PRRisorsaCal", ThisKey = "Cd_PRCal", OtherKey = "Cd_PRCal")]
		public EntitySet<PRRisorsaCal> Set_PRRisorsaCal
		{
			get { return this._Set_PRRisorsaCal; }
			// Assign replaces the contents of the existing EntitySet rather than swapping the
			// instance, so the attach and detach callbacks fire for each row added or removed.
			set { this._Set_PRRisorsaCal.Assign(value); }
		}

		/// <summary>
		/// Sets the child's back reference to this calendar after signalling PropertyChanging, so
		/// the parent is reported as changing when its set gains a row.
		/// </summary>
		void attach_PRRisorsaCal(PRRisorsaCal entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRCal = this;
		}

		/// <summary>
		/// Clears the child's back reference when the row leaves the set.
		/// </summary>
		void detach_PRRisorsaCal(PRRisorsaCal entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRCal = null;
		}
		#endregion
		#region [13] Validation Checks

		/// <summary>
		/// Check all check constraints
		/// </summary>
		/// <param name="messages">List of check constraint names that failed</param>
		/// <returns>True if all checks are passed</returns>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// A caller that passes null cannot read the failed check names; only the boolean
			// result is visible to it.
			if (messages == null) messages = new List<string>();

			bool isOk = true;
			// Each check runs even if an earlier one failed, so messages collects every failing
			// name; at present CK_PrCal_Cd_PrCal is the only check.
			if (ValidateCheck_CK_PrCal_Cd_PrCal(messages) == false) isOk = false;
			return isOk;
		}

		[CheckInfo(Name = "CK_PrCal_Cd_PrCal", Message = "", SourceTS = "!!{0}.Cd_PRCal.trimEnd()", Columns = "Cd_PRCal")]
		public bool ValidateCheck_CK_PrCal_Cd_PrCal(List<string> messages)
		{
			// Mirrors the database rule [Cd_PrCal]<>''. The getter never returns null, so TrimEnd
			// cannot fail. A code of "   " trims to "", fails the check, and adds the constraint
			// name to messages.
			if (Cd_PRCal.TrimEnd() != string.Empty) return true;

			messages.Add("CK_PrCal_Cd_PrCal");
			return false;
		}
		#endregion
	}
}
