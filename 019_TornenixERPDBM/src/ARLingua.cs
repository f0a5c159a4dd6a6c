/*
 * Maps one row of the dbo.ARLingua table, keyed by the pair Id_Lingua and Cd_AR, with two
 * descriptions, two notes and a row-version timestamp. The nested PK class carries that key and
 * turns it into a Dynamic LINQ string, a typed predicate or a resource id. Every static FindByPK
 * variant converts its key form into the two values and funnels into the private findByPK query,
 * then layers an optional extra filter and projection on top. Property setters report changes
 * through SendPropertyChanging and SendPropertyChanged and refuse to edit a key column once its
 * reference is set. The Ref_ setters keep the key fields and the other side's Set_ARLingua
 * collection in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThrough()]
	[DebuggerDisplay(@"ARLingua [{Id_Lingua},{Cd_AR}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ARLingua")]
	[Tornenix.DBM.Attributes.DbTable(Name="dbo.ARLingua", PrimaryKeys="Id_Lingua,Cd_AR")]
	public class ARLingua : Tornenix.DBM.DbmEntity
	{
		#region Class PK
		/// <summary>
		/// Holds the composite key in the same order as the PrimaryKeys attribute, Id_Lingua then
		/// Cd_AR, which the object[] constructor and PKAsObjectArray also rely on.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public short Id_Lingua;

			public string Cd_AR;

			public Domain Domain { get { return Domain.ERP; } }
			
			private void initialize(short Id_Lingua, string Cd_AR)
			{
				this.Id_Lingua = Id_Lingua;
				this.Cd_AR = Cd_AR;
			}
			
			public PK(short Id_Lingua, string Cd_AR)
			{
				initialize(Id_Lingua, Cd_AR);
			}
			
			/// <summary>
			/// Converts loosely typed values by position, so { "3", "ABC" } becomes Id_Lingua 3 and
			/// Cd_AR "ABC". A value outside the short range, such as 40000, makes Convert.ToInt16
			/// throw, and an array with fewer than two items throws on indexing.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(
						System.Convert.ToInt16(pk[0]),
						System.Convert.ToString(pk[1])
						);
			}
			
			/// <summary>
			/// Decodes the resource id into a short and a string, in key order, and reuses the
			/// object[] constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(short), typeof(string)), dc) {}
			
			/// <summary>
			/// Builds a Dynamic LINQ condition on both key columns, with each value formatted by
			/// ToDLinq.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var filter = "Id_Lingua = " + Id_Lingua.ToDLinq()
 + " && Cd_AR = " + Cd_AR.ToDLinq()
;
				if (extraFilter.IsNullOrWhiteSpace()) return filter;
				// Wraps both parts in parentheses so an extra filter containing || cannot loosen
				// the key match; a null or blank filter returns the key condition alone.
				return "({0}) && ({1})".Merge(filter, extraFilter);
			}
			
			/// <summary>
			/// Returns a typed predicate that matches the same row as ToDLinqWhere, for use with
			/// strongly typed queries.
			/// </summary>
			public Expression<Func<ARLingua, bool>> ToWhere()
			{

				return e => e.Id_Lingua == Id_Lingua
 && e.Cd_AR == Cd_AR
;

			}						
			
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Id_Lingua, Cd_AR);
			}			
					
			/// <summary>
			/// Joins the key with a dash, so Id_Lingua 3 and Cd_AR "ABC" give "3-ABC"; Cd_AR must
			/// not be null here, because calling ToString on it would throw.
			/// </summary>
			override public string ToString() 
			{
				return Id_Lingua.ToString() + "-" + Cd_AR.ToString();
			}
		}
		#endregion
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_AR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _Id_Lingua;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note_ARLingua;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _WebDescrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _WebNote_ARLingua;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<AR> _Ref_AR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Lingua> _Ref_Lingua;
		
		/// <summary>
		/// Builds a new key object on each read from the current column values, so it does not
		/// track later key changes.
		/// </summary>
		[JsonIgnore()]
		public PK PK1 { get { return new PK(Id_Lingua, Cd_AR); } }
		
		#region Constructors
		
		/// <summary>
		/// Not Null text columns start as empty strings and the nullable notes stay null; Ts stays
		/// null until the database generates it.
		/// </summary>
		public ARLingua()
		{
			ChangeTracker = new ChangeTracker();
			Cd_AR = string.Empty;
			Id_Lingua = 0;
			Descrizione = string.Empty;
			WebDescrizione = string.Empty;
			_Ref_AR = default(EntityRef<AR>);
			_Ref_Lingua = default(EntityRef<Lingua>);
		}
		
		/// <summary>
		/// Chains to the parameterless constructor first so the change tracker and defaults exist
		/// before the key setters run.
		/// </summary>
		public ARLingua(
			short id_Lingua, 
			string cd_AR) : this()
		{
			this.Id_Lingua = id_Lingua;
			this.Cd_AR = cd_AR;
		}
		
		#endregion

		#region System methods

		[JsonIgnore()]
		public override Tornenix.DBM.IPK IPK {
			get { return new PK(Id_Lingua, Cd_AR); }
		}
		
		[JsonIgnore()]
		public override object[] PKAsObjectArray
		{
			get { return new object[] { 
						Id_Lingua,
						Cd_AR,
						}; }
		}
		
		/// <summary>
		/// Gives the key as SQL literals in the same order as PKAsObjectArray.
		/// </summary>
		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray {
			 get { return new string[] { 
						Id_Lingua.ToSqlLiteral(),
						Cd_AR.ToSqlLiteral(),
						}; }
		}
		
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		public static System.Linq.Expressions.Expression<Func<ARLingua, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		
		/// <summary>
		/// Every lookup overload ends here; the query stays deferred until a caller materializes
		/// it.
		/// </summary>
		private static IQueryable<ARLingua> findByPK(DC dc, short Id_Lingua, string Cd_AR)
		{
			return	
from e in dc.ARLingua
where 
 e.Id_Lingua == Id_Lingua && e.Cd_AR == Cd_AR
 select e;
		}
		
		public static ARLingua FindByPK(DC dc, 
			short Id_Lingua, 
			string Cd_AR, 
			string extraWhere = null)
		{
			// extraWhere, when given, is applied on top of the key filter.
			var q = findByPK(dc, 
			              Id_Lingua, 
			              Cd_AR);
			if (extraWhere != null) q = q.Where(extraWhere);
			// Returns null when no row matches the key, or when the extra filter excludes that
			// row.
			return q.FirstOrDefault();
		}
		
		/// <summary>
		/// extraWhere is passed on with the key.
		/// </summary>
		public static ARLingua FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, 
			              pk.Id_Lingua,				
			              pk.Cd_AR, extraWhere);
		}
		
		/// <summary>
		/// The array must follow key order, Id_Lingua then Cd_AR, because PK reads it by position.
		/// </summary>
		public static ARLingua FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc,
			              new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// The projection and extraWhere are Dynamic LINQ text, spliced in as given. The filter is
		/// applied before the projection, so extraWhere can name any member of the entity.
		/// </summary>
		public static object FindByPK(DC dc, string projection, 
			short Id_Lingua, 
			string Cd_AR, 
			string extraWhere = null)
		{
			// Typed as the non-generic IQueryable so the dynamic Select can change the element
			// type from ARLingua to an anonymous projection.
			IQueryable q = findByPK(dc, 
			              Id_Lingua, 
			              Cd_AR);
			if (extraWhere != null)
				q = q.Where(extraWhere);
			if (projection != null)
				q = q.Select("new(" + projection + ")");
			// The key filter matches at most one row, so materializing the list and taking the
			// first item yields that row or null.
			return q.ToList<object>().FirstOrDefault();
		}
		
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc,
			              projection,
			              pk.Id_Lingua,				
			              pk.Cd_AR, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, 
			              projection,
			              new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Builds the same query as the projected FindByPK but hands back a data reader over the
		/// SQL command instead of materialized objects.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, 
			short Id_Lingua, 
			string Cd_AR, 
			string extraWhere = null)
		{
			IQueryable q = findByPK(dc, 
			              Id_Lingua, 
			              Cd_AR);
			if (extraWhere != null)
				q = q.Where(extraWhere);
			if (projection != null)
				q = q.Select("new(" + projection + ")");
			return dc.GetSqlCommand(q).ExecReader();
		}
		
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc,
			              projection,
			              pk.Id_Lingua,				
			              pk.Cd_AR, extraWhere);
		}
		
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, 
			              projection,
			              new PK(pks, dc), extraWhere);
		}
				
		#endregion
		
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Saving requires a context with deferred loading off, so the method throws before
			// attaching anything when it is on.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			
			if (attachChildren)
			{
				var action = this.ChangeTracker.ChangeAction;
			}
		}
		
#region Clone

		/// <summary>
		/// Copies column fields only; the clone starts with empty references and a new change
		/// tracker.
		/// </summary>
		public ARLingua Clone(Dictionary<string, object> changes = null)
		{
			var clone = new ARLingua();
			if (changes == null)
			{
				clone._Cd_AR = _Cd_AR;
				clone._Id_Lingua = _Id_Lingua;
				clone._Descrizione = _Descrizione;
				clone._Note_ARLingua = _Note_ARLingua;
				clone._WebDescrizione = _WebDescrizione;
				clone._WebNote_ARLingua = _WebNote_ARLingua;
				
				clone._Ts = _Ts;
			}
			else
			{
				// Reads only the keys named here, so other dictionary entries are ignored. For
				// example, changes holding only "Descrizione" = "x" give a clone with that
				// description and every other field copied. The bool passed to AdjustValue is true
				// for the nullable notes and false for the Not Null columns, matching the getters
				// and setters.
				clone._Cd_AR = AdjustValue(changes.GetValueOrDefault("Cd_AR", _Cd_AR), false);
				clone._Id_Lingua = changes.GetValueOrDefault("Id_Lingua", _Id_Lingua);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
				clone._Note_ARLingua = AdjustValue(changes.GetValueOrDefault("Note_ARLingua", _Note_ARLingua), true);
				clone._WebDescrizione = AdjustValue(changes.GetValueOrDefault("WebDescrizione", _WebDescrizione), false);
				clone._WebNote_ARLingua = AdjustValue(changes.GetValueOrDefault("WebNote_ARLingua", _WebNote_ARLingua), true);
				
				// Ts is copied or overridden as given, so a clone may carry the source row's
				// version stamp.
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return clone;
		}
		
		override public object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}
		
#endregion

		public ARLingua GetOriginalEntity()
		{
			return GetOriginalEntity<ARLingua>();
		}
		
		public T GetMemberOriginalValue<T>(Expression<Func<ARLingua,T>> lamdba) 
		{
			return base.GetMemberOriginalValue<ARLingua, T>(lamdba);
		}
		
		public bool IsMemberModified<T>(Expression<Func<ARLingua,T>> lamdba) 
		{
			return base.IsMemberModified<ARLingua, T>(lamdba);
		}
		
		public override string ToString()
		{
			return 
				"ARLingua" +
				"(" +
					"Id_Lingua: " + Id_Lingua +					"," +
					"Cd_AR: " + Cd_AR				+					")";
		}
		
		[ColumnEx(Length = (short)20, VEName = @"AR", ChkName = @"CK_ARLingua_Cd_AR", ChkExpr = @"([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)", SqlUserTypeId = (short)167)]
		[Column(IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, DbType="varchar(20) Not Null", CanBeNull=false)]
		public string Cd_AR
		{
			// Values go through AdjustValue both on read and on write, so the stored field and the
			// returned value follow the same rule.
			get { return AdjustValue(_Cd_AR, false); }
			set
			{
				value = AdjustValue(value, false);
				if((_Cd_AR != value) || (_Cd_AR == null && value != null))
				{
					// Once Ref_AR is loaded or assigned, Cd_AR may change only through that
					// reference, which keeps the key and the referenced row consistent.
					if (_Ref_AR.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					
					this.SendPropertyChanging("Cd_AR", _Cd_AR, value);
					_Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}
		
		[ColumnEx(Length = (short)2, Precision = (byte)5, DefaultTS = @"0", VEName = @"Lingua", ChkName = @"CK_ARLingua_Id_Lingua", ChkExpr = @"([Id_Lingua]<>(1040))", SqlUserTypeId = (short)52)]
		[Column(Storage="_Id_Lingua", IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, DbType="smallint Not Null", CanBeNull=false)]
		public short Id_Lingua
		{
			get { return this._Id_Lingua; }
			set
			{
				if(this._Id_Lingua != value)
				{
					// Id_Lingua is locked in the same way once Ref_Lingua is loaded or assigned.
					if (_Ref_Lingua.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					
					this.SendPropertyChanging("Id_Lingua", this._Id_Lingua, value);
					this._Id_Lingua = value;
					this.SendPropertyChanged("Id_Lingua");
				}
			}
		}
		
		[ColumnEx(Length = (short)80, SqlUserTypeId = (short)167)]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, DbType="varchar(80) Not Null", CanBeNull=false)]
		public string Descrizione
		{
			get { return AdjustValue(_Descrizione, false); }
			set
			{
				value = AdjustValue(value, false);
				if((_Descrizione != value) || (_Descrizione == null && value != null))
				{
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[ColumnEx(Length = (short)-1, SqlUserTypeId = (short)167)]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, DbType="varchar(max) Null")]
		public string Note_ARLingua
		{
			get { return AdjustValue(_Note_ARLingua, true); }
			set
			{
				value = AdjustValue(value, true);
				if((_Note_ARLingua != value) || (_Note_ARLingua == null && value != null))
				{
					this.SendPropertyChanging("Note_ARLingua", _Note_ARLingua, value);
					_Note_ARLingua = value;
					this.SendPropertyChanged("Note_ARLingua");
				}
			}
		}
		
		[ColumnEx(Length = (short)80, DefaultTS = @"""""", SqlUserTypeId = (short)167)]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, DbType="varchar(80) Not Null", CanBeNull=false)]
		public string WebDescrizione
		{
			get { return AdjustValue(_WebDescrizione, false); }
			set
			{
				value = AdjustValue(value, false);
				if((_WebDescrizione != value) || (_WebDescrizione == null && value != null))
				{
					this.SendPropertyChanging("WebDescrizione", _WebDescrizione, value);
					_WebDescrizione = value;
					this.SendPropertyChanged("WebDescrizione");
				}
			}
		}
		
		[ColumnEx(Length = (short)-1, SqlUserTypeId = (short)167)]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, DbType="varchar(max) Null")]
		public string WebNote_ARLingua
		{
			get { return AdjustValue(_WebNote_ARLingua, true); }
			set
			{
				value = AdjustValue(value, true);
				if((_WebNote_ARLingua != value) || (_WebNote_ARLingua == null && value != null))
				{
					this.SendPropertyChanging("WebNote_ARLingua", _WebNote_ARLingua, value);
					_WebNote_ARLingua = value;
					this.SendPropertyChanged("WebNote_ARLingua");
				}
			}
		}
		
		[ColumnEx(Length = (short)8, SqlUserTypeId = (short)189)]
		[Column(Storage="_Ts", IsVersion=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true, DbType="timestamp Null")]
		public System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if(this._Ts != value)
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		[JsonIgnore()]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_ARLingua_AR", Storage="_Ref_AR", OtherKey="Cd_AR", ThisKey="Cd_AR", DeleteOnNull=true, DeleteRule="CASCADE", IsForeignKey=true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			// Assigning the same entity again does nothing unless the reference was never loaded
			// or assigned.
			set
			{
				var previousValue = this._Ref_AR.Entity;
				if(((previousValue != value) 
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_AR");
					if(previousValue != null)
					{
						this._Ref_AR.Entity = null;
						// Detaches this row from the old parent's collection before linking to the
						// new one, so it is never listed under two parents.
						previousValue.Set_ARLingua.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if(value != null)
					{
						value.Set_ARLingua.Add(this);
						// Writes the field directly, because the Cd_AR setter would now throw
						// since the reference holds a value. Setting null resets Cd_AR to null.
						this._Cd_AR = value.Cd_AR;
					}
					else
					{
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}
		
		
		[JsonIgnore()]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_ARLingua_Lingua", Storage="_Ref_Lingua", OtherKey="Id_Lingua", ThisKey="Id_Lingua", IsForeignKey=true)]
		public Lingua Ref_Lingua
		{
			get
			{
				return this._Ref_Lingua.Entity;
			}
			set
			{
				var previousValue = this._Ref_Lingua.Entity;
				if(((previousValue != value) 
							|| (this._Ref_Lingua.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Lingua");
					if(previousValue != null)
					{
						this._Ref_Lingua.Entity = null;
						previousValue.Set_ARLingua.Remove(this);
					}
					this._Ref_Lingua.Entity = value;
					if(value != null)
					{
						value.Set_ARLingua.Add(this);
						// Copies the key from the new language through the field for the same
						// reason; setting null resets Id_Lingua to 0.
						this._Id_Lingua = value.Id_Lingua;
					}
					else
					{
						this._Id_Lingua = default(short);
					}
					this.SendPropertyChanged("Ref_Lingua");
				}
			}
		}		
#region ValidateChecks

		/// <summary>
		/// Runs every check without stopping at the first failure, so messages collects the name of
		/// each failed check; a null list is replaced with a new one the caller cannot see.
		/// </summary>
		override public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			var valOk = true;
			if (!ValidateCheck_CK_ARLingua_Cd_AR(messages)) valOk = false;
			if (!ValidateCheck_CK_ARLingua_Id_Lingua(messages)) valOk = false;
			return valOk;
		}
		
		[Tornenix.DBM.Attributes.CheckMethod
			(
			Name="CK_ARLingua_Cd_AR",
			SourceCS="sf.NnIsUpper(Cd_AR)",
			SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))",
			Columns="Cd_AR",
			SourceSQL="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)"
			)]
		
		public bool ValidateCheck_CK_ARLingua_Cd_AR(List<string> messages)
		{
			// Mirrors the SQL constraint in the attribute, which requires Cd_AR to equal its
			// upper-case form under a case-sensitive collation; a failure adds the constraint name
			// to messages.
			var valOk = sf.NnIsUpper(Cd_AR);
			if (!valOk)
			{
				messages.Add("CK_ARLingua_Cd_AR");
			}
			return valOk;
		}
		
		[Tornenix.DBM.Attributes.CheckMethod
			(
			Name="CK_ARLingua_Id_Lingua",
			SourceCS="Id_Lingua != 1040",
			SourceTS="sf.IsNotFalse(sf.NE({0}.Id_Lingua, 1040))",
			Columns="Id_Lingua",
			SourceSQL="([Id_Lingua]<>(1040))"
			)]
		
		public bool ValidateCheck_CK_ARLingua_Id_Lingua(List<string> messages)
		{
			// Mirrors the SQL constraint that rejects the value 1040 for Id_Lingua, so the failure
			// can be reported before the database refuses the row.
			var valOk = Id_Lingua != 1040;
			if (!valOk)
			{
				messages.Add("CK_ARLingua_Id_Lingua");
			}
			return valOk;
		}
#endregion
	}
}
