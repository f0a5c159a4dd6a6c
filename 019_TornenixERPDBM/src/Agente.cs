using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using SysDate = System.DateTime;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.Data.SqlClient;
using Tornenix.Data.Linq;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.Agente")]
    [DbTable(Name = "dbo.Agente", PrimaryKeys = "Cd_Agente")]
    [DebuggerDisplay("Agente [{Cd_Agente}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [Serializable]
    [DebuggerStepThrough]
    public class Agente : DbmEntity
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Agente;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XElement _Attributi;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF_For;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Email;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Note_Agente;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XElement _NoteXML;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Provvigione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Sconto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF_For;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CF> _Set_CF_1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CF> _Set_CF_2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CFDest> _Set_CFDest;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGMovT> _Set_CGMovT_1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGMovT> _Set_CGMovT_2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DOTes> _Set_DOTes_1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DOTes> _Set_DOTes_2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<LSScAgenteARGruppo> _Set_LSScAgenteARGruppo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Operatore> _Set_Operatore;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<OperatoreAgente> _Set_OperatoreAgente;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<OrsAgente2> _Set_OrsAgente2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Provvigione> _Set_Provvigione;

        /// <summary>
        /// Metodo invocato all'atto della creazione del .net del oggetto in memoria; questo metodo deve effettuare gli assegnamenti
        /// per dare validi valori ad ogni singola colonna che non è marcata DbType Null.
        /// In caso di assegnamento di valori di default SQL come GetDate() UDF.Function etc in genere non effettuare qui l'assegnamento
        /// perché il valore corretto viene impostato dal TSql in sede di post insert.
        /// Se la colonna è marcata con CanBeNull = true, il valore deve essere Null.
        /// Tutte le colonne di tipo String che non ammettono Nulls e che non hanno come DefatultTs l'espressione ""
        /// (DefaultTS: vedi attributo DefaultTS dell'attributo ColumnAttribute")
        /// ricevono il valore String.Empty J
        /// </summary>
        public Agente()
        {
            // A fresh ChangeTracker is created before any property is set, because every setter
            // below raises change notifications through it.
            ChangeTracker = new ChangeTracker();
            // The char(3) primary key starts as three blanks, a value that fails
            // CK_Agente_Cd_Agente, so a real code must be set before the row can pass validation.
            Cd_Agente = "   "; // Valore di default
            // The char(7) supplier key starts as seven blanks, the full width of the column.
            Cd_CF_For = "       "; // Valore di default
            // The non-nullable varchar columns start empty, in line with their DefaultTS of "", so
            // an insert never sends null for them.
            Descrizione = string.Empty; // Valore di default
            Email = string.Empty; // Valore di default
            // An empty Provvigione or Sconto must still satisfy PercStrValid when the check
            // methods run.
            Provvigione = string.Empty; // Valore di default
            Sconto = string.Empty; // Valore di default
            // The supplier reference starts unassigned, so Cd_CF_For can be set freely until a CF
            // entity is loaded or assigned.
            _Ref_CF_For = default(EntityRef<CF>);

            // Each child set gets its own attach and detach callbacks, which keep the child's
            // back-reference to this agent in step with the collection.
            _Set_CF_1 =
               new EntitySet<CF>(attach_CF_1, detach_CF_1);
            _Set_CF_2 =
               new EntitySet<CF>(attach_CF_2, detach_CF_2);
            _Set_CFDest =
               new EntitySet<CFDest>(attach_CFDest, detach_CFDest);
            _Set_CGMovT_1 =
               new EntitySet<CGMovT>(attach_CGMovT_1, detach_CGMovT_1);
            _Set_CGMovT_2 =
               new EntitySet<CGMovT>(attach_CGMovT_2, detach_CGMovT_2);
            _Set_DOTes_1 =
               new EntitySet<DOTes>(attach_DOTes_1, detach_DOTes_1);
            _Set_DOTes_2 =
               new EntitySet<DOTes>(attach_DOTes_2, detach_DOTes_2);
            _Set_LSScAgenteARGruppo =
               new EntitySet<LSScAgenteARGruppo>(attach_LSScAgenteARGruppo, detach_LSScAgenteARGruppo);
            _Set_Operatore =
               new EntitySet<Operatore>(attach_Operatore, detach_Operatore);
            _Set_OperatoreAgente =
               new EntitySet<OperatoreAgente>(attach_OperatoreAgente, detach_OperatoreAgente);
            _Set_OrsAgente2 =
               new EntitySet<OrsAgente2>(attach_OrsAgente2, detach_OrsAgente2);
            _Set_Provvigione =
               new EntitySet<Provvigione>(attach_Provvigione, detach_Provvigione);
        }

        /// <summary>
        /// Costruttore che consente l'impostazione della PK in sede di instanziamento.
        /// </summary>
        public Agente(string cd_Agente)
           : this()
        {
            // The key is set through the property, so it is padded or cut to three characters like
            // any other assignment.
            Cd_Agente = cd_Agente;
        }

        #region PK ...

        [JsonIgnore]
        public override IPK IPK
        {
            // A new key object is built on each read from the current code, so a later change to
            // Cd_Agente is reflected.
            get { return new Agente.PK(Cd_Agente); }
        }

        [JsonIgnore]
        public PK PK1
        {
            get { return new Agente.PK(Cd_Agente); }
        }

        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get { return new object[] { Cd_Agente }; }
        }

        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            // The key is turned into a SQL literal on each read; it holds only one element because
            // the table has a single-column primary key.
            get { return new string[] { Cd_Agente.ToSqlLiteral() }; }
        }
        #endregion

        #region ToDLinqWhere, PkToWhere 
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            // The resource id is decoded into a key first and then rendered as a filter string;
            // the extra filter is joined with AND only when it is not blank.
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        public static Expression<Func<Agente, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        #endregion - ToD...

        #region FindByPK
        /// <summary>
        /// Shared base query for every FindByPK overload; comparing against the padded key column
        /// gives at most one row.
        /// </summary>
        private static IQueryable<Agente> findByPK(DC dc, string Cd_Agente)
        {
            return
                from e in dc.Agente
                where e.Cd_Agente == Cd_Agente
                select e;
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static Agente FindByPK(DC dc, string Cd_Agente, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_Agente);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static Agente FindByPK(DC dc, Agente.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_Agente, extraWhere);
        }

        public static Agente FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // Only the first element of pks is read, through Convert.ToString, so a null first
            // element becomes an empty string and an empty array throws.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Trova l'entità abbinata ad una "PK" restituendo solamente le colonne specificate.
        /// <para/> Esempio: XEntity result = XEntity.FindByPK(dc, "NomeDaRestituire, CognomeDaRestituire", 652<span style="background-color:Aqua;">, null</span>);
        /// </summary>
        /// <param name="dc">Contesto. Non può essere Nothing.</param>
        /// <param name="Cd_Agente">Questa o le Chiavi Primarie: specificare anche parziali come Null.</param>
        /// <param name="projection">Colonne/Campi da restituire. Es "NomeDaRestituire, CognomeDaRestituire".</param>
        /// <param name="extraWhere">Clausole da accodare (con operatore AND) alla clausola generata dalle Chiavi Primarie. Esempio Query(WHERE)=774 AND 999</param>
        /// <returns>Primo record (se presente) dell'entità.</returns>
        public static object FindByPK(DC dc, string projection, string Cd_Agente, string extraWhere = null)
        {
            // The query is kept untyped so the projection below can replace the entity shape with
            // a Dynamic LINQ anonymous type.
            IQueryable q = findByPK(dc, Cd_Agente);

            if (extraWhere != null)
                q = q.Where(extraWhere);

            // extraWhere is applied before the projection, so the extra clause can refer to any of the
            // entity's columns, projected or not.
            if (projection != null)
                q = q.Select("new(" + projection + ")");

            // ToList runs the whole query before FirstOrDefault picks a row, so the filter is done
            // in SQL but the result is built in memory.
            return q.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        /// Trova l'entità abbinata ad una "PK" restituendo solamente le colonne (proiezione) specificate.
        /// <para/> Esempio: XEntity result = XEntity.FindByPK(dc, "NomeDaRestituire, CognomeDaRestituire", 652<span style="background-color:Aqua;">, null</span>);
        /// </summary>
        /// <param name="dc">Contesto. Non può essere Nothing.</param>
        /// <param name="Cd_Agente">Questa o le Chiavi Primarie: specificare anche parziali come Null.</param>
        /// <param name="projection">Colonne/Campi da restituire. Es "NomeDaRestituire, CognomeDaRestituire".</param>
        /// <param name="extraWhere">Clausole da accodare (con operatore AND) alla clausola generata dalle Chiavi Primarie. Esempio Query(WHERE)=774 AND 999</param>
        /// <returns>Primo record (se presente) dell'entità.</returns>
        public static object FindByPK(DC dc, string projection, Agente.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_Agente, extraWhere);
        }

        /// <summary>
        /// Trova l'entità abbinata ad una "PK" restituendo solamente le colonne (proiezione) specificate.
        /// <para/> Esempio: XEntity result = XEntity.FindByPK(dc, "NomeDaRestituire, CognomeDaRestituire", 652<span style="background-color:Aqua;">, null</span>);
        /// </summary>
        /// <param name="dc">Contesto. Non può essere Nothing.</param>
        /// <param name="Cd_Agente">Questa o le Chiavi Primarie: specificare anche parziali come Null.</param>
        /// <param name="projection">Colonne/Campi da restituire. Es "NomeDaRestituire, CognomeDaRestituire".</param>
        /// <param name="extraWhere">Clausole da accodare (con operatore AND) alla clausola generata dalle Chiavi Primarie. Esempio Query(WHERE)=774 AND 999</param>
        /// <returns>Primo record (se presente) dell'entità.</returns>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Trova l'entità abbinata ad una "PK" restituendo solamente le colonne specificate.
        /// <para/> Esempio: XEntity result = XEntity.FindByPK(dc, "NomeDaRestituire, CognomeDaRestituire", 652<span style="background-color:Aqua;">, null</span>);
        /// </summary>
        /// <param name="dc">Contesto. Non può essere Nothing.</param>
        /// <param name="Cd_Agente">Questa o le Chiavi Primarie: specificare anche parziali come Null.</param>
        /// <param name="projection">Colonne/Campi da restituire. Es "NomeDaRestituire, CognomeDaRestituire".</param>
        /// <param name="extraWhere">Clausole da accodare (con operatore AND) alla clausola generata dalle Chiavi Primarie. Esempio Query(WHERE)=774 AND 999</param>
        /// <returns>Primo record (se presente) dell'entità.</returns>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_Agente, string extraWhere = null)
        {
            // Same query building as the object-returning overload, but the SQL runs straight
            // through a command and the open reader is returned; the caller has to close it.
            IQueryable q = findByPK(dc, Cd_Agente);

            if (extraWhere != null)
                q = q.Where(extraWhere);

            if (projection != null)
                q = q.Select("new(" + projection + ")");

            // Projection and extraWhere are joined into the query text and sent to the server as
            // given.
            return dc.GetSqlCommand(q).ExecReader();
        }

        /// <summary>
        /// Trova l'entità abbinata ad una "PK" restituendo solamente le colonne (proiezione) specificate.
        /// <para/> Esempio: XEntity result = XEntity.FindByPK(dc, "NomeDaRestituire, CognomeDaRestituire", 652<span style="background-color:Aqua;">, null</span>);
        /// </summary>
        /// <param name="dc">Contesto. Non può essere Nothing.</param>
        /// <param name="Cd_Agente">Questa o le Chiavi Primarie: specificare anche parziali come Null.</param>
        /// <param name="projection">Colonne/Campi da restituire. Es "NomeDaRestituire, CognomeDaRestituire".</param>
        /// <param name="extraWhere">Clausole da accodare (con operatore AND) alla clausola generata dalle Chiavi Primarie. Esempio Query(WHERE)=774 AND 999</param>
        /// <returns>Primo record (se presente) dell'entità.</returns>
        public static SqlDataReader FindByPK1(DC dc, string projection, Agente.PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_Agente, extraWhere);
        }

        /// <summary>
        /// Trova l'entità abbinata ad una "PK" restituendo solamente le colonne (proiezione) specificate.
        /// <para/> Esempio: XEntity result = XEntity.FindByPK(dc, "NomeDaRestituire, CognomeDaRestituire", 652<span style="background-color:Aqua;">, null</span>);
        /// </summary>
        /// <param name="dc">Contesto. Non può essere Nothing.</param>
        /// <param name="Cd_Agente">Questa o le Chiavi Primarie: specificare anche parziali come Null.</param>
        /// <param name="projection">Colonne/Campi da restituire. Es "NomeDaRestituire, CognomeDaRestituire".</param>
        /// <param name="extraWhere">Clausole da accodare (con operatore AND) alla clausola generata dalle Chiavi Primarie. Esempio Query(WHERE)=774 AND 999</param>
        /// <returns>Primo record (se presente) dell'entità.</returns>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // It goes through the PK overload, so only the first element of pks counts.
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion

        /// <summary>
        /// Attaches this agent to the context and, unless it is being inserted, also attaches every
        /// child already in its collections; children of a new agent are not attached here.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Deferred loading must be off, otherwise enumerating the child sets below could fetch
            // rows from the database and attach them as well.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            // The agent itself is attached first so its ChangeAction is known before the children
            // are handled.
            base.AttachToContext(dc);

            // Attacco nuovi children (Set_CF_1)
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                // Enumerating the set loads nothing here, since deferred loading was required to
                // be off above; only children already in memory are attached.
                foreach (var entity in this.Set_CF_1) { entity.AttachToContext(dc); }
            }

            // Attacco nuovi children (Set_CF_2)
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var entity in this.Set_CF_2) { entity.AttachToContext(dc); }
            }

            // Attacco nuovi children (Set_CFDest)
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var entity in this.Set_CFDest) { entity.AttachToContext(dc); }
            }

            // Attacco nuovi children (Set_CGMovT_1)
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var entity in this.Set_CGMovT_1) { entity.AttachToContext(dc); }
            }

            // Attacco nuovi children (Set_CGMovT_2)
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var entity in this.Set_CGMovT_2) { entity.AttachToContext(dc); }
            }

            // Attacco nuovi children (Set_DOTes_1)
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var entity in this.Set_DOTes_1) { entity.AttachToContext(dc); }
            }

            // Attacco nuovi children (Set_DOTes_2)
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var entity in this.Set_DOTes_2) { entity.AttachToContext(dc); }
            }

            // Attacco nuovi children (Set_LSScAgenteARGruppo)
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var entity in this.Set_LSScAgenteARGruppo) { entity.AttachToContext(dc); }
            }

            // Attacco nuovi children (Set_Operatore)
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var entity in this.Set_Operatore) { entity.AttachToContext(dc); }
            }

            // Attacco nuovi children (Set_OperatoreAgente)
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var entity in this.Set_OperatoreAgente) { entity.AttachToContext(dc); }
            }

            // Attacco nuovi children (Set_OrsAgente2)
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var entity in this.Set_OrsAgente2) { entity.AttachToContext(dc); }
            }

            // Attacco nuovi children (Set_Provvigione)
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var entity in this.Set_Provvigione) { entity.AttachToContext(dc); }
            }
        }

        /// <summary>
        /// Effettua una clonazione del contenuto delle property di questa entity creandone una nuova.
        /// </summary>
        /// <param name="changes">[Optional]In questo caso viene effettuata una clonazione parziale impostando
        /// le proprietà/colonne indicate (come Key) con i valori (come Value) del Dictionary fornito e le altre
        /// con le impostazioni della Entity al quale viene applicata la metodica.
        /// I valori inseriti attraverso il Dictionary vengono impostati senza alcun controllo sulla congruenza del
        /// dato specificato.
        /// </param>
        /// <returns>La entity clonata dall'attuale.</returns>
        public Agente Clone(Dictionary<string, object> changes = null)
        {
            // The target is built through the public constructor, so its child collections are new
            // and empty and its supplier reference is unset; only column values are copied, never
            // relations or change-tracking state.
            var target = new Agente();

            // Clonazione totale?
            if (changes == null)
            {
                // A full clone copies the backing fields directly and skips the setters, so no
                // change notifications fire and no value is padded or trimmed again.
                target._Cd_Agente = this._Cd_Agente;
                // The XElement and Binary values are shared by reference with the source, not
                // deep-copied; changing the XML in place shows up in both entities.
                target._Attributi = this._Attributi;
                target._Cd_CF_For = this._Cd_CF_For;
                target._Descrizione = this._Descrizione;
                target._Email = this._Email;
                target._Note_Agente = this._Note_Agente;
                target._NoteXML = this._NoteXML;
                target._Provvigione = this._Provvigione;
                target._Sconto = this._Sconto;
                target._Ts = this._Ts;
                return target;
            }

            // Clonazione con specifiche colonne.

            target._Cd_Agente =
                   AdjustValue(changes.GetValueOrDefault<string>("Cd_Agente", this._Cd_Agente), false, 3);

            // XML and timestamp values from the dictionary go through with no normalization or
            // type check beyond the generic lookup.
            target._Attributi =
                   changes.GetValueOrDefault<System.Xml.Linq.XElement>("Attributi", this._Attributi);

            target._Cd_CF_For =
                   AdjustValue(changes.GetValueOrDefault<string>("Cd_CF_For", this._Cd_CF_For), false, 7);

            target._Descrizione =
                   AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), false);

            target._Email =
                   AdjustValue(changes.GetValueOrDefault<string>("Email", this._Email), false);

            // Note_Agente is the only string column normalized with the null flag set to true,
            // matching its nullable varchar(max) column.
            target._Note_Agente =
                   AdjustValue(changes.GetValueOrDefault<string>("Note_Agente", this._Note_Agente), true);

            target._NoteXML =
                   changes.GetValueOrDefault<System.Xml.Linq.XElement>("NoteXML", this._NoteXML);

            target._Provvigione =
                   AdjustValue(changes.GetValueOrDefault<string>("Provvigione", this._Provvigione), false);

            target._Sconto =
                   AdjustValue(changes.GetValueOrDefault<string>("Sconto", this._Sconto), false);

            // Ts can be overridden like any other column, so a clone can carry a version value
            // that differs from this entity's.
            target._Ts =
                   changes.GetValueOrDefault<System.Data.Linq.Binary>("Ts", this._Ts);

            return target;
        }

        //IDbmEntity Members
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        // -- Ritorna l'entità con le impostazioni originaria prima dell'inizio della stessa transazione su questo DataContext.
        public Agente GetOriginalEntity()
        {
            // The base class keeps the values as they were before the current transaction began;
            // this only supplies the entity type.
            return base.GetOriginalEntity<Agente>();
        }

        /// <summary>Valorizzato solamente se la entità è Modified/Deleted.</summary>
        /// <returns>Il valore originale sul DB TSQL della colonna specificata.</returns>
        public T GetMemberOriginalValue<T>(Expression<Func<Agente, T>> lamdba)
        {
            // The lambda picks a member; the value is filled only for entities in the Modified or
            // Deleted state.
            return GetMemberOriginalValue<Agente, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<Agente, T>> lamdba)
        {
            return IsMemberModified<Agente, T>(lamdba);
        }

        public override string ToString()
        {
            return $"Agente(Cd_Agente: {Cd_Agente})";
        }

        // -- Colonne -----------------------------------------------------
        [Column(DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, SqlUserTypeId = 175, ChkName = "CK_Agente_Cd_Agente", ChkExpr = "([Cd_Agente] <> '')", Description = "Codice dell'agente")]
        public string Cd_Agente
        {
            get
            {
                return AdjustValue(this._Cd_Agente, false, 3);
            }

            set
            {
                // The value is normalized before the comparison, so assigning a code that differs
                // only in padding counts as no change and fires no event.
                value = AdjustValue(value, false, 3);
                if ((this._Cd_Agente != value))
                {
                    // SendPropertyChanging receives both the old and the new value, and must run
                    // before the field changes so the change tracker can record the original.
                    SendPropertyChanging($"Cd_Agente", this._Cd_Agente, value);
                    this._Cd_Agente = value;
                    SendPropertyChanged($"Cd_Agente");
                }
            }
        }

        [Column(Storage = "_Attributi", DbType = "xml Null", UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = -1, SqlUserTypeId = 241)]
        [JsonIgnore]
        public System.Xml.Linq.XElement Attributi
        {
            get
            {
                return this._Attributi;
            }

            set
            {
                // XElement uses reference equality here, so editing the same element in place
                // fires no change event; the column's UpdateCheck is Never, so it plays no part in
                // concurrency checks.
                if ((this._Attributi != value))
                {
                    SendPropertyChanging($"Attributi", this._Attributi, value);
                    this._Attributi = value;
                    SendPropertyChanged($"Attributi");
                }
            }
        }

        [Column(DbType = "char(7) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "CF", Description = "Fornitore associato (Private!Anagrafe).")]
        public string Cd_CF_For
        {
            get
            {
                return AdjustValue(this._Cd_CF_For, false, 7);
            }

            set
            {
                value = AdjustValue(value, false, 7);
                if ((this._Cd_CF_For != value))
                {
                    // Once Ref_CF_For has been loaded or assigned, the key can only change by
                    // assigning a new supplier entity, so the two never disagree; changing the
                    // code directly throws.
                    if (this._Ref_CF_For.HasLoadedOrAssignedValue)
                    {
                        // This exception is raised only when the value really changes; setting the
                        // same padded code again does nothing.
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging($"Cd_CF_For", this._Cd_CF_For, value);
                    this._Cd_CF_For = value;
                    SendPropertyChanged($"Cd_CF_For");
                }
            }
        }

        [Column(DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 80, SqlUserTypeId = 167, DefaultTS = "\"\"")]
        public string Descrizione
        {
            get
            {
                // Strings are normalized with null not allowed, so the getter gives a value that
                // fits the Not Null column even if the field was set directly, as Clone does.
                return AdjustValue(this._Descrizione, false);
            }

            set
            {
                value = AdjustValue(value, false);
                if ((this._Descrizione != value))
                {
                    SendPropertyChanging($"Descrizione", this._Descrizione, value);
                    this._Descrizione = value;
                    SendPropertyChanged($"Descrizione");
                }
            }
        }

        [Column(DbType = "varchar(100) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 100, SqlUserTypeId = 167, DefaultTS = "\"\"")]
        public string Email
        {
            get
            {
                return AdjustValue(this._Email, false);
            }

            set
            {
                value = AdjustValue(value, false);
                if ((this._Email != value))
                {
                    SendPropertyChanging($"Email", this._Email, value);
                    this._Email = value;
                    SendPropertyChanged($"Email");
                }
            }
        }

        [Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = -1, SqlUserTypeId = 167)]
        public string Note_Agente
        {
            get
            {
                // The null flag is true here, so a null note stays null.
                return AdjustValue(this._Note_Agente, true);
            }

            set
            {
                value = AdjustValue(value, true);
                if ((this._Note_Agente != value))
                {
                    SendPropertyChanging($"Note_Agente", this._Note_Agente, value);
                    this._Note_Agente = value;
                    SendPropertyChanged($"Note_Agente");
                }
            }
        }

        [Column(Storage = "_NoteXML", DbType = "xml Null", UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = -1, SqlUserTypeId = 241)]
        [JsonIgnore]
        public System.Xml.Linq.XElement NoteXML
        {
            get
            {
                return this._NoteXML;
            }

            set
            {
                if ((this._NoteXML != value))
                {
                    SendPropertyChanging($"NoteXML", this._NoteXML, value);
                    this._NoteXML = value;
                    SendPropertyChanged($"NoteXML");
                }
            }
        }

        /// <summary>
        /// The Description's format is plain text such as "10", "10+4" or "10+4-2"; it is checked
        /// by PercStrValid, not parsed, and it must fit in ten characters.
        /// </summary>
        [Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = "\"\"", ChkName = "CK_Agente_Provvigione", ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))", Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)")]
        public string Provvigione
        {
            get
            {
                return AdjustValue(this._Provvigione, false);
            }

            set
            {
                value = AdjustValue(value, false);
                if ((this._Provvigione != value))
                {
                    SendPropertyChanging($"Provvigione", this._Provvigione, value);
                    this._Provvigione = value;
                    SendPropertyChanged($"Provvigione");
                }
            }
        }

        [Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = "\"\"", ChkName = "CK_Agente_Sconto", ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)")]
        public string Sconto
        {
            get
            {
                return AdjustValue(this._Sconto, false);
            }

            set
            {
                value = AdjustValue(value, false);
                if ((this._Sconto != value))
                {
                    SendPropertyChanging($"Sconto", this._Sconto, value);
                    this._Sconto = value;
                    SendPropertyChanged($"Sconto");
                }
            }
        }

        /// <summary>
        /// The timestamp is created by the database and AutoSync.Always reads it back after every
        /// insert or update; IsVersion makes it the optimistic concurrency token, so keep the value
        /// loaded from the database.
        /// </summary>
        [Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true)]
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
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
                    SendPropertyChanging($"Ts", this._Ts, value);
                    this._Ts = value;
                    SendPropertyChanged($"Ts");
                }
            }
        }

        #region Parents

        [Association(Name = "FK_Agente_CF_For", Storage = "_Ref_CF_For", ThisKey = "Cd_CF_For", OtherKey = "Cd_CF", IsForeignKey = true)]
        [AssociationEx(IsNullable = false)]
        [JsonIgnore]
        public CF Ref_CF_For
        {
            get
            {
                return this._Ref_CF_For.Entity;
            }

            set
            {
                var previousValue = this._Ref_CF_For.Entity;
                // The second condition forces the block to run even when the same entity is
                // assigned again, as long as the reference was never loaded or assigned, so the
                // first assignment always marks the reference as assigned and links the parent's
                // collection.
                if (((previousValue != value)
                                || (this._Ref_CF_For.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging($"Ref_CF_For");
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing this agent from the old
                        // supplier's Set_Agente_For, so any handler that runs during the removal
                        // sees no current supplier.
                        this._Ref_CF_For.Entity = null;
                        previousValue.Set_Agente_For.Remove(this);
                    }
                    this._Ref_CF_For.Entity = value;
                    if ((value != null))
                    {
                        value.Set_Agente_For.Add(this);
                        // The key is written to the field directly rather than through Cd_CF_For,
                        // whose setter throws once this reference holds a value and would reject
                        // this very assignment.
                        this._Cd_CF_For = value.Cd_CF;
                    }
                    else
                    {
                        // With no supplier the key becomes null, even though the column is char(7)
                        // Not Null and the constructor starts it at seven blanks; the getter then
                        // passes null through AdjustValue.
                        this._Cd_CF_For = default(string);
                    }
                    SendPropertyChanged($"Ref_CF_For");
                }
            }
        }
        #endregion

        #region Children

        /// <summary>
        /// [public EntitySet<CF> Set_CF_1 {...} ]
        /// Rappresenta le colonne [dbo].[CF].([Cd_Agente_1])
        /// in relazione con questa tabella/classe <see cref="Agente"/> che "ospita" la Chiave Primaria a cui si riferisce.
        /// La colonna elencata di seguito agisce da FK verso la Chiave Primaria, la quale è costituita dalle seguenti colonne:
        /// ([Cd_Agente])
        /// </summary>
        [Association(Name = "FK_CF_Agente_1", Storage = "_Set_CF_1", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente_1")]
        public EntitySet<CF> Set_CF_1
        {
            get
            {
                return this._Set_CF_1;
            }

            set
            {
                // Assign replaces the set's content, calling detach for items removed and attach
                // for items added, so each child's back-reference follows.
                this._Set_CF_1.Assign(value);
            }
        }

        private void attach_CF_1(CF entity)
        {
            // SendPropertyChanging is raised on this agent before the child's reference is
            // changed, so the change tracker sees this agent before the relation changes.
            SendPropertyChanging("Ref_Agente_1");
            // Setting the child's reference is what moves its foreign key column to this agent's
            // code.
            entity.Ref_Agente_1 = this;
        }

        private void detach_CF_1(CF entity)
        {
            SendPropertyChanging("Ref_Agente_1");
            // Detaching clears the child's reference; whether the change is saved as null or a
            // delete depends on the child's mapping.
            entity.Ref_Agente_1 = null;
        }


        /// <summary>
        /// [public EntitySet<CF> Set_CF_2 {...} ]
        /// Rappresenta le colonne [dbo].[CF].([Cd_Agente_2])
        /// in relazione con questa tabella/classe <see cref="Agente"/> che "ospita" la Chiave Primaria a cui si riferisce.
        /// La colonna elencata di seguito agisce da FK verso la Chiave Primaria, la quale è costituita dalle seguenti colonne:
        /// ([Cd_Agente])
        /// </summary>
        [Association(Name = "FK_CF_Agente_2", Storage = "_Set_CF_2", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente_2")]
        public EntitySet<CF> Set_CF_2
        {
            get
            {
                return this._Set_CF_2;
            }

            set
            {
                this._Set_CF_2.Assign(value);
            }
        }

        private void attach_CF_2(CF entity)
        {
            SendPropertyChanging("Ref_Agente_2");
            entity.Ref_Agente_2 = this;
        }

        private void detach_CF_2(CF entity)
        {
            SendPropertyChanging("Ref_Agente_2");
            entity.Ref_Agente_2 = null;
        }


        /// <summary>
        /// [public EntitySet<CFDest> Set_CFDest {...} ]
        /// Rappresenta le colonne [dbo].[CFDest].([Cd_Agente])
        /// in relazione con questa tabella/classe <see cref="Agente"/> che "ospita" la Chiave Primaria a cui si riferisce.
        /// La colonna elencata di seguito agisce da FK verso la Chiave Primaria, la quale è costituita dalle seguenti colonne:
        /// ([Cd_Agente])
        /// </summary>
        [Association(Name = "FK_CFDest_Agente", Storage = "_Set_CFDest", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente")]
        public EntitySet<CFDest> Set_CFDest
        {
            get
            {
                return this._Set_CFDest;
            }

            set
            {
                this._Set_CFDest.Assign(value);
            }
        }

        private void attach_CFDest(CFDest entity)
        {
            SendPropertyChanging("Ref_Agente");
            entity.Ref_Agente = this;
        }

        private void detach_CFDest(CFDest entity)
        {
            SendPropertyChanging("Ref_Agente");
            entity.Ref_Agente = null;
        }


        /// <summary>
        /// [public EntitySet<CGMovT> Set_CGMovT_1 {...} ]
        /// Rappresenta le colonne [dbo].[CGMovT].([Cd_Agente_1])
        /// in relazione con questa tabella/classe <see cref="Agente"/> che "ospita" la Chiave Primaria a cui si riferisce.
        /// La colonna elencata di seguito agisce da FK verso la Chiave Primaria, la quale è costituita dalle seguenti colonne:
        /// ([Cd_Agente])
        /// </summary>
        [Association(Name = "FK_CGMovT_Agente_1", Storage = "_Set_CGMovT_1", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente_1")]
        public EntitySet<CGMovT> Set_CGMovT_1
        {
            get
            {
                return this._Set_CGMovT_1;
            }

            set
            {
                this._Set_CGMovT_1.Assign(value);
            }
        }

        private void attach_CGMovT_1(CGMovT entity)
        {
            SendPropertyChanging("Ref_Agente_1");
            entity.Ref_Agente_1 = this;
        }

        private void detach_CGMovT_1(CGMovT entity)
        {
            SendPropertyChanging("Ref_Agente_1");
            entity.Ref_Agente_1 = null;
        }


        /// <summary>
        /// [public EntitySet<CGMovT> Set_CGMovT_2 {...} ]
        /// Rappresenta le colonne [dbo].[CGMovT].([Cd_Agente_2])
        /// in relazione con questa tabella/classe <see cref="Agente"/> che "ospita" la Chiave Primaria a cui si riferisce.
        /// La colonna elencata di seguito agisce da FK verso la Chiave Primaria, la quale è costituita dalle seguenti colonne:
        /// ([Cd_Agente])
        /// </summary>
        [Association(Name = "FK_CGMovT_Agente_2", Storage = "_Set_CGMovT_2", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente_2")]
        public EntitySet<CGMovT> Set_CGMovT_2
        {
            get
            {
                return this._Set_CGMovT_2;
            }

            set
            {
                this._Set_CGMovT_2.Assign(value);
            }
        }

        private void attach_CGMovT_2(CGMovT entity)
        {
            SendPropertyChanging("Ref_Agente_2");
            entity.Ref_Agente_2 = this;
        }

        private void detach_CGMovT_2(CGMovT entity)
        {
            SendPropertyChanging("Ref_Agente_2");
            entity.Ref_Agente_2 = null;
        }


        /// <summary>
        /// [public EntitySet<DOTes> Set_DOTes_1 {...} ]
        /// Rappresenta le colonne [dbo].[DOTes].([Cd_Agente_1])
        /// in relazione con questa tabella/classe <see cref="Agente"/> che "ospita" la Chiave Primaria a cui si riferisce.
        /// La colonna elencata di seguito agisce da FK verso la Chiave Primaria, la quale è costituita dalle seguenti colonne:
        /// ([Cd_Agente])
        /// </summary>
        [Association(Name = "FK_DOTes_Agente_1", Storage = "_Set_DOTes_1", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente_1")]
        public EntitySet<DOTes> Set_DOTes_1
        {
            get
            {
                return this._Set_DOTes_1;
            }

            set
            {
                this._Set_DOTes_1.Assign(value);
            }
        }

        private void attach_DOTes_1(DOTes entity)
        {
            SendPropertyChanging("Ref_Agente_1");
            entity.Ref_Agente_1 = this;
        }

        private void detach_DOTes_1(DOTes entity)
        {
            SendPropertyChanging("Ref_Agente_1");
            entity.Ref_Agente_1 = null;
        }


        /// <summary>
        /// [public EntitySet<DOTes> Set_DOTes_2 {...} ]
        /// Rappresenta le colonne [dbo].[DOTes].([Cd_Agente_2])
        /// in relazione con questa tabella/classe <see cref="Agente"/> che "ospita" la Chiave Primaria a cui si riferisce.
        /// La colonna elencata di seguito agisce da FK verso la Chiave Primaria, la quale è costituita dalle seguenti colonne:
        /// ([Cd_Agente])
        /// </summary>
        [Association(Name = "FK_DOTes_Agente_2", Storage = "_Set_DOTes_2", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente_2")]
        public EntitySet<DOTes> Set_DOTes_2
        {
            get
            {
                return this._Set_DOTes_2;
            }

            set
            {
                this._Set_DOTes_2.Assign(value);
            }
        }

        private void attach_DOTes_2(DOTes entity)
        {
            SendPropertyChanging("Ref_Agente_2");
            entity.Ref_Agente_2 = this;
        }

        private void detach_DOTes_2(DOTes entity)
        {
            SendPropertyChanging("Ref_Agente_2");
            entity.Ref_Agente_2 = null;
        }


        /// <summary>
        /// [public EntitySet<LSScAgenteARGruppo> Set_LSScAgenteARGruppo {...} ]
        /// Rappresenta le colonne [dbo].[LSScAgenteARGruppo].([Cd_Agente])
        /// in relazione con questa tabella/classe <see cref="Agente"/> che "ospita" la Chiave Primaria a cui si riferisce.
        /// La colonna elencata di seguito agisce da FK verso la Chiave Primaria, la quale è costituita dalle seguenti colonne:
        /// ([Cd_Agente])
        /// </summary>
        [Association(Name = "FK_LSScAgenteARGruppo_Agente", Storage = "_Set_LSScAgenteARGruppo", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente")]
        public EntitySet<LSScAgenteARGruppo> Set_LSScAgenteARGruppo
        {
            get
            {
                return this._Set_LSScAgenteARGruppo;
            }

            set
            {
                this._Set_LSScAgenteARGruppo.Assign(value);
            }
        }

        private void attach_LSScAgenteARGruppo(LSScAgenteARGruppo entity)
        {
            SendPropertyChanging("Ref_Agente");
            entity.Ref_Agente = this;
        }

        private void detach_LSScAgenteARGruppo(LSScAgenteARGruppo entity)
        {
            SendPropertyChanging("Ref_Agente");
            entity.Ref_Agente = null;
        }


        /// <summary>
        /// [public EntitySet<Operatore> Set_Operatore {...} ]
        /// Rappresenta le colonne [dbo].[Operatore].([Cd_Agente])
        /// in relazione con questa tabella/classe <see cref="Agente"/> che "ospita" la Chiave Primaria a cui si riferisce.
        /// La colonna elencata di seguito agisce da FK verso la Chiave Primaria, la quale è costituita dalle seguenti colonne:
        /// ([Cd_Agente])
        /// </summary>
        [Association(Name = "FK_Operatore_Agente", Storage = "_Set_Operatore", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente")]
        public EntitySet<Operatore> Set_Operatore
        {
            get
            {
                return this._Set_Operatore;
            }

            set
            {
                this._Set_Operatore.Assign(value);
            }
        }

        private void attach_Operatore(Operatore entity)
        {
            SendPropertyChanging("Ref_Agente");
            entity.Ref_Agente = this;
        }

        private void detach_Operatore(Operatore entity)
        {
            SendPropertyChanging("Ref_Agente");
            entity.Ref_Agente = null;
        }


        /// <summary>
        /// [public EntitySet<OperatoreAgente> Set_OperatoreAgente {...} ]
        /// Rappresenta le colonne [dbo].[OperatoreAgente].([Cd_Agente])
        /// in relazione con questa tabella/classe <see cref="Agente"/> che "ospita" la Chiave Primaria a cui si riferisce.
        /// La colonna elencata di seguito agisce da FK verso la Chiave Primaria, la quale è costituita dalle seguenti colonne:
        /// ([Cd_Agente])
        /// </summary>
        [Association(Name = "FK_OperatoreAgente_Agente", Storage = "_Set_OperatoreAgente", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente")]
        public EntitySet<OperatoreAgente> Set_OperatoreAgente
        {
            get
            {
                return this._Set_OperatoreAgente;
            }

            set
            {
                this._Set_OperatoreAgente.Assign(value);
            }
        }

        private void attach_OperatoreAgente(OperatoreAgente entity)
        {
            SendPropertyChanging("Ref_Agente");
            entity.Ref_Agente = this;
        }

        private void detach_OperatoreAgente(OperatoreAgente entity)
        {
            SendPropertyChanging("Ref_Agente");
            entity.Ref_Agente = null;
        }


        /// <summary>
        /// [public EntitySet<OrsAgente2> Set_OrsAgente2 {...} ]
        /// Rappresenta le colonne [dbo].[OrsAgente2].([Cd_Agente])
        /// in relazione con questa tabella/classe <see cref="Agente"/> che "ospita" la Chiave Primaria a cui si riferisce.
        /// La colonna elencata di seguito agisce da FK verso la Chiave Primaria, la quale è costituita dalle seguenti colonne:
        /// ([Cd_Agente])
        /// </summary>
        [Association(Name = "FK_orsAgente2_Agente", Storage = "_Set_OrsAgente2", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente")]
        public EntitySet<OrsAgente2> Set_OrsAgente2
        {
            get
            {
                return this._Set_OrsAgente2;
            }

            set
            {
                this._Set_OrsAgente2.Assign(value);
            }
        }

        private void attach_OrsAgente2(OrsAgente2 entity)
        {
            SendPropertyChanging("Ref_Agente");
            entity.Ref_Agente = this;
        }

        private void detach_OrsAgente2(OrsAgente2 entity)
        {
            SendPropertyChanging("Ref_Agente");
            entity.Ref_Agente = null;
        }


        /// <summary>
        /// [public EntitySet<Provvigione> Set_Provvigione {...} ]
        /// Rappresenta le colonne [dbo].[Provvigione].([Cd_Agente])
        /// in relazione con questa tabella/classe <see cref="Agente"/> che "ospita" la Chiave Primaria a cui si riferisce.
        /// La colonna elencata di seguito agisce da FK verso la Chiave Primaria, la quale è costituita dalle seguenti colonne:
        /// ([Cd_Agente])
        /// </summary>
        [Association(Name = "FK_Provvigione_Agente", Storage = "_Set_Provvigione", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente")]
        public EntitySet<Provvigione> Set_Provvigione
        {
            get
            {
                return this._Set_Provvigione;
            }

            set
            {
                this._Set_Provvigione.Assign(value);
            }
        }

        private void attach_Provvigione(Provvigione entity)
        {
            SendPropertyChanging("Ref_Agente");
            entity.Ref_Agente = this;
        }

        private void detach_Provvigione(Provvigione entity)
        {
            SendPropertyChanging("Ref_Agente");
            entity.Ref_Agente = null;
        }
        #endregion
        #region Verifiche (CS, TS, SQL)

        /// <summary>
        /// Runs every check and does not stop at the first failure, so messages collects the name
        /// of each failing constraint.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A null messages list is replaced with a local one; callers who pass null get only
            // the true or false result.
            messages = messages ?? new List<string>();
            var success = true;

            // Each check runs in turn, and a failure only clears success, so later checks still
            // add their messages.
            if (!ValidateCheck_CK_Agente_Cd_Agente(messages)) success = false;
            if (!ValidateCheck_CK_Agente_Provvigione(messages)) success = false;
            if (!ValidateCheck_CK_Agente_Sconto(messages)) success = false;


            return success;
        }

        /// <summary>CK_Agente_Cd_Agente: Cd_Agente.TrimEnd() != String.Empty</summary>
        [CheckMethod(
                Name = "CK_Agente_Cd_Agente",
                SourceSQL = "([Cd_Agente] <> '')",
                Columns = "Cd_Agente",
                SourceCS = "Cd_Agente.TrimEnd() != String.Empty",
                SourceTS = @"sf.IsNotFalse(sf.NE({0}.Cd_Agente, """"))")]
        public bool ValidateCheck_CK_Agente_Cd_Agente(List<string> messages)
        {
            // TrimEnd makes a code of only blanks, such as the constructor's default, fail just
            // like an empty one, as SQL does when comparing char values with <> ''.
            if (Cd_Agente.TrimEnd() != String.Empty) return true;

            messages.Add("CK_Agente_Cd_Agente");
            return false;
        }

        /// <summary>CK_Agente_Provvigione: (sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()</summary>
        [CheckMethod(
                Name = "CK_Agente_Provvigione",
                SourceSQL = "([dbo].[afn_PercStrValid]([Provvigione])=(1))",
                Columns = "Provvigione",
                SourceCS = "(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()",
                SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))")]
        public bool ValidateCheck_CK_Agente_Provvigione(List<string> messages)
        {
            // IsNotFalse lets an unknown result pass, matching SQL, where a CHECK constraint fails
            // only on false.
            if (sf.EQ(sf.PercStrValid(Provvigione), true).IsNotFalse()) return true;

            messages.Add("CK_Agente_Provvigione");
            return false;
        }

        /// <summary>CK_Agente_Sconto: (sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()</summary>
        [CheckMethod(
                Name = "CK_Agente_Sconto",
                SourceSQL = "([dbo].[afn_PercStrValid]([Sconto])=(1))",
                Columns = "Sconto",
                SourceCS = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()",
                SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))")]
        public bool ValidateCheck_CK_Agente_Sconto(List<string> messages)
        {
            if (sf.EQ(sf.PercStrValid(Sconto), true).IsNotFalse()) return true;

            messages.Add("CK_Agente_Sconto");
            return false;
        }
        #endregion
        #region "Key" Extra

        /// <summary>
        /// Key object for an Agente: wraps the single primary-key column Cd_Agente and can turn it
        /// into a Dynamic LINQ filter string, a typed predicate or an encoded resource id.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public string Cd_Agente;

            public Domain Domain { get { return Domain.ERP; } }

            private void initialize(string Cd_Agente)
            {
                this.Cd_Agente = Cd_Agente;
            }

            public PK(string Cd_Agente)
            {
                initialize(Cd_Agente);
            }

            public PK(object[] pk, DC dc = null)
            {
                // Only the first element is used and turned to a string; dc is accepted but
                // ignored.
                initialize(Convert.ToString(pk[0]));
            }

            /// <summary>
            /// The resource id is decoded as one string key and then handled like an object array.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(string)), dc)
            { }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // The key goes through ToDLinq so it is written as a literal in the Dynamic LINQ
                // expression rather than pasted in raw.
                var where = "Cd_Agente = " + Cd_Agente.ToDLinq();

                if (extraFilter.IsNullOrWhiteSpace()) return where;

                // Both parts are wrapped in brackets so an OR inside extraFilter cannot change the
                // precedence of the key test.
                return "({0}) && ({1})".Merge(where, extraFilter);
            }

            public Expression<Func<Agente, bool>> ToWhere()
            {
                // The lambda captures this key object, so changing its Cd_Agente field later
                // changes what an expression built earlier matches.
                return e => e.Cd_Agente == Cd_Agente;
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // skipTenant is ignored; the id always encodes just the code.
                return ResourceId.Encode(new object[] { Cd_Agente });
            }
            public override string ToString()
            {
                // A null code throws here, since ToString is called on the field.
                return this.Cd_Agente.ToString();
            }
        }
        #endregion
    }
}
