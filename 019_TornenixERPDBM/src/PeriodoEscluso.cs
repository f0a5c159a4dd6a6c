/*
 * Maps one row of the dbo.PeriodoEscluso table to a LINQ to SQL entity with change-tracked
 * properties, primary-key lookups, cloning and C# versions of the table's check constraints. Every
 * lookup starts from the private findByPK query. An optional Dynamic LINQ extraWhere is added
 * next, then an optional projection. The result comes back as an entity, a projected object or an
 * open SqlDataReader. Property setters normalize some values, compare them and report changes to
 * the DbmEntity base. The checks add the name of each failed constraint to a shared message list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using Newtonsoft.Json;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// The nested PK class carries the key, and the static helpers turn a PK, an object array or a
	/// ResourceId into filters and lookups.
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DebuggerDisplay("PeriodoEscluso [{Id_PeriodoEscluso}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.PeriodoEscluso")]
	[Tornenix.DBM.Attributes.DbTable(Name="dbo.PeriodoEscluso", PrimaryKeys="Id_PeriodoEscluso")]
	public class PeriodoEscluso : DbmEntity, Tornenix.DBM.ISqlIdentity
	{
		
		#region Variabili private
		/// <summary>
		/// Clone writes these backing fields directly. When changes is null it copies them as they
		/// are, without running the setters, their normalization or change notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_PeriodoEscluso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _DataFine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _DataInizio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Byte _GiornoFine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Byte _GiornoInizio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Byte _MeseFine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Byte _MeseInizio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TipoRata;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		#endregion
		
		/// <summary>
		/// ChangeTracker is created before the defaults below are assigned. The defaults go through
		/// the property setters, and each raises change notifications because the fields start at 0
		/// or null. The value 1 matches DefaultTS and passes the range checks.
		/// </summary>
		public PeriodoEscluso()
		{
			this.ChangeTracker = new ChangeTracker();
			GiornoFine = ((1));
			GiornoInizio = ((1));
			MeseFine = ((1));
			MeseInizio = ((1));
			TipoRata = string.Empty;
		}
				
		/// <summary>
		/// Runs the parameterless constructor first, then sets the key through the property.
		/// Passing 0 leaves the field unchanged and raises no notification.
		/// </summary>
		public PeriodoEscluso(int id_PeriodoEscluso): this()
		{
			Id_PeriodoEscluso = id_PeriodoEscluso;
		}
		
		#region PK
		/// <summary>
		/// IPK and PK1 build a new PK on every read, so a key read earlier keeps its own copy of
		/// the id and does not follow later changes to Id_PeriodoEscluso.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return new PK(Id_PeriodoEscluso); } }
		
		[JsonIgnore]
		public PK PK1 { get { return new PK(Id_PeriodoEscluso); } }
		
		/// <summary>
		/// Holds the key as a single-element array, in the same order the PK(object[]) constructor
		/// reads it.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] {Id_PeriodoEscluso}; } }
		
		[JsonIgnore] 
		public override string[] PKAsSqlLiteralArray { get { return new string[] {Id_PeriodoEscluso.ToSqlLiteral()}; } }
		
		/// <summary>
		/// The ResourceId is decoded by the PK constructor, and the key filter, plus any
		/// extraFilter, comes back as a Dynamic LINQ string.
		/// </summary>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) { return new PK(resourceId).ToDLinqWhere(extraFilter); }
		
		/// <summary>
		/// Only pks[0] is used, converted with Convert.ToInt32. For example, new object[] { "42" }
		/// yields e =&gt; e.Id_PeriodoEscluso == 42.
		/// </summary>
		public static Expression<Func<PeriodoEscluso, bool>> PkToWhere(object[] pks) { return new PK(pks).ToWhere(); }
		
		#endregion

		#region Utility
		/// <summary>
		/// Builds a deferred query. Nothing reaches the database until a caller runs
		/// FirstOrDefault, ToList or GetSqlCommand on it.
		/// </summary>
		private static IQueryable<PeriodoEscluso> findByPK(DC dc, 
			int Id_PeriodoEscluso)
		{
			return dc.PeriodoEscluso.Where(e =>
				e.Id_PeriodoEscluso == Id_PeriodoEscluso);
		}
		#endregion
		
		#region FindByPK - ritorna una intera riga come Entity
		public static PeriodoEscluso FindByPK(DC dc, 
			int Id_PeriodoEscluso,
			string extraWhere = null)
		{
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, 
						Id_PeriodoEscluso);
			// extraWhere is parsed by Tornenix.Linq.Dynamic at this point. FirstOrDefault returns
			// null when no row has the key or when extraWhere excludes it.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();					

		}

		public static PeriodoEscluso FindByPK(DC dc, PK pk, string extraWhere = null) { return FindByPK(dc, pk.Id_PeriodoEscluso, extraWhere); } 
		
		/// <summary>
		/// extraWhere is passed on with the key. Builds the PK from the first element of pks.
		/// </summary>
		public static PeriodoEscluso FindByPK(DC dc, object[] pks, string extraWhere = null) { return FindByPK(dc, new PK(pks, dc), extraWhere); }
		#endregion
		
		#region FindByPK - ritorna una proiezione dei campi come object
		/// <summary>
		/// Declared as the non-generic IQueryable because the Dynamic LINQ projection yields a type
		/// known only at run time.
		/// </summary>
		public static object FindByPK(DC dc,
			string projection, 
			int Id_PeriodoEscluso,
			string extraWhere = null)
		{
			IQueryable query = findByPK(dc, 
						Id_PeriodoEscluso);
			
			if (extraWhere != null)
				query = query.Where(extraWhere);
						
			// The projection is wrapped as "new(...)" for Dynamic LINQ. It is applied after
			// extraWhere, so extraWhere can refer to any of the entity's columns, projected or
			// not. Null on either skips that step.
			if (projection != null)
				query = query.Select("new(" + projection + ")");
				
			// ToList<object> runs the query. FirstOrDefault then returns the single keyed row, or
			// null when nothing matches.
			return query.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc,
		string projection, 
			PK pk,
			string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_PeriodoEscluso, extraWhere);
		}
		
		public static object FindByPK(DC dc,
			string projection, 
			object[] pks, string extraWhere = null) 
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion

		#region FindByPK1 - ritorna una proiezione dei campi come reader
		/// <summary>
		/// Builds the same query as the object overload but does not materialize it. The
		/// SqlDataReader comes from the context's SQL command, and the caller must read and dispose
		/// it.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, 
			string projection, 
			int Id_PeriodoEscluso,
			string extraWhere = null)
		{
			IQueryable query = findByPK(dc, 
						Id_PeriodoEscluso);
			
			if (extraWhere != null)
				query = query.Where(extraWhere);
						
			if (projection != null)
				query = query.Select("new(" + projection + ")");
				
			return dc.GetSqlCommand(query).ExecReader();
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, 
			string projection, 
			PK pk,
			string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_PeriodoEscluso, extraWhere);
		}
				
		/// <summary>
		/// Takes the key as an object array and forwards through a PK built from its first element.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc,
			string projection, 
			object[] pks, string extraWhere = null) 
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion		

		#region PK class
		/// <summary>
		/// Hides a PK member of the base class. It holds the one key column and turns it into
		/// filters, expressions and resource ids.
		/// </summary>
		public new class PK : IPK, IResourceId
		{
			/// <summary>
			/// The domain is always ERP, whatever key the PK holds.
			/// </summary>
			public Domain Domain { get { return  Domain.ERP; } }
			
			#region Colonne PK
			public int Id_PeriodoEscluso;
			#endregion
						
			#region Initialize
			void initialize(
				int Id_PeriodoEscluso)
			{
				this.Id_PeriodoEscluso = Id_PeriodoEscluso;
			}
			#endregion
			
			#region Costruttori
			public PK(
				int Id_PeriodoEscluso)
			{
				initialize(				
					Id_PeriodoEscluso);
			}
			
			/// <summary>
			/// Reads only pk[0], so any extra elements are ignored. An empty array throws
			/// IndexOutOfRangeException. A null element converts to 0, and a non-numeric string
			/// throws FormatException. The dc argument is not read here.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(
					Convert.ToInt32(pk[0]));
			}
			
			/// <summary>
			/// The decoded key must be an object[]; any other result makes the cast throw
			/// InvalidCastException.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) { }

			#endregion

			#region ToDLinqWhere
			/// <summary>
			/// Without extraFilter, or when it is only whitespace, returns just the key condition.
			/// Otherwise both conditions are joined through the pattern ({0}) &amp;&amp; ({1}), so
			/// an extra filter containing || cannot widen the match beyond the key.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) 
			{ 
				var result = string.Format("Id_PeriodoEscluso = {0}",
					Id_PeriodoEscluso.ToDLinq()
				);
			
				if (extraFilter.IsNullOrWhiteSpace())
					return result;

				return "({0}) && ({1})".Merge(result, extraFilter);
			}
			#endregion
			
			#region ToWhere			
			/// <summary>
			/// The lambda captures this PK instance. Id_PeriodoEscluso is read when the query is
			/// translated, not when ToWhere is called.
			/// </summary>
			public Expression<Func<PeriodoEscluso, bool>> ToWhere()
			{
				return e => 
					e.Id_PeriodoEscluso == Id_PeriodoEscluso;
			}
			#endregion
			
			#region ToResourceId
			/// <summary>
			/// Encodes only the key value; skipTenant is not read here.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) { return ResourceId.Encode(
				Id_PeriodoEscluso
					); }
			#endregion

			#region ToString
			public override string ToString()
			{
				return Id_PeriodoEscluso.ToString();
			}
			#endregion
		}
		#endregion
		
		#region AttachToContext
		/// <summary>
		/// Refuses a context with deferred loading enabled and throws before anything is attached.
		/// attachChildren is not passed on, because the base call takes only the context.
		/// </summary>
		public  void AttachToContext(DC dc, bool attachChildren = true)
		{
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
		}
		#endregion
		
		
		#region Clone
		/// <summary>
		/// Returns a new instance carrying the same key and Ts, so it points to the same row.
		/// Without changes every field is copied raw. With changes, each value missing from the
		/// dictionary falls back to the current field. DataFine, DataInizio and TipoRata also go
		/// through the same AdjustValue calls as their setters. For example, { "MeseFine": 3 }
		/// gives a clone with MeseFine 3 and everything else copied.
		/// </summary>
		public PeriodoEscluso Clone(Dictionary< string, object > changes = null)
		{
			PeriodoEscluso CloneReturn = new PeriodoEscluso();
			if(changes == null)
			{
				CloneReturn._Id_PeriodoEscluso = this._Id_PeriodoEscluso;
				CloneReturn._DataFine = this._DataFine;
				CloneReturn._DataInizio = this._DataInizio;
				CloneReturn._GiornoFine = this._GiornoFine;
				CloneReturn._GiornoInizio = this._GiornoInizio;
				CloneReturn._MeseFine = this._MeseFine;
				CloneReturn._MeseInizio = this._MeseInizio;
				CloneReturn._TipoRata = this._TipoRata;
				CloneReturn._Ts = this._Ts;
			}
			else
			{
				CloneReturn._Id_PeriodoEscluso = changes.GetValueOrDefault("Id_PeriodoEscluso", this._Id_PeriodoEscluso);
				CloneReturn._DataFine = AdjustValue(changes.GetValueOrDefault("DataFine", this._DataFine));
				CloneReturn._DataInizio = AdjustValue(changes.GetValueOrDefault("DataInizio", this._DataInizio));
				CloneReturn._GiornoFine = changes.GetValueOrDefault("GiornoFine", this._GiornoFine);
				CloneReturn._GiornoInizio = changes.GetValueOrDefault("GiornoInizio", this._GiornoInizio);
				CloneReturn._MeseFine = changes.GetValueOrDefault("MeseFine", this._MeseFine);
				CloneReturn._MeseInizio = changes.GetValueOrDefault("MeseInizio", this._MeseInizio);
				CloneReturn._TipoRata = AdjustValue(changes.GetValueOrDefault("TipoRata", this._TipoRata), false, 10);
				CloneReturn._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			
			return CloneReturn;
		}

		/// <summary>
		/// Lets the base class clone an entity without knowing its concrete type.
		/// </summary>
		public override object CloneBase( Dictionary<string, object> changes )
		{
			return Clone(changes);
		}
		#endregion

		/// <summary>
		/// Hides the base member with a version typed to this entity.
		/// </summary>
		public new PeriodoEscluso GetOriginalEntity()
		{
			return base.GetOriginalEntity<PeriodoEscluso>();
		}

		/// <summary>
		/// Restituisce il valore originale della colonna indentificata per lambda expression; 
		/// Es.: 
		/// var desc = datarow.GetMemberOriginalValue(p => p.Description);
		/// </summary>
		/// <param name="lamdba">Selettore della colonna</param>
		/// <returns>Valore originale; Il metodo non restituisce (MAI) null, se il valore è nullo restituisce default(T). </returns>
		public new T GetMemberOriginalValue<T>(Expression< Func<PeriodoEscluso, T> > lamdba)
		{
			return base.GetMemberOriginalValue<PeriodoEscluso, T>(lamdba);
		}


		/// <summary>
		/// Per verificare se il valore della colonna associata è stato modificato 
		/// </summary>
		/// <param name="lamdba">Selettore della colonna</param>
		/// <returns>True se il valore è stato cambiato</returns>
		public new bool IsMemberModified<T>(Expression< Func<PeriodoEscluso, T> > lamdba)
		{
			return base.IsMemberModified<PeriodoEscluso, T>(lamdba);
		}
		
		/// <summary>
		/// Shows only the key, for example "PeriodoEscluso(Id_PeriodoEscluso: 7)".
		/// </summary>
		public override string ToString()
		{
			return
				string.Format("PeriodoEscluso(" +
					"Id_PeriodoEscluso: {0}" +
					")",
				Id_PeriodoEscluso);
		}
		
		#region COLUMNS
		/// <summary>
		/// The database generates this identity, and AutoSync.OnInsert writes it back into the
		/// entity after an insert. The setter raises notifications only when the value actually
		/// differs.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_PeriodoEscluso", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_PeriodoEscluso
		{  
			get 
			{ 
				return _Id_PeriodoEscluso; 
			} 
			set 
			{ 
				if (_Id_PeriodoEscluso != value)
				{
					this.SendPropertyChanging("Id_PeriodoEscluso", _Id_PeriodoEscluso, value);
					_Id_PeriodoEscluso = value;
					SendPropertyChanged("Id_PeriodoEscluso");
				}
			}
		}
		
		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.Never)]
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		public DateTime? DataFine
		{  
			// AdjustValue runs both when reading and before comparing in the setter. Assigning a
			// value that normalizes to the stored one raises no change notification.
			get 
			{ 
				return AdjustValue(_DataFine); 
			} 
			set 
			{ 
				value = AdjustValue(value);
				if (_DataFine != value)
				{
					this.SendPropertyChanging("DataFine", _DataFine, value);
					_DataFine = value;
					SendPropertyChanged("DataFine");
				}
			}
		}
		
		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.Never)]
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		public DateTime? DataInizio
		{  
			// Normalized like DataFine. CK_PeriodoEscluso_DataFine compares the two dates.
			get 
			{ 
				return AdjustValue(_DataInizio); 
			} 
			set 
			{ 
				value = AdjustValue(value);
				if (_DataInizio != value)
				{
					this.SendPropertyChanging("DataInizio", _DataInizio, value);
					_DataInizio = value;
					SendPropertyChanged("DataInizio");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts any byte from 0 to 255. The 1–31 range is enforced only by
		/// ValidateCheck_CK_PeriodoEscluso_GiornoFine and the database constraint.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", ChkName = "CK_PeriodoEscluso_GiornoFine", ChkExpr = "([GiornoFine]>=(1) AND [GiornoFine]<=(31))")]
		public Byte GiornoFine
		{  
			get 
			{ 
				return _GiornoFine; 
			} 
			set 
			{ 
				if (_GiornoFine != value)
				{
					this.SendPropertyChanging("GiornoFine", _GiornoFine, value);
					_GiornoFine = value;
					SendPropertyChanged("GiornoFine");
				}
			}
		}
		
		/// <summary>
		/// As with GiornoFine, the setter does not limit the value. The 1–31 range lives in the
		/// check.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", ChkName = "CK_PeriodoEscluso_GiornoInizio", ChkExpr = "([GiornoInizio]>=(1) AND [GiornoInizio]<=(31))")]
		public Byte GiornoInizio
		{  
			get 
			{ 
				return _GiornoInizio; 
			} 
			set 
			{ 
				if (_GiornoInizio != value)
				{
					this.SendPropertyChanging("GiornoInizio", _GiornoInizio, value);
					_GiornoInizio = value;
					SendPropertyChanged("GiornoInizio");
				}
			}
		}
		
		/// <summary>
		/// The setter does not enforce the 1–12 month range. The check method and the constraint
		/// do.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", ChkName = "CK_PeriodoEscluso_MeseFine", ChkExpr = "([MeseFine]>=(1) AND [MeseFine]<=(12))")]
		public Byte MeseFine
		{  
			get 
			{ 
				return _MeseFine; 
			} 
			set 
			{ 
				if (_MeseFine != value)
				{
					this.SendPropertyChanging("MeseFine", _MeseFine, value);
					_MeseFine = value;
					SendPropertyChanged("MeseFine");
				}
			}
		}
		
		/// <summary>
		/// Same as MeseFine: the 1–12 range is validated only in the check.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", ChkName = "CK_PeriodoEscluso_MeseInizio", ChkExpr = "([MeseInizio]>=(1) AND [MeseInizio]<=(12))")]
		public Byte MeseInizio
		{  
			get 
			{ 
				return _MeseInizio; 
			} 
			set 
			{ 
				if (_MeseInizio != value)
				{
					this.SendPropertyChanging("MeseInizio", _MeseInizio, value);
					_MeseInizio = value;
					SendPropertyChanged("MeseInizio");
				}
			}
		}
		
		/// <summary>
		/// Both the getter and the setter pass the value through AdjustValue with length 10, which
		/// matches the fixed char(10) column. The comparison in the setter uses the adjusted value.
		/// </summary>
		[Column(DbType="char(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[ColumnEx(Length = 10, SqlUserTypeId = 175, DefaultTS = "\"\"", ChkName = "CK_PeriodoEscluso_TipoRata", ChkExpr = "([TipoRata]='' OR [TipoRata] like '[IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ]')")]
		public string TipoRata
		{  
			get 
			{ 
				return AdjustValue(_TipoRata, false, 10); 
			} 
			set 
			{ 
				value = AdjustValue(value, false, 10);
				if (_TipoRata != value)
				{
					this.SendPropertyChanging("TipoRata", _TipoRata, value);
					_TipoRata = value;
					SendPropertyChanged("TipoRata");
				}
			}
		}	
		
		/// <summary>
		/// Row version column. IsVersion makes LINQ to SQL use it for concurrency checks on update.
		/// AutoSync.Always refreshes it from the database after every insert and update.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion = true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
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
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}

		#endregion

		#region Checks
		/// <summary>
		/// Runs every check even after one fails, so messages ends up with all failed constraint
		/// names. For example, GiornoFine 0 and MeseInizio 13 return false with two names. A null
		/// messages gets a local list that the caller never sees.
		/// </summary>
		public override bool ValidateChecks_All(  List<string> messages = null )
		{
			messages = messages ?? new List<string>();
			bool result = true;
			
			if (!ValidateCheck_CK_PeriodoEscluso_DataFine(messages)) result = false;
			if (!ValidateCheck_CK_PeriodoEscluso_GiornoFine(messages)) result = false;
			if (!ValidateCheck_CK_PeriodoEscluso_GiornoInizio(messages)) result = false;
			if (!ValidateCheck_CK_PeriodoEscluso_MeseFine(messages)) result = false;
			if (!ValidateCheck_CK_PeriodoEscluso_MeseInizio(messages)) result = false;
			if (!ValidateCheck_CK_PeriodoEscluso_TipoRata(messages)) result = false;
			
			return result;
		}

		#region CheckMethod via codice C#
		[CheckMethod(
			Name = "CK_PeriodoEscluso_DataFine",
			Columns = "DataFine,DataInizio",
			SourceCS = "(DataFine ?? new DateTime(1900,1,1)) >= (DataInizio ?? new DateTime(1900,1,1))",
			SourceSQL = "(isnull([DataFine],'')>=isnull([DataInizio],''))",
			SourceTS = "sf.IsNotFalse(sf.GE(({0}.DataFine ? {0}.DataFine : new Date(1900,0,1)), ({0}.DataInizio ? {0}.DataInizio : new Date(1900,0,1))))"
		)]
		public  bool ValidateCheck_CK_PeriodoEscluso_DataFine( List<string> messages )
		{
			// A null date counts as 1900-01-01, so two null dates pass. A null DataFine with a
			// later DataInizio fails. The individual check methods do not default messages, so
			// calling one directly with null throws when it fails.
			if ((DataFine ?? new DateTime(1900,1,1)) >= (DataInizio ?? new DateTime(1900,1,1)))
				return true;
			
			messages.Add("CK_PeriodoEscluso_DataFine" );
			return false;
		}

		[CheckMethod(
			Name = "CK_PeriodoEscluso_GiornoFine",
			Columns = "GiornoFine",
			SourceCS = "GiornoFine >= 1 && GiornoFine <= 31",
			SourceSQL = "([GiornoFine]>=(1) AND [GiornoFine]<=(31))",
			SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.GiornoFine, 1), sf.LE({0}.GiornoFine, 31)))"
		)]
		public  bool ValidateCheck_CK_PeriodoEscluso_GiornoFine( List<string> messages )
		{
			// Constructor defaults of 1 pass this check and the three range checks that follow.
			if (GiornoFine >= 1 && GiornoFine <= 31)
				return true;
			
			messages.Add("CK_PeriodoEscluso_GiornoFine" );
			return false;
		}

		[CheckMethod(
			Name = "CK_PeriodoEscluso_GiornoInizio",
			Columns = "GiornoInizio",
			SourceCS = "GiornoInizio >= 1 && GiornoInizio <= 31",
			SourceSQL = "([GiornoInizio]>=(1) AND [GiornoInizio]<=(31))",
			SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.GiornoInizio, 1), sf.LE({0}.GiornoInizio, 31)))"
		)]
		public  bool ValidateCheck_CK_PeriodoEscluso_GiornoInizio( List<string> messages )
		{
			// Mirrors the SQL constraint range of 1 to 31.
			if (GiornoInizio >= 1 && GiornoInizio <= 31)
				return true;
			
			messages.Add("CK_PeriodoEscluso_GiornoInizio" );
			return false;
		}

		[CheckMethod(
			Name = "CK_PeriodoEscluso_MeseFine",
			Columns = "MeseFine",
			SourceCS = "MeseFine >= 1 && MeseFine <= 12",
			SourceSQL = "([MeseFine]>=(1) AND [MeseFine]<=(12))",
			SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.MeseFine, 1), sf.LE({0}.MeseFine, 12)))"
		)]
		public  bool ValidateCheck_CK_PeriodoEscluso_MeseFine( List<string> messages )
		{
			// Months outside 1–12 add the constraint name and fail.
			if (MeseFine >= 1 && MeseFine <= 12)
				return true;
			
			messages.Add("CK_PeriodoEscluso_MeseFine" );
			return false;
		}

		[CheckMethod(
			Name = "CK_PeriodoEscluso_MeseInizio",
			Columns = "MeseInizio",
			SourceCS = "MeseInizio >= 1 && MeseInizio <= 12",
			SourceSQL = "([MeseInizio]>=(1) AND [MeseInizio]<=(12))",
			SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.MeseInizio, 1), sf.LE({0}.MeseInizio, 12)))"
		)]
		public  bool ValidateCheck_CK_PeriodoEscluso_MeseInizio( List<string> messages )
		{
			// Mirrors the SQL constraint range of 1 to 12.
			if (MeseInizio >= 1 && MeseInizio <= 12)
				return true;
			
			messages.Add("CK_PeriodoEscluso_MeseInizio" );
			return false;
		}

		[CheckMethod(
			Name = "CK_PeriodoEscluso_TipoRata",
			Columns = "TipoRata",
			SourceCS = "(sf.OR(TipoRata.TrimEnd() == String.Empty, sf.Like(TipoRata,\"[IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ]\"))).IsNotFalse()",
			SourceSQL = "([TipoRata]='' OR [TipoRata] like '[IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ]')",
			SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.TipoRata, \"\"), sf.like({0}.TipoRata,\"[IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ]\")))"
		)]
		public  bool ValidateCheck_CK_PeriodoEscluso_TipoRata( List<string> messages )
		{
			// Passes when the value is empty after TrimEnd, or when it matches the same
			// ten-position pattern as the SQL constraint, with the bracketed set allowed at each
			// position.
			if ((sf.OR(TipoRata.TrimEnd() == string.Empty, sf.Like(TipoRata,"[IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ]"))).IsNotFalse())
				return true;
			
			messages.Add("CK_PeriodoEscluso_TipoRata" );
			return false;
		}
  
        /// <summary>
        /// Implements ISqlIdentity by routing through the Id_PeriodoEscluso property, so a write
        /// here raises the same change notifications.
        /// </summary>
        public int SqlIdentityProperty { get { return this.Id_PeriodoEscluso; } set { this.Id_PeriodoEscluso = value; } }
		#endregion
		
		#endregion//Checks
		
	}
}
