using System;
using System.Resources;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Tornenix.DBM;
using Tornenix.ERP;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	#region Class "TaskActivityLog"
	
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.TaskActivityLog")]
	[DbTable(Name="dbo.TaskActivityLog", PrimaryKeys="Id_TaskActivityLog")]
	[DebuggerDisplay("TaskActivityLog [{Id_TaskActivityLog}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough]
	[Serializable]
	public class TaskActivityLog : DbmEntity, ISqlIdentity
	{
	#pragma warning disable 0169
	#pragma warning disable 0414
	    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_TaskActivityLog;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Task;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CmdLine;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _EndTime;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _EngErrCode;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _EngErrMsg;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _StartTime;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _TaskExitCode;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TaskExitErrs;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TaskExitInfo;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TaskType;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TotTime;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _TotTimeMs;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Guid? _Ud_ParentTask;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Guid? _Ud_Task;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _WaitEndTime;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _WaitStartTime;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _WaitTotTime;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _WaitTotTimeMs;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _WorkEndTime;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _WorkStartTime;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _WorkTotTime;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _WorkTotTimeMs;
		#pragma warning restore 0414
		#pragma warning restore 0169
		
		public TaskActivityLog()
		{
			this.ChangeTracker = new ChangeTracker();
			// Property setters are used here rather than fields, so each assignment goes through
			// SendPropertyChanging and SendPropertyChanged on the tracker created just above. That
			// is why the tracker must be assigned first.
			this.EndTime = DateTime.Now;
			this.EngErrCode = 0;
			this.StartTime = DateTime.Now;
			this.TaskExitCode = 0;
			// The 1900-01-01 values match the DefaultTS "new Date(1900,0,1)" on these columns,
			// where the JavaScript month 0 is January. Changing one side means changing the other.
			this.WaitEndTime = new DateTime(1900, 1, 1);
			this.WaitStartTime = new DateTime(1900, 1, 1);
			this.WorkEndTime = new DateTime(1900, 1, 1);
			this.WorkStartTime = new DateTime(1900, 1, 1);
			// The text durations start as null because their computed counterparts return null.
			this.TotTime = null;
			// This runs after StartTime and EndTime have been set, so the stored duration matches
			// them. The two DateTime.Now calls are separate, so the result is a small non-negative
			// number of milliseconds, not guaranteed zero.
			this.TotTimeMs = sf.DateDiff("millisecond", this.StartTime, this.EndTime);
			this.WaitTotTime = null;
			// Both wait times are 1900-01-01 at this point, so the starting wait duration is 0.
			// The same holds for the work duration below.
			this.WaitTotTimeMs = sf.DateDiff("millisecond", this.WaitStartTime, this.WaitEndTime);
			this.WorkTotTime = null;
			this.WorkTotTimeMs = sf.DateDiff("millisecond", this.WorkStartTime, this.WorkEndTime);
		}
		
		public TaskActivityLog(int id_TaskActivityLog)
			: this()
		{
			// This goes through the setter after the default constructor has run, so the id change
			// is reported to the ChangeTracker like any other edit.
			this.Id_TaskActivityLog = id_TaskActivityLog;
		}
		
		[JsonIgnore]
		public override IPK IPK
		{
			get
			{
				// A new PK is built on each read, so changing the returned key never changes this
				// entity.
				return new PK(this.Id_TaskActivityLog);
			}
		}
		
		[JsonIgnore]
		public PK PK1
		{
			get
			{
				return new PK(this.Id_TaskActivityLog);
			}
		}
		
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[] {
					this.Id_TaskActivityLog};
			}
		}
		
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				// The key is rendered as an SQL literal through ToSqlLiteral. It is an int, so no
				// quoting is involved.
				return new string[] {
					this.Id_TaskActivityLog.ToSqlLiteral()};
			}
		}
		
		/// <summary>
		/// Converte un ResourceId in una stringa che rappresenta la clausola Where in formato DLinq (utilizzata per esempio dal metodo `DataContext.GetWhereExpression()`).
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		public static Expression<Func<TaskActivityLog, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		
		
		private static IQueryable<TaskActivityLog> findByPK(DC dc, int Id_TaskActivityLog)
		{
			IQueryable<TaskActivityLog> q;
			// This stays an IQueryable so callers can add a projection or a Where before anything
			// is run against the database.
			q = dc.TaskActivityLog.Where(e => e.Id_TaskActivityLog == Id_TaskActivityLog);
			return q;
		}
		
		
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		public static TaskActivityLog FindByPK(DC dc, int Id_TaskActivityLog, string extraWhere = null)
		{
			IQueryable<TaskActivityLog> q = findByPK(dc, Id_TaskActivityLog);
			if (extraWhere != null) q = q.Where(extraWhere);
			// extraWhere, when given, is applied on top of the key filter. Only the key filters the
			// query, and it returns null when no row has this id.
			return q.FirstOrDefault();
		}
		
		
		///<param name="dc">Un'istanza del DataContext utilizzata per accedere alla base dati.</param>
		///<param name="pk">Un'istanza della PK da cui ottenere i valori dei campi: viene passata dal chiamante che può avere a sua volta acceduto ai valori caricandoli da diverse fonti.</param>
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		public static TaskActivityLog FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// extraWhere is passed on with the key.
			return FindByPK(dc, pk.Id_TaskActivityLog, extraWhere);
		}
		
		
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		public static TaskActivityLog FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The array goes through the PK(object[]) rule: only the first element is used, and it
			// is converted to int.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		
		
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		public static object FindByPK(DC dc, string projection, int Id_TaskActivityLog, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_TaskActivityLog);
			
			if (extraWhere != null)
			{
				// Because this runs before the projection, extraWhere may use any member of the entity,
				// whether or not a projection is given.
				q = q.Where(extraWhere);
			}
			if (projection != null)
			{
				// The projection is wrapped as "new(...)" for the dynamic LINQ Select. For
				// example, "Cd_Task, StartTime" becomes "new(Cd_Task, StartTime)".
				q = q.Select("new(" + projection + ")");
			}
			
			// ToList loads every matching row before FirstOrDefault takes the first one. Since the
			// query filters on the key, that is at most one row here.
			return q.ToList<object>().FirstOrDefault();
		}
		
		
		///<param name="dc">Un'istanza del DataContext utilizzata per accedere alla base dati.</param>
		///<param name="pk">Un'istanza della PK da cui ottenere i valori dei campi: viene passata dal chiamante che può avere a sua volta acceduto ai valori caricandoli da diverse fonti.</param>
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_TaskActivityLog, extraWhere);
		}
		
		
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_TaskActivityLog, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_TaskActivityLog);
			
			if (extraWhere != null)
			{
				q = q.Where(extraWhere);
			}
			if (projection != null)
			{
				q = q.Select("new(" + projection + ")");
			}
			
			// This returns an open SqlDataReader, which the caller must dispose. The projection
			// and extraWhere order is the same as in the object overload.
			return dc.GetSqlCommand(q).ExecReader();
		}
		
		
		///<param name="dc">Un'istanza del DataContext utilizzata per accedere alla base dati.</param>
		///<param name="pk">Un'istanza della PK da cui ottenere i valori dei campi: viene passata dal chiamante che può avere a sua volta acceduto ai valori caricandoli da diverse fonti.</param>
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_TaskActivityLog, extraWhere);
		}
		
		
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		/// <param name="extraWhere">Una stringa nella sintassi DLinq da utilizzarsi eventualmente nella clausola Where.</param>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Associa l'Entity al DataContext indicato.
		/// Questo permette, in particolare, di successive modifiche e salvataggi dell'Entity senza prima fare una Select.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Saving needs a context with deferred loading turned off, so the check throws before
			// anything is attached.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception(@"Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			
			// attachChildren is not passed on. Only the base attach with the context runs.
			base.AttachToContext(dc);
		}
		
		/// <summary>Crea e restituisce un nuovo oggetto dello stesso typeo con gli stessi valori.</summary>
		public TaskActivityLog Clone(Dictionary<string, object> changes = null)
		{
			// The new instance runs the default constructor, which sets defaults through the
			// setters. The copies below then overwrite the fields directly, with no change
			// notifications.
			var target = new TaskActivityLog();
			if (changes == null)
			{
				// With no changes given, every field is copied as it is, including the id and the
				// stored durations, without recomputing them.
				target._Id_TaskActivityLog = this._Id_TaskActivityLog;
				target._Cd_Task = this._Cd_Task;
				target._CmdLine = this._CmdLine;
				target._Descrizione = this._Descrizione;
				target._EndTime = this._EndTime;
				target._EngErrCode = this._EngErrCode;
				target._EngErrMsg = this._EngErrMsg;
				target._StartTime = this._StartTime;
				target._TaskExitCode = this._TaskExitCode;
				target._TaskExitErrs = this._TaskExitErrs;
				target._TaskExitInfo = this._TaskExitInfo;
				target._TaskType = this._TaskType;
				target._TotTime = this._TotTime;
				target._TotTimeMs = this._TotTimeMs;
				target._Ud_ParentTask = this._Ud_ParentTask;
				target._Ud_Task = this._Ud_Task;
				target._WaitEndTime = this._WaitEndTime;
				target._WaitStartTime = this._WaitStartTime;
				target._WaitTotTime = this._WaitTotTime;
				target._WaitTotTimeMs = this._WaitTotTimeMs;
				target._WorkEndTime = this._WorkEndTime;
				target._WorkStartTime = this._WorkStartTime;
				target._WorkTotTime = this._WorkTotTime;
				target._WorkTotTimeMs = this._WorkTotTimeMs;
			}
			else
			{
				// Each key in the dictionary replaces one field by exact column name. Any other
				// key is ignored, and values that are absent keep this instance's value. Durations
				// are not recomputed from changed times.
				target._Id_TaskActivityLog = changes.GetValueOrDefault(@"Id_TaskActivityLog", this._Id_TaskActivityLog);
				// String and Guid values go through AdjustValue, in the same way their property
				// setters do. Ints, DateTimes and the Ms durations are taken as they are.
				target._Cd_Task = this.AdjustValue(changes.GetValueOrDefault(@"Cd_Task", this._Cd_Task));
				target._CmdLine = this.AdjustValue(changes.GetValueOrDefault(@"CmdLine", this._CmdLine));
				target._Descrizione = this.AdjustValue(changes.GetValueOrDefault(@"Descrizione", this._Descrizione));
				target._EndTime = changes.GetValueOrDefault(@"EndTime", this._EndTime);
				target._EngErrCode = changes.GetValueOrDefault(@"EngErrCode", this._EngErrCode);
				target._EngErrMsg = this.AdjustValue(changes.GetValueOrDefault(@"EngErrMsg", this._EngErrMsg));
				target._StartTime = changes.GetValueOrDefault(@"StartTime", this._StartTime);
				target._TaskExitCode = changes.GetValueOrDefault(@"TaskExitCode", this._TaskExitCode);
				target._TaskExitErrs = this.AdjustValue(changes.GetValueOrDefault(@"TaskExitErrs", this._TaskExitErrs));
				target._TaskExitInfo = this.AdjustValue(changes.GetValueOrDefault(@"TaskExitInfo", this._TaskExitInfo));
				target._TaskType = this.AdjustValue(changes.GetValueOrDefault(@"TaskType", this._TaskType));
				target._TotTime = this.AdjustValue(changes.GetValueOrDefault(@"TotTime", this._TotTime));
				target._TotTimeMs = changes.GetValueOrDefault(@"TotTimeMs", this._TotTimeMs);
				target._Ud_ParentTask = this.AdjustValue(changes.GetValueOrDefault(@"Ud_ParentTask", this._Ud_ParentTask));
				target._Ud_Task = this.AdjustValue(changes.GetValueOrDefault(@"Ud_Task", this._Ud_Task));
				target._WaitEndTime = changes.GetValueOrDefault(@"WaitEndTime", this._WaitEndTime);
				target._WaitStartTime = changes.GetValueOrDefault(@"WaitStartTime", this._WaitStartTime);
				target._WaitTotTime = this.AdjustValue(changes.GetValueOrDefault(@"WaitTotTime", this._WaitTotTime));
				target._WaitTotTimeMs = changes.GetValueOrDefault(@"WaitTotTimeMs", this._WaitTotTimeMs);
				target._WorkEndTime = changes.GetValueOrDefault(@"WorkEndTime", this._WorkEndTime);
				target._WorkStartTime = changes.GetValueOrDefault(@"WorkStartTime", this._WorkStartTime);
				target._WorkTotTime = this.AdjustValue(changes.GetValueOrDefault(@"WorkTotTime", this._WorkTotTime));
				target._WorkTotTimeMs = changes.GetValueOrDefault(@"WorkTotTimeMs", this._WorkTotTimeMs);
			}
			
			return target;
		}
		
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}
		
		public TaskActivityLog GetOriginalEntity()
		{
			return this.GetOriginalEntity<TaskActivityLog>();
		}
		
		public T GetMemberOriginalValue<T>(Expression<Func<TaskActivityLog, T>> lamdba)
		{
			return this.GetMemberOriginalValue<TaskActivityLog, T>(lamdba);
		}
		
		/// <summary>
		/// Restituice true se il valore della proprietà risulta variato rispetto a quello su DB.
		/// Da usare solo su entity già'esistenti e su proprietà che possono modificarsi (non su Id identita, chiavi e simili)
		///  </summary>
		public bool IsMemberModified<T>(Expression<Func<TaskActivityLog, T>> lamdba)
		{
			return this.IsMemberModified<TaskActivityLog, T>(lamdba);
		}
		
		public override string ToString()
		{
			return String.Format("TaskActivityLog(Id_TaskActivityLog: {0})", this.Id_TaskActivityLog);
		}
		
		
		
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_TaskActivityLog", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_TaskActivityLog
		{
			get
			{
				return this._Id_TaskActivityLog;
			}
			set
			{
				// Setting the same id again sends no notification.
				if ((this._Id_TaskActivityLog != value))
				{
					this.SendPropertyChanging(@"Id_TaskActivityLog", this._Id_TaskActivityLog, value);
					this._Id_TaskActivityLog = value;
					this.SendPropertyChanged(@"Id_TaskActivityLog");
				}
			}
		}

		[ColumnEx(Length=30, SqlUserTypeId=167)]
		[Column(DbType="varchar(30) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Task
		{
			get
			{
				return this.AdjustValue(this._Cd_Task);
			}
			set
			{
				// The value is normalised before it is compared, so a value that normalises to the
				// current one sends no notification. The getter normalises as well.
				value = this.AdjustValue(value);
				if ((this._Cd_Task != value))
				{
					this.SendPropertyChanging(@"Cd_Task", this._Cd_Task, value);
					this._Cd_Task = value;
					this.SendPropertyChanged(@"Cd_Task");
				}
			}
		}

		[ColumnEx(Length=512, SqlUserTypeId=167)]
		public string CmdLine
		{
			get
			{
				return this.AdjustValue(this._CmdLine);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._CmdLine != value))
				{
					this.SendPropertyChanging(@"CmdLine", this._CmdLine, value);
					this._CmdLine = value;
					this.SendPropertyChanged(@"CmdLine");
				}
			}
		}

		[ColumnEx(Length=300, SqlUserTypeId=167)]
		public string Descrizione
		{
			get
			{
				return this.AdjustValue(this._Descrizione);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging(@"Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged(@"Descrizione");
				}
			}
		}

		[ColumnEx(Length=8, Precision=23, Scale=3, SqlUserTypeId=61, DefaultTS=@"new Date()")]
		public System.DateTime EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this.SendPropertyChanging(@"EndTime", this._EndTime, value);
					this._EndTime = value;
					this.SendPropertyChanged(@"EndTime");
				}
			}
		}

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS=@"0")]
		public int EngErrCode
		{
			get
			{
				return this._EngErrCode;
			}
			set
			{
				if ((this._EngErrCode != value))
				{
					this.SendPropertyChanging(@"EngErrCode", this._EngErrCode, value);
					this._EngErrCode = value;
					this.SendPropertyChanged(@"EngErrCode");
				}
			}
		}

		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string EngErrMsg
		{
			get
			{
				return this.AdjustValue(this._EngErrMsg);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._EngErrMsg != value))
				{
					this.SendPropertyChanging(@"EngErrMsg", this._EngErrMsg, value);
					this._EngErrMsg = value;
					this.SendPropertyChanged(@"EngErrMsg");
				}
			}
		}

		[ColumnEx(Length=8, Precision=23, Scale=3, SqlUserTypeId=61, DefaultTS=@"new Date()")]
		public System.DateTime StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging(@"StartTime", this._StartTime, value);
					this._StartTime = value;
					this.SendPropertyChanged(@"StartTime");
				}
			}
		}

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS=@"0")]
		public int TaskExitCode
		{
			get
			{
				return this._TaskExitCode;
			}
			set
			{
				if ((this._TaskExitCode != value))
				{
					this.SendPropertyChanging(@"TaskExitCode", this._TaskExitCode, value);
					this._TaskExitCode = value;
					this.SendPropertyChanged(@"TaskExitCode");
				}
			}
		}

		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string TaskExitErrs
		{
			get
			{
				return this.AdjustValue(this._TaskExitErrs);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._TaskExitErrs != value))
				{
					this.SendPropertyChanging(@"TaskExitErrs", this._TaskExitErrs, value);
					this._TaskExitErrs = value;
					this.SendPropertyChanged(@"TaskExitErrs");
				}
			}
		}

		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string TaskExitInfo
		{
			get
			{
				return this.AdjustValue(this._TaskExitInfo);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._TaskExitInfo != value))
				{
					this.SendPropertyChanging(@"TaskExitInfo", this._TaskExitInfo, value);
					this._TaskExitInfo = value;
					this.SendPropertyChanged(@"TaskExitInfo");
				}
			}
		}

		[ColumnEx(Length=30, SqlUserTypeId=167)]
		[Column(DbType="varchar(30) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string TaskType
		{
			get
			{
				return this.AdjustValue(this._TaskType);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._TaskType != value))
				{
					this.SendPropertyChanging(@"TaskType", this._TaskType, value);
					this._TaskType = value;
					this.SendPropertyChanged(@"TaskType");
				}
			}
		}

		[ColumnEx(Length=12, SqlUserTypeId=167, ExpressionCS=null, ExpressionTS=null, DepOnColums=@"EndTime,StartTime")]
		public string TotTime
		{
			get
			{
				return this.AdjustValue(this._TotTime);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._TotTime != value))
				{
					this.SendPropertyChanging(@"TotTime", this._TotTime, value);
					this._TotTime = value;
					this.SendPropertyChanged(@"TotTime");
				}
			}
		}

		/// <summary>
		/// Proprietà che restituisce il valore calcolato come nella definizione della colonna.<br></br>
		/// Se utilizzata nella clausola Where, viene generato SQL che utilizza l'espressioni per darivarla.
		/// </summary>
		[JsonIgnore]
		public string TotTime_Computed
		{
			get
			{
				// This always returns null, because the column's ExpressionCS is null. Refreshing
				// therefore clears TotTime.
				return null;
			}
		}

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, ExpressionCS=@"sf.DateDiff(""millisecond"",StartTime,EndTime)", ExpressionTS=@"sf.dateDiff(""{0}.millisecond"",{0}.StartTime,{0}.EndTime)", DepOnColums=@"EndTime,StartTime")]
		public int? TotTimeMs
		{
			get
			{
				return this._TotTimeMs;
			}
			set
			{
				int? value1 = this._TotTimeMs;
				int? value2 = value;
				// Two nulls count as equal, and a null is not equal to 0, because HasValue is
				// compared as well as the value.
				if (((value1.GetValueOrDefault() == value2.GetValueOrDefault()) && (value1.HasValue == value2.HasValue)))
				{
					return;
				}
				this.SendPropertyChanging(@"TotTimeMs", this._TotTimeMs, value);
				this._TotTimeMs = value;
				this.SendPropertyChanged(@"TotTimeMs");
			}
		}

		/// <summary>
		/// Proprietà che restituisce il valore calcolato come nella definizione della colonna.<br></br>
		/// Se utilizzata nella clausola Where, viene generato SQL che utilizza l'espressioni per darivarla.
		/// </summary>
		[JsonIgnore]
		public int? TotTimeMs_Computed
		{
			get
			{
				// This uses the same expression as ExpressionCS on TotTimeMs and follows the
				// current StartTime and EndTime. The stored TotTimeMs only changes when
				// RefreshComputedProperties or the constructor assigns it. For example, a
				// StartTime of 10:00:00.000 and an EndTime of 10:00:01.250 give 1250.
				return sf.DateDiff("millisecond",this.StartTime,this.EndTime);
			}
		}

		[ColumnEx(Length=16, SqlUserTypeId=36)]
		[Column(DbType="uniqueidentifier Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Guid? Ud_ParentTask
		{
			get
			{
				return this.AdjustValue(this._Ud_ParentTask);
			}
			set
			{
				value = this.AdjustValue(value);
				Guid? value1 = this._Ud_ParentTask;
				Guid? value2 = value;
				// The change notification fires only when null-ness differs, or when both have a
				// value and the values differ. This matches the int? setters above.
				if (((value1.HasValue != value2.HasValue) 
							|| (value1.HasValue 
							&& (value1.GetValueOrDefault() != value2.GetValueOrDefault()))))
				{
					this.SendPropertyChanging(@"Ud_ParentTask", this._Ud_ParentTask, value);
					this._Ud_ParentTask = value;
					this.SendPropertyChanged(@"Ud_ParentTask");
				}
			}
		}

		[ColumnEx(Length=16, SqlUserTypeId=36)]
		[Column(DbType="uniqueidentifier Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Guid? Ud_Task
		{
			get
			{
				return this.AdjustValue(this._Ud_Task);
			}
			set
			{
				value = this.AdjustValue(value);
				Guid? value1 = this._Ud_Task;
				Guid? value2 = value;
				if (((value1.HasValue != value2.HasValue) 
							|| (value1.HasValue 
							&& (value1.GetValueOrDefault() != value2.GetValueOrDefault()))))
				{
					this.SendPropertyChanging(@"Ud_Task", this._Ud_Task, value);
					this._Ud_Task = value;
					this.SendPropertyChanged(@"Ud_Task");
				}
			}
		}

		[ColumnEx(Length=8, Precision=23, Scale=3, SqlUserTypeId=61, DefaultTS=@"new Date(1900,0,1)")]
		public System.DateTime WaitEndTime
		{
			get
			{
				return this._WaitEndTime;
			}
			set
			{
				if ((this._WaitEndTime != value))
				{
					this.SendPropertyChanging(@"WaitEndTime", this._WaitEndTime, value);
					this._WaitEndTime = value;
					this.SendPropertyChanged(@"WaitEndTime");
				}
			}
		}

		[ColumnEx(Length=8, Precision=23, Scale=3, SqlUserTypeId=61, DefaultTS=@"new Date(1900,0,1)")]
		public System.DateTime WaitStartTime
		{
			get
			{
				return this._WaitStartTime;
			}
			set
			{
				if ((this._WaitStartTime != value))
				{
					this.SendPropertyChanging(@"WaitStartTime", this._WaitStartTime, value);
					this._WaitStartTime = value;
					this.SendPropertyChanged(@"WaitStartTime");
				}
			}
		}

		[ColumnEx(Length=12, SqlUserTypeId=167, ExpressionCS=null, ExpressionTS=null, DepOnColums=@"WaitEndTime,WaitStartTime")]
		public string WaitTotTime
		{
			get
			{
				return this.AdjustValue(this._WaitTotTime);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._WaitTotTime != value))
				{
					this.SendPropertyChanging(@"WaitTotTime", this._WaitTotTime, value);
					this._WaitTotTime = value;
					this.SendPropertyChanged(@"WaitTotTime");
				}
			}
		}

		/// <summary>
		/// Proprietà che restituisce il valore calcolato come nella definizione della colonna.<br></br>
		/// Se utilizzata nella clausola Where, viene generato SQL che utilizza l'espressioni per darivarla.
		/// </summary>
		[JsonIgnore]
		public string WaitTotTime_Computed
		{
			get
			{
				return null;
			}
		}

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, ExpressionCS=@"sf.DateDiff(""millisecond"",WaitStartTime,WaitEndTime)", ExpressionTS=@"sf.dateDiff(""{0}.millisecond"",{0}.WaitStartTime,{0}.WaitEndTime)", DepOnColums=@"WaitEndTime,WaitStartTime")]
		public int? WaitTotTimeMs
		{
			get
			{
				return this._WaitTotTimeMs;
			}
			set
			{
				int? value1 = this._WaitTotTimeMs;
				int? value2 = value;
				if (((value1.GetValueOrDefault() == value2.GetValueOrDefault()) && (value1.HasValue == value2.HasValue)))
				{
					return;
				}
				this.SendPropertyChanging(@"WaitTotTimeMs", this._WaitTotTimeMs, value);
				this._WaitTotTimeMs = value;
				this.SendPropertyChanged(@"WaitTotTimeMs");
			}
		}

		/// <summary>
		/// Proprietà che restituisce il valore calcolato come nella definizione della colonna.<br></br>
		/// Se utilizzata nella clausola Where, viene generato SQL che utilizza l'espressioni per darivarla.
		/// </summary>
		[JsonIgnore]
		public int? WaitTotTimeMs_Computed
		{
			get
			{
				return sf.DateDiff("millisecond",this.WaitStartTime,this.WaitEndTime);
			}
		}

		[ColumnEx(Length=8, Precision=23, Scale=3, SqlUserTypeId=61, DefaultTS=@"new Date(1900,0,1)")]
		public System.DateTime WorkEndTime
		{
			get
			{
				return this._WorkEndTime;
			}
			set
			{
				if ((this._WorkEndTime != value))
				{
					this.SendPropertyChanging(@"WorkEndTime", this._WorkEndTime, value);
					this._WorkEndTime = value;
					this.SendPropertyChanged(@"WorkEndTime");
				}
			}
		}

		[ColumnEx(Length=8, Precision=23, Scale=3, SqlUserTypeId=61, DefaultTS=@"new Date(1900,0,1)")]
		public System.DateTime WorkStartTime
		{
			get
			{
				return this._WorkStartTime;
			}
			set
			{
				if ((this._WorkStartTime != value))
				{
					this.SendPropertyChanging(@"WorkStartTime", this._WorkStartTime, value);
					this._WorkStartTime = value;
					this.SendPropertyChanged(@"WorkStartTime");
				}
			}
		}

		[ColumnEx(Length=12, SqlUserTypeId=167, ExpressionCS=null, ExpressionTS=null, DepOnColums=@"WorkEndTime,WorkStartTime")]
		public string WorkTotTime
		{
			get
			{
				return this.AdjustValue(this._WorkTotTime);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._WorkTotTime != value))
				{
					this.SendPropertyChanging(@"WorkTotTime", this._WorkTotTime, value);
					this._WorkTotTime = value;
					this.SendPropertyChanged(@"WorkTotTime");
				}
			}
		}

		/// <summary>
		/// Proprietà che restituisce il valore calcolato come nella definizione della colonna.<br></br>
		/// Se utilizzata nella clausola Where, viene generato SQL che utilizza l'espressioni per darivarla.
		/// </summary>
		[JsonIgnore]
		public string WorkTotTime_Computed
		{
			get
			{
				return null;
			}
		}

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, ExpressionCS=@"sf.DateDiff(""millisecond"",WorkStartTime,WorkEndTime)", ExpressionTS=@"sf.dateDiff(""{0}.millisecond"",{0}.WorkStartTime,{0}.WorkEndTime)", DepOnColums=@"WorkEndTime,WorkStartTime")]
		public int? WorkTotTimeMs
		{
			get
			{
				return this._WorkTotTimeMs;
			}
			set
			{
				int? value1 = this._WorkTotTimeMs;
				int? value2 = value;
				if (((value1.GetValueOrDefault() == value2.GetValueOrDefault()) && (value1.HasValue == value2.HasValue)))
				{
					return;
				}
				this.SendPropertyChanging(@"WorkTotTimeMs", this._WorkTotTimeMs, value);
				this._WorkTotTimeMs = value;
				this.SendPropertyChanged(@"WorkTotTimeMs");
			}
		}

		/// <summary>
		/// Proprietà che restituisce il valore calcolato come nella definizione della colonna.<br></br>
		/// Se utilizzata nella clausola Where, viene generato SQL che utilizza l'espressioni per darivarla.
		/// </summary>
		[JsonIgnore]
		public int? WorkTotTimeMs_Computed
		{
			get
			{
				return sf.DateDiff("millisecond",this.WorkStartTime,this.WorkEndTime);
			}
		}

		/// <summary>
		/// Each assignment goes through its setter, so only the values that actually differ are
		/// reported as changes. The text durations are always set to null here.
		/// </summary>
		public override void RefreshComputedProperties()
		{
			this.TotTime = this.TotTime_Computed;
			this.TotTimeMs = this.TotTimeMs_Computed;
			this.WaitTotTime = this.WaitTotTime_Computed;
			this.WaitTotTimeMs = this.WaitTotTimeMs_Computed;
			this.WorkTotTime = this.WorkTotTime_Computed;
			this.WorkTotTimeMs = this.WorkTotTimeMs_Computed;
		}
		
		
		/// <summary>
		/// Verifica tutti i vincoli per le proprietà dell'entity e quelli aggiuntivi.
		/// </summary>
		/// <remarks>Per informazioni su come dissabilitare la gestione dei 'checks' automatici, vedi l'attributo MemberNotChecked.</remarks>
		/// <param name="messages">Un eventuale elenco di messaggi di errore/avviso generati dalla validazione.</param>
		/// <returns>Restituisce true se la validazione ha successo, false se è fallita.</returns>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// This always reports success and never adds messages.
			return true;
		}
		#region SqlIdentity
		public int SqlIdentityProperty
		{
			get
			{
				return this.Id_TaskActivityLog;
			}
			set
			{
				// Identity values written back after an insert go through the Id setter, so they
				// are tracked as a change.
				this.Id_TaskActivityLog = value;
			}
		}
		#endregion
	
		public class PK : IPK, IResourceId
		{
			#region Public fields
			public int Id_TaskActivityLog;
			
			public Domain Domain
			{
				// Only these two members are used when one PK is built from another, so anything
				// else a key needs has to be added to initialize or it will be missing from keys
				// built from an array or a resource id.
				get
				{
					return Domain.ERP;
				}
			}
			#endregion
			
			#region Private methods
			private void initialize(int Id_TaskActivityLog)
			{
				this.Id_TaskActivityLog = Id_TaskActivityLog;
			}
			#endregion
			
			public PK(int Id_TaskActivityLog)
			{
				this.initialize(Id_TaskActivityLog);
			}
			
			/// <summary>
			/// Converte un array di chiavi primarie in una istanza di un oggetto
			/// PK.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				// Only the first element is read and it goes through Convert.ToInt32, so boxed
				// long, decimal or numeric-string keys are accepted. An empty array throws
				// IndexOutOfRange, and any extra elements are ignored.
				this.initialize(Convert.ToInt32(pk[0]));
			}
			
			/// <summary>
			/// The resource id is decoded as a single int key and then goes through the object[]
			/// constructor, so the first-element rule above applies here too.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) { }
			
			/// <summary>
			/// Converte un PK in una stringa che rappresenta la clausola Where in formato DLinq (utilizzata per esempio dal metodo `DataContext.GetWhereExpression()`).
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var filter = $"Id_TaskActivityLog = {Id_TaskActivityLog.ToDLinq()}";
				// A null, empty or whitespace filter returns the bare key test. Otherwise both
				// sides are put in parentheses, so an extra filter that contains || cannot widen
				// the match beyond this key. For example, key 5 with filter "A || B" gives
				// "(Id_TaskActivityLog = 5) && (A || B)".
				if (extraFilter.IsNullOrWhiteSpace()) return filter;
				else return $"({filter}) && ({extraFilter})";
			}
			
			public Expression<Func<TaskActivityLog, bool>> ToWhere()
			{
				// The lambda captures this PK instance rather than a copy of the id. Changing the
				// public field after building the expression changes what the expression matches.
				return e => e.Id_TaskActivityLog == this.Id_TaskActivityLog;
			}
			/// Converte un PK in una stringa che rappresenta una "resource id" da utilizzarsi nelle web api.
			public string ToResourceId(bool skipTenant = false)
			{
				// skipTenant has no effect. The encoded value depends only on the id.
				return ResourceId.Encode(Id_TaskActivityLog);
			}
			
			/// Convert PK to string
			public override string ToString()
			{
				return Id_TaskActivityLog.ToString();
			}
		}
	}
	
	#endregion
}
