/*
 * Maps the dbo.GPModello table as a LINQ to SQL entity that holds a description, an obsolete flag
 * and a required link to a GPArea, and that owns three child sets: GPIstanza, GPModelloAttivita
 * and GPModelloAttivitaRoot. Static FindByPK overloads take an int key, a PK object or an object
 * array and reduce to one key query, with an optional dynamic filter and projection. Property
 * setters send change notifications before and after each write. The association setters and the
 * attach and detach callbacks keep the foreign keys and back references on both sides in step. The
 * nested PK class carries the key and turns it into filters and resource ids.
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
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;


namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Both the LINQ to SQL Table attribute and the DbTable attribute name dbo.GPModello, and
	/// DbTable names Id_GPModello as the only primary key.
	/// </summary>
	[global::System.Serializable]
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Diagnostics.DebuggerDisplay("GPModello [{Id_GPModello}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.GPModello")]
	[Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.GPModello" , PrimaryKeys = "Id_GPModello" )]
	public class GPModello : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
	{
		/// <summary>
		/// ChangeTracker is assigned before any property setter runs. The defaults "" and false go
		/// through the setters and match the DefaultTS values on those columns. Each child set gets
		/// attach and detach callbacks, which set or clear the child's Ref_GPModello.
		/// </summary>
		public GPModello()
		{
			ChangeTracker = new Tornenix.DBM.ChangeTracker();
			this.Descrizione = "";
			this.Obsoleto = false;
			this._Ref_GPArea = default(System.Data.Linq.EntityRef<GPArea>);
			this._Set_GPIstanza = new System.Data.Linq.EntitySet<GPIstanza>(new System.Action<GPIstanza>(this.attach_GPIstanza), new System.Action<GPIstanza>(this.detach_GPIstanza));
			this._Set_GPModelloAttivita = new System.Data.Linq.EntitySet<GPModelloAttivita>(new System.Action<GPModelloAttivita>(this.attach_GPModelloAttivita), new System.Action<GPModelloAttivita>(this.detach_GPModelloAttivita));
			this._Set_GPModelloAttivitaRoot = new System.Data.Linq.EntitySet<GPModelloAttivitaRoot>(new System.Action<GPModelloAttivitaRoot>(this.attach_GPModelloAttivitaRoot), new System.Action<GPModelloAttivitaRoot>(this.detach_GPModelloAttivitaRoot));
		}

		/// <summary>
		/// The key is set through the public setter, so a nonzero id raises a change notification.
		/// An id of 0 equals the field's default and raises none.
		/// </summary>
		public GPModello(int id_GPModello) : this()
		{
			this.Id_GPModello = id_GPModello;
		}



		#region DbmEntity

		/// <summary>
		/// A new PK is built on each read. It holds the current key value and does not track later
		/// changes to it.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override Tornenix.DBM.IPK IPK
		{
			get
			{
				return new GPModello.PK( Id_GPModello );
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public GPModello.PK PK1
		{
			get
			{
				return new GPModello.PK( Id_GPModello );
			}
		}

		/// <summary>
		/// Holds one element, because the key has a single column.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[]
			  {
				( Id_GPModello ),
			  };
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				return new string[]
			  {
				Tornenix.Extensions.ToSqlLiteral_Extensions.ToSqlLiteral( Id_GPModello ),
			  };
			}
		}
		
		/// <summary>
		/// The resource id is decoded into an int key through the PK constructor, and extraFilter
		/// is then combined with the key condition.
		/// </summary>
		public static string
		ToDLinqWhere( Tornenix.DBM.ResourceId resourceId , string extraFilter = null )
		{
			return new GPModello.PK( resourceId , null ).ToDLinqWhere( extraFilter );
		}



		/// <summary>
		/// Only pks[0] is read, through Convert.ToInt32. For example, { "15" } gives the key 15.
		/// Any further elements are ignored, and an empty array throws IndexOutOfRangeException.
		/// </summary>
		public static Expression<Func<GPModello , bool>>
		PkToWhere( object[] pks )
		{
			return new GPModello.PK( pks ).ToWhere();
		}

		
		/// <summary>
		/// Returns a deferred query that is not run here. Since Id_GPModello is the primary key, it
		/// matches at most one row.
		/// </summary>
		private static IQueryable<GPModello>
		findByPK( DC dc , 
		int Id_GPModello)
		{
			return dc.GPModello.Where( e => 
				e.Id_GPModello == Id_GPModello ) ;
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static GPModello
		FindByPK( DC dc , 
		int Id_GPModello , string extraWhere = null )
		{
			// The dynamic filter is added after the key filter, so it can only narrow the result.
			// If it excludes the row, the method returns null.
			var query = findByPK( dc , Id_GPModello );
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// extraWhere is passed on with the key.
		/// </summary>
		public static GPModello
		FindByPK( DC dc , GPModello.PK pk , string extraWhere = null )
		{
			return FindByPK( dc , pk.Id_GPModello , extraWhere );
		}


		
		/// <summary>
		/// extraWhere is passed on with the key.
		/// </summary>
		public static GPModello
		FindByPK( DC dc , object[] pks , string extraWhere = null )
		{
			// The object array is converted through PK, so the rules of PkToWhere apply: only the
			// first element is used.
			return FindByPK( dc , new PK( pks , dc ) , extraWhere );
		}

		public static Object
		FindByPK( DC dc , string projection ,
		int Id_GPModello , string extraWhere = null )
		{
			IQueryable q = findByPK( dc , Id_GPModello );
			// The extra filter is applied before the projection, so it can refer to any member of
			// the entity, projected or not.
			if( extraWhere != null ) q = q.Where( extraWhere );
			// The projection is a comma-separated member list wrapped into a dynamic new(...). For
			// example, "Id_GPModello, Descrizione" becomes Select("new(Id_GPModello,
			// Descrizione)"). With no projection, the entity itself is returned.
			if( projection != null ) q = q.Select( "new("+projection+")" );
			// Materializing the whole list costs nothing extra, because the key filter yields zero
			// or one row. If no row matches, the result is null.
			return q.ToList<object>().FirstOrDefault();
		}

		public static Object
		FindByPK( DC dc , string projection , GPModello.PK pk , string extraWhere = null )
		{
			return FindByPK( dc , projection , pk.Id_GPModello , extraWhere );
		}


		public static Object
		FindByPK( DC dc , string projection , object[] pks , string extraWhere = null )
		{
			return FindByPK( dc , projection , new PK( pks , dc ) , extraWhere );
		}


		public static SqlDataReader
		FindByPK1( DC dc , string projection ,
		int Id_GPModello , string extraWhere = null )
		{
			IQueryable q = findByPK( dc , Id_GPModello );
			if( extraWhere != null ) q = q.Where( extraWhere );
			if( projection != null ) q = q.Select( "new("+projection+")" );
			// The query is turned into a SqlCommand and executed as a reader, which is handed to
			// the caller. The caller must read it and close it.
			return dc.GetSqlCommand( q ).ExecReader();
		}

		public static SqlDataReader
		FindByPK1( DC dc , string projection , GPModello.PK pk , string extraWhere = null )
		{
			return FindByPK1( dc , projection , pk.Id_GPModello , extraWhere );
		}


		public static SqlDataReader
		FindByPK1a( DC dc , string projection , object[] pks , string extraWhere = null )
		{
			return FindByPK1( dc , projection , new PK( pks , dc ) , extraWhere );
		}

		
		/// <summary>
		/// Throws before attaching anything when the context has deferred loading enabled. Children
		/// are attached recursively only when attachChildren is true and this entity is not marked
		/// for Insert. With deferred loading off, the loops visit only children already present in
		/// the sets.
		/// </summary>
		public void
		AttachToContext( DC dc , bool attachChildren = true )
		{
			if( dc.DeferredLoadingEnabled ) throw new Exception( "Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false." );
			base.AttachToContext( dc );
			if( attachChildren )
			if( ChangeTracker.ChangeAction != global::System.Data.Linq.ChangeAction.Insert )
			{
				foreach( GPIstanza detail in Set_GPIstanza ) detail.AttachToContext( dc , true );
				foreach( GPModelloAttivita detail in Set_GPModelloAttivita ) detail.AttachToContext( dc , true );
				foreach( GPModelloAttivitaRoot detail in Set_GPModelloAttivitaRoot ) detail.AttachToContext( dc , true );
			}
		}

		

		/// <summary>
		/// Clonazione proprietà semplici.
		/// </summary>
		public GPModello
		Clone( Dictionary<string , object> changes = null )
		{
			// Copies only the scalar columns, including the key and the Ts version. Associations
			// and child sets are not copied. The fields are written directly, so no change
			// notifications fire.
			var o = new GPModello();
			if( changes == null )
			{
				o._Id_GPModello = _Id_GPModello;
				o._Descrizione = _Descrizione;
				o._Id_GPArea = _Id_GPArea;
				o._Obsoleto = _Obsoleto;
				o._Ts = _Ts;
			}
			else
			{
				// Each missing key keeps the current value. For example, changes { "Obsoleto":
				// true } gives a copy that differs only in Obsoleto. Descrizione goes through
				// AdjustValue, just as it does in the property setter.
				o._Id_GPModello = changes.GetValueOrDefault( "Id_GPModello" , _Id_GPModello );
				o._Descrizione = AdjustValue( changes.GetValueOrDefault( "Descrizione" , _Descrizione ) , false );
				o._Id_GPArea = changes.GetValueOrDefault( "Id_GPArea" , _Id_GPArea );
				o._Obsoleto = changes.GetValueOrDefault( "Obsoleto" , _Obsoleto );
				o._Ts = changes.GetValueOrDefault( "Ts" , _Ts );
			}
			return o;
		}

		/// <summary>
		/// Forwards to the typed Clone, so base-class code can clone without knowing the concrete
		/// type.
		/// </summary>
		public override object
		CloneBase( Dictionary<string , object> changes )
		{
			return this.Clone( changes );
		}
				

		public GPModello
		GetOriginalEntity(  )
		{
			return GetOriginalEntity< GPModello >();
		}

		/// <summary>
		/// The lambda selects the member, for example e =&gt; e.Descrizione, and the value is read
		/// from the original state kept by the base class.
		/// </summary>
		public T
		GetMemberOriginalValue<T>( Expression< Func<GPModello , T>> lamdba )
		{
			return base.GetMemberOriginalValue< GPModello , T>( lamdba );
		}

		public bool
		IsMemberModified<T>( Expression< Func<GPModello , T> > lamdba )
		{
			return base.IsMemberModified< GPModello , T>( lamdba );
		}
		#endregion

		

		public override string
		ToString()
		{
			return string.Format( "GPModello(Id_GPModello: {0})" , Id_GPModello );
		}


		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length=4 , Precision=10 , SqlUserTypeId=56 )]
		[global::System.Data.Linq.Mapping.ColumnAttribute( Storage="_Id_GPModello" , DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=System.Data.Linq.Mapping.AutoSync.OnInsert)]
		public int Id_GPModello
		{
			get
			{
				return this._Id_GPModello;
			}
			set
			{
				if( this._Id_GPModello != value )
				{
					this.SendPropertyChanging("Id_GPModello" , this._Id_GPModello , value );
					this._Id_GPModello = value;
					this.SendPropertyChanged( "Id_GPModello" );
				}
			}
		}


		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length=80 , SqlUserTypeId=167 , DefaultTS="\"\"" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute( DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return this.AdjustValue( this._Descrizione , false );
			}
			set
			{
				// The value is normalized before the comparison. A new value that normalizes to
				// the current one causes no notification and no change.
				value = this.AdjustValue( value , false );
				if( this._Descrizione != value )
				{
					this.SendPropertyChanging("Descrizione" , this._Descrizione , value );
					this._Descrizione = value;
					this.SendPropertyChanged( "Descrizione" );
				}
			}
		}


		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length=4 , Precision=10 , SqlUserTypeId=56 , VEName="GPArea" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute( Storage="_Id_GPArea" , DbType="int Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_GPArea
		{
			get
			{
				return this._Id_GPArea;
			}
			set
			{
				if( this._Id_GPArea != value )
				{
					// Once Ref_GPArea has been loaded or assigned, the area can only be changed
					// through Ref_GPArea. Writing the id directly throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if( this._Ref_GPArea.HasLoadedOrAssignedValue )
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_GPArea" , this._Id_GPArea , value );
					this._Id_GPArea = value;
					this.SendPropertyChanged( "Id_GPArea" );
				}
			}
		}


		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length=1 , Precision=1 , SqlUserTypeId=104 , DefaultTS="false" )]
		[global::System.Data.Linq.Mapping.ColumnAttribute( Storage="_Obsoleto" , DbType="bit Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Obsoleto
		{
			get
			{
				return this._Obsoleto;
			}
			set
			{
				if( this._Obsoleto != value )
				{
					this.SendPropertyChanging("Obsoleto" , this._Obsoleto , value );
					this._Obsoleto = value;
					this.SendPropertyChanged( "Obsoleto" );
				}
			}
		}


		[global::Tornenix.DBM.Attributes.ColumnExAttribute( Length=8 , SqlUserTypeId=189 )]
		[global::System.Data.Linq.Mapping.ColumnAttribute( Storage="_Ts" , DbType="timestamp Null", IsVersion=true, IsDbGenerated=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=System.Data.Linq.Mapping.AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if( this._Ts != value )
				{
					this.SendPropertyChanging("Ts" , this._Ts , value );
					this._Ts = value;
					this.SendPropertyChanged( "Ts" );
				}
			}
		}


		[Newtonsoft.Json.JsonIgnore]
		[global::System.Data.Linq.Mapping.AssociationAttribute( Name="FK_GPModello_GPArea", Storage="_Ref_GPArea" , ThisKey="Id_GPArea" , OtherKey="Id_GPArea" , IsForeignKey=true )]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute( IsNullable=false )]
		public GPArea Ref_GPArea
		{
			get
			{
				return this._Ref_GPArea.Entity;
			}
			set
			{
				GPArea previousValue = this._Ref_GPArea.Entity;
				// The body also runs when the reference has never been loaded or assigned, even if
				// the value is unchanged, so assigning null to an unloaded reference still records
				// the assignment.
				if( ( (previousValue != value) || (this._Ref_GPArea.HasLoadedOrAssignedValue == false) ) )
				{
					this.SendPropertyChanging( "Ref_GPArea" );
					if( previousValue != null )
					{
						// The entity is cleared before this is removed from the old area's
						// Set_GPModello, and the remove runs the old set's detach callback.
						this._Ref_GPArea.Entity = null;
						previousValue.Set_GPModello.Remove( this );
					}
					this._Ref_GPArea.Entity = value;
					if( value != null )
					{
						value.Set_GPModello.Add( this );
						// The foreign key is copied from the new area. Assigning null resets
						// Id_GPArea to 0 instead.
						this._Id_GPArea = value.Id_GPArea;
					}
					else
					{
						this._Id_GPArea = default(int);
					}
					this.SendPropertyChanged( "Ref_GPArea" );
				}
			}
		}


		[global::System.Data.Linq.Mapping.AssociationAttribute( Name="FK_GPIstanza_GPModello", Storage="_Set_GPIstanza" , ThisKey="Id_GPModello" , OtherKey="Id_GPModello" )]
		public EntitySet<GPIstanza> Set_GPIstanza		{
			get
			{
				return this._Set_GPIstanza;
			}
			set
			{
				// Assign replaces the contents of the existing set, and each added or removed item
				// goes through attach_GPIstanza or detach_GPIstanza.
				this._Set_GPIstanza.Assign(value);
			}
		}


		/// <summary>
		/// Runs when an item is added to Set_GPIstanza and points the child's Ref_GPModello back at
		/// this entity, so the child's side of the link matches the set.
		/// </summary>
		private void
		attach_GPIstanza(GPIstanza entity)
		{
			this.SendPropertyChanging( "Ref_GPModello" );
			entity.Ref_GPModello = (GPModello)this;
		}

		/// <summary>
		/// Runs when an item is removed from Set_GPIstanza and clears the child's Ref_GPModello.
		/// </summary>
		private void
		detach_GPIstanza(GPIstanza entity)
		{
			this.SendPropertyChanging( "Ref_GPModello" );
			entity.Ref_GPModello = null;
		}

		/// <summary>
		/// Works in the same way as Set_GPIstanza, using the GPModelloAttivita callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute( Name="FK_GPModelloAttivita_GPModello", Storage="_Set_GPModelloAttivita" , ThisKey="Id_GPModello" , OtherKey="Id_GPModello" )]
		public EntitySet<GPModelloAttivita> Set_GPModelloAttivita		{
			get
			{
				return this._Set_GPModelloAttivita;
			}
			set
			{
				this._Set_GPModelloAttivita.Assign(value);
			}
		}


		/// <summary>
		/// Runs when an item is added to Set_GPModelloAttivita and points the child's Ref_GPModello
		/// back at this entity.
		/// </summary>
		private void
		attach_GPModelloAttivita(GPModelloAttivita entity)
		{
			this.SendPropertyChanging( "Ref_GPModello" );
			entity.Ref_GPModello = (GPModello)this;
		}

		/// <summary>
		/// Runs when an item is removed from Set_GPModelloAttivita and clears the child's
		/// Ref_GPModello.
		/// </summary>
		private void
		detach_GPModelloAttivita(GPModelloAttivita entity)
		{
			this.SendPropertyChanging( "Ref_GPModello" );
			entity.Ref_GPModello = null;
		}

		/// <summary>
		/// Works in the same way as the other child sets, using the GPModelloAttivitaRoot
		/// callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute( Name="FK_GPModelloAttivitaRoot_GPModello", Storage="_Set_GPModelloAttivitaRoot" , ThisKey="Id_GPModello" , OtherKey="Id_GPModello" )]
		public EntitySet<GPModelloAttivitaRoot> Set_GPModelloAttivitaRoot		{
			get
			{
				return this._Set_GPModelloAttivitaRoot;
			}
			set
			{
				this._Set_GPModelloAttivitaRoot.Assign(value);
			}
		}


		/// <summary>
		/// Runs when an item is added to Set_GPModelloAttivitaRoot and points the child's
		/// Ref_GPModello back at this entity.
		/// </summary>
		private void
		attach_GPModelloAttivitaRoot(GPModelloAttivitaRoot entity)
		{
			this.SendPropertyChanging( "Ref_GPModello" );
			entity.Ref_GPModello = (GPModello)this;
		}

		/// <summary>
		/// Runs when an item is removed from Set_GPModelloAttivitaRoot and clears the child's
		/// Ref_GPModello.
		/// </summary>
		private void
		detach_GPModelloAttivitaRoot(GPModelloAttivitaRoot entity)
		{
			this.SendPropertyChanging( "Ref_GPModello" );
			entity.Ref_GPModello = null;
		}
		

		#region CHECK
		/// <summary>
		/// No checks are defined for this table, so the result is true and messages is left
		/// unchanged.
		/// </summary>
		public override bool 
		ValidateChecks_All( List<string> messages = null )
		{
			var result = true;

			return result;
		}
		#endregion

		#region SqlIdentity
		/// <summary>
		/// Reads and writes go through Id_GPModello, so writes raise the same change notifications
		/// as the key property.
		/// </summary>
		public int SqlIdentityProperty
		{
			get { return Id_GPModello; }
			set { Id_GPModello = value; }
		}
        #endregion

		

		/// <summary>
		/// The backing fields below are read and written directly by Clone, which bypasses the
		/// setters and their notifications.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
		private int _Id_GPModello;

		[global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
		private string _Descrizione;

		[global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
		private int _Id_GPArea;

		[global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
		private bool _Obsoleto;

		[global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
		private global::System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Holds the loaded or assigned GPArea. Its HasLoadedOrAssignedValue flag controls both the
		/// Id_GPArea setter and the Ref_GPArea setter.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
		private EntityRef<GPArea> _Ref_GPArea;

		[global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
		private EntitySet<GPIstanza> _Set_GPIstanza;

		[global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
		private EntitySet<GPModelloAttivita> _Set_GPModelloAttivita;

		[global::System.Diagnostics.DebuggerBrowsable( global::System.Diagnostics.DebuggerBrowsableState.Never )]
		private EntitySet<GPModelloAttivitaRoot> _Set_GPModelloAttivitaRoot;
		
		#region class PK
		/// <summary>
		/// A small value holder for the single-column key that can produce a dynamic-LINQ string
		/// filter, an expression filter or an encoded resource id.
		/// </summary>
		public class
		PK: Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			public int Id_GPModello;
			/// <summary>
			/// Always reports the ERP domain.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }
			private void
			initialize(
			int Id_GPModello )
			{			
				this.Id_GPModello = Id_GPModello;
			}

			public 
			PK( int Id_GPModello )
			{			
				initialize(Id_GPModello);
			}

			public
			PK( object[] pk , DC dc = null )
			{
				// Only the first element is read, and it is converted with Convert.ToInt32, so
				// strings and other numeric types are accepted.
				initialize( Convert.ToInt32( pk[0] ) );
			}

			/// <summary>
			/// The resource id is decoded as a single int key, and the result goes through the
			/// object-array constructor.
			/// </summary>
			public
			PK( Tornenix.DBM.ResourceId resourceId , DC dc = null )
			: this( (object[])resourceId.DecodeKey( typeof(int)) , dc )			{}

			public string
			ToDLinqWhere( string extraFilter = null )
			{
				var s_0 = "Id_GPModello = " + Id_GPModello.ToDLinq();
				// An empty or whitespace extraFilter returns the key condition alone. Otherwise
				// the key condition and the filter are each put in parentheses and joined with &&.
				return extraFilter.IsNullOrWhiteSpace() ? s_0
				: "({0}) && ({1})".Merge( s_0 , extraFilter );
			}

			public Expression<Func<GPModello , Boolean>>
			ToWhere()
			{
				// The lambda reads this PK's field when it is evaluated, not when it is built.
				// Changing Id_GPModello afterwards changes what the expression matches.
				return
				e => e.Id_GPModello == Id_GPModello ;
			}


			public string
			ToResourceId( bool skipTenant = false )
			{
				// Encodes only the key value.
				return ResourceId.Encode(
				Id_GPModello );
			}
			
			public override string
			ToString()
			{
				return Id_GPModello.ToString();
			}

			
		}
		#endregion

	}
}
