using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    ///  Lingua Entity.
    /// </summary>
    [Serializable()]
    [TableEx(Description = "dbo.Lingua",IsView = false,PrimaryKeys = "Id_Lingua")]
    [DebuggerDisplay("Lingua [{Id_Lingua}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Table(Name="dbo.Lingua")]
    public class Lingua : IEntity<Lingua>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<Lingua>
    {
        /// <summary>
        ///  Logica di change tracking (interamente sviluppata nel Core.
        ///  Questa proprietà non è generata nel file del DataContext e va serializzata a parte.
        /// </summary>
        [JsonProperty("$ChangeTracker")]
        public ChangeTracker<Lingua> _ChangeTracker {get; set;}

        // DataContext handlind
        private DC context;
        public DC Context
        {
            // Resolved lazily on first access, then cached for the lifetime of the instance.
            get { return context ?? (context = this.GetDataContext<Lingua,DC>()); }
        }


        #region INotifyPropertyChanging / INotifyPropertyChanged implementation

        /// <summary>
        /// One shared instance with an empty property name is reused for every change notification,
        /// which avoids an allocation on each set.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        public event PropertyChangingEventHandler PropertyChanging;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        public Lingua()
        {
            // A new entity starts with empty strings rather than nulls, matching the Not Null
            // columns.
            this._ChangeTracker = new ChangeTracker<Lingua>();

            this._Cd_Lingua = string.Empty;
            this._Descrizione = string.Empty;

            // The attach and detach callbacks keep each child's Ref_Lingua pointing at this parent
            // whenever the set gains or loses a member.
            this._Set_ARLingua = new EntitySet<ARLingua>(new System.Action<ARLingua>(this.attach_ARLingua), new System.Action<ARLingua>(this.detach_ARLingua));
            this._Set_CF = new EntitySet<CF>(new System.Action<CF>(this.attach_CF), new System.Action<CF>(this.detach_CF));
        }
        
         #region Object persistence (json serialization)

        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // The field is written directly here, so trailing blanks are trimmed again and a null
            // becomes empty, which keeps the output in line with what the Descrizione setter
            // allows.
            this._Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            // Fills a missing Ts with 8 zero bytes so the serialized entity always carries a value
            // of the 8-byte length declared for the column. An existing Ts is kept unchanged.
            this._Ts = this._Ts ?? new Binary((Byte[])new Byte[8]);
        }
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context){}
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context){}
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            // Deserialization sets the backing field without going through the setter, so the
            // trailing-blank trim is applied here instead.
            this._Descrizione = _Descrizione.NullSafeTrimEnd();
        }
        #endregion

        /// <summary>
        /// Both properties return the same static list instance, so any change made through one
        /// affects every key that uses it.
        /// </summary>
        public static List<string> PKList1 { get { return PK.Columns; } }
        public List<string> PKList2 { get { return PK.Columns; } }

        public object PK0 { get { return new PK( Id_Lingua ); } }
        public PK PK1 { get { return new PK( Id_Lingua ); } }
        public object[] PK2 { get { return new object[] { Id_Lingua }; } }

        /// <summary>
        /// Builds the query without running it. Rows are fetched only when the caller enumerates
        /// the result.
        /// </summary>
        private static IQueryable<Lingua> findByPK(DC dc, short Id_Lingua)
        {
            return from e in dc.Lingua 
                where e.Id_Lingua == Id_Lingua 
                select e;
        }

        /// <summary>
        ///  Cerca un Entity per la chiave primaria.
        /// </summary>
        /// <param name="dc">Oggetto DataContext da utilizzare per il caricamento.</param>
        /// <param name="Id_Lingua">Parte di chiave primaria.</param>
        public static Lingua FindByPK(DC dc, short Id_Lingua, string extraWhere = null)
        {
            var query = findByPK(dc, Id_Lingua);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        ///  Cerca un Entity per la chiave primaria.
        /// </summary>
        /// <param name="dc">Oggetto DataContext da utilizzare per il caricamento.</param>
        /// <param name="pk">Chiave composta da sostituire alle parti di chiave primaria.</param>
        public static Lingua FindByPK(DC dc, Lingua.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_Lingua, extraWhere);
        }

        /// <summary>
        ///  Cerca un Entity per la chiave primaria.
        /// </summary>
        /// <param name="dc">Oggetto DataContext da utilizzare per il caricamento.</param>
        /// <param name="pk">Chiave composta da sostituire alle parti di chiave primaria.</param>
        public static Lingua FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        ///  Cerca un Entity per la chiave primaria e ritorna un valore scalare, un anonymous class o una classe, anche dipendente da Entity.
        /// </summary>
        /// <param name="dc">Oggetto DataContext da utilizzare per il caricamento.</param>
        /// <param name="extraWhere">Filtro aggiuntivo da inserire nella query.</param>
        /// <param name="Id_Lingua">Parte di chiave primaria.</param>
        /// <remarks>
        ///  La clausola new() viene aggiunta automaticamente.
        ///  La "projection" può essere, ad esempio:
        ///     (1) un campo 
        ///     (2) un anonymous object "Cd as Codice, De as Descrizione" 
        /// </remarks>
        public static object FindByPK(DC dc, string projection, short Id_Lingua, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Id_Lingua);
            // The Where runs before the Select, so when a projection is given, extraWhere can
            // still refer to any member of the entity.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Wrapping in new(...) means even a single field comes back as an object holding one
            // property, so the text must be a valid member list for new().
            if (projection != null) query = query.Select("new(" + projection + ")");
            // The dynamic query is non-generic, so it is cast in order to enumerate it. Returns
            // null when no row matches the key.
            var list = ((IEnumerable<object>)query).ToList();
            return list.Count == 0 ? null : list[0];
        }

        /// <summary>
        ///  Cerca un Entity per la chiave primaria e ritorna un valore scalare o una singola anonymous class.
        /// </summary>
        /// <param name="dc">Oggetto DataContext da utilizzare per il caricamento.</param>
        /// <param name="extraWhere">Filtro aggiuntivo da inserire nella query.</param>
        /// <param name="pk">Chiave composta da sostituire alle parti di chiave primaria.</param>
        /// <remarks>
        ///  La clausola new() viene aggiunta automaticamente.
        ///  La "projection" può essere, ad esempio:
        ///     (1) un campo 
        ///     (2) un anonymous object "Cd as Codice, De as Descrizione" 
        /// </remarks>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_Lingua, extraWhere);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }
        public static DbDataReader FindByPK1(DC dc, string projection, short Id_Lingua, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Id_Lingua);
            if (extraWhere != null) query = query.Where(extraWhere);
            if (projection != null) query = query.Select("new(" + projection + ")");
            // The reader is returned open, and the caller must dispose of it.
            return dc.GetCommand(query).ExecuteReader();
        }
        public static DbDataReader FindByPK1(DC dc, string projection, Lingua.PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_Lingua, extraWhere);
        }
        public    static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        
        /// <summary>
        ///   Chiave primaria
        /// </summary>
        public class PK : IPK
        {
            public static List<string> Columns { get { return columns; } }
            private static List<string> columns = new List<string>{ "Id_Lingua" };
            /// <summary>
            ///   Parti di chiave primaria, congruenti con le colonne di chiave primaria.
            ///   Nell'ordine PK1 Id_Lingua.
            /// </summary>        
            public short Id_Lingua;
               
            public PK(short Id_Lingua)
            {
                     this.Id_Lingua = Id_Lingua;
            }
            public PK(object[] pk)
            {
                // This is an unboxing cast, so pk[0] must be a boxed short. An int throws
                // InvalidCastException, and a null or empty array throws as well.
                Id_Lingua = (short)pk[0];
            }
            /// <summary>
            ///  Ottiene la where-clause del DLinq per la chiave primaria
            /// </summary>
            /// <param name="extraFilter">Filtro di riga aggiungere all'espressione.</param>
            /// <returns>Filtro di riga espresso in sintassi DLinq.</returns>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string where = "Id_Lingua = " + this.Id_Lingua.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) return where;
                // Each side is wrapped in parentheses so that any || inside extraFilter cannot
                // escape the key test.
                return "({0}) && ({1})".Merge(where, extraFilter);
            }
            public override string ToString()
            {
                return Id_Lingua.ToString();
            }
        }

        /// <summary>
        ///   Effettua un collegamento a questa istanza di Entity con il DataContext di riferimento.
        /// </summary>
        /// <param name="dc">DataContext da utilizzare per il tracking dell'istanza.</param>
        public void AttachToContext(DC dc)
        {
            // Attaching is only allowed on a context with deferred loading turned off. Any other
            // context throws before anything is attached.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);
            // Children are attached together with the parent only for a new insert. For any other
            // change action they are left as they are.
            if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                // Collegamento delle entità in caso di inserimento nuovo.
                Set_ARLingua.ForEach(e => e.AttachToContext(dc));
                Set_CF.ForEach(e => e.AttachToContext(dc));
            }
        }

        
        /// <summary>
        ///  Copia i valori delle colonne in una nuova istanza dell'oggetto, non collegabile al DataContext.
        /// </summary>
        public Lingua Clone() 
        {
        // Copies column values only. The clone gets a fresh change tracker and empty child sets,
        // and its context is resolved again on first access.
        return new Lingua
        {
            _Id_Lingua = this._Id_Lingua, 
            _Cd_Lingua = this._Cd_Lingua, 
            _Descrizione = this._Descrizione, 
            _Ts = this._Ts
        };
        }

        public override string ToString()
        {
            return "Lingua" + "(Id_Lingua: " + this._Id_Lingua + ")";
        }

        #region Property mapping        
        /// <summary>
        /// Keys below 1025 are rejected by a database check, and ValidateCheck_CK_Lingua_Id_Lingua
        /// applies the same rule.
        /// </summary>
        [ColumnEx(Length = 2, Precision = 5, CheckName = "CK_Lingua_Id_Lingua", CheckExpr = "([Id_Lingua]>=(1025))")]
        [Column(Storage="_Id_Lingua", DbType="smallint Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        public short Id_Lingua
        {        
            get { return this._Id_Lingua; }
            set
            {
                // Events fire only on a real change. Changing is raised before the assignment so
                // that listeners still see the old value.
                if ((this._Id_Lingua != value)) {
                    SendPropertyChanging();
                    this._Id_Lingua = value;
                    SendPropertyChanged("Id_Lingua");
                }
            }
        }
        
        [ColumnEx(Length = 3,CheckName="CK_Lingua_Cd_Lingua", CheckExpr = "([Cd_Lingua]<>'')")]
        [Column(Storage="_Cd_Lingua", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_Lingua
        {        
            // Never returns null, even if the field was set to null directly.
            get { return this._Cd_Lingua ?? string.Empty; }
            set
            {
                value = value ?? string.Empty;
                if ((this._Cd_Lingua != value)) {
                    SendPropertyChanging();
                    this._Cd_Lingua = value;
                    SendPropertyChanged("Cd_Lingua");
                }
            }
        }
        
        [Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 50,Description = "Descrizione Lingua.")]
        public string Descrizione
        {        
            get { return this._Descrizione ?? string.Empty; }
            set
            {
                value = value ?? string.Empty;
                // Trailing blanks are removed, so "ITA  " and "ITA" compare equal and setting one
                // over the other raises no change.
                value = value.TrimEnd();
                if ((this._Descrizione != value)) {
                    SendPropertyChanging();
                    this._Descrizione = value;
                    SendPropertyChanged("Descrizione");
                }
            }
        }
        
        /// <summary>
        /// Ts is the row version generated by the database and is used in update checks.
        /// AutoSync.Always reloads it after every insert and update.
        /// </summary>
        [Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        [ColumnEx(Length = 8)]
        public Binary Ts
        {        
            get { return this._Ts; }
            set
            {
                // Binary overloads ==, so this compares byte contents and not references.
                if ((this._Ts != value)) {
                    SendPropertyChanging();
                    this._Ts = value;
                    SendPropertyChanged("Ts");
                }
            }
        }
        #endregion

        #region Child(s) mapping        
        
        [Association(Name="FK_ARLingua_Lingua", Storage="_Set_ARLingua", ThisKey="Id_Lingua", OtherKey="Id_Lingua")]
        public EntitySet<ARLingua> Set_ARLingua
        {
            get { return this._Set_ARLingua; }
            set { this._Set_ARLingua.Assign(value); }
        }
        private void attach_ARLingua(ARLingua entity)
        {
            // Adding or removing a child raises PropertyChanging on the parent too, so the parent
            // is marked as changed.
            SendPropertyChanging();
            entity.Ref_Lingua = this;
        }
        private void detach_ARLingua(ARLingua entity)
        {
            SendPropertyChanging();
            entity.Ref_Lingua = null;
        }
        
        [Association(Name="FK_CF_Lingua", Storage="_Set_CF", ThisKey="Id_Lingua", OtherKey="Id_Lingua")]
        public EntitySet<CF> Set_CF
        {
            get { return this._Set_CF; }
            set { this._Set_CF.Assign(value); }
        }
        private void attach_CF(CF entity)
        {
            SendPropertyChanging();
            entity.Ref_Lingua = this;
        }
        private void detach_CF(CF entity)
        {
            SendPropertyChanging();
            entity.Ref_Lingua = null;
        }
        #endregion
    
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private short _Id_Lingua;

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Lingua;

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private string _Descrizione;

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Ts;
        
        private EntitySet<ARLingua> _Set_ARLingua;
        
        private EntitySet<CF> _Set_CF;
        
        
        #region Validaion

        /// <summary>
        /// Both checks always run, without stopping at the first failure, so messages collects
        /// every failing check name. A null list is replaced by a local one, and the names written
        /// to it are then lost to the caller.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();
            bool result = true;
            if (!ValidateCheck_CK_Lingua_Cd_Lingua(messages)) result = false;
            if (!ValidateCheck_CK_Lingua_Id_Lingua(messages)) result = false;
            return result;
        }
     
        [CheckInfo(Name="CK_Lingua_Cd_Lingua",SourceTS="!!{0}.Cd_Lingua.trimEnd()", Message="", Columns="Cd_Lingua")]
        public bool ValidateCheck_CK_Lingua_Cd_Lingua(List<string> messages)
        {
            // Mirrors the check Cd_Lingua<>'' in the database. SQL Server ignores trailing spaces
            // when comparing, so an all-blank code such as three spaces fails here as it would
            // there.
            if (this.Cd_Lingua.TrimEnd() != string.Empty) return true;
            messages.Add("CK_Lingua_Cd_Lingua");
            return false;
        }
        [CheckInfo(Name="CK_Lingua_Id_Lingua",SourceTS="{0}.Id_Lingua >= 1025", Message="", Columns="Id_Lingua")]
        public bool ValidateCheck_CK_Lingua_Id_Lingua(List<string> messages)
        {
            // Together with the short type, this limits valid keys to the range 1025 through
            // 32767.
            if (this.Id_Lingua >= 1025) return true;
            messages.Add("CK_Lingua_Id_Lingua");
            return false;
        }
        #endregion
    }
}
