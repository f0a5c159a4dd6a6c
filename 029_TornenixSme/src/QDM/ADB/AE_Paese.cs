/*
 * Maps the LINQ to SQL table dbo.AE_Paese: a three-character key, a blacklist flag, an optional
 * two-character nation code, a description and a database-generated row version. Property setters
 * normalize incoming values and raise PropertyChanging and PropertyChanged only when the stored
 * value actually differs. Ref_Nazione and the three EntitySet collections keep both sides of each
 * association in step through attach and detach callbacks wired in the constructor. Every static
 * FindByPK overload ends up in the private findByPK, which builds the key-equality query; optional
 * extraWhere and projection strings are added through the dynamic LINQ library before the query
 * runs. Serialization callbacks normalize nullable strings around a round trip, ValidateChecks_All
 * repeats the database check constraints in code, and AttachToContext needs a context with
 * deferred loading turned off.
 */
using System;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using Newtonsoft.Json;

using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Tabella Anagrafica Paesi
	/// </summary>
	[Serializable]
	[DebuggerDisplay( "AE_Paese [{Cd_AE_Paese}] (ChangeAction: {_ChangeTracker.ChangeAction}) " )]
	[TableEx( Description = "dbo.AE_Paese", IsView = false, PrimaryKeys = "Cd_AE_Paese" )]
	[Table( Name = "dbo.AE_Paese" )]
	public class AE_Paese : IEntity<AE_Paese>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<AE_Paese>
	{
		/// <summary>
		/// A single instance with an empty property name is shared by every SendPropertyChanging
		/// call, so listeners learn that a change is coming but not which property it affects.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs( String.Empty );

		/// <summary>
		/// The change state travels with the serialized entity, and AttachToContext reads its
		/// ChangeAction to decide whether child rows are attached too.
		/// </summary>
		[JsonProperty( PropertyName = "$ChangeTracker" )] // Serializzerà come proprietà: "$ChangeTracker"
		public ChangeTracker<AE_Paese> _ChangeTracker { get; set; }


		/// <summary>
		/// The context is resolved on first access and cached in the field below; if GetDataContext
		/// returns null, the lookup is repeated on the next access.
		/// </summary>
		public DC Context { get { return context ?? ( context = this.GetDataContext<AE_Paese, DC>() ); } }
		private DC context;

		#region INotifyPropertyChanging and Property Handling

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Called before each field write in the setters and in the attach and detach callbacks, so
		/// listeners can see the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if( PropertyChanging != null )
			{
				PropertyChanging( this, emptyChangingEventArgs );
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Unlike the changing event, each call allocates new arguments that carry the name of the
		/// property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged( String propertyName )
		{
			if( PropertyChanged != null )
			{
				PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
			}
		}

		#endregion

		[Column( Storage = "_Cd_AE_Paese", DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged )]
		[ColumnEx( Length = 3, CheckName = "CK_AE_Paese_Cd_AE_Paese", CheckExpr = "([Cd_AE_Paese]<>'')" )]
		public string Cd_AE_Paese { get { return _Cd_AE_Paese ?? string.Empty; } set { value = value ?? string.Empty; if( _Cd_AE_Paese != value ) { SendPropertyChanging(); _Cd_AE_Paese = value; SendPropertyChanged( "Cd_AE_Paese" ); } } }
		[Column( Storage = "_BlackList", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged )]
		[ColumnEx( Length = 1, Precision = 1, DefaultTS = "false" )]
		public bool BlackList { get { return _BlackList; } set { if( _BlackList != value ) { SendPropertyChanging(); _BlackList = value; SendPropertyChanged( "BlackList" ); } } }
		[ColumnEx( Length = 2, VEName = "Nazione", VEOtherKey = "Cd_Nazione", CheckName = "CK_AE_Paese_Cd_Nazione", CheckExpr = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)" )]
		[Column( Storage = "_Cd_Nazione", DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged )]
		public string Cd_Nazione { get { return _Cd_Nazione; } set { if( _Cd_Nazione != value ) { if( _Ref_Nazione.HasLoadedOrAssignedValue ) { throw new ForeignKeyReferenceAlreadyHasValueException(); } SendPropertyChanging(); _Cd_Nazione = value; SendPropertyChanged( "Cd_Nazione" ); } } }
		[Column( Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged )]
		[ColumnEx( Length = 50, CheckName = "CK_AE_Paese_Descrizione", CheckExpr = "([Descrizione]<>'')" )]
		public string Descrizione { get { return _Descrizione ?? string.Empty; } set { value = value ?? string.Empty; value = value.TrimEnd(); if( _Descrizione != value ) { SendPropertyChanging(); _Descrizione = value; SendPropertyChanged( "Descrizione" ); } } }
		[Column( Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always )]
		[ColumnEx( Length = 8 )]
		public Binary Ts { get { return _Ts ?? (Binary)new byte[8]; } set { value = value ?? (Binary)new byte[8]; if( _Ts != value ) { SendPropertyChanging(); _Ts = value; SendPropertyChanged( "Ts" ); } } }

		[Association( Name = "FK_AE_Paese_Cd_Nazione", Storage = "_Ref_Nazione", ThisKey = "Cd_Nazione", OtherKey = "Cd_Nazione", IsForeignKey = true )]
		[ColumnRef( CanBeNull = true )]
		public Nazione Ref_Nazione 
		{ 
			get { return _Ref_Nazione.Entity; }
			set
			{
				var previousValue = _Ref_Nazione.Entity;
				// The body also runs when nothing has been loaded or assigned yet, even if the new
				// value is the same reference. So assigning null to a never-loaded reference still
				// clears _Cd_Nazione.
				if( ( (object)previousValue != (object)value ) || ( _Ref_Nazione.HasLoadedOrAssignedValue == false ) )
				{
					SendPropertyChanging();
					if( previousValue != null )
					{
						// The reference is cleared before this entity is removed from the old
						// nation's collection, so the old link is already gone while that
						// collection updates.
						_Ref_Nazione.Entity = null;
						previousValue.Set_AE_Paese.Remove( this );
					}
					_Ref_Nazione.Entity = value;
					if( value != null )
					{
						value.Set_AE_Paese.Add( this );
						// The foreign key is written straight to the field. The Cd_Nazione setter
						// would throw here, because the reference now has an assigned value.
						_Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						// Clearing the nation also clears the key, so the nullable column is saved
						// as null.
						_Cd_Nazione = default( string );
					}
					SendPropertyChanged( "Ref_Nazione" );
				}
			}
			
		}

		/// <summary>
		/// Holds CGOver3000R rows whose Cd_AE_Paese matches this key. The setter replaces the
		/// contents through Assign rather than swapping the collection instance.
		/// </summary>
		[Association( Name = "FK_CGOver3000R_CD_AE_Paese", Storage = "_Set_CGOver3000R", ThisKey = "Cd_AE_Paese", OtherKey = "Cd_AE_Paese" )]
		public EntitySet<CGOver3000R> Set_CGOver3000R { get { return _Set_CGOver3000R; } set { this._Set_CGOver3000R.Assign( value ); } }

		/// <summary>
		/// The EntitySet invokes this when a row is added, so the child's back reference points
		/// here without the caller setting it.
		/// </summary>
		private void attach_CGOver3000R( CGOver3000R entity )
		{
			SendPropertyChanging();
			entity.Ref_AE_Paese = this;
		}

		/// <summary>
		/// Invoked when a row is removed; it clears the child's reference to this country.
		/// </summary>
		private void detach_CGOver3000R( CGOver3000R entity )
		{
			SendPropertyChanging();
			entity.Ref_AE_Paese = null;
		}

		/// <summary>
		/// This is a second association to the same child type, joined on Cd_AE_PaeseLegale, so it
		/// needs its own collection and callbacks.
		/// </summary>
		[Association( Name = "FK_CGOver3000R_CD_AE_PaeseLegale", Storage = "_Set_CGOver3000RLegale", ThisKey = "Cd_AE_Paese", OtherKey = "Cd_AE_PaeseLegale" )]
		public EntitySet<CGOver3000R> Set_CGOver3000RLegale { get { return _Set_CGOver3000RLegale; } set { this._Set_CGOver3000RLegale.Assign( value ); } }

		private void attach_CGOver3000RLegale( CGOver3000R entity )
		{
			SendPropertyChanging();
			entity.Ref_AE_PaeseLegale = this;
		}

		private void detach_CGOver3000RLegale( CGOver3000R entity )
		{
			SendPropertyChanging();
			entity.Ref_AE_PaeseLegale = null;
		}

		[Association( Name = "FK_RAAnagrafe_AE_Paese", Storage = "_Set_RAAnagrafe", ThisKey = "Cd_AE_Paese", OtherKey = "Cd_AE_Paese" )]
		public EntitySet<RAAnagrafe> Set_RAAnagrafe { get { return _Set_RAAnagrafe; } set { this._Set_RAAnagrafe.Assign( value ); } }

		private void attach_RAAnagrafe( RAAnagrafe entity )
		{
			SendPropertyChanging();
			entity.Ref_AE_Paese = this;
		}

		private void detach_RAAnagrafe( RAAnagrafe entity )
		{
			SendPropertyChanging();
			entity.Ref_AE_Paese = null;
		}

		/// <summary>
		/// Non-null columns get non-null defaults, and _Cd_Nazione stays null for "no nation". Each
		/// EntitySet receives its attach and detach callbacks here.
		/// </summary>
		public AE_Paese()
		{
			_ChangeTracker = new ChangeTracker<AE_Paese>();

			_Cd_AE_Paese = string.Empty;
			_BlackList = false;
			_Descrizione = string.Empty;
			_Ts = (Binary)new byte[8];
			_Ref_Nazione = default( EntityRef<Nazione> );
			_Set_CGOver3000R = new EntitySet<CGOver3000R>( attach_CGOver3000R, detach_CGOver3000R );
			_Set_CGOver3000RLegale = new EntitySet<CGOver3000R>( attach_CGOver3000RLegale, detach_CGOver3000RLegale );
			_Set_RAAnagrafe = new EntitySet<RAAnagrafe>( attach_RAAnagrafe, detach_RAAnagrafe );
		}
	
		public override string ToString()
		{
			return String.Format( "AE_Paese(Cd_AE_Paese: {0})", _Cd_AE_Paese );
		}


		/// <summary>
		/// Before serializing, a null nation code becomes "" and the description is trimmed; the ??
		/// "" keeps the field non-null whatever the trim extension returns.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing( StreamingContext context )
		{
			_Cd_Nazione = _Cd_Nazione ?? "";
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? "";
		}

		[OnSerialized]
		public void OnJsonSerialized( StreamingContext context )
		{
			// After serializing, the in-memory form is restored. For example, a null Cd_Nazione
			// goes out as "" and is set back to null here.
			this.OnJsonDeserialized( context );
		}

		[OnDeserializing]
		public void OnJsonDeserializing( StreamingContext context )
		{
		}

		[OnDeserialized]
		public void OnJsonDeserialized( StreamingContext context )
		{
			// An empty nation code is turned back into null, so a missing nation stays missing and
			// matches the nullable column.
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			if( _Cd_Nazione == string.Empty )
			{
				_Cd_Nazione = null;
			}
		}
		
		/// <summary>
		/// Both members return the same static list held by PK.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		
		/// <summary>
		/// The same single-column key is exposed in three shapes: a boxed PK, a typed PK, and an
		/// object array that fits the object[] overloads.
		/// </summary>
		public object PK0 { get { return new PK( this.Cd_AE_Paese ); } }
		public AE_Paese.PK PK1 { get { return new AE_Paese.PK( this.Cd_AE_Paese ); } }
		public object[] PK2 { get { return new object[] { Cd_AE_Paese }; } }

		/// <summary>
		/// <para>Composizione di una query Linq per la restituzione dell'entità con i valori della primary key passata come parametro.</para>
		/// </summary>
		/// <param name="dc">
		/// Data Context utilizzato per la produzione della IQueryable in output.
		/// </param>
		/// <param name="Cd_AE_Paese"></param>
		/// <returns></returns>
		private static IQueryable<AE_Paese> findByPK( DC dc, string Cd_AE_Paese )
		{
			var keyValues = new
															{
																Cd_AE_Paese = Cd_AE_Paese
															};
			// The query is only composed here. It runs when the caller enumerates it or calls
			// FirstOrDefault.
			return dc.AE_Paese.Where( e => e.Cd_AE_Paese == keyValues.Cd_AE_Paese );
		}

		/// <summary>
		/// Restituisce un'entità con i valori della primary key passata come parametro.
		/// </summary>
		/// <param name="dc">
		/// Data Context utilizzato per la produzione della IQueryable in output.
		/// </param>
		/// <param name="Cd_AE_Paese"></param>
		/// <param name="extraWhere"></param>
		/// <returns>Istanza della tabella, oppure null.</returns>
		public static AE_Paese FindByPK( DC dc, string Cd_AE_Paese, string extraWhere = null )
		{
			var query = findByPK( dc, Cd_AE_Paese );
			// extraWhere is a dynamic LINQ predicate string combined with the key filter. If no
			// row matches or the filter excludes the row, the result is null.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static AE_Paese FindByPK( DC dc, AE_Paese.PK pk, string extraWhere = null )
		{
			return FindByPK( dc, 
													pk.Cd_AE_Paese, extraWhere );
		}
		public static AE_Paese FindByPK( DC dc, object[] pk, string extraWhere = null )
		{
			// The PK constructor casts element 0 to string, so an empty array or a non-string
			// element throws.
			return FindByPK( dc, new AE_Paese.PK( pk ), extraWhere );
		}



		/// <summary>
		/// Restituisce una proiezione dell'entità con valori della primary key passata come parametro.
		/// </summary>
		/// <param name="dc">
		/// Data Context utilizzato per la produzione della IQueryable in output.
		/// </param>
		/// <param name="projection">Specifica le proprietà da restituire.</param>
		/// <param name="Cd_AE_Paese"></param>
		/// <param name="extraWhere"></param>
		/// <returns>new( [projection] ), oppure null.</returns>
		public static object FindByPK( DC dc, string projection, string Cd_AE_Paese, string extraWhere = null )
		{
			// The query is untyped because Select("new(...)") produces a runtime-generated type.
			IQueryable query = findByPK( dc, Cd_AE_Paese );
			if( extraWhere != null )
			{
				query = query.Where( extraWhere );
			}
			if( projection != null )
			{
				// extraWhere is applied first, so it can use any member name of the entity,
				// whether or not it is in the projection.
				query = query.Select( "new(" + projection + ")" );
			}
			// All matching rows are materialized and the first is returned. Because the filter is
			// on the primary key, at most one row is expected, and none gives null.
			var lista = ( (IEnumerable<object>)query ).ToList();
			if( lista.Count != 0 )
			{
				return lista[ 0 ];
			}
			else
			{
				return null;
			}
		}

		public static object FindByPK( DC dc, string projection, AE_Paese.PK pk, string extraWhere = null )
		{
			return FindByPK( dc, projection, 
																pk.Cd_AE_Paese, extraWhere );
		}

		public static object FindByPK( DC dc, string projection, object[] pks, string extraWhere = null )
		{
			return FindByPK( dc, projection, new AE_Paese.PK( pks ), extraWhere );
		}



		/// <summary>
		/// Permette di ottenere un DbDataReader per scorrere i campi di uno singolo oggetto:
		/// <example>
		///  <para>var dbr = AE_Paese.FindByPK1( dc, "Field1, Field2", value1 );</para>
		///  <para>while( dbr.Read() )</para>
		///  <para>{</para>
		///  <para>    Field1 = dbr.FieldDef( AE_Paese.Field1 );</para>
		///  <para>    Field2 = dbr.FieldDef( AE_Paese.Field2 ).NullSafeTrimEnd(); </para>
		///  <para>}</para>
		///  <para>dbr.Close();</para>
		/// </example>
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="projection"></param>
		/// <param name="Cd_AE_Paese"></param>
		/// <param name="extraWhere"></param>
		/// <returns></returns>
		public static DbDataReader FindByPK1( DC dc, string projection, string Cd_AE_Paese, string extraWhere = null )
		{
			IQueryable query = findByPK( dc, Cd_AE_Paese );
			if( extraWhere != null )
			{
				query = query.Where( extraWhere );
			}
			if( projection != null )
			{
				query = query.Select( "new(" + projection + ")" );
			}
			// The composed query is turned into a database command and executed directly. The
			// entities are not tracked, and the caller must read and close the returned reader.
			return dc.GetCommand( query ).ExecuteReader();
		}
		
		public static DbDataReader FindByPK1( DC dc, string projection, AE_Paese.PK pk, string extraWhere = null )
		{
			return FindByPK1( dc, projection, 
																pk.Cd_AE_Paese, extraWhere );
		}

		public static DbDataReader FindByPK1a( DC dc, string projection, object[] pks, string extraWhere = null )
		{
			// Converts the object array to a PK and then uses the PK overload of FindByPK1.
			return FindByPK1( dc, projection, new AE_Paese.PK( pks ), extraWhere );
		}



		/// <summary>
		/// <para>Definizioni delle colonne chiave dell'oggeto (primary key).</para>
		/// <para>Il tipo PK può essere passato a tutti i metodi che richiedono la primary key.</para>
		/// <example>AE_Paese.FindByPK1( dc, "Field1, Field2", p1 );</example>
		/// <para>Oppure, esplicitando la chiave primaria:</para>
		/// <example>AE_Paese.FindByPK1( dc, "Field1, Field2", new AE_Paese.PK( p1 ) );</example>
		/// </summary>
		public class PK : IPK
		{
			public string Cd_AE_Paese;
			
			public PK( string Cd_AE_Paese )
			{
				this.Cd_AE_Paese = Cd_AE_Paese;
			}

			public PK( object[] pk )
			{
				// Only element 0 is read, matching the single key column. Any further elements are
				// ignored.
				this.Cd_AE_Paese = ( string ) pk[ 0 ];
			}


			/// <summary>
			/// This list backs Columns, PKList1 and PKList2.
			/// </summary>
			private static List<string> columns = new List<string>() { "Cd_AE_Paese" };
			public static List<string> Columns { get { return columns; } }

			public string ToDLinqWhere( string extraFilter = null )
			{
				// The result is a dynamic LINQ condition on the key. With a non-blank extraFilter,
				// both parts are wrapped in parentheses and joined with &&.
				var v = "Cd_AE_Paese = " + this.Cd_AE_Paese.ToDLinq();
				if( extraFilter.IsNullOrWhiteSpace() )
				{
					return v;
				}
				else
				{
					return "({0}) && ({1})".Merge( v, extraFilter );
				}
			}

			public override string ToString()
			{
				return Cd_AE_Paese.ToString();
			}
		}
		

		/// <summary>
		/// Every check runs with no short-circuit, so messages collects the names of all failed
		/// constraints. If null is passed, a local list is used and only the boolean reaches the
		/// caller.
		/// </summary>
		public bool ValidateChecks_All( List<string> messages = null )
		{
			messages = messages ?? new List<string>();
			var result = true;

			if( ValidateCheck_CK_AE_Paese_Cd_AE_Paese( messages ) == false )
			{
				result = false;
			}
			
			if( ValidateCheck_CK_AE_Paese_Cd_Nazione( messages ) == false )
			{
				result = false;
			}
			
			if( ValidateCheck_CK_AE_Paese_Descrizione( messages ) == false )
			{
				result = false;
			}
			
			return result;
		}

		[CheckInfoAttribute( Name = "CK_AE_Paese_Cd_AE_Paese", SourceTS = "!!{0}.Cd_AE_Paese.trimEnd()", Message = "", Columns = "Cd_AE_Paese" )]
		public bool ValidateCheck_CK_AE_Paese_Cd_AE_Paese( List<string> messages )
		{
			// Mirrors the database constraint that the key is not empty. The value is trimmed
			// first, so a key of three spaces fails.
			if( Cd_AE_Paese.TrimEnd() != string.Empty )
			{
				return true;
			}
			else
			{
				messages.Add( "CK_AE_Paese_Cd_AE_Paese" );
				return false;
			}
		}
		
		[CheckInfoAttribute( Name = "CK_AE_Paese_Cd_Nazione", SourceTS = "{0}.Cd_Nazione.trimEnd().isUpperCase()", Message = "", Columns = "Cd_Nazione" )]
		public bool ValidateCheck_CK_AE_Paese_Cd_Nazione( List<string> messages )
		{
			// Corresponds to the database constraint that Cd_Nazione equals its upper-case form.
			// The outcome comes from the NIsUpper and IsNotFalse extensions.
			if( Cd_Nazione.NIsUpper().IsNotFalse() )
			{
				return true;
			}
			else
			{
				messages.Add( "CK_AE_Paese_Cd_Nazione" );
				return false;
			}
		}
		
		[CheckInfoAttribute( Name = "CK_AE_Paese_Descrizione", SourceTS = "!!{0}.Descrizione.trimEnd()", Message = "", Columns = "Descrizione" )]
		public bool ValidateCheck_CK_AE_Paese_Descrizione( List<string> messages )
		{
			// The setter already trims trailing spaces, so this passes exactly when the stored
			// description is not empty.
			if( Descrizione.TrimEnd() != string.Empty )
			{
				return true;
			}
			else
			{
				messages.Add( "CK_AE_Paese_Descrizione" );
				return false;
			}
		}


		public AE_Paese Clone()
		{
			// Only scalar fields are copied, written directly to the private fields so no change
			// events fire. The clone gets a new tracker from the constructor and empty association
			// collections, and _Ts is shared by reference.
			return new AE_Paese
							{
								_Cd_AE_Paese = this._Cd_AE_Paese,
								_BlackList = this._BlackList,
								_Cd_Nazione = this._Cd_Nazione,
								_Descrizione = this._Descrizione,
								_Ts = this._Ts
							};

		}

		public void AttachToContext( DC dc )
		{
			// Attaching is refused unless deferred loading is disabled on the context.
			if( dc.DeferredLoadingEnabled == true )
			{
				throw new Exception( "Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false." );
			}
			dc.AttachEntity( this );

			// Child rows are attached in cascade only when this entity is being inserted. For any
			// other change action, only this entity is attached.
			if( _ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert )
			{
				this.Set_CGOver3000R.ForEach( e => e.AttachToContext( dc ) );
				this.Set_CGOver3000RLegale.ForEach( e => e.AttachToContext( dc ) );
				this.Set_RAAnagrafe.ForEach( e => e.AttachToContext( dc ) );
			}
			
		}

		#region Attributi fields privati

        /// <summary>
        /// These backing fields are hidden from editor completion. The mapping reaches them through
        /// the Storage names on the Column attributes.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        private string _Cd_AE_Paese;

        [EditorBrowsable( EditorBrowsableState.Never )]
        private bool _BlackList;

        [EditorBrowsable( EditorBrowsableState.Never )]
        private string _Cd_Nazione;

        [EditorBrowsable( EditorBrowsableState.Never )]
        private string _Descrizione;

        [EditorBrowsable( EditorBrowsableState.Never )]
        private Binary _Ts;

        /// <summary>
        /// Starts as a default EntityRef with nothing loaded or assigned. That is the state the
        /// Cd_Nazione setter checks before it allows a change.
        /// </summary>
        private EntityRef<Nazione> _Ref_Nazione;

        private EntitySet<CGOver3000R> _Set_CGOver3000R;

        private EntitySet<CGOver3000R> _Set_CGOver3000RLegale;

        private EntitySet<RAAnagrafe> _Set_RAAnagrafe;

		#endregion Attributi fields privati

	} // class AE_Paese


} // namespace Tornenix.Sme.QDM.ADB
