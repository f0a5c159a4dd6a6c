/*
 * Maps one row of the dbo.CFClasse1 table for LINQ to SQL: a three-character key, a description,
 * two percentage-expression strings and a row-version stamp, plus the child CFClasse2 rows linked
 * through that key. Property setters normalize input and raise PropertyChanging/PropertyChanged
 * only on a real change. JSON serialization hooks trim and fill the string fields. The nested PK
 * type and the FindByPK overloads build key queries that can take an extra dynamic filter and a
 * projection. AttachToContext puts the entity into a DC, and the ValidateCheck methods run the
 * column checks in memory and collect the names of the checks that fail.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Serializable]
    [DebuggerDisplay("CFClasse1 [{Cd_CFClasse1}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [TableExAttribute(Description = "dbo.CFClasse1", IsView = false, PrimaryKeys = "Cd_CFClasse1")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CFClasse1")]
	public class CFClasse1 : IEntity<CFClasse1>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CFClasse1>
	{
		/// <summary>
		/// One shared instance with an empty property name is sent on every change, so
		/// PropertyChanging listeners learn that something is about to change but not which
		/// property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
        [EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFClasse1;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Provvigione;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sconto;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// Child rows whose Cd_CFClasse1 matches this key. The constructor wires attach_CFClasse2
		/// and detach_CFClasse2 as its add and remove callbacks.
		/// </summary>
		private EntitySet<CFClasse2> _Set_CFClasse2;

		/// <summary>
		/// Serialized under the JSON name "$ChangeTracker". AttachToContext reads its ChangeAction
		/// to decide whether the child rows are attached too.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CFClasse1> _ChangeTracker { get; set; }

        private DC context = null;

        public DC Context
        {
            get
            {
                // Resolved through GetDataContext on first access and then cached. If the lookup
                // yields null, it is tried again on the next read.
                return context = context ?? this.GetDataContext<CFClasse1, DC>();
            }
        }

		#region PropertyChanging - PropertyChanged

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

		#region Constructor

		public CFClasse1()
		{
			// Every new instance gets its own tracker. Clone also goes through this constructor,
			// so a clone never shares tracking state with its source.
			this._ChangeTracker = new ChangeTracker<CFClasse1>();
			
			this._Cd_CFClasse1 = string.Empty;
			// The same placeholder is the getter and setter fallback and the ColumnEx DefaultTS.
			// The key starts empty, so CK_CFClasse1_Cd_CFClasse1 fails until a code is set.
			this._Descrizione = "<Descrizione Mancante>";
			this._Provvigione = string.Empty;
			this._Sconto = string.Empty;
			this._Set_CFClasse2 = new EntitySet<CFClasse2>(new Action<CFClasse2>(this.attach_CFClasse2), new Action<CFClasse2>(this.detach_CFClasse2));
		}
		
		#endregion

		#region Json

		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
            // Writes to the fields directly, so no change events fire. Trailing padding is
            // stripped and null becomes empty before the values are written out.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
            this._Provvigione = this._Provvigione.NullSafeTrimEnd() ?? string.Empty;
            this._Sconto = this._Sconto.NullSafeTrimEnd() ?? string.Empty;
            // A missing row version is replaced with an 8-byte value, matching the column Length,
            // so the serialized Ts is never null.
            this._Ts = this._Ts ?? new byte[8];
            
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) { }

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) { }

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
            // Unlike the serializing hook, this only trims and does not replace null. Nulls are
            // left for the property getters to turn into their defaults.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd();
            this._Provvigione = this._Provvigione.NullSafeTrimEnd();
            this._Sconto = this._Sconto.NullSafeTrimEnd();
            
		}

		#endregion

		#region PK

		public class PK : IPK 
		{
			#region Values

			public string Cd_CFClasse1;
			
			#endregion
			
			#region Columns
			public static List<string> Columns { get { return columns; } }
            static List<string> columns = new List<string>() { "Cd_CFClasse1" };
            #endregion

			#region Constructor

			public PK(string Cd_CFClasse1)
			{
				this.Cd_CFClasse1 = Cd_CFClasse1;
			}

			/// <summary>
			/// Expects at least one element, with a string first. An empty array or a value of
			/// another type makes the index or the cast throw.
			/// </summary>
			public PK(object[] pk)
			{
				this.Cd_CFClasse1 = (string)pk[0];
			}

			#endregion

			#region ToDLinqWhere

			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key is rendered by ToDLinq as a literal. With an extra filter the result is
				// "(Cd_CFClasse1 = <literal>) && (<filter>)". A null or whitespace filter returns
				// the key clause alone.
				string s = "Cd_CFClasse1 = " + this.Cd_CFClasse1.ToDLinq();
				
				return extraFilter.IsNullOrWhiteSpace() ? s : "({0}) && ({1})".Merge(s, extraFilter);
			}

			#endregion
			
			#region ToString
			
			public override string ToString()
			{
				return this.Cd_CFClasse1.ToString();
			}

			#endregion	
		}

		/// <summary>
		/// PKList1 and PKList2 both return the one static list held by PK, so changing either list
		/// changes it for every caller.
		/// </summary>
		public static List<string> PKList1 { get { return CFClasse1.PK.Columns;  } }

		public List<string> PKList2 { get { return CFClasse1.PK.Columns; } }

		/// <summary>
		/// PK0, PK1 and PK2 each build a new value from the current key on every read. They take no
		/// snapshot.
		/// </summary>
		public object PK0 { get { return new CFClasse1.PK(this.Cd_CFClasse1); } }

		public CFClasse1.PK PK1 { get { return new CFClasse1.PK(this.Cd_CFClasse1); } }

		public object[] PK2 { get { return new object[] { this.Cd_CFClasse1 }; } }

		/// <summary>
		/// Only composes the query. Nothing runs until a caller enumerates it.
		/// </summary>
		private static IQueryable<CFClasse1> findByPK(DC dc, string Cd_CFClasse1) 
		{
			return (
				from e in dc.CFClasse1 
				where
					e.Cd_CFClasse1 == Cd_CFClasse1
				select e
			);
		}
		
		public static CFClasse1 FindByPK(DC dc, string Cd_CFClasse1, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_CFClasse1);
			// extraWhere is a dynamic LINQ predicate that is added to the key filter. The database
			// is hit only at FirstOrDefault, which returns null when no row matches.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		
		public static CFClasse1 FindByPK(DC dc, CFClasse1.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_CFClasse1, extraWhere);
		}
		
		public static CFClasse1 FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new CFClasse1.PK(pk), extraWhere);
		}


		public static object FindByPK(DC dc, string projection, string Cd_CFClasse1, string extraWhere = null)
		{
			// Typed as non-generic IQueryable because the dynamic Select produces a runtime-built
			// type that has no static name.
			IQueryable q = findByPK(dc, Cd_CFClasse1);

			q = extraWhere == null ? q : q.Where(extraWhere);
			// extraWhere is applied before the projection, so when a projection is given, the
			// filter can still name any entity column, projected or not.
			q = projection == null ? q : q.Select("new(" + projection + ")");

			// Materializes the rows and keeps the first one, or null if there are none. Filtering
			// on the primary key means at most one row.
			var result = ((IEnumerable<object>)q).ToList();
			return result.Count == 0 ? null : result[0];
		}

		public static object FindByPK(DC dc, string projection, CFClasse1.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_CFClasse1, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new CFClasse1.PK(pks), extraWhere);
		}


		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_CFClasse1, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Cd_CFClasse1);

			q = extraWhere == null ? q : q.Where(extraWhere);
			q = projection == null ? q : q.Select("new(" + projection + ")");

			// The query is turned into a command and run directly, skipping entity
			// materialization. The caller owns the returned reader and must dispose it.
			return dc.GetCommand(q).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, string projection, CFClasse1.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_CFClasse1, extraWhere);
		}

		/// <summary>
		/// Converts the object array through PK(object[]), so the same array rules apply here.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new CFClasse1.PK(pks), extraWhere);
		}

		#endregion

        #region AttachToContext

        public void AttachToContext(DC dc)
        {
            // Checked before anything is attached, so a rejected context is left untouched.
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }

            dc.AttachEntity<CFClasse1>(this);

            // Child rows are attached only when this entity is a pending insert. For any other
            // action only this entity is attached.
            if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                { this.Set_CFClasse2.ForEach(e => e.AttachToContext(dc)); }
            }
        }

        #endregion

        #region Clone

        public CFClasse1 Clone()
        {
            // Copies the scalar columns and Ts only. The clone has a fresh tracker, an empty child
            // set, no cached context and no event subscribers.
            return new CFClasse1
            {
                _Cd_CFClasse1 = this._Cd_CFClasse1,
                _Descrizione = this._Descrizione,
                _Provvigione = this._Provvigione,
                _Sconto = this._Sconto,
                _Ts = this._Ts
            };
        }

        #endregion
        

        #region ToString

        public override string ToString()
        {
            return string.Format("CFClasse1(Cd_CFClasse1: {0})", this._Cd_CFClasse1);
        }

        #endregion

				
		#region Properties

		
		[ColumnEx(Length = 3, Description = "Codice Classe Cliente Fornitore Primo Livello", CheckName="CK_CFClasse1_Cd_CFClasse1", CheckExpr="([Cd_CFClasse1] <> '')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFClasse1", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFClasse1
		{
		    // Never returns null. Unlike the other string columns, the setter does not trim, so
		    // trailing spaces from char(3) padding are kept and compared.
		    get
		    {
		        return this._Cd_CFClasse1 ?? string.Empty;
		    }
			set
			{
                value = value ?? string.Empty;

				if ((this._Cd_CFClasse1 != value))
				{
					this.SendPropertyChanging();
					this._Cd_CFClasse1 = value;
					this.SendPropertyChanged("Cd_CFClasse1");
				}
			}
		}
		
		[ColumnEx(Length = 50, DefaultTS = "\"<Descrizione Mancante>\"", Description = "Descrizione livello uno")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
		    get
		    {
		        return this._Descrizione ?? "<Descrizione Mancante>";
		    }
			set
			{
                // Input is normalized before the comparison, so setting "abc  " over "abc" raises
                // no events and marks nothing changed.
                value = value ?? "<Descrizione Mancante>";
                value = value.TrimEnd();

				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[ColumnEx(Length = 10, DefaultTS = "\"\"", Description = "Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)  ", CheckName="CK_CFClasse1_Provvigione", CheckExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Provvigione
		{
		    get
		    {
		        return this._Provvigione ?? string.Empty;
		    }
			set
			{
                // Holds a percentage expression such as "10+4-2". Null becomes empty and trailing
                // spaces are dropped before the comparison.
                value = value ?? string.Empty;
                value = value.TrimEnd();

				if ((this._Provvigione != value))
				{
					this.SendPropertyChanging();
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}
		
		[ColumnEx(Length = 10, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)  ", CheckName="CK_CFClasse1_Sconto", CheckExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sconto
		{
		    get
		    {
		        return this._Sconto ?? string.Empty;
		    }
			set
			{
                value = value ?? string.Empty;
                value = value.TrimEnd();

				if ((this._Sconto != value))
				{
					this.SendPropertyChanging();
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		
		[ColumnEx(Length = 8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			// Generated by the database as the version column. LINQ to SQL refreshes it after
			// every insert and update because of AutoSync.Always.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFClasse2_CFClasse1", Storage="_Set_CFClasse2", ThisKey="Cd_CFClasse1", OtherKey="Cd_CFClasse1")]
		public EntitySet<CFClasse2> Set_CFClasse2
		{
			get
			{
				return this._Set_CFClasse2;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks run for the affected items.
				this._Set_CFClasse2.Assign(value);
			}
		}
		
		#endregion
		
		#region Attach_EntitySet
		
		/// <summary>
		/// Sending PropertyChanging before the back reference is set lets change tracking see this
		/// parent as touched when children are added or removed.
		/// </summary>
		private void attach_CFClasse2(CFClasse2 entity)
		{
			this.SendPropertyChanging();
            entity.Ref_CFClasse1 = this;
		}
		
		private void detach_CFClasse2(CFClasse2 entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CFClasse1 = null;
		}

		#endregion

		#region Checks

        public bool ValidateChecks_All(List<string> messages = null)
        {
            // With a null list the failure names go into a throwaway list. All three checks always
            // run, so every failing check name is collected, not just the first.
            messages = messages ?? new List<string>();
            bool valid = true;
            if (!this.ValidateCheck_CK_CFClasse1_Cd_CFClasse1(messages))
                valid = false;
            if (!this.ValidateCheck_CK_CFClasse1_Provvigione(messages))
                valid = false;
            if (!this.ValidateCheck_CK_CFClasse1_Sconto(messages))
                valid = false;
            return valid;
        }
        
        [CheckInfo(Name = "CK_CFClasse1_Cd_CFClasse1", SourceTS = @"!!{0}.Cd_CFClasse1.trimEnd()", Message = "", Columns = "Cd_CFClasse1")]
        public bool ValidateCheck_CK_CFClasse1_Cd_CFClasse1(List<string> messages)
        {
            // Trims before comparing, so a key made only of spaces, such as "   ", fails the same
            // way as an empty one.
            if (this.Cd_CFClasse1.TrimEnd() != string.Empty)
            {
                return true;
            }

            messages.Add("CK_CFClasse1_Cd_CFClasse1");
            return false;
        }
        

		[CheckInfo(Name="CK_CFClasse1_Provvigione", SourceTS = @"SqlFunctions.percStrValid({0}.Provvigione.trimEnd())", Message="", Columns="Provvigione")]
		public bool ValidateCheck_CK_CFClasse1_Provvigione(List<string> messages)
		{
			// On failure the constraint name from CheckInfo is appended instead of a readable
			// text, so callers map names to messages themselves.
			if (this.Provvigione.PercStrValid().EQ(true).IsNotFalse())
			{
				return true;
			}
			messages.Add("CK_CFClasse1_Provvigione");
			return false;
		}
		

		[CheckInfo(Name="CK_CFClasse1_Sconto", SourceTS = @"SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message="", Columns="Sconto")]
		public bool ValidateCheck_CK_CFClasse1_Sconto(List<string> messages)
		{
			// Same rule as the Provvigione check, applied to the discount expression and reported
			// under its own constraint name.
			if (this.Sconto.PercStrValid().EQ(true).IsNotFalse())
			{
				return true;
			}
			messages.Add("CK_CFClasse1_Sconto");
			return false;
		}
		

		#endregion
	}
}
