/*
 * Maps one row of the dbo.CGOver3000T table to a LINQ to SQL entity, and keeps the child
 * CGOver3000R rows that share its Id_CGOver3000T in an EntitySet. Each column property stores its
 * value in a private field. The string setters marked below pass the value through
 * NullSafeTrimEnd, and every setter raises PropertyChanging before and PropertyChanged after a
 * real change. JSON hooks replace nulls with placeholders before writing and turn placeholders
 * back into nulls after reading, and a ChangeTracker travels with the JSON. Static FindByPK
 * overloads build a single-key query that can be narrowed by a Dynamic LINQ where string and
 * projected, and they return an entity, an object or an open data reader. For saving,
 * AttachToContext needs a context with deferred loading off, and the ValidateCheck methods test in
 * memory the same value lists as the table's CHECK constraints.
 */
using System;
using System.Data.Common;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Tornenix.Sme.QDM.ADB;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    /// The debugger shows the key and the tracker's change action. LINQ to SQL maps queries by the
    /// TableAttribute name, while TableEx records the same table name, its single key column and
    /// that it is not a view.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("CGOver3000T [{Id_CGOver3000T}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [TableEx(Description="dbo.CGOver3000T", PrimaryKeys="Id_CGOver3000T", IsView=false)]
    [Serializable()]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CGOver3000T")]
    public class CGOver3000T : INotifyPropertyChanging, INotifyPropertyChanged, IEntity<CGOver3000T>, IChangeTracker<CGOver3000T>
    {
        /// <summary>
        /// Each column mapping below names its field as Storage, so LINQ to SQL reads and writes
        /// these fields directly when loading or syncing. That path bypasses the property setters,
        /// so it raises no change events and skips NullSafeTrimEnd.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Id_CGOver3000T;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Anno;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Provincia;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _CodiceFiscale;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Comunicazione;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _F_Cd_ProvinciaNascita;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _F_Cognome;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Nullable<DateTime> _F_DataNascita;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _F_LocalitaNascita;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _F_Nome;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _F_Sesso;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Impegno;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Nullable<int> _Int_Caf;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Int_CF;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Nullable<DateTime> _Int_Data;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Nullable<int> _InvioTot;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Localita;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _PartitaIva;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Protocollo_Documento;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Protocollo_Telematico;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _RagioneSociale;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _Telematico;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _TipologiaInvio;

        /// <summary>
        /// Row version bytes. They are filled by the database and copied back after each insert and
        /// update.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Created once in the constructor with attach and detach callbacks, so every child added
        /// or removed has its back reference kept in step.
        /// </summary>
        private EntitySet<CGOver3000R> _Set_CGOver3000R;

        #region Serializable dichiarazioni aggiuntive

        /// <summary>
        /// Written and read under the name "$ChangeTracker", so the pending change action survives
        /// a JSON round trip. AttachToContext relies on that action.
        /// </summary>
        [JsonProperty(PropertyName="$ChangeTracker")]
        public ChangeTracker<CGOver3000T> _ChangeTracker { get; set; }

        #endregion

        /// <summary>
        /// Resolved lazily on first access and cached in the field below. If GetDataContext returns
        /// null, nothing is cached and the next access tries again.
        /// </summary>
        public DC Context { get { return context ?? (context = this.GetDataContext<CGOver3000T, DC>()); } }
        private DC context;

        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging raise, so
        /// listeners are not told which property is about to change.
        /// </summary>
        static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        #region INotifyPropertyChanged,INotifyPropertyChanging
        
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Called before a field is overwritten. LINQ to SQL listens for this to keep the original
        /// values it needs when building an UPDATE.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called after the field holds the new value, with the property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }


        #endregion

        /// <summary>
        /// Sets the non-null columns to their DefaultTS values, so a new instance already passes
        /// the Comunicazione, Impegno and TipologiaInvio checks. Protocollo_Telematico is nullable
        /// but also starts as "0".
        /// </summary>
        public CGOver3000T()
        {
            this._ChangeTracker = new ChangeTracker<CGOver3000T>();
            this._Comunicazione = "0";
            this._Impegno = 0;
            this._Protocollo_Documento = 0;
            this._Protocollo_Telematico = "0";
            this._Telematico = false;
            this._TipologiaInvio = 0;
            // Whenever a CGOver3000R is added to the set, attach_CGOver3000R points it back at
            // this instance, and removal clears that link.
            this._Set_CGOver3000R = new EntitySet<CGOver3000R>(new Action<CGOver3000R>(this.attach_CGOver3000R), new Action<CGOver3000R>(this.detach_CGOver3000R));
        }

        #region Json Attributes OnSerializing/OnSerialized/OnDeserializing/OnDeserialized

        /// <summary>
        /// Before writing JSON, every nullable column is filled in place with an empty string,
        /// zero, a default DateTime or an 8-byte zero array. OnSerialized restores only the two
        /// dates, so after serializing, this instance holds no other nulls in those fields.
        /// </summary>
        [global::System.Runtime.Serialization.OnSerializing()]
        public void OnJsonSerializing(StreamingContext context)
        {

            _Cd_Provincia = _Cd_Provincia ?? string.Empty;
            // The columns whose setters use NullSafeTrimEnd go through the same call here before
            // the null fallback, while the char columns such as Cd_Provincia and F_Sesso are only
            // null-coalesced.
            _CodiceFiscale = _CodiceFiscale.NullSafeTrimEnd() ?? string.Empty;
            _F_Cd_ProvinciaNascita = _F_Cd_ProvinciaNascita ?? string.Empty;
            _F_Cognome = _F_Cognome.NullSafeTrimEnd() ?? string.Empty;
            // A null birth date becomes DateTime's default value. OnSerialized, right after
            // writing, and OnDeserialized, right after reading, both map that value back to null.
            _F_DataNascita = _F_DataNascita ?? (DateTime)new DateTime();
            _F_LocalitaNascita = _F_LocalitaNascita.NullSafeTrimEnd() ?? string.Empty;
            _F_Nome = _F_Nome.NullSafeTrimEnd() ?? string.Empty;
            _F_Sesso = _F_Sesso ?? string.Empty;
            _Int_Caf = _Int_Caf ?? 0;
            _Int_CF = _Int_CF.NullSafeTrimEnd() ?? string.Empty;
            _Int_Data = _Int_Data ?? (DateTime)new DateTime();
            _InvioTot = _InvioTot ?? 0;
            _Localita = _Localita.NullSafeTrimEnd() ?? string.Empty;
            _PartitaIva = _PartitaIva.NullSafeTrimEnd() ?? string.Empty;
            _Protocollo_Telematico = _Protocollo_Telematico ?? string.Empty;
            _RagioneSociale = _RagioneSociale.NullSafeTrimEnd() ?? string.Empty;
            // A null version becomes eight zero bytes, matching the column's length of 8. Neither
            // the serialized nor the deserialized hook puts this back to null.
            _Ts = _Ts ?? (Binary)new byte[8];
        }

        [global::System.Runtime.Serialization.OnSerialized()]
        public void OnJsonSerialized(StreamingContext context)
        {
            // Only the two dates are put back. The strings and nullable ints filled in
            // OnJsonSerializing keep their empty or zero values on this instance after writing.
            if(_F_DataNascita == new DateTime()) { _F_DataNascita = null; }
            if(_Int_Data == new DateTime()) { _Int_Data = null; }
        }

        [global::System.Runtime.Serialization.OnDeserializing()]
        public void OnJsonDeserializing(StreamingContext context)
        {
            
        }

        /// <summary>
        /// Strings are trimmed first and only then compared with empty, so a value that trims to
        /// nothing also ends as null. Only strings, the two nullable ints and the two dates are
        /// turned back to null here; Ts and Comunicazione keep whatever value arrived in the JSON.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized()]
        public void OnJsonDeserialized(StreamingContext context)
        {
            

            // These are the same columns whose setters call NullSafeTrimEnd, so values read from
            // JSON get the same treatment as values assigned through the properties.
            _CodiceFiscale = _CodiceFiscale.NullSafeTrimEnd();
            _F_Cognome = _F_Cognome.NullSafeTrimEnd();
            _F_LocalitaNascita = _F_LocalitaNascita.NullSafeTrimEnd();
            _F_Nome = _F_Nome.NullSafeTrimEnd();
            _Int_CF = _Int_CF.NullSafeTrimEnd();
            _Localita = _Localita.NullSafeTrimEnd();
            _PartitaIva = _PartitaIva.NullSafeTrimEnd();
            _RagioneSociale = _RagioneSociale.NullSafeTrimEnd();

            if(_Cd_Provincia == string.Empty) { _Cd_Provincia = null; }
            if(_CodiceFiscale == string.Empty) { _CodiceFiscale = null; }
            if(_F_Cd_ProvinciaNascita == string.Empty) { _F_Cd_ProvinciaNascita = null; }
            if(_F_Cognome == string.Empty) { _F_Cognome = null; }
            if(_F_LocalitaNascita == string.Empty) { _F_LocalitaNascita = null; }
            if(_F_Nome == string.Empty) { _F_Nome = null; }
            if(_F_Sesso == string.Empty) { _F_Sesso = null; }
            // After reading, a stored 0 and a missing value cannot be told apart, because both end
            // as null. The same holds for InvioTot.
            if(_Int_Caf == 0) { _Int_Caf = null; }
            if(_Int_CF == string.Empty) { _Int_CF = null; }
            if(_InvioTot == 0) { _InvioTot = null; }
            if(_Localita == string.Empty) { _Localita = null; }
            if(_PartitaIva == string.Empty) { _PartitaIva = null; }
            // Only an empty value turns to null. The constructor default "0" is kept as "0".
            if(_Protocollo_Telematico == string.Empty) { _Protocollo_Telematico = null; }
            if(_RagioneSociale == string.Empty) { _RagioneSociale = null; }
            if(_F_DataNascita == new DateTime()) { _F_DataNascita = null; }
            if(_Int_Data == new DateTime()) { _Int_Data = null; }
        }

        #endregion

        #region Metodi e proprietà di estensione comuni

        /// <summary>
        /// Both PKList1 and PKList2 return the one static list held by PK, so a caller that changes
        /// it changes the key list for every instance.
        /// </summary>
        public static List<string> PKList1
        {
            get { return PK.Columns; }
        }

        public List<string> PKList2
        {
            get { return PK.Columns; }
        }

        /// <summary>
        /// PK0, PK1 and PK2 each build a new value from the current key on every read: PK0 as a
        /// boxed PK, PK1 typed, and PK2 as an array in key-column order.
        /// </summary>
        public object PK0
        {
            get { return new CGOver3000T.PK(Id_CGOver3000T); }
        }

        public PK PK1
        {
            get { return new CGOver3000T.PK(Id_CGOver3000T); }
        }

        public object[] PK2
        {
            get { return new object[] { Id_CGOver3000T }; }
        }


        /// <summary>
        /// Only builds the query. Nothing runs until a caller enumerates it or calls
        /// FirstOrDefault.
        /// </summary>
        static IQueryable<CGOver3000T> findByPK(DC dc, int Id_CGOver3000T)
        {
            return from e in dc.CGOver3000T
					where e.Id_CGOver3000T == Id_CGOver3000T
					select e;
        }					

        /// <summary>
        /// extraWhere is a Dynamic LINQ predicate added with a second Where, so a row must match
        /// both the key and that text. With no match the result is null. Because the key is an
        /// identity primary key, at most one row can match.
        /// </summary>
        public static CGOver3000T FindByPK(DC dc, int Id_CGOver3000T, string extraWhere = null)
        {
            var query = findByPK(dc, Id_CGOver3000T);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static CGOver3000T FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_CGOver3000T, extraWhere);
        }

        /// <summary>
        /// Element 0 must be a boxed int. The PK constructor casts it, so an empty array or another
        /// type throws there.
        /// </summary>
        public static CGOver3000T FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, int Id_CGOver3000T, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Id_CGOver3000T);

            if(extraWhere != null) query = query.Where(extraWhere);
            // The projection is wrapped as "new(...)" for Dynamic LINQ. extraWhere is applied
            // before that Select, so it uses the entity's member names, projected or not.
            // Example: projection "Anno" with extraWhere "Anno > 0" works.
            if(projection != null) query = query.Select("new(" + projection + ")");

            // The cast to IEnumerable<object> runs the query. The first projected object, or the
            // entity itself when projection is null, is returned, and null is returned when no row
            // matched.
            List<object> list = ((IEnumerable<object>)query).ToList<object>();
            if(list.Count>0) { return list[0]; }
			return null;

        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_CGOver3000T, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Builds the same query as FindByPK but hands the translated SQL command to ExecuteReader
        /// and returns the open reader. The caller must read and dispose it.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, int Id_CGOver3000T, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Id_CGOver3000T);

            if(extraWhere != null) query = query.Where(extraWhere);
            if(projection != null) query = query.Select("new(" + projection + ")");

            return dc.GetCommand(query).ExecuteReader();
        }

        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_CGOver3000T, extraWhere);
        }

        /// <summary>
        /// The object[] variant of FindByPK1, under a separate name. It converts the array through
        /// the PK constructor.
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        #region class PK
        /// <summary>
        /// Key value for this table, holding the single identity column. The static Columns list
        /// names the key columns in order, and PK2 and the object[] constructor follow that order.
        /// </summary>
        public class PK : IPK
        {
            public static List<string> Columns
            {
                get
                {
                    return PK.columns;
                }
            }

            private static List<string> columns = new List<string>()
            {
                "Id_CGOver3000T" , 
            };
			
            public int Id_CGOver3000T;

            public PK(int Id_CGOver3000T)
            {
                this.Id_CGOver3000T = Id_CGOver3000T;
            }

            /// <summary>
            /// Reads only element 0 and unboxes it as int. Any other type or an empty array throws.
            /// </summary>
            public PK(object[] pk)
            {
                this.Id_CGOver3000T = (int)pk[0];
            }

            /// <summary>
            /// Builds a Dynamic LINQ where text from the key, formatted through ToDLinq. When
            /// extraFilter has non-blank text, the key filter and the extra filter are placed in
            /// the {0} and {1} slots of the pattern, so both conditions must hold. A null, empty or
            /// whitespace-only extraFilter gives just the key filter.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string pkFilter = "Id_CGOver3000T = " + Id_CGOver3000T.ToDLinq();

                if (!String.IsNullOrWhiteSpace(extraFilter))
                   return @"({0}) && ({1})".Merge(pkFilter, extraFilter);

                return pkFilter;
            }

			/// <summary>
			/// Returns only the key number, with no type name.
			/// </summary>
			public override string ToString()
			{
				return Id_CGOver3000T.ToString(); 
			}
        }

        #endregion

        #endregion

        #region Attributi e sovrascritture dei metodi ToString e Clone

        /// <summary>
        /// Throws unless deferred loading is off on the given context. It attaches this entity
        /// first and then, only when the tracked action is Insert, attaches every child in
        /// Set_CGOver3000R. For any other action, children must be attached by the caller.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            dc.AttachEntity<CGOver3000T>(this);
            if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                this.Set_CGOver3000R.ForEach(e=>
                {
                    e.AttachToContext(dc);
                });
            }
        }

		/// <summary>
		/// Copies only the column fields. The copy gets a fresh ChangeTracker and an empty child
		/// set from the constructor, no cached context and no event subscribers. The initializer
		/// runs after the constructor, so the copied values replace the defaults set there.
		/// </summary>
		public CGOver3000T Clone()
		{
			return new CGOver3000T
			{
				_Id_CGOver3000T = this._Id_CGOver3000T,
                _Anno = this._Anno,
                _Cd_Provincia = this._Cd_Provincia,
                _CodiceFiscale = this._CodiceFiscale,
                _Comunicazione = this._Comunicazione,
                _F_Cd_ProvinciaNascita = this._F_Cd_ProvinciaNascita,
                _F_Cognome = this._F_Cognome,
                _F_DataNascita = this._F_DataNascita,
                _F_LocalitaNascita = this._F_LocalitaNascita,
                _F_Nome = this._F_Nome,
                _F_Sesso = this._F_Sesso,
                _Impegno = this._Impegno,
                _Int_Caf = this._Int_Caf,
                _Int_CF = this._Int_CF,
                _Int_Data = this._Int_Data,
                _InvioTot = this._InvioTot,
                _Localita = this._Localita,
                _PartitaIva = this._PartitaIva,
                _Protocollo_Documento = this._Protocollo_Documento,
                _Protocollo_Telematico = this._Protocollo_Telematico,
                _RagioneSociale = this._RagioneSociale,
                _Telematico = this._Telematico,
                _TipologiaInvio = this._TipologiaInvio,
                _Ts = this._Ts
			};
		}
		
		/// <summary>
		/// Gives the type name and the key, for example "CGOver3000T(Id_CGOver3000T: 7)" when the
		/// key is 7.
		/// </summary>
		public override string ToString()
		{
			return string.Format("CGOver3000T(Id_CGOver3000T: {0})", this._Id_CGOver3000T);
		}

        #endregion

        #region Proprietà di colonna

        /// <summary>
        /// Identity key filled in by the database on insert. AutoSync.OnInsert copies the new value
        /// back into the field after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGOver3000T", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=10)]
        public int Id_CGOver3000T
        {
            get
            {
                return this._Id_CGOver3000T;
            }
            set
            {
                // Every setter in this region follows the same steps: it compares the new value
                // with the field, and only when they differ raises PropertyChanging, writes the
                // field and raises PropertyChanged. Assigning an equal value raises nothing.
                if ((this._Id_CGOver3000T != value))
                {
					this.SendPropertyChanging();
                    this._Id_CGOver3000T = value;
					this.SendPropertyChanged("Id_CGOver3000T");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anno", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        [ColumnEx(Length=4, Precision=10)]
        public int Anno
        {
            get
            {
                return this._Anno;
            }
            set
            {
                if ((this._Anno != value))
                {
					this.SendPropertyChanging();
                    this._Anno = value;
					this.SendPropertyChanged("Anno");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=3)]
        public string Cd_Provincia
        {
            get
            {
                return this._Cd_Provincia;
            }
            set
            {
                if ((this._Cd_Provincia != value))
                {
					this.SendPropertyChanging();
                    this._Cd_Provincia = value;
					this.SendPropertyChanged("Cd_Provincia");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodiceFiscale", DbType="varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=16)]
        public string CodiceFiscale
        {
            get
            {
                return this._CodiceFiscale;
            }
            set
            {
                // The value goes through NullSafeTrimEnd before the comparison, so the stored
                // value and the equality test both use its result. The same holds for every setter
                // that starts with this call.
                value = value.NullSafeTrimEnd();
                if ((this._CodiceFiscale != value))
                {
					this.SendPropertyChanging();
                    this._CodiceFiscale = value;
					this.SendPropertyChanged("CodiceFiscale");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comunicazione", DbType="char(1) Not Null", IsDbGenerated=false, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        [ColumnEx(DefaultTS="\"0\"", CheckExpr="([Comunicazione]='1' OR [Comunicazione]='0')", CheckName="CK_CGOver3000T_Comunicazione", Length=1)]
        public string Comunicazione
        {
            get
            {
                // The getter never yields null: a null field reads as "0". The setter also turns
                // null into "0", so assigning null still satisfies the '1' or '0' check.
                return this._Comunicazione ?? "0";
            }
            set
            {
                value = value ?? "0";
                if ((this._Comunicazione != value))
                {
					this.SendPropertyChanging();
                    this._Comunicazione = value;
					this.SendPropertyChanged("Comunicazione");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Cd_ProvinciaNascita", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=2)]
        public string F_Cd_ProvinciaNascita
        {
            get
            {
                return this._F_Cd_ProvinciaNascita;
            }
            set
            {
                if ((this._F_Cd_ProvinciaNascita != value))
                {
					this.SendPropertyChanging();
                    this._F_Cd_ProvinciaNascita = value;
					this.SendPropertyChanged("F_Cd_ProvinciaNascita");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Cognome", DbType="varchar(24) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=24)]
        public string F_Cognome
        {
            get
            {
                return this._F_Cognome;
            }
            set
            {
                value = value.NullSafeTrimEnd();
                if ((this._F_Cognome != value))
                {
					this.SendPropertyChanging();
                    this._F_Cognome = value;
					this.SendPropertyChanged("F_Cognome");
                }
            }
        }

        /// <summary>
        /// Nullable smalldatetime. In this entity's JSON hooks, DateTime's default value means
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_DataNascita", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=16)]
        public Nullable<DateTime> F_DataNascita
        {
            get
            {
                return this._F_DataNascita;
            }
            set
            {
                if ((this._F_DataNascita != value))
                {
					this.SendPropertyChanging();
                    this._F_DataNascita = value;
					this.SendPropertyChanged("F_DataNascita");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_LocalitaNascita", DbType="varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=40)]
        public string F_LocalitaNascita
        {
            get
            {
                return this._F_LocalitaNascita;
            }
            set
            {
                value = value.NullSafeTrimEnd();
                if ((this._F_LocalitaNascita != value))
                {
					this.SendPropertyChanging();
                    this._F_LocalitaNascita = value;
					this.SendPropertyChanged("F_LocalitaNascita");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Nome", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=20)]
        public string F_Nome
        {
            get
            {
                return this._F_Nome;
            }
            set
            {
                value = value.NullSafeTrimEnd();
                if ((this._F_Nome != value))
                {
					this.SendPropertyChanging();
                    this._F_Nome = value;
					this.SendPropertyChanged("F_Nome");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Sesso", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1)]
        public string F_Sesso
        {
            get
            {
                return this._F_Sesso;
            }
            set
            {
                if ((this._F_Sesso != value))
                {
					this.SendPropertyChanging();
                    this._F_Sesso = value;
					this.SendPropertyChanged("F_Sesso");
                }
            }
        }

        /// <summary>
        /// The setter accepts any int. Only 0, 1 and 2 pass ValidateCheck_CK_CGOver3000T_Impegno
        /// and the matching CHECK constraint.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Impegno", DbType="int Not Null", IsDbGenerated=false, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        [ColumnEx(DefaultTS="0", CheckExpr="([Impegno]=(0) OR [Impegno]=(1) OR [Impegno]=(2))", CheckName="CK_CGOver3000T_Impegno", Length=4, Precision=10)]
        public int Impegno
        {
            get
            {
                return this._Impegno;
            }
            set
            {
                if ((this._Impegno != value))
                {
					this.SendPropertyChanging();
                    this._Impegno = value;
					this.SendPropertyChanged("Impegno");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Int_Caf", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=10)]
        public Nullable<int> Int_Caf
        {
            get
            {
                return this._Int_Caf;
            }
            set
            {
                if ((this._Int_Caf != value))
                {
					this.SendPropertyChanging();
                    this._Int_Caf = value;
					this.SendPropertyChanged("Int_Caf");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Int_CF", DbType="varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=16)]
        public string Int_CF
        {
            get
            {
                return this._Int_CF;
            }
            set
            {
                value = value.NullSafeTrimEnd();
                if ((this._Int_CF != value))
                {
					this.SendPropertyChanging();
                    this._Int_CF = value;
					this.SendPropertyChanged("Int_CF");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Int_Data", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=16)]
        public Nullable<DateTime> Int_Data
        {
            get
            {
                return this._Int_Data;
            }
            set
            {
                if ((this._Int_Data != value))
                {
					this.SendPropertyChanging();
                    this._Int_Data = value;
					this.SendPropertyChanged("Int_Data");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvioTot", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=10)]
        public Nullable<int> InvioTot
        {
            get
            {
                return this._InvioTot;
            }
            set
            {
                if ((this._InvioTot != value))
                {
					this.SendPropertyChanging();
                    this._InvioTot = value;
					this.SendPropertyChanged("InvioTot");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Localita", DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=60)]
        public string Localita
        {
            get
            {
                return this._Localita;
            }
            set
            {
                value = value.NullSafeTrimEnd();
                if ((this._Localita != value))
                {
					this.SendPropertyChanging();
                    this._Localita = value;
					this.SendPropertyChanged("Localita");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartitaIva", DbType="varchar(11) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=11)]
        public string PartitaIva
        {
            get
            {
                return this._PartitaIva;
            }
            set
            {
                value = value.NullSafeTrimEnd();
                if ((this._PartitaIva != value))
                {
					this.SendPropertyChanging();
                    this._PartitaIva = value;
					this.SendPropertyChanged("PartitaIva");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocollo_Documento", DbType="int Not Null", IsDbGenerated=false, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        [ColumnEx(DefaultTS="0", Length=4, Precision=10)]
        public int Protocollo_Documento
        {
            get
            {
                return this._Protocollo_Documento;
            }
            set
            {
                if ((this._Protocollo_Documento != value))
                {
					this.SendPropertyChanging();
                    this._Protocollo_Documento = value;
					this.SendPropertyChanged("Protocollo_Documento");
                }
            }
        }

        /// <summary>
        /// A char(17) column that allows null. The constructor starts it at "0", and reading JSON
        /// turns an empty value into null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocollo_Telematico", DbType="char(17) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS="\"0\"", Length=17)]
        public string Protocollo_Telematico
        {
            get
            {
                return this._Protocollo_Telematico;
            }
            set
            {
                if ((this._Protocollo_Telematico != value))
                {
					this.SendPropertyChanging();
                    this._Protocollo_Telematico = value;
					this.SendPropertyChanged("Protocollo_Telematico");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RagioneSociale", DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=60)]
        public string RagioneSociale
        {
            get
            {
                return this._RagioneSociale;
            }
            set
            {
                value = value.NullSafeTrimEnd();
                if ((this._RagioneSociale != value))
                {
					this.SendPropertyChanging();
                    this._RagioneSociale = value;
					this.SendPropertyChanged("RagioneSociale");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telematico", DbType="bit Not Null", IsDbGenerated=false, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        [ColumnEx(DefaultTS="false", Length=1, Precision=1)]
        public bool Telematico
        {
            get
            {
                return this._Telematico;
            }
            set
            {
                if ((this._Telematico != value))
                {
					this.SendPropertyChanging();
                    this._Telematico = value;
					this.SendPropertyChanged("Telematico");
                }
            }
        }

        /// <summary>
        /// The setter accepts any int. Only 0 to 3 pass ValidateCheck_CK_CGOver3000T_TipologiaInvio
        /// and the database check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipologiaInvio", DbType="int Not Null", IsDbGenerated=false, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        [ColumnEx(DefaultTS="0", CheckExpr="([TipologiaInvio]=(3) OR [TipologiaInvio]=(2) OR [TipologiaInvio]=(1) OR [TipologiaInvio]=(0))", CheckName="CK_CGOver3000T_TipologiaInvio", Length=4, Precision=10)]
        public int TipologiaInvio
        {
            get
            {
                return this._TipologiaInvio;
            }
            set
            {
                if ((this._TipologiaInvio != value))
                {
					this.SendPropertyChanging();
                    this._TipologiaInvio = value;
					this.SendPropertyChanged("TipologiaInvio");
                }
            }
        }

        /// <summary>
        /// Row version. IsVersion makes LINQ to SQL compare it when updating or deleting this row,
        /// and AutoSync.Always reloads it after each insert and update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", CanBeNull=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
        [ColumnEx(Length=8)]
        public global::System.Data.Linq.Binary Ts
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

        #endregion

        #region Proprietà di associazione

        /// <summary>
        /// Links the children through the FK_CGOver3000R_CGOver3000T key, matching this row's
        /// Id_CGOver3000T to theirs.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGOver3000R_CGOver3000T", Storage="_Set_CGOver3000R", ThisKey="Id_CGOver3000T", OtherKey="Id_CGOver3000T")]
        public EntitySet<CGOver3000R> Set_CGOver3000R
        {
            get
            {
                return this._Set_CGOver3000R;
            }
            set
            {
                // Assign replaces the set's contents with the given items rather than swapping in
                // the new collection object. The attach and detach callbacks run for the items
                // that enter and leave.
                this._Set_CGOver3000R.Assign(value);
            }
        }

        #endregion

        #region Metodi collegati a vincoli (CHECK CONSTRAINT)

        /// <summary>
        /// Raises PropertyChanging on this parent before setting the child's Ref_CGOver3000T, so
        /// the parent is marked as changing when a child joins.
        /// </summary>
        private void attach_CGOver3000R(CGOver3000R entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGOver3000T = this;
        }

        /// <summary>
        /// Same as attach_CGOver3000R, but clears the child's reference to this parent.
        /// </summary>
        private void detach_CGOver3000R(CGOver3000R entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CGOver3000T = null;
        }

        /// <summary>
        /// Runs all three checks without stopping at the first failure, so every failing check name
        /// is added. For example, Impegno 5 with TipologiaInvio 7 returns false and adds two names.
        /// When messages is null, a local list is used and the caller sees only the result.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();

            bool ret = true;
            if (!this.ValidateCheck_CK_CGOver3000T_Comunicazione(messages)) { ret = false; }
            if (!this.ValidateCheck_CK_CGOver3000T_Impegno(messages)) { ret = false; }
            if (!this.ValidateCheck_CK_CGOver3000T_TipologiaInvio(messages)) { ret = false; }

            return ret;
        }

        [CheckInfo(Name="CK_CGOver3000T_Comunicazione", Columns="Comunicazione", Message="", SourceTS="({0}.Comunicazione.trimEnd() === \"1\" || {0}.Comunicazione.trimEnd() === \"0\")")]
        public bool ValidateCheck_CK_CGOver3000T_Comunicazione(List<string> messages)
        {
            // Reads through the property, which never returns null, so a null field is tested as
            // "0" and passes. On failure, only the check name is added to messages.
            if (Comunicazione.NnIn("1","0")) return true;

            messages.Add("CK_CGOver3000T_Comunicazione");
            return false;
        }

        [CheckInfo(Name="CK_CGOver3000T_Impegno", Columns="Impegno", Message="", SourceTS="({0}.Impegno === 0 || {0}.Impegno === 1 || {0}.Impegno === 2)")]
        public bool ValidateCheck_CK_CGOver3000T_Impegno(List<string> messages)
        {
            // Passes for 0, 1 or 2. Any other value adds the check name and returns false.
            if (Impegno.In(0,1,2)) return true;

            messages.Add("CK_CGOver3000T_Impegno");
            return false;
        }

        [CheckInfo(Name="CK_CGOver3000T_TipologiaInvio", Columns="TipologiaInvio", Message="", SourceTS="({0}.TipologiaInvio === 3 || {0}.TipologiaInvio === 2 || {0}.TipologiaInvio === 1 || {0}.TipologiaInvio === 0)")]
        public bool ValidateCheck_CK_CGOver3000T_TipologiaInvio(List<string> messages)
        {
            // Passes for 0 through 3. Any other value adds the check name and returns false.
            if (TipologiaInvio.In(3,2,1,0)) return true;

            messages.Add("CK_CGOver3000T_TipologiaInvio");
            return false;
        }

        #endregion
    }
}
