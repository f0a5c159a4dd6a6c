/*
 * Maps one row of the dbo.AliquotaCodFE table to a LINQ to SQL entity. The row has an identity
 * key, a required three-character Cd_Aliquota link to Aliquota, an optional seven-character Cd_CF
 * link to CF, free reference fields and a timestamp version column. All static FindByPK and
 * FindByPK1 overloads funnel into the private findByPK query, which they can narrow with a
 * dynamic-LINQ extraWhere string and project with a dynamic select. The nested PK class turns an
 * int, an object array or a ResourceId into the key, and back into filters and resource ids.
 * Property setters normalise values, skip writes that change nothing, and wrap real changes in
 * SendPropertyChanging/SendPropertyChanged; the parent reference setters keep each key field and
 * the parent's Set_AliquotaCodFE collection in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Data.Linq;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using System.Data.Linq.Mapping;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Diagnostics.DebuggerDisplay("AliquotaCodFE [{Id_AliquotaCodFE}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.AliquotaCodFE")]
    [global::Tornenix.DBM.Attributes.DbTable(Name = "dbo.AliquotaCodFE", PrimaryKeys = "Id_AliquotaCodFE")]
    public class AliquotaCodFE : DbmEntity, ISqlIdentity
    {
        #region ctor
        public AliquotaCodFE ()
        {
            // The tracker is created first because every property write below goes through the
            // change-notification path.
            ChangeTracker = new Tornenix.DBM.ChangeTracker(); 
            // This goes through the Cd_Aliquota setter rather than the field, so the default is
            // normalised like any user value. It cannot throw here, because _Ref_Aliquota has not
            // been loaded or assigned yet.
            Cd_Aliquota = "   ";
            // A default EntityRef holds no loaded or assigned value, which is what lets the
            // Cd_Aliquota and Cd_CF setters accept raw key changes until a parent object is set.
            _Ref_Aliquota = default(global::System.Data.Linq.EntityRef<Aliquota>);
            _Ref_CF = default(global::System.Data.Linq.EntityRef<CF>);
        }

        /// <summary>
        /// Only the key is set; every other column keeps the defaults from the parameterless
        /// constructor.
        /// </summary>
        public AliquotaCodFE (int id_AliquotaCodFE) : this()
        {
            Id_AliquotaCodFE = id_AliquotaCodFE;
        }
        #endregion

        #region PrimaryKey
        [JsonIgnore]
        public override IPK IPK
        {
            get
            {
                return new PK(Id_AliquotaCodFE);
            }
        }

        [JsonIgnore]
        public PK PK1
        {
            get
            {
                return new PK(Id_AliquotaCodFE);
            }
        }

        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                return new object[] { Id_AliquotaCodFE };
            }
        }

        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            // The key is rendered through the ToSqlLiteral extension, giving a one-element array
            // for building raw SQL key lists.
            get
            {
                return new string[] { Id_AliquotaCodFE.ToSqlLiteral() };
            }
        }

        /// <summary>
        /// Decodes the resource id into a PK without a data context and returns its dynamic-LINQ
        /// filter text, combined with extraFilter when one is given.
        /// </summary>
        public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId,  string extraFilter = null)
        {
            return (new PK(resourceId, dc : null)).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Only pks[0] is read; an empty array throws before any expression is built.
        /// </summary>
        public static Expression<Func<AliquotaCodFE, bool>> PkToWhere(object[] pks)
        {
            return (new PK(pks)).ToWhere();
        }

        /// <summary>
        /// Every lookup overload starts from this query on the DC's AliquotaCodFE table. Because
        /// the column is the primary key, it matches at most one row.
        /// </summary>
        private static IQueryable<AliquotaCodFE> findByPK(DC dc, int Id_AliquotaCodFE)
        {                
            return dc.AliquotaCodFE.Where(e => e.Id_AliquotaCodFE == Id_AliquotaCodFE);
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static AliquotaCodFE FindByPK(DC dc, int Id_AliquotaCodFE, string extraWhere = null)
        {
            var query = findByPK(dc, Id_AliquotaCodFE);
            // The dynamic-LINQ text is parsed against AliquotaCodFE, so it may name any mapped
            // property.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row has this key or when extraWhere filters the row out.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// The overloads chain PK to int and object[] to PK, so all key forms end in the same
        /// int-based query.
        /// </summary>
        public static AliquotaCodFE FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            // extraWhere is passed on with the key.
            return FindByPK(dc, pk.Id_AliquotaCodFE, extraWhere: extraWhere);
        }

        public static AliquotaCodFE FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // extraWhere is passed on with the key. The key array is converted through PK, so
            // pks[0] must be convertible to int.
            return FindByPK(dc, new PK(pks, dc), extraWhere : extraWhere);
        }

        public static object FindByPK(DC dc, string projection, int Id_AliquotaCodFE, string extraWhere = null)
        {
            // extraWhere is applied before the projection, so extraWhere is evaluated against the
            // entity and may name any of its members, projected or not.
            IQueryable qry = findByPK(dc, Id_AliquotaCodFE);
            if (extraWhere != null) qry = qry.Where(extraWhere);   

            // With projection "Cd_Aliquota, Riga" the select text becomes "new(Cd_Aliquota,
            // Riga)", and the result is an anonymous dynamic object. With a null projection the
            // whole entity is returned as object.
            if (projection != null) qry = qry.Select("new(" + projection + ")");        
        
            // The query is materialised before FirstOrDefault picks the first item. Since the key
            // matches at most one row, this list has zero or one item, and zero gives null.
            return qry.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_AliquotaCodFE, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_AliquotaCodFE, string extraWhere = null)
        {
            // Same order as the object-returning overload: extraWhere first, then the projection.
            // The query is sent as a SqlCommand and the open reader is returned; closing it is left
            // to the caller.
            IQueryable qry = findByPK(dc, Id_AliquotaCodFE);
            if (extraWhere != null) qry = qry.Where(extraWhere);   

            if (projection != null) qry = qry.Select("new(" + projection + ")");        
        
            return dc.GetSqlCommand(qry).ExecReader();
        }

        /// <summary>
        /// Chains to the int overload through the PK's key field, so the filter and projection
        /// order is the same for every key form.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_AliquotaCodFE, extraWhere);
        }

        /// <summary>
        /// Converts the object array through PK(object[], dc), so pks[0] must be convertible to
        /// int, and then delegates to the PK overload.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion

        #region Fields
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Id_AliquotaCodFE;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_Aliquota;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CF;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Nullable<global::System.DateTime> _RiferimentoData;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _RiferimentoNumero;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _RiferimentoTesto;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Nullable<int> _Riga;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _TipoDato;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;
        
        /// <summary>
        /// The two EntityRef fields hold the parent objects. Their HasLoadedOrAssignedValue flag
        /// decides whether the matching key property may still be changed directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<Aliquota> _Ref_Aliquota;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<CF> _Ref_CF;
        #endregion

        #region Properties
        /// <summary>
        /// The column is database-generated and synced on insert, so a value set before insert is
        /// replaced by the one the database assigns.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56)]
        [global::System.Data.Linq.Mapping.Column(Storage="_Id_AliquotaCodFE", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert)]
        public int Id_AliquotaCodFE
        {
            get
            {
                return _Id_AliquotaCodFE;
            }
            set
            {
                // Writing the same value does nothing, so no change notifications are raised.
                if (_Id_AliquotaCodFE != value)
                {
                    // The old and new values are passed before the field changes, so anything
                    // listening can still see the old value at that point.
                    this.SendPropertyChanging("Id_AliquotaCodFE", _Id_AliquotaCodFE, value);
                    _Id_AliquotaCodFE = value;
                    this.SendPropertyChanged("Id_AliquotaCodFE");
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=3, SqlUserTypeId=175, Description="Codice dell'aliquota  ", VEName="Aliquota", ChkName="CK_AliquotaCodFE_Cd_Aliquota", ChkExpr="([Cd_Aliquota]=(upper([Cd_Aliquota])) collate Latin1_General_CS_AS)")]
        [global::System.Data.Linq.Mapping.Column(DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_Aliquota
        {
            get
            {
                // The getter normalises too, so a field written directly by the Ref_Aliquota
                // setter or by Clone is still returned in the adjusted form.
                return AdjustValue(_Cd_Aliquota, false, 3);
            }
            set
            {
                // The value is normalised before the equality test, so an input that adjusts to
                // the stored value counts as no change.
                value = AdjustValue(value, false, 3);
                if (_Cd_Aliquota != value)
                {
                    // Once Ref_Aliquota has been loaded or assigned, the key can only change
                    // through Ref_Aliquota; a direct write here throws instead of leaving the key
                    // and the parent object in disagreement.
                    if (_Ref_Aliquota.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_Aliquota", _Cd_Aliquota, value);
                    _Cd_Aliquota = value;
                    this.SendPropertyChanged("Cd_Aliquota");
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=7, SqlUserTypeId=175, Description="Codice del cliente/fornitore ", VEName="CF")]
        [global::System.Data.Linq.Mapping.Column(DbType="char(7) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_CF
        {
            get
            {
                // Unlike Cd_Aliquota, the nullable flag is true and the length is 7, matching the
                // char(7) Null column.
                return AdjustValue(_Cd_CF, true, 7);
            }
            set
            {
                value = AdjustValue(value, true, 7);
                if (_Cd_CF != value)
                {
                    // Same rule as Cd_Aliquota: after Ref_CF has been loaded or assigned, change
                    // the customer/supplier through Ref_CF instead.
                    if (_Ref_CF.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CF", _Cd_CF, value);
                    _Cd_CF = value;
                    this.SendPropertyChanged("Cd_CF");
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=16, SqlUserTypeId=58)]
        [global::System.Data.Linq.Mapping.Column(DbType="smalldatetime Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public global::System.Nullable<global::System.DateTime> RiferimentoData
        {
            get
            {
                return AdjustValue(_RiferimentoData);
            }
            set
            {
                // The date is normalised before the comparison, so two inputs that adjust to the
                // same value do not raise a change.
                value = AdjustValue(value);
                if (_RiferimentoData != value)
                {
                    this.SendPropertyChanging("RiferimentoData", _RiferimentoData, value);
                    _RiferimentoData = value;
                    this.SendPropertyChanged("RiferimentoData");
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=21, SqlUserTypeId=167)]
        [global::System.Data.Linq.Mapping.Column(DbType="varchar(21) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string RiferimentoNumero
        {
            get
            {
                // Both RiferimentoNumero and RiferimentoTesto are passed through AdjustValue with
                // the nullable flag but no length, unlike the char columns.
                return AdjustValue(_RiferimentoNumero, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_RiferimentoNumero != value)
                {
                    this.SendPropertyChanging("RiferimentoNumero", _RiferimentoNumero, value);
                    _RiferimentoNumero = value;
                    this.SendPropertyChanged("RiferimentoNumero");
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=60, SqlUserTypeId=167)]
        [global::System.Data.Linq.Mapping.Column(DbType="varchar(60) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string RiferimentoTesto
        {
            get
            {
                return AdjustValue(_RiferimentoTesto, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_RiferimentoTesto != value)
                {
                    this.SendPropertyChanging("RiferimentoTesto", _RiferimentoTesto, value);
                    _RiferimentoTesto = value;
                    this.SendPropertyChanged("RiferimentoTesto");
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56)]
        [global::System.Data.Linq.Mapping.Column(Storage="_Riga", DbType="int Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public global::System.Nullable<int> Riga
        {
            get
            {
                return _Riga;
            }
            set
            {
                // Riga is compared as a nullable int with no adjustment. Going from null to 5
                // counts as a change, and setting null over null does not.
                if (_Riga != value)
                {
                    this.SendPropertyChanging("Riga", _Riga, value);
                    _Riga = value;
                    this.SendPropertyChanged("Riga");
                }
            }
        }

        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=10, SqlUserTypeId=167)]
        [global::System.Data.Linq.Mapping.Column(DbType="varchar(10) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string TipoDato
        {
            get
            {
                return AdjustValue(_TipoDato, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_TipoDato != value)
                {
                    this.SendPropertyChanging("TipoDato", _TipoDato, value);
                    _TipoDato = value;
                    this.SendPropertyChanged("TipoDato");
                }
            }
        }

        /// <summary>
        /// IsVersion marks Ts as the concurrency token for LINQ to SQL updates and deletes.
        /// AutoSync Always reloads it after every insert and update, so a value set by hand is
        /// overwritten on the next submit.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=8, SqlUserTypeId=189)]
        [global::System.Data.Linq.Mapping.Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        public global::System.Data.Linq.Binary Ts
        {
            get
            {
                return _Ts;
            }
            set
            {
                if (_Ts != value)
                {
                    this.SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        #endregion

        #region Child Collections

        #endregion

        #region Parent properties
        [JsonIgnore]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
        [global::System.Data.Linq.Mapping.Association(Name="FK_AliquotaCodFE_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        public Aliquota Ref_Aliquota
        {
            get
            {
                return _Ref_Aliquota.Entity;
            }
            set
            {
                Aliquota previousValue = _Ref_Aliquota.Entity;
                // The body also runs when the same value is assigned while nothing has been loaded
                // or assigned yet. For example, setting null on a new instance still clears
                // _Cd_Aliquota and marks the reference as assigned.
                if (((previousValue != value) 
                            || (_Ref_Aliquota.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_Aliquota");
                    // The old parent is detached and removed from its Set_AliquotaCodFE before the
                    // new parent is attached, so this row is never listed under two Aliquota rows.
                    if ((previousValue != null))
                    {
                        _Ref_Aliquota.Entity = null;
                        previousValue.Set_AliquotaCodFE.Remove(this);
                    }
                    _Ref_Aliquota.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AliquotaCodFE.Add(this);
                        // The field is written directly: now that the reference holds an assigned
                        // value, going through the Cd_Aliquota setter would throw
                        // ForeignKeyReferenceAlreadyHasValueException.
                        _Cd_Aliquota = value.Cd_Aliquota;
                    }
                    else
                    {
                        // Clearing the reference also clears the key field, bypassing
                        // normalisation, which is then applied when Cd_Aliquota is read.
                        _Cd_Aliquota = default(string);
                    }
                    this.SendPropertyChanged("Ref_Aliquota");
                }
            }
        }

        [JsonIgnore]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.Association(Name="FK_AliquotaCodFE_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true, DeleteRule="CASCADE")]
        public CF Ref_CF
        {
            get
            {
                return _Ref_CF.Entity;
            }
            set
            {
                CF previousValue = _Ref_CF.Entity;
                if (((previousValue != value) 
                            || (_Ref_CF.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CF");
                    if ((previousValue != null))
                    {
                        _Ref_CF.Entity = null;
                        previousValue.Set_AliquotaCodFE.Remove(this);
                    }
                    _Ref_CF.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AliquotaCodFE.Add(this);
                        // The key is copied into the field directly, for the same reason as in
                        // Ref_Aliquota.
                        _Cd_CF = value.Cd_CF;
                    }
                    else
                    {
                        _Cd_CF = default(string);
                    }
                    this.SendPropertyChanged("Ref_CF");
                }
            }
        }
        #endregion

        #region Checks methods
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A null list is replaced with a local one, so the result is still correct but the
            // caller cannot read the failure names.
            messages = messages ?? new List<string>();
            bool validationResult = true;
            // Each check runs even after an earlier one fails, so the list gathers every failing
            // constraint name, not just the first.
            if(!ValidateCheck_CK_AliquotaCodFE_Cd_Aliquota(messages))
                validationResult = false;
            return validationResult;
        }

        [global::Tornenix.DBM.Attributes.CheckMethod(
            Name = "CK_AliquotaCodFE_Cd_Aliquota",
            SourceCS = "(sf.EQ(Cd_Aliquota, sf.Upper(Cd_Aliquota))).IsNotFalse()",
            SourceTS = "sf.IsNotFalse(sf.EQ({0}.Cd_Aliquota, sf.toUpperCase({0}.Cd_Aliquota)))",
            SourceSQL = "([Cd_Aliquota]=(upper([Cd_Aliquota])) collate Latin1_General_CS_AS)",
            Columns = "Cd_Aliquota"
        )]
        public bool ValidateCheck_CK_AliquotaCodFE_Cd_Aliquota(List<string> messages)
        {
            // This is the C# form of the SourceSQL rule in the attribute above. On failure the
            // constraint name, not a readable message, is added to the list.
            if (sf.EQ(Cd_Aliquota, sf.Upper(Cd_Aliquota)).IsNotFalse()) return true;

            messages.Add("CK_AliquotaCodFE_Cd_Aliquota");

            return false;
        }
        #endregion

        #region ISqlIdentity
        /// <summary>
        /// The identity contract reads and writes the key through the Id_AliquotaCodFE property, so
        /// assigning it raises the same change notifications as a direct set.
        /// </summary>
        public int SqlIdentityProperty {
            get => Id_AliquotaCodFE;
            set => Id_AliquotaCodFE = value;
        }
        #endregion

        #region Clone
        // Copia per Insert
        public AliquotaCodFE Clone(Dictionary<string, object> changes = null)
        {
            // The clone starts from the parameterless constructor, so it gets a fresh
            // ChangeTracker and unassigned parent references; Ref_Aliquota and Ref_CF are not
            // copied.
            AliquotaCodFE clone = new AliquotaCodFE();

            if (changes == null)
            {
                // Without changes, the raw fields are copied as they are, including the identity
                // and the Ts version, with no normalisation.
                clone._Id_AliquotaCodFE = _Id_AliquotaCodFE;
                clone._Cd_Aliquota = _Cd_Aliquota;
                clone._Cd_CF = _Cd_CF;
                clone._RiferimentoData = _RiferimentoData;
                clone._RiferimentoNumero = _RiferimentoNumero;
                clone._RiferimentoTesto = _RiferimentoTesto;
                clone._Riga = _Riga;
                clone._TipoDato = _TipoDato;
                clone._Ts = _Ts;
            }
            else
            {
                // Each entry is looked up by property name, and a missing name keeps the source's
                // current field value.
                clone._Id_AliquotaCodFE = changes.GetValueOrDefault("Id_AliquotaCodFE", _Id_AliquotaCodFE);
                // Values from the dictionary are normalised with the same arguments the property
                // setters use, so the clone's fields are stored in the form the setters would
                // produce.
                clone._Cd_Aliquota = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota", _Cd_Aliquota), false, 3);
                clone._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", _Cd_CF), true, 7);
                clone._RiferimentoData = AdjustValue(changes.GetValueOrDefault("RiferimentoData", _RiferimentoData));
                clone._RiferimentoNumero = AdjustValue(changes.GetValueOrDefault("RiferimentoNumero", _RiferimentoNumero), true);
                clone._RiferimentoTesto = AdjustValue(changes.GetValueOrDefault("RiferimentoTesto", _RiferimentoTesto), true);
                clone._Riga = changes.GetValueOrDefault("Riga", _Riga);
                clone._TipoDato = AdjustValue(changes.GetValueOrDefault("TipoDato", _TipoDato), true);
                clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }

            return clone;
        }

        /// <summary>
        /// Lets code that only knows the base type clone with changes, returning this type's Clone
        /// result as object.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }
        #endregion

        #region GetOriginalEntity
        public AliquotaCodFE GetOriginalEntity()
        {
            // Delegates to the generic base helper, typed to AliquotaCodFE.
            return GetOriginalEntity<AliquotaCodFE>();
        }

        /// <summary>
        /// The lambda picks the member, such as e =&gt; e.Riga, and the base helper returns that
        /// member's original value.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<AliquotaCodFE, T>> lamdba)
        {
            return GetMemberOriginalValue<AliquotaCodFE, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<AliquotaCodFE, T>> lamdba)
        {
            return IsMemberModified<AliquotaCodFE, T>(lamdba);
        }
        #endregion

        #region ToString()
        public override string ToString()
        {
            return $"AliquotaCodFE(Id_AliquotaCodFE: {this.Id_AliquotaCodFE})";
        }
        #endregion
        #region Attach To Context
        /// <summary>
        /// Checks the context, attaches this entity through the base implementation and, when
        /// attachChildren is true, switches on the tracked change action.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // The context is checked before anything is attached, so an unsuitable context leaves
            // this entity unattached.
            if (dc.DeferredLoadingEnabled)
            {
                throw (new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."));
            }
            
            base.AttachToContext(dc: dc);
            
            if(attachChildren)
            {
                switch (ChangeTracker.ChangeAction)
                {
                    case ChangeAction.None:
                        break;

                    case ChangeAction.Insert:
                        break;

                    case ChangeAction.Update:
                        break;
                    
                    case ChangeAction.Delete:
                        break;
                }
            }            
        }
        #endregion
        
        #region PK inner class
        /// <summary>
        /// Holds the key apart from the entity, and converts between the int key, an object array,
        /// a ResourceId string and query filters.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public int Id_AliquotaCodFE;

            public Domain Domain
            {
                // Every key of this type reports the ERP domain, whatever its value.
                get { return Domain.ERP; }
            }

            #region Constructors
            private void initialize (int Id_AliquotaCodFE)
            {
                this.Id_AliquotaCodFE = Id_AliquotaCodFE;
            }

            public PK (int Id_AliquotaCodFE)
            {
                initialize(Id_AliquotaCodFE);
            }

            public PK (object[] pk, DC dc = null)
            {
                // Only the first element is used, and any extra elements are ignored. An empty
                // array throws IndexOutOfRangeException, and a value that cannot be converted to
                // int makes Convert.ToInt32 throw.
                initialize(Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// The resource id is decoded as a single Int32 key and cast to an object array, then
            /// handed to the array constructor.
            /// </summary>
            public PK (ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(System.Int32)), dc: dc)
            {
            }
            #endregion

            #region ToDLinqWhere
            public string ToDLinqWhere(string extraFilter = null)
            {
                var entityFilter = $"Id_AliquotaCodFE = { Id_AliquotaCodFE.ToDLinq() }";

                // An empty or whitespace-only extraFilter counts as no filter, so the plain key
                // filter is returned.
                if(extraFilter.IsNullOrWhiteSpace())
                    return entityFilter;
                else
                    return "({0}) && ({1})".Merge(entityFilter, extraFilter);
            }
            #endregion

            #region ToWhere
            public Expression<Func<AliquotaCodFE, bool>> ToWhere()
            {
                // The lambda reads this PK's field when it is evaluated, not when ToWhere is
                // called, so changing Id_AliquotaCodFE later changes what the expression matches.
                return e => e.Id_AliquotaCodFE == Id_AliquotaCodFE;
            }
            #endregion
            
            #region ToResourceId
            public string ToResourceId(bool skipTenant = false)
            {
                // Only the key is encoded; skipTenant has no effect on the output here.
                return ResourceId.Encode(
                    Id_AliquotaCodFE
                );
            }
            #endregion

            #region ToString
            public override string ToString()
            {
                // Gives the bare key as text, for example "42" for key 42, without the type name
                // that the entity's ToString adds.
                return Id_AliquotaCodFE.ToString();
            }   
            #endregion
        }        
        #endregion
    }
}
