using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.ComponentModel;

using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels; // for: ITornenixEntity, IEntity<CFClasse3>, IPK
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.QDM.ADB;

namespace Tornenix.Sme.QDM.ADB {

    /// <summary>
    /// Classe 3 di classificazione dei clienti/fornitori (A_CFCLASSE3)
    /// </summary>
    [TableEx (Description = @"dbo.CFClasse3", IsView = false, PrimaryKeys = "Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3")]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CFClasse3")]
    [global::System.Diagnostics.DebuggerDisplayAttribute("CFClasse3 [{Cd_CFClasse1},{Cd_CFClasse2},{Cd_CFClasse3}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [global::System.SerializableAttribute()]
    public class CFClasse3 : IEntity<CFClasse3>, INotifyPropertyChanging, INotifyPropertyChanged {
        
        private DC context;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CFClasse1;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CFClasse2;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CFClasse3;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _CFClasse3_Def;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Descrizione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Provvigione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Sconto;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Ts;
        private EntityRef<CFClasse2> _Ref_CFClasse2;
        private EntitySet<CF> _Set_CF;

        /// <summary>
        /// ChangeTracker di questo oggetto.<br />
        /// Annotazioni JSON: Questa proprietà deve tassativamente essere public con un get/set standard e non avere altri attributi su di esso al fine
        /// di consentire la de/serializzazione JSON nel ChangeTracker.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="$ChangeTracker")]
        public ChangeTracker<CFClasse3> _ChangeTracker { get; set; }

        /// <summary>
        /// Il data context di LINQ to SQL a cui fa capo questa entità (null se non ancora attaccato ad un context).
        /// </summary>
        public DC Context {
            get {
                // The lookup result is cached only when it is not null. While no context is found,
                // every read repeats the lookup.
                return context ?? (context = this.GetDataContext<CFClasse3, DC>());
            }
        }

        /// <summary>
        /// Generazione Eventi: Si verifica quando un valore di proprieta' della entita' sta per cambiare.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Gestore di evento per PropertyChanging
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // One shared argument with an empty property name is used for every change, so
                // listeners cannot tell which property is about to change.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Generazione Eventi: Si verifica dopo il cambiamento di un valore di proprieta' della entita'.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gestore di evento per PropertyChanged
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Costruttore
        /// </summary>
        public CFClasse3() {
            // Fields are set directly, so construction raises no change events. The defaults match
            // the DefaultTS values of the columns. The empty third-level code fails
            // CK_CFClasse3_Cd_CFClasse3 until it is set.
            this._ChangeTracker = new ChangeTracker<CFClasse3>(); 
            this._Cd_CFClasse1 = string.Empty;
            this._Cd_CFClasse2 = string.Empty;
            this._Cd_CFClasse3 = string.Empty;
            this._CFClasse3_Def = false;
            this._Descrizione = "<Descrizione Mancante>";
            this._Provvigione = string.Empty;
            this._Sconto = string.Empty;
            // An empty EntityRef has no loaded or assigned value, so the key setters accept
            // changes until a parent is assigned.
            this._Ref_CFClasse2 = default(EntityRef<CFClasse2>);
            // The callbacks run when a CF is added to or removed from Set_CF, and point that CF's
            // Ref_CFClasse3 at this row or at null.
            this._Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
        }

        /// <summary>
        /// Override di 'OnJsonSerializing' per consentire riempimenti strutture dati prima della serializzazione.
        /// </summary>
        /// <param name="context"></param>
        [global::System.Runtime.Serialization.OnSerializingAttribute()]
        public void OnJsonSerializing(global::System.Runtime.Serialization.StreamingContext context) {
            // Before writing, trailing spaces are trimmed and null text becomes empty. Ts is given
            // an 8-byte value so the output always carries a timestamp of the column's length.
            this._Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            this._Provvigione = _Provvigione.NullSafeTrimEnd() ?? string.Empty;
            this._Sconto = _Sconto.NullSafeTrimEnd() ?? string.Empty;
            // Garantisce un valore non nullo per il campo Ts
            this._Ts = this._Ts ?? new Binary(new byte[8]);
        }
        
        /// <summary>
        /// Override di 'OnJsonSerialized' (da chiamare dopo la serializzazione in JSON).
        /// </summary>
        /// <param name="context"></param>
        [global::System.Runtime.Serialization.OnSerializedAttribute()]
        public void OnJsonSerialized(global::System.Runtime.Serialization.StreamingContext context) {
            // Nessuna implementazione.
        }
        
        /// <summary>
        /// Override di 'onJsonDeserializing'  (da chiamare prima della deserializzazione da JSON).
        /// </summary>
        /// <param name="context"></param>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnJsonDeserializing(global::System.Runtime.Serialization.StreamingContext context) {
            // Nessuna implementazione.
        }

        /// <summary>
        /// Override di 'OnJsonDeserialized' (da chiamare dopo deserializzazione da JSON).
        /// </summary>
        /// <param name="context"></param>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnJsonDeserialized(global::System.Runtime.Serialization.StreamingContext context) {
            // No empty-string fallback is applied here, so a null read from JSON stays null in the
            // field. The getters still return their defaults.
            this._Descrizione = _Descrizione.NullSafeTrimEnd();
            this._Provvigione = _Provvigione.NullSafeTrimEnd();
            this._Sconto = _Sconto.NullSafeTrimEnd();
        }

        


        /// <summary>
        /// Restituisce la lista dei campi costituenti la chiave primaria in uso sulla classe primaria (questa classe o la sua derivata di ViewModel se presente).
        /// </summary>
        public static List<string> PKList1 { get { return PK.Columns; } }

        /// <summary>
        /// Restituisce la lista dei campi costituenti la chiave primaria in uso, sulla classe primaria (questa classe o la sua derivata di ViewModel se presente).
        /// </summary>
        public List<string> PKList2 { get { return PK.Columns; } }

        /// <summary>
        /// Restituisce l'oggetto contenente la chiave primaria in uso, sulla classe primaria (questa classe o la sua derivata di ViewModel se presente).
        /// </summary>
        public object PK0 { get { return new PK(Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3); } }

        /// <summary>
        /// Restituisce l'oggetto contenente la chiave primaria, sulla classe primaria (questa classe o la sua derivata di ViewModel se presente).
        /// </summary>
        public PK PK1 { get { return new PK(Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3); } }



        /// <summary>
        /// Restituisce l'array object[] contenente la chiave primaria, sulla classe primaria (questa classe o la sua derivata di ViewModel se presente).
        /// </summary>
        public object[] PK2 { get { return new object[]  { Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3 }; } }



        /// <summary>
        /// Restituisce la selezione sulla chiave primaria
        /// </summary>
        private static IQueryable<CFClasse3> findByPK(
                        DC dc,
                        string Cd_CFClasse1,
                        string Cd_CFClasse2,
                        string Cd_CFClasse3
                        ) {
            return from e in dc.CFClasse3
                   where e.Cd_CFClasse1 == Cd_CFClasse1 &&
                         e.Cd_CFClasse2 == Cd_CFClasse2 &&
                         e.Cd_CFClasse3 == Cd_CFClasse3
                   select e; // Nessun attach su variabile IQueryable.
        }

        /// <summary>
        /// Ritorna l'entita' individuata dalla chiave primaria indicata.
        /// </summary>
        public static CFClasse3 FindByPK(
                DC dc,
                string Cd_CFClasse1,
                string Cd_CFClasse2,
                string Cd_CFClasse3,
                string extraWhere = null
                ) {
            // Returns null when no row has this key.
            var query = findByPK(dc, Cd_CFClasse1, Cd_CFClasse2, Cd_CFClasse3);
            if (extraWhere != null) query = query.Where(extraWhere);
            return (from QQE in query select QQE).FirstOrDefault();
        }


        /// <summary>
        /// Ritorna l'entita' individuata dalla chiave primaria.
        /// </summary>
        public static CFClasse3 FindByPK(
                DC dc,
                PK pk,
                string extraWhere = null
                ) {
            // A null pk throws NullReferenceException.
            return FindByPK(dc, pk.Cd_CFClasse1, pk.Cd_CFClasse2, pk.Cd_CFClasse3, extraWhere);
        }

        /// <summary>
        /// Ritorna l'entita' individuata dalla chiave primaria.
        /// </summary>
        public static CFClasse3 FindByPK(
                DC dc,
                object[] pk,
                string extraWhere = null
                ) {
            return FindByPK(dc, new PK(pk), extraWhere);
        }




        /// <summary>
        /// Ritorna oggetto individuato dalla chiave primaria indicata.
        /// </summary>
        public static object FindByPK(
                DC dc,
                string projection, // i campi da ritornare nella projection 
                string Cd_CFClasse1,
                string Cd_CFClasse2,
                string Cd_CFClasse3,
                string extraWhere = null
                ) 
        {
            // IQueryable non generico per consentire l'uso di 'DynamicQuery'.
            IQueryable q = findByPK(dc, Cd_CFClasse1, Cd_CFClasse2, Cd_CFClasse3);
            // The extra filter is applied before the projection. When a projection is given,
            // the filter can still name any entity field: with projection "Cd_CFClasse3,
            // Descrizione", a filter on Sconto works.
            if (extraWhere != null) {  // Aggiungiamo l'EXTRA WHERE, se c'e
                q = q.Where(extraWhere);
            }
            // The projection uses Dynamic LINQ syntax, e.g. "Cd_CFClasse3, Descrizione" becomes
            // new(Cd_CFClasse3, Descrizione). A null projection returns the whole entity.
            if (projection != null) {
                q = q.Select("new(" + projection + ")");
            }
            // The whole result is read into a list. With a full key at most one row matches, and
            // when a projection is given the result is a projected object rather than a CFClasse3.
            var lst = ((IEnumerable<object>)q).ToList();
            if (lst.Count == 0) {
                return null;
            }
            return lst[0];
        }


        /// <summary>
        /// Ritorna oggetto individuato dalla chiave primaria.
        /// </summary>
        public static object FindByPK(
                DC dc,
                string projection, // i campi da ritornare nella projection 
                PK pk,
                string extraWhere = null
                ) {
            return FindByPK(dc, projection, pk.Cd_CFClasse1, pk.Cd_CFClasse2, pk.Cd_CFClasse3, extraWhere);
        }

        /// <summary>
        /// Ritorna oggetto individuato dalla chiave primaria.
        /// </summary>
        public static object FindByPK(
                DC dc,
                string projection, // i campi da ritornare nella projection 
                object[] pks,
                string extraWhere = null
                ) {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }






        /// <summary>
        /// Ritorna un DbDataReader sull'oggetto individuato dalla chiave primaria indicata.
        /// </summary>
        public static DbDataReader FindByPK1(
                DC dc,
                string projection, // i campi da ritornare nella projection
                string Cd_CFClasse1,
                string Cd_CFClasse2,
                string Cd_CFClasse3,
                string extraWhere = null
                )
        {
            // IQueryable non generico per consentire l'uso di 'DynamicQuery'.
            IQueryable q = findByPK(dc, Cd_CFClasse1, Cd_CFClasse2, Cd_CFClasse3);
            if (extraWhere != null) {
                q = q.Where(extraWhere);
            }
            if (projection != null) {
                q = q.Select("new(" + projection + ")");
            }
            // The command runs on the context's connection, which must already be open. The caller
            // owns the reader and must dispose it.
            return dc.GetCommand(q).ExecuteReader();
        }

        /// <summary>
        /// Ritorna un DbDataReader sull'oggetto individuato dalla chiave primaria.
        /// </summary>
        public static DbDataReader FindByPK1(
                DC dc,
                string projection, // i campi da ritornare nella projection
                PK pk,
                string extraWhere = null
                ) 
        {
            return FindByPK1(dc, projection, pk.Cd_CFClasse1, pk.Cd_CFClasse2, pk.Cd_CFClasse3, extraWhere);
        }

        /// <summary>
        /// Ritorna un DbDataReader sull'oggetto individuato dalla chiave primaria.
        /// </summary>
        public static DbDataReader FindByPK1a(
                DC dc,
                string projection, // i campi da ritornare nella projection
                object[] pks,
                string extraWhere = null
                ) {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }



        /// <summary>
        /// Allega l'entity al data context indicato e, se l'entity e' in inserimento,
        /// allega anche le entities discendenti.
        /// </summary>
        /// <param name="dc">Il data context all'interno del quale riallegare l'entity root.</param>
        public void AttachToContext(DC dc) {
            
            // Con il defer loading abilitato, allegando le entities discendenti viene sollevato un evento
            // PropertyChanging ( SendPropertyChanging() ) su ogni entity discendente anche senza alcun cambiamento,
            // con la conseguenza che l'entity discendente viene aggiunta al change set con una azione sbagliata
            // e le relative righe del database vengono lockate inutilmente. Per questo si blocca subito tale caso.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            // Richiama l'allegazione al data context di questa entity.
            dc.AttachEntity(this);

            // In inserimento allega anche le entities discendenti relazionate
            if (_ChangeTracker.ChangeAction == ChangeAction.Insert) {
                // Children are attached only when this row is being inserted, and only after this
                // row is attached, so all of them end up in the same context.
                Set_CF.ForEach(e => e.AttachToContext(dc));
            }
        }

        /// <summary>Clona l'istanza corrente.</summary>
        public CFClasse3 Clone() {
            // The object initializer runs after the constructor, so only the column values are
            // copied. The clone gets its own new ChangeTracker, no parent reference, an empty
            // Set_CF and no cached context.
            return new CFClasse3{ 
                                _Cd_CFClasse1 = this._Cd_CFClasse1,
                                _Cd_CFClasse2 = this._Cd_CFClasse2,
                                _Cd_CFClasse3 = this._Cd_CFClasse3,
                                _CFClasse3_Def = this._CFClasse3_Def,
                                _Descrizione = this._Descrizione,
                                _Provvigione = this._Provvigione,
                                _Sconto = this._Sconto,
                                _Ts = this._Ts };
        }


        /// <summary>Override di ToString.</summary>
        public override string ToString() {
            return "CFClasse3(Cd_CFClasse1: " + _Cd_CFClasse1 + ",Cd_CFClasse2: " + _Cd_CFClasse2 + ",Cd_CFClasse3: " + _Cd_CFClasse3 + ")";
        }



        /// <summary>
        /// Key codes are not trimmed by the setter, unlike the text columns below. Values read back
        /// from a char(3) column come padded to three characters, e.g. "A" as "A  ".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_Cd_CFClasse1",
            DbType="char(3) Not Null",
            CanBeNull=false,
            IsPrimaryKey=true,
            UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(
            Length=(short)3,
            Description=@"Codice classe cliente/fornitore primo livello.")]
        public string Cd_CFClasse1
        {
            get {
                return this._Cd_CFClasse1 ?? string.Empty;
            }
            set {
                value = value ?? string.Empty;
                if ((this._Cd_CFClasse1 != value)) {
                    // Once the parent reference has been loaded or assigned, the two parent codes
                    // belong to it and changing them here throws. Set Ref_CFClasse2 instead, which
                    // rewrites both codes.
                    if (this._Ref_CFClasse2.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_CFClasse1 = value;
                    this.SendPropertyChanged("Cd_CFClasse1");
                }
            }
        }


        /// <summary>
        /// Cd_CFClasse1 and Cd_CFClasse2 together form the foreign key to CFClasse2.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_Cd_CFClasse2",
            DbType="char(3) Not Null",
            CanBeNull=false,
            IsPrimaryKey=true,
            UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(
            Length=(short)3,
            Description=@"Codice classe cliente/fornitore secondo livello.",
            VEName=@"CFClasse2",
            VEThisKey=@"Cd_CFClasse1,Cd_CFClasse2",
            VEOtherKey=@"Cd_CFClasse1,Cd_CFClasse2")]
        public string Cd_CFClasse2
        {
            get {
                return this._Cd_CFClasse2 ?? string.Empty;
            }
            set {
                value = value ?? string.Empty;
                if ((this._Cd_CFClasse2 != value)) {
                    if (this._Ref_CFClasse2.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_CFClasse2 = value;
                    this.SendPropertyChanged("Cd_CFClasse2");
                }
            }
        }

        /// <summary>
        /// This code is not part of the parent key, so its setter does not check the parent
        /// reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_Cd_CFClasse3",
            DbType="char(3) Not Null",
            CanBeNull=false,
            IsPrimaryKey=true,
            UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(
            Length=(short)3,
            Description=@"Codice classe cliente/fornitore terzo livello.",
            CheckName=@"CK_CFClasse3_Cd_CFClasse3",
            CheckExpr="([Cd_CFClasse3] <> '')")]
        public string Cd_CFClasse3
        {
            get {
                return this._Cd_CFClasse3 ?? string.Empty;
            }
            set {
                value = value ?? string.Empty;
                if ((this._Cd_CFClasse3 != value)) {
                    this.SendPropertyChanging();
                    this._Cd_CFClasse3 = value;
                    this.SendPropertyChanged("Cd_CFClasse3");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_CFClasse3_Def",
            DbType="bit Not Null",
            CanBeNull=false,
            UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(
            Length=(short)1,
            Precision=(byte)1,
            DefaultTS="false",
            Description=@"Valore Logico, TRUE se la classe va proposta in fase di inserimento di nuovo cliente/fornitore")]
        public bool CFClasse3_Def
        {
            get {
                return this._CFClasse3_Def;
            }
            set {
                if ((this._CFClasse3_Def != value)) {
                    this.SendPropertyChanging();
                    this._CFClasse3_Def = value;
                    this.SendPropertyChanged("CFClasse3_Def");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_Descrizione",
            DbType="varchar(50) Not Null",
            CanBeNull=false,
            UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(
            Length=(short)50,
            DefaultTS="\"<Descrizione Mancante>\"",
            Description=@"Descrizione classe cliente/fornitore terzo livello.")]
        public string Descrizione
        {
            get {
                return this._Descrizione ?? "<Descrizione Mancante>";
            }
            set {
                // A null becomes the placeholder text, and trailing spaces are trimmed before the
                // comparison, so assigning "abc  " over "abc" raises no change events. The
                // 50-character limit is not checked here.
                value = value ?? "<Descrizione Mancante>";
                value = value.TrimEnd();
                if ((this._Descrizione != value)) {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_Provvigione",
            DbType="varchar(10) Not Null",
            CanBeNull=false,
            UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(
            Length=(short)10,
            DefaultTS="\"\"",
            Description=@"Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)",
            CheckName=@"CK_CFClasse3_Provvigione",
            CheckExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        public string Provvigione
        {
            get {
                return this._Provvigione ?? string.Empty;
            }
            set {
                // A null becomes empty and trailing spaces are trimmed before the comparison. The
                // 10-character limit is not checked here, so "10+4-2" fits but longer expressions
                // are left to the database.
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if ((this._Provvigione != value)) {
                    this.SendPropertyChanging();
                    this._Provvigione = value;
                    this.SendPropertyChanged("Provvigione");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_Sconto",
            DbType="varchar(10) Not Null",
            CanBeNull=false,
            UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(
            Length=(short)10,
            DefaultTS="\"\"",
            Description=@"Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)    ",
            CheckName=@"CK_CFClasse3_Sconto",
            CheckExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        public string Sconto
        {
            get {
                return this._Sconto ?? string.Empty;
            }
            set {
                // Same trimming rule as Provvigione.
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if ((this._Sconto != value)) {
                    this.SendPropertyChanging();
                    this._Sconto = value;
                    this.SendPropertyChanged("Sconto");
                }
            }
        }

        /// <summary>
        /// Verisone fisica della riga su table per concorrenza ottimista.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_Ts",
            AutoSync=AutoSync.Always,
            DbType="timestamp Null",
            IsDbGenerated=true,
            IsVersion=true,
            UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(
            Length=8)]
        public Binary Ts
        {
            get {
                return this._Ts;
            }
            set {
                // Ts is generated by the database and, with AutoSync.Always, refreshed after each
                // insert and update. LINQ to SQL puts the version column in the update's WHERE
                // clause for the optimistic concurrency check.
                if ((this._Ts != value)) {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }


        /// <summary>
        /// FK_CFClasse3_CFClasse2
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(
            CanBeNull=false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(
            Name="FK_CFClasse3_CFClasse2",
            Storage="_Ref_CFClasse2",
            IsForeignKey=true,
            OtherKey="Cd_CFClasse1,Cd_CFClasse2",
            ThisKey="Cd_CFClasse1,Cd_CFClasse2",
            DeleteOnNull=true,
            DeleteRule="CASCADE")]
        public CFClasse2 Ref_CFClasse2
        {
            get {
                return this._Ref_CFClasse2.Entity;
            }
            set {
                CFClasse2 savedRef = this._Ref_CFClasse2.Entity;
                // The second condition lets an initial null assignment run too. Afterwards the
                // reference counts as assigned and the key setters refuse changes from then on.
                if (((savedRef != value) || (this._Ref_CFClasse2.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // The reference is cleared before the row leaves the old parent's set. If the
                    // set's handler sets this property back to null, it finds nothing to change
                    // and does not recurse.
                    if ((savedRef != null)) {
                        this._Ref_CFClasse2.Entity = null;
                        savedRef.Set_CFClasse3.Remove(this);
                    }
                    this._Ref_CFClasse2.Entity = value;
                    if ((value != null)) {
                        // The reference is already set when the row joins the new parent's set. A
                        // handler that assigns this same parent again finds it unchanged.
                        value.Set_CFClasse3.Add(this);
                        // The codes are written to the fields, not through the properties, because
                        // the key setters would throw now that the reference is assigned. No
                        // separate change events are raised for them.
                        this._Cd_CFClasse1 = value.Cd_CFClasse1;
                        this._Cd_CFClasse2 = value.Cd_CFClasse2;
                    }
                    else {
                        // With a null parent the codes become null. The getters still return empty
                        // strings, so Cd_CFClasse1 reads "" afterwards.
                        this._Cd_CFClasse1 = default(string);
                        this._Cd_CFClasse2 = default(string);
                    }
                    this.SendPropertyChanged("Ref_CFClasse2");
                }
            }
        }



        /// <summary>
        /// Associazione: Discendenti dalla tabella A_CF nella Tabella CFCLASSE3
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(
            Name="FK_CF_CFClasse3",
            Storage="_Set_CF",
            OtherKey="Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3",
            ThisKey="Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3")]
        public EntitySet<CF> Set_CF {
            get {
                return this._Set_CF;
            }
            set {
                this._Set_CF.Assign(value);
            }
        }

        /// <summary>
        /// Gestore di attach entity
        /// </summary>
        private void attach_CF(CF entity) {
            // The change notice is raised on this row before the child's reference is changed.
            this.SendPropertyChanging();
            entity.Ref_CFClasse3 = this;
        }

        /// <summary>
        /// Gestore di detach entity
        /// </summary>
        private void detach_CF(CF entity) {
            this.SendPropertyChanging();
            entity.Ref_CFClasse3 = null;
        }

        /// <summary>
        /// Questo fa la validazione delle domain constraints 'check' associate alla tabella. Utile per individuare i motivi quando una chiamata a
        /// .SubmitChanges() va in errore per via del check.
        /// </summary>
        /// <param name="messages">Lista di stringhe dove aggiungere, per ogni check fallito, il nome del check sulla tabella.
        /// Se messages=null viene utilizzata una nuova lista.
        /// </param>
        /// <returns>True se tutti i checks sono soddisfatti.</returns>
        public bool ValidateChecks_All(List<string> messages = null) {
            // All three checks run even after one fails, so messages collects every failing check
            // name in the order key, Provvigione, Sconto. When null is passed, the names go to a
            // new list the caller never sees.
            messages = messages ?? new List<string>();
            bool res1;
            bool res = true;
            res1 = this.ValidateCheck_CK_CFClasse3_Cd_CFClasse3(messages); if (!res1) { res = false; }
            res1 = this.ValidateCheck_CK_CFClasse3_Provvigione(messages); if (!res1) { res = false; }
            res1 = this.ValidateCheck_CK_CFClasse3_Sconto(messages); if (!res1) { res = false; }
            return res;
        }


        /// <summary>
        /// Client-side data validation method for CK_CFClasse3_Cd_CFClasse3
        /// </summary>
        /// <param name="messages">Add the message that will be displayed to this collection.</param>
        /// <returns>Return true if the instance is valid, false otherwise.</returns>

        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(
            Name="CK_CFClasse3_Cd_CFClasse3",
            SourceTS="!!{0}.Cd_CFClasse3.trimEnd()",
            Message=@"",
            Columns="Cd_CFClasse3")]
        public bool ValidateCheck_CK_CFClasse3_Cd_CFClasse3(List<string> messages) {
            // Trailing spaces are removed before comparing, so "   " fails just as "" does. This
            // matches the table check, since SQL Server ignores trailing spaces in the <>
            // comparison.
            if ((this.Cd_CFClasse3.TrimEnd() == string.Empty)) {
                messages.Add("CK_CFClasse3_Cd_CFClasse3");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Client-side data validation method for CK_CFClasse3_Provvigione
        /// </summary>
        /// <param name="messages">Add the message that will be displayed to this collection.</param>
        /// <returns>Return true if the instance is valid, false otherwise.</returns>

        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(
            Name="CK_CFClasse3_Provvigione",
            SourceTS="SqlFunctions.percStrValid({0}.Provvigione.trimEnd())",
            Message=@"",
            Columns="Provvigione")]
        public bool ValidateCheck_CK_CFClasse3_Provvigione(List<string> messages) {
            // Mirrors the table check, which calls dbo.afn_PercStrValid on the same value. An
            // expression such as "10+4-2" is the expected form.
            if (!(sf.EQ(sf.PercStrValid(this.Provvigione), true).IsNotFalse())) {
                messages.Add("CK_CFClasse3_Provvigione");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Client-side data validation method for CK_CFClasse3_Sconto
        /// </summary>
        /// <param name="messages">Add the message that will be displayed to this collection.</param>
        /// <returns>Return true if the instance is valid, false otherwise.</returns>

        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(
            Name="CK_CFClasse3_Sconto",
            SourceTS="SqlFunctions.percStrValid({0}.Sconto.trimEnd())",
            Message=@"",
            Columns="Sconto")]
        public bool ValidateCheck_CK_CFClasse3_Sconto(List<string> messages) {
            // Same rule as the Provvigione check, applied to Sconto.
            if (!(sf.EQ(sf.PercStrValid(this.Sconto), true).IsNotFalse())) {
                messages.Add("CK_CFClasse3_Sconto");
                return false;
            }
            return true;
        }

        #region Constants
        /// <summary>
        /// Eventi property-change vuoto.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion
        

        #region Pk definition
                                                
        /// <summary>
        /// Chiave primaria, una class innestata nella classe primaria.
        /// </summary>
        public class PK : IPK {
            /// <summary>
            /// Definizione campo chiave primaria, vedi classe primaria per informazioni sul significato del campo in oggetto.
            /// </summary>
            public string Cd_CFClasse1;
            /// <summary>
            /// Definizione campo chiave primaria, vedi classe primaria per informazioni sul significato del campo in oggetto.
            /// </summary>
            public string Cd_CFClasse2;
            /// <summary>
            /// Definizione campo chiave primaria, vedi classe primaria per informazioni sul significato del campo in oggetto.
            /// </summary>
            public string Cd_CFClasse3;


            /// <summary>
            /// Ritorna elenco ordinato dei campi della chiave primaria della classe primaria (CFClasse3).
            /// </summary>
            public static List<string> Columns { get { return columns; } }

            /// <summary>
            /// Costruttore.
            /// </summary>
            /// <param name="Cd_CFClasse1">Valore per il campo.</param>
            /// <param name="Cd_CFClasse2">Valore per il campo.</param>
            /// <param name="Cd_CFClasse3">Valore per il campo.</param>
            public PK(string Cd_CFClasse1, string Cd_CFClasse2, string Cd_CFClasse3) {
                this.Cd_CFClasse1 = Cd_CFClasse1;
                this.Cd_CFClasse2 = Cd_CFClasse2;
                this.Cd_CFClasse3 = Cd_CFClasse3;
            }

            /// <summary>
            /// Costruttore partendo da un array di oggetti.
            /// </summary>
            /// <param name="pk">L'array di oggetti con il valori.</param>
            public PK(object[] pk) {
                // The array must hold at least three items in key order (Cd_CFClasse1,
                // Cd_CFClasse2, Cd_CFClasse3), each a string or null. A shorter array or another
                // item type throws.
                this.Cd_CFClasse1 = (string) pk[0];
                this.Cd_CFClasse2 = (string) pk[1];
                this.Cd_CFClasse3 = (string) pk[2];
            }

            /// <summary>
            /// Ritorna Predicato Linq to Entity per chiave primaria.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                // Each value goes through ToDLinq before being joined, giving "Cd_CFClasse1 = … &&
                // Cd_CFClasse2 = … && Cd_CFClasse3 = …".
                string pkFilter = "Cd_CFClasse1 = " + Cd_CFClasse1.ToDLinq() + " && Cd_CFClasse2 = " + Cd_CFClasse2.ToDLinq() + " && Cd_CFClasse3 = " + Cd_CFClasse3.ToDLinq();
                // A null, empty or blank filter returns the key predicate alone.
                if (extraFilter.IsNullOrWhiteSpace()) { return pkFilter; }
                // Both parts are wrapped in parentheses so that a filter like "A || B" cannot bind
                // to a single key term. The result is "(key predicate) && (A || B)".
                return "({0}) && ({1})".Merge(pkFilter, extraFilter);
            }


            /// <summary>
            ///  Ritorna stringa rappresentativa per oggetto.
            /// </summary>
            public override string ToString() {
                // The codes are joined with no separator, so ("A","BC","D") and ("AB","C","D")
                // both give "ABCD". A null code throws NullReferenceException.
                return Cd_CFClasse1.ToString() + Cd_CFClasse2.ToString() + Cd_CFClasse3.ToString();
            }
        
            /// <summary>
            /// The order matches the PK constructors, PK2 and PrimaryKeys on TableEx. PKList1,
            /// PKList2 and Columns all hand out this same list instance, so a change to it is seen
            /// by every caller.
            /// </summary>
            static List<string> columns = new List<string>() { "Cd_CFClasse1","Cd_CFClasse2","Cd_CFClasse3" }; 
        }
        #endregion
    }

}
