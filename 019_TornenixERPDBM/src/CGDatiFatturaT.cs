/*
 * Maps one row of the dbo.CGDatiFatturaT table to a LINQ to SQL entity that tracks its own changes
 * and keeps its foreign-key columns in step with its loaded references. Static FindByPK overloads
 * turn an int, a PK, an object array or a ResourceId into a key filter, then return the entity, a
 * dynamic projection or an open data reader. Column setters pass values through AdjustValue,
 * ignore unchanged values and call SendPropertyChanging and SendPropertyChanged around each store.
 * Association setters update both ends of a relationship and copy the referenced key into the
 * columns. AttachToContext attaches the entity, and children unless it is pending insert, to a
 * context with deferred loading off, and ValidateChecks_All runs C# forms of the table's CHECK
 * constraints.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using NJ = Newtonsoft.Json;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using System.Xml;
using System.Xml.Linq;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Entity for one dbo.CGDatiFatturaT row, keyed only by the identity column Id_CGDatiFatturaT.
    /// The LINQ to SQL Table mapping and the DbTable attribute name the same table, and DbTable
    /// lists that single key column for the DBM layer. When stepping in the debugger, its members
    /// are stepped over. The debugger display shows the id together with the change action its
    /// ChangeTracker currently holds.
    /// </summary>
    [Serializable()]
    [DebuggerDisplay("CGDatiFatturaT [{Id_CGDatiFatturaT}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [System.Diagnostics.DebuggerStepThrough()]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CGDatiFatturaT")]
    [DbTable(Name="dbo.CGDatiFatturaT", PrimaryKeys="Id_CGDatiFatturaT")]
    public class CGDatiFatturaT : DbmEntity, ISqlIdentity 
    {

        #region Fields

        /// <summary>
        /// Backing field of the identity key. It is 0 on a new entity, and after a LINQ to SQL
        /// insert it is filled from the database, because the column is IsDbGenerated with
        /// AutoSync.OnInsert.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_CGDatiFatturaT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _AnnoImposta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CAP;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Nazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Provincia;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CodiceFiscale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cognome;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _D_Carica;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _D_CodiceFiscale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        /// <summary>
        /// Nullable key of the optional CGDatiFatturaE behind Ref_CGDatiFatturaE_P. Assigning that
        /// reference writes this field directly. CK_CGDatiFatturaT_Id_CGDatiFatturaE_P accepts a
        /// non-null value only when TipoInvio is 2 or 3.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_CGDatiFatturaE_P;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _IdFile;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Indirizzo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Localita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Nome;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Note;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NumeroCivico;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PartitaIva;
        /// <summary>
        /// Numeric(3,1) value, nullable in the column. CK_CGDatiFatturaT_PeriodoImposta keeps a set
        /// value between 1 and 12.5 inclusive.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<decimal> _PeriodoImposta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Posizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RagioneSociale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RF_Cognome;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RF_Nome;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RF_PartitaIva;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RF_RagioneSociale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SO_Cap;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SO_Cd_Nazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SO_Cd_Provincia;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SO_Indirizzo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SO_Localita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SO_NumeroCivico;
        /// <summary>
        /// Tinyint that CK_CGDatiFatturaT_TipoInvio limits to 1, 2 or 3. A new entity starts at the
        /// byte default 0, which fails that check until a value is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _TipoInvio;
        /// <summary>
        /// XML column held as an XElement. It is excluded from JSON output by JsonIgnore on its
        /// property, and from the update concurrency check by UpdateCheck.Never.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XElement _TxInfo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TxLog;
        /// <summary>
        /// Row version read from the timestamp column. LINQ to SQL uses it as the version member
        /// for optimistic concurrency and refreshes it after every insert and update, because of
        /// IsVersion with AutoSync.Always.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        /// <summary>
        /// Reference to the optional CGDatiFatturaE that Id_CGDatiFatturaE_P points at. Once it
        /// holds a value, the Id_CGDatiFatturaE_P setter refuses changes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGDatiFatturaE> _Ref_CGDatiFatturaE_P;
        /// <summary>
        /// Nazione reached through Cd_Nazione. The SO_ pair below repeats the same setup for
        /// SO_Cd_Nazione, so one row can point at two different Nazione rows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_Nazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_SO_Cd_Nazione;
        /// <summary>
        /// Provincia keyed on the pair (Cd_Nazione, Cd_Provincia). Cd_Nazione is therefore part of
        /// two associations at once, and the Cd_Nazione setter checks both references.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Provincia> _Ref_Provincia;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Provincia> _Ref_SO_Cd_Provincia;
        /// <summary>
        /// Children whose Id_CGDatiFatturaT equals this key. The constructor builds both sets with
        /// attach and detach callbacks, so adding or removing a child rewires the child's back
        /// reference.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGDatiFatturaE> _Set_CGDatiFatturaE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGDatiFatturaR> _Set_CGDatiFatturaR;
        #endregion

        #region Constructors

        /// <summary>
        /// Creates a detached entity in its initial state: a new tracker, empty child sets, unset
        /// references, and empty strings in the two Not Null string columns.
        /// </summary>
        public CGDatiFatturaT()
        {
            // The tracker is created first, before any property setter runs below, so every later
            // setter call already finds a ChangeTracker on the entity.
            this.ChangeTracker = new ChangeTracker();
            
            // Descrizione and PartitaIva are the two Not Null varchar columns. They start as empty
            // strings, while every other string column starts as null.
            Descrizione = string.Empty;
            PartitaIva = string.Empty;
            // A default EntityRef has no loaded or assigned value. Because of that, the first
            // assignment through each Ref_ setter always runs, even when null is assigned.
            _Ref_CGDatiFatturaE_P = default(EntityRef<CGDatiFatturaE>);
            _Ref_Nazione = default(EntityRef<Nazione>);
            _Ref_SO_Cd_Nazione = default(EntityRef<Nazione>);
            _Ref_Provincia = default(EntityRef<Provincia>);
            _Ref_SO_Cd_Provincia = default(EntityRef<Provincia>);
            // The EntitySet callbacks are attach_ and detach_ methods of this class. Adding a
            // CGDatiFatturaE to the set points its Ref_CGDatiFatturaT at this entity, and removing
            // it clears that reference.
            _Set_CGDatiFatturaE = new EntitySet<CGDatiFatturaE>(new Action<CGDatiFatturaE>(attach_CGDatiFatturaE), new Action<CGDatiFatturaE>(detach_CGDatiFatturaE));
            _Set_CGDatiFatturaR = new EntitySet<CGDatiFatturaR>(new Action<CGDatiFatturaR>(attach_CGDatiFatturaR), new Action<CGDatiFatturaR>(detach_CGDatiFatturaR));
        }

        /// <summary>
        /// Runs the parameterless constructor first so that tracker and sets exist. It then assigns
        /// the key through the property, so the key change is reported like any other assignment.
        /// </summary>
        public CGDatiFatturaT(int id_CGDatiFatturaT) : this()
        {
            Id_CGDatiFatturaT = id_CGDatiFatturaT;
        }
        #endregion

        #region PrimaryKeys

        /// <summary>
        /// Builds a new PK on every read, so callers each get an independent copy. Changing the
        /// returned object's field leaves the entity's key untouched.
        /// </summary>
        [NJ.JsonIgnore()]
        public override IPK IPK
        {
            get
            {
                return new PK(Id_CGDatiFatturaT);
            }
        }

        /// <summary>
        /// Same key as IPK, but typed as the nested PK class. Callers can read Id_CGDatiFatturaT
        /// from it without a cast.
        /// </summary>
        [NJ.JsonIgnore()]
        public PK PK1
        {
            get
            {
                return new PK(Id_CGDatiFatturaT);
            }
        }

        /// <summary>
        /// One-element array holding the key, in the position that PK(object[]) reads. For example,
        /// new PK(e.PKAsObjectArray) rebuilds a PK with the same Id_CGDatiFatturaT.
        /// </summary>
        [NJ.JsonIgnore()]
        public override object[] PKAsObjectArray
        {
            get
            {
                return new object[] { Id_CGDatiFatturaT };
            }
        }

        /// <summary>
        /// The key rendered as a SQL literal by the ToSqlLiteral extension, again as a one-element
        /// array matching PKAsObjectArray.
        /// </summary>
        [NJ.JsonIgnore()]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                return new string[] { Id_CGDatiFatturaT.ToSqlLiteral() };
            }
        }

        /// <summary>
        /// Decodes the ResourceId into a PK through PK(ResourceId), then returns its dynamic LINQ
        /// filter string. Any non-blank extraFilter is joined to the key filter with &amp;&amp;.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Converts an object array into a typed filter expression. Only the first element is read,
        /// through Convert.ToInt32 in PK(object[]).
        /// </summary>
        public static Expression<Func<CGDatiFatturaT, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// Base query shared by every FindByPK and FindByPK1 overload. It is deferred, so no SQL
        /// runs until the caller enumerates it or adds to it.
        /// </summary>
        private static IQueryable<CGDatiFatturaT> findByPK(DC dc, int Id_CGDatiFatturaT)
        {
            return dc.CGDatiFatturaT.Where(e => e.Id_CGDatiFatturaT == Id_CGDatiFatturaT);
        }

        /// <summary>
        /// Returns the row with this key, or null when no row has the id or when extraWhere rejects
        /// the row. For example, extraWhere "TipoInvio = 2" against a row with TipoInvio 1 returns
        /// null. extraWhere is a dynamic LINQ string added as a second Where clause.
        /// </summary>
        public static CGDatiFatturaT FindByPK(DC dc, int Id_CGDatiFatturaT, string extraWhere = null)
        {
            var query = findByPK(dc, Id_CGDatiFatturaT);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Delegates to the int overload using the key stored in the PK.
        /// </summary>
        public static CGDatiFatturaT FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_CGDatiFatturaT, extraWhere);
        }

        /// <summary>
        /// The array is converted through PK(object[], DC), which reads its first element as an
        /// int, and then passes through the PK overload.
        /// </summary>
        public static CGDatiFatturaT FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Returns either the entity as an object, when projection is null, or a dynamically built
        /// object that holds only the projected members. Either way, the result is null when
        /// nothing matches.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_CGDatiFatturaT, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_CGDatiFatturaT);
            // The filter is applied before the projection, so it can refer to any member of the
            // entity, with or without a projection.
            if (extraWhere != null) { q = q.Where(extraWhere); }
            // The projection is wrapped as a dynamic new(...) expression. For example,
            // "Id_CGDatiFatturaT, Descrizione" becomes new(Id_CGDatiFatturaT, Descrizione), an
            // object with just those two members.
            if(projection != null) { q = q.Select("new(" + projection + ")"); }
            // The query is materialised as a list before the first element is taken. Because it
            // filters on the primary key, the list holds at most one item.
            return q.ToList<object>().FirstOrDefault(); 
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_CGDatiFatturaT, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Builds the same filter-then-projection query as the object-returning overload. Instead
        /// of materialising objects, it turns the query into a SQL command through dc.GetSqlCommand
        /// and returns the reader from ExecReader, which the caller reads and disposes.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1 (DC dc, string projection, int Id_CGDatiFatturaT, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_CGDatiFatturaT);
            if (extraWhere != null) { q = q.Where(extraWhere); }
            if(projection != null) { q = q.Select("new(" + projection + ")"); }
            return dc.GetSqlCommand(q).ExecReader();
        }

        /// <summary>
        /// Delegates to the int form using the PK's key.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_CGDatiFatturaT, extraWhere);
        }

        /// <summary>
        /// Reader-returning lookup for a key given as an object array. The array is converted
        /// through PK(object[], DC) and then follows the PK overload of FindByPK1.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        #endregion

        #region AttachToContext

        /// <summary>
        /// Prepares the entity for saving through dc. It rejects a context that loads associations
        /// lazily, attaches this entity through the base class, and then, unless told otherwise,
        /// attaches the children currently in both child sets.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // The check runs before anything is attached. A context with deferred loading on
            // therefore fails with nothing attached.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            // The entity itself is attached before any child, so every child attaches into a
            // context that already holds this entity.
            base.AttachToContext(dc);

            // Passing false attaches only this entity and leaves both child sets untouched.
            if (attachChildren)
            {
            // While this entity is pending insert, its CGDatiFatturaE children are skipped here.
            // For example, a new header with two new rows attaches only the header through this
            // call.
            if (this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
            {
                
                // Each child is attached through its own AttachToContext with the same context.
                foreach (CGDatiFatturaE row in this.Set_CGDatiFatturaE)
                {
                    row.AttachToContext(dc);
                }
            }
            // The same pending-insert rule applies to the CGDatiFatturaR children.
            if (this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
            {
                
                foreach (CGDatiFatturaR row in this.Set_CGDatiFatturaR)
                {
                    row.AttachToContext(dc);
                }
            }
            }
        }
        #endregion

        #region Clone

        /// <summary>
        /// Returns a new detached entity holding this entity's column values, with any entries from
        /// changes overriding them. References and child sets are not copied; the clone gets empty
        /// ones from its constructor.
        /// </summary>
        public CGDatiFatturaT Clone(Dictionary<string, object> changes = null)
        {
            // The new instance comes from the parameterless constructor, so it has its own fresh
            // ChangeTracker instead of sharing this entity's tracking state.
            var other = new CGDatiFatturaT();
            // Without changes, fields are copied directly, bypassing the setters. No change
            // notifications or foreign-key guards run, and reference-typed values such as TxInfo
            // and Ts end up shared between the two entities.
            if (changes == null)
            {
                // The identity key is copied too, so the clone carries the same Id_CGDatiFatturaT
                // as the source.
                other._Id_CGDatiFatturaT = this._Id_CGDatiFatturaT;
                other._AnnoImposta = this._AnnoImposta;
                other._CAP = this._CAP;
                other._Cd_Nazione = this._Cd_Nazione;
                other._Cd_Provincia = this._Cd_Provincia;
                other._CodiceFiscale = this._CodiceFiscale;
                other._Cognome = this._Cognome;
                other._D_Carica = this._D_Carica;
                other._D_CodiceFiscale = this._D_CodiceFiscale;
                other._Descrizione = this._Descrizione;
                other._Id_CGDatiFatturaE_P = this._Id_CGDatiFatturaE_P;
                other._IdFile = this._IdFile;
                other._Indirizzo = this._Indirizzo;
                other._Localita = this._Localita;
                other._Nome = this._Nome;
                other._Note = this._Note;
                other._NumeroCivico = this._NumeroCivico;
                other._PartitaIva = this._PartitaIva;
                other._PeriodoImposta = this._PeriodoImposta;
                other._Posizione = this._Posizione;
                other._RagioneSociale = this._RagioneSociale;
                other._RF_Cognome = this._RF_Cognome;
                other._RF_Nome = this._RF_Nome;
                other._RF_PartitaIva = this._RF_PartitaIva;
                other._RF_RagioneSociale = this._RF_RagioneSociale;
                other._SO_Cap = this._SO_Cap;
                other._SO_Cd_Nazione = this._SO_Cd_Nazione;
                other._SO_Cd_Provincia = this._SO_Cd_Provincia;
                other._SO_Indirizzo = this._SO_Indirizzo;
                other._SO_Localita = this._SO_Localita;
                other._SO_NumeroCivico = this._SO_NumeroCivico;
                other._TipoInvio = this._TipoInvio;
                other._TxInfo = this._TxInfo;
                other._TxLog = this._TxLog;
                other._Ts = this._Ts;
            }
            else
            {
                // Each column is looked up by its property name, and the current field value is
                // the fallback. For example, changes holding only "TipoInvio" yields a clone that
                // matches the source in every other column.
                other._Id_CGDatiFatturaT = changes.GetValueOrDefault("Id_CGDatiFatturaT", this._Id_CGDatiFatturaT);
                other._AnnoImposta = changes.GetValueOrDefault("AnnoImposta", this._AnnoImposta);
                // String columns are passed through AdjustValue with the same arguments their
                // property accessors use. The clone therefore holds values in the form the setters
                // would have stored.
                other._CAP = this.AdjustValue(changes.GetValueOrDefault("CAP", this._CAP),true);
                other._Cd_Nazione = this.AdjustValue(changes.GetValueOrDefault("Cd_Nazione", this._Cd_Nazione),true, 2);
                other._Cd_Provincia = this.AdjustValue(changes.GetValueOrDefault("Cd_Provincia", this._Cd_Provincia),true, 3);
                other._CodiceFiscale = this.AdjustValue(changes.GetValueOrDefault("CodiceFiscale", this._CodiceFiscale),true);
                other._Cognome = this.AdjustValue(changes.GetValueOrDefault("Cognome", this._Cognome),true);
                other._D_Carica = this.AdjustValue(changes.GetValueOrDefault("D_Carica", this._D_Carica),true);
                other._D_CodiceFiscale = this.AdjustValue(changes.GetValueOrDefault("D_CodiceFiscale", this._D_CodiceFiscale),true);
                // Descrizione and PartitaIva use the false flag, as in their accessors. They are
                // the two Not Null string columns.
                other._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione),false);
                other._Id_CGDatiFatturaE_P = changes.GetValueOrDefault("Id_CGDatiFatturaE_P", this._Id_CGDatiFatturaE_P);
                other._IdFile = this.AdjustValue(changes.GetValueOrDefault("IdFile", this._IdFile),true);
                other._Indirizzo = this.AdjustValue(changes.GetValueOrDefault("Indirizzo", this._Indirizzo),true);
                other._Localita = this.AdjustValue(changes.GetValueOrDefault("Localita", this._Localita),true);
                other._Nome = this.AdjustValue(changes.GetValueOrDefault("Nome", this._Nome),true);
                other._Note = this.AdjustValue(changes.GetValueOrDefault("Note", this._Note),true);
                other._NumeroCivico = this.AdjustValue(changes.GetValueOrDefault("NumeroCivico", this._NumeroCivico),true);
                other._PartitaIva = this.AdjustValue(changes.GetValueOrDefault("PartitaIva", this._PartitaIva),false);
                // The decimal column uses the one-argument AdjustValue, matching the
                // PeriodoImposta property. Int, byte, XML and version values are stored exactly as
                // supplied.
                other._PeriodoImposta = this.AdjustValue(changes.GetValueOrDefault("PeriodoImposta", this._PeriodoImposta));
                other._Posizione = changes.GetValueOrDefault("Posizione", this._Posizione);
                other._RagioneSociale = this.AdjustValue(changes.GetValueOrDefault("RagioneSociale", this._RagioneSociale),true);
                other._RF_Cognome = this.AdjustValue(changes.GetValueOrDefault("RF_Cognome", this._RF_Cognome),true);
                other._RF_Nome = this.AdjustValue(changes.GetValueOrDefault("RF_Nome", this._RF_Nome),true);
                other._RF_PartitaIva = this.AdjustValue(changes.GetValueOrDefault("RF_PartitaIva", this._RF_PartitaIva),true);
                other._RF_RagioneSociale = this.AdjustValue(changes.GetValueOrDefault("RF_RagioneSociale", this._RF_RagioneSociale),true);
                other._SO_Cap = this.AdjustValue(changes.GetValueOrDefault("SO_Cap", this._SO_Cap),true);
                other._SO_Cd_Nazione = this.AdjustValue(changes.GetValueOrDefault("SO_Cd_Nazione", this._SO_Cd_Nazione),true, 2);
                other._SO_Cd_Provincia = this.AdjustValue(changes.GetValueOrDefault("SO_Cd_Provincia", this._SO_Cd_Provincia),true, 3);
                other._SO_Indirizzo = this.AdjustValue(changes.GetValueOrDefault("SO_Indirizzo", this._SO_Indirizzo),true);
                other._SO_Localita = this.AdjustValue(changes.GetValueOrDefault("SO_Localita", this._SO_Localita),true);
                other._SO_NumeroCivico = this.AdjustValue(changes.GetValueOrDefault("SO_NumeroCivico", this._SO_NumeroCivico),true);
                other._TipoInvio = changes.GetValueOrDefault("TipoInvio", this._TipoInvio);
                other._TxInfo = changes.GetValueOrDefault("TxInfo", this._TxInfo);
                other._TxLog = this.AdjustValue(changes.GetValueOrDefault("TxLog", this._TxLog),true);
                other._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return other;
        }

        /// <summary>
        /// Untyped entry point for base-class code. It forwards the same changes dictionary to the
        /// typed Clone and returns its result.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        #endregion

        /// <summary>
        /// Typed wrapper that asks the base class for the original-state copy as a CGDatiFatturaT.
        /// </summary>
        public CGDatiFatturaT GetOriginalEntity()
        {
            return GetOriginalEntity<CGDatiFatturaT>();
        }

        /// <summary>
        /// The lambda picks the member to read. For example, GetMemberOriginalValue(e =&gt;
        /// e.TipoInvio) returns the TipoInvio value the base class keeps as original.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CGDatiFatturaT, T>> lamdba)
        {
            return base.GetMemberOriginalValue<CGDatiFatturaT, T>(lamdba);
        }

        /// <summary>
        /// Same lambda form as GetMemberOriginalValue. For example, IsMemberModified(e =&gt;
        /// e.Cd_Nazione) reports whether the base class considers that column changed.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<CGDatiFatturaT, T>> lamdba)
        {
            return base.IsMemberModified<CGDatiFatturaT, T>(lamdba);
        }
        /// <summary>
        /// Shows only the key. An entity with key 7 prints as CGDatiFatturaT(Id_CGDatiFatturaT: 7).
        /// </summary>
        public override string ToString()
        {
            return string.Format("CGDatiFatturaT(Id_CGDatiFatturaT: {0})", Id_CGDatiFatturaT);
        }

        #region Columns

        /// <summary>
        /// Primary key and identity column. Because of AutoSync.OnInsert, LINQ to SQL writes the
        /// generated value back into the field after the insert.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [Column(Storage="_Id_CGDatiFatturaT", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
        public int Id_CGDatiFatturaT
        {
            get
            {
                return this._Id_CGDatiFatturaT;
            }
            set
            {
                // Every column setter follows this pattern: if the value equals the stored one, it
                // does nothing; otherwise it reports the old and new values before the store and
                // raises the changed notification after it.
                if ((this._Id_CGDatiFatturaT != value))
                {
                    this.SendPropertyChanging("Id_CGDatiFatturaT", this._Id_CGDatiFatturaT, value);
                    this._Id_CGDatiFatturaT = value;
                    this.SendPropertyChanged("Id_CGDatiFatturaT");
                }
            }
        }
            
        /// <summary>
        /// CK_CGDatiFatturaT_AnnoImposta accepts only values above 2016. For example, 2017 passes,
        /// while 2016 and the int default 0 fail.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ChkName = "CK_CGDatiFatturaT_AnnoImposta", ChkExpr = "([AnnoImposta]>(2016))")]
        [Column(Storage="_AnnoImposta", DbType="int Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
        public int AnnoImposta
        {
            get
            {
                return this._AnnoImposta;
            }
            set
            {
                if ((this._AnnoImposta != value))
                {
                    this.SendPropertyChanging("AnnoImposta", this._AnnoImposta, value);
                    this._AnnoImposta = value;
                    this.SendPropertyChanged("AnnoImposta");
                }
            }
        }
            
        /// <summary>
        /// Both accessors pass through AdjustValue(…, true), so reads and writes see the same form
        /// of the value. The true flag is used on every nullable string column in this class.
        /// </summary>
        [ColumnEx(Length = 5, SqlUserTypeId = 167)]
        [Column(DbType="varchar(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string CAP
        {
            get
            {
                return this.AdjustValue(this._CAP,true);
            }
            set
            {
        // The value is adjusted before the comparison. An input that adjusts to the stored value
        // is then treated as unchanged and raises no notification.
        value = this.AdjustValue(value, true);
                if ((this._CAP != value))
                {
                    this.SendPropertyChanging("CAP", this._CAP, value);
                    this._CAP = value;
                    this.SendPropertyChanged("CAP");
                }
            }
        }
            
        /// <summary>
        /// Char(2) column, and AdjustValue receives the matching length 2. Cd_Nazione is the key of
        /// Ref_Nazione and also the first half of Ref_Provincia's key.
        /// </summary>
        [ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "Nazione")]
        [Column(DbType="char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Nazione
        {
            get
            {
                return this.AdjustValue(this._Cd_Nazione,true, 2);
            }
            set
            {
        value = this.AdjustValue(value, true, 2);
                if ((this._Cd_Nazione != value))
                {
            // Both references are checked because both use Cd_Nazione in their keys. If either has
            // a loaded or assigned value, changing the column throws
            // ForeignKeyReferenceAlreadyHasValueException. Assigning the reference rewrites the
            // field directly instead.
            if (this._Ref_Nazione.HasLoadedOrAssignedValue)
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            
                    if (this._Ref_Provincia.HasLoadedOrAssignedValue)
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            
                    this.SendPropertyChanging("Cd_Nazione", this._Cd_Nazione, value);
                    this._Cd_Nazione = value;
                    this.SendPropertyChanged("Cd_Nazione");
                }
            }
        }
            
        /// <summary>
        /// Char(3) column, and AdjustValue receives the matching length 3. Cd_Provincia appears
        /// only in Ref_Provincia's key.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Provincia")]
        [Column(DbType="char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Provincia
        {
            get
            {
                return this.AdjustValue(this._Cd_Provincia,true, 3);
            }
            set
            {
        value = this.AdjustValue(value, true, 3);
                if ((this._Cd_Provincia != value))
                {
            // Only Ref_Provincia guards this column. A loaded or assigned Provincia blocks any
            // direct change of Cd_Provincia.
            if (this._Ref_Provincia.HasLoadedOrAssignedValue)
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            
                    this.SendPropertyChanging("Cd_Provincia", this._Cd_Provincia, value);
                    this._Cd_Provincia = value;
                    this.SendPropertyChanged("Cd_Provincia");
                }
            }
        }
            
        [ColumnEx(Length = 16, SqlUserTypeId = 167)]
        [Column(DbType="varchar(16) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string CodiceFiscale
        {
            get
            {
                return this.AdjustValue(this._CodiceFiscale,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._CodiceFiscale != value))
                {
                    this.SendPropertyChanging("CodiceFiscale", this._CodiceFiscale, value);
                    this._CodiceFiscale = value;
                    this.SendPropertyChanged("CodiceFiscale");
                }
            }
        }
            
        [ColumnEx(Length = 60, SqlUserTypeId = 167)]
        [Column(DbType="varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cognome
        {
            get
            {
                return this.AdjustValue(this._Cognome,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._Cognome != value))
                {
                    this.SendPropertyChanging("Cognome", this._Cognome, value);
                    this._Cognome = value;
                    this.SendPropertyChanged("Cognome");
                }
            }
        }
            
        [ColumnEx(Length = 2, SqlUserTypeId = 167)]
        [Column(DbType="varchar(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string D_Carica
        {
            get
            {
                return this.AdjustValue(this._D_Carica,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._D_Carica != value))
                {
                    this.SendPropertyChanging("D_Carica", this._D_Carica, value);
                    this._D_Carica = value;
                    this.SendPropertyChanged("D_Carica");
                }
            }
        }
            
        [ColumnEx(Length = 16, SqlUserTypeId = 167)]
        [Column(DbType="varchar(16) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string D_CodiceFiscale
        {
            get
            {
                return this.AdjustValue(this._D_CodiceFiscale,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._D_CodiceFiscale != value))
                {
                    this.SendPropertyChanging("D_CodiceFiscale", this._D_CodiceFiscale, value);
                    this._D_CodiceFiscale = value;
                    this.SendPropertyChanged("D_CodiceFiscale");
                }
            }
        }
            
        /// <summary>
        /// Not Null column that the constructor sets to an empty string. Both accessors use
        /// AdjustValue with the false flag.
        /// </summary>
        [ColumnEx(Length = 80, SqlUserTypeId = 167)]
        [Column(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get
            {
                return this.AdjustValue(this._Descrizione,false);
            }
            set
            {
        value = this.AdjustValue(value, false);
                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging("Descrizione", this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
            
        /// <summary>
        /// Plain nullable int with no AdjustValue. The comparison uses lifted operators, so a
        /// change from null to 5 counts as a change, and null to null does not.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "CGDatiFatturaE")]
        [Column(Storage="_Id_CGDatiFatturaE_P", DbType="int Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public System.Nullable<int> Id_CGDatiFatturaE_P
        {
            get
            {
                return this._Id_CGDatiFatturaE_P;
            }
            set
            {
                if ((this._Id_CGDatiFatturaE_P != value))
                {
            // Once Ref_CGDatiFatturaE_P holds a value, this column can no longer be set directly.
            // It changes only when a different CGDatiFatturaE, or null, is assigned to that
            // reference.
            if (this._Ref_CGDatiFatturaE_P.HasLoadedOrAssignedValue)
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            
                    this.SendPropertyChanging("Id_CGDatiFatturaE_P", this._Id_CGDatiFatturaE_P, value);
                    this._Id_CGDatiFatturaE_P = value;
                    this.SendPropertyChanged("Id_CGDatiFatturaE_P");
                }
            }
        }
            
        [ColumnEx(Length = 18, SqlUserTypeId = 167)]
        [Column(DbType="varchar(18) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string IdFile
        {
            get
            {
                return this.AdjustValue(this._IdFile,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._IdFile != value))
                {
                    this.SendPropertyChanging("IdFile", this._IdFile, value);
                    this._IdFile = value;
                    this.SendPropertyChanged("IdFile");
                }
            }
        }
            
        [ColumnEx(Length = 60, SqlUserTypeId = 167)]
        [Column(DbType="varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Indirizzo
        {
            get
            {
                return this.AdjustValue(this._Indirizzo,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._Indirizzo != value))
                {
                    this.SendPropertyChanging("Indirizzo", this._Indirizzo, value);
                    this._Indirizzo = value;
                    this.SendPropertyChanged("Indirizzo");
                }
            }
        }
            
        [ColumnEx(Length = 60, SqlUserTypeId = 167)]
        [Column(DbType="varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Localita
        {
            get
            {
                return this.AdjustValue(this._Localita,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._Localita != value))
                {
                    this.SendPropertyChanging("Localita", this._Localita, value);
                    this._Localita = value;
                    this.SendPropertyChanged("Localita");
                }
            }
        }
            
        [ColumnEx(Length = 60, SqlUserTypeId = 167)]
        [Column(DbType="varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Nome
        {
            get
            {
                return this.AdjustValue(this._Nome,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._Nome != value))
                {
                    this.SendPropertyChanging("Nome", this._Nome, value);
                    this._Nome = value;
                    this.SendPropertyChanged("Nome");
                }
            }
        }
            
        /// <summary>
        /// Varchar(max) column. Here ColumnEx Length -1 accompanies each max-sized or XML column:
        /// Note, TxInfo and TxLog.
        /// </summary>
        [ColumnEx(Length = -1, SqlUserTypeId = 167)]
        [Column(DbType="varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Note
        {
            get
            {
                return this.AdjustValue(this._Note,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._Note != value))
                {
                    this.SendPropertyChanging("Note", this._Note, value);
                    this._Note = value;
                    this.SendPropertyChanged("Note");
                }
            }
        }
            
        [ColumnEx(Length = 8, SqlUserTypeId = 167)]
        [Column(DbType="varchar(8) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string NumeroCivico
        {
            get
            {
                return this.AdjustValue(this._NumeroCivico,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._NumeroCivico != value))
                {
                    this.SendPropertyChanging("NumeroCivico", this._NumeroCivico, value);
                    this._NumeroCivico = value;
                    this.SendPropertyChanged("NumeroCivico");
                }
            }
        }
            
        /// <summary>
        /// Second Not Null string column. It starts as an empty string and uses the false
        /// AdjustValue flag.
        /// </summary>
        [ColumnEx(Length = 28, SqlUserTypeId = 167)]
        [Column(DbType="varchar(28) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string PartitaIva
        {
            get
            {
                return this.AdjustValue(this._PartitaIva,false);
            }
            set
            {
        value = this.AdjustValue(value, false);
                if ((this._PartitaIva != value))
                {
                    this.SendPropertyChanging("PartitaIva", this._PartitaIva, value);
                    this._PartitaIva = value;
                    this.SendPropertyChanged("PartitaIva");
                }
            }
        }
            
        /// <summary>
        /// Range check 1 to 12.5 inclusive on a numeric(3,1). For example, 1 and 12.5 pass, while
        /// 0.5 and 13 fail. Both accessors pass the value through the one-argument AdjustValue.
        /// </summary>
        [ColumnEx(Length = 5, Precision = 3, Scale = 1, SqlUserTypeId = 108, ChkName = "CK_CGDatiFatturaT_PeriodoImposta", ChkExpr = "([PeriodoImposta]>=(1) AND [PeriodoImposta]<=(12.5))")]
        [Column(DbType="numeric(3,1) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public System.Nullable<decimal> PeriodoImposta
        {
            get
            {
                return this.AdjustValue(this._PeriodoImposta);
            }
            set
            {
        value = this.AdjustValue(value);
                if ((this._PeriodoImposta != value))
                {
                    this.SendPropertyChanging("PeriodoImposta", this._PeriodoImposta, value);
                    this._PeriodoImposta = value;
                    this.SendPropertyChanged("PeriodoImposta");
                }
            }
        }
            
        /// <summary>
        /// Nullable int column with no AdjustValue and no foreign key. The only rule that mentions
        /// Posizione is the check named after it.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [Column(Storage="_Posizione", DbType="int Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public System.Nullable<int> Posizione
        {
            get
            {
                return this._Posizione;
            }
            set
            {
                if ((this._Posizione != value))
                {
                    this.SendPropertyChanging("Posizione", this._Posizione, value);
                    this._Posizione = value;
                    this.SendPropertyChanged("Posizione");
                }
            }
        }
            
        [ColumnEx(Length = 80, SqlUserTypeId = 167)]
        [Column(DbType="varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string RagioneSociale
        {
            get
            {
                return this.AdjustValue(this._RagioneSociale,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._RagioneSociale != value))
                {
                    this.SendPropertyChanging("RagioneSociale", this._RagioneSociale, value);
                    this._RagioneSociale = value;
                    this.SendPropertyChanged("RagioneSociale");
                }
            }
        }
            
        [ColumnEx(Length = 60, SqlUserTypeId = 167)]
        [Column(DbType="varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string RF_Cognome
        {
            get
            {
                return this.AdjustValue(this._RF_Cognome,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._RF_Cognome != value))
                {
                    this.SendPropertyChanging("RF_Cognome", this._RF_Cognome, value);
                    this._RF_Cognome = value;
                    this.SendPropertyChanged("RF_Cognome");
                }
            }
        }
            
        [ColumnEx(Length = 60, SqlUserTypeId = 167)]
        [Column(DbType="varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string RF_Nome
        {
            get
            {
                return this.AdjustValue(this._RF_Nome,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._RF_Nome != value))
                {
                    this.SendPropertyChanging("RF_Nome", this._RF_Nome, value);
                    this._RF_Nome = value;
                    this.SendPropertyChanged("RF_Nome");
                }
            }
        }
            
        [ColumnEx(Length = 11, SqlUserTypeId = 167)]
        [Column(DbType="varchar(11) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string RF_PartitaIva
        {
            get
            {
                return this.AdjustValue(this._RF_PartitaIva,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._RF_PartitaIva != value))
                {
                    this.SendPropertyChanging("RF_PartitaIva", this._RF_PartitaIva, value);
                    this._RF_PartitaIva = value;
                    this.SendPropertyChanged("RF_PartitaIva");
                }
            }
        }
            
        [ColumnEx(Length = 80, SqlUserTypeId = 167)]
        [Column(DbType="varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string RF_RagioneSociale
        {
            get
            {
                return this.AdjustValue(this._RF_RagioneSociale,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._RF_RagioneSociale != value))
                {
                    this.SendPropertyChanging("RF_RagioneSociale", this._RF_RagioneSociale, value);
                    this._RF_RagioneSociale = value;
                    this.SendPropertyChanged("RF_RagioneSociale");
                }
            }
        }
            
        [ColumnEx(Length = 5, SqlUserTypeId = 167)]
        [Column(DbType="varchar(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string SO_Cap
        {
            get
            {
                return this.AdjustValue(this._SO_Cap,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._SO_Cap != value))
                {
                    this.SendPropertyChanging("SO_Cap", this._SO_Cap, value);
                    this._SO_Cap = value;
                    this.SendPropertyChanged("SO_Cap");
                }
            }
        }
            
        /// <summary>
        /// Behaves like Cd_Nazione, but for the SO_ pair: the key of Ref_SO_Cd_Nazione and the
        /// first half of Ref_SO_Cd_Provincia's key.
        /// </summary>
        [ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "Nazione")]
        [Column(DbType="char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string SO_Cd_Nazione
        {
            get
            {
                return this.AdjustValue(this._SO_Cd_Nazione,true, 2);
            }
            set
            {
        value = this.AdjustValue(value, true, 2);
                if ((this._SO_Cd_Nazione != value))
                {
            // Both SO references are checked, because SO_Cd_Nazione appears in both of their keys.
            // A loaded or assigned value in either one blocks a direct change.
            if (this._Ref_SO_Cd_Nazione.HasLoadedOrAssignedValue)
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            
                    if (this._Ref_SO_Cd_Provincia.HasLoadedOrAssignedValue)
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            
                    this.SendPropertyChanging("SO_Cd_Nazione", this._SO_Cd_Nazione, value);
                    this._SO_Cd_Nazione = value;
                    this.SendPropertyChanged("SO_Cd_Nazione");
                }
            }
        }
            
        /// <summary>
        /// Second half of Ref_SO_Cd_Provincia's key, with length 3 passed to AdjustValue like
        /// Cd_Provincia.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Provincia")]
        [Column(DbType="char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string SO_Cd_Provincia
        {
            get
            {
                return this.AdjustValue(this._SO_Cd_Provincia,true, 3);
            }
            set
            {
        value = this.AdjustValue(value, true, 3);
                if ((this._SO_Cd_Provincia != value))
                {
            // Only Ref_SO_Cd_Provincia guards this column.
            if (this._Ref_SO_Cd_Provincia.HasLoadedOrAssignedValue)
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            
                    this.SendPropertyChanging("SO_Cd_Provincia", this._SO_Cd_Provincia, value);
                    this._SO_Cd_Provincia = value;
                    this.SendPropertyChanged("SO_Cd_Provincia");
                }
            }
        }
            
        [ColumnEx(Length = 60, SqlUserTypeId = 167)]
        [Column(DbType="varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string SO_Indirizzo
        {
            get
            {
                return this.AdjustValue(this._SO_Indirizzo,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._SO_Indirizzo != value))
                {
                    this.SendPropertyChanging("SO_Indirizzo", this._SO_Indirizzo, value);
                    this._SO_Indirizzo = value;
                    this.SendPropertyChanged("SO_Indirizzo");
                }
            }
        }
            
        [ColumnEx(Length = 60, SqlUserTypeId = 167)]
        [Column(DbType="varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string SO_Localita
        {
            get
            {
                return this.AdjustValue(this._SO_Localita,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._SO_Localita != value))
                {
                    this.SendPropertyChanging("SO_Localita", this._SO_Localita, value);
                    this._SO_Localita = value;
                    this.SendPropertyChanged("SO_Localita");
                }
            }
        }
            
        [ColumnEx(Length = 8, SqlUserTypeId = 167)]
        [Column(DbType="varchar(8) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string SO_NumeroCivico
        {
            get
            {
                return this.AdjustValue(this._SO_NumeroCivico,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._SO_NumeroCivico != value))
                {
                    this.SendPropertyChanging("SO_NumeroCivico", this._SO_NumeroCivico, value);
                    this._SO_NumeroCivico = value;
                    this.SendPropertyChanged("SO_NumeroCivico");
                }
            }
        }
            
        /// <summary>
        /// Not Null tinyint. The check allows 1, 2 or 3, and the Id_CGDatiFatturaE_P and IdFile
        /// checks depend on whether the value is 2 or 3.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, ChkName = "CK_CGDatiFatturaT_TipoInvio", ChkExpr = "([TipoInvio]=(3) OR [TipoInvio]=(2) OR [TipoInvio]=(1))")]
        [Column(Storage="_TipoInvio", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
        public byte TipoInvio
        {
            get
            {
                return this._TipoInvio;
            }
            set
            {
                if ((this._TipoInvio != value))
                {
                    this.SendPropertyChanging("TipoInvio", this._TipoInvio, value);
                    this._TipoInvio = value;
                    this.SendPropertyChanged("TipoInvio");
                }
            }
        }
            
        /// <summary>
        /// XElement does not overload ==, so the comparison below compares references. Assigning a
        /// different element with identical content counts as a change, while editing the current
        /// element in place raises no notification.
        /// </summary>
        [NJ.JsonIgnore()]
        [ColumnEx(Length = -1, SqlUserTypeId = 241)]
        [Column(Storage="_TxInfo", DbType="xml Null", UpdateCheck = UpdateCheck.Never)]
        public System.Xml.Linq.XElement TxInfo
        {
            get
            {
                return this._TxInfo;
            }
            set
            {
                if ((this._TxInfo != value))
                {
                    this.SendPropertyChanging("TxInfo", this._TxInfo, value);
                    this._TxInfo = value;
                    this.SendPropertyChanged("TxInfo");
                }
            }
        }
            
        /// <summary>
        /// Unlike the varchar columns, this one is nvarchar(max), so it stores Unicode text. It
        /// uses the same AdjustValue(…, true) pattern.
        /// </summary>
        [ColumnEx(Length = -1, SqlUserTypeId = 231)]
        [Column(DbType="nvarchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string TxLog
        {
            get
            {
                return this.AdjustValue(this._TxLog,true);
            }
            set
            {
        value = this.AdjustValue(value, true);
                if ((this._TxLog != value))
                {
                    this.SendPropertyChanging("TxLog", this._TxLog, value);
                    this._TxLog = value;
                    this.SendPropertyChanged("TxLog");
                }
            }
        }
            
        /// <summary>
        /// Version column, generated by the database and synchronised after every insert and
        /// update. Assigning it by hand only replaces the value LINQ to SQL compares against when
        /// it next saves.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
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
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        #endregion
            
        #region Associations
            
        /// <summary>
        /// Optional link to a CGDatiFatturaE through Id_CGDatiFatturaE_P. The setter keeps three
        /// things consistent: this reference, the old and new parents' Set_CGDatiFatturaT_P
        /// collections, and the key column.
        /// </summary>
        [NJ.JsonIgnore()]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CGDatifatturaT_CGDatiFatturaE_P", Storage="_Ref_CGDatiFatturaE_P", ThisKey="Id_CGDatiFatturaE_P", OtherKey="Id_CGDatiFatturaE", IsForeignKey=true)]
        public CGDatiFatturaE Ref_CGDatiFatturaE_P
        {
            get
            {
                return this._Ref_CGDatiFatturaE_P.Entity;
            }
            set
            {
                CGDatiFatturaE previousValue = this._Ref_CGDatiFatturaE_P.Entity;
                // The setter runs when the entity differs, or when the reference has never been
                // loaded or assigned. A first assignment of null therefore still marks the
                // reference as assigned.
                if (((previousValue != value) 
                            || (this._Ref_CGDatiFatturaE_P.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGDatiFatturaE_P");
                    // The reference is cleared before the old parent's collection is updated, so
                    // during that Remove it no longer points at the old parent.
                    if ((previousValue != null))
                    {
                        this._Ref_CGDatiFatturaE_P.Entity = null;
                        previousValue.Set_CGDatiFatturaT_P.Remove(this);
                    }
                    this._Ref_CGDatiFatturaE_P.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGDatiFatturaT_P.Add(this);
            // The key is written to the field, not through the Id_CGDatiFatturaE_P property. That
            // property would throw here, because the reference now holds a value.
            this._Id_CGDatiFatturaE_P = value.Id_CGDatiFatturaE;
                    }
                    else
                    {
                        // Assigning null also clears the key column to null.
                        this._Id_CGDatiFatturaE_P = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_CGDatiFatturaE_P");
                }
            }
        }
            
        /// <summary>
        /// Link to Nazione through Cd_Nazione. Assigning it rewrites _Cd_Nazione directly, which
        /// also changes the first half of the Provincia key pair.
        /// </summary>
        [NJ.JsonIgnore()]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CGDatiFatturaT_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
        public Nazione Ref_Nazione
        {
            get
            {
                return this._Ref_Nazione.Entity;
            }
            set
            {
                Nazione previousValue = this._Ref_Nazione.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_Nazione");
                    if ((previousValue != null))
                    {
                        this._Ref_Nazione.Entity = null;
                        previousValue.Set_CGDatiFatturaT.Remove(this);
                    }
                    this._Ref_Nazione.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGDatiFatturaT.Add(this);
            // Ref_Provincia also writes _Cd_Nazione, so the last assignment wins. For example,
            // Ref_Nazione set to a row with code AA, then Ref_Provincia set to a row with
            // Cd_Nazione BB, leaves Cd_Nazione as BB.
            this._Cd_Nazione = value.Cd_Nazione;
                    }
                    else
                    {
                        this._Cd_Nazione = default(string);
                    }
                    this.SendPropertyChanged("Ref_Nazione");
                }
            }
        }
            
        /// <summary>
        /// Second Nazione link, through SO_Cd_Nazione. It uses Nazione's
        /// Set_CGDatiFatturaT_SO_Cd_Nazione collection, so the two Nazione links stay apart on the
        /// Nazione side.
        /// </summary>
        [NJ.JsonIgnore()]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CGDatiFatturaT_SO_Nazione", Storage="_Ref_SO_Cd_Nazione", ThisKey="SO_Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
        public Nazione Ref_SO_Cd_Nazione
        {
            get
            {
                return this._Ref_SO_Cd_Nazione.Entity;
            }
            set
            {
                Nazione previousValue = this._Ref_SO_Cd_Nazione.Entity;
                if (((previousValue != value) 
                            || (this._Ref_SO_Cd_Nazione.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_SO_Cd_Nazione");
                    if ((previousValue != null))
                    {
                        this._Ref_SO_Cd_Nazione.Entity = null;
                        previousValue.Set_CGDatiFatturaT_SO_Cd_Nazione.Remove(this);
                    }
                    this._Ref_SO_Cd_Nazione.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGDatiFatturaT_SO_Cd_Nazione.Add(this);
            // Written as a field, bypassing the SO_Cd_Nazione setter, which would throw now that
            // this reference holds a value.
            this._SO_Cd_Nazione = value.Cd_Nazione;
                    }
                    else
                    {
                        this._SO_Cd_Nazione = default(string);
                    }
                    this.SendPropertyChanged("Ref_SO_Cd_Nazione");
                }
            }
        }
            
        /// <summary>
        /// Provincia link over the composite key. Assigning it writes both Cd_Nazione and
        /// Cd_Provincia from the Provincia row.
        /// </summary>
        [NJ.JsonIgnore()]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CGDatiFatturaT_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
        public Provincia Ref_Provincia
        {
            get
            {
                return this._Ref_Provincia.Entity;
            }
            set
            {
                Provincia previousValue = this._Ref_Provincia.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_Provincia");
                    if ((previousValue != null))
                    {
                        this._Ref_Provincia.Entity = null;
                        previousValue.Set_CGDatiFatturaT.Remove(this);
                    }
                    this._Ref_Provincia.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGDatiFatturaT.Add(this);
            // Both halves of the key are copied directly. For example, a Provincia with Cd_Nazione
            // AA and Cd_Provincia XYZ leaves those exact two values in this row.
            this._Cd_Nazione = value.Cd_Nazione;
            this._Cd_Provincia = value.Cd_Provincia;
                    }
                    else
                    {
                        // Assigning null clears both columns, so Cd_Nazione becomes null even
                        // though it is also the key of Ref_Nazione.
                        this._Cd_Nazione = default(string);
                        this._Cd_Provincia = default(string);
                    }
                    this.SendPropertyChanged("Ref_Provincia");
                }
            }
        }
            
        /// <summary>
        /// Provincia link for the SO_ pair. Assigning it writes SO_Cd_Nazione and SO_Cd_Provincia,
        /// and registers this entity in the Provincia's Set_CGDatiFatturaT_SO_Cd_Provincia.
        /// </summary>
        [NJ.JsonIgnore()]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CGDatiFatturaT_SO_Provincia", Storage="_Ref_SO_Cd_Provincia", ThisKey="SO_Cd_Nazione,SO_Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
        public Provincia Ref_SO_Cd_Provincia
        {
            get
            {
                return this._Ref_SO_Cd_Provincia.Entity;
            }
            set
            {
                Provincia previousValue = this._Ref_SO_Cd_Provincia.Entity;
                if (((previousValue != value) 
                            || (this._Ref_SO_Cd_Provincia.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_SO_Cd_Provincia");
                    if ((previousValue != null))
                    {
                        this._Ref_SO_Cd_Provincia.Entity = null;
                        previousValue.Set_CGDatiFatturaT_SO_Cd_Provincia.Remove(this);
                    }
                    this._Ref_SO_Cd_Provincia.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGDatiFatturaT_SO_Cd_Provincia.Add(this);
            this._SO_Cd_Nazione = value.Cd_Nazione;
            this._SO_Cd_Provincia = value.Cd_Provincia;
                    }
                    else
                    {
                        // Assigning null clears both SO_ columns together.
                        this._SO_Cd_Nazione = default(string);
                        this._SO_Cd_Provincia = default(string);
                    }
                    this.SendPropertyChanged("Ref_SO_Cd_Provincia");
                }
            }
        }
            
        /// <summary>
        /// One-to-many link to CGDatiFatturaE rows whose Id_CGDatiFatturaT equals this key. The
        /// setter copies items into the existing set with Assign instead of replacing the set
        /// object, so the callbacks wired in the constructor stay in force.
        /// </summary>
        [Association(Name="FK_CGDatiFatturaE_CGDatiFatturaT", Storage="_Set_CGDatiFatturaE", ThisKey="Id_CGDatiFatturaT", OtherKey="Id_CGDatiFatturaT")]
        public EntitySet<CGDatiFatturaE> Set_CGDatiFatturaE
        {
            get
            {
                return this._Set_CGDatiFatturaE;
            }
            set
            {
        this._Set_CGDatiFatturaE.Assign(value);
            }
        }
            
        /// <summary>
        /// Same arrangement for CGDatiFatturaR children, using the same key columns on both sides.
        /// </summary>
        [Association(Name="FK_CGDatiFatturaR_CGDatiFatturaT", Storage="_Set_CGDatiFatturaR", ThisKey="Id_CGDatiFatturaT", OtherKey="Id_CGDatiFatturaT")]
        public EntitySet<CGDatiFatturaR> Set_CGDatiFatturaR
        {
            get
            {
                return this._Set_CGDatiFatturaR;
            }
            set
            {
        this._Set_CGDatiFatturaR.Assign(value);
            }
        }
        #endregion
            
        #region Associations' events
            
        /// <summary>
        /// Runs when a CGDatiFatturaE is added to Set_CGDatiFatturaE. It reports a pending change
        /// on this entity, then points the child's Ref_CGDatiFatturaT back at this entity.
        /// </summary>
        private void attach_CGDatiFatturaE(CGDatiFatturaE entity)
        {
            this.SendPropertyChanging("Ref_CGDatiFatturaT");
            entity.Ref_CGDatiFatturaT = this;
        }
                
        /// <summary>
        /// Runs when a child is removed from the set, and clears that child's Ref_CGDatiFatturaT to
        /// null.
        /// </summary>
        private void detach_CGDatiFatturaE(CGDatiFatturaE entity)
        {
            this.SendPropertyChanging("Ref_CGDatiFatturaT");
            entity.Ref_CGDatiFatturaT = default(CGDatiFatturaT);
        }		
            
        /// <summary>
        /// The CGDatiFatturaR counterpart of attach_CGDatiFatturaE, called by Set_CGDatiFatturaR on
        /// add.
        /// </summary>
        private void attach_CGDatiFatturaR(CGDatiFatturaR entity)
        {
            this.SendPropertyChanging("Ref_CGDatiFatturaT");
            entity.Ref_CGDatiFatturaT = this;
        }
                
        /// <summary>
        /// Called by Set_CGDatiFatturaR on remove. It clears the removed row's Ref_CGDatiFatturaT.
        /// </summary>
        private void detach_CGDatiFatturaR(CGDatiFatturaR entity)
        {
            this.SendPropertyChanging("Ref_CGDatiFatturaT");
            entity.Ref_CGDatiFatturaT = default(CGDatiFatturaT);
        }		
        #endregion
            
        #region Checks
        
        /// <summary>
        /// Runs all six checks and returns true only if every one passes. The name of each failing
        /// check is appended to messages, which is created when the caller passes null.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // When a null list is replaced here, the caller cannot see the collected names. Only
            // the boolean result reaches them.
            messages = messages ?? new List<string>();
            bool r = true;
            // Checks are not short-circuited, so every failure is recorded. For example,
            // AnnoImposta 2016 with TipoInvio 0 and both IdFile and Id_CGDatiFatturaE_P null adds
            // CK_CGDatiFatturaT_AnnoImposta and CK_CGDatiFatturaT_TipoInvio.
            if (!ValidateCheck_CK_CGDatiFatturaT_AnnoImposta(messages)) { r = false; }
            if (!ValidateCheck_CK_CGDatiFatturaT_Id_CGDatiFatturaE_P(messages)) { r = false; }
            if (!ValidateCheck_CK_CGDatiFatturaT_IdFile(messages)) { r = false; }
            if (!ValidateCheck_CK_CGDatiFatturaT_PeriodoImposta(messages)) { r = false; }
            if (!ValidateCheck_CK_CGDatiFatturaT_Posizione(messages)) { r = false; }
            if (!ValidateCheck_CK_CGDatiFatturaT_TipoInvio(messages)) { r = false; }
            return r;
        }
        
        /// <summary>
        /// C# form of the SQL constraint named in the attribute. The attribute also carries the
        /// matching TypeScript and SQL source text and the columns involved.
        /// </summary>
        [CheckMethod(Name="CK_CGDatiFatturaT_AnnoImposta", SourceCS="AnnoImposta > 2016", SourceTS="sf.IsNotFalse(sf.GT({0}.AnnoImposta, 2016))", SourceSQL="([AnnoImposta]>(2016))", Columns="AnnoImposta")]
        public bool ValidateCheck_CK_CGDatiFatturaT_AnnoImposta(List<string> messages)
        {
            // When a check method is called directly, messages must not be null. A failing check
            // calls Add on it.
            if (AnnoImposta > 2016) { return true; }
            else { messages.Add("CK_CGDatiFatturaT_AnnoImposta"); return false; }
        }
           
        /// <summary>
        /// A null Id_CGDatiFatturaE_P always passes. A set value passes only with TipoInvio 2 or 3.
        /// For example, Id_CGDatiFatturaE_P 10 with TipoInvio 1 fails.
        /// </summary>
        [CheckMethod(Name="CK_CGDatiFatturaT_Id_CGDatiFatturaE_P", SourceCS="Id_CGDatiFatturaE_P == null || sf.In(TipoInvio, 3, 2)", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull({0}.Id_CGDatiFatturaE_P), ({0}.TipoInvio === 3 || {0}.TipoInvio === 2)))", SourceSQL="([Id_CGDatiFatturaE_P] IS NULL OR ([TipoInvio]=(3) OR [TipoInvio]=(2)))", Columns="Id_CGDatiFatturaE_P,TipoInvio")]
        public bool ValidateCheck_CK_CGDatiFatturaT_Id_CGDatiFatturaE_P(List<string> messages)
        {
            if (Id_CGDatiFatturaE_P == null || sf.In(TipoInvio, 3, 2) ) { return true; }
            else { messages.Add("CK_CGDatiFatturaT_Id_CGDatiFatturaE_P"); return false; }
        }
           
        /// <summary>
        /// Reads IdFile through its getter, so the value is tested after AdjustValue. A set IdFile
        /// passes only with TipoInvio 2 or 3.
        /// </summary>
        [CheckMethod(Name="CK_CGDatiFatturaT_IdFile", SourceCS="IdFile == null || sf.In(TipoInvio, 3, 2)", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.IdFile)), ({0}.TipoInvio === 3 || {0}.TipoInvio === 2)))", SourceSQL="([IdFile] IS NULL OR ([TipoInvio]=(3) OR [TipoInvio]=(2)))", Columns="IdFile,TipoInvio")]
        public bool ValidateCheck_CK_CGDatiFatturaT_IdFile(List<string> messages)
        {
            if (IdFile == null || sf.In(TipoInvio, 3, 2) ) { return true; }
            else { messages.Add("CK_CGDatiFatturaT_IdFile"); return false; }
        }
           
        [CheckMethod(Name="CK_CGDatiFatturaT_PeriodoImposta", SourceCS="(sf.AND(sf.GE(PeriodoImposta, 1), sf.LE(PeriodoImposta, 12.5m))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.PeriodoImposta, 1), sf.LE({0}.PeriodoImposta, 12.5)))", SourceSQL="([PeriodoImposta]>=(1) AND [PeriodoImposta]<=(12.5))", Columns="PeriodoImposta")]
        public bool ValidateCheck_CK_CGDatiFatturaT_PeriodoImposta(List<string> messages)
        {
            // The lower bound is declared as a decimal constant, so both bounds have the same type
            // as PeriodoImposta. The combined result passes when IsNotFalse returns true. For
            // example, 6 passes and 13 fails.
            const decimal V0 = 1;
            if (sf.AND(sf.GE(PeriodoImposta, V0), sf.LE(PeriodoImposta, 12.5m)).IsNotFalse() ) { return true; }
            else { messages.Add("CK_CGDatiFatturaT_PeriodoImposta"); return false; }
        }
           
        [CheckMethod(Name="CK_CGDatiFatturaT_Posizione", SourceCS="IdFile == null || sf.In(TipoInvio, 3, 2)", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.IdFile)), ({0}.TipoInvio === 3 || {0}.TipoInvio === 2)))", SourceSQL="([IdFile] IS NULL OR ([TipoInvio]=(3) OR [TipoInvio]=(2)))", Columns="IdFile,TipoInvio")]
        public bool ValidateCheck_CK_CGDatiFatturaT_Posizione(List<string> messages)
        {
            if (IdFile == null || sf.In(TipoInvio, 3, 2) ) { return true; }
            else { messages.Add("CK_CGDatiFatturaT_Posizione"); return false; }
        }
           
        /// <summary>
        /// Only the values 1, 2 and 3 pass. For example, the default 0 and the value 4 both fail.
        /// </summary>
        [CheckMethod(Name="CK_CGDatiFatturaT_TipoInvio", SourceCS="sf.In(TipoInvio, 3, 2, 1)", SourceTS="sf.IsNotFalse(({0}.TipoInvio === 3 || {0}.TipoInvio === 2 || {0}.TipoInvio === 1))", SourceSQL="([TipoInvio]=(3) OR [TipoInvio]=(2) OR [TipoInvio]=(1))", Columns="TipoInvio")]
        public bool ValidateCheck_CK_CGDatiFatturaT_TipoInvio(List<string> messages)
        {
            if (sf.In(TipoInvio, 3, 2, 1) ) { return true; }
            else { messages.Add("CK_CGDatiFatturaT_TipoInvio"); return false; }
        }
            
        #endregion

        #region ISqlIdentity Members
        /// <summary>
        /// Exposes the identity key through ISqlIdentity. The setter writes through
        /// Id_CGDatiFatturaT, so the usual change notifications run.
        /// </summary>
        public int SqlIdentityProperty
        {
            get
            {
                return (int)Id_CGDatiFatturaT;
            }
            set
            {
                Id_CGDatiFatturaT = value;
            }
        }
        #endregion

        #region PK

        /// <summary>
        /// Value holder for the single-column key. It builds string filters, expression filters and
        /// resource ids from the key, and can be created from an int, an object array or a
        /// ResourceId.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            /// <summary>
            /// A public field that stays mutable after construction. Filters built later from this
            /// instance read its current value.
            /// </summary>
            public int Id_CGDatiFatturaT ;

            public Domain Domain
            {
                get
                {
                    // This key always reports the ERP domain.
                    return Domain.ERP;
                }
            }

            /// <summary>
            /// Shared by every constructor, so the key is stored in one place.
            /// </summary>
            private void initialize(int Id_CGDatiFatturaT)
            {
                this.Id_CGDatiFatturaT = Id_CGDatiFatturaT;
            }

            public PK(int Id_CGDatiFatturaT)
            {
                initialize(Id_CGDatiFatturaT);
            }

            /// <summary>
            /// Reads only the first array element and converts it with Convert.ToInt32. For
            /// example, { "42" } and { 42L } both give 42, a null element gives 0, and an empty
            /// array throws IndexOutOfRangeException.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                int i = 0;
                initialize(Convert.ToInt32(pk[i++]));
            }

            /// <summary>
            /// The ResourceId is decoded as an int key into an object array, which then goes
            /// through the array constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : 
                this((object[])resourceId.DecodeKey(typeof(int) ), dc)
            {
            }

            /// <summary>
            /// Builds a dynamic LINQ filter from the key, using ToDLinq's rendering of the int. A
            /// non-blank extraFilter is combined as ({key filter}) &amp;&amp; ({extraFilter}), so
            /// each side keeps its own precedence.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string DLinqWhere = "Id_CGDatiFatturaT = " + Id_CGDatiFatturaT.ToDLinq() ;

                // Null, empty and whitespace-only filters all return the bare key filter.
                if (extraFilter.IsNullOrWhiteSpace())
                    return DLinqWhere;
                else
                    return "({0}) && ({1})".Merge(DLinqWhere, extraFilter);
            }

            /// <summary>
            /// The lambda captures this PK instance and not a copy of the key. Changing
            /// Id_CGDatiFatturaT afterwards also changes the filter applied when the expression is
            /// later evaluated.
            /// </summary>
            public Expression<Func<CGDatiFatturaT, bool>> ToWhere()
            {
                return (e) => e.Id_CGDatiFatturaT == Id_CGDatiFatturaT ;
            }

            /// <summary>
            /// Encodes only the key with ResourceId.Encode. The ResourceId constructor decodes an
            /// int key from such a value.
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(Id_CGDatiFatturaT);
            }

            /// <summary>
            /// Only the number, for example "42". The entity's own ToString also includes the type
            /// and column name.
            /// </summary>
            public override string ToString()
            {
                return Id_CGDatiFatturaT.ToString();
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
