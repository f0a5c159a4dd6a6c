/*
 * Maps one row of the dbo.Intra table to an entity that LINQ to SQL can load, track and save, and
 * keeps each foreign-key code column in step with its EntityRef association. The static FindByPK
 * family builds a query on the identity key, can narrow it with a string filter and a projection,
 * and returns an entity, a projected object or an open data reader. The nested PK type turns an
 * int, an object array or a resource id into that key and into filter expressions. Setters pass
 * values through AdjustValue and report each real change to the base class before storing it. Two
 * server-computed columns, Provvisorio and Sorgente, have client-side mirrors that
 * RefreshComputedProperties copies in, and ValidateChecks_All runs one method per table check
 * constraint and collects the names of those that fail.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Collections.Concurrent;
    using System.Data.SqlClient;
    using Tornenix;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using Newtonsoft.Json;

    /// <summary>
    /// The class is mapped to dbo.Intra both for LINQ to SQL (Table) and for the DbTable metadata,
    /// with Id_Intra as the only key column. DebuggerStepThrough makes the debugger step over every
    /// member of the class, so breakpoints inside setters are needed to stop in them. The
    /// DebuggerDisplay text reads ChangeTracker, which the constructor creates first.
    /// </summary>
    [DebuggerDisplay("Intra [{Id_Intra}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.Intra")]
    [DbTable(Name="dbo.Intra", PrimaryKeys="Id_Intra")]
    [Serializable]
    [DebuggerStepThrough]
    public class Intra : Tornenix.DBM.DbmEntity, ISqlIdentity
    {
        #region Impostazioni generazione codice

            #region Member Private
         
            #region member impostazioni
        /// <summary>
        /// The underscore fields hold the raw column values. Properties with no Storage named in
        /// their Column attribute are read and written by LINQ to SQL through the property itself,
        /// so for those columns the getter and setter logic, AdjustValue included, also runs during
        /// materialization; the others are filled straight into these fields.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_Intra;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short? _Anno;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _CallOfStock;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Cambio;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_ARNomenclatura;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_IntraConsegna;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_IntraErogazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_IntraIncasso;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_INTRAOperazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_IntraServizio;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_IntraTransazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_IntraTrasporto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Nazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Nazione_Destinazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Nazione_NewDest;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Nazione_Origine;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Nazione_Pagamento;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Nazione_Provenienza;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Provincia_Destinazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Provincia_Origine;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Simulazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_VL;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<DateTime> _DataDoc;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _DataReg;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _Decimali;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_CGMovT;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_DOTes;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoE;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoV;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _INTRANote;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<decimal> _MassaNetta;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short? _Mese;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NumeroDoc;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PartitaIva;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PartitaIva_NewDest;


        // "(isnull(CONVERT([bit],case when [ProvvisorioDaDocumento]=(1) OR [Cd_Simulazione] IS NOT NULL then (1) else (0) end,(0)),(0)))"
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Provvisorio;


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ProvvisorioDaDocumento;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Ret_Anno;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Ret_Del;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Ret_Prog;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Ret_Protocollo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Ret_Sezione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _RettificaFuoriPeriodo;


        // "(case when [Id_DoTes] IS NOT NULL then 'D' when [Id_CGMovT] IS NOT NULL then 'C' else 'M' end)"
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Sorgente;


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Tipo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short? _Trimestre;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<decimal> _UnitaSupplettiva;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<decimal> _ValoreStatistico;

        /// <summary>
        /// Row version read back from the server; it is never assigned by the constructor and stays
        /// null until the row has been loaded or saved.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Each EntityRef holds the loaded or assigned related entity for one association. The code
        /// fields above must agree with them: the association setters below copy the related key
        /// into the field, and the code setters throw once a related entity is present.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGMovT> _Ref_CGMovT;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DOTes> _Ref_DOTes;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<IntraConsegna> _Ref_IntraConsegna;

        /// <summary>
        /// These four references are not reset in the constructor; as struct fields they start at
        /// the default EntityRef anyway, which holds no entity and reports no loaded or assigned
        /// value.
        /// </summary>
        private EntityRef<IntraCd_IntraErogazione> _Ref_IntraCd_IntraErogazione;

        private EntityRef<IntraCd_IntraIncasso> _Ref_IntraCd_IntraIncasso;

        private EntityRef<IntraSorgente> _Ref_IntraSorgente;

        private EntityRef<IntraTipo> _Ref_IntraTipo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<IntraTransazione> _Ref_IntraTransazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<IntraTrasporto> _Ref_IntraTrasporto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_Nazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_Nazione_Destinazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_Nazione_NewDest;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_Nazione_Origine;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_Nazione_Pagamento;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_Nazione_Provenienza;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Provincia> _Ref_Provincia_Destinazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Simulazione> _Ref_Simulazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<VL> _Ref_VL;
        #endregion

            #endregion

            #region Constructor
        /// <summary>
        /// Builds a new, unsaved entity with the same defaults the column metadata lists in
        /// DefaultTS (Cambio 1, Cd_VL "EUR", Decimali 2, Tipo "B" and so on). All defaults go
        /// through the public setters, so each one that differs from the field's zero value is
        /// reported through SendPropertyChanging and SendPropertyChanged.
        /// </summary>
        public Intra()
        {
            // Created before the default assignments below, because those run through the setters
            // and their change notifications.
            this.ChangeTracker = new ChangeTracker();
       
            #region Valori di default
            // Setting CallOfStock to false matches the field's initial value, so the setter's
            // inequality check skips it and no notification is sent; the same holds for ImportoE,
            // ImportoV, ProvvisorioDaDocumento, Ret_Del and RettificaFuoriPeriodo.
            CallOfStock = false;
            Cambio = 1;
            // No VL entity is assigned yet, so the foreign-key guard in the Cd_VL setter does not
            // throw here.
            Cd_VL = "EUR";
            // Local time, not UTC. The column is smalldatetime and AutoSync is Always, so after a
            // save the in-memory value is replaced by the stored one, which SQL Server rounds to
            // the minute: 10:15:40 comes back as 10:16.
            DataReg = DateTime.Now;
            Decimali = 2;
            ImportoE = 0;
            ImportoV = 0;
            ProvvisorioDaDocumento = false;
            Ret_Del = false;
            RettificaFuoriPeriodo = false;
            Tipo = "B";
            // Same formula as Provvisorio_Computed, evaluated on the defaults just set:
            // ProvvisorioDaDocumento is false and Cd_Simulazione is null, so !(!false && true)
            // gives false, which equals the field's initial value and raises no notification.
            Provvisorio = !(!ProvvisorioDaDocumento && (Cd_Simulazione == null));
            // Same formula as Sorgente_Computed; with both Id_DOTes and Id_CGMovT still null the
            // result is "M". If code later sets either id, Sorgente keeps "M" until
            // RefreshComputedProperties runs or the row is read back from the server.
            Sorgente = Id_DOTes != null ? "D" : Id_CGMovT != null ? "C" : "M";
            #endregion

            // Each reference is set to the empty EntityRef, so every association starts with no
            // entity and HasLoadedOrAssignedValue false, which is what lets the code setters above
            // accept values.
            _Ref_CF = default(EntityRef<CF>);
            _Ref_CGMovT = default(EntityRef<CGMovT>);
            _Ref_DOTes = default(EntityRef<DOTes>);
            _Ref_IntraConsegna = default(EntityRef<IntraConsegna>);
            _Ref_IntraTransazione = default(EntityRef<IntraTransazione>);
            _Ref_IntraTrasporto = default(EntityRef<IntraTrasporto>);
            _Ref_Nazione = default(EntityRef<Nazione>);
            _Ref_Nazione_Destinazione = default(EntityRef<Nazione>);
            _Ref_Nazione_NewDest = default(EntityRef<Nazione>);
            _Ref_Nazione_Origine = default(EntityRef<Nazione>);
            _Ref_Nazione_Pagamento = default(EntityRef<Nazione>);
            _Ref_Nazione_Provenienza = default(EntityRef<Nazione>);
            _Ref_Provincia_Destinazione = default(EntityRef<Provincia>);
            _Ref_Simulazione = default(EntityRef<Simulazione>);
            _Ref_VL = default(EntityRef<VL>);
        }

        /// <summary>
        /// Crea i campi Chiave
        /// </summary>
        /// <param name="id_Intra"></param>
        public Intra(int id_Intra) : this() 
        {
            // Runs after all defaults; assigning 0 leaves the field unchanged and sends no
            // notification, any other value is reported as a change.
            Id_Intra = id_Intra;
        }

            #endregion

            #region Metodi e Proprietà calcolate

        /// <summary>
        /// A new PK is built on each read, so a key obtained earlier keeps the old Id_Intra if the
        /// property changes afterwards.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK => new PK(Id_Intra);

        [JsonIgnore]
        public PK PK1 => new PK(Id_Intra);

        #region PKAsObjectArray / PKAsSqlLiteralArray

        /// <summary>
        /// One element because the key has a single column, in the same order as PrimaryKeys in the
        /// DbTable attribute.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray => new object[] { Id_Intra };

        /// <summary>
        /// Same single key rendered through ToSqlLiteral, giving a one-element array parallel to
        /// PKAsObjectArray.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                return new string[] 
            { 
                Id_Intra.ToSqlLiteral(),
            };
            }
        }

        #endregion

        /// <summary>
        /// The resource id is decoded into an int key by the PK constructor and then rendered as a
        /// string filter; an extraFilter that is null or only whitespace is left out, otherwise it
        /// is joined to the key condition with &amp;&amp;.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Only pks[0] is read and converted with Convert.ToInt32; an empty array makes the PK
        /// constructor throw before any expression is built.
        /// </summary>
        public static Expression<Func<Intra, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        #region FindByPk

        /// <summary>
        /// Returns a deferred query; nothing is sent to the database until a caller enumerates it,
        /// so the public overloads can still add Where and Select before execution.
        /// </summary>
        private static IQueryable<Intra> findByPK(DC dc, int Id_Intra)
        {
            return dc.Intra         
            .Where(e => e.Id_Intra == Id_Intra)
            ;
        }

        
        #region -------- Read de Dlinq (FindByPK) --------

        /// <summary>
        /// Legge (se esiste) l'entita corrispondente alla chiave primaria.
        /// </summary>
        public static Intra FindByPK(DC dc, int Id_Intra, string extraWhere = null)
        {
            // The key equality is always applied first, so extraWhere can only narrow the single
            // matching row, never reach other rows.
            var query = findByPK(dc, Id_Intra);
            // Only null skips the filter; any other string, an empty one included, is handed to
            // the string overload of Where.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row has that key or when extraWhere rules the row out.
            return query
                .FirstOrDefault();
        }



        /// <summary>
        /// Unwraps the key and delegates, so all typed overloads share the same query path.
        /// </summary>
        public static Intra FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_Intra, extraWhere);
        }


        /// <summary>
        /// The array is converted through PK, which reads pks[0] with Convert.ToInt32; a string
        /// such as "42" becomes 42 and null becomes 0, so a null element searches for key 0.
        /// </summary>
        public static Intra FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }


        /// <summary>
        /// Works on the non-generic IQueryable because the projection produces an anonymous type
        /// unknown at compile time.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_Intra, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_Intra);

            // This filter is applied before the projection, so it can name any member of the
            // entity, projected or not.
            if (extraWhere != null)
                q = q.Where(extraWhere);

            // The projection is a member list wrapped into a new(...) expression: "Anno, Mese"
            // becomes "new(Anno, Mese)". With a null projection the full Intra entity is returned
            // as object.
            if (projection != null)
                q = q.Select("new(" + projection + ")");

            // Materializes the one-row result and returns the first element, or null if the key or
            // filter matched nothing.
            return q.ToList<object>().FirstOrDefault();
        }


        /// <summary>
        /// Key-type variants of the projected read, both ending in the int overload above.
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_Intra, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

       



        #endregion

        #region -------- Read Generated SQL (FindByPK1) --------

        /// <summary>
        /// Builds the same filtered and projected query as FindByPK, but executes it as a SQL
        /// command instead of materializing objects.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_Intra, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_Intra);

            if (extraWhere != null)
                q = q.Where(extraWhere);

            if (projection != null)
                q = q.Select("new(" + projection + ")");

            // The reader is returned open and this method does not dispose it, so the caller must
            // close it to release the connection resources it holds.
            return dc.GetSqlCommand(q).ExecReader();
        }


        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_Intra, extraWhere);
        }

        /// <summary>
        /// Object-array variant of FindByPK1 under a separate name; it converts pks[0] through PK
        /// and delegates to the PK overload.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        #endregion

        #endregion

            #region AttachToContext / Clone / GetOriginalEntity

        /// <summary>
        /// Saving through the base attach requires a context with deferred loading turned off; the
        /// check runs before the base call, so nothing is attached when it fails.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Fails with a plain Exception rather than a specific type, so callers have to catch
            // Exception to handle this case.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);
        }

        /// <summary>
        /// Produces a new Intra from this one. Column values are written straight into backing
        /// fields, so no setter notifications fire and no foreign-key guard runs; the EntityRef
        /// fields are not copied, so the clone starts with no related entities loaded, and its
        /// ChangeTracker is the new one from the constructor.
        /// </summary>
        public Intra Clone(Dictionary<string, object> changes = null)
        {
            // The constructor's defaults, DataReg = DateTime.Now included, are set first and then
            // overwritten below by the copied values.
            var clone = new Intra();

            // Without a change set every column, Id_Intra and Ts included, is copied as stored;
            // the clone has the same key and row version as the source.
            if (changes == null)
            {
                // Raw field copy: string values skip AdjustValue here, unlike the change-set
                // branch below.
                clone._Id_Intra = _Id_Intra;
                clone._Anno = _Anno;
                clone._CallOfStock = _CallOfStock;
                clone._Cambio = _Cambio;
                clone._Cd_ARNomenclatura = _Cd_ARNomenclatura;
                clone._Cd_CF = _Cd_CF;
                clone._Cd_IntraConsegna = _Cd_IntraConsegna;
                clone._Cd_IntraErogazione = _Cd_IntraErogazione;
                clone._Cd_IntraIncasso = _Cd_IntraIncasso;
                clone._Cd_INTRAOperazione = _Cd_INTRAOperazione;
                clone._Cd_IntraServizio = _Cd_IntraServizio;
                clone._Cd_IntraTransazione = _Cd_IntraTransazione;
                clone._Cd_IntraTrasporto = _Cd_IntraTrasporto;
                clone._Cd_Nazione = _Cd_Nazione;
                clone._Cd_Nazione_Destinazione = _Cd_Nazione_Destinazione;
                clone._Cd_Nazione_NewDest = _Cd_Nazione_NewDest;
                clone._Cd_Nazione_Origine = _Cd_Nazione_Origine;
                clone._Cd_Nazione_Pagamento = _Cd_Nazione_Pagamento;
                clone._Cd_Nazione_Provenienza = _Cd_Nazione_Provenienza;
                clone._Cd_Provincia_Destinazione = _Cd_Provincia_Destinazione;
                clone._Cd_Provincia_Origine = _Cd_Provincia_Origine;
                clone._Cd_Simulazione = _Cd_Simulazione;
                clone._Cd_VL = _Cd_VL;
                clone._DataDoc = _DataDoc;
                clone._DataReg = _DataReg;
                clone._Decimali = _Decimali;
                clone._Id_CGMovT = _Id_CGMovT;
                clone._Id_DOTes = _Id_DOTes;
                clone._ImportoE = _ImportoE;
                clone._ImportoV = _ImportoV;
                clone._INTRANote = _INTRANote;
                clone._MassaNetta = _MassaNetta;
                clone._Mese = _Mese;
                clone._NumeroDoc = _NumeroDoc;
                clone._PartitaIva = _PartitaIva;
                clone._PartitaIva_NewDest = _PartitaIva_NewDest;
                clone._Provvisorio = _Provvisorio;
                clone._ProvvisorioDaDocumento = _ProvvisorioDaDocumento;
                clone._Ret_Anno = _Ret_Anno;
                clone._Ret_Del = _Ret_Del;
                clone._Ret_Prog = _Ret_Prog;
                clone._Ret_Protocollo = _Ret_Protocollo;
                clone._Ret_Sezione = _Ret_Sezione;
                clone._RettificaFuoriPeriodo = _RettificaFuoriPeriodo;
                clone._Sorgente = _Sorgente;
                clone._Tipo = _Tipo;
                clone._Trimestre = _Trimestre;
                clone._UnitaSupplettiva = _UnitaSupplettiva;
                clone._ValoreStatistico = _ValoreStatistico;
                clone._Ts = _Ts;
            }
            else
            {
                // Each column looks up its property name in the dictionary and falls back to the
                // current field when the key is absent. Keys must match the names exactly under
                // the dictionary's own comparer; a misspelled key is silently ignored and the old
                // value kept.
                clone._Id_Intra = changes.GetValueOrDefault("Id_Intra", _Id_Intra);
                clone._Anno = changes.GetValueOrDefault("Anno", _Anno);
                clone._CallOfStock = changes.GetValueOrDefault("CallOfStock", _CallOfStock);
                clone._Cambio = changes.GetValueOrDefault("Cambio", _Cambio);
                // String and nullable columns pass AdjustValue with the same arguments their
                // property getters use (here length 8), so a value supplied in the dictionary is
                // stored the way the setter would store it.
                clone._Cd_ARNomenclatura = AdjustValue(changes.GetValueOrDefault("Cd_ARNomenclatura", _Cd_ARNomenclatura), true, 8);
                clone._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", _Cd_CF), true, 7);
                clone._Cd_IntraConsegna = AdjustValue(changes.GetValueOrDefault("Cd_IntraConsegna", _Cd_IntraConsegna), true, 1);
                clone._Cd_IntraErogazione = AdjustValue(changes.GetValueOrDefault("Cd_IntraErogazione", _Cd_IntraErogazione), true, 1);
                clone._Cd_IntraIncasso = AdjustValue(changes.GetValueOrDefault("Cd_IntraIncasso", _Cd_IntraIncasso), true, 1);
                clone._Cd_INTRAOperazione = AdjustValue(changes.GetValueOrDefault("Cd_INTRAOperazione", _Cd_INTRAOperazione), true, 1);
                clone._Cd_IntraServizio = AdjustValue(changes.GetValueOrDefault("Cd_IntraServizio", _Cd_IntraServizio), true, 6);
                clone._Cd_IntraTransazione = AdjustValue(changes.GetValueOrDefault("Cd_IntraTransazione", _Cd_IntraTransazione), true, 2);
                clone._Cd_IntraTrasporto = AdjustValue(changes.GetValueOrDefault("Cd_IntraTrasporto", _Cd_IntraTrasporto), true, 1);
                clone._Cd_Nazione = AdjustValue(changes.GetValueOrDefault("Cd_Nazione", _Cd_Nazione), true, 2);
                clone._Cd_Nazione_Destinazione = AdjustValue(changes.GetValueOrDefault("Cd_Nazione_Destinazione", _Cd_Nazione_Destinazione), true, 2);
                clone._Cd_Nazione_NewDest = AdjustValue(changes.GetValueOrDefault("Cd_Nazione_NewDest", _Cd_Nazione_NewDest), true, 2);
                clone._Cd_Nazione_Origine = AdjustValue(changes.GetValueOrDefault("Cd_Nazione_Origine", _Cd_Nazione_Origine), true, 2);
                clone._Cd_Nazione_Pagamento = AdjustValue(changes.GetValueOrDefault("Cd_Nazione_Pagamento", _Cd_Nazione_Pagamento), true, 2);
                clone._Cd_Nazione_Provenienza = AdjustValue(changes.GetValueOrDefault("Cd_Nazione_Provenienza", _Cd_Nazione_Provenienza), true, 2);
                clone._Cd_Provincia_Destinazione = AdjustValue(changes.GetValueOrDefault("Cd_Provincia_Destinazione", _Cd_Provincia_Destinazione), true, 3);
                clone._Cd_Provincia_Origine = AdjustValue(changes.GetValueOrDefault("Cd_Provincia_Origine", _Cd_Provincia_Origine), true, 3);
                clone._Cd_Simulazione = AdjustValue(changes.GetValueOrDefault("Cd_Simulazione", _Cd_Simulazione), true, 10);
                clone._Cd_VL = AdjustValue(changes.GetValueOrDefault("Cd_VL", _Cd_VL), true, 3);
                // Nullable date and decimal columns use the one-argument AdjustValue, matching
                // their getters.
                clone._DataDoc = AdjustValue(changes.GetValueOrDefault("DataDoc", _DataDoc));
                clone._DataReg = changes.GetValueOrDefault("DataReg", _DataReg);
                clone._Decimali = changes.GetValueOrDefault("Decimali", _Decimali);
                clone._Id_CGMovT = changes.GetValueOrDefault("Id_CGMovT", _Id_CGMovT);
                clone._Id_DOTes = changes.GetValueOrDefault("Id_DOTes", _Id_DOTes);
                clone._ImportoE = changes.GetValueOrDefault("ImportoE", _ImportoE);
                clone._ImportoV = changes.GetValueOrDefault("ImportoV", _ImportoV);
                clone._INTRANote = AdjustValue(changes.GetValueOrDefault("INTRANote", _INTRANote), true);
                clone._MassaNetta = AdjustValue(changes.GetValueOrDefault("MassaNetta", _MassaNetta));
                clone._Mese = changes.GetValueOrDefault("Mese", _Mese);
                clone._NumeroDoc = AdjustValue(changes.GetValueOrDefault("NumeroDoc", _NumeroDoc), true);
                clone._PartitaIva = AdjustValue(changes.GetValueOrDefault("PartitaIva", _PartitaIva), true);
                clone._PartitaIva_NewDest = AdjustValue(changes.GetValueOrDefault("PartitaIva_NewDest", _PartitaIva_NewDest), true);
                // Provvisorio and Sorgente are taken from the dictionary or copied, not
                // recalculated. If changes touch ProvvisorioDaDocumento, Cd_Simulazione, Id_DOTes
                // or Id_CGMovT, call RefreshComputedProperties on the clone to bring them in line.
                clone._Provvisorio = changes.GetValueOrDefault("Provvisorio", _Provvisorio);
                clone._ProvvisorioDaDocumento = changes.GetValueOrDefault("ProvvisorioDaDocumento", _ProvvisorioDaDocumento);
                clone._Ret_Anno = changes.GetValueOrDefault("Ret_Anno", _Ret_Anno);
                clone._Ret_Del = changes.GetValueOrDefault("Ret_Del", _Ret_Del);
                clone._Ret_Prog = changes.GetValueOrDefault("Ret_Prog", _Ret_Prog);
                clone._Ret_Protocollo = AdjustValue(changes.GetValueOrDefault("Ret_Protocollo", _Ret_Protocollo), true);
                clone._Ret_Sezione = AdjustValue(changes.GetValueOrDefault("Ret_Sezione", _Ret_Sezione), true);
                clone._RettificaFuoriPeriodo = changes.GetValueOrDefault("RettificaFuoriPeriodo", _RettificaFuoriPeriodo);
                clone._Sorgente = AdjustValue(changes.GetValueOrDefault("Sorgente", _Sorgente), false);
                clone._Tipo = AdjustValue(changes.GetValueOrDefault("Tipo", _Tipo), false, 1);
                clone._Trimestre = changes.GetValueOrDefault("Trimestre", _Trimestre);
                clone._UnitaSupplettiva = AdjustValue(changes.GetValueOrDefault("UnitaSupplettiva", _UnitaSupplettiva));
                clone._ValoreStatistico = AdjustValue(changes.GetValueOrDefault("ValoreStatistico", _ValoreStatistico));
                // The row version is carried over like any other column unless the dictionary
                // replaces it.
                clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            // The clone is detached: the code above never attaches it to a context.
            return clone;
        }

        /// <summary>
        /// Lets base-class code clone through the typed Clone so the dictionary handling above
        /// applies.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        /// <summary>
        /// Typed wrapper over the base generic method, so callers get an Intra back without a cast.
        /// </summary>
        public Intra GetOriginalEntity()
        {
            return GetOriginalEntity<Intra>();
        }

        /// <summary>
        /// Takes a lambda over Intra, so the compiler checks the member exists; the base method
        /// receives it unchanged.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<Intra, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }

        /// <summary>
        /// Same typed-lambda wrapper as above, asking the base whether the chosen member has been
        /// modified.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<Intra, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }        

            #endregion

            #region toString

        /// <summary>
        /// A record with key 42 prints as "Intra(Id_Intra: 42)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("Intra(Id_Intra: {0})", Id_Intra);
        }

            #endregion

        #endregion
            #region Proprietà Generate


        // [ks]: 	N°                    156
		// [name: 	Id_Intra]
		// [typeId: 	56]
		// [m_ServerType: 	int]
		// index 1
        [ColumnEx(
                Length = 4,
                Precision = 10,
                SqlUserTypeId = 56
        )]
		[Column(Storage = "_Id_Intra", DbType = "int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		public int Id_Intra
		{
			// Identity key: IsDbGenerated with AutoSync.OnInsert means LINQ to SQL fills this
			// field from the server after an insert, so any value set before saving a new row is
			// replaced.
			get
			{
				return this._Id_Intra;
			}
			set
			{
				// The inequality check means assigning the current value is a no-op;
				// SendPropertyChanging receives both the old and the new value before the field
				// changes.
				if ((this._Id_Intra != value))
				{
					SendPropertyChanging("Id_Intra", _Id_Intra, value);
					this._Id_Intra = value;
					SendPropertyChanged("Id_Intra");
				}
			}
		}
		
		// [ks]: 	N°                     52
		// [name: 	Anno]
		// [typeId: 	52]
		// [m_ServerType: 	smallint]
		// [m_CanBeNull: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 2,
                Precision = 5,
                SqlUserTypeId = 52
        )]
		[Column(Storage = "_Anno", DbType = "smallint Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public short? Anno
		{
			get
			{
				return this._Anno;
			}
			set
			{
				if ((this._Anno != value))
				{
					SendPropertyChanging("Anno", _Anno, value);
					this._Anno = value;
					SendPropertyChanged("Anno");
				}
			}
		}
		
		// [ks]: 	N°                    104
		// [name: 	CallOfStock]
		// [typeId: 	104]
		// [m_ServerType: 	bit]
		// [defaultTS: 	false]
        [ColumnEx(
                Length = 1,
                Precision = 1,
                SqlUserTypeId = 104,
                DefaultTS = "false"
        )]
		[Column(Storage = "_CallOfStock", DbType = "bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool CallOfStock
		{
			get
			{
				return this._CallOfStock;
			}
			set
			{
				if ((this._CallOfStock != value))
				{
					SendPropertyChanging("CallOfStock", _CallOfStock, value);
					this._CallOfStock = value;
					SendPropertyChanged("CallOfStock");
				}
			}
		}
		
		// [ks]: 	N°                    108
		// [name: 	Cambio]
		// [typeId: 	108]
		// [m_ServerType: 	numeric(18,6)]
		// [defaultTS: 	1]
        [ColumnEx(
                Length = 9,
                Precision = 18,
                Scale = 6,
                SqlUserTypeId = 108,
                DefaultTS = "1"
        )]
		[Column(Storage = "_Cambio", DbType = "numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Cambio
		{
			get
			{
				return this._Cambio;
			}
			set
			{
				if ((this._Cambio != value))
				{
					SendPropertyChanging("Cambio", _Cambio, value);
					this._Cambio = value;
					SendPropertyChanged("Cambio");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_ARNomenclatura]
		// [typeId: 	175]
		// [m_ServerType: 	char(8)]
		// [m_Length: 	8]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 8,
                SqlUserTypeId = 175
        )]
		[Column(DbType = "char(8) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARNomenclatura
		{
			get
			{
				// No Storage is named in this Column attribute, so LINQ to SQL goes through this
				// getter and the setter below; values read from the char(8) column therefore pass
				// AdjustValue with length 8 on the way in and out.
				return this.AdjustValue(_Cd_ARNomenclatura, true, 8);
			}
			set
			{
				// The value is adjusted before the comparison, so an input that adjusts to what is
				// already stored changes nothing and raises no notification.
				value = this.AdjustValue(value, true, 8);
				if ((this._Cd_ARNomenclatura != value))
				{
					SendPropertyChanging("Cd_ARNomenclatura", _Cd_ARNomenclatura, value);
					this._Cd_ARNomenclatura = value;
					SendPropertyChanged("Cd_ARNomenclatura");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_CF]
		// [typeId: 	175]
		// [m_ServerType: 	char(7)]
		// [m_Length: 	7]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 7,
                SqlUserTypeId = 175,
                VEName = "CF"
        )]
		[Column(DbType = "char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF
		{
			get
			{
				return this.AdjustValue(_Cd_CF, true, 7);
			}
			set
			{
				value = this.AdjustValue(value, true, 7);
				if ((this._Cd_CF != value))
				{
					// Once a related entity has been loaded or assigned through Ref_CF, the code
					// may only change through that association; assigning a different Cd_CF here
					// throws ForeignKeyReferenceAlreadyHasValueException before any notification
					// is sent.
					if (this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_CF", _Cd_CF, value);
					this._Cd_CF = value;
					SendPropertyChanged("Cd_CF");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_IntraConsegna]
		// [typeId: 	175]
		// [m_ServerType: 	char(1)]
		// [m_Length: 	1]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 1,
                SqlUserTypeId = 175,
                VEName = "IntraConsegna"
        )]
		[Column(DbType = "char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraConsegna
		{
			get
			{
				return this.AdjustValue(_Cd_IntraConsegna, true, 1);
			}
			set
			{
				value = this.AdjustValue(value, true, 1);
				if ((this._Cd_IntraConsegna != value))
				{
					// Same rule as Cd_CF: with Ref_IntraConsegna loaded or assigned, a new code is
					// refused with an exception.
					if (this._Ref_IntraConsegna.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_IntraConsegna", _Cd_IntraConsegna, value);
					this._Cd_IntraConsegna = value;
					SendPropertyChanged("Cd_IntraConsegna");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_IntraErogazione]
		// [typeId: 	175]
		// [m_ServerType: 	char(1)]
		// [m_Length: 	1]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 1,
                SqlUserTypeId = 175,
                ChkName = "CK_INTRA_Cd_IntraErogazione",
                ChkExpr = "([Cd_IntraErogazione] IS NULL OR ([Cd_IntraErogazione]='R' OR [Cd_IntraErogazione]='I'))"
        )]
		[Column(DbType = "char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraErogazione
		{
			get
			{
				return this.AdjustValue(_Cd_IntraErogazione, true, 1);
			}
			set
			{
				value = this.AdjustValue(value, true, 1);
				if ((this._Cd_IntraErogazione != value))
				{
					// This code has a check constraint but no guarded association, so any
					// one-character value is accepted here; only ValidateChecks_All or the
					// database enforces the allowed set listed in ChkExpr.
					SendPropertyChanging("Cd_IntraErogazione", _Cd_IntraErogazione, value);
					this._Cd_IntraErogazione = value;
					SendPropertyChanged("Cd_IntraErogazione");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_IntraIncasso]
		// [typeId: 	175]
		// [m_ServerType: 	char(1)]
		// [m_Length: 	1]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 1,
                SqlUserTypeId = 175,
                ChkName = "CK_INTRA_Cd_IntraIncasso",
                ChkExpr = "([Cd_IntraIncasso] IS NULL OR ([Cd_IntraIncasso]='X' OR [Cd_IntraIncasso]='B' OR [Cd_IntraIncasso]='A'))"
        )]
		[Column(DbType = "char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraIncasso
		{
			get
			{
				return this.AdjustValue(_Cd_IntraIncasso, true, 1);
			}
			set
			{
				value = this.AdjustValue(value, true, 1);
				if ((this._Cd_IntraIncasso != value))
				{
					SendPropertyChanging("Cd_IntraIncasso", _Cd_IntraIncasso, value);
					this._Cd_IntraIncasso = value;
					SendPropertyChanged("Cd_IntraIncasso");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_INTRAOperazione]
		// [typeId: 	175]
		// [m_ServerType: 	char(1)]
		// [m_Length: 	1]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 1,
                SqlUserTypeId = 175,
                ChkName = "CK_INTRA_Cd_INTRAOperazione",
                ChkExpr = "([Cd_INTRAOperazione]='' OR ([Cd_INTRAOperazione]='3' OR [Cd_INTRAOperazione]='2' OR [Cd_INTRAOperazione]='1'))"
        )]
		[Column(DbType = "char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_INTRAOperazione
		{
			get
			{
				return this.AdjustValue(_Cd_INTRAOperazione, true, 1);
			}
			set
			{
				value = this.AdjustValue(value, true, 1);
				if ((this._Cd_INTRAOperazione != value))
				{
					SendPropertyChanging("Cd_INTRAOperazione", _Cd_INTRAOperazione, value);
					this._Cd_INTRAOperazione = value;
					SendPropertyChanged("Cd_INTRAOperazione");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_IntraServizio]
		// [typeId: 	175]
		// [m_ServerType: 	char(6)]
		// [m_Length: 	6]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 6,
                SqlUserTypeId = 175,
                ChkName = "CK_INTRA_Cd_IntraServizio",
                ChkExpr = "([Cd_IntraServizio] IS NULL OR isnumeric([Cd_IntraServizio])=(1) AND len([Cd_IntraServizio])>(4))"
        )]
		[Column(DbType = "char(6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraServizio
		{
			get
			{
				return this.AdjustValue(_Cd_IntraServizio, true, 6);
			}
			set
			{
				value = this.AdjustValue(value, true, 6);
				if ((this._Cd_IntraServizio != value))
				{
					SendPropertyChanging("Cd_IntraServizio", _Cd_IntraServizio, value);
					this._Cd_IntraServizio = value;
					SendPropertyChanged("Cd_IntraServizio");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_IntraTransazione]
		// [typeId: 	175]
		// [m_ServerType: 	char(2)]
		// [m_Length: 	2]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 2,
                SqlUserTypeId = 175,
                VEName = "IntraTransazione"
        )]
		[Column(DbType = "char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraTransazione
		{
			get
			{
				return this.AdjustValue(_Cd_IntraTransazione, true, 2);
			}
			set
			{
				value = this.AdjustValue(value, true, 2);
				if ((this._Cd_IntraTransazione != value))
				{
					if (this._Ref_IntraTransazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_IntraTransazione", _Cd_IntraTransazione, value);
					this._Cd_IntraTransazione = value;
					SendPropertyChanged("Cd_IntraTransazione");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_IntraTrasporto]
		// [typeId: 	175]
		// [m_ServerType: 	char(1)]
		// [m_Length: 	1]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 1,
                SqlUserTypeId = 175,
                VEName = "IntraTrasporto"
        )]
		[Column(DbType = "char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraTrasporto
		{
			get
			{
				return this.AdjustValue(_Cd_IntraTrasporto, true, 1);
			}
			set
			{
				value = this.AdjustValue(value, true, 1);
				if ((this._Cd_IntraTrasporto != value))
				{
					if (this._Ref_IntraTrasporto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_IntraTrasporto", _Cd_IntraTrasporto, value);
					this._Cd_IntraTrasporto = value;
					SendPropertyChanged("Cd_IntraTrasporto");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_Nazione]
		// [typeId: 	175]
		// [m_ServerType: 	char(2)]
		// [m_Length: 	2]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 2,
                SqlUserTypeId = 175,
                VEName = "Nazione",
                ChkName = "CK_INTRA_Cd_Nazione",
                ChkExpr = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)"
        )]
		[Column(DbType = "char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione
		{
			get
			{
				return this.AdjustValue(_Cd_Nazione, true, 2);
			}
			set
			{
				value = this.AdjustValue(value, true, 2);
				if ((this._Cd_Nazione != value))
				{
					// Guards Ref_Nazione; the country columns below follow the same pattern, each
					// with its own reference field.
					if (this._Ref_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_Nazione", _Cd_Nazione, value);
					this._Cd_Nazione = value;
					SendPropertyChanged("Cd_Nazione");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_Nazione_Destinazione]
		// [typeId: 	175]
		// [m_ServerType: 	char(2)]
		// [m_Length: 	2]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 2,
                SqlUserTypeId = 175,
                VEName = "Nazione",
                ChkName = "CK_INTRA_Cd_Nazione_Destinazione",
                ChkExpr = "([Cd_Nazione_Destinazione]=upper([Cd_Nazione_Destinazione]) collate Latin1_General_CS_AS)"
        )]
		[Column(DbType = "char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione_Destinazione
		{
			get
			{
				return this.AdjustValue(_Cd_Nazione_Destinazione, true, 2);
			}
			set
			{
				value = this.AdjustValue(value, true, 2);
				if ((this._Cd_Nazione_Destinazione != value))
				{
					if (this._Ref_Nazione_Destinazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					
                    // Cd_Nazione_Destinazione is also the first half of the composite key behind
                    // Ref_Provincia_Destinazione, so a loaded province blocks the change as well;
                    // both guards run before the notification, and either one throws.
                    if (this._Ref_Provincia_Destinazione.HasLoadedOrAssignedValue)
                    {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_Nazione_Destinazione", _Cd_Nazione_Destinazione, value);
					this._Cd_Nazione_Destinazione = value;
					SendPropertyChanged("Cd_Nazione_Destinazione");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_Nazione_NewDest]
		// [typeId: 	175]
		// [m_ServerType: 	char(2)]
		// [m_Length: 	2]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 2,
                SqlUserTypeId = 175,
                VEName = "Nazione"
        )]
		[Column(DbType = "char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione_NewDest
		{
			get
			{
				return this.AdjustValue(_Cd_Nazione_NewDest, true, 2);
			}
			set
			{
				value = this.AdjustValue(value, true, 2);
				if ((this._Cd_Nazione_NewDest != value))
				{
					if (this._Ref_Nazione_NewDest.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_Nazione_NewDest", _Cd_Nazione_NewDest, value);
					this._Cd_Nazione_NewDest = value;
					SendPropertyChanged("Cd_Nazione_NewDest");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_Nazione_Origine]
		// [typeId: 	175]
		// [m_ServerType: 	char(2)]
		// [m_Length: 	2]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 2,
                SqlUserTypeId = 175,
                VEName = "Nazione",
                ChkName = "CK_INTRA_Cd_Nazione_Origine",
                ChkExpr = "([Cd_Nazione_Origine]=upper([Cd_Nazione_Origine]) collate Latin1_General_CS_AS)"
        )]
		[Column(DbType = "char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione_Origine
		{
			get
			{
				return this.AdjustValue(_Cd_Nazione_Origine, true, 2);
			}
			set
			{
				value = this.AdjustValue(value, true, 2);
				if ((this._Cd_Nazione_Origine != value))
				{
					if (this._Ref_Nazione_Origine.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_Nazione_Origine", _Cd_Nazione_Origine, value);
					this._Cd_Nazione_Origine = value;
					SendPropertyChanged("Cd_Nazione_Origine");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_Nazione_Pagamento]
		// [typeId: 	175]
		// [m_ServerType: 	char(2)]
		// [m_Length: 	2]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 2,
                SqlUserTypeId = 175,
                VEName = "Nazione",
                ChkName = "CK_INTRA_Cd_Nazione_Pagamento",
                ChkExpr = "([Cd_Nazione_Pagamento]=upper([Cd_Nazione_Pagamento]) collate Latin1_General_CS_AS)"
        )]
		[Column(DbType = "char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione_Pagamento
		{
			get
			{
				return this.AdjustValue(_Cd_Nazione_Pagamento, true, 2);
			}
			set
			{
				value = this.AdjustValue(value, true, 2);
				if ((this._Cd_Nazione_Pagamento != value))
				{
					if (this._Ref_Nazione_Pagamento.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_Nazione_Pagamento", _Cd_Nazione_Pagamento, value);
					this._Cd_Nazione_Pagamento = value;
					SendPropertyChanged("Cd_Nazione_Pagamento");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_Nazione_Provenienza]
		// [typeId: 	175]
		// [m_ServerType: 	char(2)]
		// [m_Length: 	2]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 2,
                SqlUserTypeId = 175,
                VEName = "Nazione",
                ChkName = "CK_INTRA_Cd_Nazione_Provenienza",
                ChkExpr = "([Cd_Nazione_Provenienza]=upper([Cd_Nazione_Provenienza]) collate Latin1_General_CS_AS)"
        )]
		[Column(DbType = "char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione_Provenienza
		{
			get
			{
				return this.AdjustValue(_Cd_Nazione_Provenienza, true, 2);
			}
			set
			{
				value = this.AdjustValue(value, true, 2);
				if ((this._Cd_Nazione_Provenienza != value))
				{
					if (this._Ref_Nazione_Provenienza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_Nazione_Provenienza", _Cd_Nazione_Provenienza, value);
					this._Cd_Nazione_Provenienza = value;
					SendPropertyChanged("Cd_Nazione_Provenienza");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_Provincia_Destinazione]
		// [typeId: 	175]
		// [m_ServerType: 	char(3)]
		// [m_Length: 	3]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 3,
                SqlUserTypeId = 175,
                VEName = "Provincia",
                ChkName = "CK_INTRA_Cd_Provincia_Destinazione",
                ChkExpr = "([Cd_Provincia_Destinazione]=upper([Cd_Provincia_Destinazione]) collate Latin1_General_CS_AS)"
        )]
		[Column(DbType = "char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Provincia_Destinazione
		{
			get
			{
				return this.AdjustValue(_Cd_Provincia_Destinazione, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_Provincia_Destinazione != value))
				{
					if (this._Ref_Provincia_Destinazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_Provincia_Destinazione", _Cd_Provincia_Destinazione, value);
					this._Cd_Provincia_Destinazione = value;
					SendPropertyChanged("Cd_Provincia_Destinazione");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_Provincia_Origine]
		// [typeId: 	175]
		// [m_ServerType: 	char(3)]
		// [m_Length: 	3]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 3,
                SqlUserTypeId = 175,
                ChkName = "CK_INTRA_Cd_Provincia_Origine",
                ChkExpr = "([Cd_Provincia_Origine]=upper([Cd_Provincia_Origine]) collate Latin1_General_CS_AS)"
        )]
		[Column(DbType = "char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Provincia_Origine
		{
			get
			{
				return this.AdjustValue(_Cd_Provincia_Origine, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_Provincia_Origine != value))
				{
					// Unlike the destination province, this code has no association, so the setter
					// has no foreign-key guard.
					SendPropertyChanging("Cd_Provincia_Origine", _Cd_Provincia_Origine, value);
					this._Cd_Provincia_Origine = value;
					SendPropertyChanged("Cd_Provincia_Origine");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_Simulazione]
		// [typeId: 	175]
		// [m_ServerType: 	char(10)]
		// [m_Length: 	10]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 10,
                SqlUserTypeId = 175,
                VEName = "Simulazione"
        )]
		[Column(DbType = "char(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Simulazione
		{
			get
			{
				return this.AdjustValue(_Cd_Simulazione, true, 10);
			}
			set
			{
				value = this.AdjustValue(value, true, 10);
				if ((this._Cd_Simulazione != value))
				{
					if (this._Ref_Simulazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_Simulazione", _Cd_Simulazione, value);
					this._Cd_Simulazione = value;
					SendPropertyChanged("Cd_Simulazione");
				}
			}
		}
		
		// [ks]: 	N°                    175
		// [name: 	Cd_VL]
		// [typeId: 	175]
		// [m_ServerType: 	char(3)]
		// [m_Length: 	3]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 3,
                SqlUserTypeId = 175,
                DefaultTS = "\"EUR\"",
                VEName = "VL"
        )]
		[Column(DbType = "char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_VL
		{
			get
			{
				return this.AdjustValue(_Cd_VL, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_VL != value))
				{
					// Constructor sets "EUR" here before any VL is assigned, so only later changes
					// can hit this guard.
					if (this._Ref_VL.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_VL", _Cd_VL, value);
					this._Cd_VL = value;
					SendPropertyChanged("Cd_VL");
				}
			}
		}
		
		// [ks]: 	N°                     58
		// [name: 	DataDoc]
		// [typeId: 	58]
		// [m_ServerType: 	smalldatetime]
		// [m_CanBeNull: 	true]
        [ColumnEx(
                Length = 4,
                Precision = 16,
                SqlUserTypeId = 58
        )]
		[Column(DbType = "smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<DateTime> DataDoc
		{
			get
			{
				// Nullable value types also go through AdjustValue in both directions; a null
				// stays comparable with != because the lifted operator treats two nulls as equal.
				return this.AdjustValue(_DataDoc);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._DataDoc != value))
				{
					SendPropertyChanging("DataDoc", _DataDoc, value);
					this._DataDoc = value;
					SendPropertyChanged("DataDoc");
				}
			}
		}
		
		// [ks]: 	N°                     58
		// [name: 	DataReg]
		// [typeId: 	58]
		// [m_ServerType: 	smalldatetime]
		// [Expression: 	new Date()]
        [ColumnEx(
                Length = 4,
                Precision = 16,
                SqlUserTypeId = 58,
                DefaultTS = "new Date()"
        )]
		[Column(Storage = "_DataReg", DbType = "smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public DateTime DataReg
		{
			get
			{
				// AutoSync.Always makes LINQ to SQL reload this column after every insert and
				// update, so the in-memory value always matches what the server stored.
				return this._DataReg;
			}
			set
			{
				if ((this._DataReg != value))
				{
					SendPropertyChanging("DataReg", _DataReg, value);
					this._DataReg = value;
					SendPropertyChanged("DataReg");
				}
			}
		}
		
		// [ks]: 	N°                     48
		// [name: 	Decimali]
		// [typeId: 	48]
		// [m_ServerType: 	tinyint]
		// [defaultTS: 	2]
        [ColumnEx(
                Length = 1,
                Precision = 3,
                SqlUserTypeId = 48,
                DefaultTS = "2"
        )]
		[Column(Storage = "_Decimali", DbType = "tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Decimali
		{
			get
			{
				return this._Decimali;
			}
			set
			{
				if ((this._Decimali != value))
				{
					SendPropertyChanging("Decimali", _Decimali, value);
					this._Decimali = value;
					SendPropertyChanged("Decimali");
				}
			}
		}
		
		// [ks]: 	N°                     56
		// [name: 	Id_CGMovT]
		// [typeId: 	56]
		// [m_ServerType: 	int]
		// [m_CanBeNull: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 4,
                Precision = 10,
                SqlUserTypeId = 56,
                VEName = "CGMovT"
        )]
		[Column(Storage = "_Id_CGMovT", DbType = "int Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_CGMovT
		{
			get
			{
				return this._Id_CGMovT;
			}
			set
			{
				if ((this._Id_CGMovT != value))
				{
					// Id_CGMovT and Id_DOTes drive Sorgente on the server; changing them here does
					// not update the local Sorgente until RefreshComputedProperties runs or the
					// row is reloaded.
					if (this._Ref_CGMovT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Id_CGMovT", _Id_CGMovT, value);
					this._Id_CGMovT = value;
					SendPropertyChanged("Id_CGMovT");
				}
			}
		}
		
		// [ks]: 	N°                     56
		// [name: 	Id_DOTes]
		// [typeId: 	56]
		// [m_ServerType: 	int]
		// [m_CanBeNull: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 4,
                Precision = 10,
                SqlUserTypeId = 56,
                VEName = "DOTes"
        )]
		[Column(Storage = "_Id_DOTes", DbType = "int Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				if ((this._Id_DOTes != value))
				{
					if (this._Ref_DOTes.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Id_DOTes", _Id_DOTes, value);
					this._Id_DOTes = value;
					SendPropertyChanged("Id_DOTes");
				}
			}
		}
		
		// [ks]: 	N°                    108
		// [name: 	ImportoE]
		// [typeId: 	108]
		// [m_ServerType: 	numeric(18,2)]
		// [defaultTS: 	0]
        [ColumnEx(
                Length = 9,
                Precision = 18,
                Scale = 2,
                SqlUserTypeId = 108,
                DefaultTS = "0"
        )]
		[Column(Storage = "_ImportoE", DbType = "numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal ImportoE
		{
			get
			{
				return this._ImportoE;
			}
			set
			{
				if ((this._ImportoE != value))
				{
					SendPropertyChanging("ImportoE", _ImportoE, value);
					this._ImportoE = value;
					SendPropertyChanged("ImportoE");
				}
			}
		}
		
		// [ks]: 	N°                    108
		// [name: 	ImportoV]
		// [typeId: 	108]
		// [m_ServerType: 	numeric(18,6)]
		// [defaultTS: 	0]
        [ColumnEx(
                Length = 9,
                Precision = 18,
                Scale = 6,
                SqlUserTypeId = 108,
                DefaultTS = "0"
        )]
		[Column(Storage = "_ImportoV", DbType = "numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal ImportoV
		{
			get
			{
				return this._ImportoV;
			}
			set
			{
				if ((this._ImportoV != value))
				{
					SendPropertyChanging("ImportoV", _ImportoV, value);
					this._ImportoV = value;
					SendPropertyChanged("ImportoV");
				}
			}
		}
		
		// [ks]: 	N°                    167
		// [name: 	INTRANote]
		// [typeId: 	167]
		// [m_ServerType: 	varchar(max)]
		// [m_CanBeNull: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = -1,
                SqlUserTypeId = 167
        )]
		[Column(DbType = "varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string INTRANote
		{
			get
			{
				// varchar(max) column, so AdjustValue is called without a length; NumeroDoc,
				// PartitaIva and the Ret_ text columns do the same even though their columns have
				// fixed maximum lengths.
				return this.AdjustValue(_INTRANote, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._INTRANote != value))
				{
					SendPropertyChanging("INTRANote", _INTRANote, value);
					this._INTRANote = value;
					SendPropertyChanged("INTRANote");
				}
			}
		}
		
		// [ks]: 	N°                    108
		// [name: 	MassaNetta]
		// [typeId: 	108]
		// [m_ServerType: 	numeric(18,8)]
		// [m_CanBeNull: 	true]
        [ColumnEx(
                Length = 9,
                Precision = 18,
                Scale = 8,
                SqlUserTypeId = 108
        )]
		[Column(DbType = "numeric(18,8) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<decimal> MassaNetta
		{
			get
			{
				// numeric(18,8) on the server; a decimal with more than eight fractional digits is
				// rounded by the database on save, not here.
				return this.AdjustValue(_MassaNetta);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._MassaNetta != value))
				{
					SendPropertyChanging("MassaNetta", _MassaNetta, value);
					this._MassaNetta = value;
					SendPropertyChanged("MassaNetta");
				}
			}
		}
		
		// [ks]: 	N°                     52
		// [name: 	Mese]
		// [typeId: 	52]
		// [m_ServerType: 	smallint]
		// [m_CanBeNull: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 2,
                Precision = 5,
                SqlUserTypeId = 52
        )]
		[Column(Storage = "_Mese", DbType = "smallint Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public short? Mese
		{
			get
			{
				return this._Mese;
			}
			set
			{
				if ((this._Mese != value))
				{
					SendPropertyChanging("Mese", _Mese, value);
					this._Mese = value;
					SendPropertyChanged("Mese");
				}
			}
		}
		
		// [ks]: 	N°                    167
		// [name: 	NumeroDoc]
		// [typeId: 	167]
		// [m_ServerType: 	varchar(15)]
		// [m_Length: 	15]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	false]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 15,
                SqlUserTypeId = 167
        )]
		[Column(DbType = "varchar(15) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string NumeroDoc
		{
			get
			{
				return this.AdjustValue(_NumeroDoc, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._NumeroDoc != value))
				{
					SendPropertyChanging("NumeroDoc", _NumeroDoc, value);
					this._NumeroDoc = value;
					SendPropertyChanged("NumeroDoc");
				}
			}
		}
		
		// [ks]: 	N°                    167
		// [name: 	PartitaIva]
		// [typeId: 	167]
		// [m_ServerType: 	varchar(17)]
		// [m_Length: 	17]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	false]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 17,
                SqlUserTypeId = 167,
                ChkName = "CK_INTRA_Partitaiva",
                ChkExpr = "([PartitaIva]<>'')"
        )]
		[Column(DbType = "varchar(17) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string PartitaIva
		{
			get
			{
				return this.AdjustValue(_PartitaIva, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._PartitaIva != value))
				{
					SendPropertyChanging("PartitaIva", _PartitaIva, value);
					this._PartitaIva = value;
					SendPropertyChanged("PartitaIva");
				}
			}
		}
		
		// [ks]: 	N°                    167
		// [name: 	PartitaIva_NewDest]
		// [typeId: 	167]
		// [m_ServerType: 	varchar(17)]
		// [m_Length: 	17]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	false]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 17,
                SqlUserTypeId = 167
        )]
		[Column(DbType = "varchar(17) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string PartitaIva_NewDest
		{
			get
			{
				return this.AdjustValue(_PartitaIva_NewDest, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._PartitaIva_NewDest != value))
				{
					SendPropertyChanging("PartitaIva_NewDest", _PartitaIva_NewDest, value);
					this._PartitaIva_NewDest = value;
					SendPropertyChanged("PartitaIva_NewDest");
				}
			}
		}
		
		// [ks]: 	N°                    104
		// [name: 	Provvisorio]
		// [typeId: 	104]
		// [m_ServerType: 	bit]
		// [Expression: 	isnull(convert(bit, case when ProvvisorioDaDocumento = 1 or Cd_Simulazione is not null then 1 else 0 end, 0), 0)]   TS: isnull(convert(bit, case when ProvvisorioDaDocumento = 1 or Cd_Simulazione is not null then 1 else 0 end, 0), 0)
		// [IsReadOnly: 	false]
		// [DepenOnColum: 	Cd_Simulazione,ProvvisorioDaDocumento]
        [ColumnEx(
                Length = 1,
                Precision = 1,
                SqlUserTypeId = 104,
                ExpressionCS = "((((ProvvisorioDaDocumento == true || Cd_Simulazione != null) ? 1 : 0))) != 0",
                ExpressionTS = "+(((sf.OR(sf.EQ({0}.ProvvisorioDaDocumento, true), sf.IsNotNull({0}.Cd_Simulazione))) ? 1 : 0)) != 0",
                DepOnColums = "Cd_Simulazione,ProvvisorioDaDocumento"
        )]
		[Column(Storage = "_Provvisorio", DbType = "bit Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([bit],case when [ProvvisorioDaDocumento]=(1) OR [Cd_Simulazione] IS NOT NULL then (1) else (0) end,(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)] 
		public bool Provvisorio
		{
			get
			{
				// Server-computed column: IsDbGenerated keeps it out of INSERT and UPDATE
				// statements and AutoSync.Always reloads it after each save, while
				// UpdateCheck.Never leaves it out of conflict checks.
				return this._Provvisorio;
			}
			set
			{
				// The setter exists so LINQ to SQL can write the reloaded value and
				// RefreshComputedProperties can write the local estimate; a value set by hand is
				// not sent to the database and is overwritten at the next sync.
				if ((this._Provvisorio != value))
				{
					SendPropertyChanging("Provvisorio", _Provvisorio, value);
					this._Provvisorio = value;
					SendPropertyChanged("Provvisorio");
				}
			}
		}

        /// <summary>
        /// isnull(convert(bit, 
        /// case when ProvvisorioDaDocumento = 1 or Cd_Simulazione is not null 
        /// then 1 
        /// else 0 
        /// end, 
        /// 0), 
        /// 0
        /// )
        /// <br />
        /// 
        /// Colonne da cui dipende:
        /// <br />
        /// - ProvvisorioDaDocumento
        /// <br />
        /// - Cd_Simulazione
        /// </summary>   	
        [JsonIgnore]
        public bool Provvisorio_Computed 
        {
            get 
            { 
                // Client copy of the SQL expression: ProvvisorioDaDocumento false with
                // Cd_Simulazione "SIM1" gives !(!false && false) = true; both false and null gives
                // false.
                return 
                    !(!ProvvisorioDaDocumento && (Cd_Simulazione == null)); 
            }
        }
		
		// [ks]: 	N°                    104
		// [name: 	ProvvisorioDaDocumento]
		// [typeId: 	104]
		// [m_ServerType: 	bit]
		// [defaultTS: 	false]
        [ColumnEx(
                Length = 1,
                Precision = 1,
                SqlUserTypeId = 104,
                DefaultTS = "false"
        )]
		[Column(Storage = "_ProvvisorioDaDocumento", DbType = "bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool ProvvisorioDaDocumento
		{
			get
			{
				return this._ProvvisorioDaDocumento;
			}
			set
			{
				if ((this._ProvvisorioDaDocumento != value))
				{
					SendPropertyChanging("ProvvisorioDaDocumento", _ProvvisorioDaDocumento, value);
					this._ProvvisorioDaDocumento = value;
					SendPropertyChanged("ProvvisorioDaDocumento");
				}
			}
		}
		
		// [ks]: 	N°                     56
		// [name: 	Ret_Anno]
		// [typeId: 	56]
		// [m_ServerType: 	int]
		// [m_CanBeNull: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 4,
                Precision = 10,
                SqlUserTypeId = 56
        )]
		[Column(Storage = "_Ret_Anno", DbType = "int Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Ret_Anno
		{
			get
			{
				return this._Ret_Anno;
			}
			set
			{
				if ((this._Ret_Anno != value))
				{
					SendPropertyChanging("Ret_Anno", _Ret_Anno, value);
					this._Ret_Anno = value;
					SendPropertyChanged("Ret_Anno");
				}
			}
		}
		
		// [ks]: 	N°                    104
		// [name: 	Ret_Del]
		// [typeId: 	104]
		// [m_ServerType: 	bit]
		// [defaultTS: 	false]
        [ColumnEx(
                Length = 1,
                Precision = 1,
                SqlUserTypeId = 104,
                DefaultTS = "false"
        )]
		[Column(Storage = "_Ret_Del", DbType = "bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Ret_Del
		{
			get
			{
				return this._Ret_Del;
			}
			set
			{
				if ((this._Ret_Del != value))
				{
					SendPropertyChanging("Ret_Del", _Ret_Del, value);
					this._Ret_Del = value;
					SendPropertyChanged("Ret_Del");
				}
			}
		}
		
		// [ks]: 	N°                     56
		// [name: 	Ret_Prog]
		// [typeId: 	56]
		// [m_ServerType: 	int]
		// [m_CanBeNull: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 4,
                Precision = 10,
                SqlUserTypeId = 56
        )]
		[Column(Storage = "_Ret_Prog", DbType = "int Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Ret_Prog
		{
			get
			{
				return this._Ret_Prog;
			}
			set
			{
				if ((this._Ret_Prog != value))
				{
					SendPropertyChanging("Ret_Prog", _Ret_Prog, value);
					this._Ret_Prog = value;
					SendPropertyChanged("Ret_Prog");
				}
			}
		}
		
		// [ks]: 	N°                    167
		// [name: 	Ret_Protocollo]
		// [typeId: 	167]
		// [m_ServerType: 	varchar(6)]
		// [m_Length: 	6]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	false]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 6,
                SqlUserTypeId = 167,
                ChkName = "CK_INTRA_Ret_Protocollo",
                ChkExpr = "([Ret_Protocollo] IS NULL OR isnumeric([Ret_Protocollo])=(1))"
        )]
		[Column(DbType = "varchar(6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Ret_Protocollo
		{
			get
			{
				return this.AdjustValue(_Ret_Protocollo, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Ret_Protocollo != value))
				{
					SendPropertyChanging("Ret_Protocollo", _Ret_Protocollo, value);
					this._Ret_Protocollo = value;
					SendPropertyChanged("Ret_Protocollo");
				}
			}
		}
		
		// [ks]: 	N°                    167
		// [name: 	Ret_Sezione]
		// [typeId: 	167]
		// [m_ServerType: 	varchar(6)]
		// [m_Length: 	6]
		// [m_CanBeNull: 	true]
		// [m_IsFixedLength: 	false]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 6,
                SqlUserTypeId = 167,
                ChkName = "CK_INTRA_Ret_Sezione",
                ChkExpr = "([Ret_Sezione] IS NULL OR isnumeric([Ret_Sezione])=(1))"
        )]
		[Column(DbType = "varchar(6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Ret_Sezione
		{
			get
			{
				return this.AdjustValue(_Ret_Sezione, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Ret_Sezione != value))
				{
					SendPropertyChanging("Ret_Sezione", _Ret_Sezione, value);
					this._Ret_Sezione = value;
					SendPropertyChanged("Ret_Sezione");
				}
			}
		}
		
		// [ks]: 	N°                    104
		// [name: 	RettificaFuoriPeriodo]
		// [typeId: 	104]
		// [m_ServerType: 	bit]
		// [defaultTS: 	false]
        [ColumnEx(
                Length = 1,
                Precision = 1,
                SqlUserTypeId = 104,
                DefaultTS = "false"
        )]
		[Column(Storage = "_RettificaFuoriPeriodo", DbType = "bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool RettificaFuoriPeriodo
		{
			get
			{
				return this._RettificaFuoriPeriodo;
			}
			set
			{
				if ((this._RettificaFuoriPeriodo != value))
				{
					SendPropertyChanging("RettificaFuoriPeriodo", _RettificaFuoriPeriodo, value);
					this._RettificaFuoriPeriodo = value;
					SendPropertyChanged("RettificaFuoriPeriodo");
				}
			}
		}
		
		// [ks]: 	N°                    167
		// [name: 	Sorgente]
		// [typeId: 	167]
		// [m_ServerType: 	varchar(1)]
		// [m_Length: 	1]
		// [Expression: 	case when Id_DoTes is not null then 'D' when Id_CGMovT is not null then 'C' else 'M' end]   TS: ((sf.IsNotNull({0}.Id_DOTes)) ? "D" : ((sf.IsNotNull({0}.Id_CGMovT)) ? "C" : "M"))
		// [IsReadOnly: 	false]
		// [DepenOnColum: 	Id_CGMovT,Id_DOTes]
        [ColumnEx(
                Length = 1,
                SqlUserTypeId = 167,
                ExpressionCS = "((Id_DOTes != null) ? \"D\" : ((Id_CGMovT != null) ? \"C\" : \"M\"))",
                ExpressionTS = "((sf.IsNotNull({0}.Id_DOTes)) ? \"D\" : ((sf.IsNotNull({0}.Id_CGMovT)) ? \"C\" : \"M\"))",
                DepOnColums = "Id_CGMovT,Id_DOTes"
        )]
		[Column(DbType = "varchar(1) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(case when [Id_DoTes] IS NOT NULL then 'D' when [Id_CGMovT] IS NOT NULL then 'C' else 'M' end)", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)] 
		public string Sorgente
		{
			get
			{
				// Sorgente has no Storage named, so materialization goes through this setter too,
				// and AdjustValue runs with no length argument for this varchar(1) column.
				return this.AdjustValue(_Sorgente, false);
			}
			set
			{
				value = this.AdjustValue(value, false);
				if ((this._Sorgente != value))
				{
					SendPropertyChanging("Sorgente", _Sorgente, value);
					this._Sorgente = value;
					SendPropertyChanged("Sorgente");
				}
			}
		}

        /// <summary>
        /// case when Id_DoTes is not null then 'D' 
        /// when Id_CGMovT is not null then 'C' 
        /// else 'M' end
        /// <br />
        /// 
        /// Colonne da cui dipende:
        /// <br />
        /// - Id_CGMovT
        /// <br />
        /// - Id_DOTes
        /// </summary>   	
        [JsonIgnore]
        public string Sorgente_Computed 
        {
            get 
            { 
                // Id_DOTes is tested first: with Id_DOTes 10 and Id_CGMovT 3 the result is "D",
                // only Id_CGMovT set gives "C", neither gives "M".
                return Id_DOTes != null ? "D" : Id_CGMovT != null ? "C" : "M";
            }
        }
		
		// [ks]: 	N°                    175
		// [name: 	Tipo]
		// [typeId: 	175]
		// [m_ServerType: 	char(1)]
		// [m_Length: 	1]
		// [defaultTS: 	"B"]
		// [m_IsFixedLength: 	true]
        [ColumnEx(
                Length = 1,
                SqlUserTypeId = 175,
                DefaultTS = "\"B\"",
                ChkName = "CK_INTRA_Tipo",
                ChkExpr = "([Tipo]='S' OR [Tipo]='B')"
        )]
		[Column(DbType = "char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Tipo
		{
			get
			{
				// Not nullable in the database, and the constructor sets "B", which satisfies the
				// Tipo check constraint.
				return this.AdjustValue(_Tipo, false, 1);
			}
			set
			{
				value = this.AdjustValue(value, false, 1);
				if ((this._Tipo != value))
				{
					SendPropertyChanging("Tipo", _Tipo, value);
					this._Tipo = value;
					SendPropertyChanged("Tipo");
				}
			}
		}
		
		// [ks]: 	N°                     52
		// [name: 	Trimestre]
		// [typeId: 	52]
		// [m_ServerType: 	smallint]
		// [m_CanBeNull: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 2,
                Precision = 5,
                SqlUserTypeId = 52
        )]
		[Column(Storage = "_Trimestre", DbType = "smallint Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public short? Trimestre
		{
			get
			{
				return this._Trimestre;
			}
			set
			{
				if ((this._Trimestre != value))
				{
					SendPropertyChanging("Trimestre", _Trimestre, value);
					this._Trimestre = value;
					SendPropertyChanged("Trimestre");
				}
			}
		}
		
		// [ks]: 	N°                    160
		// [name: 	UnitaSupplettiva]
		// [typeId: 	108]
		// [m_ServerType: 	numeric(18,2)]
		// [m_CanBeNull: 	true]
        [ColumnEx(
                Length = 9,
                Precision = 18,
                Scale = 2,
                SqlUserTypeId = 108
        )]
		[Column(DbType = "numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<decimal> UnitaSupplettiva
		{
			get
			{
				return this.AdjustValue(_UnitaSupplettiva);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._UnitaSupplettiva != value))
				{
					SendPropertyChanging("UnitaSupplettiva", _UnitaSupplettiva, value);
					this._UnitaSupplettiva = value;
					SendPropertyChanged("UnitaSupplettiva");
				}
			}
		}
		
		// [ks]: 	N°                    160
		// [name: 	ValoreStatistico]
		// [typeId: 	108]
		// [m_ServerType: 	numeric(18,2)]
		// [m_CanBeNull: 	true]
        [ColumnEx(
                Length = 9,
                Precision = 18,
                Scale = 2,
                SqlUserTypeId = 108
        )]
		[Column(DbType = "numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<decimal> ValoreStatistico
		{
			get
			{
				return this.AdjustValue(_ValoreStatistico);
			}
			set
			{
				value = this.AdjustValue(value);
				if ((this._ValoreStatistico != value))
				{
					SendPropertyChanging("ValoreStatistico", _ValoreStatistico, value);
					this._ValoreStatistico = value;
					SendPropertyChanged("ValoreStatistico");
				}
			}
		}
		
		// [ks]: 	N°                    189
		// [name: 	Ts]
		// [typeId: 	189]
		// [m_ServerType: 	timestamp]
		// [m_CanBeNull: 	true]
		// [m_IsDbGenerated: 	true]
		// [IsReadOnly: 	false]
        [ColumnEx(
                Length = 8,
                SqlUserTypeId = 189
        )]
		[Column(Storage = "_Ts", AutoSync=AutoSync.Always, DbType = "timestamp Null", CanBeNull=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				// IsVersion marks this as the row version; LINQ to SQL then uses it for optimistic
				// concurrency on update and delete, and AutoSync.Always refreshes it after every
				// save.
				return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{
					SendPropertyChanging("Ts", _Ts, value);
					this._Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}

        #endregion

        /// <summary>
        /// Recomputes both server-computed columns locally from their source columns so in-memory
        /// values are consistent before a save or display; the writes go through the setters, so a
        /// changed value is reported like any other edit.
        /// </summary>
        public override void RefreshComputedProperties()
        {
            // Must follow any change to ProvvisorioDaDocumento or Cd_Simulazione, otherwise
            // Provvisorio keeps its old value until the row is reloaded.
            Provvisorio = Provvisorio_Computed;            // "(isnull(CONVERT([bit],case when [ProvvisorioDaDocumento]=(1) OR [Cd_Simulazione] IS NOT NULL then (1) else (0) end,(0)),(0)))"            
            Sorgente = Sorgente_Computed;            // "(case when [Id_DoTes] IS NOT NULL then 'D' when [Id_CGMovT] IS NOT NULL then 'C' else 'M' end)"            
        }					
		#region Proprietà dei riferimenti
        
        [JsonIgnore]
		[Association(Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true, Name="FK_INTRA_CF")]
		[AssociationEx(
                IsNullable = true
        )]
		public CF Ref_CF
		{
			// Returns whatever the EntityRef holds; under a context with deferred loading disabled
			// this stays null unless the entity was loaded or assigned.
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				CF previousValue = this._Ref_CF.Entity;
				// The second condition forces the first assignment to run even when the value
				// equals the current one, so assigning null to a never-loaded reference still
				// marks it as assigned and clears Cd_CF.
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CF");
					// The old parent is detached first and this record removed from its Set_Intra,
					// so the record never sits in two parents' collections at once.
					if ((previousValue != null))
					{
						this._Ref_CF.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					// After this line HasLoadedOrAssignedValue is true, so the key must be copied
					// into the field directly below: going through the Cd_CF setter would throw
					// ForeignKeyReferenceAlreadyHasValueException.
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						// The key comes from the assigned entity, e.g. a CF with Cd_CF "C000001"
						// sets _Cd_CF to "C000001" without AdjustValue or a separate notification
						// for Cd_CF.
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						// Assigning null clears the foreign-key code, so the row is saved with no
						// reference.
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		
        /// <summary>
        /// Same synchronizing pattern as Ref_CF; DeleteRule CASCADE in the mapping is metadata for
        /// the database relationship, while this setter only maintains Id_CGMovT and the parent's
        /// Set_Intra.
        /// </summary>
        [JsonIgnore]
		[Association(Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true, DeleteRule="CASCADE", Name="FK_INTRA_CGMovT")]
		[AssociationEx(
                IsNullable = true
        )]
		public CGMovT Ref_CGMovT
		{
			get
			{
				return this._Ref_CGMovT.Entity;
			}
			set
			{
				CGMovT previousValue = this._Ref_CGMovT.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGMovT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGMovT");
					if ((previousValue != null))
					{
						this._Ref_CGMovT.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_CGMovT.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						this._Id_CGMovT = value.Id_CGMovT;
					}
					else
					{
						this._Id_CGMovT = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_CGMovT");
				}
			}
		}
		
        /// <summary>
        /// Setting this reference copies Id_DOTes, which changes what Sorgente_Computed returns;
        /// RefreshComputedProperties is still needed to update Sorgente.
        /// </summary>
        [JsonIgnore]
		[Association(Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true, DeleteRule="CASCADE", Name="FK_INTRA_DOTes")]
		[AssociationEx(
                IsNullable = true
        )]
		public DOTes Ref_DOTes
		{
			get
			{
				return this._Ref_DOTes.Entity;
			}
			set
			{
				DOTes previousValue = this._Ref_DOTes.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOTes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOTes");
					if ((previousValue != null))
					{
						this._Ref_DOTes.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_DOTes.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						this._Id_DOTes = value.Id_DOTes;
					}
					else
					{
						this._Id_DOTes = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_DOTes");
				}
			}
		}
		
        [JsonIgnore]
		[Association(Storage="_Ref_IntraConsegna", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna", IsForeignKey=true, Name="FK_INTRA_INTRAConsegna")]
		[AssociationEx(
                IsNullable = true
        )]
		public IntraConsegna Ref_IntraConsegna
		{
			get
			{
				return this._Ref_IntraConsegna.Entity;
			}
			set
			{
				IntraConsegna previousValue = this._Ref_IntraConsegna.Entity;
				if (((previousValue != value) 
							|| (this._Ref_IntraConsegna.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_IntraConsegna");
					if ((previousValue != null))
					{
						this._Ref_IntraConsegna.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_IntraConsegna.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						this._Cd_IntraConsegna = value.Cd_IntraConsegna;
					}
					else
					{
						this._Cd_IntraConsegna = default(string);
					}
					this.SendPropertyChanged("Ref_IntraConsegna");
				}
			}
		}
		
		/// <summary>
		/// This reference only stores the entity: the key field is not synchronized, no parent
		/// collection is updated and no notification is sent. It carries no JsonIgnore, so the JSON
		/// serializer includes it; the same holds for the three references that follow.
		/// </summary>
		[Association(Storage="_Ref_IntraCd_IntraErogazione", ThisKey="Cd_IntraErogazione", OtherKey="Cd_IntraErogazione", IsForeignKey=true, Name="FK_Intra_IntraCd_IntraErogazione")]
		public IntraCd_IntraErogazione Ref_IntraCd_IntraErogazione
		{
			get
			{
				return this._Ref_IntraCd_IntraErogazione.Entity;
			}
			set
			{
				this._Ref_IntraCd_IntraErogazione.Entity = value;
			}
		}
		
		[Association(Storage="_Ref_IntraCd_IntraIncasso", ThisKey="Cd_IntraIncasso", OtherKey="Cd_IntraIncasso", IsForeignKey=true, Name="FK_Intra_IntraCd_IntraIncasso")]
		public IntraCd_IntraIncasso Ref_IntraCd_IntraIncasso
		{
			get
			{
				return this._Ref_IntraCd_IntraIncasso.Entity;
			}
			set
			{
				this._Ref_IntraCd_IntraIncasso.Entity = value;
			}
		}
		
		/// <summary>
		/// Keyed on Sorgente, a server-computed column, so the related row depends on the computed
		/// value rather than on anything set directly.
		/// </summary>
		[Association(Storage="_Ref_IntraSorgente", ThisKey="Sorgente", OtherKey="Sorgente", IsForeignKey=true, Name="FK_Intra_IntraSorgente")]
		public IntraSorgente Ref_IntraSorgente
		{
			get
			{
				return this._Ref_IntraSorgente.Entity;
			}
			set
			{
				this._Ref_IntraSorgente.Entity = value;
			}
		}
		
		[Association(Storage="_Ref_IntraTipo", ThisKey="Tipo", OtherKey="Tipo", IsForeignKey=true, Name="FK_Intra_IntraTipo")]
		public IntraTipo Ref_IntraTipo
		{
			get
			{
				return this._Ref_IntraTipo.Entity;
			}
			set
			{
				this._Ref_IntraTipo.Entity = value;
			}
		}
		
        [JsonIgnore]
		[Association(Storage="_Ref_IntraTransazione", ThisKey="Cd_IntraTransazione", OtherKey="Cd_IntraTransazione", IsForeignKey=true, Name="FK_INTRA_INTRATransazione")]
		[AssociationEx(
                IsNullable = true
        )]
		public IntraTransazione Ref_IntraTransazione
		{
			get
			{
				return this._Ref_IntraTransazione.Entity;
			}
			set
			{
				IntraTransazione previousValue = this._Ref_IntraTransazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_IntraTransazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_IntraTransazione");
					if ((previousValue != null))
					{
						this._Ref_IntraTransazione.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_IntraTransazione.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						this._Cd_IntraTransazione = value.Cd_IntraTransazione;
					}
					else
					{
						this._Cd_IntraTransazione = default(string);
					}
					this.SendPropertyChanged("Ref_IntraTransazione");
				}
			}
		}
		
        [JsonIgnore]
		[Association(Storage="_Ref_IntraTrasporto", ThisKey="Cd_IntraTrasporto", OtherKey="Cd_IntraTrasporto", IsForeignKey=true, Name="FK_INTRA_INTRATrasporto")]
		[AssociationEx(
                IsNullable = true
        )]
		public IntraTrasporto Ref_IntraTrasporto
		{
			get
			{
				return this._Ref_IntraTrasporto.Entity;
			}
			set
			{
				IntraTrasporto previousValue = this._Ref_IntraTrasporto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_IntraTrasporto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_IntraTrasporto");
					if ((previousValue != null))
					{
						this._Ref_IntraTrasporto.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_IntraTrasporto.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						this._Cd_IntraTrasporto = value.Cd_IntraTrasporto;
					}
					else
					{
						this._Cd_IntraTrasporto = default(string);
					}
					this.SendPropertyChanged("Ref_IntraTrasporto");
				}
			}
		}
		
        [JsonIgnore]
		[Association(Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true, Name="FK_INTRA_Nazione")]
		[AssociationEx(
                IsNullable = true
        )]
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
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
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
        /// Several references point at Nazione; each one uses its own collection on the Nazione
        /// side (Set_Intra_Destinazione here) so the parent can tell which role this record plays.
        /// </summary>
        [JsonIgnore]
		[Association(Storage="_Ref_Nazione_Destinazione", ThisKey="Cd_Nazione_Destinazione", OtherKey="Cd_Nazione", IsForeignKey=true, Name="FK_INTRA_Nazione_Destinazione")]
		[AssociationEx(
                IsNullable = true
        )]
		public Nazione Ref_Nazione_Destinazione
		{
			get
			{
				return this._Ref_Nazione_Destinazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_Destinazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione_Destinazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Nazione_Destinazione");
					if ((previousValue != null))
					{
						this._Ref_Nazione_Destinazione.Entity = null;
						previousValue.Set_Intra_Destinazione.Remove(this);
					}
					this._Ref_Nazione_Destinazione.Entity = value;
					if ((value != null))
					{
						value.Set_Intra_Destinazione.Add(this);
						// The related key is Cd_Nazione on the other side, copied into this
						// record's destination-country field.
						this._Cd_Nazione_Destinazione = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione_Destinazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione_Destinazione");
				}
			}
		}
		
        [JsonIgnore]
		[Association(Storage="_Ref_Nazione_NewDest", ThisKey="Cd_Nazione_NewDest", OtherKey="Cd_Nazione", IsForeignKey=true, Name="FK_INTRA_Cd_Nazione_NewDest")]
		[AssociationEx(
                IsNullable = true
        )]
		public Nazione Ref_Nazione_NewDest
		{
			get
			{
				return this._Ref_Nazione_NewDest.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_NewDest.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione_NewDest.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Nazione_NewDest");
					if ((previousValue != null))
					{
						this._Ref_Nazione_NewDest.Entity = null;
						previousValue.Set_Intra_NewDest.Remove(this);
					}
					this._Ref_Nazione_NewDest.Entity = value;
					if ((value != null))
					{
						value.Set_Intra_NewDest.Add(this);
						this._Cd_Nazione_NewDest = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione_NewDest = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione_NewDest");
				}
			}
		}
		
        [JsonIgnore]
		[Association(Storage="_Ref_Nazione_Origine", ThisKey="Cd_Nazione_Origine", OtherKey="Cd_Nazione", IsForeignKey=true, Name="FK_INTRA_Nazione_Origine")]
		[AssociationEx(
                IsNullable = true
        )]
		public Nazione Ref_Nazione_Origine
		{
			get
			{
				return this._Ref_Nazione_Origine.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_Origine.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione_Origine.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Nazione_Origine");
					if ((previousValue != null))
					{
						this._Ref_Nazione_Origine.Entity = null;
						previousValue.Set_Intra_Origine.Remove(this);
					}
					this._Ref_Nazione_Origine.Entity = value;
					if ((value != null))
					{
						value.Set_Intra_Origine.Add(this);
						this._Cd_Nazione_Origine = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione_Origine = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione_Origine");
				}
			}
		}
		
        [JsonIgnore]
		[Association(Storage="_Ref_Nazione_Pagamento", ThisKey="Cd_Nazione_Pagamento", OtherKey="Cd_Nazione", IsForeignKey=true, Name="FK_INTRA_Nazione_Pagamento")]
		[AssociationEx(
                IsNullable = true
        )]
		public Nazione Ref_Nazione_Pagamento
		{
			get
			{
				return this._Ref_Nazione_Pagamento.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_Pagamento.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione_Pagamento.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Nazione_Pagamento");
					if ((previousValue != null))
					{
						this._Ref_Nazione_Pagamento.Entity = null;
						previousValue.Set_Intra_Pagamento.Remove(this);
					}
					this._Ref_Nazione_Pagamento.Entity = value;
					if ((value != null))
					{
						value.Set_Intra_Pagamento.Add(this);
						this._Cd_Nazione_Pagamento = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione_Pagamento = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione_Pagamento");
				}
			}
		}
		
        [JsonIgnore]
		[Association(Storage="_Ref_Nazione_Provenienza", ThisKey="Cd_Nazione_Provenienza", OtherKey="Cd_Nazione", IsForeignKey=true, Name="FK_INTRA_Nazione_Provenienza")]
		[AssociationEx(
                IsNullable = true
        )]
		public Nazione Ref_Nazione_Provenienza
		{
			get
			{
				return this._Ref_Nazione_Provenienza.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_Provenienza.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione_Provenienza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Nazione_Provenienza");
					if ((previousValue != null))
					{
						this._Ref_Nazione_Provenienza.Entity = null;
						previousValue.Set_Intra_Provenienza.Remove(this);
					}
					this._Ref_Nazione_Provenienza.Entity = value;
					if ((value != null))
					{
						value.Set_Intra_Provenienza.Add(this);
						this._Cd_Nazione_Provenienza = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione_Provenienza = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione_Provenienza");
				}
			}
		}
		
        /// <summary>
        /// Composite association on country plus province, using Cd_Nazione_Destinazione as the
        /// first key column, which Ref_Nazione_Destinazione also uses.
        /// </summary>
        [JsonIgnore]
		[Association(Storage="_Ref_Provincia_Destinazione", ThisKey="Cd_Nazione_Destinazione,Cd_Provincia_Destinazione", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true, Name="FK_INTRA_Provincia_Destinazione")]
		[AssociationEx(
                IsNullable = true
        )]
		public Provincia Ref_Provincia_Destinazione
		{
			get
			{
				return this._Ref_Provincia_Destinazione.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia_Destinazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia_Destinazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Provincia_Destinazione");
					if ((previousValue != null))
					{
						this._Ref_Provincia_Destinazione.Entity = null;
						previousValue.Set_Intra_Destinazione.Remove(this);
					}
					this._Ref_Provincia_Destinazione.Entity = value;
					if ((value != null))
					{
						value.Set_Intra_Destinazione.Add(this);
						// Both key columns are written from the province, so assigning a province
						// can change the destination country as well, without going through that
						// property's guard.
						this._Cd_Nazione_Destinazione = value.Cd_Nazione;
						this._Cd_Provincia_Destinazione = value.Cd_Provincia;
					}
					else
					{
						// Clearing the province also nulls the destination country code, even when
						// Ref_Nazione_Destinazione is still assigned.
						this._Cd_Nazione_Destinazione = default(string);
						this._Cd_Provincia_Destinazione = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia_Destinazione");
				}
			}
		}
		
        [JsonIgnore]
		[Association(Storage="_Ref_Simulazione", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione", IsForeignKey=true, Name="FK_INTRA_Simulazione")]
		[AssociationEx(
                IsNullable = true
        )]
		public Simulazione Ref_Simulazione
		{
			get
			{
				return this._Ref_Simulazione.Entity;
			}
			set
			{
				Simulazione previousValue = this._Ref_Simulazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Simulazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Simulazione");
					if ((previousValue != null))
					{
						this._Ref_Simulazione.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_Simulazione.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						this._Cd_Simulazione = value.Cd_Simulazione;
					}
					else
					{
						this._Cd_Simulazione = default(string);
					}
					this.SendPropertyChanged("Ref_Simulazione");
				}
			}
		}
		
        /// <summary>
        /// Same synchronizing pattern; assigning null clears Cd_VL, replacing the "EUR" default set
        /// by the constructor.
        /// </summary>
        [JsonIgnore]
		[Association(Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true, Name="FK_INTRA_VL")]
		[AssociationEx(
                IsNullable = true
        )]
		public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				VL previousValue = this._Ref_VL.Entity;
				if (((previousValue != value) 
							|| (this._Ref_VL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_VL");
					if ((previousValue != null))
					{
						this._Ref_VL.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_VL.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						this._Cd_VL = value.Cd_VL;
					}
					else
					{
						this._Cd_VL = default(string);
					}
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}

        #endregion
			#region ValidateChecks

        /// <summary>
        /// Runs all sixteen checks with no short-circuit, so one call reports every failing
        /// constraint; the result is true only when none fail.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // With no list supplied a private one is created, so failure names are still collected
            // but the caller sees only the boolean.
            messages = messages ?? new List<string>();

            // Messages are appended in the order of the calls below, and entries already in a
            // supplied list are kept.
            bool valid = true;
            if (!ValidateCheck_CK_INTRA_Cd_IntraErogazione(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Cd_IntraIncasso(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Cd_INTRAOperazione(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Cd_IntraServizio(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Cd_Nazione(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Cd_Nazione_Destinazione(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Cd_Nazione_Origine(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Cd_Nazione_Pagamento(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Cd_Nazione_Provenienza(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Cd_Provincia_Destinazione(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Cd_Provincia_Origine(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Partitaiva(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Ret_Del(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Ret_Protocollo(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Ret_Sezione(messages))
                valid = false;
            if (!ValidateCheck_CK_INTRA_Tipo(messages))
                valid = false;
            return valid;
        }


        /// <summary>
        /// (sf.OR(Cd_IntraErogazione == null, sf.NIn(Cd_IntraErogazione, "R", "I"))).IsNotFalse()
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Cd_IntraErogazione
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Cd_IntraErogazione", 
                SourceCS = "(sf.OR(Cd_IntraErogazione == null, sf.NIn(Cd_IntraErogazione, \"R\", \"I\"))).IsNotFalse()",
                SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_IntraErogazione), ({0}.Cd_IntraErogazione === \"R\" || {0}.Cd_IntraErogazione === \"I\")))",
                Columns = "Cd_IntraErogazione",
                SourceSQL = "([Cd_IntraErogazione] IS NULL OR ([Cd_IntraErogazione]='R' OR [Cd_IntraErogazione]='I'))"
        )]
        public bool ValidateCheck_CK_INTRA_Cd_IntraErogazione(List<string> messages)
        {
            // On failure the check appends its constraint name rather than readable text, so
            // callers can match it against the ChkName values on the columns; messages must not be
            // null when a check is called directly.
            if ((sf.OR(Cd_IntraErogazione == null, sf.NIn(Cd_IntraErogazione, "R", "I"))).IsNotFalse())
                return true;
            
            messages.Add("CK_INTRA_Cd_IntraErogazione");
            return false;
        }


        /// <summary>
        /// (sf.OR(Cd_IntraIncasso == null, sf.NIn(Cd_IntraIncasso, "X", "B", "A"))).IsNotFalse()
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Cd_IntraIncasso
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Cd_IntraIncasso", 
                SourceCS = "(sf.OR(Cd_IntraIncasso == null, sf.NIn(Cd_IntraIncasso, \"X\", \"B\", \"A\"))).IsNotFalse()",
                SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_IntraIncasso), ({0}.Cd_IntraIncasso === \"X\" || {0}.Cd_IntraIncasso === \"B\" || {0}.Cd_IntraIncasso === \"A\")))",
                Columns = "Cd_IntraIncasso",
                SourceSQL = "([Cd_IntraIncasso] IS NULL OR ([Cd_IntraIncasso]='X' OR [Cd_IntraIncasso]='B' OR [Cd_IntraIncasso]='A'))"
        )]
        public bool ValidateCheck_CK_INTRA_Cd_IntraIncasso(List<string> messages)
        {
            // The database rule in SourceSQL accepts NULL, 'X', 'B' or 'A'; the attribute keeps
            // that SQL next to the C# and TypeScript forms of the same rule.
            if ((sf.OR(Cd_IntraIncasso == null, sf.NIn(Cd_IntraIncasso, "X", "B", "A"))).IsNotFalse())
                return true;
            
            messages.Add("CK_INTRA_Cd_IntraIncasso");
            return false;
        }


        /// <summary>
        /// (sf.NIn(Cd_INTRAOperazione, String.Empty, "3", "2", "1")).IsNotFalse()
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Cd_INTRAOperazione
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Cd_INTRAOperazione", 
                SourceCS = "(sf.NIn(Cd_INTRAOperazione, String.Empty, \"3\", \"2\", \"1\")).IsNotFalse()",
                SourceTS = "sf.IsNotFalse(({0}.Cd_INTRAOperazione === \"\" || {0}.Cd_INTRAOperazione === \"3\" || {0}.Cd_INTRAOperazione === \"2\" || {0}.Cd_INTRAOperazione === \"1\"))",
                Columns = "Cd_INTRAOperazione",
                SourceSQL = "([Cd_INTRAOperazione]='' OR ([Cd_INTRAOperazione]='3' OR [Cd_INTRAOperazione]='2' OR [Cd_INTRAOperazione]='1'))"
        )]
        public bool ValidateCheck_CK_INTRA_Cd_INTRAOperazione(List<string> messages)
        {
            // The database rule accepts an empty string or '1' to '3'; under SQL semantics a NULL
            // makes the check unknown, which a CHECK constraint lets through.
            if ((sf.NIn(Cd_INTRAOperazione, String.Empty, "3", "2", "1")).IsNotFalse())
                return true;
            
            messages.Add("CK_INTRA_Cd_INTRAOperazione");
            return false;
        }


        /// <summary>
        /// (sf.OR(Cd_IntraServizio == null, sf.AND(sf.IsNumeric(Cd_IntraServizio) == true, sf.GT(sf.Len(Cd_IntraServizio), 4)))).IsNotFalse()
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Cd_IntraServizio
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Cd_IntraServizio", 
                SourceCS = "(sf.OR(Cd_IntraServizio == null, sf.AND(sf.IsNumeric(Cd_IntraServizio) == true, sf.GT(sf.Len(Cd_IntraServizio), 4)))).IsNotFalse()",
                SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_IntraServizio), sf.AND(sf.EQ(sf.isNumeric({0}.Cd_IntraServizio), true), sf.GT(sf.length({0}.Cd_IntraServizio), 4))))",
                Columns = "Cd_IntraServizio",
                SourceSQL = "([Cd_IntraServizio] IS NULL OR isnumeric([Cd_IntraServizio])=(1) AND len([Cd_IntraServizio])>(4))"
        )]
        public bool ValidateCheck_CK_INTRA_Cd_IntraServizio(List<string> messages)
        {
            // The SQL form binds AND before OR, so it reads NULL or (numeric and longer than four
            // characters); len ignores trailing blanks, so "12345" padded to char(6) has length 5
            // and passes, while "1234" fails.
            if ((sf.OR(Cd_IntraServizio == null, sf.AND(sf.IsNumeric(Cd_IntraServizio), sf.GT(sf.Len(Cd_IntraServizio), 4)))).IsNotFalse())
                return true;
            
            messages.Add("CK_INTRA_Cd_IntraServizio");
            return false;
        }


        /// <summary>
        /// (sf.NIsUpper(Cd_Nazione)).IsNotFalse()
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Cd_Nazione
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Cd_Nazione", 
                SourceCS = "(sf.NIsUpper(Cd_Nazione)).IsNotFalse()",
                SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))",
                Columns = "Cd_Nazione",
                SourceSQL = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)"
        )]
        public bool ValidateCheck_CK_INTRA_Cd_Nazione(List<string> messages)
        {
            // The SQL rule compares the code with its upper-case form under a case-sensitive
            // collation, so "IT" passes and "it" fails; the five country and province checks that
            // follow apply the same rule to their own columns.
            if ((sf.NIsUpper(Cd_Nazione)).IsNotFalse())
                return true;
            
            messages.Add("CK_INTRA_Cd_Nazione");
            return false;
        }


        /// <summary>
        /// (sf.NIsUpper(Cd_Nazione_Destinazione)).IsNotFalse()
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Cd_Nazione_Destinazione
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Cd_Nazione_Destinazione", 
                SourceCS = "(sf.NIsUpper(Cd_Nazione_Destinazione)).IsNotFalse()",
                SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione_Destinazione))",
                Columns = "Cd_Nazione_Destinazione",
                SourceSQL = "([Cd_Nazione_Destinazione]=upper([Cd_Nazione_Destinazione]) collate Latin1_General_CS_AS)"
        )]
        public bool ValidateCheck_CK_INTRA_Cd_Nazione_Destinazione(List<string> messages)
        {
            if ((sf.NIsUpper(Cd_Nazione_Destinazione)).IsNotFalse())
                return true;
            
            messages.Add("CK_INTRA_Cd_Nazione_Destinazione");
            return false;
        }


        /// <summary>
        /// (sf.NIsUpper(Cd_Nazione_Origine)).IsNotFalse()
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Cd_Nazione_Origine
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Cd_Nazione_Origine", 
                SourceCS = "(sf.NIsUpper(Cd_Nazione_Origine)).IsNotFalse()",
                SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione_Origine))",
                Columns = "Cd_Nazione_Origine",
                SourceSQL = "([Cd_Nazione_Origine]=upper([Cd_Nazione_Origine]) collate Latin1_General_CS_AS)"
        )]
        public bool ValidateCheck_CK_INTRA_Cd_Nazione_Origine(List<string> messages)
        {
            if ((sf.NIsUpper(Cd_Nazione_Origine)).IsNotFalse())
                return true;
            
            messages.Add("CK_INTRA_Cd_Nazione_Origine");
            return false;
        }


        /// <summary>
        /// (sf.NIsUpper(Cd_Nazione_Pagamento)).IsNotFalse()
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Cd_Nazione_Pagamento
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Cd_Nazione_Pagamento", 
                SourceCS = "(sf.NIsUpper(Cd_Nazione_Pagamento)).IsNotFalse()",
                SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione_Pagamento))",
                Columns = "Cd_Nazione_Pagamento",
                SourceSQL = "([Cd_Nazione_Pagamento]=upper([Cd_Nazione_Pagamento]) collate Latin1_General_CS_AS)"
        )]
        public bool ValidateCheck_CK_INTRA_Cd_Nazione_Pagamento(List<string> messages)
        {
            if ((sf.NIsUpper(Cd_Nazione_Pagamento)).IsNotFalse())
                return true;
            
            messages.Add("CK_INTRA_Cd_Nazione_Pagamento");
            return false;
        }


        /// <summary>
        /// (sf.NIsUpper(Cd_Nazione_Provenienza)).IsNotFalse()
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Cd_Nazione_Provenienza
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Cd_Nazione_Provenienza", 
                SourceCS = "(sf.NIsUpper(Cd_Nazione_Provenienza)).IsNotFalse()",
                SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione_Provenienza))",
                Columns = "Cd_Nazione_Provenienza",
                SourceSQL = "([Cd_Nazione_Provenienza]=upper([Cd_Nazione_Provenienza]) collate Latin1_General_CS_AS)"
        )]
        public bool ValidateCheck_CK_INTRA_Cd_Nazione_Provenienza(List<string> messages)
        {
            if ((sf.NIsUpper(Cd_Nazione_Provenienza)).IsNotFalse())
                return true;
            
            messages.Add("CK_INTRA_Cd_Nazione_Provenienza");
            return false;
        }


        /// <summary>
        /// (sf.NIsUpper(Cd_Provincia_Destinazione)).IsNotFalse()
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Cd_Provincia_Destinazione
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Cd_Provincia_Destinazione", 
                SourceCS = "(sf.NIsUpper(Cd_Provincia_Destinazione)).IsNotFalse()",
                SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia_Destinazione))",
                Columns = "Cd_Provincia_Destinazione",
                SourceSQL = "([Cd_Provincia_Destinazione]=upper([Cd_Provincia_Destinazione]) collate Latin1_General_CS_AS)"
        )]
        public bool ValidateCheck_CK_INTRA_Cd_Provincia_Destinazione(List<string> messages)
        {
            if ((sf.NIsUpper(Cd_Provincia_Destinazione)).IsNotFalse())
                return true;
            
            messages.Add("CK_INTRA_Cd_Provincia_Destinazione");
            return false;
        }


        /// <summary>
        /// (sf.NIsUpper(Cd_Provincia_Origine)).IsNotFalse()
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Cd_Provincia_Origine
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Cd_Provincia_Origine", 
                SourceCS = "(sf.NIsUpper(Cd_Provincia_Origine)).IsNotFalse()",
                SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia_Origine))",
                Columns = "Cd_Provincia_Origine",
                SourceSQL = "([Cd_Provincia_Origine]=upper([Cd_Provincia_Origine]) collate Latin1_General_CS_AS)"
        )]
        public bool ValidateCheck_CK_INTRA_Cd_Provincia_Origine(List<string> messages)
        {
            if ((sf.NIsUpper(Cd_Provincia_Origine)).IsNotFalse())
                return true;
            
            messages.Add("CK_INTRA_Cd_Provincia_Origine");
            return false;
        }


        /// <summary>
        /// (sf.NE(PartitaIva, String.Empty)).IsNotFalse()
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - PartitaIva
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Partitaiva", 
                SourceCS = "(sf.NE(PartitaIva, String.Empty)).IsNotFalse()",
                SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.PartitaIva), \"\"))",
                Columns = "PartitaIva",
                SourceSQL = "([PartitaIva]<>'')"
        )]
        public bool ValidateCheck_CK_INTRA_Partitaiva(List<string> messages)
        {
            // The database rule rejects an empty value; SQL Server comparison ignores trailing
            // blanks, so a value of only spaces also fails there, while NULL passes.
            if ((sf.NE(PartitaIva, String.Empty)).IsNotFalse())
                return true;
            
            messages.Add("CK_INTRA_Partitaiva");
            return false;
        }


        /// <summary>
        /// Ret_Del == false || RettificaFuoriPeriodo == true
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Ret_Del
        ///     - RettificaFuoriPeriodo
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Ret_Del", 
                SourceCS = "Ret_Del == false || RettificaFuoriPeriodo == true",
                SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Ret_Del, false), sf.EQ({0}.RettificaFuoriPeriodo, true)))",
                Columns = "Ret_Del,RettificaFuoriPeriodo",
                SourceSQL = "([Ret_Del]=(0) OR [RettificaFuoriPeriodo]=(1))"
        )]
        public bool ValidateCheck_CK_INTRA_Ret_Del(List<string> messages)
        {
            // Ret_Del true is only accepted with RettificaFuoriPeriodo true: Ret_Del true and
            // RettificaFuoriPeriodo false is the one combination that fails; the constructor
            // defaults, both false, pass.
            if (Ret_Del == false || RettificaFuoriPeriodo == true)
                return true;
            
            messages.Add("CK_INTRA_Ret_Del");
            return false;
        }


        /// <summary>
        /// Ret_Protocollo == null || sf.IsNumeric(Ret_Protocollo) == true
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Ret_Protocollo
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Ret_Protocollo", 
                SourceCS = "Ret_Protocollo == null || sf.IsNumeric(Ret_Protocollo) == true",
                SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.Ret_Protocollo)), sf.EQ(sf.isNumeric(sf.trimEnd({0}.Ret_Protocollo)), true)))",
                Columns = "Ret_Protocollo",
                SourceSQL = "([Ret_Protocollo] IS NULL OR isnumeric([Ret_Protocollo])=(1))"
        )]
        public bool ValidateCheck_CK_INTRA_Ret_Protocollo(List<string> messages)
        {
            // A null value passes outright; any other value must be numeric as judged by the same
            // test the database applies through isnumeric.
            if (Ret_Protocollo == null || sf.IsNumeric(Ret_Protocollo))
                return true;
            
            messages.Add("CK_INTRA_Ret_Protocollo");
            return false;
        }


        /// <summary>
        /// Ret_Sezione == null || sf.IsNumeric(Ret_Sezione) == true
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Ret_Sezione
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Ret_Sezione", 
                SourceCS = "Ret_Sezione == null || sf.IsNumeric(Ret_Sezione) == true",
                SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.Ret_Sezione)), sf.EQ(sf.isNumeric(sf.trimEnd({0}.Ret_Sezione)), true)))",
                Columns = "Ret_Sezione",
                SourceSQL = "([Ret_Sezione] IS NULL OR isnumeric([Ret_Sezione])=(1))"
        )]
        public bool ValidateCheck_CK_INTRA_Ret_Sezione(List<string> messages)
        {
            // Same rule as Ret_Protocollo applied to Ret_Sezione.
            if (Ret_Sezione == null || sf.IsNumeric(Ret_Sezione))
                return true;
            
            messages.Add("CK_INTRA_Ret_Sezione");
            return false;
        }


        /// <summary>
        /// sf.NnIn(Tipo, "S", "B")
        /// <br/>
        /// 
        /// Colonne da cui dipende:
        ///     - Tipo
        /// <br/>
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
                Name = "CK_INTRA_Tipo", 
                SourceCS = "sf.NnIn(Tipo, \"S\", \"B\")",
                SourceTS = "sf.IsNotFalse(({0}.Tipo === \"S\" || {0}.Tipo === \"B\"))",
                Columns = "Tipo",
                SourceSQL = "([Tipo]='S' OR [Tipo]='B')"
        )]
        public bool ValidateCheck_CK_INTRA_Tipo(List<string> messages)
        {
            // Only "S" and "B" pass; with the constructor default "B" a new record satisfies this
            // check.
            if (sf.NnIn(Tipo, "S", "B"))
                return true;
            
            messages.Add("CK_INTRA_Tipo");
            return false;
        }


        #endregion

        #endregion

        #region ISqlIdentity
        
        /// <summary>
        /// Exposes the identity key through ISqlIdentity; the setter goes through the Id_Intra
        /// property, so a new value is reported like any other change.
        /// </summary>
        public int SqlIdentityProperty
        {
            get { return Id_Intra; }
            set { Id_Intra = value; }
        }

		#endregion

		#region Subclasses

		/// <summary>
		/// Value holder for the single-column key; every constructor ends in initialize, so
		/// Id_Intra is the only state it carries.
		/// </summary>
		public class PK : IPK, IResourceId
		{

			/// <summary>
			/// Public mutable field: code that changes it after ToWhere has been called also
			/// changes what that expression compares against.
			/// </summary>
			public int Id_Intra;

            /// <summary>
            /// Intra keys belong to the ERP domain.
            /// </summary>
            public Domain Domain { get { return Domain.ERP; } }

			/// <summary>
			/// Common assignment used by all constructors, so any future key validation belongs
			/// here.
			/// </summary>
			private void initialize(int Id_Intra)
			{

				this.Id_Intra = Id_Intra;
			}
			
			public PK(int Id_Intra)
			{
				initialize(Id_Intra);

			}

			/// <summary>
			/// Reads only pk[0]; extra elements are ignored, an empty array throws
			/// IndexOutOfRangeException, and a null element converts to 0.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				// Convert.ToInt32 accepts boxed numbers and numeric strings such as "42"; a string
				// that is not a number throws FormatException.
				initialize(
                    Convert.ToInt32(pk[0]));

			}

            /// <summary>
            /// The resource id is decoded with int as the expected key type and then handled like
            /// any object array.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) :
                this((object[])resourceId.DecodeKey(typeof(int)), dc)
            {

            }
			
			/// <summary>
			/// Including also the primary key condition.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// Key condition in the string filter syntax, rendered through ToDLinq.
				string dLinqWhere = "Id_Intra = " + this.Id_Intra.ToDLinq();
				// A null, empty or whitespace filter returns only the key condition.
				if (string.IsNullOrWhiteSpace(extraFilter))
					return dLinqWhere;
                    
                // Each part is parenthesized before joining, so an extra filter containing ||
                // cannot loosen the key condition.
                return "({0}) && ({1})".Merge(dLinqWhere, extraFilter);
			}

            public Expression<Func<Intra, bool>> ToWhere()
            {
                // The lambda reads this PK's field through the captured instance, not a copy of
                // the value, so it sees the field as it is when the expression is later
                // translated.
                return (e => e.Id_Intra == Id_Intra);
            }	

            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes the single Id_Intra value; skipTenant does not change the output here.
                return ResourceId.Encode( 
                    Id_Intra);
            }

            public override string ToString()
            {
                // Only the number, e.g. "42", unlike Intra.ToString which adds the type and member
                // name.
                return this.Id_Intra.ToString();
            } 
		}

		#endregion
    }
}
