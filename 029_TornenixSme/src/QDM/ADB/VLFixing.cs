/*
 * Maps the dbo.VLFixing table for LINQ to SQL, with a two-column key (Cd_VL, Data), a nullable
 * Cambio, a Decimali that defaults to 2, a version timestamp Ts and a foreign-key reference to VL.
 * Each property setter raises PropertyChanging before writing its field and PropertyChanged after
 * it, which is how the DataContext and other listeners see edits. Every static FindByPK and
 * FindByPK1 overload funnels into findByPK, then may add a dynamic extraWhere and a "new(...)"
 * projection. FindByPK returns an entity or the first projected object, and FindByPK1 returns a
 * reader. JSON hooks put placeholder values into null Cambio and Ts before writing and turn a
 * Cambio of 0 back into null after reading.
 */
#pragma warning disable 1591

namespace Tornenix.Sme.QDM.ADB
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Common;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;
	using System.Dynamic;
	using System.Linq;
	using Tornenix.Linq.Dynamic;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
    using Newtonsoft.Json;
    using Tornenix.Sme.Core.DataModels;
    using Tornenix.Sme.Core.Extensions;


	/// <summary>
	/// The PrimaryKeys list in TableEx names the same two columns, in the same order, as
	/// PK.Columns. DebuggerDisplay reads _ChangeTracker, so that property must not be null.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VLFixing")]
    [TableEx(Description="dbo.VLFixing", IsView=false, PrimaryKeys="Cd_VL,Data")]
	[DebuggerDisplay("VLFixing [{Cd_VL},{Data}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class VLFixing : IEntity<VLFixing>
	{
		/// <summary>
		/// Cached by Context on first use.
		/// </summary>
		DC context;
        /// <summary>
        /// One shared instance with an empty property name, so PropertyChanging handlers are never
        /// told which property is changing.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_VL;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.DateTime _Data;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<decimal> _Cambio;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private byte _Decimali;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        /// <summary>
        /// HasLoadedOrAssignedValue on this reference decides whether the Cd_VL setter may run.
        /// </summary>
        private EntityRef<VL> _Ref_VL;
		
		/// <summary>
		/// Decimali starts at 2, matching DefaultTS "2" on its column. Cambio and Ts start null,
		/// and Data starts at DateTime.MinValue.
		/// </summary>
		public VLFixing()
		{
            _ChangeTracker = new ChangeTracker<VLFixing>();
			this._Cd_VL = string.Empty;
			this._Decimali = ((byte)(2));
			this._Ref_VL = default(EntityRef<VL>);
		}
		
        /// <summary>
        /// Serialized under the name "$ChangeTracker", so the tracker's state travels with the
        /// column values.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<VLFixing> _ChangeTracker { get; set; }
         
        /// <summary>
        /// If GetDataContext returns null, null is stored and the lookup is tried again on the next
        /// access.
        /// </summary>
        public DC Context { get { return this.context ?? (this.context = this.GetDataContext<VLFixing, DC>()); } }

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
        /// Fields are changed in place and setters are bypassed, so the live object keeps Cambio 0
        /// and an 8-byte all-zero Ts after serializing, with no change events raised. Eight bytes
        /// matches the timestamp column length.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Pulisco le colonne nullable che non sono nel QDM nel caso alcuni buggati values "null"
            _Cambio = _Cambio ?? 0;
            // Pulisco le colonne timestamp nel caso alcuni buggati values "null"
            _Ts = _Ts ?? new System.Data.Linq.Binary(new byte[8]);
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) { }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) { }

        /// <summary>
        /// Ts is not restored here, so a placeholder Ts stays as read. A Cambio that really was 0
        /// also comes back as null.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            // Riallineo a null i nullable con valore sentinella
            if (_Cambio == 0.0M) _Cambio = null;
        }

        /// <summary>
        /// PKList1 and PKList2 both hand out the one shared static list, so changing it affects
        /// every caller.
        /// </summary>
        public static List<string> PKList1 { get { return PK.Columns; } }
        public List<string> PKList2 { get { return PK.Columns; } }
        /// <summary>
        /// Each call allocates a new PK. PK2's order (Cd_VL, then Data) is the order PK(object[])
        /// reads.
        /// </summary>
        public object PK0 { get { return new PK(this.Cd_VL, this.Data); } }
        public PK PK1 { get { return new PK(this.Cd_VL, this.Data); } }
        public object[] PK2 { get { return new object[] { this.Cd_VL, this.Data }; } }

		public class PK : IPK
		{
            public PK(string Cd_VL, DateTime Data)
            {
                this.Cd_VL = Cd_VL; this.Data = Data;
            }
            /// <summary>
            /// Needs at least two elements, a string at [0] and a DateTime at [1]. A shorter array
            /// or other types make the index or cast throw.
            /// </summary>
            public PK(object[] pk) {
                this.Cd_VL = (string)pk[0]; this.Data = (DateTime)pk[1];
            }
            public string Cd_VL;
            public DateTime Data;
            static List<string> columns = new List<string>() { "Cd_VL", "Data" };
            public static List<string> Columns { get { return columns; } }
            /// <summary>
            /// The pattern wraps each part in parentheses, so an || inside extraFilter cannot bind
            /// to the key test. A null or whitespace filter returns the key test alone.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var result = "Cd_VL = " + this.Cd_VL.ToDLinq() + " && Data = " + this.Data.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) return result;
                return "({0}) && ({1})".Merge(result, extraFilter);
            }
            public override string ToString()
            {
                // No separator is used, and Data is formatted with the current culture, so the
                // text cannot be split back into a key.
                return Cd_VL.ToString() + Data.ToString();
            }
		}

        /// <summary>
        /// Core key query that every lookup below builds on, matching both key columns.
        /// </summary>
        static IQueryable<VLFixing> findByPK(DC dc, string Cd_VL, DateTime Data)
        {
            return dc.VLFixing.Where(e => e.Cd_VL == Cd_VL && e.Data == Data);
        }

        /// <summary>
        /// Returns null when no row matches. extraWhere is dynamic-LINQ text applied after the key
        /// filter.
        /// </summary>
        public static VLFixing FindByPK(DC dc, string Cd_VL, DateTime Data, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_VL, Data);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static VLFixing FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_VL, pk.Data, extraWhere);
        }
        /// <summary>
        /// Goes through PK(object[]), so its array rules apply.
        /// </summary>
        public static VLFixing FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// A projection such as "Cambio, Decimali" becomes new(Cambio, Decimali), so the result is
        /// an object of a dynamic type rather than a VLFixing. Null means no match.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_VL, DateTime Data, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_VL, Data);
            if (extraWhere != null) q = q.Where(extraWhere);
            // Where runs before Select, so extraWhere uses the entity's field names, projected
            // or not.
            if (projection != null) q = q.Select("new(" + projection + ")");
            // Materializes the matches (at most one for a full key) and takes the first.
            var l = ((IEnumerable<object>)q).ToList();
            return l.Count == 0 ? null : l[0];
        }
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_VL, pk.Data, extraWhere);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }
        
        /// <summary>
        /// Runs the same query's SQL through dc.GetCommand and returns the reader, which the caller
        /// must dispose. dc's connection has to be open for ExecuteReader to work.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, string Cd_VL, DateTime Data, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_VL, Data);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            return dc.GetCommand(q).ExecuteReader();
        }
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_VL, pk.Data, extraWhere);
        }
        /// <summary>
        /// Array form, routed through PK(object[]).
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Throws unless deferred loading is off on dc, then hands this entity to AttachEntity.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);
            var x = this._ChangeTracker.ChangeAction;
        }
        
		/// <summary>
		/// Copies only column values through fields, so no events fire. The clone gets a fresh
		/// tracker, no context and an unset Ref_VL, and it shares the same Ts Binary instance.
		/// </summary>
		public VLFixing Clone()
        {
            return new VLFixing
            {
				_Cd_VL = this._Cd_VL,
				_Data = this._Data,
				_Cambio = this._Cambio,
				_Decimali = this._Decimali,
				_Ts = this._Ts,
            };
		}
		
		public override string ToString()
        {
			return String.Format("VLFixing(Cd_VL: {0},Data: {1})", this._Cd_VL, this._Data);
		}
		
		/// <summary>
		/// The getter never returns null, even right after Ref_VL has written null into _Cd_VL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VL", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "VL", VEOtherKey = "Cd_VL")]
        public string Cd_VL
        {
			get
            {
				return this._Cd_VL ?? string.Empty;
			}
			set
            {
                // Null is stored as an empty string, so the property never holds null through this
                // path.
                if (value == null) value = string.Empty;
				if ((this._Cd_VL != value))
                {
					// Once Ref_VL is loaded or assigned, the key can only change by assigning
					// Ref_VL, which keeps the reference and the key in step.
					if (this._Ref_VL.HasLoadedOrAssignedValue)
                    {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

                    this.SendPropertyChanging();
					this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}
		
		/// <summary>
		/// smalldatetime keeps minutes only and has a narrower range than DateTime, so the
		/// constructor's DateTime.MinValue cannot be saved and seconds are lost.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="smalldatetime Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 16)]
		public System.DateTime Data
        {
			get
            {
				return this._Data;
			}
			set
            {
				if ((this._Data != value))
                {
                    this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		/// <summary>
		/// Six decimal places are kept in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cambio", DbType="numeric(18,6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 6, Description = "Valore del cambio alla data.")]
		public System.Nullable<decimal> Cambio
        {
			get
            {
				return this._Cambio;
			}
			set
            {
				if ((this._Cambio != value))
                {
                    this.SendPropertyChanging();
					this._Cambio = value;
					this.SendPropertyChanged("Cambio");
				}
			}
		}
		
		/// <summary>
		/// A byte fits tinyint's 0–255 range exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Decimali", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 3, DefaultTS = "2")]
		public byte Decimali
        {
			get
            {
				return this._Decimali;
			}
			set
            {
				if ((this._Decimali != value))
                {
                    this.SendPropertyChanging();
					this._Decimali = value;
					this.SendPropertyChanged("Decimali");
				}
			}
		}
		
		/// <summary>
		/// As the version column, Ts is what LINQ to SQL compares for optimistic concurrency. Being
		/// database-generated with AutoSync Always, it is re-read after each insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		[ColumnEx(Length = 8)]
		public System.Data.Linq.Binary Ts
        {
			get { return this._Ts; }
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
		
		/// <summary>
		/// Keeps both sides in step: this entity moves from the old VL's Set_VLFixing to the new
		/// one, and the key is copied from it. The check also passes when nothing is loaded yet, so
		/// a first assignment of the same value still runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VLFixing_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		[ColumnRef(CanBeNull = false)]
        public VL Ref_VL
        {
			get
            {
				return this._Ref_VL.Entity;
			}
			set
            {
				var previousValue = this._Ref_VL.Entity;
				if (((previousValue != value) 
							|| (this._Ref_VL.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
					if ((previousValue != null))
                    {
						// The reference is emptied before Remove, so anything Remove triggers here
						// already sees no entity.
						this._Ref_VL.Entity = null;
						previousValue.Set_VLFixing.Remove(this);
					}

					this._Ref_VL.Entity = value;
					if ((value != null))
                    {
						value.Set_VLFixing.Add(this);
						// The field is written directly, skipping the Cd_VL setter's throw and
						// raising only a "Ref_VL" change, not "Cd_VL".
						this._Cd_VL = value.Cd_VL;
					}
					else
                    {
						this._Cd_VL = default(string);
					}

					this.SendPropertyChanged("Ref_VL");
				}
			}
		}

        /// <summary>
        /// No checks are run: the result is always true and messages is left untouched.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            return true;
        }
    }
}
#pragma warning restore 1591
