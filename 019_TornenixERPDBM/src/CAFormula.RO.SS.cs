/*
 * Maps one row of the dbo.CAFormula table to an object for LINQ to SQL, keyed by the string
 * Cd_CAFormula. Scalar setters pass values through AdjustValue, skip assignments that change
 * nothing, and raise changing and changed notifications around each write. One reference to a
 * CAFormulaMis row and eight child sets are kept in step on both sides by the reference setter and
 * the attach and detach callbacks. The nested PK type turns the key into a Dynamic LINQ filter, an
 * expression tree or a resource id, and the static FindByPK overloads use it to query a DC.
 * ValidateChecks_All mirrors the table's two check constraints in C#.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Data;
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using DBM = Tornenix.DBM;
using System.ComponentModel;
using Tornenix.Extensions;
using Tornenix.Data.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.ERP;
using System.Data.Linq;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    ///  Formula per Ribaltamento o Ripartizione
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CAFormula")]
    [DbTable(Name = @"dbo.CAFormula", PrimaryKeys = @"Cd_CAFormula")]
    [Serializable]
    [DebuggerDisplay("CAFormula [{Cd_CAFormula}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough]
    public class CAFormula : DbmEntity
    {
        /// <summary>
        /// The defaults set here satisfy the Ripartizione/Ribaltamento check (Ripartizione true).
        /// The code check fails until a non-blank Cd_CAFormula is set, because the key starts as an
        /// empty string.
        /// </summary>
        public CAFormula()
        {
            // The tracker is created before any property is assigned, because every assignment
            // below goes through a setter that sends change notifications.
            ChangeTracker = new Tornenix.DBM.ChangeTracker();
            Cd_CAFormula = string.Empty;
            Descrizione = string.Empty;
            Ribaltamento = false;
            Ripartizione = true;
            // The reference starts with no loaded or assigned value, so the Id_CAFormulaMis setter
            // can still change the key until Ref_CAFormulaMis is set or loaded.
            _Ref_CAFormulaMis = default(System.Data.Linq.EntityRef<CAFormulaMis>);
            // Each child set gets an attach and a detach callback, so adding a child to a set also
            // points that child's Ref_CAFormula back at this entity.
            _Set_CACda = new EntitySet<CACda>(attach_CACda, detach_CACda);
            _Set_CAFormulaRev = new EntitySet<CAFormulaRev>(attach_CAFormulaRev, detach_CAFormulaRev);
            _Set_CATes = new EntitySet<CATes>(attach_CATes, detach_CATes);
            _Set_CAVda = new EntitySet<CAVda>(attach_CAVda, detach_CAVda);
            _Set_CGMovR = new EntitySet<CGMovR>(attach_CGMovR, detach_CGMovR);
            _Set_CS = new EntitySet<CS>(attach_CS, detach_CS);
            _Set_DORig = new EntitySet<DORig>(attach_DORig, detach_DORig);
            _Set_DORigSpesa = new EntitySet<DORigSpesa>(attach_DORigSpesa, detach_DORigSpesa);
        }

        /// <summary>
        /// Runs the parameterless constructor first, so every set and default exists before the key
        /// is assigned through its setter.
        /// </summary>
        public CAFormula(string cd_CAFormula)
            : this()
        {
            Cd_CAFormula = cd_CAFormula;
        }

        /// <summary>
        /// Backing field for the key. Clone reads and writes it directly, which skips AdjustValue
        /// on the no-changes path.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CAFormula;

        /// <summary>
        ///  Codice formula
        /// </summary>
        [Column(DbType = @"varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = 20, SqlUserTypeId = 167, Description = @"Codice formula", ChkName = @"CK_CAFormula_Cd_CAFormula", ChkExpr = @"([Cd_CAFormula]<>'')")]
        public string Cd_CAFormula
        {
            get
            {
                // The second argument to AdjustValue is false for the two not-null text columns
                // and true only for the nullable Note_CAFormula.
                return AdjustValue(_Cd_CAFormula, false);
            }
            set
            {
                // The incoming value is adjusted before the comparison, so a value that becomes
                // equal to the stored one after adjustment raises no notification.
                var __value = AdjustValue(value, false);
                if (_Cd_CAFormula != __value)
                {
                    // The changing notification carries both the old and the new value and is sent
                    // before the field changes. The changed notification follows only after the
                    // write.
                    SendPropertyChanging("Cd_CAFormula", _Cd_CAFormula, __value);
                    _Cd_CAFormula = __value;
                    SendPropertyChanged("Cd_CAFormula");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;

        /// <summary>
        ///  Descrizione formula
        /// </summary>
        [Column(DbType = @"varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = @"""""", Description = @"Descrizione formula")]
        public string Descrizione
        {
            get
            {
                return AdjustValue(_Descrizione, false);
            }
            set
            {
                // Same pattern as the key: the value is normalised first and a notification is
                // sent only on a real change.
                var __value = AdjustValue(value, false);
                if (_Descrizione != __value)
                {
                    SendPropertyChanging("Descrizione", _Descrizione, __value);
                    _Descrizione = __value;
                    SendPropertyChanged("Descrizione");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_CAFormulaMis;

        /// <summary>
        ///  Identificatore unità di misura
        /// </summary>
        [Column(Storage = "_Id_CAFormulaMis", DbType = @"int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = @"Identificatore unità di misura", VEName = @"CAFormulaMis")]
        public int Id_CAFormulaMis
        {
            get
            {
                return _Id_CAFormulaMis;
            }
            set
            {
                // The guard below runs only for a real change, so assigning the same number again
                // never throws.
                if (_Id_CAFormulaMis != value)
                {
                    // Once the CAFormulaMis reference has been loaded or assigned, the key can no
                    // longer be set directly and the setter throws. In that state, change the link
                    // through Ref_CAFormulaMis, which rewrites the backing field itself.
                    if (_Ref_CAFormulaMis.HasLoadedOrAssignedValue)
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Id_CAFormulaMis", _Id_CAFormulaMis, value);
                    _Id_CAFormulaMis = value;
                    SendPropertyChanged("Id_CAFormulaMis");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Note_CAFormula;

        /// <summary>
        ///  Note
        /// </summary>
        [Column(DbType = @"varchar(max) Null", UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = -1, SqlUserTypeId = 167)]
        public string Note_CAFormula
        {
            get
            {
                return AdjustValue(_Note_CAFormula, true);
            }
            set
            {
                // Passing true lets this nullable column keep its own handling in AdjustValue,
                // unlike the not-null text columns.
                var __value = AdjustValue(value, true);
                if (_Note_CAFormula != __value)
                {
                    SendPropertyChanging("Note_CAFormula", _Note_CAFormula, __value);
                    _Note_CAFormula = __value;
                    SendPropertyChanged("Note_CAFormula");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Ribaltamento;

        /// <summary>
        ///  Ribaltamento
        /// </summary>
        [Column(Storage = "_Ribaltamento", DbType = @"bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = @"false")]
        public bool Ribaltamento
        {
            get
            {
                return _Ribaltamento;
            }
            set
            {
                if (_Ribaltamento != value)
                {
                    SendPropertyChanging("Ribaltamento", _Ribaltamento, value);
                    _Ribaltamento = value;
                    SendPropertyChanged("Ribaltamento");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Ripartizione;

        /// <summary>
        ///  Ripartizione
        /// </summary>
        [Column(Storage = "_Ripartizione", DbType = @"bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = @"true")]
        public bool Ripartizione
        {
            get
            {
                return _Ripartizione;
            }
            set
            {
                if (_Ripartizione != value)
                {
                    SendPropertyChanging("Ripartizione", _Ripartizione, value);
                    _Ripartizione = value;
                    SendPropertyChanged("Ripartizione");
                }
            }
        }

        /// <summary>
        /// Row version column. It is generated by the database, marked IsVersion and auto-synced,
        /// so LINQ to SQL refreshes it after each insert or update and uses it for concurrency
        /// checks.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        /// <summary>
        ///  timestamp
        /// </summary>
        [Column(Storage = "_Ts", DbType = @"timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, IsVersion = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        public System.Data.Linq.Binary Ts
        {
            get
            {
                return _Ts;
            }
            set
            {
                if (_Ts != value)
                {
                    SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    SendPropertyChanged("Ts");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntityRef<CAFormulaMis> _Ref_CAFormulaMis;

        /// <summary>
        /// Kept out of JSON output. Only the key Id_CAFormulaMis is serialised for this link.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [Association(Name = @"FK_CAFormula_CAFormulaMis", Storage = "_Ref_CAFormulaMis", ThisKey = "Id_CAFormulaMis", OtherKey = "Id_CAFormulaMis", IsForeignKey = true)]
        [AssociationEx(IsNullable = false)]
        public CAFormulaMis Ref_CAFormulaMis
        {
            get
            {
                return _Ref_CAFormulaMis.Entity;
            }
            set
            {
                var previousValue = _Ref_CAFormulaMis.Entity;
                // The body also runs when the value is unchanged but nothing has been loaded or
                // assigned yet. Assigning null to a fresh entity therefore still marks the
                // reference as assigned.
                if (((previousValue != value) || (_Ref_CAFormulaMis.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CAFormulaMis");
                    // Both sides of the old link are undone first: this side is cleared, then this
                    // entity leaves the previous parent's Set_CAFormula.
                    if ((previousValue != null))
                    {
                        _Ref_CAFormulaMis.Entity = null;
                        previousValue.Set_CAFormula.Remove(this);
                    }
                    _Ref_CAFormulaMis.Entity = value;
                    if ((value != null))
                    {
                        // The new parent's set gains this entity, and the key is copied from the
                        // parent. For example, a parent with Id_CAFormulaMis 7 leaves this
                        // entity's Id_CAFormulaMis at 7.
                        value.Set_CAFormula.Add(this);
                        _Id_CAFormulaMis = value.Id_CAFormulaMis;
                    }
                    else
                    {
                        // With no parent, the key falls back to 0. The field is written directly
                        // because the Id_CAFormulaMis setter would now throw.
                        _Id_CAFormulaMis = default(int);
                    }
                    this.SendPropertyChanged("Ref_CAFormulaMis");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CACda> _Set_CACda;
        
        /// <summary>
        /// Links child CACda rows whose Cd_CAFormula equals this entity's key.
        /// </summary>
        [Association(Name = @"FK_CACda_CAFormula", Storage = "_Set_CACda", ThisKey = "Cd_CAFormula", OtherKey = "Cd_CAFormula")]
        public EntitySet<CACda> Set_CACda
        {
            get
            {
                return _Set_CACda;
            }
            set
            {
                // Assign replaces the set's contents with the given sequence. Items that are
                // removed or added pass through detach_CACda or attach_CACda.
                _Set_CACda.Assign(value);
            }
        }
    
        /// <summary>
        /// Called by the set when a CACda is added. It sends a changing notification named
        /// Ref_CAFormula on this entity, then points the child's reference here, and the child's
        /// reference setter takes over its key.
        /// </summary>
        private void attach_CACda(CACda entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = this;
        }
    
        /// <summary>
        /// Called when a CACda leaves the set. The child's reference is cleared, and its own setter
        /// decides what happens to its key.
        /// </summary>
        private void detach_CACda(CACda entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = null;
        }
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CAFormulaRev> _Set_CAFormulaRev;
        
        /// <summary>
        /// Same key-to-key link as Set_CACda, for CAFormulaRev rows.
        /// </summary>
        [Association(Name = @"FK_CAFormulaRev_Cd_CAFormula", Storage = "_Set_CAFormulaRev", ThisKey = "Cd_CAFormula", OtherKey = "Cd_CAFormula")]
        public EntitySet<CAFormulaRev> Set_CAFormulaRev
        {
            get
            {
                return _Set_CAFormulaRev;
            }
            set
            {
                _Set_CAFormulaRev.Assign(value);
            }
        }
    
        /// <summary>
        /// Same callback pattern as attach_CACda: the added revision row is pointed back at this
        /// formula.
        /// </summary>
        private void attach_CAFormulaRev(CAFormulaRev entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = this;
        }
    
        private void detach_CAFormulaRev(CAFormulaRev entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = null;
        }
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CATes> _Set_CATes;
        
        /// <summary>
        /// Child CATes rows joined on Cd_CAFormula. They are kept in step through attach_CATes and
        /// detach_CATes.
        /// </summary>
        [Association(Name = @"FK_CATes_CAFormula", Storage = "_Set_CATes", ThisKey = "Cd_CAFormula", OtherKey = "Cd_CAFormula")]
        public EntitySet<CATes> Set_CATes
        {
            get
            {
                return _Set_CATes;
            }
            set
            {
                _Set_CATes.Assign(value);
            }
        }
    
        private void attach_CATes(CATes entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = this;
        }
    
        private void detach_CATes(CATes entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = null;
        }
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CAVda> _Set_CAVda;
        
        /// <summary>
        /// Child CAVda rows joined on Cd_CAFormula, with the same attach and detach pattern.
        /// </summary>
        [Association(Name = @"FK_CAVda_CAFormula", Storage = "_Set_CAVda", ThisKey = "Cd_CAFormula", OtherKey = "Cd_CAFormula")]
        public EntitySet<CAVda> Set_CAVda
        {
            get
            {
                return _Set_CAVda;
            }
            set
            {
                _Set_CAVda.Assign(value);
            }
        }
    
        private void attach_CAVda(CAVda entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = this;
        }
    
        private void detach_CAVda(CAVda entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = null;
        }
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGMovR> _Set_CGMovR;
        
        /// <summary>
        /// Child CGMovR rows joined on Cd_CAFormula. Assign goes through the callbacks below.
        /// </summary>
        [Association(Name = @"FK_CGMovR_CAFormula", Storage = "_Set_CGMovR", ThisKey = "Cd_CAFormula", OtherKey = "Cd_CAFormula")]
        public EntitySet<CGMovR> Set_CGMovR
        {
            get
            {
                return _Set_CGMovR;
            }
            set
            {
                _Set_CGMovR.Assign(value);
            }
        }
    
        private void attach_CGMovR(CGMovR entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = this;
        }
    
        private void detach_CGMovR(CGMovR entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = null;
        }
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CS> _Set_CS;
        
        /// <summary>
        /// Child CS rows joined on Cd_CAFormula, with the same attach and detach pattern.
        /// </summary>
        [Association(Name = @"FK_CS_CAFormula", Storage = "_Set_CS", ThisKey = "Cd_CAFormula", OtherKey = "Cd_CAFormula")]
        public EntitySet<CS> Set_CS
        {
            get
            {
                return _Set_CS;
            }
            set
            {
                _Set_CS.Assign(value);
            }
        }
    
        private void attach_CS(CS entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = this;
        }
    
        private void detach_CS(CS entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = null;
        }
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DORig> _Set_DORig;
        
        /// <summary>
        /// Child DORig rows joined on Cd_CAFormula. Adding or removing a row sets or clears its
        /// Ref_CAFormula.
        /// </summary>
        [Association(Name = @"FK_DORig_CAFormula", Storage = "_Set_DORig", ThisKey = "Cd_CAFormula", OtherKey = "Cd_CAFormula")]
        public EntitySet<DORig> Set_DORig
        {
            get
            {
                return _Set_DORig;
            }
            set
            {
                _Set_DORig.Assign(value);
            }
        }
    
        private void attach_DORig(DORig entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = this;
        }
    
        private void detach_DORig(DORig entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = null;
        }
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DORigSpesa> _Set_DORigSpesa;
        
        /// <summary>
        /// Child DORigSpesa rows, the last of the eight sets. AttachToContext walks all eight in
        /// this order.
        /// </summary>
        [Association(Name = @"FK_DORigSpesa_CAFormula", Storage = "_Set_DORigSpesa", ThisKey = "Cd_CAFormula", OtherKey = "Cd_CAFormula")]
        public EntitySet<DORigSpesa> Set_DORigSpesa
        {
            get
            {
                return _Set_DORigSpesa;
            }
            set
            {
                _Set_DORigSpesa.Assign(value);
            }
        }
    
        private void attach_DORigSpesa(DORigSpesa entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = this;
        }
    
        private void detach_DORigSpesa(DORigSpesa entity)
        {
            SendPropertyChanging("Ref_CAFormula");
            entity.Ref_CAFormula = null;
        }

        /// <summary>
        /// Holds only the key value, apart from the entity. It can be built from a string, an
        /// object array or a resource id, and turned back into a filter, an expression or a
        /// resource id.
        /// </summary>
        public class PK : Tornenix.DBM.IPK, IResourceId
        {
            public Domain Domain
            {
                get { return Domain.ERP; }
            }
            public string Cd_CAFormula; 
            
            private void initialize(string Cd_CAFormula)
            {
                this.Cd_CAFormula = Cd_CAFormula;
            }

            public PK(string Cd_CAFormula)
            {
                initialize(Cd_CAFormula);
            }

            /// <summary>
            /// Only pk[0] is read. Convert.ToString turns a null element into an empty string, and
            /// an empty array throws IndexOutOfRangeException.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(Convert.ToString(pk[0]));
            }

            /// <summary>
            /// The resource id is decoded as one string component, and the resulting array goes
            /// through the object[] constructor.
            /// </summary>
            public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null )
                : this((object[])resourceId.DecodeKey(new Type[] { typeof(string) }), dc)
            {
            }

            /// <summary>
            /// With key F01 and the extra filter Ribaltamento, the result is the key comparison and
            /// the extra filter, each wrapped in parentheses and joined by &amp;&amp;. The
            /// parentheses keep an || inside the extra filter from loosening the key match.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var keyFilter = "Cd_CAFormula = " + Cd_CAFormula.ToDLinq();
                // A null, empty or blank extra filter gives the key comparison alone.
                if (extraFilter.IsNullOrWhiteSpace())
                    return keyFilter;
                return "({0}) && ({1})".Merge(keyFilter, extraFilter);
            }

            public Expression<Func<CAFormula, bool>> ToWhere()
            {
                // The lambda captures this PK, so the expression reads the Cd_CAFormula field when
                // it is evaluated, not when it is built.
                Expression<Func<CAFormula, bool>> w = (e => e.Cd_CAFormula == Cd_CAFormula);

                return w;

            }
            public string ToResourceId(bool skipTenant = false)
            {
                // Only the key string is encoded. The same single string is what the resource id
                // constructor decodes.
                return Tornenix.DBM.ResourceId.Encode(Cd_CAFormula );
            }
            
            public override string ToString()
            {
                return Cd_CAFormula.ToString();
            }
        }

        /// <summary>
        /// Valida tutti i check
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // Creates a list when none is given, so the checks can always add names. Both checks
            // run even after the first failure, so the list collects every failing check name.
            messages = messages ?? new List<string>(); 
            var ok = true;
            if (!ValidateCheck_CK_CAFormula_Cd_CAFormula(messages)) ok = false; ;
            if (!ValidateCheck_CK_CAFormula_Ripartizione_Ribaltamento(messages)) ok = false; ;
            return ok;
        }

        /// <summary>
        /// Check "CK_CAFormula_Cd_CAFormula" (CS)
        /// </summary>
        [CheckMethod(
            Name="CK_CAFormula_Cd_CAFormula"
            , Columns="Cd_CAFormula"
            , SourceCS=@"Cd_CAFormula.TrimEnd() != String.Empty"
            , SourceTS=@"sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_CAFormula), """"))"
            , SourceSQL=@"([Cd_CAFormula]<>'')"
        )]
        public bool ValidateCheck_CK_CAFormula_Cd_CAFormula(List<string> messages)
        {
            // TrimEnd makes a key of only spaces, such as three blanks, fail here. This matches
            // the SQL rule, because SQL Server ignores trailing spaces when it compares with ''.
            if (Cd_CAFormula.TrimEnd() != String.Empty)
                return true;

            messages.Add("CK_CAFormula_Cd_CAFormula");
            return false;
        }
        /// <summary>
        /// Check "CK_CAFormula_Ripartizione_Ribaltamento" (CS)
        /// </summary>
        [CheckMethod(
            Name="CK_CAFormula_Ripartizione_Ribaltamento"
            , Columns="Ribaltamento,Ripartizione"
            , SourceCS=@"Ripartizione == true || Ribaltamento == true"
            , SourceTS=@"sf.IsNotFalse(sf.OR(sf.EQ({0}.Ripartizione, true), sf.EQ({0}.Ribaltamento, true)))"
            , SourceSQL=@"([Ripartizione]=(1) OR [Ribaltamento]=(1))"
        )]
        public bool ValidateCheck_CK_CAFormula_Ripartizione_Ribaltamento(List<string> messages)
        {
            // Passes when at least one flag is set. For example, Ripartizione false and
            // Ribaltamento false fail, and Ribaltamento true alone passes.
            if (Ripartizione == true || Ribaltamento == true)
                return true;

            messages.Add("CK_CAFormula_Ripartizione_Ribaltamento");
            return false;
        }

        /// <summary>
        /// Genera ToDLinqWherePkResourceId
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
			// Shortcut for a Dynamic LINQ key filter built straight from a resource id, with an
			// optional extra filter.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
         }

        public static Expression<Func<CAFormula, bool>> PkToWhere(object[] pks)
        {
            // Builds a key expression from an object array whose first element is the key.
            return new PK(pks).ToWhere();
        }


		/// <summary>
        ///  look for entity CAFormula by pk
        /// </summary>
        static IQueryable<CAFormula> findByPK(DC dc, string Cd_CAFormula)
        {
            // Returns a query that has not run yet. Callers add filters or projections before it
            // reaches the database.
            return dc.CAFormula.Where(e => e.Cd_CAFormula == Cd_CAFormula);
        }

        /// <summary>
        ///  read entity CAFormula by pk (FirstOrDefault)
        /// </summary>
        public static CAFormula FindByPK(DC dc, string Cd_CAFormula, string extraWhere = null)
        {
            // extraWhere, when given, is applied on top of the key filter.
            var query = findByPK(dc, Cd_CAFormula);
            if (extraWhere != null) query = query.Where(extraWhere);
            // Since the filter is on the primary key, at most one row matches. The result is null
            // when none does.
            return query.FirstOrDefault();
        }

        public static CAFormula FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_CAFormula, extraWhere );
        }
    
        public static CAFormula FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The array is turned into a PK first, so only its first element is used as the key.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
    
        /// <summary>
        ///  read entity CAFormula by pk (FirstOrDefault)
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_CAFormula, string extraWhere = null)
        {
            // The non-generic IQueryable is used because the optional projection changes the
            // element type to a dynamic class.
            IQueryable q = findByPK(dc, Cd_CAFormula);
			if (extraWhere != null)
				q = q.Where(extraWhere);
            // The projection is inserted as-is into a Dynamic LINQ new(...) expression and runs
            // after extraWhere. Because of that order, extraWhere can refer to every column of the
            // entity, not only to the projected members.
            if (projection != null)
				q = q.Select("new(" + projection + ")");
			// Runs the query, gets at most one row because of the key filter, and returns null
			// when nothing matches. With a projection, the result is the dynamic projected object,
			// not a CAFormula.
			return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_CAFormula, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        /// <summary>
        ///  read entity CAFormula by pk SqlDataReader
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_CAFormula, string extraWhere = null)
        {
            // Builds the same query as the object-returning FindByPK. Instead of materialising it,
            // the query is converted to a SqlCommand.
            IQueryable q = findByPK(dc, Cd_CAFormula);
			if (extraWhere != null)
				q = q.Where(extraWhere);
            if (projection != null)
				q = q.Select("new(" + projection + ")");
			var cmd = dc.GetSqlCommand(q);
			// The reader goes back to the caller, who reads the projected columns from it.
			return cmd.ExecReader();
        }

        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_CAFormula, extraWhere);
        }

        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Turns the array into a PK and calls the reader-returning overload that takes a PK.
            return FindByPK1(dc, projection, new CAFormula.PK(pks, dc), extraWhere);
        }

        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // The context must have deferred loading turned off, otherwise this throws. With
            // loading off, walking the child sets below visits only children already in memory.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            // Children are attached only when attachChildren is true and this entity is not marked
            // for insert. Each child is attached with its own children too.
            if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
            {
                foreach (var child in Set_CACda)
                    child.AttachToContext(dc, true);
                foreach (var child in Set_CAFormulaRev)
                    child.AttachToContext(dc, true);
                foreach (var child in Set_CATes)
                    child.AttachToContext(dc, true);
                foreach (var child in Set_CAVda)
                    child.AttachToContext(dc, true);
                foreach (var child in Set_CGMovR)
                    child.AttachToContext(dc, true);
                foreach (var child in Set_CS)
                    child.AttachToContext(dc, true);
                foreach (var child in Set_DORig)
                    child.AttachToContext(dc, true);
                foreach (var child in Set_DORigSpesa)
                    child.AttachToContext(dc, true);
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public override Tornenix.DBM.IPK IPK { get { return new PK(Cd_CAFormula); } }
		[Newtonsoft.Json.JsonIgnore]
        public PK PK1 { get { return new PK(Cd_CAFormula); } }
        [Newtonsoft.Json.JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                // A single element in the order the PK(object[]) constructor expects, with the key
                // at index 0.
                return new object[] { Cd_CAFormula };
            }
        }
        [Newtonsoft.Json.JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                // The key as an SQL literal, for callers that build SQL text from it.
                return new[] { Cd_CAFormula.ToSqlLiteral() };
            }
        }

        /// <summary>
        /// Clona l'entità concreta 
        /// </summary>
        public CAFormula Clone(System.Collections.Generic.Dictionary<string, object> changes = null)
        {
            // Copies the backing fields directly, so no change notifications fire. The clone gets
            // its own change tracker and empty sets from the constructor, and no references or
            // children are copied.
            var newEntity = new CAFormula();
            if (changes == null)
            {
                // With no changes dictionary, values are copied as stored, without AdjustValue.
                newEntity._Cd_CAFormula = _Cd_CAFormula;
                newEntity._Descrizione = _Descrizione;
                newEntity._Id_CAFormulaMis = _Id_CAFormulaMis;
                newEntity._Note_CAFormula = _Note_CAFormula;
                newEntity._Ribaltamento = _Ribaltamento;
                newEntity._Ripartizione = _Ripartizione;
                newEntity._Ts = _Ts;
            }
            else
            {
                // Each value is looked up by property name and falls back to the current one. For
                // example, changes holding Descrizione "X" give a clone that differs only in
                // Descrizione. The text values pass through AdjustValue with the same flags the
                // setters use.
                newEntity._Cd_CAFormula = AdjustValue(changes.GetValueOrDefault<string>("Cd_CAFormula", _Cd_CAFormula), false);
                newEntity._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", _Descrizione), false);
                newEntity._Id_CAFormulaMis = changes.GetValueOrDefault<int>("Id_CAFormulaMis", _Id_CAFormulaMis);
                newEntity._Note_CAFormula = AdjustValue(changes.GetValueOrDefault<string>("Note_CAFormula", _Note_CAFormula), true);
                newEntity._Ribaltamento = changes.GetValueOrDefault<bool>("Ribaltamento", _Ribaltamento);
                newEntity._Ripartizione = changes.GetValueOrDefault<bool>("Ripartizione", _Ripartizione);
                // The row version is copied too, unless the dictionary overrides it.
                newEntity._Ts = changes.GetValueOrDefault<Binary>("Ts", _Ts);
            }
            return newEntity;
        }
		
        public override object CloneBase(Dictionary<string, object> changes)
        {
             // Gives the base type access to the typed Clone, with the same changes dictionary.
             return Clone(changes);
        }

        public CAFormula GetOriginalEntity()
        {
            // Typed shortcut for the base method with CAFormula as the type argument.
            return GetOriginalEntity<CAFormula>();
        }
    
        /// <summary>
        /// Picks the member through a lambda, such as e =&gt; e.Descrizione, and asks the base for
        /// its original value.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CAFormula, T>> lamdba)
        {
            return GetMemberOriginalValue<CAFormula, T>(lamdba);
        }
        public bool IsMemberModified<T>(Expression<Func<CAFormula, T>> lamdba)
        {
            return IsMemberModified<CAFormula, T>(lamdba);
        }

        public override string ToString()
        {
            // For key F01, gives CAFormula(Cd_CAFormula: F01).
            return $"CAFormula(Cd_CAFormula: {Cd_CAFormula})";
        }
    }
}
