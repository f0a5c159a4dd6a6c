/*
 * Maps one row of dbo.VBSconT to a LINQ to SQL entity built on DbmEntity. Each column has a
 * backing field and a property whose setter raises change notifications only when the value
 * actually differs. Foreign-key columns refuse direct changes once their associated entity has
 * been loaded or assigned. Six columns (DataReg, ElaboratoCG, ElaboratoMG, ImportoSconto,
 * NumeroRT, Reso_NumeroRT) are stored values whose formulas live in matching *_Computed
 * properties; the constructor seeds them and RefreshComputedProperties copies the formulas back
 * into the stored fields. The static FindByPK overloads all go through findByPK, and the nested PK
 * class converts keys between ints, object arrays, resource ids and filter forms.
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
using Tornenix.Data.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Entità: VBSconT
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.VBSconT")]
    [DbTable(Name = @"dbo.VBSconT", PrimaryKeys = "Id_VBSconT")]
    [DebuggerStepThrough()]
    [DebuggerDisplay("VBSconT [{Id_VBSconT}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [Serializable()]
    public class VBSconT : DbmEntity, ISqlIdentity
    {
        #region Fields

        /// <summary>
        /// Primary key backing field. It is also exposed as SqlIdentityProperty and copied into
        /// every PK instance the entity builds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_VBSconT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ArrotondamentoContanti;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_MG;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Operatore;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_VBCausale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_VBCliente;
        /// <summary>
        /// Set to the current local time by the constructor, and the source for the stored
        /// _DataReg.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _DataOraReg;
        /// <summary>
        /// Stored copy of the date part of _DataOraReg. It is not recalculated when DataOraReg
        /// changes, only by the constructor, the DataReg setter or RefreshComputedProperties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _DataReg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EcrLog;
        /// <summary>
        /// _ElaboratoCG and _ElaboratoMG hold stored flags derived from the nullable movement ids
        /// below. They are refreshed the same way as _DataReg.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ElaboratoCG;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ElaboratoMG;
        /// <summary>
        /// Nullable foreign key. Its EntityRef partner further down, once loaded or assigned, locks
        /// this key against direct assignment through the property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_CGMovT_Incasso;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_CGMovT_Vendita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_DOTes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Id_MGMovInt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_VBCassaAC;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoMerce;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoMerceN;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoPagato;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoReso;
        /// <summary>
        /// Stored difference of _ImportoMerce and _ImportoMerceN. It changes only through its
        /// setter, the constructor, Clone or RefreshComputedProperties, never through the two
        /// amounts' setters.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoSconto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _NonRiscossoOmaggi;
        /// <summary>
        /// Source of the eight-character _NumeroRT, just as _Reso_Numero is the source of
        /// _Reso_NumeroRT.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Numero;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NumeroRT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _Reso_DataOraReg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Reso_MatricolaCassa;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> _Reso_Numero;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Reso_NumeroRT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _ResoS_DataSco;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ResoS_Tipo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ScontoP;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ScontoV;
        /// <summary>
        /// Row version. The mapping marks it as the database-generated version column that is
        /// synced back after every write.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        /// <summary>
        /// A default EntityRef reports no loaded or assigned entity, which is what lets the
        /// matching key setters run freely until a reference is touched.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGMovT> _Ref_CGMovT_Incasso;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGMovT> _Ref_CGMovT_Vendita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DOTes> _Ref_DOTes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<MG> _Ref_MG;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<MGMovInt> _Ref_MGMovInt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Operatore> _Ref_Operatore;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<VBCliente> _Ref_VBCliente;
        /// <summary>
        /// Child collections. They are created in the constructor with callbacks that point each
        /// added child at this entity and clear that link on removal.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<VBSconP> _Set_VBSconP;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<VBSconR> _Set_VBSconR;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VBSconT"/> class.
        /// </summary>
        public VBSconT()
            : base()
        {
            // Created before any property is assigned, so the tracker exists by the time the
            // setters below call SendPropertyChanging and SendPropertyChanged.
            this.ChangeTracker = new ChangeTracker();

            this.ArrotondamentoContanti = 0;
            // Five spaces for the char(5) column. Cd_VBCausale gets three spaces for its char(3)
            // column. Both values pass through AdjustValue in their setters with those same
            // widths.
            this.Cd_MG = @"     ";
            this.Cd_Operatore = string.Empty;
            this.Cd_VBCausale = @"   ";
            // Local time. It must be set before the derived values below read it through the
            // DataOraReg property.
            this.DataOraReg = System.DateTime.Now;
            this.ImportoMerce = 0;
            this.ImportoMerceN = 0;
            this.ImportoPagato = 0;
            this.ImportoReso = 0;
            this.NonRiscossoOmaggi = 0;
            this.Numero = 0;
            this.ScontoP = string.Empty;
            this.ScontoV = 0;

            var dataOraReg = DataOraReg;
            // From here on, the derived columns are computed inline with the same expressions as
            // their *_Computed properties. With the defaults just set, DataReg becomes today's
            // date at midnight, both flags are false because every movement id is still null, and
            // ImportoSconto is 0 - 0 = 0.
            DataReg = dataOraReg.Date;
            ElaboratoCG = Id_CGMovT_Vendita != null || Id_CGMovT_Incasso != null;
            ElaboratoMG = Id_MGMovInt != null;
            ImportoSconto = ImportoMerce - ImportoMerceN;
            // Numero is 0 here, so each of the two calls receives "00000" with length 4.
            NumeroRT = sf.Right("0000" + (Numero / 10000).ToString(), 4) + sf.Right("0000" + (Numero).ToString(), 4);
            // Reso_Numero is null, so the lifted division gives null and Nullable.ToString returns
            // an empty string. Both calls therefore receive "0000" with length 4.
            Reso_NumeroRT = sf.Right("0000" + (Reso_Numero / 10000).ToString(), 4) + sf.Right("0000" + (Reso_Numero).ToString(), 4);

            // Restates the default, unassigned state of each reference. The key assignments above
            // ran while these were already default, so none of their foreign-key locks fired.
            this._Ref_CGMovT_Incasso = default(EntityRef<CGMovT>);
            this._Ref_CGMovT_Vendita = default(EntityRef<CGMovT>);
            this._Ref_DOTes = default(EntityRef<DOTes>);
            this._Ref_MG = default(EntityRef<MG>);
            this._Ref_MGMovInt = default(EntityRef<MGMovInt>);
            this._Ref_Operatore = default(EntityRef<Operatore>);
            this._Ref_VBCliente = default(EntityRef<VBCliente>);
            // The sets are created last because nothing earlier in the constructor reads them.
            // Their attach and detach callbacks fire whenever children are added or removed,
            // including through Assign.
            this._Set_VBSconP = new EntitySet<VBSconP>(new Action<VBSconP>(this.attach_VBSconP), new Action<VBSconP>(this.detach_VBSconP));
            this._Set_VBSconR = new EntitySet<VBSconR>(new Action<VBSconR>(this.attach_VBSconR), new Action<VBSconR>(this.detach_VBSconR));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VBSconT"/> class for primary key existing on database.
        /// </summary>
        public VBSconT(int id_VBSconT)
            : this()
        {
            // Runs after the parameterless constructor, so the id goes through the setter and
            // raises a change notification like any other edit. The derived columns computed there
            // are not revisited.
            Id_VBSconT = id_VBSconT;
        }

        #endregion Constructors

        #region Keys & Join

        /// <summary>
        /// Chiave primaria interfacciata
        /// </summary>
        [JsonIgnore()]
        public override IPK IPK
        {
            // Each read builds a fresh PK from the current Id_VBSconT, so a PK obtained earlier
            // does not follow later key changes.
            get { return new PK(Id_VBSconT); }
        }

        /// <summary>
        /// Chiave primaria
        /// </summary>
        [JsonIgnore()]
        public PK PK1
        {
            // Same key as IPK, but typed as the nested PK so callers can reach its ToWhere and
            // ToDLinqWhere methods.
            get { return new PK(Id_VBSconT); }
        }

        /// <summary>
        /// Chiave primaria as object array.
        /// </summary>
        [JsonIgnore()]
        public override object[] PKAsObjectArray
        {
            // A single-element array because the table has one key column; PK(object[]) reads the
            // key back from element 0.
            get { return new object[] { this.Id_VBSconT }; }
        }

        /// <summary>
        /// Chiave primaria in formato  literal compatibile SQL.
        /// </summary>
        [JsonIgnore()]
        public override string[] PKAsSqlLiteralArray
        {
            // One literal per key column, in the same order as PKAsObjectArray.
            get { return new string[] { this.Id_VBSconT.ToSqlLiteral() }; }
        }

        #endregion Keys & Join

        #region Utility

        /// <summary>
        /// Converte il resourceId in criteri where in formato DLinq.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            // Decodes the resource id into a PK through PK(ResourceId), then renders its filter
            // string with extraFilter combined as PK.ToDLinqWhere does.
            return (new PK(resourceId)).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Converte la chiave primaria (come object array) in una espressione where.
        /// </summary>
        public static Expression<Func<VBSconT, bool>> PkToWhere(object[] pks)
        {
            // Only pks[0] is used, converted with Convert.ToInt32. A boxed long or a numeric
            // string therefore also works, while an empty array throws.
            return (new PK(pks)).ToWhere();
        }

        #endregion Utility

        #region FindByPK

        /// <summary>
        /// Query per ricerca su chiave primaria.
        /// </summary>
        private static IQueryable<VBSconT> findByPK(DC dc, int Id_VBSconT)
        {
            // Deferred query shared by every FindByPK and FindByPK1 overload; nothing reaches the
            // database until it is enumerated or turned into a command. The 1 == 1 term is always
            // true, so rows are selected by key equality alone.
            return from e in dc.VBSconT
                   where 1 == 1
                        && e.Id_VBSconT == Id_VBSconT
                   select e;
        }

        /// <summary>
        /// FindByPK an instance of VBSconT class.<br/>
        /// NB: Presume dc.DeferredLoadingEnabled=true per risolvere eventuali Join.
        /// </summary>
        public static VBSconT FindByPK(DC dc, int Id_VBSconT, string extraWhere = null)
        {
            // At most one row can match, because the filter is on the whole primary key.
            var query = findByPK(dc, Id_VBSconT);
            // extraWhere is a dynamic LINQ string over the entity's members. A condition that
            // excludes the row makes the result null even when the key exists.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Null when no row matches the key and the extra condition.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// FindByPK an instance of VBSconT class.<br/>
        /// NB: Presume dc.DeferredLoadingEnabled=true per risolvere eventuali Join.
        /// </summary>
        public static VBSconT FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            // Only the Id_VBSconT field of pk is used.
            return VBSconT.FindByPK(dc: dc, Id_VBSconT: pk.Id_VBSconT, extraWhere: extraWhere);
        }

        /// <summary>
        /// FindByPK an instance of VBSconT class.<br/>
        /// NB: Presume dc.DeferredLoadingEnabled=true per risolvere eventuali Join.
        /// </summary>
        public static VBSconT FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // pks is converted through PK(object[], DC), which reads only pks[0].
            return VBSconT.FindByPK(dc: dc, pk: new VBSconT.PK(pks, dc), extraWhere: extraWhere);
        }

        /// <summary>
        /// FindByPK.<br/>
        /// Puo' avere una projection dinamica; per un selct parziale con o senza campi calcolabili.<br/>
        /// Poiche' il risultato potrebbe non corrispondere alla struttura di questa classe, viene restituito un oggetto anonimo in object.<br/>
        /// Es. projection: "s.Numero, NumeroRT_Computed;.<br/>
        /// NB: Presume dc.DeferredLoadingEnabled=true per risolvere eventuali Join.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_VBSconT, string extraWhere = null)
        {
            // The extra filter and the projection are applied in that order. The filter is evaluated
            // against the entity, so it may name any of its members, projected or not.
            IQueryable query = findByPK(dc, Id_VBSconT);
            if (extraWhere != null)
                query = query.Where(extraWhere);
            // The projection text is wrapped as new(...), so it must be a comma-separated member
            // list valid inside that expression. With a null projection, the whole entity comes
            // back typed as object.
            if (projection != null)
                query = query.Select("new(" + projection + ")");
            // ToList runs the query; FirstOrDefault then yields null when nothing matched.
            return query.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        /// FindByPK.<br/>
        /// Puo' avere una projection dinamica; per un selct parziale con o senza campi calcolabili.<br/>
        /// Poiche' il risultato potrebbe non corrispondere alla struttura di questa classe, viene restituito un oggetto anonimo in object.<br/>
        /// Es. projection: "s.Numero, NumeroRT_Computed;.<br/>
        /// NB: Presume dc.DeferredLoadingEnabled=true per risolvere eventuali Join.
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            // Forwards only the key field of pk.
            return VBSconT.FindByPK(dc, projection, pk.Id_VBSconT, extraWhere);
        }

        /// <summary>
        /// FindByPK.<br/>
        /// Puo' avere una projection dinamica; per un selct parziale con o senza campi calcolabili.<br/>
        /// Poiche' il risultato potrebbe non corrispondere alla struttura di questa classe, viene restituito un oggetto anonimo in object.<br/>
        /// Es. projection: "s.Numero, NumeroRT_Computed;.<br/>
        /// NB: Presume dc.DeferredLoadingEnabled=true per risolvere eventuali Join.
        /// </summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // pks[0] is converted as in PK(object[], DC).
            return VBSconT.FindByPK(dc: dc, projection: projection, pk: new PK(pks, dc), extraWhere: extraWhere);
        }

        /// <summary>
        /// FindByPK.<br/>
        /// Puo' avere una projection dinamica; per un selct parziale con o senza campi calcolabili.<br/>
        /// Viene restituito un SqlDataReader in modo da procedere in forma manuale.<br/>
        /// Es. projection: "s.Numero, NumeroRT_Computed;.<br/>
        /// NB:.<br/>
        /// - Presume dc.DeferredLoadingEnabled=true per risolvere eventuali Join.<br/>
        /// - Il DataReader deve essere chiuso manualmente dal chiamante.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_VBSconT, string extraWhere = null)
        {
            // Builds the same query as the object-returning overload, including the where and
            // projection steps, but passes it to GetSqlCommand instead of enumerating it.
            IQueryable query = findByPK(dc, Id_VBSconT);
            if (extraWhere != null)
                query = query.Where(extraWhere);
            if (projection != null)
                query = query.Select("new(" + projection + ")");
            return dc.GetSqlCommand(query).ExecReader();
        }

        /// <summary>
        /// FindByPK.<br/>
        /// Puo' avere una projection dinamica; per un selct parziale con o senza campi calcolabili.<br/>
        /// Viene restituito un SqlDataReader in modo da procedere in forma manuale.<br/>
        /// Es. projection: "s.Numero, NumeroRT_Computed;.<br/>
        /// NB:.<br/>
        /// - Presume dc.DeferredLoadingEnabled=true per risolvere eventuali Join.<br/>
        /// - Il DataReader deve essere chiuso manualmente dal chiamante.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            // Forwards only the key field of pk.
            return VBSconT.FindByPK1(dc, projection, pk.Id_VBSconT, extraWhere);
        }

        /// <summary>
        /// FindByPK.<br/>
        /// Puo' avere una projection dinamica; per un selct parziale con o senza campi calcolabili.<br/>
        /// Viene restituito un SqlDataReader in modo da procedere in forma manuale.<br/>
        /// Es. projection: "s.Numero, NumeroRT_Computed;.<br/>
        /// NB:.<br/>
        /// - Presume dc.DeferredLoadingEnabled=true per risolvere eventuali Join.<br/>
        /// - Il DataReader deve essere chiuso manualmente dal chiamante.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Object-array variant of FindByPK1; pks[0] is converted as in PK(object[], DC).
            return VBSconT.FindByPK1(dc: dc, projection: projection, pk: new PK(pks, dc), extraWhere: extraWhere);
        }

        #endregion FindByPK

        #region AttachToContext, Clone



        /// <summary>
        /// An attached instance can be updated with SubmitChanges whenever changes are made. An instance is attached automatically when it is returned from a set of static FindByPK... methods, or manually using this method.<br/>
        /// NB: Utilizza AttachAsModifiedEx per allegare slave con opzioni più flessibili.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // The check comes before base.AttachToContext, so a rejected call attaches nothing at
            // all.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            // The entity itself is attached before any of its children.
            base.AttachToContext(dc);
            // Children are skipped when attachChildren is false, and also when this entity is
            // marked for insert.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                // Each VBSconP child receives the same context and the same attachChildren flag.
                foreach (var x in Set_VBSconP)
                {
                    x.AttachToContext(dc, attachChildren);
                }
                // VBSconR children are attached after the VBSconP ones, with the same arguments.
                foreach (var x in Set_VBSconR)
                {
                    x.AttachToContext(dc, attachChildren);
                }
            }
        }

        /// <summary>
        /// Clone di un entità; se "changes==null" viene restituito un clone; altrimenti un tracky.<br/>
        /// NB: I NotNull di stringa sono trattati come anche ""
        /// </summary>
        public VBSconT Clone(Dictionary<string, object> changes = null) {

            // Starts from a freshly constructed entity, so the clone has its own empty VBSconP and
            // VBSconR sets and unassigned references. None of the source's associations are
            // carried over.
            var entità = new VBSconT();
            // Plain copy: backing fields are written directly, so no setter runs, no notification
            // is raised and no foreign-key lock is consulted. Every constructor default, including
            // DataOraReg set to now, is overwritten.
            if (changes == null) {
                entità._Id_VBSconT = _Id_VBSconT;
                entità._ArrotondamentoContanti = _ArrotondamentoContanti;
                entità._Cd_MG = _Cd_MG;
                entità._Cd_Operatore = _Cd_Operatore;
                entità._Cd_VBCausale = _Cd_VBCausale;
                entità._Cd_VBCliente = _Cd_VBCliente;
                entità._DataOraReg = _DataOraReg;
                entità._DataReg = _DataReg;
                entità._EcrLog = _EcrLog;
                entità._ElaboratoCG = _ElaboratoCG;
                entità._ElaboratoMG = _ElaboratoMG;
                entità._Id_CGMovT_Incasso = _Id_CGMovT_Incasso;
                entità._Id_CGMovT_Vendita = _Id_CGMovT_Vendita;
                entità._Id_DOTes = _Id_DOTes;
                entità._Id_MGMovInt = _Id_MGMovInt;
                entità._Id_VBCassaAC = _Id_VBCassaAC;
                entità._ImportoMerce = _ImportoMerce;
                entità._ImportoMerceN = _ImportoMerceN;
                entità._ImportoPagato = _ImportoPagato;
                entità._ImportoReso = _ImportoReso;
                entità._ImportoSconto = _ImportoSconto;
                entità._NonRiscossoOmaggi = _NonRiscossoOmaggi;
                entità._Numero = _Numero;
                entità._NumeroRT = _NumeroRT;
                entità._Reso_DataOraReg = _Reso_DataOraReg;
                entità._Reso_MatricolaCassa = _Reso_MatricolaCassa;
                entità._Reso_Numero = _Reso_Numero;
                entità._Reso_NumeroRT = _Reso_NumeroRT;
                entità._ResoS_DataSco = _ResoS_DataSco;
                entità._ResoS_Tipo = _ResoS_Tipo;
                entità._ScontoP = _ScontoP;
                entità._ScontoV = _ScontoV;
                // The clone keeps the same Binary row version instance as the source.
                entità._Ts = _Ts;

            }
            else {
                // Each value comes from changes when its property name, as produced by nameof, is
                // a key there; otherwise it comes from this entity. Keys matching no property are
                // ignored.
                entità._Id_VBSconT = changes.GetValueOrDefault(nameof(Id_VBSconT), _Id_VBSconT);
                entità._ArrotondamentoContanti = changes.GetValueOrDefault(nameof(ArrotondamentoContanti), _ArrotondamentoContanti);
                // Strings and nullable dates pass through AdjustValue with the same arguments
                // their property getters use, so a Cd_MG change is handled as AdjustValue(…,
                // false, 5) just as the Cd_MG setter would handle it.
                entità._Cd_MG = AdjustValue(changes.GetValueOrDefault(nameof(Cd_MG), _Cd_MG), false, 5);
                entità._Cd_Operatore = AdjustValue(changes.GetValueOrDefault(nameof(Cd_Operatore), _Cd_Operatore), false);
                entità._Cd_VBCausale = AdjustValue(changes.GetValueOrDefault(nameof(Cd_VBCausale), _Cd_VBCausale), false, 3);
                entità._Cd_VBCliente = AdjustValue(changes.GetValueOrDefault(nameof(Cd_VBCliente), _Cd_VBCliente), true);
                entità._DataOraReg = changes.GetValueOrDefault(nameof(DataOraReg), _DataOraReg);
                entità._DataReg = AdjustValue(changes.GetValueOrDefault(nameof(DataReg), _DataReg));
                entità._EcrLog = AdjustValue(changes.GetValueOrDefault(nameof(EcrLog), _EcrLog), true);
                entità._ElaboratoCG = changes.GetValueOrDefault(nameof(ElaboratoCG), _ElaboratoCG);
                entità._ElaboratoMG = changes.GetValueOrDefault(nameof(ElaboratoMG), _ElaboratoMG);
                entità._Id_CGMovT_Incasso = changes.GetValueOrDefault(nameof(Id_CGMovT_Incasso), _Id_CGMovT_Incasso);
                entità._Id_CGMovT_Vendita = changes.GetValueOrDefault(nameof(Id_CGMovT_Vendita), _Id_CGMovT_Vendita);
                entità._Id_DOTes = changes.GetValueOrDefault(nameof(Id_DOTes), _Id_DOTes);
                entità._Id_MGMovInt = changes.GetValueOrDefault(nameof(Id_MGMovInt), _Id_MGMovInt);
                entità._Id_VBCassaAC = changes.GetValueOrDefault(nameof(Id_VBCassaAC), _Id_VBCassaAC);
                // Derived columns are taken as given, not recalculated. A changes dictionary
                // holding only ImportoMerce = 100 over a source with ImportoMerceN = 80 and
                // ImportoSconto = 0 leaves the clone's _ImportoSconto at 0 until
                // RefreshComputedProperties runs on it.
                entità._ImportoMerce = changes.GetValueOrDefault(nameof(ImportoMerce), _ImportoMerce);
                entità._ImportoMerceN = changes.GetValueOrDefault(nameof(ImportoMerceN), _ImportoMerceN);
                entità._ImportoPagato = changes.GetValueOrDefault(nameof(ImportoPagato), _ImportoPagato);
                entità._ImportoReso = changes.GetValueOrDefault(nameof(ImportoReso), _ImportoReso);
                entità._ImportoSconto = changes.GetValueOrDefault(nameof(ImportoSconto), _ImportoSconto);
                entità._NonRiscossoOmaggi = changes.GetValueOrDefault(nameof(NonRiscossoOmaggi), _NonRiscossoOmaggi);
                entità._Numero = changes.GetValueOrDefault(nameof(Numero), _Numero);
                entità._NumeroRT = AdjustValue(changes.GetValueOrDefault(nameof(NumeroRT), _NumeroRT), true);
                entità._Reso_DataOraReg = AdjustValue(changes.GetValueOrDefault(nameof(Reso_DataOraReg), _Reso_DataOraReg));
                entità._Reso_MatricolaCassa = AdjustValue(changes.GetValueOrDefault(nameof(Reso_MatricolaCassa), _Reso_MatricolaCassa), true);
                entità._Reso_Numero = changes.GetValueOrDefault(nameof(Reso_Numero), _Reso_Numero);
                entità._Reso_NumeroRT = AdjustValue(changes.GetValueOrDefault(nameof(Reso_NumeroRT), _Reso_NumeroRT), true);
                entità._ResoS_DataSco = AdjustValue(changes.GetValueOrDefault(nameof(ResoS_DataSco), _ResoS_DataSco));
                entità._ResoS_Tipo = AdjustValue(changes.GetValueOrDefault(nameof(ResoS_Tipo), _ResoS_Tipo), true, 1);
                entità._ScontoP = AdjustValue(changes.GetValueOrDefault(nameof(ScontoP), _ScontoP), false);
                entità._ScontoV = changes.GetValueOrDefault(nameof(ScontoV), _ScontoV);
                entità._Ts = changes.GetValueOrDefault(nameof(Ts), _Ts);
            }
            // The clone starts with its own new ChangeTracker and is not attached to any context;
            // AttachToContext is still needed before it can be saved.
            return entità;
        }

        /// <summary>clone virtuale; utilizzato da entità di base per creare un entità clone in forma generica.</summary>
        /// <remarks>NB: I NotNull di stringa sono trattati come anche ""</remarks>
        public override object CloneBase(Dictionary<string, object> changes) {
            // Lets base-class code clone any entity generically; the result is a VBSconT typed as
            // object.
            return Clone(changes);
        }



        #endregion AttachToContext, Clone

        #region GetOriginalEntity

        /// <summary>
        /// Restituisce l'entità originale dal database.<br/>
        /// NB: Si deve chiamare da un entità tracking.
        /// </summary>
        public VBSconT GetOriginalEntity()
        {
            // Binds the generic base lookup to this entity type.
            return GetOriginalEntity<VBSconT>();
        }

        #endregion GetOriginalEntity

        #region GetMemberOriginalValue, IsMemberModified

        /// <summary>
        /// Ritorna il member original value prima delle modificche attuali, o altrimenti il valore corrente se non modificato.
        /// </summary>
        /// <returns>Original value o current value se non modificato.</returns>
        public T GetMemberOriginalValue<T>(Expression<Func<VBSconT, T>> lamdba)
        {
            // The lambda selects the member whose original value is wanted, for example e =>
            // e.ImportoPagato.
            return GetMemberOriginalValue<VBSconT, T>(lamdba);
        }

        /// <summary>
        /// Se il membro è stato modificato rispetto al valore originale, oppure true se non si dispone di informazioni (per oggetto non tracking).
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<VBSconT, T>> lamdba)
        {
            // Takes the same member-selector form as GetMemberOriginalValue.
            return IsMemberModified<VBSconT, T>(lamdba);
        }

        #endregion GetMemberOriginalValue, IsMemberModified

        #region ToString

        /// <summary>
        /// Restituisce una stringa rappresentativa dell'oggetto corrente.
        /// </summary>
        public override string ToString()
        {
            // For key 42 the result is VBSconT(Id_VBSconT: 42).
            return string.Format("{0}(Id_VBSconT: {1})", nameof(VBSconT), Id_VBSconT);
        }

        #endregion ToString

        #region Columns mapping

        /// <summary>
        /// Primary key. Its setter has no foreign-key lock, and SqlIdentityProperty reads and
        /// writes through it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "int Not Null", IsPrimaryKey = true, CanBeNull = false)]
        [ColumnEx(SqlUserTypeId = 56, Length = (System.Int16)4, Precision = (System.Byte)10)]
        public int Id_VBSconT
        {
            get { return this._Id_VBSconT; }
            set
            {
                // Every column setter follows this pattern: it does nothing when the value is
                // unchanged; otherwise it announces the old and new values, stores the new one,
                // then announces the change. Assigning the current value therefore raises no
                // notification.
                if (this._Id_VBSconT != value)
                {
                    this.SendPropertyChanging(nameof(Id_VBSconT), this._Id_VBSconT, value);
                    this._Id_VBSconT = value;
                    this.SendPropertyChanged(nameof(Id_VBSconT));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smallmoney Not Null", CanBeNull = false)]
        [ColumnEx(SqlUserTypeId = 108, Length = (System.Int16)9, Precision = (System.Byte)18, Scale = (System.Byte)2, DefaultTS = "0", Description = @"Arrotondamento da applicare per avere totali scontrini a 5cent")]
        public decimal ArrotondamentoContanti
        {
            get { return this._ArrotondamentoContanti; }
            set
            {
                if (this._ArrotondamentoContanti != value)
                {
                    this.SendPropertyChanging(nameof(ArrotondamentoContanti), this._ArrotondamentoContanti, value);
                    this._ArrotondamentoContanti = value;
                    this.SendPropertyChanged(nameof(ArrotondamentoContanti));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(5) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 175, Length = 5, VEName = @"MG", ChkName = "CK_VBSconT_Cd_MG", ChkExpr = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
        public string Cd_MG
        {
            // The getter normalizes as well as the setter, so a value written straight to the
            // field, as Clone and Ref_MG do, is still read back through AdjustValue with width 5.
            get { return AdjustValue(this._Cd_MG, false, 5); }
            set
            {
                // Normalizing before the comparison makes the assignment a no-op when AdjustValue
                // maps the input to the value already stored.
                value = AdjustValue(value, false, 5);
                if (this._Cd_MG != value)
                {
                    // Once Ref_MG holds an entity, Cd_MG can change only through Ref_MG, which
                    // rewrites the field directly. This keeps the code and the referenced entity
                    // from disagreeing.
                    if (this._Ref_MG.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging(nameof(Cd_MG), this._Cd_MG, value);
                    this._Cd_MG = value;
                    this.SendPropertyChanged(nameof(Cd_MG));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 167, Length = 20, VEName = @"Operatore")]
        public string Cd_Operatore
        {
            get { return AdjustValue(this._Cd_Operatore, false); }
            set
            {
                value = AdjustValue(value, false);
                if (this._Cd_Operatore != value)
                {
                    // Same lock as Cd_MG, tied to Ref_Operatore.
                    if (this._Ref_Operatore.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging(nameof(Cd_Operatore), this._Cd_Operatore, value);
                    this._Cd_Operatore = value;
                    this.SendPropertyChanged(nameof(Cd_Operatore));
                }
            }
        }

        /// <summary>
        /// Cd_VBCausale has no association and so no lock; its setter only normalizes with width 3.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 175, Length = (System.Int16)3)]
        public string Cd_VBCausale
        {
            get { return AdjustValue(this._Cd_VBCausale, false, 3); }
            set
            {
                value = AdjustValue(value, false, 3);
                if (this._Cd_VBCausale != value)
                {
                    this.SendPropertyChanging(nameof(Cd_VBCausale), this._Cd_VBCausale, value);
                    this._Cd_VBCausale = value;
                    this.SendPropertyChanged(nameof(Cd_VBCausale));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 167, Length = 20, VEName = @"VBCliente")]
        public string Cd_VBCliente
        {
            get { return AdjustValue(this._Cd_VBCliente, true); }
            set
            {
                value = AdjustValue(value, true);
                if (this._Cd_VBCliente != value)
                {
                    // Locked by Ref_VBCliente in the same way as Cd_MG.
                    if (this._Ref_VBCliente.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging(nameof(Cd_VBCliente), this._Cd_VBCliente, value);
                    this._Cd_VBCliente = value;
                    this.SendPropertyChanged(nameof(Cd_VBCliente));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 58, Length = (System.Int16)4, Precision = (System.Byte)16, DefaultTS = "new Date()")]
        public System.DateTime DataOraReg
        {
            get { return this._DataOraReg; }
            set
            {
                // Changing DataOraReg does not touch _DataReg; the stored date follows only after
                // RefreshComputedProperties runs.
                if (this._DataOraReg != value)
                {
                    this.SendPropertyChanging(nameof(DataOraReg), this._DataOraReg, value);
                    this._DataOraReg = value;
                    this.SendPropertyChanged(nameof(DataOraReg));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smalldatetime Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 58, Length = (System.Int16)4, Precision = (System.Byte)16, ExpressionCS = "DataOraReg.Date", ExpressionTS = "DataOraReg.onlyDate", DepOnColums = @"DataOraReg")]
        public System.Nullable<System.DateTime> DataReg
        {
            get { return AdjustValue(this._DataReg); }
            set
            {
                // Reads and writes both go through the same AdjustValue overload, so a date stored
                // directly by Clone is read back in the same form as one set here.
                value = AdjustValue(value);
                if (this._DataReg != value)
                {
                    this.SendPropertyChanging(nameof(DataReg), this._DataReg, value);
                    this._DataReg = value;
                    this.SendPropertyChanged(nameof(DataReg));
                }
            }
        }

        /// <summary>
        /// Codice *Computed su colonna -> [DataReg]<br/>
        /// Calcolata nel costruttore (quindi su new) e ad ogni cambiamento di qualsiasi membro di Colonna.<br/>
        /// Calcolata in SQL su INSERT
        /// </summary>
        [JsonIgnore()]
        public System.Nullable<System.DateTime> DataReg_Computed
        {
            // Keeps the date and drops the time: a DataOraReg of 14:35 on some day gives midnight
            // of that same day. The result is never null, even though the type allows it.
            get { return DataOraReg.Date; }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(max) Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 167, Length = (System.Int16)(-1), Description = @"Log di comunicazione con ECR.  N.B.: è responsabilità del driver popolarlo o meno in un formato da lui deciso.")]
        public string EcrLog
        {
            get { return AdjustValue(this._EcrLog, true); }
            set
            {
                value = AdjustValue(value, true);
                if (this._EcrLog != value)
                {
                    this.SendPropertyChanging(nameof(EcrLog), this._EcrLog, value);
                    this._EcrLog = value;
                    this.SendPropertyChanged(nameof(EcrLog));
                }
            }
        }

        /// <summary>
        /// Stored flag. The attribute's expressions restate the null test that ElaboratoCG_Computed
        /// performs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 104, Length = (System.Int16)1, Precision = (System.Byte)1, ExpressionCS = "((((Id_CGMovT_Vendita == null && Id_CGMovT_Incasso == null) ? 0 : 1))) != 0", ExpressionTS = "+(((sf.AND(sf.IsNull({0}.Id_CGMovT_Vendita), sf.IsNull({0}.Id_CGMovT_Incasso))) ? 0 : 1)) != 0", DepOnColums = @"Id_CGMovT_Incasso,Id_CGMovT_Vendita")]
        public bool ElaboratoCG
        {
            get { return this._ElaboratoCG; }
            set
            {
                if (this._ElaboratoCG != value)
                {
                    this.SendPropertyChanging(nameof(ElaboratoCG), this._ElaboratoCG, value);
                    this._ElaboratoCG = value;
                    this.SendPropertyChanged(nameof(ElaboratoCG));
                }
            }
        }

        /// <summary>
        /// Codice *Computed su colonna -> [ElaboratoCG]<br/>
        /// Calcolata nel costruttore (quindi su new) e ad ogni cambiamento di qualsiasi membro di Colonna.<br/>
        /// Calcolata in SQL su INSERT
        /// </summary>
        [JsonIgnore()]
        public bool ElaboratoCG_Computed
        {
            // True as soon as either movement id has a value. Vendita 10 with Incasso null gives
            // true; both null gives false.
            get { return Id_CGMovT_Vendita != null || Id_CGMovT_Incasso != null; }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 104, Length = (System.Int16)1, Precision = (System.Byte)1, ExpressionCS = "((((Id_MGMovInt == null) ? 0 : 1))) != 0", ExpressionTS = "+(((sf.IsNull({0}.Id_MGMovInt)) ? 0 : 1)) != 0", DepOnColums = @"Id_MGMovInt")]
        public bool ElaboratoMG
        {
            get { return this._ElaboratoMG; }
            set
            {
                if (this._ElaboratoMG != value)
                {
                    this.SendPropertyChanging(nameof(ElaboratoMG), this._ElaboratoMG, value);
                    this._ElaboratoMG = value;
                    this.SendPropertyChanged(nameof(ElaboratoMG));
                }
            }
        }

        /// <summary>
        /// Codice *Computed su colonna -> [ElaboratoMG]<br/>
        /// Calcolata nel costruttore (quindi su new) e ad ogni cambiamento di qualsiasi membro di Colonna.<br/>
        /// Calcolata in SQL su INSERT
        /// </summary>
        [JsonIgnore()]
        public bool ElaboratoMG_Computed
        {
            // True exactly when Id_MGMovInt has a value.
            get { return Id_MGMovInt != null; }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "int Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 56, Length = (System.Int16)4, Precision = (System.Byte)10, VEName = @"CGMovT")]
        public System.Nullable<int> Id_CGMovT_Incasso
        {
            get { return this._Id_CGMovT_Incasso; }
            set
            {
                if (this._Id_CGMovT_Incasso != value)
                {
                    // Once Ref_CGMovT_Incasso is loaded or assigned, change the reference rather
                    // than this id.
                    if (this._Ref_CGMovT_Incasso.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging(nameof(Id_CGMovT_Incasso), this._Id_CGMovT_Incasso, value);
                    this._Id_CGMovT_Incasso = value;
                    this.SendPropertyChanged(nameof(Id_CGMovT_Incasso));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "int Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 56, Length = (System.Int16)4, Precision = (System.Byte)10, VEName = @"CGMovT")]
        public System.Nullable<int> Id_CGMovT_Vendita
        {
            get { return this._Id_CGMovT_Vendita; }
            set
            {
                if (this._Id_CGMovT_Vendita != value)
                {
                    // Locked by Ref_CGMovT_Vendita in the same way.
                    if (this._Ref_CGMovT_Vendita.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging(nameof(Id_CGMovT_Vendita), this._Id_CGMovT_Vendita, value);
                    this._Id_CGMovT_Vendita = value;
                    this.SendPropertyChanged(nameof(Id_CGMovT_Vendita));
                }
            }
        }

        /// <summary>
        /// This setter does not stop Id_DOTes and Id_CGMovT_Vendita from both being set; that
        /// pairing is tested only by ValidateCheck_CK_VbSconT_CGMovT_DoTes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_DOTes", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 56, Length = (System.Int16)4, Precision = (System.Byte)10, VEName = @"DOTes")]
        public System.Nullable<int> Id_DOTes
        {
            get { return this._Id_DOTes; }
            set
            {
                if (this._Id_DOTes != value)
                {
                    if (this._Ref_DOTes.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging(nameof(Id_DOTes), this._Id_DOTes, value);
                    this._Id_DOTes = value;
                    this.SendPropertyChanged(nameof(Id_DOTes));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "int Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 56, Length = (System.Int16)4, Precision = (System.Byte)10, VEName = @"MGMovInt")]
        public System.Nullable<int> Id_MGMovInt
        {
            get { return this._Id_MGMovInt; }
            set
            {
                if (this._Id_MGMovInt != value)
                {
                    if (this._Ref_MGMovInt.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging(nameof(Id_MGMovInt), this._Id_MGMovInt, value);
                    this._Id_MGMovInt = value;
                    this.SendPropertyChanged(nameof(Id_MGMovInt));
                }
            }
        }

        /// <summary>
        /// No association and no lock; any int is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "int Not Null", CanBeNull = false)]
        [ColumnEx(SqlUserTypeId = 56, Length = (System.Int16)4, Precision = (System.Byte)10)]
        public int Id_VBCassaAC
        {
            get { return this._Id_VBCassaAC; }
            set
            {
                if (this._Id_VBCassaAC != value)
                {
                    this.SendPropertyChanging(nameof(Id_VBCassaAC), this._Id_VBCassaAC, value);
                    this._Id_VBCassaAC = value;
                    this.SendPropertyChanged(nameof(Id_VBCassaAC));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smallmoney Not Null", CanBeNull = false)]
        [ColumnEx(SqlUserTypeId = 108, Length = (System.Int16)9, Precision = (System.Byte)18, Scale = (System.Byte)2, DefaultTS = "0")]
        public decimal ImportoMerce
        {
            get { return this._ImportoMerce; }
            set
            {
                if (this._ImportoMerce != value)
                {
                    this.SendPropertyChanging(nameof(ImportoMerce), this._ImportoMerce, value);
                    this._ImportoMerce = value;
                    this.SendPropertyChanged(nameof(ImportoMerce));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smallmoney Not Null", CanBeNull = false)]
        [ColumnEx(SqlUserTypeId = 108, Length = (System.Int16)9, Precision = (System.Byte)18, Scale = (System.Byte)2, DefaultTS = "0")]
        public decimal ImportoMerceN
        {
            get { return this._ImportoMerceN; }
            set
            {
                if (this._ImportoMerceN != value)
                {
                    this.SendPropertyChanging(nameof(ImportoMerceN), this._ImportoMerceN, value);
                    this._ImportoMerceN = value;
                    this.SendPropertyChanged(nameof(ImportoMerceN));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smallmoney Not Null", CanBeNull = false)]
        [ColumnEx(SqlUserTypeId = 108, Length = (System.Int16)9, Precision = (System.Byte)18, Scale = (System.Byte)2, DefaultTS = "0")]
        public decimal ImportoPagato
        {
            get { return this._ImportoPagato; }
            set
            {
                if (this._ImportoPagato != value)
                {
                    this.SendPropertyChanging(nameof(ImportoPagato), this._ImportoPagato, value);
                    this._ImportoPagato = value;
                    this.SendPropertyChanged(nameof(ImportoPagato));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smallmoney Not Null", CanBeNull = false)]
        [ColumnEx(SqlUserTypeId = 108, Length = (System.Int16)9, Precision = (System.Byte)18, Scale = (System.Byte)2, DefaultTS = "0")]
        public decimal ImportoReso
        {
            get { return this._ImportoReso; }
            set
            {
                if (this._ImportoReso != value)
                {
                    this.SendPropertyChanging(nameof(ImportoReso), this._ImportoReso, value);
                    this._ImportoReso = value;
                    this.SendPropertyChanged(nameof(ImportoReso));
                }
            }
        }

        /// <summary>
        /// The mapping names ImportoMerce and ImportoMerceN as the columns this value depends on,
        /// but the setter itself accepts any amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smallmoney Not Null", CanBeNull = false)]
        [ColumnEx(SqlUserTypeId = 108, Length = (System.Int16)9, Precision = (System.Byte)19, Scale = (System.Byte)2, ExpressionCS = "ImportoMerce - ImportoMerceN", ExpressionTS = "{0}.ImportoMerce - {0}.ImportoMerceN", DepOnColums = @"ImportoMerce,ImportoMerceN")]
        public decimal ImportoSconto
        {
            get { return this._ImportoSconto; }
            set
            {
                if (this._ImportoSconto != value)
                {
                    this.SendPropertyChanging(nameof(ImportoSconto), this._ImportoSconto, value);
                    this._ImportoSconto = value;
                    this.SendPropertyChanged(nameof(ImportoSconto));
                }
            }
        }

        /// <summary>
        /// Codice *Computed su colonna -> [ImportoSconto]<br/>
        /// Calcolata nel costruttore (quindi su new) e ad ogni cambiamento di qualsiasi membro di Colonna.<br/>
        /// Calcolata in SQL su INSERT
        /// </summary>
        [JsonIgnore()]
        public decimal ImportoSconto_Computed
        {
            // ImportoMerce 100.00 and ImportoMerceN 85.50 give 14.50. The result is negative when
            // ImportoMerceN exceeds ImportoMerce.
            get { return ImportoMerce - ImportoMerceN; }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smallmoney Not Null", CanBeNull = false)]
        [ColumnEx(SqlUserTypeId = 108, Length = (System.Int16)9, Precision = (System.Byte)18, Scale = (System.Byte)2, DefaultTS = "0", Description = @"Importo non riscosso per omaggi")]
        public decimal NonRiscossoOmaggi
        {
            get { return this._NonRiscossoOmaggi; }
            set
            {
                if (this._NonRiscossoOmaggi != value)
                {
                    this.SendPropertyChanging(nameof(NonRiscossoOmaggi), this._NonRiscossoOmaggi, value);
                    this._NonRiscossoOmaggi = value;
                    this.SendPropertyChanged(nameof(NonRiscossoOmaggi));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 56, Length = (System.Int16)4, Precision = (System.Byte)10, DefaultTS = "0")]
        public int Numero
        {
            get { return this._Numero; }
            set
            {
                if (this._Numero != value)
                {
                    this.SendPropertyChanging(nameof(Numero), this._Numero, value);
                    this._Numero = value;
                    this.SendPropertyChanged(nameof(Numero));
                }
            }
        }

        /// <summary>
        /// Stored char(8) code derived from Numero. The setter accepts any string and does not
        /// recompute it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(8) Not Null", CanBeNull = false)]
        [ColumnEx(SqlUserTypeId = 167, Length = (System.Int16)8, ExpressionCS = "sf.Right((\"0000\" + ((Numero / 10000)).ToString()),4) + sf.Right((\"0000\" + (Numero).ToString()),4)", ExpressionTS = "sf.right((\"0000\" + ((({0}.Numero / 10000)) + '')), 4) + sf.right((\"0000\" + (({0}.Numero) + '')), 4)", DepOnColums = @"Numero")]
        public string NumeroRT
        {
            get { return AdjustValue(this._NumeroRT, true); }
            set
            {
                value = AdjustValue(value, true);
                if (this._NumeroRT != value)
                {
                    this.SendPropertyChanging(nameof(NumeroRT), this._NumeroRT, value);
                    this._NumeroRT = value;
                    this.SendPropertyChanged(nameof(NumeroRT));
                }
            }
        }

        /// <summary>
        /// Codice *Computed su colonna -> [NumeroRT]<br/>
        /// Calcolata nel costruttore (quindi su new) e ad ogni cambiamento di qualsiasi membro di Colonna.<br/>
        /// Calcolata in SQL su INSERT
        /// </summary>
        [JsonIgnore()]
        public string NumeroRT_Computed
        {
            // The first call receives "0000" followed by Numero / 10000 (integer division), the
            // second "0000" followed by Numero, each with length 4. For Numero 123456 they receive
            // "000012" and "0000123456".
            get { return sf.Right("0000" + (Numero / 10000).ToString(), 4) + sf.Right("0000" + (Numero).ToString(), 4); }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 58, Length = (System.Int16)4, Precision = (System.Byte)16)]
        public System.Nullable<System.DateTime> Reso_DataOraReg
        {
            get { return AdjustValue(this._Reso_DataOraReg); }
            set
            {
                value = AdjustValue(value);
                if (this._Reso_DataOraReg != value)
                {
                    this.SendPropertyChanging(nameof(Reso_DataOraReg), this._Reso_DataOraReg, value);
                    this._Reso_DataOraReg = value;
                    this.SendPropertyChanged(nameof(Reso_DataOraReg));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 167, Length = (System.Int16)20)]
        public string Reso_MatricolaCassa
        {
            get { return AdjustValue(this._Reso_MatricolaCassa, true); }
            set
            {
                value = AdjustValue(value, true);
                if (this._Reso_MatricolaCassa != value)
                {
                    this.SendPropertyChanging(nameof(Reso_MatricolaCassa), this._Reso_MatricolaCassa, value);
                    this._Reso_MatricolaCassa = value;
                    this.SendPropertyChanged(nameof(Reso_MatricolaCassa));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "int Null", CanBeNull = true)]
        [ColumnEx(SqlUserTypeId = 56, Length = (System.Int16)4, Precision = (System.Byte)10)]
        public System.Nullable<int> Reso_Numero
        {
            get { return this._Reso_Numero; }
            set
            {
                // Changing Reso_Numero leaves _Reso_NumeroRT as it was until
                // RefreshComputedProperties runs.
                if (this._Reso_Numero != value)
                {
                    this.SendPropertyChanging(nameof(Reso_Numero), this._Reso_Numero, value);
                    this._Reso_Numero = value;
                    this.SendPropertyChanged(nameof(Reso_Numero));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(8) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 167, Length = (System.Int16)8, ExpressionCS = "sf.Right((\"0000\" + ((Reso_Numero / 10000)).ToString()),4) + sf.Right((\"0000\" + (Reso_Numero).ToString()),4)", ExpressionTS = "sf.right((\"0000\" + ((({0}.Reso_Numero / 10000)) + '')), 4) + sf.right((\"0000\" + (({0}.Reso_Numero) + '')), 4)", DepOnColums = @"Reso_Numero")]
        public string Reso_NumeroRT
        {
            get { return AdjustValue(this._Reso_NumeroRT, true); }
            set
            {
                value = AdjustValue(value, true);
                if (this._Reso_NumeroRT != value)
                {
                    this.SendPropertyChanging(nameof(Reso_NumeroRT), this._Reso_NumeroRT, value);
                    this._Reso_NumeroRT = value;
                    this.SendPropertyChanged(nameof(Reso_NumeroRT));
                }
            }
        }

        /// <summary>
        /// Codice *Computed su colonna -> [Reso_NumeroRT]<br/>
        /// Calcolata nel costruttore (quindi su new) e ad ogni cambiamento di qualsiasi membro di Colonna.<br/>
        /// Calcolata in SQL su INSERT
        /// </summary>
        [JsonIgnore()]
        public string Reso_NumeroRT_Computed
        {
            // Same construction as NumeroRT_Computed, over the nullable Reso_Numero. When
            // Reso_Numero is null, both calls receive "0000".
            get { return sf.Right("0000" + (Reso_Numero / 10000).ToString(), 4) + sf.Right("0000" + (Reso_Numero).ToString(), 4); }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 58, Length = (System.Int16)4, Precision = (System.Byte)16, Description = @"Data dello scontrino a cui è riferito il reso (speciale)")]
        public System.Nullable<System.DateTime> ResoS_DataSco
        {
            get { return AdjustValue(this._ResoS_DataSco); }
            set
            {
                value = AdjustValue(value);
                if (this._ResoS_DataSco != value)
                {
                    this.SendPropertyChanging(nameof(ResoS_DataSco), this._ResoS_DataSco, value);
                    this._ResoS_DataSco = value;
                    this.SendPropertyChanged(nameof(ResoS_DataSco));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 175, Length = (System.Int16)1, Description = @"Tipologia del reso (speciale): POS (solo scontrino POS) | VR (vuoto a rendere) | ND (senza documento)")]
        public string ResoS_Tipo
        {
            get { return AdjustValue(this._ResoS_Tipo, true, 1); }
            set
            {
                // Normalized with width 1, the same argument Clone passes for this column.
                value = AdjustValue(value, true, 1);
                if (this._ResoS_Tipo != value)
                {
                    this.SendPropertyChanging(nameof(ResoS_Tipo), this._ResoS_Tipo, value);
                    this._ResoS_Tipo = value;
                    this.SendPropertyChanged(nameof(ResoS_Tipo));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 167, Length = (System.Int16)20, DefaultTS = "\"\"", ChkName = "CK_VbSconT_ScontoP", ChkExpr = "([dbo].[afn_PercStrValid]([ScontoP])=(1))")]
        public string ScontoP
        {
            // Read through AdjustValue, so ValidateCheck_CK_VbSconT_ScontoP tests the normalized
            // string rather than the raw field.
            get { return AdjustValue(this._ScontoP, false); }
            set
            {
                value = AdjustValue(value, false);
                if (this._ScontoP != value)
                {
                    this.SendPropertyChanging(nameof(ScontoP), this._ScontoP, value);
                    this._ScontoP = value;
                    this.SendPropertyChanged(nameof(ScontoP));
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smallmoney Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(SqlUserTypeId = 108, Length = (System.Int16)9, Precision = (System.Byte)18, Scale = (System.Byte)2, DefaultTS = "0", ChkName = "CK_VbSconT_ScontoV", ChkExpr = "([ScontoV]>=(0))")]
        public decimal ScontoV
        {
            get { return this._ScontoV; }
            set
            {
                // Negative values are accepted here and rejected only by
                // ValidateCheck_CK_VbSconT_ScontoV.
                if (this._ScontoV != value)
                {
                    this.SendPropertyChanging(nameof(ScontoV), this._ScontoV, value);
                    this._ScontoV = value;
                    this.SendPropertyChanged(nameof(ScontoV));
                }
            }
        }

        /// <summary>
        /// Version column. The database generates it on every write, AutoSync.Always reads it back,
        /// and LINQ to SQL compares it to detect concurrent updates.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Null", CanBeNull = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
        [ColumnEx(SqlUserTypeId = 189, Length = (System.Int16)8)]
        public System.Data.Linq.Binary Ts
        {
            get { return this._Ts; }
            set
            {
                if (this._Ts != value)
                {
                    this.SendPropertyChanging(nameof(Ts), this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged(nameof(Ts));
                }
            }
        }

        #endregion Columns mapping

        #region Auto-generated EntityRef

        /// <summary>
        /// Disponibilita a livello di EntityRef delle colonne *Computed
        /// </summary>
        public override void RefreshComputedProperties()
        {
            // Each formula is written through its setter, so only values that actually differ
            // raise notifications. None of the six formulas reads another computed column, so
            // their order does not matter.
            DataReg = DataReg_Computed;
            ElaboratoCG = ElaboratoCG_Computed;
            ElaboratoMG = ElaboratoMG_Computed;
            ImportoSconto = ImportoSconto_Computed;
            NumeroRT = NumeroRT_Computed;
            Reso_NumeroRT = Reso_NumeroRT_Computed;
        }

        /// <summary>
        /// The setter keeps both sides of the association in step: the old CGMovT loses this entity
        /// from Set_VBSconT_Incasso, the new one gains it, and Id_CGMovT_Incasso takes the new
        /// entity's Id_CGMovT.
        /// </summary>
        [JsonIgnore()]
        [Association(Name = "FK_VbSconT_CGMovT_Incasso", Storage = "_Ref_CGMovT_Incasso", ThisKey = "Id_CGMovT_Incasso", OtherKey = "Id_CGMovT", IsForeignKey = true)]
        [AssociationEx(IsNullable=true)]
        public CGMovT Ref_CGMovT_Incasso
        {
            get { return this._Ref_CGMovT_Incasso.Entity; }
            set
            {
                var previousValue = _Ref_CGMovT_Incasso.Entity;
                // Also runs when the value is unchanged but the reference was never loaded or
                // assigned; assigning null to a fresh entity therefore marks the reference
                // assigned and clears the key.
                if (previousValue != value || this._Ref_CGMovT_Incasso.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging("Ref_CGMovT_Incasso");
                    if (previousValue != null)
                    {
                        // The reference is cleared before this entity is removed from the old
                        // parent's collection.
                        this._Ref_CGMovT_Incasso.Entity = null;
                        previousValue.Set_VBSconT_Incasso.Remove(this);
                    }
                    this._Ref_CGMovT_Incasso.Entity = value;
                    if (value != null)
                    {
                        value.Set_VBSconT_Incasso.Add(this);
                        // Writes the backing field rather than the property, because the reference
                        // now holds a value and the property's lock would throw.
                        this._Id_CGMovT_Incasso = value.Id_CGMovT;
                    }
                    else
                        this._Id_CGMovT_Incasso = default(System.Nullable<int>);
                    this.SendPropertyChanged("Ref_CGMovT_Incasso");
                }
            }
        }

        /// <summary>
        /// Same synchronization as Ref_CGMovT_Incasso, but through Set_VBSconT_Vendita, the second
        /// collection CGMovT keeps for this table.
        /// </summary>
        [JsonIgnore()]
        [Association(Name = "FK_VbSconT_CGMovT_Vendita", Storage = "_Ref_CGMovT_Vendita", ThisKey = "Id_CGMovT_Vendita", OtherKey = "Id_CGMovT", IsForeignKey = true)]
        [AssociationEx(IsNullable=true)]
        public CGMovT Ref_CGMovT_Vendita
        {
            get { return this._Ref_CGMovT_Vendita.Entity; }
            set
            {
                var previousValue = _Ref_CGMovT_Vendita.Entity;
                if (previousValue != value || this._Ref_CGMovT_Vendita.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging("Ref_CGMovT_Vendita");
                    if (previousValue != null)
                    {
                        this._Ref_CGMovT_Vendita.Entity = null;
                        previousValue.Set_VBSconT_Vendita.Remove(this);
                    }
                    this._Ref_CGMovT_Vendita.Entity = value;
                    if (value != null)
                    {
                        value.Set_VBSconT_Vendita.Add(this);
                        // Field written directly for the same reason as in Ref_CGMovT_Incasso.
                        this._Id_CGMovT_Vendita = value.Id_CGMovT;
                    }
                    else
                        this._Id_CGMovT_Vendita = default(System.Nullable<int>);
                    this.SendPropertyChanged("Ref_CGMovT_Vendita");
                }
            }
        }

        /// <summary>
        /// Same pattern for DOTes, using its Set_VBSconT collection.
        /// </summary>
        [JsonIgnore()]
        [Association(Name = "FK_VbSconT_DoTes", Storage = "_Ref_DOTes", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes", IsForeignKey = true)]
        [AssociationEx(IsNullable=true)]
        public DOTes Ref_DOTes
        {
            get { return this._Ref_DOTes.Entity; }
            set
            {
                var previousValue = _Ref_DOTes.Entity;
                if (previousValue != value || this._Ref_DOTes.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging("Ref_DOTes");
                    if (previousValue != null)
                    {
                        this._Ref_DOTes.Entity = null;
                        previousValue.Set_VBSconT.Remove(this);
                    }
                    this._Ref_DOTes.Entity = value;
                    if (value != null)
                    {
                        value.Set_VBSconT.Add(this);
                        this._Id_DOTes = value.Id_DOTes;
                    }
                    else
                        this._Id_DOTes = default(System.Nullable<int>);
                    this.SendPropertyChanged("Ref_DOTes");
                }
            }
        }

        /// <summary>
        /// Same pattern for MG, keyed on the Cd_MG code rather than on an int id.
        /// </summary>
        [JsonIgnore()]
        [Association(Name = "FK_VbSconT_MG", Storage = "_Ref_MG", ThisKey = "Cd_MG", OtherKey = "Cd_MG", IsForeignKey = true)]
        [AssociationEx(IsNullable=false)]
        public MG Ref_MG
        {
            get { return this._Ref_MG.Entity; }
            set
            {
                var previousValue = _Ref_MG.Entity;
                if (previousValue != value || this._Ref_MG.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging("Ref_MG");
                    if (previousValue != null)
                    {
                        this._Ref_MG.Entity = null;
                        previousValue.Set_VBSconT.Remove(this);
                    }
                    this._Ref_MG.Entity = value;
                    if (value != null)
                    {
                        value.Set_VBSconT.Add(this);
                        // Copies the parent's code as it is. Assigning null instead writes a null
                        // string into _Cd_MG, which the Cd_MG getter then returns through
                        // AdjustValue(…, false, 5).
                        this._Cd_MG = value.Cd_MG;
                    }
                    else
                        this._Cd_MG = default(string);
                    this.SendPropertyChanged("Ref_MG");
                }
            }
        }

        /// <summary>
        /// Same pattern for MGMovInt. Setting or clearing this reference changes Id_MGMovInt, which
        /// ElaboratoMG_Computed reads.
        /// </summary>
        [JsonIgnore()]
        [Association(Name = "FK_VBSconT_MGMovInt", Storage = "_Ref_MGMovInt", ThisKey = "Id_MGMovInt", OtherKey = "Id_MGMovInt", IsForeignKey = true)]
        [AssociationEx(IsNullable=true)]
        public MGMovInt Ref_MGMovInt
        {
            get { return this._Ref_MGMovInt.Entity; }
            set
            {
                var previousValue = _Ref_MGMovInt.Entity;
                if (previousValue != value || this._Ref_MGMovInt.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging("Ref_MGMovInt");
                    if (previousValue != null)
                    {
                        this._Ref_MGMovInt.Entity = null;
                        previousValue.Set_VBSconT.Remove(this);
                    }
                    this._Ref_MGMovInt.Entity = value;
                    if (value != null)
                    {
                        value.Set_VBSconT.Add(this);
                        this._Id_MGMovInt = value.Id_MGMovInt;
                    }
                    else
                        this._Id_MGMovInt = default(System.Nullable<int>);
                    this.SendPropertyChanged("Ref_MGMovInt");
                }
            }
        }

        /// <summary>
        /// Same pattern for Operatore, keyed on Cd_Operatore.
        /// </summary>
        [JsonIgnore()]
        [Association(Name = "FK_VBSconT_Operatore", Storage = "_Ref_Operatore", ThisKey = "Cd_Operatore", OtherKey = "Cd_Operatore", IsForeignKey = true)]
        [AssociationEx(IsNullable=false)]
        public Operatore Ref_Operatore
        {
            get { return this._Ref_Operatore.Entity; }
            set
            {
                var previousValue = _Ref_Operatore.Entity;
                if (previousValue != value || this._Ref_Operatore.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging("Ref_Operatore");
                    if (previousValue != null)
                    {
                        this._Ref_Operatore.Entity = null;
                        previousValue.Set_VBSconT.Remove(this);
                    }
                    this._Ref_Operatore.Entity = value;
                    if (value != null)
                    {
                        value.Set_VBSconT.Add(this);
                        // Bypasses the Cd_Operatore setter and its lock, as the other reference
                        // setters do for their keys.
                        this._Cd_Operatore = value.Cd_Operatore;
                    }
                    else
                        this._Cd_Operatore = default(string);
                    this.SendPropertyChanged("Ref_Operatore");
                }
            }
        }

        /// <summary>
        /// Same pattern for VBCliente, keyed on the nullable Cd_VBCliente.
        /// </summary>
        [JsonIgnore()]
        [Association(Name = "FK_VbSconT_VbCliente", Storage = "_Ref_VBCliente", ThisKey = "Cd_VBCliente", OtherKey = "Cd_VBCliente", IsForeignKey = true)]
        [AssociationEx(IsNullable=true)]
        public VBCliente Ref_VBCliente
        {
            get { return this._Ref_VBCliente.Entity; }
            set
            {
                var previousValue = _Ref_VBCliente.Entity;
                if (previousValue != value || this._Ref_VBCliente.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging("Ref_VBCliente");
                    if (previousValue != null)
                    {
                        this._Ref_VBCliente.Entity = null;
                        previousValue.Set_VBSconT.Remove(this);
                    }
                    this._Ref_VBCliente.Entity = value;
                    if (value != null)
                    {
                        value.Set_VBSconT.Add(this);
                        this._Cd_VBCliente = value.Cd_VBCliente;
                    }
                    else
                        this._Cd_VBCliente = default(string);
                    this.SendPropertyChanged("Ref_VBCliente");
                }
            }
        }

        /// <summary>
        /// One-to-many link from Id_VBSconT to the VBSconP rows.
        /// </summary>
        [Association(Name = "FK_VbSconP_VbSconT", Storage = "_Set_VBSconP", ThisKey = "Id_VBSconT", OtherKey = "Id_VBSconT")]
        public EntitySet<VBSconP> Set_VBSconP
        {
            get { return this._Set_VBSconP; }
            // Assigning the property replaces the contents of the existing set through Assign. The
            // set object is never swapped, so its attach and detach callbacks stay wired.
            set { this._Set_VBSconP.Assign(value); }
        }

        /// <summary>
        /// Called by the set for each VBSconP added; it points the child's Ref_VBSconT at this
        /// entity.
        /// </summary>
        private void attach_VBSconP(VBSconP entity)
        {
            // The notification is raised on this entity, under the child's property name, before
            // the child is changed.
            this.SendPropertyChanging("Ref_VBSconT");
            entity.Ref_VBSconT = this;
        }

        /// <summary>
        /// Called by the set for each VBSconP removed; it clears the child's back reference.
        /// </summary>
        private void detach_VBSconP(VBSconP entity)
        {
            this.SendPropertyChanging("Ref_VBSconT");
            entity.Ref_VBSconT = null;
        }

        /// <summary>
        /// Same wiring as Set_VBSconP, for VBSconR children.
        /// </summary>
        [Association(Name = "FK_VbSconR_VbSconT", Storage = "_Set_VBSconR", ThisKey = "Id_VBSconT", OtherKey = "Id_VBSconT")]
        public EntitySet<VBSconR> Set_VBSconR
        {
            get { return this._Set_VBSconR; }
            set { this._Set_VBSconR.Assign(value); }
        }

        /// <summary>
        /// Called for each VBSconR added; it sets the child's back reference to this entity.
        /// </summary>
        private void attach_VBSconR(VBSconR entity)
        {
            this.SendPropertyChanging("Ref_VBSconT");
            entity.Ref_VBSconT = this;
        }

        /// <summary>
        /// Called for each VBSconR removed; it sets the child's back reference to null.
        /// </summary>
        private void detach_VBSconR(VBSconR entity)
        {
            this.SendPropertyChanging("Ref_VBSconT");
            entity.Ref_VBSconT = null;
        }

        #endregion Auto-generated EntityRef

        #region Validate

        /// <summary>
        /// Valida i check.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // With no list passed, failures go into a local list that is dropped on return, so
            // only the bool reaches the caller.
            if (messages == null)
                messages = new List<string>();
            // Every check runs even after one fails, so messages ends up holding the name of each
            // failed check, not just the first one.
            var result = true;
            if (!ValidateCheck_CK_VBSconT_Cd_MG(messages))
                result = false;
            if (!ValidateCheck_CK_VbSconT_CGMovT_DoTes(messages))
                result = false;
            if (!ValidateCheck_CK_VbSconT_ScontoP(messages))
                result = false;
            if (!ValidateCheck_CK_VbSconT_ScontoV(messages))
                result = false;

            return result;
        }

        /// <summary>
        /// Check -> CK_VBSconT_Cd_MG
        /// </summary>
        [CheckMethod(Name = @"CK_VBSconT_Cd_MG", SourceCS = "sf.NnIsUpper(Cd_MG)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_MG))", Columns = @"Cd_MG", SourceSQL = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_VBSconT_Cd_MG(List<string> messages)
        {
            // Mirrors the SourceSQL in the attribute. On failure, only the check name is recorded,
            // not a text message.
            if (sf.NnIsUpper(Cd_MG))
                return true;
            else
            {
                // messages must not be null at this point. ValidateChecks_All always supplies a
                // list; direct callers must pass their own.
                messages.Add(@"CK_VBSconT_Cd_MG");
                return false;
            }
        }

        /// <summary>
        /// Check -> CK_VbSconT_CGMovT_DoTes
        /// </summary>
        [CheckMethod(Name = @"CK_VbSconT_CGMovT_DoTes", SourceCS = "Id_CGMovT_Vendita == null && Id_DOTes == null || Id_CGMovT_Vendita != null && Id_DOTes == null || Id_CGMovT_Vendita == null && Id_DOTes != null", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNull({0}.Id_CGMovT_Vendita), sf.IsNull({0}.Id_DOTes)), sf.AND(sf.IsNotNull({0}.Id_CGMovT_Vendita), sf.IsNull({0}.Id_DOTes))), sf.AND(sf.IsNull({0}.Id_CGMovT_Vendita), sf.IsNotNull({0}.Id_DOTes))))", Columns = @"Id_CGMovT_Vendita,Id_DOTes", SourceSQL = "([Id_CGMovT_Vendita] IS NULL AND [Id_DoTes] IS NULL OR [Id_CGMovT_Vendita] IS NOT NULL AND [Id_DoTes] IS NULL OR [Id_CGMovT_Vendita] IS NULL AND [Id_DoTes] IS NOT NULL)")]
        public bool ValidateCheck_CK_VbSconT_CGMovT_DoTes(List<string> messages)
        {
            // Fails only when both ids are set: (Vendita 5, DOTes null), (null, 7) and (null,
            // null) pass, while (5, 7) fails. && binds tighter than ||, so each pair is tested as
            // a unit.
            if (Id_CGMovT_Vendita == null && Id_DOTes == null || Id_CGMovT_Vendita != null && Id_DOTes == null || Id_CGMovT_Vendita == null && Id_DOTes != null)
                return true;
            else
            {
                messages.Add(@"CK_VbSconT_CGMovT_DoTes");
                return false;
            }
        }

        /// <summary>
        /// Check -> CK_VbSconT_ScontoP
        /// </summary>
        [CheckMethod(Name = @"CK_VbSconT_ScontoP", SourceCS = "(sf.EQ(sf.PercStrValid(ScontoP), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.ScontoP)), true))", Columns = @"ScontoP", SourceSQL = "([dbo].[afn_PercStrValid]([ScontoP])=(1))")]
        public bool ValidateCheck_CK_VbSconT_ScontoP(List<string> messages)
        {
            // Reads ScontoP through its getter, so the normalized value is what gets tested.
            if (sf.EQ(sf.PercStrValid(ScontoP), true).IsNotFalse())
                return true;
            else
            {
                messages.Add(@"CK_VbSconT_ScontoP");
                return false;
            }
        }

        /// <summary>
        /// Check -> CK_VbSconT_ScontoV
        /// </summary>
        [CheckMethod(Name = @"CK_VbSconT_ScontoV", SourceCS = "ScontoV >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.ScontoV, 0))", Columns = @"ScontoV", SourceSQL = "([ScontoV]>=(0))")]
        public bool ValidateCheck_CK_VbSconT_ScontoV(List<string> messages)
        {
            // Zero passes; -0.01 fails.
            if (ScontoV >= 0)
                return true;
            else
            {
                messages.Add(@"CK_VbSconT_ScontoV");
                return false;
            }
        }

        #endregion Validate

        #region ISqlIdentity

        /// <summary>
        /// Restituisce o imposta la colonna che rappresenta l'Identity su database.
        /// Da utilizzare in DataContext.SubmitChanges_NotInSync_WithIdentity.
        /// </summary>
        public int SqlIdentityProperty
        {
            // Reads and writes go through Id_VBSconT, so setting the identity after an insert
            // raises the usual change notifications.
            get { return Id_VBSconT; }
            set { Id_VBSconT = value; }
        }

        #endregion ISqlIdentity

        #region PK class

        /// <summary>
        /// Chiave primaria.<br/>
        /// Utilizzata negli argomenti dei metodi statici per supportare intellisense.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            /// <summary>
            /// Public mutable field. ToWhere reads it when the expression is evaluated, not when
            /// ToWhere is called.
            /// </summary>
            public int Id_VBSconT;

            public Domain Domain
            {
                // Every key of this entity reports the ERP domain.
                get { return Domain.ERP; }
            }

            /// <summary>
            /// Construttore centralizzato.
            /// </summary>
            private void initialize(int Id_VBSconT)
            {
                // Single place where all the constructors store the key.
                this.Id_VBSconT = Id_VBSconT;
            }

            /// <summary>
            /// An PK object: rappresenta la chiave primaria (utilizzata negli argomenti dei metodi statici).
            /// </summary>
            public PK(int Id_VBSconT)
            {
                initialize(Id_VBSconT: Id_VBSconT);
            }

            /// <summary>
            /// Pk object creation from object[] pk array. Required in DocumentForm.ExecEdit.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                // Only pk[0] is read. Extra elements are ignored, an empty array throws
                // IndexOutOfRangeException, and a null element converts to 0.
                initialize(Id_VBSconT: Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// Pk object creation from application resourceId. Look for static ResourceId method in derived classes.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this(pk: resourceId.DecodeKey(typeof(int)), dc: dc)
            {
            }

            /// <summary>
            /// Converte la chiave primaria in una stringa formato DLinq: Es. Id=1.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                // For key 42 the clause starts with "Id_VBSconT = " followed by the ToDLinq form
                // of 42.
                string result =
                    "Id_VBSconT = " + Id_VBSconT.ToDLinq();

                // When extraFilter passes the IsNullOrWhiteSpace test, the key clause is returned
                // alone. Otherwise the template joins the two parts with &&, each in its own
                // parentheses.
                if (extraFilter.IsNullOrWhiteSpace())
                    return result;
                else
                    return "({0}) && ({1})".Merge(result, extraFilter);
            }

            /// <summary>
            /// Converte la chiave primaria in una espressione where.
            /// </summary>
            public Expression<Func<VBSconT, bool>> ToWhere()
            {
                // The lambda captures this PK, so changing Id_VBSconT on the same instance before
                // the expression is used changes the filter.
                return (e) => e.Id_VBSconT == Id_VBSconT;
            }

            /// <summary>
            /// Converte la chiave primaria nell'ID risorsa.<br/>
            /// NB: La chiave primaria contiene null? ResourceId(0).
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes the single key value into a resource id.
                return ResourceId.Encode(
                       Id_VBSconT);
            }

            /// <summary>
            /// Converte la chiave primaria nell'ID risorsa.
            /// </summary>
            public override string ToString()
            {
                // The key value alone, for example "42". Unlike VBSconT.ToString, it carries no
                // type name.
                return
                       Id_VBSconT.ToString();
            }
        }

        #endregion PK class
    }
}
