/*
 * Maps a row of dbo.VLFixing, keyed by the pair Cd_VL and Data, to an entity tracked by LINQ to
 * SQL that also carries a nullable Cambio, a Decimali count and a Ts row version. Every static
 * lookup starts from the private findByPK query on the DC's VLFixing table. It then optionally
 * adds a dynamic-LINQ extraWhere and a projection, and returns an entity, a projected object or an
 * open SqlDataReader. Keys given as an object array or a ResourceId are decoded through the nested
 * PK class first. Property setters raise change notifications around each write, and Ref_VL keeps
 * Cd_VL and the VL's Set_VLFixing in step.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// The PrimaryKeys list names the same two columns, in the same order, that PK,
	/// PKAsObjectArray, PKAsSqlLiteralArray and findByPK use, so a key change has to touch all of
	/// them.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.VLFixing")]
	[DbTable(Name = "dbo.VLFixing", PrimaryKeys = "Cd_VL,Data")]
	[Serializable]
	[DebuggerDisplay("VLFixing [{Cd_VL},{Data}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough]
	public class VLFixing : DbmEntity
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_VL;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _Data;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<decimal> _Cambio;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Decimali;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<VL> _Ref_VL;
		
		public VLFixing()
		{
			// ChangeTracker is created before Cd_VL and Decimali are assigned through their
			// setters, so those setters already run on an instance that has one.
			ChangeTracker = new ChangeTracker();
			// Three spaces fill the char(3) width of the column and pass through the same
			// AdjustValue call, with length 3, as any other Cd_VL value.
			Cd_VL = "   ";
			// Matches the DefaultTS="2" declared on the Decimali column.
			Decimali = 2;
			this._Ref_VL = default(EntityRef<VL>);
		}
		
		/// <summary>
		/// Chains to the default constructor first, so the key set here overwrites the defaults
		/// through the normal setters.
		/// </summary>
		public VLFixing(string cd_VL, System.DateTime data) : this()
		{
			Cd_VL=cd_VL;
			Data=data;
		}
		
		#region Proprietà
		
		[Newtonsoft.Json.JsonIgnore]
		public override IPK IPK { get { return PK1; } }
		
		[Newtonsoft.Json.JsonIgnore]
		public VLFixing.PK PK1 { get { return new PK(Cd_VL, Data); } }
		
		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] {Cd_VL,Data}; } }
		
		[Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new[] {Cd_VL.ToSqlLiteral(),Data.ToSqlLiteral()}; } }

		#endregion

		#region Metodi statici
		
		/// <summary>Formatta la PK come where DLinq: [Campo = 'valoreDellaChiave'] <para/>Per PK multiple la WHERE sarà come nell'esempio: [CampoB = 'valoreB' && Campo2 = 'valore2']</summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			// PK(ResourceId) decodes the id into a string and a DateTime before the where text is
			// built.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		/// <summary>Genera il where tramite un array di SE nel formato [[credenzialiUtenteId,randomKey],[IdEntità],[[NomeCampoPK,valorePK],[NomeCampoPK2,ValorePK2]]</summary>
		public static Expression<Func<VLFixing, bool>> PkToWhere(object[] pks)
		{
			// PK(object[]) reads pks[0] as Cd_VL and pks[1] as Data, and the expression compares
			// against those two values.
			return new PK(pks).ToWhere();
		}
		
		private static IQueryable<VLFixing> findByPK(DC dc, string Cd_VL,System.DateTime Data)
		{
		    // Equality on both key columns, so at most one row can match.
		    return dc.VLFixing.Where(e => e.Cd_VL == Cd_VL && e.Data == Data);
		}
		
		/// <summary>Reperimento istanza.</summary>
		public static VLFixing FindByPK(DC dc, string Cd_VL,System.DateTime Data, string extraWhere = null)
		{
		    var query = findByPK(dc,Cd_VL,Data);
		    // extraWhere is dynamic-LINQ text over VLFixing members and is added after the key
		    // filter; only null skips it.
		    if (extraWhere != null) query = query.Where(extraWhere);
		    // Yields null when the key or the extra filter excludes the row.
		    return query.FirstOrDefault();
		}
		
		/// <summary>Reperimento istanza.</summary>
		public static VLFixing FindByPK(DC dc, PK pk, string extraWhere = null)
		{
		    return FindByPK(dc,pk.Cd_VL,pk.Data, extraWhere);
		}
		
		/// <summary>Reperimento istanza.</summary>
		public static VLFixing FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
		    return FindByPK(dc,new PK(pks, dc), extraWhere);
		}
		
		
		/// <summary>Reperimento filtrato delle colonne.</summary>
		public static object FindByPK(DC dc, string projection, string Cd_VL,System.DateTime Data, string extraWhere = null)
		{
			// The key filter is applied first, then extraWhere on the entity, so it can use any of
			// its fields. A projection then turns the rows into dynamic objects.
			IQueryable query = findByPK(dc,Cd_VL,Data);
			
			if(extraWhere != null)
			{
				query = query.Where(extraWhere);
			}
			
		    if(projection != null)
			{
				// Wraps the list in new(...), so a projection of "Cd_VL, Cambio" yields one object
				// with just those two members.
				query = query.Select("new(" + projection + ")");
			}
			
			// This returns null when no row matches.
			return query.ToList<object>().FirstOrDefault();
		}
		
		/// <summary>Reperimento filtrato delle colonne.</summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc,projection,pk.Cd_VL,pk.Data,extraWhere);
		}
		
		/// <summary>Reperimento filtrato delle colonne.</summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc,projection,new PK(pks, dc),extraWhere);
		}
		
		
		/// <summary>Reperimento filtrato costruito in modalità SqlDataReader da leggere con dc.Translate()</summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_VL,System.DateTime Data, string extraWhere = null)
		{
			IQueryable query = findByPK(dc,Cd_VL,Data);
			
			if(extraWhere != null)
			{
				query = query.Where(extraWhere);
			}
			
		    if(projection != null)
			{
				query = query.Select("new(" + projection + ")");
			}
			
			// The reader is returned open; the caller reads it and disposes it.
			return dc.GetSqlCommand(query).ExecReader();
		}
		
		/// <summary>Reperimento filtrato costruito in modalità SqlDataReader da leggere con dc.Translate()</summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc,projection,pk.Cd_VL,pk.Data,extraWhere);
		}
		
		/// <summary>Reperimento filtrato costruito in modalità SqlDataReader da leggere con dc.Translate()</summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Goes through the PK overload of FindByPK1, so the array must hold the key as Cd_VL
			// then Data.
			return FindByPK1(dc,projection,new PK(pks, dc),extraWhere);
		}
		#endregion

		#region Metodi pubblici

		/// <summary>Associa questa istanza ad un diverso DC.</summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
		    // Checked before anything is attached, so a context with deferred loading on never
		    // gets this instance.
		    if(dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			
			base.AttachToContext(dc);
						    
			// With attachChildren false, only this instance is attached.
			if(!attachChildren)
			{
                 return;
			}

			var changeAction = ChangeTracker.ChangeAction;
		}

		#pragma warning disable IDE0034
		/// <summary>Clona l'istanza corrente.</summary>
		public VLFixing Clone(Dictionary<string, object> changes = null)
		{
			var item = new VLFixing();

		    // Without changes, the fields are copied directly, bypassing the setters, so no change
		    // notifications fire; _Ref_VL is not copied, so the clone has no loaded VL.
		    if(changes == null)
			{
				item._Cd_VL = this._Cd_VL;
				item._Data = this._Data;
				item._Cambio = this._Cambio;
				item._Decimali = this._Decimali;
				item._Ts = this._Ts;
			}
			else
			{
				// Each column is looked up by its name and falls back to the current value, so
				// changes holding only "Cambio" alters just that column. Cd_VL and Cambio go
				// through the same AdjustValue calls as their setters.
				item._Cd_VL = this.AdjustValue(changes.GetValueOrDefault("Cd_VL",_Cd_VL),false,3);
				item._Data = changes.GetValueOrDefault("Data",_Data);
				item._Cambio = this.AdjustValue(changes.GetValueOrDefault("Cambio",_Cambio));
				item._Decimali = changes.GetValueOrDefault("Decimali",_Decimali);
				item._Ts = changes.GetValueOrDefault("Ts",_Ts);
			}
			
			return item;
		}
		#pragma warning restore IDE0034

		/// <summary>Clona le singole colonne dell'istanza.</summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			// Lets code that only knows the base type clone through the typed Clone.
			return Clone(changes);
		}
				
		/// <summary>Reperimento dell'entità originale.</summary>
		public new VLFixing GetOriginalEntity()
		{
			return base.GetOriginalEntity<VLFixing>();
		}
		
		/// <summary>Reperimento del valore originale di un membro indipendentemente dalle modifiche apportate.</summary>
		public T GetMemberOriginalValue<T>(Expression<Func<VLFixing, T>> lamdba)
		{
			return base.GetMemberOriginalValue<VLFixing, T>(lamdba);
		}
		
		/// <summary>Verifica se un membro dell'istanza è stato modificato.</summary>
		public bool IsMemberModified<T>(Expression<Func<VLFixing, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}
		
		/// <summary>Restituisce una descrizione dell'istanza con i valori della chiave primaria.</summary>
		public override string ToString()
		{
			// Shows only the two key parts, in key order.
			return $"VLFixing(Cd_VL: {Cd_VL},Data: {Data})";
		}
		
		/// <summary>Verifica i vincoli dell'istanza.</summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// No checks exist for this entity; messages is left untouched.
			return true;
		}
		
		#endregion

		#region Mapping

		/// <summary>[VE:VL] Colonna Cd_VL.</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(VEName="VL", SqlUserTypeId=175, Length=3)]
		public string Cd_VL
		{
			get
			{
				// The getter runs the same AdjustValue call as the setter, so reads and writes see
				// one form of the code.
				return this.AdjustValue(this._Cd_VL,false,3);
			}
			set
			{
				value = this.AdjustValue(value,false,3);
				
				// The comparison uses the adjusted value, so assigning text that adjusts to the
				// stored code raises nothing.
				if(this._Cd_VL != value)
				{
					// Once Ref_VL is loaded or assigned, the key can only change by assigning
					// Ref_VL, which rewrites _Cd_VL itself.
					if((this._Ref_VL.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					
					// The changing notification carries the old and new values and goes out before
					// the write; the changed notification follows it.
					this.SendPropertyChanging("Cd_VL", this._Cd_VL, value);
					this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}
		
		/// <summary>Colonna Data.</summary>
		[ColumnEx(SqlUserTypeId=58, Length=4, Precision=16)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Data", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.DateTime Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				// DateTime equality compares ticks, so a value differing only in Kind counts as
				// unchanged.
				if(this._Data != value)
				{
					this.SendPropertyChanging("Data", this._Data, value);
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		/// <summary>[AL:108][Desc:Valore del cambio alla data.] Colonna Cambio.</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="numeric(18,6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId=108, Length=9, Scale=6, Precision=18, Description="Valore del cambio alla data.")]
		public Nullable<decimal> Cambio
		{
			get
			{
				// The column is numeric(18,6), so values are stored with six decimal places.
				return this.AdjustValue(this._Cambio);
			}
			set
			{
				value = this.AdjustValue(value);
				
				if(this._Cambio != value)
				{
					this.SendPropertyChanging("Cambio", this._Cambio, value);
					this._Cambio = value;
					this.SendPropertyChanged("Cambio");
				}
			}
		}
		
		/// <summary>[AL:48][DF:2] Colonna Decimali.</summary>
		[ColumnEx(SqlUserTypeId=48, Length=1, Precision=3, DefaultTS="2")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Decimali", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Decimali
		{
			get
			{
				return this._Decimali;
			}
			set
			{
				// Any byte from 0 to 255 is accepted; no range check is made here.
				if(this._Decimali != value)
				{
					this.SendPropertyChanging("Decimali", this._Decimali, value);
					this._Decimali = value;
					this.SendPropertyChanged("Decimali");
				}
			}
		}
		
		/// <summary>[DC:Binary][AL:189] Colonna Ts.</summary>
		[ColumnEx(SqlUserTypeId=189, Length=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			// The database generates Ts, LINQ to SQL reads it back after each write
			// (AutoSync.Always), and IsVersion makes it the concurrency check on update.
			get
			{
				return this._Ts;
			}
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

		/// <summary>Proprietà di navigazione verso la colonna Cd_VL</summary>
		[Newtonsoft.Json.JsonIgnore]
		[AssociationEx(IsNullable=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VLFixing_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				// The body runs when the VL changes or when nothing has been loaded or assigned
				// yet, so a first assignment is recorded even if it equals the current Entity.
				VL previousValue = this._Ref_VL.Entity;
				
				if(((previousValue != value) 
						|| (this._Ref_VL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_VL");
					
					// The old VL loses this instance from its Set_VLFixing before the new one
					// gains it, so this instance is never in both sets.
					if((previousValue != null))
					{
						this._Ref_VL.Entity = null;
						previousValue.Set_VLFixing.Remove(this);
					}
					
					this._Ref_VL.Entity = value;
					
					if((value != null))
					{
						value.Set_VLFixing.Add(this);
						// The key is copied into the field, not through the Cd_VL setter, so no
						// Cd_VL notification is raised and the foreign-key guard does not fire.
						this._Cd_VL = value.Cd_VL;
					}
					else
					{
						// Clearing the reference also clears the key to null.
						this._Cd_VL = default(string);
					}
					
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}
		
		#endregion
		
		#region Chiave primaria

		/// <summary>
		/// Both fields are public and mutable; every conversion below uses them in the order Cd_VL,
		/// Data.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public string Cd_VL;
			public System.DateTime Data;
			
			private void initialize(string Cd_VL,System.DateTime Data)
			{
				this.Cd_VL = Cd_VL;
				this.Data = Data;
			}
			
			public PK(string Cd_VL,System.DateTime Data)
			{
				initialize(Cd_VL,Data);
			}
			
			public PK(object[] pk, DC dc = null)
			{
				// The array needs at least two elements, and pk[1] must be convertible to
				// DateTime, or Convert throws.
				initialize(Convert.ToString(pk[0]),Convert.ToDateTime(pk[1]));
			}
			
			/// <summary>
			/// DecodeKey is given the key types in column order, and its result feeds the object[]
			/// constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
            : this(resourceId.DecodeKey(typeof(string), typeof(System.DateTime)), dc) { }
			
			/// <summary>Formatta la PK come where DLinq: [Campo = 'valoreDellaChiave'] <para/>Per PK multiple la WHERE sarà come nell'esempio: [CampoB = 'valoreB' && Campo2 = 'valore2']</summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var whereDL = $"Cd_VL = {Cd_VL.ToDLinq()} && Data = {Data.ToDLinq(false)}";
				// With extraFilter "Cambio > 1", both parts are wrapped in parentheses and joined
				// with &&; a null or blank filter returns the key part alone.
				return extraFilter.IsNullOrWhiteSpace() ? whereDL : "({0}) && ({1})".Merge(whereDL,extraFilter);
			}
			
			public Expression<Func<VLFixing, bool>> ToWhere()
            {
                // The lambda captures this PK instance, so its fields are read when the query is
                // translated; changing them before then changes the filter.
                return (e) => e.Cd_VL == Cd_VL && e.Data == Data;
            }
			
			public Domain Domain { get { return Domain.ERP; } }
			
			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes the key in the same order that DecodeKey reads it back in the ResourceId
				// constructor.
				return ResourceId.Encode(Cd_VL,Data);
			}
			
			public override string ToString()
			{
				// Cd_VL "ABC" gives "ABC-" followed by Data in the current culture's default
				// DateTime format.
				return Cd_VL.ToString() + "-" + Data.ToString();
			}
		}
		#endregion
	}
}
