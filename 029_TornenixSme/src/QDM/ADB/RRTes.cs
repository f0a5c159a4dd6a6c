/*
 * Maps one row of dbo.RRTes to a change-notifying entity. It also holds its links to CGConto (two
 * keys), CGMovR, RRTesTipo and its RRRig child rows. Every FindByPK and FindByPK1 overload funnels
 * into the private findByPK key filter, then optionally adds a Dynamic LINQ where string and a
 * projection before running the query. Property setters raise PropertyChanging before and
 * PropertyChanged after each real change, and foreign-key setters refuse edits once the matching
 * reference is loaded or assigned. The JSON hooks swap nulls for placeholder values around
 * serialization. The ValidateCheck methods mirror the table's CHECK constraints in code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;




using Tornenix.Sme.QDM.ADB;

namespace Tornenix.Sme.QDM.ADB {
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RRTes")]
	[global::System.Diagnostics.DebuggerDisplayAttribute("RRTes [{Id_RRTes}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description = "dbo.RRTes", IsView = false, PrimaryKeys = "Id_RRTes" )]
	[Serializable]
	public class RRTes : Tornenix.Sme.IEntity<RRTes> ,IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<RRTes>
	{
		/// <summary>
		/// The tracker is written to JSON under the name $ChangeTracker, so its ChangeAction
		/// travels with the entity and is what AttachToContext later consults.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<RRTes> _ChangeTracker { get; set; }

		private DC context;
		public DC Context
		{
			// Resolved through GetDataContext on first access and cached in the field, so later
			// reads return the same DC instance.
			get { return context ?? (context = this.GetDataContext<RRTes, DC>()); }
        }


		/// <summary>
		/// The non-null string columns start as empty strings rather than null. The child set is
		/// wired to attach_RRRig and detach_RRRig, so adding or removing an RRRig updates that
		/// row's back-reference.
		/// </summary>
		public RRTes()
		{
			this._ChangeTracker = new ChangeTracker<RRTes>();
			this._Cd_CGConto = string.Empty;
			this._TipoCausale = string.Empty;
			this._Ref_CGConto = default(EntityRef<CGConto>);
			this._Ref_RR_Cd_CGConto = default(EntityRef<CGConto>);
			this._Ref_CGMovR = default(EntityRef<CGMovR>);
			this._Set_RRRig = new EntitySet<RRRig>(new Action<RRRig>(this.attach_RRRig), new Action<RRRig>(this.detach_RRRig));
		}

		/// <summary>
		/// Nulls go out as empty, zero or default values, and OnJsonSerialized and
		/// OnJsonDeserialized turn them back into null. A real 0 or "" in those fields therefore
		/// comes back as null.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) 
		{
			_DareAvere = _DareAvere ?? string.Empty;
			_Giorni = _Giorni ?? 0;
			_Id_CGMovR = _Id_CGMovR ?? 0;
			_Id_CGMovR_IX = _Id_CGMovR_IX ?? 0;
			_Note_RRTes = _Note_RRTes.NullSafeTrimEnd() ?? string.Empty;
			_RR_Cd_CGConto = _RR_Cd_CGConto ?? string.Empty;
			_RR_DataFine = _RR_DataFine ?? new DateTime();
			_RR_DataInizio = _RR_DataInizio ?? new DateTime();
			_Tipo = _Tipo ?? 0;
			// A missing Ts is written as eight zero bytes, matching the column length of 8.
			_Ts = _Ts ?? new byte[8];
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) 
		{
			// Runs the same restore pass as after deserialization, so once writing ends the live
			// object gets its nulls back instead of keeping the placeholders.
			this.OnJsonDeserialized(context);
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) 
		{
			// Only the fields listed here return to null. Ts keeps whatever value it was written
			// with.
			_Note_RRTes = _Note_RRTes.NullSafeTrimEnd();
			if (_RR_DataFine == new DateTime()) _RR_DataFine = null;
			if (_RR_DataInizio == new DateTime()) _RR_DataInizio = null;
			if (_DareAvere == string.Empty) _DareAvere = null;
			// Giorni and Id_CGMovR_IX are reset here only at field level; their getters ignore the
			// fields and recompute from other columns.
			if (_Giorni == 0) _Giorni = null;
			if (_Id_CGMovR == 0) _Id_CGMovR = null;
			if (_Id_CGMovR_IX == 0) _Id_CGMovR_IX = null;
			if (_Note_RRTes == string.Empty) _Note_RRTes = null;
			if (_RR_Cd_CGConto == string.Empty) _RR_Cd_CGConto = null;
			if (_Tipo == 0) _Tipo = null;
		}


		/// <summary>
		/// Both key-list properties return the same static list instance from PK.Columns, so
		/// changing that list changes it for every caller.
		/// </summary>
		public static List<string> PKList1
		{
			get {return PK.Columns;}
		}

		public List<string> PKList2
		{
			get {return PK.Columns;}
		}

		/// <summary>
		/// Three shapes of the same single-column key: a boxed PK, a typed PK, and an object array
		/// in PK.Columns order.
		/// </summary>
		public object PK0
        {
		    get
            {
			    return new PK(Id_RRTes);
            }
        }

		public PK PK1
        {
		    get 
            {
			    return new PK(Id_RRTes);
            }
        }

        public object[] PK2
        {
            get {
                return new object[] {
                                          Id_RRTes
                };
            }
        }

        /// <summary>
        /// Only builds the filter; nothing reaches the database until a caller enumerates the
        /// query.
        /// </summary>
        private static IQueryable<RRTes> findByPK(DC dc, Int32 Id_RRTes)
		{
			return dc.RRTes.Where(e =>
                e.Id_RRTes == Id_RRTes);
		}

		public static RRTes FindByPK(DC dc, Int32 Id_RRTes, string extraWhere = null)
		{
			var query = findByPK(dc, Id_RRTes);
			// extraWhere is a Dynamic LINQ predicate string added as a second Where, so a row must
			// match both the key and this text. FirstOrDefault yields null when nothing matches.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static RRTes FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK (dc,
				  pk.Id_RRTes, extraWhere
			);
		}

		public static RRTes FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			// PK(object[]) casts element 0 to Int32, so the array must hold a boxed int first. A
			// long or string there throws InvalidCastException, and an empty array throws
			// IndexOutOfRangeException.
			return FindByPK(dc, new PK(pk), extraWhere);
		}


		public static object FindByPK(DC dc, string projection, Int32 Id_RRTes, string extraWhere = null)
		{
			// extraWhere is applied before the projection, so when a projection is given the
			// filter can still name any member of the entity. Returns the first match or null.
			IQueryable result = findByPK(dc, Id_RRTes);
			if (extraWhere != null)
				result = result.Where(extraWhere);
			if (projection != null)
				result = result.Select("new(" + projection + ")");
			// Materializes the whole result, which the key filter limits to the rows holding this
			// Id_RRTes.
			var list = ((IEnumerable<object>)result).ToList();
			if (list.Count > 0)
				return list[0];

			return null;
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK (dc, projection,
				  pk.Id_RRTes
			, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}



		public static DbDataReader FindByPK1(DC dc, string projection, Int32 Id_RRTes, string extraWhere = null)
		{
			IQueryable result = findByPK(dc, Id_RRTes);
			if (extraWhere != null)
				result = result.Where(extraWhere);
			if (projection != null)
				result = result.Select("new(" + projection + ")");
			// Instead of materializing objects, this asks the DataContext for the SQL command of
			// the built query and executes it. The caller receives the open reader and is left to
			// close it.
			return dc.GetCommand(result).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1 (dc, projection, 
				  pk.Id_RRTes
			, extraWhere);
		}

		/// <summary>
		/// Array form of FindByPK1, with the same cast rules on element 0 as PK(object[]).
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}


		public void AttachToContext(DC dc)
		{
			// Precondition: the context must have deferred loading switched off; otherwise an
			// Exception is thrown before anything is attached.
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }

			dc.AttachEntity(this);

			// Only an entity tracked as Insert cascades to its RRRig rows, so a new header brings
			// its new lines along. For any other action the children are not attached here.
			if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
				this.Set_RRRig.ForEach(e => e.AttachToContext(dc));
		}


		/// <summary>
		/// The object initializer runs the constructor first, so the copy gets a fresh
		/// ChangeTracker and an empty RRRig set. Only column fields are copied, with no references
		/// or cached context, and Ts is the same Binary instance.
		/// </summary>
		public RRTes Clone()
		{
			return new RRTes{

                _Id_RRTes = this._Id_RRTes,
                _Cd_CGConto = this._Cd_CGConto,
                _DareAvere = this._DareAvere,
                _DataReg = this._DataReg,
                _Giorni = this._Giorni,
                _Id_CGMovR = this._Id_CGMovR,
                _Id_CGMovR_IX = this._Id_CGMovR_IX,
                _ImportoE = this._ImportoE,
                _Note_RRTes = this._Note_RRTes,
                _RR_Cd_CGConto = this._RR_Cd_CGConto,
                _RR_DataFine = this._RR_DataFine,
                _RR_DataInizio = this._RR_DataInizio,
                _Tipo = this._Tipo,
                _TipoCausale = this._TipoCausale,
                _Ts = this._Ts
			};
		}

		public override string ToString()
		{
			return string.Format("RRTes(Id_RRTes: {0})"
				,_Id_RRTes
			);
		}

		#region Event Handling and Property definitions
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Int32 _Id_RRTes;

		/// <summary>
		/// Identity column generated by the database; AutoSync.OnInsert writes the new value back
		/// into _Id_RRTes after the insert is submitted.
		/// </summary>
		[Column(Storage="_Id_RRTes", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		[ColumnEx(Length = 4, Precision = 10)]
		public System.Int32 Id_RRTes
		{
			get
			{
				return this._Id_RRTes;
			}
			set
			{
				// Every setter compares first, so assigning the current value raises no events and
				// leaves the entity unmarked as changed.
				if ((this._Id_RRTes != value))
				{
					{
						this.SendPropertyChanging();
						this._Id_RRTes = value;
						this.SendPropertyChanged("Id_RRTes");
					}
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGConto;

		[ColumnEx(Length = 12, VEName = "CGConto", VEOtherKey = "Cd_CGConto")]
		[Column(Storage="_Cd_CGConto", DbType="char(12) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto
		{
			get
			{
				// Null is normalized to an empty string both on read and on write, matching the
				// Not Null char(12) column.
				return this._Cd_CGConto ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._Cd_CGConto != value))
				{
					// Once Ref_CGConto has been loaded or assigned, the key can only change
					// through that reference, whose setter copies the key itself; a direct change
					// here throws.
					if (this._Ref_CGConto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _DareAvere;

		[Column(Storage="_DareAvere", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1)]
		public string DareAvere
		{
			get
			{
				return this._DareAvere;
			}
			set
			{
				if ((this._DareAvere != value))
				{
					this.SendPropertyChanging();
					this._DareAvere = value;
					this.SendPropertyChanged("DareAvere");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _DataReg;

		[Column(Storage="_DataReg", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 16)]
		public System.DateTime DataReg
		{
			get
			{
				return this._DataReg;
			}
			set
			{
				if ((this._DataReg != value))
				{
					this.SendPropertyChanging();
					this._DataReg = value;
					this.SendPropertyChanged("DataReg");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.Int32> _Giorni;

		/// <summary>
		/// Stored as a computed database column and refreshed after every submit, but the getter
		/// recomputes from the two dates, following the SQL expression in ColumnEx. A start on the
		/// 1st and an end on the 3rd give a datediff of 2, plus 1, so 3.
		/// </summary>
		[Column(Storage="_Giorni", DbType="int Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 4, Precision = 10,ExpressionTSQL = "(datediff(day,[RR_DataInizio],[RR_DataFine]) + 1)",ExpressionTS = "SqlFunctions.dateDiff(\"Day\",{0}.RR_DataInizio,{0}.RR_DataFine) + 1",DepOnColums = "RR_Datafine,RR_DataInizio")]
		public System.Nullable<System.Int32> Giorni
		{
			get
			{
				return sf.DateDiff ("Day", RR_DataInizio, RR_DataFine) + 1;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.Int32> _Id_CGMovR;

		[Column(Storage="_Id_CGMovR", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, VEName = "CGMovR", VEOtherKey = "Id_CGMovR")]
		public System.Nullable<System.Int32> Id_CGMovR
		{
			get
			{
				return this._Id_CGMovR;
			}
			set
			{
				if ((this._Id_CGMovR != value))
				{
					if (this._Ref_CGMovR.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CGMovR = value;
					this.SendPropertyChanged("Id_CGMovR");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.Int32> _Id_CGMovR_IX;

		[Column(Storage="_Id_CGMovR_IX", DbType="int Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 4, Precision = 10,ExpressionTSQL = "(isnull([Id_CGMovR],(((-[Id_RRTes])))))",ExpressionTS = "({0}.Id_CGMovR ? {0}.Id_CGMovR : -{0}.Id_RRTes)",DepOnColums = "Id_CGmovR,Id_RRTes")]
		public System.Nullable<System.Int32> Id_CGMovR_IX
		{
			get
			{
				// Falls back to the negated own key when no movement is linked: Id_RRTes 42 with
				// Id_CGMovR null yields -42, while Id_CGMovR 7 yields 7.
				return this.Id_CGMovR ?? -this.Id_RRTes;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _ImportoE;

		[Column(Storage="_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2)]
		public decimal ImportoE
		{
			get
			{
				return this._ImportoE;
			}
			set
			{
				if ((this._ImportoE != value))
				{
					this.SendPropertyChanging();
					this._ImportoE = value;
					this.SendPropertyChanged("ImportoE");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note_RRTes;

		[Column(Storage="_Note_RRTes", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 16)]
		public string Note_RRTes
		{
			get
			{
				return this._Note_RRTes;
			}
			set
			{
			    // The value passes through NullSafeTrimEnd before the comparison, so a new value
			    // that differs only in what that call removes raises no change.
			    value = value.NullSafeTrimEnd();
				if ((this._Note_RRTes != value))
				{
					this.SendPropertyChanging();
					this._Note_RRTes = value;
					this.SendPropertyChanged("Note_RRTes");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _RR_Cd_CGConto;

		[Column(Storage="_RR_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12, VEName = "CGConto", VEOtherKey = "Cd_CGConto")]
		public string RR_Cd_CGConto
		{
			get
			{
				return this._RR_Cd_CGConto;
			}
			set
			{
				// Unlike Cd_CGConto, this key is nullable and keeps null as given, but it follows
				// the same rule: it is locked once Ref_RR_Cd_CGConto is loaded or assigned.
				if ((this._RR_Cd_CGConto != value))
				{
					if (this._Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RR_Cd_CGConto = value;
					this.SendPropertyChanged("RR_Cd_CGConto");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _RR_DataFine;

		[Column(Storage="_RR_DataFine", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 16)]
		public System.Nullable<System.DateTime> RR_DataFine
		{
			get
			{
				return this._RR_DataFine;
			}
			set
			{
				if ((this._RR_DataFine != value))
				{
					this.SendPropertyChanging();
					this._RR_DataFine = value;
					this.SendPropertyChanged("RR_DataFine");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _RR_DataInizio;

		[Column(Storage="_RR_DataInizio", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 16)]
		public System.Nullable<System.DateTime> RR_DataInizio
		{
			get
			{
				return this._RR_DataInizio;
			}
			set
			{
				if ((this._RR_DataInizio != value))
				{
					this.SendPropertyChanging();
					this._RR_DataInizio = value;
					this.SendPropertyChanged("RR_DataInizio");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<byte> _Tipo;

		[Column(Storage="_Tipo", DbType="tinyint Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 3, CheckName = "CK_RRTes", CheckExpr = "([Tipo] = 4 or [Tipo] = 3 or [Tipo] = 2 or [Tipo] = 1)")]
		public System.Byte? Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _TipoCausale;

		[Column(Storage="_TipoCausale", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1)]
		public string TipoCausale
		{
			get
			{
				return this._TipoCausale ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._TipoCausale != value))
				{
					this.SendPropertyChanging();
					this._TipoCausale = value;
					this.SendPropertyChanged("TipoCausale");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Row-version column: LINQ to SQL uses it for its concurrency check on update and delete,
		/// and AutoSync.Always reloads it after every submit.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 8)]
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
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		private EntityRef<CGConto> _Ref_CGConto;

		[Association(Name="FK_RRTes_Cd_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRef(CanBeNull = false)]
		public CGConto Ref_CGConto
		{
			get
			{
				return this._Ref_CGConto.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto.Entity;
				// The HasLoadedOrAssignedValue test makes the first assignment run even when the
				// value equals the current one, for example null onto a reference never loaded.
				if (((previousValue != value) 
							|| (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old parent is unlinked before the new one is set. The reference is
						// cleared first, then this row leaves the old parent's Set_RRTes.
						this._Ref_CGConto.Entity = null;
						previousValue.Set_RRTes.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if ((value != null))
					{
						value.Set_RRTes.Add(this);
						// The key field is written directly, so Cd_CGConto raises no events of its
						// own. Clearing the reference stores null in the field, and the getter
						// still reads it back as an empty string.
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}

		private EntityRef<CGConto> _Ref_RR_Cd_CGConto;

		[Association(Name="FK_RRTes_RR_Cd_CGConto", Storage="_Ref_RR_Cd_CGConto", ThisKey="RR_Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public CGConto Ref_RR_Cd_CGConto
		{
			get
			{
				return this._Ref_RR_Cd_CGConto.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_RR_Cd_CGConto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_RR_Cd_CGConto.Entity = null;
						previousValue.Set_RRTes_RR_Cd_CGConto.Remove(this);
					}
					this._Ref_RR_Cd_CGConto.Entity = value;
					if ((value != null))
					{
						value.Set_RRTes_RR_Cd_CGConto.Add(this);
						// Keeps RR_Cd_CGConto equal to the assigned account's Cd_CGConto, or null
						// when the reference is cleared.
						this._RR_Cd_CGConto = value.Cd_CGConto;
					}
					else
					{
						this._RR_Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_RR_Cd_CGConto");
				}
			}
		}

		private EntityRef<CGMovR> _Ref_CGMovR;

		[Association(Name="FK_RRTes_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public CGMovR Ref_CGMovR
		{
			get
			{
				return this._Ref_CGMovR.Entity;
			}
			set
			{
				CGMovR previousValue = this._Ref_CGMovR.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGMovR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGMovR.Entity = null;
						previousValue.Set_RRTes.Remove(this);
					}
					this._Ref_CGMovR.Entity = value;
					if ((value != null))
					{
						value.Set_RRTes.Add(this);
						// The scalar key follows the reference: it copies the movement's
						// Id_CGMovR, or becomes null when the reference is cleared.
						this._Id_CGMovR = value.Id_CGMovR;
					}
					else
					{
						this._Id_CGMovR = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Ref_CGMovR");
				}
			}
		}

		private EntitySet<RRRig> _Set_RRRig;

		[Association(Name="FK_RRRig_RRTes", Storage="_Set_RRRig", ThisKey="Id_RRTes", OtherKey="Id_RRTes")]
		public EntitySet<RRRig> Set_RRRig
		{
			get
			{
				return this._Set_RRRig;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the instance, so
				// the attach and detach callbacks wired in the constructor stay in place.
				this._Set_RRRig.Assign(value);
			}
		}

		private EntityRef<RRTesTipo> _Ref_RRTesTipo = default(EntityRef<RRTesTipo>);

		[Association(Name="FK_RRTes_RRTesTipo", Storage="_Ref_RRTesTipo", ThisKey="Tipo", OtherKey="Tipo", IsForeignKey=true)]
		[TableEx]
		public RRTesTipo Ref_RRTesTipo
		{
			get
			{
				return this._Ref_RRTesTipo.Entity;
			}
			set
			{
				// Unlike the other references, this setter only stores the entity: Tipo is not
				// updated and no change events are raised.
				this._Ref_RRTesTipo.Entity = value;
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// One shared argument object with an empty property name is reused for every
				// PropertyChanging event, so listeners cannot tell which property is about to
				// change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		void attach_RRRig(RRRig entity)
		{
			// Called by the child set when a row is added; it points that RRRig's Ref_RRTes at
			// this header.
			this.SendPropertyChanging();
			entity.Ref_RRTes = this;
		}

		void detach_RRRig(RRRig entity)
		{
			this.SendPropertyChanging();
			// Called when a row leaves the set; it clears that RRRig's back-reference.
			entity.Ref_RRTes = default(RRTes);
		}
		#endregion


		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region PK class
		public class PK : IPK
		{
			public Int32 Id_RRTes;

			public PK(Int32 Id_RRTes)
			{
				this.Id_RRTes = Id_RRTes;
			}

			public PK(object[] pk)
			{
				Id_RRTes = (Int32)pk[0];
			}

			/// <summary>
			/// A single static list shared by every PK and by PKList1 and PKList2.
			/// </summary>
			private static List<String> columns = new List<String> { "Id_RRTes" };

			public static List<String> Columns
			{
				get
				{
					return columns;
				}
			}


			public string ToDLinqWhere(string extraFilter = null)
			{
				// Builds Dynamic LINQ filter text for this key. With Merge filling the
				// placeholders, an extra filter X is joined as "(key clause) && (X)".
				var result = "Id_RRTes = " + Id_RRTes.ToDLinq();


				// A null, empty or whitespace-only extra filter returns the key clause alone.
				if (extraFilter.IsNullOrWhiteSpace())
					return result;
				return "({0}) && ({1})".Merge(result, extraFilter);
			}
            
			public override string ToString()
			{
				return Id_RRTes.ToString();
			}
		}
		#endregion
		#region Validate checks
		/// <summary>
		/// Every check runs, with no stop at the first failure, so messages collects the name of
		/// each failing check. When null is passed, the names go to a local list the caller never
		/// sees.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			var result = true;
			if (!this.ValidateCheck_CK_RRTes(messages)) result = false;
			if (!this.ValidateCheck_CK_RRTes_Data(messages)) result = false;
			return result;
		}

		[CheckInfo(Name = "CK_RRTes",SourceTS = "({0}.Tipo === 4 || {0}.Tipo === 3 || {0}.Tipo === 2 || {0}.Tipo === 1)",Message = "",Columns = "Tipo")]
		public bool ValidateCheck_CK_RRTes(List<string> messages)
		{
			// The result is tested with IsNotFalse rather than for true, so only a false outcome
			// adds "CK_RRTes" and fails.
			if (sf.In<int>(this.Tipo, new int[] {4,3,2,1}).IsNotFalse()) return true;

			messages.Add("CK_RRTes");
			return false;
		}

		[CheckInfo(Name = "CK_RRTes_Data",SourceTS = "!!{0}.RR_DataInizio || !!{0}.RR_DataFine || {0}.RR_DataInizio <= {0}.RR_DataFine",Message = "",Columns = "RR_DataFine,RR_DataInizio")]
		public bool ValidateCheck_CK_RRTes_Data(List<string> messages)
		{
			// Passes when either date is missing or the start is on or before the end. A start on
			// the 5th with an end on the 3rd adds "CK_RRTes_Data".
			if (sf.OR(this.RR_DataInizio == null || this.RR_DataFine == null,sf.LE(this.RR_DataInizio,this.RR_DataFine)).IsNotFalse()) return true;

			messages.Add("CK_RRTes_Data");
			return false;
		}



		#endregion
	}
}
#pragma warning restore 1591
