/*
 * Maps the dbo.FTE_Suggest table, keyed by a supplier code and a Tipo string, to an entity with
 * change tracking. The nested PK class carries the two key values and turns them into a Dynamic
 * LINQ filter string, a typed expression, a resource id or a readable text. The static FindByPK
 * overloads all end in one shared query and differ only in how the key arrives and what they
 * return. Property setters raise change notifications, and the Ref_CF_For association keeps
 * Cd_CF_For and the parent CF's child set in step.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;

/* AUTOGEN v.3.0 */

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// The two PrimaryKeys listed here must match the IsPrimaryKey columns below and the field
    /// order used by PK and PKAsObjectArray.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.FTE_Suggest")]
    [DbTable(Name = "dbo.FTE_Suggest", PrimaryKeys = "Cd_CF_For,Tipo")]
    [DebuggerDisplay("FTE_Suggest [{Cd_CF_For},{Tipo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough, Serializable]
    public class FTE_Suggest : DbmEntity{

        /// <summary>
        /// Value holder for the composite key; every entity-level key helper builds a new instance
        /// from the current property values.
        /// </summary>
        public class PK : IPK, IResourceId {

            public string Cd_CF_For;
            public string Tipo;


            // Metodo Domain
            public Domain Domain{
                get { return Domain.ERP; }
            }

            // Metodi di costruzione
            private void initialize(string Cd_CF_For, string Tipo){

                this.Cd_CF_For = Cd_CF_For;
                this.Tipo = Tipo;
            }
            public PK(string Cd_CF_For, string Tipo){
                initialize(Cd_CF_For, Tipo);
            }
            //costruttore da array
            public PK(object[] pk, DC dc = null){
                initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]));
            }
            //costruttore da resource id
            public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(string), typeof(string)), dc) { }

            // Metodi di mapping  
            public string ToDLinqWhere(string extraFilter = null){
                // Each key value is passed through ToDLinq before it is put into the Dynamic LINQ
                // filter text.
                string where = 
                    "Cd_CF_For = " + Cd_CF_For.ToDLinq() +
                           " && Tipo = " + Tipo.ToDLinq()
                ;
                if (!extraFilter.IsNullOrWhiteSpace()){
                    // The format string wraps both parts in parentheses joined by &&, so an extra
                    // filter containing || cannot widen the key match.
                    return "({0}) && ({1})".Merge(where, extraFilter);
                }else{
                    return where;
                }
            }
            public Expression<Func<FTE_Suggest, bool>> ToWhere(){
                return e => e.Cd_CF_For == Cd_CF_For && e.Tipo == Tipo;
            }
            public string ToResourceId(bool skipTenant = false){
                // Both key parts go into the encoded id in the same order the array constructor
                // reads them back.
                return ResourceId.Encode(Cd_CF_For, Tipo); // non ci interessa il Dominio num., perchè il PK e' formato sempre da stringhe.
            }
            public override string ToString(){
                return 
                     Cd_CF_For.ToString() 
                    + "-" + Tipo.ToString()
                ;
            }

        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF_For;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Tipo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XElement _Valori;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF_For;

        // Metodi di costruzione
        public FTE_Suggest() {

            ChangeTracker = new ChangeTracker();
            // Seven spaces, which matches the char(7) length of the column.
            Cd_CF_For = "       ";
            Tipo = string.Empty;


            // Starts with no loaded or assigned parent CF, so the Cd_CF_For setter below is
            // allowed to change the key.
            _Ref_CF_For = default(EntityRef<CF>);
        }
        public FTE_Suggest(string cd_CF_For, string tipo) : this(){
            Cd_CF_For = cd_CF_For;
            Tipo = tipo;
        }


        // PrimaryKey
        [JsonIgnore]
        public override IPK IPK{
            // Each read builds a fresh PK from the current values, so a later key change is not
            // reflected in an instance already taken.
            get { return new PK(Cd_CF_For, Tipo); }
        }
        [JsonIgnore]
        public PK PK1{
            get { return new PK(Cd_CF_For, Tipo); }
        }
        [JsonIgnore]
        public override object[] PKAsObjectArray {
            get { return new object[] { Cd_CF_For, Tipo }; }
        }
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray {
            // Each key part goes through ToSqlLiteral separately, in primary-key order.
            get { return new string[] { Cd_CF_For.ToSqlLiteral(), Tipo.ToSqlLiteral() }; }
        }
        // Helper statici per Primary Keys
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null){
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        public static Expression<Func<FTE_Suggest, bool>> PkToWhere(object[] pks) {
            return new PK(pks).ToWhere();
        }
        /// <summary>
        /// Shared base query for every FindByPK and FindByPK1 overload; it filters on both key
        /// columns.
        /// </summary>
        static IQueryable<FTE_Suggest> findByPK(DC dc, string Cd_CF_For, string Tipo) {
            return
                from e in dc.FTE_Suggest 
                where e.Cd_CF_For == Cd_CF_For && e.Tipo == Tipo
                select e
            ;
        }

        public static FTE_Suggest FindByPK(DC dc, string Cd_CF_For, string Tipo, string extraWhere = null) {
            var query = findByPK(dc, Cd_CF_For, Tipo);
            // The extra filter is Dynamic LINQ text applied on top of the key match, so it can
            // only narrow the result.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row matches the key and the extra filter.
            return query.FirstOrDefault();
        }
        public static FTE_Suggest FindByPK(DC dc, PK pk, string extraWhere = null){
            return FindByPK(dc, pk.Cd_CF_For, pk.Tipo, extraWhere);
        }
        public static FTE_Suggest FindByPK(DC dc, object[] pks, string extraWhere = null){
            return FindByPK(dc, new PK(pks), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, string Cd_CF_For, string Tipo, string extraWhere = null) {
            IQueryable q1 = findByPK(dc, Cd_CF_For, Tipo);
            if (extraWhere!=null){
                q1 = q1.Where(extraWhere);
            }
            if (projection!=null){
                // The projection is placed inside new(...), so it is a comma-separated member list
                // such as "Cd_CF_For, Tipo", and the result is an anonymous object rather than an
                // FTE_Suggest.
                q1 = q1.Select("new(" + projection + ")");
            }
            // The query is materialized as a list before the first item is taken, giving null when
            // nothing matches.
            return q1.ToList<object>().FirstOrDefault();
        }
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null){
            return FindByPK(dc, projection, pk.Cd_CF_For, pk.Tipo, extraWhere);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null){
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Builds the same filtered and projected query as above but runs it as a SqlCommand and
        /// returns the open reader, which the caller then holds and must close.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_CF_For, string Tipo, string extraWhere = null) {
            IQueryable q1 = findByPK(dc, Cd_CF_For, Tipo);
            if (extraWhere != null) {
                q1 = q1.Where(extraWhere);
            }
            if (projection != null) {
                q1 = q1.Select("new(" + projection + ")");
            }
            var cmd = dc.GetSqlCommand(q1);
            return cmd.ExecReader();
        }
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Cd_CF_For, pk.Tipo, extraWhere);
        }
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null){
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }




        public void AttachToContext(DC dc, bool attachChildren=true) {

            // Saving needs a context with deferred loading turned off, so this throws before
            // anything is attached.
            if (dc.DeferredLoadingEnabled) {
                throw new Exception(@"Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }

            base.AttachToContext(dc);

            if (attachChildren) {
                var action = ChangeTracker.ChangeAction;

            }



        }
        /// <summary>
        /// Copies only column fields; the parent reference is not copied and the copy gets its own
        /// new ChangeTracker from the constructor.
        /// </summary>
        public FTE_Suggest Clone(Dictionary<string, object> changes=null) {

            var e1 = new FTE_Suggest();
            if (changes==null) {
                e1._Cd_CF_For = this._Cd_CF_For;
                e1._Tipo = this._Tipo;
                e1._Valori = this._Valori;
                e1._Ts = this._Ts;

            }else{
                // A key missing from the changes dictionary keeps the current field value; e.g.
                // changes {"Tipo": "AR"} gives a copy with the same Cd_CF_For and Tipo "AR". Key
                // columns go through AdjustValue just as the setters do.
                e1._Cd_CF_For = AdjustValue(changes.GetValueOrDefault("Cd_CF_For", _Cd_CF_For), false, 7);
                e1._Tipo = AdjustValue(changes.GetValueOrDefault("Tipo", _Tipo), false);
                // Valori and Ts are assigned as given, so the copy refers to the same XElement and
                // Binary objects as the source when they are not replaced.
                e1._Valori = changes.GetValueOrDefault("Valori", _Valori);
                e1._Ts = changes.GetValueOrDefault("Ts", _Ts);

            }
            return e1;
        }
        public override object CloneBase(Dictionary<string, object> changes) {
            return Clone(changes);
        }

        public FTE_Suggest GetOriginalEntity() {
            return base.GetOriginalEntity<FTE_Suggest>();
        }
        public T GetMemberOriginalValue<T>(Expression<Func<FTE_Suggest, T>> lamdba) {
            return base.GetMemberOriginalValue(lamdba);
        }
        public bool IsMemberModified<T>(Expression<Func<FTE_Suggest, T>> lamdba) {
            return base.IsMemberModified(lamdba);
        }


        public override string ToString() {
            return string.Format("FTE_Suggest(Cd_CF_For: {0},Tipo: {1})",Cd_CF_For,Tipo);
        }



        [ColumnEx(VEName="CF", SqlUserTypeId=175, Length=7)]
        [Column(DbType="char(7) Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CF_For{
            // Reads also go through AdjustValue with length 7, the same as writes.
            get { return AdjustValue(_Cd_CF_For, false, 7); }
            set{
                value = AdjustValue(value, false, 7);
                if(_Cd_CF_For != value){
                    // Once a parent CF has been loaded or assigned, the key cannot be changed
                    // directly; it must change through Ref_CF_For, which rewrites the field
                    // itself.
                    if (_Ref_CF_For.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Old and new values are passed so change tracking can record the original key
                    // before the field is overwritten.
                    SendPropertyChanging("Cd_CF_For", _Cd_CF_For, value );
                    _Cd_CF_For = value;
                    SendPropertyChanged("Cd_CF_For");
                }
            }
        }

        /// <summary>
        /// ChkExpr repeats the database check constraint; ValidateCheck_CK_FTE_Suggest_Tipo
        /// enforces the same set of allowed values in code.
        /// </summary>
        [ColumnEx(SqlUserTypeId=167, Length=10, ChkName="CK_FTE_Suggest_Tipo", ChkExpr="([Tipo]='CGCONTO' OR [Tipo]='ENTITY' OR [Tipo]='AR' OR [Tipo]='CGCAUSALE' OR [Tipo]='TIPOSPESA' OR [Tipo]='DO' OR [Tipo]='RITENUTASC')")]
        [Column(DbType="varchar(10) Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Tipo{
            get { return AdjustValue(_Tipo, false); }
            set{
                value = AdjustValue(value, false);
                if(_Tipo != value){
                    SendPropertyChanging("Tipo", _Tipo, value );
                    _Tipo = value;
                    SendPropertyChanged("Tipo");
                }
            }
        }

        [JsonIgnore]
        [ColumnEx(SqlUserTypeId=241, Length=-1)]
        [Column(Storage="_Valori", DbType="xml Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public XElement Valori{
            get { return this._Valori; }
            set{
                // Compared by reference, so changing nodes inside the same XElement does not raise
                // a change notification.
                if(_Valori != value){
                    SendPropertyChanging("Valori", _Valori, value );
                    _Valori = value;
                    SendPropertyChanged("Valori");
                }
            }
        }

        /// <summary>
        /// LINQ to SQL treats this database-generated timestamp as the row version, refreshing it
        /// after every insert and update and using it in concurrency checks.
        /// </summary>
        [ColumnEx(SqlUserTypeId=189, Length=8)]
        [Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
        public Binary Ts{
            get { return this._Ts; }
            set{
                if(_Ts != value){
                    SendPropertyChanging("Ts", _Ts, value );
                    _Ts = value;
                    SendPropertyChanged("Ts");
                }
            }
        }

        [JsonIgnore]
        [AssociationEx(IsNullable=false)]
        [Association(Name="FK_FTE_Suggest_CF_For", Storage="_Ref_CF_For", ThisKey="Cd_CF_For", OtherKey="Cd_CF", IsForeignKey=true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        public CF Ref_CF_For{
            get { return _Ref_CF_For.Entity; }
            set{
                var previousValue = this._Ref_CF_For.Entity;
                // The second condition lets the first assignment through even when value equals
                // the current null entity, so a load of null still marks the reference as
                // assigned.
                if (previousValue != value || _Ref_CF_For.HasLoadedOrAssignedValue==false){
                    SendPropertyChanging("Ref_CF_For");
                    // Detaches from the old parent first, clearing the entity before removing this
                    // row from the old parent's set.
                    if (previousValue != null){
                        _Ref_CF_For.Entity = null;
                        previousValue.Set_FTE_Suggest_For.Remove(this);
                    }
                    _Ref_CF_For.Entity = value;
                    if (value != null){
                        value.Set_FTE_Suggest_For.Add(this);
                        // The key field is written directly, skipping the Cd_CF_For setter, which
                        // would otherwise throw because the reference now has a value.
                        _Cd_CF_For = value.Cd_CF;
                    }else{
                        // Setting the parent to null clears the key to null.
                        _Cd_CF_For = default(string);
                    }
                    SendPropertyChanged("Ref_CF_For");
                }
            }
        }






        /// <summary>
        /// A null message list is replaced locally, so the caller only gets the failed check names
        /// if it passes its own list in.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            messages = messages ?? new List<string>();
            var result = true;
            // Every check is run, not stopped at the first failure, so all failing check names are
            // collected.
            if (!ValidateCheck_CK_FTE_Suggest_Tipo(messages)) result = false;
            return result;
        }

        [CheckMethodAttribute(Name = "CK_FTE_Suggest_Tipo", Columns = "Tipo", SourceCS = "sf.NnIn(Tipo, \"CGCONTO\", \"ENTITY\", \"AR\", \"CGCAUSALE\", \"TIPOSPESA\", \"DO\", \"RITENUTASC\")", SourceTS = "sf.IsNotFalse((sf.trimEnd({0}.Tipo) === \"CGCONTO\" || sf.trimEnd({0}.Tipo) === \"ENTITY\" || sf.trimEnd({0}.Tipo) === \"AR\" || sf.trimEnd({0}.Tipo) === \"CGCAUSALE\" || sf.trimEnd({0}.Tipo) === \"TIPOSPESA\" || sf.trimEnd({0}.Tipo) === \"DO\" || sf.trimEnd({0}.Tipo) === \"RITENUTASC\"))", SourceSQL="([Tipo]='CGCONTO' OR [Tipo]='ENTITY' OR [Tipo]='AR' OR [Tipo]='CGCAUSALE' OR [Tipo]='TIPOSPESA' OR [Tipo]='DO' OR [Tipo]='RITENUTASC')")]
        public bool ValidateCheck_CK_FTE_Suggest_Tipo(List<string> messages) {
            // The seven allowed values match the SQL constraint text on the Tipo column and in the
            // attribute above.
            var result = sf.NnIn(this.Tipo, "CGCONTO", "ENTITY", "AR", "CGCAUSALE", "TIPOSPESA", "DO", "RITENUTASC")
                ;
            if (!result) {
                // The constraint name is added, not a readable message, so callers can tell which
                // check failed.
                messages.Add("CK_FTE_Suggest_Tipo");
            }
            return result;
        }










    }




}
