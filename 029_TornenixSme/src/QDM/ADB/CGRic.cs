/*
 * Maps one row of the dbo.CGRic table, keyed by a single Guid, with a description and a
 * database-generated row version, to a LINQ to SQL entity that owns a one-to-many set of CGRicVoce
 * rows. Every column setter raises PropertyChanging and PropertyChanged only when the stored value
 * actually changes. The description is kept non-null and right-trimmed by its accessors and by the
 * serialization hooks. Lookups go through one private key query, onto which the public overloads
 * add an optional text filter and projection. The result comes back as an entity, a projected
 * object or an open data reader. AttachToContext must be given a context with deferred loading
 * turned off, and it cascades to the children only for rows marked for insert.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using log4net;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;

/// <summary>
///  ADB - dbo.CGRic
/// </summary>
namespace Tornenix.Sme.QDM.ADB
{
    [Table( Name = "dbo.CGRic" )]
    [TableEx( Description = "dbo.CGRic", IsView = false, PrimaryKeys = "Ud_CGRic" )]
    [DebuggerDisplay( "CGRic [{Ud_CGRic}] (ChangeAction: {_ChangeTracker.ChangeAction}) " )]
    [Serializable]
    public class CGRic : IEntity<CGRic>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGRic>
    {

        #region --- DataContext / PropertyChanged ---

        private DC context;
        public DC Context
        {
            get
            {
                // The context is looked up once and cached; if the lookup yields null, nothing is
                // cached and the next access repeats it.
                return context ?? ( context = ( this ).GetDataContext<CGRic, DC>() );
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        protected virtual void SendPropertyChanging()
        {
            if( PropertyChanging != null )
            {
                // One shared args instance with an empty property name is reused, so handlers
                // cannot tell which property is about to change.
                PropertyChanging( this, emptyChangingEventArgs );
            }
        }
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs( String.Empty );

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanged( String propertyName )
        {
            if( PropertyChanged != null )
            {
                PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
            }
        }

        #endregion

        #region --- ctor / nulls / json ---

        /// <summary>
        /// The change tracker is written to JSON under "$ChangeTracker", so the pending change
        /// action travels with the serialized entity.
        /// </summary>
        [JsonProperty( PropertyName = "$ChangeTracker" )]
        public ChangeTracker<CGRic> _ChangeTracker { get; set; }

        public CGRic()
        {
            _ChangeTracker = new ChangeTracker<CGRic>();

            _Descrizione = "<Descrizione Mancante>";

            // The attach and detach callbacks keep each child's back-reference in step whenever
            // rows are added to or removed from the set.
            _Set_CGRicVoce = new EntitySet<CGRicVoce>( attach_CGRicVoce, detach_CGRicVoce );

        }

        [System.Runtime.Serialization.OnSerializing]
        public void OnJsonSerializing( StreamingContext context )
        {
            // A description that comes out null is written as an empty string here, not as the
            // placeholder text that the constructor and the property use.
            _Descrizione = _Descrizione.NullSafeTrimEnd() ?? String.Empty;
            // A null version is replaced by an eight-byte Binary, matching the column's declared
            // length of 8.
            _Ts = _Ts ?? new Binary( new byte[8] );
        }

        [System.Runtime.Serialization.OnSerialized]
        public void OnJsonSerialized( StreamingContext context )
        {
        }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnJsonDeserializing( StreamingContext context )
        {
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnJsonDeserialized( StreamingContext context )
        {
            _Descrizione = _Descrizione.NullSafeTrimEnd();
        }

        #endregion

        #region --- Primary Keys ---

        /// <summary>
        /// Both lists are the same static instance held by PK, so a change made through either one
        /// affects every caller.
        /// </summary>
        public static List<String> PKList1 => PK.Columns;
        public List<String> PKList2 => PK.Columns;

        /// <summary>
        /// Each access builds a new key object from the current Ud_CGRic value.
        /// </summary>
        public object PK0 => new PK( Ud_CGRic );
        public PK PK1 => new PK( Ud_CGRic );
        public Object[] PK2 => new Object[] { Ud_CGRic }; 

        public class PK : IPK
        {
        
            //-Ud_CGRic
            public System.Guid Ud_CGRic;


            public static List<String> Columns => columns;
            private static List<String> columns = new List<String>
            {
                "Ud_CGRic"
            };

            public PK( System.Guid Ud_CGRic )
            {
                this.Ud_CGRic = Ud_CGRic;
            }

            public PK( Object[] pk )
            {

                //-Ud_CGRic
                this.Ud_CGRic = (System.Guid)pk[0];
            }

            public String ToDLinqWhere( String extraFilter = null )
            {
                var exp = $"Ud_CGRic = {Ud_CGRic.ToDLinq()}";
                
                // With no extra filter, only the key comparison is returned. Otherwise both parts
                // are handed to Merge with a template that puts each in parentheses and joins them
                // with &&.
                return extraFilter.IsNullOrWhiteSpace() ? exp : "({0}) && ({1})".Merge( exp, extraFilter );
            }

            public override string ToString()
            {
                return Ud_CGRic.ToString();
            }

        }

        private static IQueryable<CGRic> findByPK( DC dc, System.Guid Ud_CGRic )
        {

            // Filtering on the primary key means the query can match at most one row.
            return from e in dc.CGRic
                   where e.Ud_CGRic == Ud_CGRic
                   select e;

        }

        public static CGRic FindByPK( DC dc, System.Guid Ud_CGRic, String extraWhere = null )
        {
            var query = findByPK( dc, Ud_CGRic );
            // The extra filter is a text expression parsed against CGRic fields and added to the
            // key query before it runs.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static CGRic FindByPK( DC dc, PK pk, String extraWhere = null )
        {
            return FindByPK( dc, pk.Ud_CGRic, extraWhere );
        }

        public static CGRic FindByPK( DC dc, Object[] pk, String extraWhere = null )
        {
            var pksql = new PK( pk );

            return FindByPK( dc, pksql.Ud_CGRic, extraWhere );
        }

        public static object FindByPK( DC dc, String projection, System.Guid Ud_CGRic, String extraWhere = null )
        {
            IQueryable ents = findByPK( dc, Ud_CGRic );

            if( extraWhere != null )
            {
                // This filter is applied before the projection, so when a projection is given
                // it can still refer to any field of the full record.
                ents = ents.Where( extraWhere );
            }

            if( projection != null )
            {
                // A projection such as "Descrizione, Ts" becomes "new(Descrizione, Ts)", so the
                // result is an anonymous object holding only those fields.
                ents = ents.Select( "new(" + projection + ")" );
            }

            var lst = ( (IEnumerable<object>)ents ).ToList();

            // Returns null when the key or the extra filter matches no row.
            return lst.Count == 0 ? null : lst[0];
        }

        public static object FindByPK( DC dc, String projection, PK pk, String extraWhere = null )
        {
            return FindByPK( dc, projection, pk.Ud_CGRic, extraWhere );
        }

        public static object FindByPK( DC dc, String projection, Object[] pks, String extraWhere = null )
        {
            var pk = new PK( pks );

            return FindByPK( dc, projection, pk, extraWhere );
        }

        public static System.Data.Common.DbDataReader FindByPK1( DC dc, String projection, System.Guid Ud_CGRic, String extraWhere = null )
        {

            IQueryable ents = findByPK( dc, Ud_CGRic );

            if( extraWhere != null )
            {
                ents = ents.Where( extraWhere );
            }

            if( projection != null )
            {
                ents = ents.Select( "new(" + projection + ")" );
            }

            // Runs the built query as a raw command and hands back an open reader instead of
            // materialized objects; the caller owns that reader and must dispose it.
            return ((System.Data.Linq.DataContext)dc).GetCommand( ents ).ExecuteReader();
        }

        public static System.Data.Common.DbDataReader FindByPK1( DC dc, String projection, PK pk, String extraWhere = null )
        {
            return FindByPK1( dc, projection, pk.Ud_CGRic, extraWhere );
        }

        public static System.Data.Common.DbDataReader FindByPK1a( DC dc, String projection, Object[] pks, String extraWhere = null )
        {
            return FindByPK1( dc, projection, new PK( pks ), extraWhere );
        }

        public void AttachToContext( DC dc )
        {
            if( ( (DataContext)dc ).DeferredLoadingEnabled )
                throw new Exception( $"Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false." );

            dc.AttachEntity( this );


            // Children are attached only when this row is marked for insert; for any other change
            // action, only the parent is attached.
            if( _ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert )
            {
                _Set_CGRicVoce.ForEach( e => e.AttachToContext( dc ) );
            }

        }
        #endregion

        #region --- Overrides - Clone - ToString ---

        public CGRic Clone()
        {
            // The clone copies only the column values; it gets a fresh change tracker and an empty
            // child set from the constructor.
            var clone = new CGRic();

            clone._Ud_CGRic = this._Ud_CGRic;
            clone._Descrizione = this._Descrizione;
            clone._Ts = this._Ts;
            

            return clone;
        }

        public override string ToString()
        {
            return $"CGRic(Ud_CGRic: {this._Ud_CGRic})";
        }

        #endregion

        #region --- Columns ---
        [ColumnEx(Length = 16, Description = "Identificativo univoco GUID")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_CGRic", DbType="uniqueidentifier Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        public System.Guid Ud_CGRic
        {
            get
            {
                return this._Ud_CGRic;
            }
            set
            {
                // Assigning the same Guid again raises no events.
                if ((this._Ud_CGRic != value))
                {
                    this.SendPropertyChanging();
                    this._Ud_CGRic = value;
                    this.SendPropertyChanged("Ud_CGRic");
                }
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.Guid _Ud_CGRic;


        [ColumnEx(Length = 50, DefaultTS = "\"<Descrizione Mancante>\"", Description = "Descrizione della riclassificazione")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get
            {
                // A null backing field is reported as the placeholder text rather than null.
                return _Descrizione ?? "<Descrizione Mancante>";
            }
            set
            {
                // Null becomes the placeholder and trailing whitespace is removed before
                // comparing. So "Conto  " against a stored "Conto" counts as no change and raises
                // no events.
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
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Descrizione;
        [ColumnEx(Length = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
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
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;


        #endregion
        #region --- Associations ---

        [Association( Name = "FK_CGRicVoce_CGRic", Storage = "_Set_CGRicVoce", ThisKey = "Ud_CGRic", OtherKey = "Ud_CGRic" )]
        public EntitySet<CGRicVoce> Set_CGRicVoce
        {
            get
            {
                return this._Set_CGRicVoce;
            }
            set
            {
                // Assign replaces the contents of the existing set instead of swapping the
                // instance, so the attach and detach callbacks keep running.
                this._Set_CGRicVoce.Assign(value);
            }
        }
        private EntitySet<CGRicVoce> _Set_CGRicVoce;
        private void attach_CGRicVoce(CGRicVoce entity)
        {
            // PropertyChanging fires on the parent before the child's back-reference is changed.
            this.SendPropertyChanging();
            entity.Ref_CGRic = this;
        }
        private void detach_CGRicVoce(CGRicVoce entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGRic = null;
        }

        
        #endregion

        public Boolean ValidateChecks_All( List<string> messages = null )
        {
			// Returns true regardless of input, and the messages list is left untouched.
			return true;
        }

    }
}
