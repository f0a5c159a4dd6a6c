using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Diagnostics;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Codici per costruire il calendario delle risorse tenendo conto di Ferie permessi e simili.
    /// </summary>
    [Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("PRCal [{Cd_PRCal}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.PRCal")]
	[DbTable(Name = "dbo.PRCal", PrimaryKeys = "Cd_PRCal")]
	public class PRCal : DbmEntity
	{
		#region Private Fields
		/// <summary>
		/// Backing store for the key code. The property reads and writes it through AdjustValue,
		/// while Clone copies it directly and so raises no change notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_PRCal;

		/// <summary>
		/// The seven day-type fields cover Monday (index 0) through Sunday (index 6), as their
		/// column descriptions state. Each holds a schedule type code such as 5 for a standard
		/// working day.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _DayType0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _DayType1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _DayType2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _DayType3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _DayType4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _DayType5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _DayType6;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NoteCalendar;

		/// <summary>
		/// Row version bytes. The mapping on Ts marks it as database generated, so the constructor
		/// never sets it and it stays null until a row is loaded or saved.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

        /// <summary>
        /// Child calendar-resource rows. The set is created once in the constructor with attach and
        /// detach callbacks, and it is never replaced afterwards.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRRisorsaCal> _Set_PRRisorsaCal;
		#endregion

		#region .Ctor & Initialize
		public PRCal()
		{
			// The tracker is assigned before the property assignments below, because those go
			// through setters that raise change notifications.
			ChangeTracker = new ChangeTracker();
			Cd_PRCal = string.Empty;
			// The defaults match the DefaultTS of each column: Monday to Friday get 5 (standard
			// working day), Saturday gets 4 (pre-holiday) and Sunday gets 3 (holiday). The fields
			// start at 0, so each assignment counts as a change and notifies.
			DayType0 = 5;
			DayType1 = 5;
			DayType2 = 5;
			DayType3 = 5;
			DayType4 = 5;
			DayType5 = 4;
			DayType6 = 3;
			Descrizione = string.Empty;
			// The callbacks keep the back reference in step: adding a PRRisorsaCal sets its
			// Ref_PRCal to this calendar, and removing one sets it to null.
			_Set_PRRisorsaCal = new EntitySet<PRRisorsaCal>(attach_PRRisorsaCal, detach_PRRisorsaCal);
		}

		/// <summary>
		/// The chained this() applies all the defaults first, and then only the key is overwritten.
		/// </summary>
		public PRCal(
			string cd_PRCal
			) : this()
		{
			Cd_PRCal = cd_PRCal;
		}
		#endregion

		#region IPK membri da IPK
		/// <summary>
		/// I campi che costituiscono il PK.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK
		{
			// Each call builds a new PK from the current code, so a key fetched earlier does not
			// follow later changes to Cd_PRCal.
			get { return new PK(Cd_PRCal); }
		}

		/// <summary>
		/// Primary Keys
		/// </summary>
		[JsonIgnore]
		public PK PK1
		{
			get { return new PK(Cd_PRCal); }
		}

		/// <summary>
		/// I campi che costituiscono il PK.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			// This is a one-element array whose order matches the PK(object[]) constructor, which
			// reads only pk[0].
			get { return new object[] { Cd_PRCal }; }
		}

		/// <summary>
		/// I campi che costituiscono il PK. Esiste il null (se non inizializzato).
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			// The code is read through the getter, so the literal is built from the adjusted
			// value.
			get { return new string[] { Cd_PRCal.ToSqlLiteral() }; }
		}
		#endregion

		#region In/Exists/Find etch
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			// Decodes the resource id into a PK, then builds the dynamic-LINQ key filter, joining
			// any extraFilter with &&.
			return (new PK(resourceId)).ToDLinqWhere(extraFilter);
		}
		// Esiste anche un ToWhere non static
		public static Expression<Func<PRCal, bool>> PkToWhere(object[] pks)
		{
			// Only pks[0] is used, converted with Convert.ToString, and the result is an
			// expression that compares Cd_PRCal.
			return (new PK(pks)).ToWhere();
		}

		/// <summary>
		/// Every FindByPK and FindByPK1 overload starts from this key filter. It returns a query
		/// that has not been run, so callers can add further conditions before execution.
		/// </summary>
		private static IQueryable<PRCal> findByPK(DC dc,
			string Cd_PRCal
			)
		{
			return dc.PRCal.Where(e =>
				e.Cd_PRCal == Cd_PRCal);
		}

		public static PRCal FindByPK(DC dc,
			string Cd_PRCal, 
			string extraWhere = null
			)
		{
			var query = findByPK(dc, Cd_PRCal);
			// extraWhere is a dynamic-LINQ string applied on top of the key match. If it excludes
			// the row, FirstOrDefault returns null, the same as for a missing key.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query
				.FirstOrDefault();
		}
		public static PRCal FindByPK(DC dc,
			PK pk,
			string extraWhere = null
			)
		{
			// Unwraps the PK and delegates to the string overload.
			return FindByPK(dc, pk.Cd_PRCal, extraWhere); 
		} 
		public static PRCal FindByPK(DC dc,
			object[] pks,
			string extraWhere = null
			)
		{
			// Turns the array into a PK through pks[0], then follows the same chain down to the
			// string overload.
			return FindByPK(dc, new PK(pks, dc), extraWhere); 
		} 

		public static object FindByPK(DC dc,
			string projection, 
			string Cd_PRCal, 
			string extraWhere = null
			)
		{
			IQueryable q = findByPK(dc, Cd_PRCal);
			if (extraWhere != null) 
				q = q.Where(extraWhere);
			if (projection != null) 
				q = q.Select("new(" + projection + ")");
			// The list is filled before FirstOrDefault. Since the key filter matches at most one
			// row, this reads at most one object.
			return q
				.ToList<object>()
				.FirstOrDefault();
		}
		public static object FindByPK(DC dc,
			string projection,
			PK pk,
			string extraWhere = null
			)
		{
			return FindByPK(dc, projection, pk.Cd_PRCal, extraWhere); 
		} 
		public static object FindByPK(DC dc,
			string projection,
			object[] pks,
			string extraWhere = null
			)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere); 
		} 

		public static SqlDataReader FindByPK1(DC dc,
			string projection, 
			string Cd_PRCal, 
			string extraWhere = null
			)
		{
			IQueryable q = findByPK(dc, Cd_PRCal);
			if (extraWhere != null) 
				q = q.Where(extraWhere);
			if (projection != null) 
				q = q.Select("new(" + projection + ")");
			// The query runs as a raw SQL command and the open reader is returned. The caller owns
			// the reader and must close it.
			return dc.GetSqlCommand(q)
				.ExecReader(System.Data.CommandBehavior.Default);
		}
		public static SqlDataReader FindByPK1(DC dc,
			string projection,
			PK pk,
			string extraWhere = null
			)
		{
			return FindByPK1(dc, projection, pk.Cd_PRCal, extraWhere); 
		} 
		public static SqlDataReader FindByPK1a(DC dc,
			string projection,
			object[] pks,
			string extraWhere = null
			)
		{
			// This is the object[] variant. It delegates through the PK overload of FindByPK1.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere); 
		} 
		#endregion

        #region Data
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// The context must have deferred loading switched off, otherwise the method throws
			// before attaching anything.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			// The entity itself is attached first. Then children are attached recursively, unless
			// attachChildren is false or this entity is marked for insert.
			base.AttachToContext(dc);

			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (var item in this.Set_PRRisorsaCal)
				{
					item.AttachToContext(dc, attachChildren: true);
				}
			}
		}
		#endregion

		#region >== Clone ==<
		/// <summary>
		/// Clona l'entità facendo una new dell'oggetto iniziale e assegnando prima tutte 
		/// le proprietà e poi quelle passate come parametro.
		/// </summary>
		/// <param name="changes">Le proprietà da modificare dopo il clone</param>
		public PRCal Clone(Dictionary<string, object> changes = null)
		{
			// new PRCal() supplies a fresh ChangeTracker and an empty child set. The clone
			// therefore gets column values only: child rows are not copied, and fields are written
			// directly without notifications.
			var result = new PRCal();
			if (changes == null)
			{
				result._Cd_PRCal = _Cd_PRCal;
				result._DayType0 = _DayType0;
				result._DayType1 = _DayType1;
				result._DayType2 = _DayType2;
				result._DayType3 = _DayType3;
				result._DayType4 = _DayType4;
				result._DayType5 = _DayType5;
				result._DayType6 = _DayType6;
				result._Descrizione = _Descrizione;
				result._NoteCalendar = _NoteCalendar;
				result._Ts = _Ts;
			}
			else
			{
				// Each key that is present in changes overrides the current value, and any missing
				// key keeps it. For example, {"Descrizione": "Turni"} yields a copy with that
				// description and every other column unchanged. String values go through
				// AdjustValue the same way their setters do.
				result._Cd_PRCal = AdjustValue(changes.GetValueOrDefault("Cd_PRCal", _Cd_PRCal));
				result._DayType0 = changes.GetValueOrDefault("DayType0", _DayType0);
				result._DayType1 = changes.GetValueOrDefault("DayType1", _DayType1);
				result._DayType2 = changes.GetValueOrDefault("DayType2", _DayType2);
				result._DayType3 = changes.GetValueOrDefault("DayType3", _DayType3);
				result._DayType4 = changes.GetValueOrDefault("DayType4", _DayType4);
				result._DayType5 = changes.GetValueOrDefault("DayType5", _DayType5);
				result._DayType6 = changes.GetValueOrDefault("DayType6", _DayType6);
				result._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione));
				// NoteCalendar passes true to AdjustValue, exactly as its property accessors do.
				result._NoteCalendar = AdjustValue(changes.GetValueOrDefault("NoteCalendar", _NoteCalendar), true);
				result._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return result;
		}
		public override object CloneBase(Dictionary<string, object> changes)
		{
			// Lets base-class code clone the entity without knowing its concrete type.
			return Clone(changes);
		}
		/// <summary>
		/// Restituisce un clone della classe così come era all'origine se è in UPDATE o DELETE.
		/// </summary>
		public PRCal GetOriginalEntity()
		{
			// Delegates to the generic base method, typed to PRCal.
			return GetOriginalEntity<PRCal>();
		}
		/// <summary>
		/// Restituisce il valore originale di una proprietà (colonna).
		/// </summary>
		/// <typeparam name="T">Tipo della proprietà che andiamo a cercare (il tipo deve essere lo stesso del campo).</typeparam>
		/// <param name="lamdba">Espressione di Select che individua la proprietà (la colonna) a cui siamo interessati (i.e. e=>e.ColumnName)</param>
		public T GetMemberOriginalValue<T>(Expression<Func<PRCal, T>> lamdba)
		{
			// A typed wrapper, so the lambda can name PRCal columns directly.
			return base.GetMemberOriginalValue<PRCal, T>(lamdba);
		}

		/// <summary>
		/// Restituisce true se il campo è stato modificato.
		/// </summary>
		/// <typeparam name="T">Tipo della proprietà che andiamo a cercare (il tipo deve essere lo stesso del campo).</typeparam>
		/// <param name="lamdba">Espressione di Select che individua la proprietà (la colonna) a cui siamo interessati (i.e. e=>e.ColumnName)</param>
		public bool IsMemberModified<T>(Expression<Func<PRCal, T>> lamdba)
		{
			// Same pattern as GetMemberOriginalValue, but it reports modification and not the old
			// value.
			return base.IsMemberModified(lamdba);
		}
		#endregion
		#region <== Clone ==>

		#region ToString
		/// <summary>Converte in stringa l'attributo</summary>
		public override string ToString()
		{
			// For example, with code CAL1 this returns "PRCal(Cd_PRCal: CAL1)".
			return string.Format("PRCal(Cd_PRCal: {0})", Cd_PRCal);
		}
		#endregion

		#region DBM columns
		[ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Codice Calendario", ChkName = "CK_PrCal_Cd_PrCal", ChkExpr = "([Cd_PrCal]<>'')")] 
		[Column(DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_PRCal
		{
			get
			{
				// The getter also applies AdjustValue, so readers never see a stored value that
				// differs from its adjusted form.
				return this.AdjustValue(_Cd_PRCal);
			}
			set
			{
				// The value is adjusted before the comparison, so two inputs that adjust to the
				// same string count as no change. Changing is raised with the old and new values
				// before the assignment, and Changed is raised after it.
				value = this.AdjustValue(value);
				if (_Cd_PRCal != value)
				{
					SendPropertyChanging("Cd_PRCal", _Cd_PRCal, value);
					_Cd_PRCal = value;
					SendPropertyChanged("Cd_PRCal");
				}
			}
		}

		/// <summary>
		/// This property is Monday's type; the default is 5. The setter does no range check, so any
		/// byte 0–255 is accepted, and it only notifies when the value actually differs.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "5", Description = "Tipologia orario per i Lunedì     (Default 5 = Giorno lavorativo standard)")] 
		public byte DayType0
		{
			get
			{
				return _DayType0;
			}
			set
			{
				if (_DayType0 != value)
				{
					SendPropertyChanging("DayType0", _DayType0, value);
					_DayType0 = value;
					SendPropertyChanged("DayType0");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "5", Description = "Tipologia orario per i Martedì    (Default 5 = Giorno lavorativo standard)")] 
		public byte DayType1
		{
			get
			{
				return _DayType1;
			}
			set
			{
				if (_DayType1 != value)
				{
					SendPropertyChanging("DayType1", _DayType1, value);
					_DayType1 = value;
					SendPropertyChanged("DayType1");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "5", Description = "Tipologia orario per i Mercoledì  (Default 5 = Giorno lavorativo standard)")] 
		public byte DayType2
		{
			get
			{
				return _DayType2;
			}
			set
			{
				if (_DayType2 != value)
				{
					SendPropertyChanging("DayType2", _DayType2, value);
					_DayType2 = value;
					SendPropertyChanged("DayType2");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "5", Description = "Tipologia orario per i Giovedì    (Default 5 = Giorno lavorativo standard)")] 
		public byte DayType3
		{
			get
			{
				return _DayType3;
			}
			set
			{
				if (_DayType3 != value)
				{
					SendPropertyChanging("DayType3", _DayType3, value);
					_DayType3 = value;
					SendPropertyChanged("DayType3");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "5", Description = "Tipologia orario per i Venerdì    (Default 5 = Giorno lavorativo standard)")] 
		public byte DayType4
		{
			get
			{
				return _DayType4;
			}
			set
			{
				if (_DayType4 != value)
				{
					SendPropertyChanging("DayType4", _DayType4, value);
					_DayType4 = value;
					SendPropertyChanged("DayType4");
				}
			}
		}

		/// <summary>
		/// This property is Saturday's type; it defaults to 4, unlike the weekday properties.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "4", Description = "Tipologia orario per i Sabato     (Default 4 = Giorno prefestivo standard)")] 
		public byte DayType5
		{
			get
			{
				return _DayType5;
			}
			set
			{
				if (_DayType5 != value)
				{
					SendPropertyChanging("DayType5", _DayType5, value);
					_DayType5 = value;
					SendPropertyChanged("DayType5");
				}
			}
		}

		/// <summary>
		/// This property is Sunday's type; it defaults to 3.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "3", Description = "Tipologia orario per le Domeniche (Default 3 = Giorno Festivo)")] 
		public byte DayType6
		{
			get
			{
				return _DayType6;
			}
			set
			{
				if (_DayType6 != value)
				{
					SendPropertyChanging("DayType6", _DayType6, value);
					_DayType6 = value;
					SendPropertyChanged("DayType6");
				}
			}
		}

		/// <summary>
		/// Required column with at most 60 characters. The length is not enforced by this setter.
		/// </summary>
		[ColumnEx(Length = 60, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione breve del calendario")] 
		[Column(DbType = "varchar(60) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return this.AdjustValue(_Descrizione);
			}
			set
			{
				value = this.AdjustValue(value);
				if (_Descrizione != value)
				{
					SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// Nullable free-text notes. The constructor leaves this null, and both accessors pass true
		/// to AdjustValue.
		/// </summary>
		[ColumnEx(Length = -1, SqlUserTypeId = 167, Description = "Note libere")] 
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string NoteCalendar
		{
			get
			{
				return this.AdjustValue(_NoteCalendar, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if (_NoteCalendar != value)
				{
					SendPropertyChanging("NoteCalendar", _NoteCalendar, value);
					_NoteCalendar = value;
					SendPropertyChanged("NoteCalendar");
				}
			}
		}

		/// <summary>
		/// A timestamp that the database generates. AutoSync.Always refreshes it after each insert
		/// or update, and IsVersion makes LINQ to SQL use it for optimistic concurrency checks.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)] 
		[Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true)]
		public Binary Ts
		{
			get
			{
				return _Ts;
			}
			set
			{
				if (_Ts != value)
				{
					SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}

		#endregion

		#region DBM AssociationAttribute
        /// <summary>
        /// Children are matched where their Cd_PRCal equals this calendar's code.
        /// </summary>
        [Association(Name = "FK_PRRisorsaCal_PRCal", OtherKey = "Cd_PRCal", ThisKey = "Cd_PRCal", Storage = "_Set_PRRisorsaCal", IsForeignKey = false)]
		public EntitySet<PRRisorsaCal> Set_PRRisorsaCal
		{
			get
			{
				return _Set_PRRisorsaCal;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the attach and detach callbacks stay wired.
				_Set_PRRisorsaCal.Assign(value);
			}
		}
		#endregion

		#region DBM .Ctor
		private void attach_PRRisorsaCal(PRRisorsaCal entity)
		{
			// Raises a change notice on this calendar before pointing the child at it.
			SendPropertyChanging("Ref_PRCal");
			entity.Ref_PRCal = this;
		}
		private void detach_PRRisorsaCal(PRRisorsaCal entity)
		{
			SendPropertyChanging("Ref_PRCal");
			entity.Ref_PRCal = null;
		}
		#endregion

		#region Checks verify
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced by a local one, so the caller sees the failed check names
			// only if it passed its own list.
			messages = messages ?? new List<string>();
			var result = true;

			// Every check runs even after a failure, so all failure names are collected. The
			// result is true only when every check passes.
			if (!ValidateCheck_CK_PrCal_Cd_PrCal(messages)) result = false;

			return result;
		}

		[CheckMethodAttribute(Name = "CK_PrCal_Cd_PrCal",
			SourceCS = "Cd_PRCal.TrimEnd() != String.Empty",
			SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_PRCal), \"\"))",
			Columns = "Cd_PRCal",
			SourceSQL = "([Cd_PrCal]<>'')")]
		public bool ValidateCheck_CK_PrCal_Cd_PrCal(List<string> messages)
		{
			// TrimEnd makes a code made only of spaces fail, which mirrors the SQL check: "   "
			// trims to "", so "CK_PrCal_Cd_PrCal" is added and false is returned.
			if (Cd_PRCal.TrimEnd() != String.Empty) return true;
			messages.Add("CK_PrCal_Cd_PrCal");
			return false;
		}
		#endregion

		#endregion

		#region IPK References
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// The single key column, stored as a public field.
			/// </summary>
			public string Cd_PRCal;

			/// <summary>
			/// Every key of this type belongs to the ERP domain.
			/// </summary>
			public Domain Domain => Domain.ERP;

			private void initialize(
				string Cd_PRCal
				)
			{
				this.Cd_PRCal = Cd_PRCal;
			}

			public PK(
				string Cd_PRCal
				)
			{
				initialize(Cd_PRCal);
			}

			public PK(object[] pk, DC dc = null)
			{
				// Only the first element is read. Convert.ToString turns a null element into an
				// empty string, and an empty array throws IndexOutOfRangeException.
				initialize(
					Convert.ToString(pk[0])
				);
			}

			public PK(ResourceId resourceId, DC dc = null) :
				this((object[])resourceId.DecodeKey(typeof(string)), dc) { }

			public string ToDLinqWhere(string extraFilter = null)
			{
				// With extraFilter "DayType5 == 4" the result is "(Cd_PRCal = <literal>) &&
				// (DayType5 == 4)". A blank filter returns the key condition alone.
				string result = "Cd_PRCal = " + Cd_PRCal.ToDLinq();

				if (extraFilter.IsNullOrWhiteSpace()) return result;
				return "({0}) && ({1})".Merge(result, extraFilter);
			}

			public Expression<Func<PRCal, bool>> ToWhere()
			{
				// The lambda captures this PK instance, so the expression reads Cd_PRCal when it
				// is evaluated, not when it is built.
				return e => e.Cd_PRCal == Cd_PRCal;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes just the key code into a resource id, the form that PK(ResourceId)
				// decodes back.
				return ResourceId.Encode(
					Cd_PRCal
				);
			}

			public override string ToString()
			{
				// Returns the bare code, without the wrapper text that PRCal.ToString adds.
				return Cd_PRCal.ToString();
			}
		}
		#endregion
	}
}
