using System;
using System.Diagnostics;
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.Xml.Serialization;
using SVC = System.Collections;
namespace Tornenix.ERP.DBM {
    /// <summary>
    ///     Classe che modella una entità/tabella del database.
    /// </summary>
    /// <remarks>
    ///     Proprietà relative alla tabella relativa al database, come ad esempio i nomi delle colonne, sono mappate a
    ///     questa classe. La relazione tra la classe ed il database è gestita attraverso le classe 'DataContext'/'DC'
    ///     appropriata per il database. Tali classi espongono tutte le entità del database attraverso apposite 'Table' e
    ///     colonne attraverso delle proprietà.
    ///     <seealso cref="DbmEntity" />
    ///     <seealso cref="DbmEntity.ChangeTracker" />
    ///     <seealso cref="DC" />
    ///     <seealso cref="DataContextBase" />
    /// </remarks>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.ARClasse2")]
    [DbTable(Name = "dbo.ARClasse2", PrimaryKeys = "Cd_ARClasse1,Cd_ARClasse2")]
    [Serializable]
    [DebuggerStepThrough]
    [DebuggerDisplay("ARClasse2 [{Cd_ARClasse1},{Cd_ARClasse2}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class ARClasse2 : DbmEntity {
        #region [ Fields ]

        #region [ DbTableFields ]
        
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_ARClasse1;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_ARClasse2;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Provvigione;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Sconto;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;
        
        #endregion // DbTableFields

        #region [ Refs ]
                
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<ARClasse1> _Ref_ARClasse1;


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<AR> _Set_AR;


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<ARClasse3> _Set_ARClasse3;


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<AROther> _Set_AROther;
        
        #endregion // Refs

        #endregion [ Fields ]

        #region [ Costructors ]
        /// <summary>
        ///     Inizializza una nuova istanza.
        /// </summary>
        public ARClasse2() {
            // The tracker is created before any property is assigned, because every setter below
            // reports through SendPropertyChanging/SendPropertyChanged.
            ChangeTracker = new ChangeTracker();

            // Both key fields start as three blanks so they already fit the char(3) width that
            // AdjustValue enforces. This blank Cd_ARClasse2 still fails CK_ARClasse2_Cd_ARClasse2
            // until a real code is assigned.
            Cd_ARClasse1 = "   ";
            Cd_ARClasse2 = "   ";
            Descrizione = String.Empty;
            Provvigione = String.Empty;
            Sconto = String.Empty;

            // The parent reference starts unloaded, so HasLoadedOrAssignedValue is false and the
            // key setters accept new values until a parent is attached.
            _Ref_ARClasse1 = default(EntityRef<ARClasse1>);
            
            // The attach/detach callbacks keep each child's Ref_ARClasse2 in step with membership
            // in these sets.
            _Set_AR = new EntitySet<AR>(attach_AR, detach_AR);
            _Set_ARClasse3 = new EntitySet<ARClasse3>(attach_ARClasse3, detach_ARClasse3);
            _Set_AROther = new EntitySet<AROther>(attach_AROther, detach_AROther);
        }

        /// <summary>
        ///     Inizializza una nuova istanza impostando i valori della chiave primaria.
        /// </summary>
        public ARClasse2(string cd_ARClasse1, string cd_ARClasse2)
        : this() {
            // These assignments go through the setters, so both values are adjusted to three
            // characters, as in the default constructor.
            Cd_ARClasse1 = cd_ARClasse1;
            Cd_ARClasse2 = cd_ARClasse2;
        }
        #endregion

        #region [ IPK ]
        /// <summary>
        ///     Chiave primaria dell'entità.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK {
            // A new PK is built on every read from the current key values, so a key change is
            // reflected at once and earlier PK instances keep the old values.
            get { return new PK(Cd_ARClasse1, Cd_ARClasse2); }
        }


        /// <summary>
        ///     Classe di utilità interna per accedere alle informazioni relative alla chiave primaria dell'entità.
        /// </summary>
        /// <remarks>
        ///     I campi in essa contenuti sono i campi che compongono l'effettiva chiave primaria.
        /// </remarks>
        [JsonIgnore]
        public PK PK1 {
            get { return new PK(Cd_ARClasse1, Cd_ARClasse2); }
        }


        /// <summary>
        ///     Chiave primaria dell'entità come 'Array'.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray {
            get { return new object[] { Cd_ARClasse1, Cd_ARClasse2 }; }
        }
        /// <summary>
        ///     Chiave primaria dell'entità con Valori in stringa pronti per SQL.
        /// </summary>
        /// <remarks>
        ///     I valori dei campi 'chiave' da inserire nella 'WHERE' di una query sono gli stessi della sua chiave
        ///     primaria. I valori dei campi sono delle stringhe correttamente codificate (ad esempio: il valore null è
        ///     codificato come 'NULL') e possono essere usati direttamente su 'string.Format()' e/o 'DC.ExecWithTransaction()'.
        /// </remarks>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray {
            // The values come out already encoded as SQL literals, in key order, matching
            // PKAsObjectArray.
            get { return new string[] {Cd_ARClasse1.ToSqlLiteral(), Cd_ARClasse2.ToSqlLiteral()}; }
        }

        #endregion [ IPK ]

        #region [ Fetching Methods ]

        #region [ ToDLinqWhere ]

        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
            // The ResourceId is decoded into the two string key parts before the filter text is
            // built.
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        #endregion [ ToDLinqWhere ]


        #region [ PkToWhere ]

        /// <summary>
        ///     Metodo di utilità interna/riservata 'Framework' per generare il filtro utilizzato dai metodi 'FindByPKn' partendo da
        ///     un'array di Pks.
        /// </summary>
        /// <param name="pks">Array di pk.</param>
        /// <returns>Espressione da utilizzare in una 'Where' di DLinq.</returns>
        public static Expression<Func<ARClasse2, bool>> PkToWhere(object[] pks) {
            return new PK(pks).ToWhere();
        }
        #endregion [ PkToWhere ]

        #region [ FindByPK ]

        /// <summary>
        ///     Metodo di utilità interna 'Framework' per creare lo 'IQueryable' utilizzato dai metodi 'FindByPKn'.
        /// </summary>
        /// <param name="dc">DataContext da utilizzare.</param>
        /// <param name="Cd_ARClasse1">Cd_ARClasse1.</param>
        /// <param name="Cd_ARClasse2">Cd_ARClasse2.</param>
        /// <returns>Istanza di 'IQueryable'.</returns>
        private static IQueryable<ARClasse2> findByPK(DC dc, string Cd_ARClasse1, string Cd_ARClasse2) {
            // The comparison uses the raw arguments. Callers that pass codes shorter than three
            // characters depend on how the database compares padded char(3) values.
            return dc.ARClasse2.Where(e => e.Cd_ARClasse1 == Cd_ARClasse1 && e.Cd_ARClasse2 == Cd_ARClasse2);
        }

        /// <summary>
        ///     <b>(ENG) FindByPKn</b> - Recupera la 'riga' da DataBase passando direttamente la chiave primaria dell'entità.
        /// </summary>
        /// <param name="dc">Il dc.</param>
        /// <param name="extraWhere">[Facoltativo] Filtro di tipo SQL/DLinq.</param>
        /// <param name="Cd_ARClasse1">Valore del parametro Cd_ARClasse1.</param>
        /// <param name="Cd_ARClasse2">Valore del parametro Cd_ARClasse2.</param>
        /// <returns>Entità richiesta oppure Nothing.</returns>
        public static ARClasse2 FindByPK(DC dc, string Cd_ARClasse1, string Cd_ARClasse2, string extraWhere = null) {
            IQueryable query = findByPK(dc, Cd_ARClasse1, Cd_ARClasse2);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.Cast<ARClasse2>().FirstOrDefault();
        }


        /// <summary>
        ///     <b>(ENG) FindByPK</b> - Recupera la 'riga' da DataBase passando l'istanza di 'PK' è possibile passate
        ///     un filtro aggiuntivo.
        /// </summary>
        /// <param name="dc">Il dc.</param>
        /// <param name="pk">Chiave primaria dell'entità.</param>
        /// <param name="extraWhere">[Facoltativo] Filtro di tipo SQL/DLinq.</param>
        /// <returns>Entità richiesta oppure Nothing.</returns>
        public static ARClasse2 FindByPK(DC dc, PK pk, string extraWhere = null) {
            return FindByPK(dc, pk.Cd_ARClasse1, pk.Cd_ARClasse2, extraWhere);
        }

        /// <summary>
        ///     <b>(ENG) FindByPK</b> - Recupera la 'riga' da DataBase passando da un'array la chiave primaria dell'entità è
        ///     possibile passate un filtro aggiuntivo.
        /// </summary>
        /// <param name="dc">Il dc.</param>
        /// <param name="pks">'Array' con i valori della chiave primaria dell'entità.</param>
        /// <param name="extraWhere">[Facoltativo] Filtro di tipo SQL/DLinq.</param>
        /// <returns>Entità richiesta oppure Nothing.</returns>
        public static ARClasse2 FindByPK(DC dc, object[] pks, string extraWhere = null) {
            // The array must hold at least two elements, in key order: Cd_ARClasse1, then
            // Cd_ARClasse2.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        ///     <b>(ENG) FindByPKn</b> - Recupera la 'riga' da DataBase passando direttamente la chiave primaria dell'entità.
        /// </summary>
        /// <param name="dc">Il dc.</param>
        /// <param name="projection">Espressione di tipo Linq.Dynamic.Select.</param>
        /// <param name="extraWhere">[Facoltativo] Filtro di tipo SQL/DLinq.</param>
        /// <param name="Cd_ARClasse1">Valore del parametro Cd_ARClasse1.</param>
        /// <param name="Cd_ARClasse2">Valore del parametro Cd_ARClasse2.</param>
        /// <returns>'DataRow' dell'entità richiesta restituita con le sole colonne specificate in 'projection' oppure 'NULL'.</returns>
        public static object FindByPK(DC dc, string projection, string Cd_ARClasse1, string Cd_ARClasse2, string extraWhere = null) {
            IQueryable query = findByPK(dc, Cd_ARClasse1, Cd_ARClasse2);
            if (extraWhere != null) query = query.Where(extraWhere);
            // The projection is wrapped as a dynamic "new(...)". For example, "Descrizione,
            // Sconto" becomes new(Descrizione, Sconto).
            if (projection != null) query = query.Select("new(" + projection + ")");
            // The result is materialised as a list and the first element is taken, so no match
            // yields null rather than an exception.
            return query.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        ///     <b>(ENG) FindByPK</b> - Recupera la 'riga' da DataBase passando l'istanza di 'PK' è possibile passate un filtro
        ///     aggiuntivo.
        /// </summary>
        /// <param name="dc">Il dc.</param>
        /// <param name="projection">Espressione di tipo Linq.Dynamic.Select.</param>
        /// <param name="pk">Chiave primaria dell'entità.</param>
        /// <param name="extraWhere">[Facoltativo] Filtro di tipo SQL/DLinq.</param>
        /// <returns>'DataRow' dell'entità richiesta restituita con le sole colonne specificate in 'projection' oppure 'NULL'.</returns>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Cd_ARClasse1, pk.Cd_ARClasse2, extraWhere);
        }

        /// <summary>
        ///     <b>(ENG) FindByPK</b> - Recupera la 'riga' da DataBase passando da un'array la chiave primaria dell'entità è
        ///     possibile passate un filtro aggiuntivo.
        /// </summary>
        /// <param name="dc">Il dc.</param>
        /// <param name="projection">Espressione di tipo Linq.Dynamic.Select.</param>
        /// <param name="pks">'Array' con i valori della chiave primaria dell'entità.</param>
        /// <param name="extraWhere">[Facoltativo] Filtro di tipo SQL/DLinq.</param>
        /// <returns>'DataRow' dell'entità richiesta restituita con le sole colonne specificate in 'projection' oppure 'NULL'.</returns>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion

        #region [ FindByPK1 ]

        /// <summary>
        ///     <b>(ENG) FindByPKn1</b> - Recupera la 'riga' da DataBase in formato 'SqlDataReader' passando la chiave primaria
        ///     dell'entità.
        /// </summary>
        /// <param name="dc">Il dc.</param>
        /// <param name="projection">Espressione di tipo Linq.Dynamic.Select.</param>
        /// <param name="extraWhere">[Facoltativo] Filtro di tipo SQL/DLinq.</param>
        /// <param name="Cd_ARClasse1">Valore del parametro Cd_ARClasse1.</param>
        /// <param name="Cd_ARClasse2">Valore del parametro Cd_ARClasse2.</param>
        /// <returns>'SqlDataReader' posizionato alla prima riga del recordset da restituire 'null' in caso di non esistenza dell'entità.</returns>
        /// <remarks>I campi sono gli stessi della tabella 'dbo.ARClasse2' utilizzati nel 'DataContext'.</remarks>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_ARClasse1, string Cd_ARClasse2, string extraWhere = null) {
            IQueryable query = findByPK(dc, Cd_ARClasse1, Cd_ARClasse2);
            if (extraWhere != null) query = query.Where(extraWhere);
            if (projection != null) query = query.Select("new(" + projection + ")");
            // The same query that FindByPK builds is translated to a SqlCommand and executed as a
            // reader, not materialised as objects.
            return dc.GetSqlCommand(query).ExecReader();
        }

        /// <summary>
        ///     <b>(ENG) FindByPK1</b> - Recupera la 'riga' da DataBase in formato 'SqlDataReader' passando l'istanza di 'PK' è
        ///     possibile passate un filtro aggiuntivo.
        /// </summary>
        /// <param name="dc">Il dc.</param>
        /// <param name="projection">Espressione di tipo Linq.Dynamic.Select.</param>
        /// <param name="pk">Chiave primaria dell'entità.</param>
        /// <param name="extraWhere">[Facoltativo] Filtro di tipo SQL/DLinq.</param>
        /// <returns>'SqlDataReader' posizionato alla prima riga del recordset da restituire 'null' in caso di non esistenza dell'entità.</returns>
        /// <remarks>I campi sono gli stessi della tabella 'dbo.ARClasse2' utilizzati nel 'DataContext'.</remarks>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Cd_ARClasse1, pk.Cd_ARClasse2, extraWhere);
        }

        /// <summary>
        ///     <b>(ENG) FindByPK1a</b> - Recupera la 'riga' da DataBase in formato 'SqlDataReader' passando da un'array la
        ///     chiave primaria dell'entità è possibile passate un filtro aggiuntivo.
        /// </summary>
        /// <param name="dc">Il dc.</param>
        /// <param name="projection">Espressione di tipo Linq.Dynamic.Select.</param>
        /// <param name="pks">'Array' con i valori della chiave primaria dell'entità.</param>
        /// <param name="extraWhere">[Facoltativo] Filtro di tipo SQL/DLinq.</param>
        /// <returns>'SqlDataReader' posizionato alla prima riga del recordset da restituire 'null' in caso di non esistenza dell'entità.</returns>
        /// <remarks>I campi sono gli stessi della tabella 'dbo.ARClasse2' utilizzati nel 'DataContext'.</remarks>
        public static SqlDataReader FindByPK1a( DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion

        #endregion

        #region [ Unique Methods ]

        /// <summary>
        ///     Attacca alla sessione corrente un'istanza di ARClasse2.
        /// </summary>
        /// <param name="dc">Il DC corrente.</param>
        /// <param name="attachChildren">Vero per attaccare i figli dell'entità.</param>
        /// <remarks>
        ///     La proprietà 'DeferredLoadingEnabled' del DC in uso deve essere obbligatoriamente impostata 'False'
        ///     prima di invocare questo metodo.
        ///     <seealso cref="DataContextBase.DeferredLoadingEnabled" />
        /// </remarks>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // Saving requires deferred loading to be off, so the check runs before anything is
            // attached.
            if (dc.DeferredLoadingEnabled) throw new System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            // The entity itself is attached before its children, so each child finds its parent
            // already in the context.
            base.AttachToContext((DataContext)dc);

            //Attache Children
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert) {

                // The flag is passed down, so attaching cascades through the whole loaded subtree.
                foreach (var ie in Set_AR) ie.AttachToContext(dc, attachChildren);

                foreach (var ie in Set_ARClasse3) ie.AttachToContext(dc, attachChildren);

                foreach (var ie in Set_AROther) ie.AttachToContext(dc, attachChildren);

            }
        }

        /// <summary>
        ///     Crea una copia del corrente oggetto
        /// </summary>
        public ARClasse2 Clone(Dictionary<string, object> changes = null) {
            // The copy gets a fresh ChangeTracker from the constructor. Children and the parent
            // reference are not copied, so only the scalar columns and Ts carry over.
            var ret = new ARClasse2();

            if (changes == null) {
                // Fields are copied directly, so no change notifications fire on the new instance.
                ret._Cd_ARClasse1=this._Cd_ARClasse1;
                ret._Cd_ARClasse2=this._Cd_ARClasse2;
                ret._Descrizione=this._Descrizione;
                ret._Provvigione=this._Provvigione;
                ret._Sconto=this._Sconto;
                ret._Ts=this._Ts;
            }
            else {
                // Values taken from changes are adjusted like the setters do. For example, a key
                // of "A" is normalised to three characters, the same as assigning Cd_ARClasse1 =
                // "A".
                ret._Cd_ARClasse1=AdjustValue(changes.GetValueOrDefault("Cd_ARClasse1",this._Cd_ARClasse1),false,3);
                ret._Cd_ARClasse2=AdjustValue(changes.GetValueOrDefault("Cd_ARClasse2",this._Cd_ARClasse2),false,3);
                ret._Descrizione=AdjustValue(changes.GetValueOrDefault("Descrizione",this._Descrizione),false);
                ret._Provvigione=AdjustValue(changes.GetValueOrDefault("Provvigione",this._Provvigione),false);
                ret._Sconto=AdjustValue(changes.GetValueOrDefault("Sconto",this._Sconto),false);
                // Ts is copied without adjustment. A supplied value must already be a Binary, or
                // the assignment fails.
                ret._Ts=changes.GetValueOrDefault("Ts",this._Ts);
            }

            return ret;
        }

        /// <summary>
        /// This is the non-generic entry point used by the base class. It returns the typed clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

        public ARClasse2 GetOriginalEntity() {
            return GetOriginalEntity<ARClasse2>();
        }

        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<ARClasse2, T>> lamdba) {
            return GetMemberOriginalValue<ARClasse2, T>(lamdba);
        }


        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<ARClasse2, T>> lamdba) {
            return IsMemberModified<ARClasse2, T>(lamdba);
        }


        /// <summary>
        ///     Restutisce un valore testuale che indica che questa è istanza di "ARClasse2".
        /// </summary>
        public override string ToString() {
            return $"ARClasse2(Cd_ARClasse1: {Cd_ARClasse1},Cd_ARClasse2: {Cd_ARClasse2})";
        }

        #endregion [ Unique Methods ]

        #region [ Properties ]

        #region [ DbTableProperties ]

        /// <summary>
        ///     [Primary key, NotNull]
        /// </summary>
        /// <remarks>Proprietà relativa alla tabella relativa al database: Cd_ARClasse1</remarks>
        [ColumnEx(Description = @"Codice classe di primo livello.", Length = 3, VEName = @"ARClasse1", SqlUserTypeId = 175)]
        [Column(DbType = "char(3) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_ARClasse1 {
            // The getter adjusts on read as well, so a stored value of any length is returned at
            // three characters.
            get {
                return AdjustValue(this._Cd_ARClasse1, false,3);
            }
            set {
                // The value is normalised before the comparison, so assigning an equivalent value
                // that differs only in padding raises no change.
                value = AdjustValue(value, false,3);
                if ((this._Cd_ARClasse1 != value)) {

                    // The code cannot be changed while a parent is loaded or assigned. To move the
                    // row to another ARClasse1, assign Ref_ARClasse1 instead, which rewrites this
                    // field.
                    if (this._Ref_ARClasse1.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Changing is raised with the old value before the field is written, so the
                    // tracker can record the original.
                    this.SendPropertyChanging("Cd_ARClasse1",this._Cd_ARClasse1, value);
                    this._Cd_ARClasse1 = value;
                    this.SendPropertyChanged("Cd_ARClasse1");
                }
            }
        }

        /// <summary>
        ///     [Primary key, NotNull]
        /// </summary>
        /// <remarks>Proprietà relativa alla tabella relativa al database: Cd_ARClasse2</remarks>
        [ColumnEx(Description = @"Codice classe di secondo livello.", Length = 3, SqlUserTypeId = 175, ChkName = "CK_ARClasse2_Cd_ARClasse2", ChkExpr = "([Cd_ARClasse2] <> '')")]
        [Column(DbType = "char(3) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_ARClasse2 {
            get {
                return AdjustValue(this._Cd_ARClasse2, false,3);
            }
            set {
                // This key has no parent reference, so only normalisation and change tracking
                // apply.
                value = AdjustValue(value, false,3);
                if ((this._Cd_ARClasse2 != value)) {

                    this.SendPropertyChanging("Cd_ARClasse2",this._Cd_ARClasse2, value);
                    this._Cd_ARClasse2 = value;
                    this.SendPropertyChanged("Cd_ARClasse2");
                }
            }
        }

        /// <summary>
        ///     [Default, NotNull]
        /// </summary>
        /// <remarks>Proprietà relativa alla tabella relativa al database: Descrizione</remarks>
        [ColumnEx(Description = @"Descrizione classe di secondo livello.", Length = 50, DefaultTS = "\"\"", SqlUserTypeId = 167)]
        [Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione {
            get {
                return AdjustValue(this._Descrizione, false);
            }
            set {
                // AdjustValue is called without a length here, so the varchar(50) limit is not
                // applied in this setter.
                value = AdjustValue(value, false);
                if ((this._Descrizione != value)) {

                    this.SendPropertyChanging("Descrizione",this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        ///     [Default, NotNull]
        /// </summary>
        /// <remarks>Proprietà relativa alla tabella relativa al database: Provvigione</remarks>
        [ColumnEx(Description = @"Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", Length = 10, DefaultTS = "\"\"", SqlUserTypeId = 167, ChkName = "CK_ARClasse2_Provvigione", ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        [Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Provvigione {
            get {
                return AdjustValue(this._Provvigione, false);
            }
            set {
                // An empty string is the default. Accepted forms follow the column description,
                // for example "10", "10+4" or "10+4-2", as checked by CK_ARClasse2_Provvigione.
                value = AdjustValue(value, false);
                if ((this._Provvigione != value)) {

                    this.SendPropertyChanging("Provvigione",this._Provvigione, value);
                    this._Provvigione = value;
                    this.SendPropertyChanged("Provvigione");
                }
            }
        }

        /// <summary>
        ///     [Default, NotNull]
        /// </summary>
        /// <remarks>Proprietà relativa alla tabella relativa al database: Sconto</remarks>
        [ColumnEx(Description = @"Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", Length = 10, DefaultTS = "\"\"", SqlUserTypeId = 167, ChkName = "CK_ARClasse2_Sconto", ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        [Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Sconto {
            get {
                return AdjustValue(this._Sconto, false);
            }
            set {
                // The same expression rules as Provvigione apply, checked by CK_ARClasse2_Sconto.
                value = AdjustValue(value, false);
                if ((this._Sconto != value)) {

                    this.SendPropertyChanging("Sconto",this._Sconto, value);
                    this._Sconto = value;
                    this.SendPropertyChanged("Sconto");
                }
            }
        }

        /// <summary>
        ///     [Default, Null = true]
        /// </summary>
        /// <remarks>Proprietà relativa alla tabella relativa al database: Ts</remarks>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true)]
        public Binary Ts {
            // Ts is the database row version. It is generated and synced back after each write, so
            // it is read without adjustment.
            get {
                return this._Ts;
            }
            set {
                if ((this._Ts != value)) {
                    this.SendPropertyChanging("Ts",this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }


        #endregion [ DbTableProperties ]


        #region [ References ]

        #region [ Set ]
        #endregion // Set

        #region [ Ref ]

        /// <summary>Proprietà della classe 'ARClasse1' correlata alla colonna 'Cd_ARClasse1'</summary>
        /// <remarks>
        ///     Associazione ONETOMANY tra due tabelle.
        /// </remarks>
        [JsonIgnore]
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_ARClasse2_ARClasse1", Storage="_Ref_ARClasse1", ThisKey="Cd_ARClasse1", OtherKey="Cd_ARClasse1", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull = true)]
        public ARClasse1 Ref_ARClasse1 {
            get { 
                return this._Ref_ARClasse1.Entity;
            }
            set {
                var previousValue = this._Ref_ARClasse1.Entity;
                // The reference is assigned even when the entity is the same if nothing was loaded
                // yet. This marks the reference as assigned and blocks later direct changes to
                // Cd_ARClasse1.
                if (((previousValue != value) || (this._Ref_ARClasse1.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_ARClasse1");
                    if ((previousValue != null)) {
                        // The reference is cleared before the old parent's set is updated, so the
                        // removal callbacks find this side already detached.
                        this._Ref_ARClasse1.Entity = null;
                        previousValue.Set_ARClasse2.Remove(this);
                    }
                    this._Ref_ARClasse1.Entity = value;
                    if ((value != null)) {
                        // Adding to the new parent's set keeps both sides of the association
                        // consistent in memory.
                        value.Set_ARClasse2.Add(this);
                        // The backing field is written directly because the Cd_ARClasse1 setter
                        // would throw once a reference is assigned. This means no change
                        // notification fires for the key column itself.
                        this._Cd_ARClasse1 = value.Cd_ARClasse1;
                    }
                    else {
                        // A null parent clears the key to null. With DeleteOnNull set on the
                        // association, submitting in this state deletes the row.
                        this._Cd_ARClasse1 = default(string);
                    }
                    this.SendPropertyChanged("Ref_ARClasse1");
                }
            }
        }
        #endregion // Ref

        #endregion [ References ]

        #region [ ChildrenSets ]

        /// <summary> ChildrenSet setter/getter [ FK_AR_ARClasse2 ] </summary>
        [Association(Name = "FK_AR_ARClasse2", Storage = "_Set_AR", ThisKey = "Cd_ARClasse1,Cd_ARClasse2", OtherKey = "Cd_ARClasse1,Cd_ARClasse2")]
        public EntitySet<AR> Set_AR {
            get {
                return this._Set_AR;
            }
            set {
                // Assign replaces the set's contents, so the attach and detach callbacks fire for
                // every added and removed child.
                this._Set_AR.Assign(value);
            }
        }

        /// <summary>
        ///     Metodo di utilità interna 'framework' utilizzato dalla 'Linq.EntitySet' di riferimento.
        /// </summary>
        /// <param name="entity">Entità correlata.</param>
        private void attach_AR(AR entity) {
            // The notification is raised on this entity under the child's reference name before
            // the child is repointed.
            SendPropertyChanging("Ref_ARClasse2");
            entity.Ref_ARClasse2 = this;
        }

        /// <summary>
        ///     Metodo di utilità interna 'framework' utilizzato dalla 'Linq.EntitySet' di riferimento.
        /// </summary>
        /// <param name="entity">Entità correlata.</param>
        private void detach_AR(AR entity) {
            SendPropertyChanging("Ref_ARClasse2");
            // Detaching clears the child's parent reference, which in turn clears the child's key
            // columns pointing here.
            entity.Ref_ARClasse2 = null;

        }
        /// <summary> ChildrenSet setter/getter [ FK_ARClasse3_ARClasse2 ] </summary>
        [Association(Name = "FK_ARClasse3_ARClasse2", Storage = "_Set_ARClasse3", ThisKey = "Cd_ARClasse1,Cd_ARClasse2", OtherKey = "Cd_ARClasse1,Cd_ARClasse2")]
        public EntitySet<ARClasse3> Set_ARClasse3 {
            get {
                return this._Set_ARClasse3;
            }
            set {
                this._Set_ARClasse3.Assign(value);
            }
        }

        /// <summary>
        ///     Metodo di utilità interna 'framework' utilizzato dalla 'Linq.EntitySet' di riferimento.
        /// </summary>
        /// <param name="entity">Entità correlata.</param>
        private void attach_ARClasse3(ARClasse3 entity) {
            SendPropertyChanging("Ref_ARClasse2");
            entity.Ref_ARClasse2 = this;
        }

        /// <summary>
        ///     Metodo di utilità interna 'framework' utilizzato dalla 'Linq.EntitySet' di riferimento.
        /// </summary>
        /// <param name="entity">Entità correlata.</param>
        private void detach_ARClasse3(ARClasse3 entity) {
            SendPropertyChanging("Ref_ARClasse2");
            entity.Ref_ARClasse2 = null;

        }
        /// <summary> ChildrenSet setter/getter [ FK_AROther_ARClasse2 ] </summary>
        [Association(Name = "FK_AROther_ARClasse2", Storage = "_Set_AROther", ThisKey = "Cd_ARClasse1,Cd_ARClasse2", OtherKey = "Cd_ARClasse1,Cd_ARClasse2")]
        public EntitySet<AROther> Set_AROther {
            get {
                return this._Set_AROther;
            }
            set {
                this._Set_AROther.Assign(value);
            }
        }

        /// <summary>
        ///     Metodo di utilità interna 'framework' utilizzato dalla 'Linq.EntitySet' di riferimento.
        /// </summary>
        /// <param name="entity">Entità correlata.</param>
        private void attach_AROther(AROther entity) {
            SendPropertyChanging("Ref_ARClasse2");
            entity.Ref_ARClasse2 = this;
        }

        /// <summary>
        ///     Metodo di utilità interna 'framework' utilizzato dalla 'Linq.EntitySet' di riferimento.
        /// </summary>
        /// <param name="entity">Entità correlata.</param>
        private void detach_AROther(AROther entity) {
            SendPropertyChanging("Ref_ARClasse2");
            entity.Ref_ARClasse2 = null;

        }
        #endregion [ ChildrenSets ]

        #endregion [ Properties ]

        #region [ Validations ]


        /// <summary>
        /// All checks always run, even after a failure, so messages collects every violated
        /// constraint name rather than just the first.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            // With no list supplied, a local one is used and the messages are discarded, so only
            // the boolean result reaches the caller.
            messages = messages ?? new List<string>();
            bool ret = true;

            if (ValidateCheck_CK_ARClasse2_Cd_ARClasse2(messages) == false) ret = false;

            if (ValidateCheck_CK_ARClasse2_Provvigione(messages) == false) ret = false;

            if (ValidateCheck_CK_ARClasse2_Sconto(messages) == false) ret = false;

            return ret;
        }


        [CheckMethod(Name = "CK_ARClasse2_Cd_ARClasse2" 
            , SourceCS= "Cd_ARClasse2.TrimEnd() != String.Empty"
            , SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_ARClasse2, \"\"))"
            , SourceSQL = "([Cd_ARClasse2] <> '')"
            , Columns = "Cd_ARClasse2"
        )]
        public bool ValidateCheck_CK_ARClasse2_Cd_ARClasse2(List<string> messages) {

            // Trailing blanks are ignored, so the default "   " fails, while "A  " passes.
            if ((Cd_ARClasse2.TrimEnd() != string.Empty)) return true;
            
            messages.Add("CK_ARClasse2_Cd_ARClasse2");
            return false;
        }

        [CheckMethod(Name = "CK_ARClasse2_Provvigione" 
            , SourceCS = "(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()"
            , SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))"
            , SourceSQL = "([dbo].[afn_PercStrValid]([Provvigione])=(1))"
            , Columns = "Provvigione"
        )]
        public bool ValidateCheck_CK_ARClasse2_Provvigione(List<string> messages) {

            // IsNotFalse means an undetermined result counts as valid. Only an explicit false adds
            // the message.
            if ((sf.EQ(sf.PercStrValid(Provvigione), true).IsNotFalse())) return true;
            
            messages.Add("CK_ARClasse2_Provvigione");
            return false;
        }

        [CheckMethod(Name = "CK_ARClasse2_Sconto" 
            , SourceCS = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()"
            , SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))"
            , SourceSQL = "([dbo].[afn_PercStrValid]([Sconto])=(1))"
            , Columns = "Sconto"
        )]
        public bool ValidateCheck_CK_ARClasse2_Sconto(List<string> messages) {

            if ((sf.EQ(sf.PercStrValid(Sconto), true).IsNotFalse())) return true;
            
            messages.Add("CK_ARClasse2_Sconto");
            return false;
        }


        #endregion

        #region PK
        /// <summary>
        /// The key types hold only the two codes, in the order declared on the table: Cd_ARClasse1,
        /// then Cd_ARClasse2.
        /// </summary>
        public class PK : IPK, IResourceId {
            
            public string Cd_ARClasse1;
            public string Cd_ARClasse2;
            public Domain Domain => Domain.ERP;
            

            void initialize(string Cd_ARClasse1, string Cd_ARClasse2) {
                this.Cd_ARClasse1 = Cd_ARClasse1;
                this.Cd_ARClasse2 = Cd_ARClasse2;
            }

            public PK(string Cd_ARClasse1, string Cd_ARClasse2)  {
                initialize(Cd_ARClasse1, Cd_ARClasse2);
            }

            public PK(object[] pk, DC dc = null) {
                // Convert.ToString turns null or DBNull into an empty string, so a null element
                // becomes "" and not null. The dc argument is not used here.
                initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]));
            }

            /// <summary>
            /// The ResourceId must decode to exactly two string parts, in key order.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string), typeof(string)), dc) {}

            public string ToDLinqWhere(string extraFilter = null) {
                var ret = $@"Cd_ARClasse1 = {Cd_ARClasse1.ToDLinq()} && Cd_ARClasse2 = {Cd_ARClasse2.ToDLinq()}";
                // A blank extraFilter returns just the key filter. Otherwise both are
                // parenthesised and combined, for example (Cd_ARClasse1 = "A" && Cd_ARClasse2 =
                // "B") && (Descrizione != "").
                return extraFilter.IsNullOrWhiteSpace() ? ret : "({0}) && ({1})".Merge(ret, extraFilter);
            }

            /// <summary>
            /// The lambda captures this PK instance, so changing its fields after building the
            /// expression changes what the query matches.
            /// </summary>
            public Expression<Func<ARClasse2, bool>> ToWhere() => e => e.Cd_ARClasse1==Cd_ARClasse1 && e.Cd_ARClasse2==Cd_ARClasse2;

            /// <summary>
            /// Only the two codes are encoded. The result can be read back through the ResourceId
            /// constructor.
            /// </summary>
            public string ToResourceId(bool skipTenant = false) => ResourceId.Encode(Cd_ARClasse1,Cd_ARClasse2);

            /// <summary>
            /// The codes are joined with a hyphen and keep their padding. For example, "A  " and "B
            /// " give "A  -B  ". A null field throws here.
            /// </summary>
            public override string ToString() => Cd_ARClasse1.ToString() + "-" + Cd_ARClasse2.ToString();
            
        } // PK

        #endregion
    }// ARClasse2
}
