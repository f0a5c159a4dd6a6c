/*
 * Maps each column of dbo.DOTes to a LINQ to SQL property, together with the references and child
 * collections of the header. Every writable column follows one pattern: compare with the stored
 * field, raise PropertyChanging, store the value, then raise PropertyChanged, so only real changes
 * reach the change tracker. Foreign-key codes also refuse to change once their reference entity is
 * loaded or assigned. The Ref_ setters keep the other side's collection and the code fields in
 * step, and the Set_ collections link children back through attach and detach callbacks. Read-only
 * properties recompute the database's computed columns in C# from the columns they depend on.
 */
namespace Tornenix.Sme.QDM.ADB
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.Data;
    using System.Xml.Linq;
    using Newtonsoft.Json;
    using Tornenix.Sme.Core.Extensions;
    using Tornenix.Sme.Core.DataModels;



    #region Rules Table: 'dbo.DOTEs'




    /// <summary>
    /// Code First Entity: DOTes.
    /// </summary>
    [Serializable]
    [TableEx(Description = "dbo.DOTes", IsView = false, PrimaryKeys = "Id_DOTes")]
    [System.Diagnostics.DebuggerDisplay("DOTes [{Id_DOTes}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Table(Name = "dbo.DOTes")]
    public partial class DOTes : IEntity<DOTes>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DOTes>
    {
        //Attributes
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Int32 _Id_DOTes = default(System.Int32);
        /// <summary>
        /// Id_DOTes ID Univoco autogenerato.
        /// </summary>
        [Column(Storage = "_Id_DOTes", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync = AutoSync.OnInsert, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, Description = "ID Univoco autogenerato.")]
        public System.Int32 Id_DOTes
        {
            // Zero until the row is inserted. IsDbGenerated with AutoSync.OnInsert makes LINQ to
            // SQL read the identity value back after the insert; the PK helpers, ToString and
            // every Set_ association key on this value.
            get { return this._Id_DOTes; }
            set
            {
                // Assigning the value already stored raises no events, so the change tracker
                // records nothing.
                if (this._Id_DOTes != value)
                {
                    // The event fires before the field changes, so a listening DataContext can
                    // snapshot the old value first. Raising it after the assignment would record
                    // the new value as the original.
                    this.SendPropertyChanging();
                    this._Id_DOTes = value;
                    this.SendPropertyChanged("Id_DOTes");
                }
            }
        }

        /// <summary>
        /// Plain decimal with no check constraint. Any value, including a negative one, passes
        /// ValidateChecks_All.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Decimal _AbbuonoV = default(System.Decimal);
        /// <summary>
        /// AbbuonoV Valore dell'abbuono.
        /// </summary>
        [Column(Storage = "_AbbuonoV", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 9, Precision = 18, Scale = 6, DefaultTS = "0", Description = "Valore dell'abbuono.")]
        public System.Decimal AbbuonoV
        {
            get { return this._AbbuonoV; }
            set
            {
                if (this._AbbuonoV != value)
                {
                    this.SendPropertyChanging();
                    this._AbbuonoV = value;
                    this.SendPropertyChanged("AbbuonoV");
                }
            }
        }

        /// <summary>
        /// Starts at 0m in the constructor, and no rule in this class links it to AccontoPerc or
        /// AccontoV.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Decimal _AccontoFissoV = default(System.Decimal);
        /// <summary>
        /// AccontoFissoV 
        /// </summary>
        [Column(Storage = "_AccontoFissoV", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 9, Precision = 18, Scale = 6, DefaultTS = "0")]
        public System.Decimal AccontoFissoV
        {
            get { return this._AccontoFissoV; }
            set
            {
                if (this._AccontoFissoV != value)
                {
                    this.SendPropertyChanging();
                    this._AccontoFissoV = value;
                    this.SendPropertyChanged("AccontoFissoV");
                }
            }
        }

        /// <summary>
        /// CK_DOTes_AccontoPerc limits this to 0 through 100. The setter does not enforce the
        /// range; ValidateCheck_CK_DOTes_AccontoPerc does. The column keeps two decimals, while
        /// this field holds whatever was assigned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Decimal _AccontoPerc = default(System.Decimal);
        /// <summary>
        /// AccontoPerc 
        /// </summary>
        [Column(Storage = "_AccontoPerc", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0", CheckName = "CK_DOTes_AccontoPerc", CheckExpr = "([AccontoPerc]>=(0) AND [AccontoPerc]<=(100))")]
        public System.Decimal AccontoPerc
        {
            get { return this._AccontoPerc; }
            set
            {
                if (this._AccontoPerc != value)
                {
                    this.SendPropertyChanging();
                    this._AccontoPerc = value;
                    this.SendPropertyChanged("AccontoPerc");
                }
            }
        }

        /// <summary>
        /// Like AbbuonoV, this is not covered by any check method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Decimal _AccontoV = default(System.Decimal);
        /// <summary>
        /// AccontoV 
        /// </summary>
        [Column(Storage = "_AccontoV", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 9, Precision = 18, Scale = 6, DefaultTS = "0")]
        public System.Decimal AccontoV
        {
            get { return this._AccontoV; }
            set
            {
                if (this._AccontoV != value)
                {
                    this.SendPropertyChanging();
                    this._AccontoV = value;
                    this.SendPropertyChanged("AccontoV");
                }
            }
        }

        /// <summary>
        /// Nullable char(11). JSON output writes null as an empty string and JSON input turns an
        /// empty string back to null, so both forms load as null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _BicCode = default(System.String);
        /// <summary>
        /// BicCode 
        /// </summary>
        [Column(Storage = "_BicCode", DbType = "char(11) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 11)]
        public System.String BicCode
        {
            get { return this._BicCode; }
            set
            {
                if (this._BicCode != value)
                {
                    this.SendPropertyChanging();
                    this._BicCode = value;
                    this.SendPropertyChanged("BicCode");
                }
            }
        }

        /// <summary>
        /// Must stay above zero for CK_DOTes_Cambio. The constructor starts it at 1m, and assigning
        /// 0 here is accepted but fails ValidateCheck_CK_DOTes_Cambio.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Decimal _Cambio = default(System.Decimal);
        /// <summary>
        /// Cambio Valore del cambio.  Si noti che per cambi negativi o 0 o <> 0 con valuta EUR viene forzato 1 senza generare errore.
        /// </summary>
        [Column(Storage = "_Cambio", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 9, Precision = 18, Scale = 6, DefaultTS = "1", Description = "Valore del cambio.  Si noti che per cambi negativi o 0 o <> 0 con valuta EUR viene forzato 1 senza generare errore.", CheckName = "CK_DOTes_Cambio", CheckExpr = "([Cambio]>(0))")]
        public System.Decimal Cambio
        {
            get { return this._Cambio; }
            set
            {
                if (this._Cambio != value)
                {
                    this.SendPropertyChanging();
                    this._Cambio = value;
                    this.SendPropertyChanged("Cambio");
                }
            }
        }

        /// <summary>
        /// Written only by LINQ to SQL, because it is db-generated with AutoSync.Always, and by the
        /// constructor, Clone and the JSON hooks. The property has no setter, and its getter never
        /// reads this field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_AbiCab = default(System.String);
        /// <summary>
        /// Cd_AbiCab 
        /// </summary>
        [ColumnEx(Length = 10, ExpressionTSQL = "(isnull(case when left([Iban],(2))='IT' OR left([Iban],(2))='SM' then substring([Iban],(6),(10)) else '' end,''))", ExpressionTS = "(((({0}.Iban.trimEnd()).left(2) === \"IT\" || ({0}.Iban.trimEnd()).left(2) === \"SM\") ? ({0}.Iban.trimEnd()).substring(6-1, 10) : \"\") ? ((({0}.Iban.trimEnd()).left(2) === \"IT\" || ({0}.Iban.trimEnd()).left(2) === \"SM\") ? ({0}.Iban.trimEnd()).substring(6-1, 10) : \"\") : \"\")", DepOnColums = "Iban")]
        [Column(Name = "Cd_AbiCab", Storage = "_Cd_AbiCab", DbType = "varchar(10) Not Null", CanBeNull = false, IsDbGenerated = true, AutoSync= AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
        public String Cd_AbiCab
        {
            // Recomputes the ExpressionTSQL formula from Iban instead of returning the stored
            // value. When Iban starts with IT or SM, it takes ten characters starting at position
            // 6; otherwise it returns an empty string, and the trailing coalesce turns any null
            // into an empty string. A change to Iban therefore changes Cd_AbiCab immediately,
            // without a change event for Cd_AbiCab.
            get { return (ExtMth_Boolean.IsTrue(sf.OR(sf.EQ(sf.Left(Iban, 2), "IT"), sf.EQ(sf.Left(Iban, 2), "SM"))) ? sf.Substring(Iban, 6, 10) : String.Empty) ?? String.Empty; }
        }

        /// <summary>
        /// Nullable code that Ref_Agente_1 resolves against Agente.Cd_Agente.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_Agente_1 = default(System.String);
        /// <summary>
        /// Cd_Agente_1 Codice agente 1.  ABL Default: CF.Cd_Agente_1  
        /// </summary>
        [Column(Storage = "_Cd_Agente_1", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, Description = "Codice agente 1.  ABL Default: CF.Cd_Agente_1  ", VEName = "Agente", VEOtherKey = "Cd_Agente")]
        public System.String Cd_Agente_1
        {
            get { return this._Cd_Agente_1; }
            set
            {
                if (this._Cd_Agente_1 != value)
                {
					// Once Ref_Agente_1 holds a loaded or assigned entity, the code is locked so
					// that code and reference cannot disagree. Change the agent through
					// Ref_Agente_1, whose setter writes _Cd_Agente_1 directly. Reassigning the
					// current value never reaches this test, because the equality check comes
					// first.
					if (this._Ref_Agente_1.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_Agente_1 = value;
                    this.SendPropertyChanged("Cd_Agente_1");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_Agente_2 = default(System.String);
        /// <summary>
        /// Cd_Agente_2 Codice agente 2.  ABL Default: CF.Cd_Agente_2.  
        /// </summary>
        [Column(Storage = "_Cd_Agente_2", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, Description = "Codice agente 2.  ABL Default: CF.Cd_Agente_2.  ", VEName = "Agente", VEOtherKey = "Cd_Agente")]
        public System.String Cd_Agente_2
        {
            get { return this._Cd_Agente_2; }
            set
            {
                if (this._Cd_Agente_2 != value)
                {
					// Same lock as Cd_Agente_1, but tied to _Ref_Agente_2. Both codes point at the
					// Agente table, through separate reference fields and separate
					// back-collections.
					if (this._Ref_Agente_2.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_Agente_2 = value;
                    this.SendPropertyChanged("Cd_Agente_2");
                }
            }
        }

        /// <summary>
        /// Optional code resolved through Ref_Aliquota_E against Aliquota.Cd_Aliquota. It is locked
        /// in the same way once that reference is set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_Aliquota_E = default(System.String);
        /// <summary>
        /// Cd_Aliquota_E 
        /// </summary>
        [Column(Storage = "_Cd_Aliquota_E", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "Aliquota", VEOtherKey = "Cd_Aliquota")]
        public System.String Cd_Aliquota_E
        {
            get { return this._Cd_Aliquota_E; }
            set
            {
                if (this._Cd_Aliquota_E != value)
                {
					if (this._Ref_Aliquota_E.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_Aliquota_E = value;
                    this.SendPropertyChanged("Cd_Aliquota_E");
                }
            }
        }

        /// <summary>
        /// Mandatory char(7) code that is never exposed as null: the getter maps a null field to an
        /// empty string, and so does the setter for a null argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_CF = default(System.String);
        /// <summary>
        /// Cd_CF Codice cliente / fornitore.  Unico campo obbligatorio assieme a Cd_DO.  Il codice deve essere cliente se CliFor = 'C', fornitore se CliFor = 'F'.
        /// </summary>
        [Column(Storage = "_Cd_CF", DbType = "char(7) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 7, Description = "Codice cliente / fornitore.  Unico campo obbligatorio assieme a Cd_DO.  Il codice deve essere cliente se CliFor = 'C', fornitore se CliFor = 'F'.", VEName = "CF", VEOtherKey = "Cd_CF")]
        public System.String Cd_CF
        {
            get { return this._Cd_CF ?? String.Empty; }
            set
            {
                // The argument is coalesced before the comparison, so a null field and a null
                // argument still count as different. With _Cd_CF null, setting null stores an
                // empty string and raises both events. The constructor prevents this case by
                // starting the field at String.Empty.
                value = value ?? String.Empty;
                if (this._Cd_CF != value)
                {
					// Cd_CF is a key in three associations: the CF reference and the composite
					// keys of CFDest and CFSede. If any of the three references is loaded or
					// assigned, the change is refused.
					if (this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_CFDest.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_CFSede.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_CF = value;
                    this.SendPropertyChanged("Cd_CF");
                }
            }
        }

        /// <summary>
        /// Optional invoicing party. When it is null, Cd_CF_Fatt_R falls back to Cd_CF; an empty
        /// string is not null and would be returned as it is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_CF_Fatt = default(System.String);
        /// <summary>
        /// Cd_CF_Fatt Cliente / Fornitore cui fattuare il documento
        /// </summary>
        [Column(Storage = "_Cd_CF_Fatt", DbType = "char(7) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 7, Description = "Cliente / Fornitore cui fattuare il documento", VEName = "CF", VEOtherKey = "Cd_CF")]
        public System.String Cd_CF_Fatt
        {
            get { return this._Cd_CF_Fatt; }
            set
            {
                if (this._Cd_CF_Fatt != value)
                {
					if (this._Ref_CF_Fatt.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_CF_Fatt = value;
                    this.SendPropertyChanged("Cd_CF_Fatt");
                }
            }
        }

        /// <summary>
        /// Db-generated with AutoSync.Always, and read only by Clone and serialization. The
        /// property getter computes the value itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_CF_Fatt_R = default(System.String);
        /// <summary>
        /// Cd_CF_Fatt_R 
        /// </summary>
        [Column(Name = "Cd_CF_Fatt_R", Storage = "_Cd_CF_Fatt_R", DbType = "char(7) Not Null", CanBeNull = false, IsDbGenerated = true, AutoSync= AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 7, ExpressionTSQL = "(isnull(isnull([Cd_CF_Fatt],[Cd_CF]),''))", ExpressionTS = "({0}.Cd_CF_Fatt.trimEnd() ? {0}.Cd_CF_Fatt.trimEnd() : {0}.Cd_CF.trimEnd())", DepOnColums = "Cd_CF,Cd_CF_Fatt")]
        public System.String Cd_CF_Fatt_R
        {
            // Returns Cd_CF_Fatt when it is set; when it is null, returns Cd_CF, whose getter
            // never yields null, so the result is never null. This matches the nested ISNULL in
            // ExpressionTSQL, apart from the final '' fallback, which the Cd_CF getter already
            // covers.
            get { return Cd_CF_Fatt ?? Cd_CF; }
        }

        /// <summary>
        /// Second half of the composite key (Cd_CF, Cd_CFDest) into CFDest. It identifies a
        /// destination only together with Cd_CF, which is why Ref_CFDest writes both halves.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_CFDest = default(System.String);
        /// <summary>
        /// Cd_CFDest 
        /// </summary>
        [Column(Storage = "_Cd_CFDest", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "CFDest", VEThisKey = "Cd_CF,Cd_CFDest", VEOtherKey = "Cd_CF,Cd_CFDest")]
        public System.String Cd_CFDest
        {
            get { return this._Cd_CFDest; }
            set
            {
                if (this._Cd_CFDest != value)
                {
					if (this._Ref_CFDest.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_CFDest = value;
                    this.SendPropertyChanged("Cd_CFDest");
                }
            }
        }

        /// <summary>
        /// Paired with Cd_CF in the same way as Cd_CFDest, but resolved against CFSede through
        /// Ref_CFSede.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_CFSede = default(System.String);
        /// <summary>
        /// Cd_CFSede 
        /// </summary>
        [Column(Storage = "_Cd_CFSede", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "CFSede", VEThisKey = "Cd_CF,Cd_CFSede", VEOtherKey = "Cd_CF,Cd_CFSede")]
        public System.String Cd_CFSede
        {
            get { return this._Cd_CFSede; }
            set
            {
                if (this._Cd_CFSede != value)
                {
					if (this._Ref_CFSede.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_CFSede = value;
                    this.SendPropertyChanged("Cd_CFSede");
                }
            }
        }

        /// <summary>
        /// Optional zone code. It is locked by _Ref_CFZona and written by Ref_CFZona.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_CFZona = default(System.String);
        /// <summary>
        /// Cd_CFZona Codice Zona.  ABL Default: CF.Cd_CFZona.  
        /// </summary>
        [Column(Storage = "_Cd_CFZona", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, Description = "Codice Zona.  ABL Default: CF.Cd_CFZona.  ", VEName = "CFZona", VEOtherKey = "Cd_CFZona")]
        public System.String Cd_CFZona
        {
            get { return this._Cd_CFZona; }
            set
            {
                if (this._Cd_CFZona != value)
                {
					if (this._Ref_CFZona.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_CFZona = value;
                    this.SendPropertyChanged("Cd_CFZona");
                }
            }
        }

        /// <summary>
        /// The property name differs from its target key: Ref_CGConto_Banca matches it against
        /// Banca.Cd_CGConto.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_CGConto_Banca = default(System.String);
        /// <summary>
        /// Cd_CGConto_Banca 
        /// </summary>
        [Column(Storage = "_Cd_CGConto_Banca", DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, VEName = "Banca", VEOtherKey = "Cd_CGConto")]
        public System.String Cd_CGConto_Banca
        {
            get { return this._Cd_CGConto_Banca; }
            set
            {
                if (this._Cd_CGConto_Banca != value)
                {
					if (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_CGConto_Banca = value;
                    this.SendPropertyChanged("Cd_CGConto_Banca");
                }
            }
        }

        /// <summary>
        /// Db-generated with AutoSync.Always while also being a foreign key into CN. After every
        /// insert and update, LINQ to SQL reloads it from the database and replaces what the setter
        /// or Ref_CN stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_CN = default(System.String);
        /// <summary>
        /// Cd_CN Codice del contatore.
        /// </summary>
        [Column(Storage = "_Cd_CN", DbType = "char(3) Null", IsDbGenerated = true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, Description = "Codice del contatore.")]
        public System.String Cd_CN
        {
            get { return this._Cd_CN; }
            set
            {
                if (this._Cd_CN != value)
                {
					if (this._Ref_CN.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_CN = value;
                    this.SendPropertyChanged("Cd_CN");
                }
            }
        }

        /// <summary>
        /// Mandatory like Cd_CF, with the same null-to-empty handling in both getter and setter.
        /// Only _Ref_DO can lock it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_DO = default(System.String);
        /// <summary>
        /// Cd_DO 
        /// </summary>
        [Column(Storage = "_Cd_DO", DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "DO", VEOtherKey = "Cd_DO")]
        public System.String Cd_DO
        {
            get { return this._Cd_DO ?? String.Empty; }
            set
            {
                value = value ?? String.Empty;
                if (this._Cd_DO != value)
                {
					if (this._Ref_DO.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DO = value;
                    this.SendPropertyChanged("Cd_DO");
                }
            }
        }

        /// <summary>
        /// Optional code resolved against DOAspBene through Ref_DOAspBene.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_DOAspBene = default(System.String);
        /// <summary>
        /// Cd_DOAspBene Aspetto esteriore dei beni.  Default da DO.  
        /// </summary>
        [Column(Storage = "_Cd_DOAspBene", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, Description = "Aspetto esteriore dei beni.  Default da DO.  ", VEName = "DOAspBene", VEOtherKey = "Cd_DOAspBene")]
        public System.String Cd_DOAspBene
        {
            get { return this._Cd_DOAspBene; }
            set
            {
                if (this._Cd_DOAspBene != value)
                {
					if (this._Ref_DOAspBene.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DOAspBene = value;
                    this.SendPropertyChanged("Cd_DOAspBene");
                }
            }
        }

        /// <summary>
        /// One of five codes (caricatore, committente, luogo carico, luogo scarico, proprietario
        /// merce) that all point at DOSdTAnag.Cd_DOSdTAnag. Each has its own EntityRef and its own
        /// back-collection on DOSdTAnag, so they change independently.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_DOCaricatore = default(System.String);
        /// <summary>
        /// Cd_DOCaricatore Codice caricatore.  ABL: Default DOCd_Caricatore.  
        /// </summary>
        [Column(Storage = "_Cd_DOCaricatore", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, Description = "Codice caricatore.  ABL: Default DOCd_Caricatore.  ", VEName = "DOSdTAnag", VEOtherKey = "Cd_DOSdTAnag")]
        public System.String Cd_DOCaricatore
        {
            get { return this._Cd_DOCaricatore; }
            set
            {
                if (this._Cd_DOCaricatore != value)
                {
					// The lock reads _Ref_DoCaricatore, spelled with "Do". The Storage string in
					// the Association attribute names the same field, so renaming the field means
					// changing that string too, or the mapping breaks.
					if (this._Ref_DoCaricatore.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DOCaricatore = value;
                    this.SendPropertyChanged("Cd_DOCaricatore");
                }
            }
        }

        /// <summary>
        /// Second DOSdTAnag code. It is locked by _Ref_DOCommittente and fed by Ref_DOCommittente.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_DOCommittente = default(System.String);
        /// <summary>
        /// Cd_DOCommittente Codice committente.  ABL: Default DOCd_Committente.  
        /// </summary>
        [Column(Storage = "_Cd_DOCommittente", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, Description = "Codice committente.  ABL: Default DOCd_Committente.  ", VEName = "DOSdTAnag", VEOtherKey = "Cd_DOSdTAnag")]
        public System.String Cd_DOCommittente
        {
            get { return this._Cd_DOCommittente; }
            set
            {
                if (this._Cd_DOCommittente != value)
                {
					if (this._Ref_DOCommittente.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DOCommittente = value;
                    this.SendPropertyChanged("Cd_DOCommittente");
                }
            }
        }

        /// <summary>
        /// Third DOSdTAnag code. Its lock uses _Ref_DoLuogoCarico.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_DOLuogoCarico = default(System.String);
        /// <summary>
        /// Cd_DOLuogoCarico 
        /// </summary>
        [Column(Storage = "_Cd_DOLuogoCarico", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "DOSdTAnag", VEOtherKey = "Cd_DOSdTAnag")]
        public System.String Cd_DOLuogoCarico
        {
            get { return this._Cd_DOLuogoCarico; }
            set
            {
                if (this._Cd_DOLuogoCarico != value)
                {
					if (this._Ref_DoLuogoCarico.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DOLuogoCarico = value;
                    this.SendPropertyChanged("Cd_DOLuogoCarico");
                }
            }
        }

        /// <summary>
        /// Fourth DOSdTAnag code. Its lock uses _Ref_DoLuogoScarico.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_DOLuogoScarico = default(System.String);
        /// <summary>
        /// Cd_DOLuogoScarico 
        /// </summary>
        [Column(Storage = "_Cd_DOLuogoScarico", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "DOSdTAnag", VEOtherKey = "Cd_DOSdTAnag")]
        public System.String Cd_DOLuogoScarico
        {
            get { return this._Cd_DOLuogoScarico; }
            set
            {
                if (this._Cd_DOLuogoScarico != value)
                {
					if (this._Ref_DoLuogoScarico.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DOLuogoScarico = value;
                    this.SendPropertyChanged("Cd_DOLuogoScarico");
                }
            }
        }

        /// <summary>
        /// Optional code resolved against DOPorto. It is locked by _Ref_DOPorto.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_DOPorto = default(System.String);
        /// <summary>
        /// Cd_DOPorto Codice porto.  Default da DO.  
        /// </summary>
        [Column(Storage = "_Cd_DOPorto", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, Description = "Codice porto.  Default da DO.  ", VEName = "DOPorto", VEOtherKey = "Cd_DOPorto")]
        public System.String Cd_DOPorto
        {
            get { return this._Cd_DOPorto; }
            set
            {
                if (this._Cd_DOPorto != value)
                {
					if (this._Ref_DOPorto.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DOPorto = value;
                    this.SendPropertyChanged("Cd_DOPorto");
                }
            }
        }

        /// <summary>
        /// Fifth DOSdTAnag code. Its lock uses _Ref_DoProprietarioMerce.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_DOProprietarioMerce = default(System.String);
        /// <summary>
        /// Cd_DOProprietarioMerce Codice prorietario merce.  ABL: Default DOCd_ProprietarioMerce.  
        /// </summary>
        [Column(Storage = "_Cd_DOProprietarioMerce", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, Description = "Codice prorietario merce.  ABL: Default DOCd_ProprietarioMerce.  ", VEName = "DOSdTAnag", VEOtherKey = "Cd_DOSdTAnag")]
        public System.String Cd_DOProprietarioMerce
        {
            get { return this._Cd_DOProprietarioMerce; }
            set
            {
                if (this._Cd_DOProprietarioMerce != value)
                {
					if (this._Ref_DoProprietarioMerce.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DOProprietarioMerce = value;
                    this.SendPropertyChanged("Cd_DOProprietarioMerce");
                }
            }
        }

        /// <summary>
        /// The only varchar foreign key here. Values pass through NullSafeTrimEnd, the same
        /// normalizer the JSON hooks use, and CK_DOTes_Cd_DoSottoCommessa requires the text to be
        /// upper case.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_DOSottoCommessa = default(System.String);
        /// <summary>
        /// Cd_DOSottoCommessa Codice Commessa.
        /// </summary>
        [Column(Storage = "_Cd_DOSottoCommessa", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 20, Description = "Codice Commessa.", VEName = "DOSottoCommessa", VEOtherKey = "Cd_DOSottoCommessa", CheckName = "CK_DOTes_Cd_DoSottoCommessa", CheckExpr = "([Cd_DoSottoCommessa]=upper([Cd_DoSottoCommessa]) collate Latin1_General_CS_AS)")]
        public System.String Cd_DOSottoCommessa
        {
            get { return this._Cd_DOSottoCommessa; }
            set
            {
                // Normalizing before the comparison keeps the stored value in normalized form, and
                // a variant that normalizes to the current value raises nothing.
                // Ref_DOSottoCommessa instead copies the related entity's code into the field
                // without this step.
                value = value.NullSafeTrimEnd();
                if (this._Cd_DOSottoCommessa != value)
                {
					if (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DOSottoCommessa = value;
                    this.SendPropertyChanged("Cd_DOSottoCommessa");
                }
            }
        }

        /// <summary>
        /// Optional shipping code, locked by _Ref_DOSped.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_DOSped = default(System.String);
        /// <summary>
        /// Cd_DOSped Codice spedizione.  Default da DO.  
        /// </summary>
        [Column(Storage = "_Cd_DOSped", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, Description = "Codice spedizione.  Default da DO.  ", VEName = "DOSped", VEOtherKey = "Cd_DOSped")]
        public System.String Cd_DOSped
        {
            get { return this._Cd_DOSped; }
            set
            {
                if (this._Cd_DOSped != value)
                {
					if (this._Ref_DOSped.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DOSped = value;
                    this.SendPropertyChanged("Cd_DOSped");
                }
            }
        }

        /// <summary>
        /// Optional transport code, locked by _Ref_DOTrasporto.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_DOTrasporto = default(System.String);
        /// <summary>
        /// Cd_DOTrasporto Causale trasporto.  Default da DO.  
        /// </summary>
        [Column(Storage = "_Cd_DOTrasporto", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, Description = "Causale trasporto.  Default da DO.  ", VEName = "DOTrasporto", VEOtherKey = "Cd_DOTrasporto")]
        public System.String Cd_DOTrasporto
        {
            get { return this._Cd_DOTrasporto; }
            set
            {
                if (this._Cd_DOTrasporto != value)
                {
					if (this._Ref_DOTrasporto.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DOTrasporto = value;
                    this.SendPropertyChanged("Cd_DOTrasporto");
                }
            }
        }

        /// <summary>
        /// char(2), shorter than the other codes. It resolves against DOVettore.Cd_DOVettore, and
        /// so does Cd_DOVettore_2, through a separate reference.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_DOVettore_1 = default(System.String);
        /// <summary>
        /// Cd_DOVettore_1 Codice primo vettore.  ABL: Default DOCd_Vettore_1.  
        /// </summary>
        [Column(Storage = "_Cd_DOVettore_1", DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, Description = "Codice primo vettore.  ABL: Default DOCd_Vettore_1.  ", VEName = "DOVettore", VEOtherKey = "Cd_DOVettore")]
        public System.String Cd_DOVettore_1
        {
            get { return this._Cd_DOVettore_1; }
            set
            {
                if (this._Cd_DOVettore_1 != value)
                {
					if (this._Ref_DOVettore_1.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DOVettore_1 = value;
                    this.SendPropertyChanged("Cd_DOVettore_1");
                }
            }
        }

        /// <summary>
        /// Second carrier code. Its lock and writer are _Ref_DOVettore_2 and Ref_DOVettore_2, which
        /// have their own back-collection on DOVettore.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_DOVettore_2 = default(System.String);
        /// <summary>
        /// Cd_DOVettore_2 Codice secondo vettore.  ABL: Default DOCd_Vettore_2.  
        /// </summary>
        [Column(Storage = "_Cd_DOVettore_2", DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, Description = "Codice secondo vettore.  ABL: Default DOCd_Vettore_2.  ", VEName = "DOVettore", VEOtherKey = "Cd_DOVettore")]
        public System.String Cd_DOVettore_2
        {
            get { return this._Cd_DOVettore_2; }
            set
            {
                if (this._Cd_DOVettore_2 != value)
                {
					if (this._Ref_DOVettore_2.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_DOVettore_2 = value;
                    this.SendPropertyChanged("Cd_DOVettore_2");
                }
            }
        }

        /// <summary>
        /// First of three codes into LS.Cd_LS. This one has no check constraint.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_LS_1 = default(System.String);
        /// <summary>
        /// Cd_LS_1 
        /// </summary>
        [Column(Storage = "_Cd_LS_1", DbType = "char(7) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 7, VEName = "LS", VEOtherKey = "Cd_LS")]
        public System.String Cd_LS_1
        {
            get { return this._Cd_LS_1; }
            set
            {
                if (this._Cd_LS_1 != value)
                {
					if (this._Ref_LS_1.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_LS_1 = value;
                    this.SendPropertyChanged("Cd_LS_1");
                }
            }
        }

        /// <summary>
        /// Storing UACQ_F, UACQ, UVEN_C or UVEN here breaks CK_DOTes_Cd_LS_2. The setter accepts
        /// those values, and only ValidateCheck_CK_DOTes_Cd_LS_2 reports them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_LS_2 = default(System.String);
        /// <summary>
        /// Cd_LS_2 
        /// </summary>
        [Column(Storage = "_Cd_LS_2", DbType = "char(7) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 7, VEName = "LS", VEOtherKey = "Cd_LS", CheckName = "CK_DOTes_Cd_LS_2", CheckExpr = "(NOT ([Cd_LS_2]='UACQ_F' OR [Cd_LS_2]='UACQ' OR [Cd_LS_2]='UVEN_C' OR [Cd_LS_2]='UVEN'))")]
        public System.String Cd_LS_2
        {
            get { return this._Cd_LS_2; }
            set
            {
                if (this._Cd_LS_2 != value)
                {
					if (this._Ref_LS_2.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_LS_2 = value;
                    this.SendPropertyChanged("Cd_LS_2");
                }
            }
        }

        /// <summary>
        /// CK_DoTes_Cd_LS_C accepts only null. Any code stored here, through this setter or through
        /// Ref_LS_C, makes ValidateChecks_All report that check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_LS_C = default(System.String);
        /// <summary>
        /// Cd_LS_C 
        /// </summary>
        [Column(Storage = "_Cd_LS_C", DbType = "char(7) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 7, VEName = "LS", VEOtherKey = "Cd_LS", CheckName = "CK_DoTes_Cd_LS_C", CheckExpr = "([Cd_LS_C] IS NULL)")]
        public System.String Cd_LS_C
        {
            get { return this._Cd_LS_C; }
            set
            {
                if (this._Cd_LS_C != value)
                {
					if (this._Ref_LS_C.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_LS_C = value;
                    this.SendPropertyChanged("Cd_LS_C");
                }
            }
        }

        /// <summary>
        /// Optional code resolved against MGCausale. It is locked by _Ref_MGCausale.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_MGCausale = default(System.String);
        /// <summary>
        /// Cd_MGCausale 
        /// </summary>
        [Column(Storage = "_Cd_MGCausale", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, VEName = "MGCausale", VEOtherKey = "Cd_MGCausale")]
        public System.String Cd_MGCausale
        {
            get { return this._Cd_MGCausale; }
            set
            {
                if (this._Cd_MGCausale != value)
                {
					if (this._Ref_MGCausale.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_MGCausale = value;
                    this.SendPropertyChanged("Cd_MGCausale");
                }
            }
        }

        /// <summary>
        /// Optional char(4) code into MGEsercizio. It is kept separate from EsAnno, which the
        /// database computes itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_MGEsercizio = default(System.String);
        /// <summary>
        /// Cd_MGEsercizio Codice esercizio di magazzino.  Formula asp_MGEsercizio(ISNULL(DataDoc, GetDate())).  Viene gestito come codice in line before loop in quanto essendo una FK non è possibile gestire formule. Nota che testo con ISNULL il caso di DataDoc NULL in quanto i default in line before loop vengono effettu
        /// </summary>
        [Column(Storage = "_Cd_MGEsercizio", DbType = "char(4) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Description = "Codice esercizio di magazzino.  Formula asp_MGEsercizio(ISNULL(DataDoc, GetDate())).  Viene gestito come codice in line before loop in quanto essendo una FK non è possibile gestire formule. Nota che testo con ISNULL il caso di DataDoc NULL in quanto i def", VEName = "MGEsercizio", VEOtherKey = "Cd_MGEsercizio")]
        public System.String Cd_MGEsercizio
        {
            get { return this._Cd_MGEsercizio; }
            set
            {
                if (this._Cd_MGEsercizio != value)
                {
					if (this._Ref_MGEsercizio.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_MGEsercizio = value;
                    this.SendPropertyChanged("Cd_MGEsercizio");
                }
            }
        }

        /// <summary>
        /// May stay null. The setter and Ref_PG both allow it, and the JSON hooks keep it null
        /// through a round trip.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_PG = default(System.String);
        /// <summary>
        /// Cd_PG Codice di pagamento.  ABL Default: CF.Cd_PG  Il codice di Pagamento può essere NULL: in questo caso la procedura di generazione scadenze implicitamente genererà una sola rata di tipo Rimessa Diretta.
        /// </summary>
        [Column(Storage = "_Cd_PG", DbType = "char(4) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Description = "Codice di pagamento.  ABL Default: CF.Cd_PG  Il codice di Pagamento può essere NULL: in questo caso la procedura di generazione scadenze implicitamente genererà una sola rata di tipo Rimessa Diretta.", VEName = "PG", VEOtherKey = "Cd_PG")]
        public System.String Cd_PG
        {
            get { return this._Cd_PG; }
            set
            {
                if (this._Cd_PG != value)
                {
					if (this._Ref_PG.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_PG = value;
                    this.SendPropertyChanged("Cd_PG");
                }
            }
        }

        /// <summary>
        /// Optional currency code into VL. No rule in this class ties it to Cambio, Decimali or
        /// DecimaliPrzUn.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Cd_VL = default(System.String);
        /// <summary>
        /// Cd_VL Codice Valuta  ABL Default: CF.Cd_VL.  N.B.: T-SQL Update() dependent.
        /// </summary>
        [Column(Storage = "_Cd_VL", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, Description = "Codice Valuta  ABL Default: CF.Cd_VL.  N.B.: T-SQL Update() dependent.", VEName = "VL", VEOtherKey = "Cd_VL")]
        public System.String Cd_VL
        {
            get { return this._Cd_VL; }
            set
            {
                if (this._Cd_VL != value)
                {
					if (this._Ref_VL.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._Cd_VL = value;
                    this.SendPropertyChanged("Cd_VL");
                }
            }
        }

        /// <summary>
        /// Plain flag, starting at false in the constructor, with no reference or check attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Boolean _CGCorrispondenzaIvaMerce = default(System.Boolean);
        /// <summary>
        /// CGCorrispondenzaIvaMerce 
        /// </summary>
        [Column(Storage = "_CGCorrispondenzaIvaMerce", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
        public System.Boolean CGCorrispondenzaIvaMerce
        {
            get { return this._CGCorrispondenzaIvaMerce; }
            set
            {
                if (this._CGCorrispondenzaIvaMerce != value)
                {
                    this.SendPropertyChanging();
                    this._CGCorrispondenzaIvaMerce = value;
                    this.SendPropertyChanged("CGCorrispondenzaIvaMerce");
                }
            }
        }

        /// <summary>
        /// Getter and setter both map null to "C". The column is db-generated with AutoSync.Always,
        /// and LINQ to SQL leaves such columns out of its own insert and update statements and
        /// reloads them afterwards. The check methods call CliFor.TrimEnd() and rely on the getter
        /// never returning null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _CliFor = default(System.String);
        /// <summary>
        /// CliFor 
        /// </summary>
        [Column(Name = "CliFor", Storage = "_CliFor", DbType = "char(1) Not Null", CanBeNull = false, IsDbGenerated = true, AutoSync= AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, DefaultTS = "\"C\"", Description = "  C = Documento Cliente  F = Documento Fornitore")]
        public System.String CliFor
        {
            get { return this._CliFor ?? "C"; }
            set
            {
                // Example: setting null while the field already holds "C" coalesces to "C" and
                // raises nothing; setting "F" raises both events.
                value = value ?? "C";
                if (this._CliFor != value)
                {
                    this.SendPropertyChanging();
                    this._CliFor = value;
                    this.SendPropertyChanged("CliFor");
                }
            }
        }

        /// <summary>
        /// Integer count with no range check. Zero is the constructor default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Int32 _Colli = default(System.Int32);
        /// <summary>
        /// Colli 
        /// </summary>
        [Column(Storage = "_Colli", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, DefaultTS = "0", Description = "Numero colli.")]
        public System.Int32 Colli
        {
            get { return this._Colli; }
            set
            {
                if (this._Colli != value)
                {
                    this.SendPropertyChanging();
                    this._Colli = value;
                    this.SendPropertyChanged("Colli");
                }
            }
        }

        /// <summary>
        /// Db-generated with AutoSync.Always, so it is refreshed from the database after saves.
        /// Together with CliFor it decides whether DataDocRif and NumeroDocRif are required by
        /// their checks.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Boolean _Contabile = default(System.Boolean);
        /// <summary>
        /// Contabile 
        /// </summary>
        [Column(Storage = "_Contabile", DbType = "bit Not Null", CanBeNull = false, IsDbGenerated = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
        public System.Boolean Contabile
        {
            get { return this._Contabile; }
            set
            {
                if (this._Contabile != value)
                {
                    this.SendPropertyChanging();
                    this._Contabile = value;
                    this.SendPropertyChanged("Contabile");
                }
            }
        }

        /// <summary>
        /// Nullable smalldatetime. A null survives the JSON round trip, because default(DateTime)
        /// is written out and then read back as null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> _DataConsegna = default(System.Nullable<System.DateTime>);
        /// <summary>
        /// DataConsegna Data Consegna.  Attenzione: non viene aggiornata in automatico la data consegna sulle righe in caso di variazione della data consegna di testa.  
        /// </summary>
        [Column(Storage = "_DataConsegna", DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 16, Description = "Data Consegna.  Attenzione: non viene aggiornata in automatico la data consegna sulle righe in caso di variazione della data consegna di testa.  ")]
        public System.Nullable<System.DateTime> DataConsegna
        {
            get { return this._DataConsegna; }
            set
            {
                // The comparison is lifted over Nullable<DateTime>: null to null counts as equal
                // and raises nothing, while null to a date or a date to null counts as a change.
                if (this._DataConsegna != value)
                {
                    this.SendPropertyChanging();
                    this._DataConsegna = value;
                    this.SendPropertyChanged("DataConsegna");
                }
            }
        }

        /// <summary>
        /// Not nullable. The constructor stamps DateTime.Now with the time of day, while the
        /// smalldatetime column stores it rounded to the minute. CK_DoTes_DataPag compares DataPag
        /// against this value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.DateTime _DataDoc = default(System.DateTime);
        /// <summary>
        /// DataDoc Data documento.  Se non specificata viene automaticamento valorizzata con la data corrente.
        /// </summary>
        [Column(Storage = "_DataDoc", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 16, DefaultTS = "new Date()", Description = "Data documento.  Se non specificata viene automaticamento valorizzata con la data corrente.")]
        public System.DateTime DataDoc
        {
            get { return this._DataDoc; }
            set
            {
                if (this._DataDoc != value)
                {
                    this.SendPropertyChanging();
                    this._DataDoc = value;
                    this.SendPropertyChanged("DataDoc");
                }
            }
        }

        /// <summary>
        /// Required by CK_DOTes_DataDocRif when Contabile is true and CliFor is F; for all other
        /// headers it may stay null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> _DataDocRif = default(System.Nullable<System.DateTime>);
        /// <summary>
        /// DataDocRif Data documento del Cliente/Fornitore.  Obbligatoria per fatture fornitore.
        /// </summary>
        [Column(Storage = "_DataDocRif", DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 16, Description = "Data documento del Cliente/Fornitore.  Obbligatoria per fatture fornitore.")]
        public System.Nullable<System.DateTime> DataDocRif
        {
            get { return this._DataDocRif; }
            set
            {
                if (this._DataDocRif != value)
                {
                    this.SendPropertyChanging();
                    this._DataDocRif = value;
                    this.SendPropertyChanged("DataDocRif");
                }
            }
        }

        /// <summary>
        /// CK_DoTes_DataPag accepts null, or a date later than DataDoc.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> _DataPag = default(System.Nullable<System.DateTime>);
        /// <summary>
        /// DataPag 
        /// </summary>
        [Column(Storage = "_DataPag", DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 16)]
        public System.Nullable<System.DateTime> DataPag
        {
            get { return this._DataPag; }
            set
            {
                if (this._DataPag != value)
                {
                    this.SendPropertyChanging();
                    this._DataPag = value;
                    this.SendPropertyChanged("DataPag");
                }
            }
        }

        /// <summary>
        /// Byte column that starts at 2. No check limits it here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Byte _Decimali = default(System.Byte);
        /// <summary>
        /// Decimali Numero di decimali della valuta.
        /// </summary>
        [Column(Storage = "_Decimali", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 3, DefaultTS = "2", Description = "Numero di decimali della valuta.")]
        public System.Byte Decimali
        {
            get { return this._Decimali; }
            set
            {
                if (this._Decimali != value)
                {
                    this.SendPropertyChanging();
                    this._Decimali = value;
                    this.SendPropertyChanged("Decimali");
                }
            }
        }

        /// <summary>
        /// Like Decimali, it starts at 2 and is stored separately, so unit prices can use a
        /// different number of decimals.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Byte _DecimaliPrzUn = default(System.Byte);
        /// <summary>
        /// DecimaliPrzUn Numero di decimali della valuta per i prezzi unitari.
        /// </summary>
        [Column(Storage = "_DecimaliPrzUn", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 3, DefaultTS = "2", Description = "Numero di decimali della valuta per i prezzi unitari.")]
        public System.Byte DecimaliPrzUn
        {
            get { return this._DecimaliPrzUn; }
            set
            {
                if (this._DecimaliPrzUn != value)
                {
                    this.SendPropertyChanging();
                    this._DecimaliPrzUn = value;
                    this.SendPropertyChanged("DecimaliPrzUn");
                }
            }
        }

        /// <summary>
        /// The constructor sets it to Int32.MaxValue, the value its DefaultTS gives as 0x7FFFFFFF.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Int32 _DOBitMask = default(System.Int32);
        /// <summary>
        /// DOBitMask 
        /// </summary>
        [Column(Storage = "_DOBitMask", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, DefaultTS = "0x7FFFFFFF")]
        public System.Int32 DOBitMask
        {
            get { return this._DOBitMask; }
            set
            {
                if (this._DOBitMask != value)
                {
                    this.SendPropertyChanging();
                    this._DOBitMask = value;
                    this.SendPropertyChanged("DOBitMask");
                }
            }
        }

        /// <summary>
        /// Db-generated with AutoSync.Always, so the database value replaces whatever is set here
        /// once a save completes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _EsAnno = default(System.String);
        /// <summary>
        /// EsAnno 
        /// </summary>
        [Column(Storage = "_EsAnno", DbType = "char(4) Null", IsDbGenerated = true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4)]
        public System.String EsAnno
        {
            get { return this._EsAnno; }
            set
            {
                if (this._EsAnno != value)
                {
                    this.SendPropertyChanging();
                    this._EsAnno = value;
                    this.SendPropertyChanged("EsAnno");
                }
            }
        }

        /// <summary>
        /// Starts at true in the constructor, so a new header is executive unless cleared.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Boolean _Esecutivo = default(System.Boolean);
        /// <summary>
        /// Esecutivo Esecutività del documento (non esecutivo = bozza, no movimenti, no scadenze, no movimento contabile, no prelevabile, etc...)
        /// </summary>
        [Column(Storage = "_Esecutivo", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "true", Description = "Esecutività del documento (non esecutivo = bozza, no movimenti, no scadenze, no movimento contabile, no prelevabile, etc...)")]
        public System.Boolean Esecutivo
        {
            get { return this._Esecutivo; }
            set
            {
                if (this._Esecutivo != value)
                {
                    this.SendPropertyChanging();
                    this._Esecutivo = value;
                    this.SendPropertyChanged("Esecutivo");
                }
            }
        }

        /// <summary>
        /// varchar(34), normalized through NullSafeTrimEnd. The Cd_AbiCab getter reads it on every
        /// access.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Iban = default(System.String);
        /// <summary>
        /// Iban 
        /// </summary>
        [Column(Storage = "_Iban", DbType = "varchar(34) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 34)]
        public System.String Iban
        {
            get { return this._Iban; }
            set
            {
                // Normalizing before the comparison keeps the stored form consistent with what the
                // JSON hooks produce, and a value that normalizes to the current one raises no
                // events.
                value = value.NullSafeTrimEnd();
                if (this._Iban != value)
                {
                    this.SendPropertyChanging();
                    this._Iban = value;
                    this.SendPropertyChanged("Iban");
                }
            }
        }

        /// <summary>
        /// Plain flag, false by default, with no dependent logic here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Boolean _ImportiIvati = default(System.Boolean);
        /// <summary>
        /// ImportiIvati 
        /// </summary>
        [Column(Storage = "_ImportiIvati", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
        public System.Boolean ImportiIvati
        {
            get { return this._ImportiIvati; }
            set
            {
                if (this._ImportiIvati != value)
                {
                    this.SendPropertyChanging();
                    this._ImportiIvati = value;
                    this.SendPropertyChanged("ImportiIvati");
                }
            }
        }

        /// <summary>
        /// Plain flag, false by default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Boolean _IvaSospesa = default(System.Boolean);
        /// <summary>
        /// IvaSospesa 
        /// </summary>
        [Column(Storage = "_IvaSospesa", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
        public System.Boolean IvaSospesa
        {
            get { return this._IvaSospesa; }
            set
            {
                if (this._IvaSospesa != value)
                {
                    this.SendPropertyChanging();
                    this._IvaSospesa = value;
                    this.SendPropertyChanged("IvaSospesa");
                }
            }
        }

        /// <summary>
        /// Db-generated with AutoSync.Always, so the database value replaces whatever is set here
        /// once a save completes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Boolean _MagAFlag = default(System.Boolean);
        /// <summary>
        /// MagAFlag 
        /// </summary>
        [Column(Storage = "_MagAFlag", DbType = "bit Not Null", CanBeNull = false, IsDbGenerated = true, AutoSync= AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
        public System.Boolean MagAFlag
        {
            get { return this._MagAFlag; }
            set
            {
                if (this._MagAFlag != value)
                {
                    this.SendPropertyChanging();
                    this._MagAFlag = value;
                    this.SendPropertyChanged("MagAFlag");
                }
            }
        }

        /// <summary>
        /// Db-generated with AutoSync.Always, like MagAFlag.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Boolean _MagPFlag = default(System.Boolean);
        /// <summary>
        /// MagPFlag 
        /// </summary>
        [Column(Storage = "_MagPFlag", DbType = "bit Not Null", CanBeNull = false, IsDbGenerated = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
        public System.Boolean MagPFlag
        {
            get { return this._MagPFlag; }
            set
            {
                if (this._MagPFlag != value)
                {
                    this.SendPropertyChanging();
                    this._MagPFlag = value;
                    this.SendPropertyChanged("MagPFlag");
                }
            }
        }

        /// <summary>
        /// Starts at true.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Boolean _Modificabile = default(System.Boolean);
        /// <summary>
        /// Modificabile Modificabilità del documento.
        /// </summary>
        [Column(Storage = "_Modificabile", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "true", Description = "Modificabilità del documento.")]
        public System.Boolean Modificabile
        {
            get { return this._Modificabile; }
            set
            {
                if (this._Modificabile != value)
                {
                    this.SendPropertyChanging();
                    this._Modificabile = value;
                    this.SendPropertyChanged("Modificabile");
                }
            }
        }

        /// <summary>
        /// text column, normalized through NullSafeTrimEnd in both the setter and the JSON hooks.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _NotePiede = default(System.String);
        /// <summary>
        /// NotePiede Note sul documento.
        /// </summary>
        [Column(Storage = "_NotePiede", DbType = "text Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 16, Description = "Note sul documento.")]
        public System.String NotePiede
        {
            get { return this._NotePiede; }
            set
            {
                value = value.NullSafeTrimEnd();
                if (this._NotePiede != value)
                {
                    this.SendPropertyChanging();
                    this._NotePiede = value;
                    this.SendPropertyChanged("NotePiede");
                }
            }
        }

        /// <summary>
        /// XML column held as an XElement. JSON output replaces null with an empty "rows" element,
        /// and the input hook leaves it unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Xml.Linq.XElement _NoteXML = default(System.Xml.Linq.XElement);
        /// <summary>
        /// NoteXML 
        /// </summary>
        [Column(Storage = "_NoteXML", DbType = "xml Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = -1)]
        public System.Xml.Linq.XElement NoteXML
        {
            get { return this._NoteXML; }
            set
            {
                // XElement is compared by reference, so editing nodes of the current element in
                // place raises no change events; only assigning a different instance does.
                if (this._NoteXML != value)
                {
                    this.SendPropertyChanging();
                    this._NoteXML = value;
                    this.SendPropertyChanged("NoteXML");
                }
            }
        }

        /// <summary>
        /// varchar(10), normalized through NullSafeTrimEnd. NumeroDocI is derived from its first
        /// six characters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _NumeroDoc = default(System.String);
        /// <summary>
        /// NumeroDoc Numero documento formato da 6 caratteri numerici + '\' + eventuali 3 caratteri alfanumerici.  Il carattere '\' che separa la parte numerica da quella alfanumerica viene messo in automatico solo se la parte finale alfanumerica non è vuota (altrimenti vien
        /// </summary>
        [Column(Storage = "_NumeroDoc", DbType = "varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 10, Description = "Numero documento formato da 6 caratteri numerici + '\\' + eventuali 3 caratteri alfanumerici.  Il carattere '\\' che separa la parte numerica da quella alfanumerica viene messo in automatico solo se la parte finale alfanumerica non è vuota (altrimenti vien")]
        public System.String NumeroDoc
        {
            get { return this._NumeroDoc; }
            set
            {
                // Normalizing first means NumeroDocI always sees the normalized text.
                value = value.NullSafeTrimEnd();
                if (this._NumeroDoc != value)
                {
                    this.SendPropertyChanging();
                    this._NumeroDoc = value;
                    this.SendPropertyChanged("NumeroDoc");
                }
            }
        }

        /// <summary>
        /// Db-generated, with a getter that recomputes the value, so this field only carries what
        /// LINQ to SQL, Clone or JSON input stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Int32 _NumeroDocI = default(System.Int32);
        /// <summary>
        /// NumeroDocI 
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, ExpressionTSQL = "(isnull(CONVERT([int],left([NumeroDoc],(6)),(0)),(0)))", ExpressionTS = "+(({0}.NumeroDoc.trimEnd()).left(6))", DepOnColums = "NumeroDoc")]
        [Column(Name = "NumeroDocI", Storage = "_NumeroDocI", DbType = "int Not Null", CanBeNull = false, IsDbGenerated = true, AutoSync= AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
        public System.Int32 NumeroDocI
        {
            get
            {
                int numero;
                // Parses the leading six characters of NumeroDoc; a null or non-numeric prefix
                // gives 0. For example, a number starting 000123 gives 123, while one starting
                // with letters gives 0.
                return Int32.TryParse(sf.Left(NumeroDoc, 6), out numero) ? numero : 0;
            }
        }

        /// <summary>
        /// Required by CK_DOTes_NumeroDocRif, after trimming, when Contabile is true and CliFor is
        /// F.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _NumeroDocRif = default(System.String);
        /// <summary>
        /// NumeroDocRif Numero del documento del Cliente/Fornitore.  Obbligatorio per fatture fornitore.
        /// </summary>
        [Column(Storage = "_NumeroDocRif", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 20, Description = "Numero del documento del Cliente/Fornitore.  Obbligatorio per fatture fornitore.")]
        public System.String NumeroDocRif
        {
            get { return this._NumeroDocRif; }
            set
            {
                // Normalized like NumeroDoc, so trailing spaces are already gone when the check
                // trims the value.
                value = value.NullSafeTrimEnd();
                if (this._NumeroDocRif != value)
                {
                    this.SendPropertyChanging();
                    this._NumeroDocRif = value;
                    this.SendPropertyChanged("NumeroDocRif");
                }
            }
        }

        /// <summary>
        /// numeric(18,8) with no range check. PesoNetto and VolumeTotale use the same shape.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Decimal _PesoLordo = default(System.Decimal);
        /// <summary>
        /// PesoLordo Peso Lordo.
        /// </summary>
        [Column(Storage = "_PesoLordo", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 9, Precision = 18, Scale = 8, DefaultTS = "0", Description = "Peso Lordo.")]
        public System.Decimal PesoLordo
        {
            get { return this._PesoLordo; }
            set
            {
                if (this._PesoLordo != value)
                {
                    this.SendPropertyChanging();
                    this._PesoLordo = value;
                    this.SendPropertyChanged("PesoLordo");
                }
            }
        }

        /// <summary>
        /// Not compared with PesoLordo anywhere in this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Decimal _PesoNetto = default(System.Decimal);
        /// <summary>
        /// PesoNetto Peso Netto.
        /// </summary>
        [Column(Storage = "_PesoNetto", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 9, Precision = 18, Scale = 8, DefaultTS = "0", Description = "Peso Netto.")]
        public System.Decimal PesoNetto
        {
            get { return this._PesoNetto; }
            set
            {
                if (this._PesoNetto != value)
                {
                    this.SendPropertyChanging();
                    this._PesoNetto = value;
                    this.SendPropertyChanged("PesoNetto");
                }
            }
        }

        /// <summary>
        /// Starts at true.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Boolean _Prelevabile = default(System.Boolean);
        /// <summary>
        /// Prelevabile Prelevabilità del documento.
        /// </summary>
        [Column(Storage = "_Prelevabile", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 1, DefaultTS = "true", Description = "Prelevabilità del documento.")]
        public System.Boolean Prelevabile
        {
            get { return this._Prelevabile; }
            set
            {
                if (this._Prelevabile != value)
                {
                    this.SendPropertyChanging();
                    this._Prelevabile = value;
                    this.SendPropertyChanged("Prelevabile");
                }
            }
        }

        /// <summary>
        /// The constructor starts it at "0000000000", and the setter normalizes through
        /// NullSafeTrimEnd. JSON input turns an empty string into null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _Reserved_1 = default(System.String);
        /// <summary>
        /// Reserved_1 Riservato per decidere in asp_DO_end la creazione/ricreazione delle entità collegate.  'I' = Inserito; 'U' = Update non key field; 'R' = Rebuild entity  Byte 1 = Castelletto IVA  Byte 2 = Movimento contabile
        /// </summary>
        [Column(Storage = "_Reserved_1", DbType = "varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 10, DefaultTS = "\"0000000000\"", Description = "Riservato per decidere in asp_DO_end la creazione/ricreazione delle entità collegate.  'I' = Inserito; 'U' = Update non key field; 'R' = Rebuild entity  Byte 1 = Castelletto IVA  Byte 2 = Movimento contabile")]
        public System.String Reserved_1
        {
            get { return this._Reserved_1; }
            set
            {
                value = value.NullSafeTrimEnd();
                if (this._Reserved_1 != value)
                {
                    this.SendPropertyChanging();
                    this._Reserved_1 = value;
                    this.SendPropertyChanged("Reserved_1");
                }
            }
        }

        /// <summary>
        /// Db-generated, with a getter that recomputes the value, so this field only keeps the last
        /// value synced from the database or copied in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Int16 _Righe = default(System.Int16);
        /// <summary>
        /// Righe 
        /// </summary>
        [Column(Storage = "_Righe", DbType = "smallint Not Null", CanBeNull = false, IsDbGenerated = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, Precision = 5, ExpressionTSQL = "(isnull([RigheMerce]+[RigheSpesa],(0)))", ExpressionTS = "{0}.RigheMerce + {0}.RigheSpesa", DepOnColums = "RigheMerce,RigheSpesa")]
        public System.Int16 Righe
        {
            // Adds the two counts as int and casts the sum back to Int16. For example, 12 goods
            // rows and 3 expense rows give 15, matching ExpressionTSQL.
            get { return (Int16)(RigheMerce + RigheSpesa); }
        }

        /// <summary>
        /// Db-generated, with a getter that recomputes the value from RigheMerceEvadibili.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Int16 _RigheEvadibili = default(System.Int16);
        /// <summary>
        /// RigheEvadibili 
        /// </summary>
        [Column(Storage = "_RigheEvadibili", DbType = "smallint Not Null", CanBeNull = false, IsDbGenerated = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, Precision = 5, ExpressionTSQL = "([RigheMerceEvadibili])", ExpressionTS = "{0}.RigheMerceEvadibili", DepOnColums = "RigheMerceEvadibili")]
        public System.Int16 RigheEvadibili
        {
            // Counts only RigheMerceEvadibili; RigheSpesaEvadibili is not included, as in
            // ExpressionTSQL.
            get { return RigheMerceEvadibili; }
        }

        /// <summary>
        /// Editable count that feeds Righe. No code here keeps it in step with Set_DORig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Int16 _RigheMerce = default(System.Int16);
        /// <summary>
        /// RigheMerce 
        /// </summary>
        [Column(Storage = "_RigheMerce", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, Precision = 5, DefaultTS = "0")]
        public System.Int16 RigheMerce
        {
            get { return this._RigheMerce; }
            set
            {
                if (this._RigheMerce != value)
                {
                    this.SendPropertyChanging();
                    this._RigheMerce = value;
                    this.SendPropertyChanged("RigheMerce");
                }
            }
        }

        /// <summary>
        /// Feeds RigheEvadibili directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Int16 _RigheMerceEvadibili = default(System.Int16);
        /// <summary>
        /// RigheMerceEvadibili 
        /// </summary>
        [Column(Storage = "_RigheMerceEvadibili", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, Precision = 5, DefaultTS = "0")]
        public System.Int16 RigheMerceEvadibili
        {
            get { return this._RigheMerceEvadibili; }
            set
            {
                if (this._RigheMerceEvadibili != value)
                {
                    this.SendPropertyChanging();
                    this._RigheMerceEvadibili = value;
                    this.SendPropertyChanged("RigheMerceEvadibili");
                }
            }
        }

        /// <summary>
        /// Feeds Righe together with RigheMerce.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Int16 _RigheSpesa = default(System.Int16);
        /// <summary>
        /// RigheSpesa 
        /// </summary>
        [Column(Storage = "_RigheSpesa", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, Precision = 5, DefaultTS = "0")]
        public System.Int16 RigheSpesa
        {
            get { return this._RigheSpesa; }
            set
            {
                if (this._RigheSpesa != value)
                {
                    this.SendPropertyChanging();
                    this._RigheSpesa = value;
                    this.SendPropertyChanged("RigheSpesa");
                }
            }
        }

        /// <summary>
        /// Stored and tracked, but not used by RigheEvadibili.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Int16 _RigheSpesaEvadibili = default(System.Int16);
        /// <summary>
        /// RigheSpesaEvadibili 
        /// </summary>
        [Column(Storage = "_RigheSpesaEvadibili", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, Precision = 5, DefaultTS = "0")]
        public System.Int16 RigheSpesaEvadibili
        {
            get { return this._RigheSpesaEvadibili; }
            set
            {
                if (this._RigheSpesaEvadibili != value)
                {
                    this.SendPropertyChanging();
                    this._RigheSpesaEvadibili = value;
                    this.SendPropertyChanged("RigheSpesaEvadibili");
                }
            }
        }

        /// <summary>
        /// Never null: the getter falls back to an empty string and the setter coalesces before
        /// trimming. CK_DOTes_ScontoCassa validates the text through sf.PercStrValid.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _ScontoCassa = default(System.String);
        /// <summary>
        /// ScontoCassa Sconto Cassa espresso come stringa di percentuali (Es. 4+1).  Lo sconto cassa verrà applicato al totale fattura e genererà un movimento contabile apposito.  La stringa verrà normalizzata senza generare errore.
        /// </summary>
        [Column(Storage = "_ScontoCassa", DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 20, DefaultTS = "\"\"", Description = "Sconto Cassa espresso come stringa di percentuali (Es. 4+1).  Lo sconto cassa verrà applicato al totale fattura e genererà un movimento contabile apposito.  La stringa verrà normalizzata senza generare errore.", CheckName = "CK_DOTes_ScontoCassa", CheckExpr = "([dbo].[afn_PercStrValid]([ScontoCassa])=(1))")]
        public System.String ScontoCassa
        {
            get { return this._ScontoCassa ?? String.Empty; }
            set
            {
                value = value ?? String.Empty;
                // TrimEnd is safe to call here because the line above replaced null. Example: "4+1
                // " is stored as "4+1", and setting it when "4+1" is already stored raises
                // nothing.
                value = value.TrimEnd();
                if (this._ScontoCassa != value)
                {
                    this.SendPropertyChanging();
                    this._ScontoCassa = value;
                    this.SendPropertyChanged("ScontoCassa");
                }
            }
        }

        /// <summary>
        /// Marked JsonIgnore, so it is neither written nor read as JSON and stays null after
        /// deserialization. Clone still copies the reference.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Xml.Linq.XElement _SdTAltro = default(System.Xml.Linq.XElement);
        /// <summary>
        /// SdTAltro 
        /// </summary>
        [Column(Storage = "_SdTAltro", DbType = "xml Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [JsonIgnore]
        [ColumnEx(Length = -1)]
        public System.Xml.Linq.XElement SdTAltro
        {
            get { return this._SdTAltro; }
            set
            {
                if (this._SdTAltro != value)
                {
                    this.SendPropertyChanging();
                    this._SdTAltro = value;
                    this.SendPropertyChanged("SdTAltro");
                }
            }
        }

        /// <summary>
        /// Db-generated, with a getter that recomputes the value from TipoDocumento.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Int16 _SegnoDocumento = default(System.Int16);
        /// <summary>
        /// SegnoDocumento 
        /// </summary>
        [ColumnEx(Length = 2, Precision = 5, ExpressionTSQL = "(isnull(CONVERT([smallint],case when [TipoDocumento]='N' then (-1) else (1) end,(0)),(1)))", ExpressionTS = "+((({0}.TipoDocumento.trimEnd() === \"N\") ? -1 : 1))", DepOnColums = "TipoDocumento")]
        [Column(Name = "SegnoDocumento", Storage = "_SegnoDocumento", DbType = "smallint Not Null", CanBeNull = false, IsDbGenerated = true, AutoSync= AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
        public System.Int16 SegnoDocumento
        {
            // Returns -1 when TipoDocumento is "N" after trimming, and 1 for any other value. For
            // example, "N" gives -1, while "F" or the default "G" gives 1.
            get { return (Int16)(((TipoDocumento.TrimEnd() == "N".TrimEnd()) ? -1 : 1)); }
        }

        /// <summary>
        /// Getter and setter map null to "G". Db-generated with AutoSync.Always. It is the key of
        /// Ref_DOTipoDocumento and drives SegnoDocumento.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.String _TipoDocumento = default(System.String);
        /// <summary>
        /// TipoDocumento Tipologia di documento. ('F', 'N', 'O', 'B', etc...)  Per l'elenco dei tipi vedere colonna TipoDocumento in DO.  
        /// </summary>
        [Column(Name = "TipoDocumento", Storage = "_TipoDocumento", DbType = "char(1) Not Null", CanBeNull = false, IsDbGenerated = true, AutoSync= AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, DefaultTS = "\"G\"", Description = "Tipologia di documento. ('F', 'N', 'O', 'B', etc...)  Per l'elenco dei tipi vedere colonna TipoDocumento in DO.  ")]
        public System.String TipoDocumento
        {
            get { return this._TipoDocumento ?? "G"; }
            set
            {
                // Unlike the other key columns, this setter does not check _Ref_DOTipoDocumento
                // before changing the value.
                value = value ?? "G";
                if (this._TipoDocumento != value)
                {
                    this.SendPropertyChanging();
                    this._TipoDocumento = value;
                    this.SendPropertyChanged("TipoDocumento");
                }
            }
        }

        /// <summary>
        /// tinyint limited to 0 to 6 by CK_DOTes_Tipofattura. A value of 1 turns UE true.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Byte _TipoFattura = default(System.Byte);
        /// <summary>
        /// TipoFattura 
        /// </summary>
        [Column(Storage = "_TipoFattura", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 3, DefaultTS = "0", CheckName = "CK_DOTes_Tipofattura", CheckExpr = "([Tipofattura]>=(0) AND [Tipofattura]<=(6))")]
        public System.Byte TipoFattura
        {
            get { return this._TipoFattura; }
            set
            {
                if (this._TipoFattura != value)
                {
                    this.SendPropertyChanging();
                    this._TipoFattura = value;
                    this.SendPropertyChanged("TipoFattura");
                }
            }
        }

        /// <summary>
        /// Nullable smalldatetime, turned into default(DateTime) and back by the JSON hooks.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> _TrasportoDataora = default(System.Nullable<System.DateTime>);
        /// <summary>
        /// TrasportoDataora 
        /// </summary>
        [Column(Storage = "_TrasportoDataora", DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 16)]
        public System.Nullable<System.DateTime> TrasportoDataora
        {
            get { return this._TrasportoDataora; }
            set
            {
                if (this._TrasportoDataora != value)
                {
                    this.SendPropertyChanging();
                    this._TrasportoDataora = value;
                    this.SendPropertyChanged("TrasportoDataora");
                }
            }
        }

        /// <summary>
        /// Db-generated, with a getter that recomputes the value from TipoFattura.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Boolean _UE = default(System.Boolean);
        /// <summary>
        /// UE 
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, ExpressionTSQL = "(isnull(CONVERT([bit],case [Tipofattura] when (1) then (1) else (0) end,(0)),(0)))", ExpressionTS = "((((({0}.TipoFattura == 1)) ? 1 : 0))) != 0", DepOnColums = "TipoFattura")]
        [Column(Name = "UE", Storage = "_UE", DbType = "bit Not Null", CanBeNull = false, IsDbGenerated = true, AutoSync= AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
        public System.Boolean UE
        {
            // True only when TipoFattura is 1. For example, 0 and 2 through 6 all give false.
            get { return (((TipoFattura == 1) ? 1 : 0) != 0); }
        }

        /// <summary>
        /// Nullable date handled by the JSON hooks in the same way as the other optional dates.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> _Vettore1DataOra = default(System.Nullable<System.DateTime>);
        /// <summary>
        /// Vettore1DataOra Data ritiro primo vettore.
        /// </summary>
        [Column(Storage = "_Vettore1DataOra", DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 16, Description = "Data ritiro primo vettore.")]
        public System.Nullable<System.DateTime> Vettore1DataOra
        {
            get { return this._Vettore1DataOra; }
            set
            {
                if (this._Vettore1DataOra != value)
                {
                    this.SendPropertyChanging();
                    this._Vettore1DataOra = value;
                    this.SendPropertyChanged("Vettore1DataOra");
                }
            }
        }

        /// <summary>
        /// Same handling as Vettore1DataOra, for the second carrier.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> _Vettore2DataOra = default(System.Nullable<System.DateTime>);
        /// <summary>
        /// Vettore2DataOra Data ritiro secondo vettore.
        /// </summary>
        [Column(Storage = "_Vettore2DataOra", DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 16, Description = "Data ritiro secondo vettore.")]
        public System.Nullable<System.DateTime> Vettore2DataOra
        {
            get { return this._Vettore2DataOra; }
            set
            {
                if (this._Vettore2DataOra != value)
                {
                    this.SendPropertyChanging();
                    this._Vettore2DataOra = value;
                    this.SendPropertyChanged("Vettore2DataOra");
                }
            }
        }

        /// <summary>
        /// numeric(18,8) with no check. It starts at 0m.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Decimal _VolumeTotale = default(System.Decimal);
        /// <summary>
        /// VolumeTotale Volume.
        /// </summary>
        [Column(Storage = "_VolumeTotale", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 9, Precision = 18, Scale = 8, DefaultTS = "0", Description = "Volume.")]
        public System.Decimal VolumeTotale
        {
            get { return this._VolumeTotale; }
            set
            {
                if (this._VolumeTotale != value)
                {
                    this.SendPropertyChanging();
                    this._VolumeTotale = value;
                    this.SendPropertyChanged("VolumeTotale");
                }
            }
        }

        /// <summary>
        /// timestamp column marked IsVersion, so LINQ to SQL uses it as the row version in update
        /// conflict checks and refreshes it after every save. JSON output replaces null with an
        /// eight-byte value, and the input hook leaves that value unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts = default(System.Data.Linq.Binary);
        /// <summary>
        /// Ts 
        /// </summary>
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, IsVersion = true, AutoSync= AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 8)]
        public System.Data.Linq.Binary Ts
        {
            get { return this._Ts; }
            set
            {
                if (this._Ts != value)
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        //References
        private EntityRef<DOTipoDocumento> _Ref_DOTipoDocumento = default(EntityRef<DOTipoDocumento>);
        /// <summary>
        /// A default EntityRef holds no entity and has no deferred source. HasLoadedOrAssignedValue
        /// stays false until LINQ to SQL loads the row or a Ref_ setter assigns one, and while it
        /// is false the matching code setter accepts changes.
        /// </summary>
        private EntityRef<Agente> _Ref_Agente_1 = default(EntityRef<Agente>);
        /// <summary>
        /// Second reference into Agente. Its back-collection on Agente is Set_DOTes_2, not
        /// Set_DOTes_1.
        /// </summary>
        private EntityRef<Agente> _Ref_Agente_2 = default(EntityRef<Agente>);
        private EntityRef<Aliquota> _Ref_Aliquota_E = default(EntityRef<Aliquota>);
        private EntityRef<Banca> _Ref_CGConto_Banca = default(EntityRef<Banca>);
        /// <summary>
        /// CF is reached through two fields: this one for Cd_CF and _Ref_CF_Fatt for Cd_CF_Fatt,
        /// with back-collections Set_DOTes and Set_DOTes_Fatt.
        /// </summary>
        private EntityRef<CF> _Ref_CF = default(EntityRef<CF>);
        private EntityRef<CF> _Ref_CF_Fatt = default(EntityRef<CF>);
        /// <summary>
        /// Composite reference on (Cd_CF, Cd_CFDest). Assigning it also locks Cd_CF, since the
        /// Cd_CF setter tests this field.
        /// </summary>
        private EntityRef<CFDest> _Ref_CFDest = default(EntityRef<CFDest>);
        /// <summary>
        /// Composite reference on (Cd_CF, Cd_CFSede), which locks Cd_CF in the same way.
        /// </summary>
        private EntityRef<CFSede> _Ref_CFSede = default(EntityRef<CFSede>);
        private EntityRef<CFZona> _Ref_CFZona = default(EntityRef<CFZona>);
        private EntityRef<CN> _Ref_CN = default(EntityRef<CN>);
        private EntityRef<DO> _Ref_DO = default(EntityRef<DO>);
        private EntityRef<DOAspBene> _Ref_DOAspBene = default(EntityRef<DOAspBene>);
        private EntityRef<DOPorto> _Ref_DOPorto = default(EntityRef<DOPorto>);
        /// <summary>
        /// First of five references into DOSdTAnag. Each one updates a different back-collection on
        /// that entity.
        /// </summary>
        private EntityRef<DOSdTAnag> _Ref_DoCaricatore = default(EntityRef<DOSdTAnag>);
        private EntityRef<DOSdTAnag> _Ref_DOCommittente = default(EntityRef<DOSdTAnag>);
        private EntityRef<DOSdTAnag> _Ref_DoLuogoCarico = default(EntityRef<DOSdTAnag>);
        private EntityRef<DOSdTAnag> _Ref_DoLuogoScarico = default(EntityRef<DOSdTAnag>);
        private EntityRef<DOSdTAnag> _Ref_DoProprietarioMerce = default(EntityRef<DOSdTAnag>);
        private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
        private EntityRef<DOSped> _Ref_DOSped = default(EntityRef<DOSped>);
        private EntityRef<DOTrasporto> _Ref_DOTrasporto = default(EntityRef<DOTrasporto>);
        private EntityRef<DOVettore> _Ref_DOVettore_1 = default(EntityRef<DOVettore>);
        private EntityRef<DOVettore> _Ref_DOVettore_2 = default(EntityRef<DOVettore>);
        /// <summary>
        /// First of three references into LS. The back-collections are Set_DOTes_1, Set_DOTes_2 and
        /// Set_DOTes_C.
        /// </summary>
        private EntityRef<LS> _Ref_LS_1 = default(EntityRef<LS>);
        private EntityRef<LS> _Ref_LS_2 = default(EntityRef<LS>);
        private EntityRef<LS> _Ref_LS_C = default(EntityRef<LS>);
        private EntityRef<MGCausale> _Ref_MGCausale = default(EntityRef<MGCausale>);
        private EntityRef<MGEsercizio> _Ref_MGEsercizio = default(EntityRef<MGEsercizio>);
        private EntityRef<PG> _Ref_PG = default(EntityRef<PG>);
        private EntityRef<VL> _Ref_VL = default(EntityRef<VL>);
        /// <summary>
        /// One-to-one link to the totals row, which shares Id_DOTes. It is the only reference that
        /// AttachToContext cascades into.
        /// </summary>
        private EntityRef<DOTotali> _Ext_DOTotali = default(EntityRef<DOTotali>);
        /// <summary>
        /// Created only in the constructor, together with the callbacks that keep each child's
        /// back-reference in step.
        /// </summary>
        private EntitySet<CGMovT> _Set_CGMovT;
        private EntitySet<CGMovT_NumProt> _Set_CGMovT_NumProt;
        private EntitySet<DOIva> _Set_DOIva;
        private EntitySet<DORig> _Set_DORig;
        private EntitySet<DORigSpesa> _Set_DORigSpesa;
        private EntitySet<Intra> _Set_Intra;
        private EntitySet<PRBLAttivita> _Set_PRBLAttivita_Ddl;
        private EntitySet<PRTRAttivita> _Set_PRTRAttivita_Ddt;
        private EntitySet<PRVRAttivita> _Set_PRVRAttivita_Ddr;
        private EntitySet<SC> _Set_SC;
        private EntitySet<SCPrevista> _Set_SCPrevista;
        private EntitySet<VBSconT> _Set_VBSconT;

		/// <summary>
		/// DOTipoDocumento
		/// </summary>
		[Association(Name="FK_DoTes_DOTipoDocumento", Storage="_Ref_DOTipoDocumento", ThisKey="TipoDocumento", OtherKey="TipoDocumento", IsForeignKey=true)]
		[TableEx]
		public DOTipoDocumento Ref_DOTipoDocumento
		{
			// Reads the entity from the EntityRef without any loading logic of its own.
			get { return this._Ref_DOTipoDocumento.Entity; }
			// Only stores the entity. TipoDocumento is not copied from it, no change events fire,
			// and no back-collection is updated.
			set { this._Ref_DOTipoDocumento.Entity = value; }
		}

        [Association(Name = "FK_DOTes_Agente_1", Storage = "_Ref_Agente_1", ThisKey = "Cd_Agente_1", OtherKey = "Cd_Agente", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public Agente Ref_Agente_1
        {
            get { return this._Ref_Agente_1.Entity; }
            set
            {
                // The current entity is kept so it can be unlinked after the change event and
                // before the new value is stored.
                Agente previous = this._Ref_Agente_1.Entity;
                // The second condition lets the first assignment run even when both sides are
                // null, so assigning null marks the reference as assigned and clears the code.
                if (previous != value || !this._Ref_Agente_1.HasLoadedOrAssignedValue)
                {
                    // One PropertyChanging event covers both the reference and the code field it
                    // rewrites.
                    this.SendPropertyChanging();
                    // Clearing this side first and then removing the header from the old agent's
                    // Set_DOTes_1 keeps both ends of the association in agreement.
                    if (previous != null) { this._Ref_Agente_1.Entity = null; previous.Set_DOTes_1.Remove(this); }
                    this._Ref_Agente_1.Entity = value;
                    // The code is written to _Cd_Agente_1 directly, skipping the Cd_Agente_1
                    // setter, whose lock would throw now that the reference is assigned. Only
                    // Ref_Agente_1 is named in the PropertyChanged event.
                    if (value != null) { value.Set_DOTes_1.Add(this); this._Cd_Agente_1 = value.Cd_Agente; }
                    else { this._Cd_Agente_1 = null; }
                    this.SendPropertyChanged("Ref_Agente_1");
                }
            }
        }

        [Association(Name = "FK_DOTes_Agente_2", Storage = "_Ref_Agente_2", ThisKey = "Cd_Agente_2", OtherKey = "Cd_Agente", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public Agente Ref_Agente_2
        {
            get { return this._Ref_Agente_2.Entity; }
            set
            {
                // Same sequence as Ref_Agente_1, working on _Ref_Agente_2 and the agent's
                // Set_DOTes_2.
                Agente previous = this._Ref_Agente_2.Entity;
                if (previous != value || !this._Ref_Agente_2.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_Agente_2.Entity = null; previous.Set_DOTes_2.Remove(this); }
                    this._Ref_Agente_2.Entity = value;
                    // Copies the agent's Cd_Agente into _Cd_Agente_2; assigning null clears the
                    // code.
                    if (value != null) { value.Set_DOTes_2.Add(this); this._Cd_Agente_2 = value.Cd_Agente; }
                    else { this._Cd_Agente_2 = null; }
                    this.SendPropertyChanged("Ref_Agente_2");
                }
            }
        }

        [Association(Name = "FK_DOTes_Aliquota_E", Storage = "_Ref_Aliquota_E", ThisKey = "Cd_Aliquota_E", OtherKey = "Cd_Aliquota", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public Aliquota Ref_Aliquota_E
        {
            get { return this._Ref_Aliquota_E.Entity; }
            set
            {
                // Same unlink, store and relink order, with Aliquota's Set_DOTes_E as the
                // back-collection.
                Aliquota previous = this._Ref_Aliquota_E.Entity;
                if (previous != value || !this._Ref_Aliquota_E.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_Aliquota_E.Entity = null; previous.Set_DOTes_E.Remove(this); }
                    this._Ref_Aliquota_E.Entity = value;
                    // The target key is Cd_Aliquota, stored here as Cd_Aliquota_E.
                    if (value != null) { value.Set_DOTes_E.Add(this); this._Cd_Aliquota_E = value.Cd_Aliquota; }
                    else { this._Cd_Aliquota_E = null; }
                    this.SendPropertyChanged("Ref_Aliquota_E");
                }
            }
        }

        [Association(Name = "FK_DOTes_Banca", Storage = "_Ref_CGConto_Banca", ThisKey = "Cd_CGConto_Banca", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public Banca Ref_CGConto_Banca
        {
            get { return this._Ref_CGConto_Banca.Entity; }
            set
            {
                // Banca's key is Cd_CGConto, stored here in Cd_CGConto_Banca.
                Banca previous = this._Ref_CGConto_Banca.Entity;
                if (previous != value || !this._Ref_CGConto_Banca.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_CGConto_Banca.Entity = null; previous.Set_DOTes_CGConto_Banca.Remove(this); }
                    this._Ref_CGConto_Banca.Entity = value;
                    if (value != null) { value.Set_DOTes_CGConto_Banca.Add(this); this._Cd_CGConto_Banca = value.Cd_CGConto; }
                    else { this._Cd_CGConto_Banca = null; }
                    this.SendPropertyChanged("Ref_CGConto_Banca");
                }
            }
        }

        [Association(Name = "FK_DOTes_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
        [ColumnRef(CanBeNull = false)]
        public CF Ref_CF
        {
            get { return this._Ref_CF.Entity; }
            set
            {
                // Linking a CF moves this header between the CF entities' Set_DOTes collections.
                CF previous = this._Ref_CF.Entity;
                if (previous != value || !this._Ref_CF.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_CF.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_CF.Entity = value;
                    // Assigning null writes null to _Cd_CF, yet the Cd_CF getter still reports an
                    // empty string.
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_CF = value.Cd_CF; }
                    else { this._Cd_CF = null; }
                    this.SendPropertyChanged("Ref_CF");
                }
            }
        }

        [Association(Name = "FK_DOTes_CF_Fatt", Storage = "_Ref_CF_Fatt", ThisKey = "Cd_CF_Fatt", OtherKey = "Cd_CF", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public CF Ref_CF_Fatt
        {
            get { return this._Ref_CF_Fatt.Entity; }
            set
            {
                // Uses CF's Set_DOTes_Fatt, so a header can appear in one CF's Set_DOTes and
                // another CF's Set_DOTes_Fatt.
                CF previous = this._Ref_CF_Fatt.Entity;
                if (previous != value || !this._Ref_CF_Fatt.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_CF_Fatt.Entity = null; previous.Set_DOTes_Fatt.Remove(this); }
                    this._Ref_CF_Fatt.Entity = value;
                    // Writes Cd_CF_Fatt, which changes Cd_CF_Fatt_R; clearing it makes
                    // Cd_CF_Fatt_R fall back to Cd_CF.
                    if (value != null) { value.Set_DOTes_Fatt.Add(this); this._Cd_CF_Fatt = value.Cd_CF; }
                    else { this._Cd_CF_Fatt = null; }
                    this.SendPropertyChanged("Ref_CF_Fatt");
                }
            }
        }

        [Association(Name = "FK_DOTes_CFDest", Storage = "_Ref_CFDest", ThisKey = "Cd_CF,Cd_CFDest", OtherKey = "Cd_CF,Cd_CFDest", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public CFDest Ref_CFDest
        {
            get { return this._Ref_CFDest.Entity; }
            set
            {
                // Composite reference: assigning it writes both Cd_CF and Cd_CFDest.
                CFDest previous = this._Ref_CFDest.Entity;
                if (previous != value || !this._Ref_CFDest.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_CFDest.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_CFDest.Entity = value;
                    // Cd_CF is overwritten here, so pointing at a destination of a different party
                    // also changes the party code. Assigning null clears both fields.
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_CF = value.Cd_CF; this._Cd_CFDest = value.Cd_CFDest; }
                    else { this._Cd_CF = null; this._Cd_CFDest = null; }
                    this.SendPropertyChanged("Ref_CFDest");
                }
            }
        }

        [Association(Name = "FK_DOTes_CFSede", Storage = "_Ref_CFSede", ThisKey = "Cd_CF,Cd_CFSede", OtherKey = "Cd_CF,Cd_CFSede", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public CFSede Ref_CFSede
        {
            get { return this._Ref_CFSede.Entity; }
            set
            {
                // Composite reference like Ref_CFDest, on (Cd_CF, Cd_CFSede).
                CFSede previous = this._Ref_CFSede.Entity;
                if (previous != value || !this._Ref_CFSede.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_CFSede.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_CFSede.Entity = value;
                    // Writes Cd_CF as well, and clears both codes on null.
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_CF = value.Cd_CF; this._Cd_CFSede = value.Cd_CFSede; }
                    else { this._Cd_CF = null; this._Cd_CFSede = null; }
                    this.SendPropertyChanged("Ref_CFSede");
                }
            }
        }

        [Association(Name = "FK_DOTes_CFZona", Storage = "_Ref_CFZona", ThisKey = "Cd_CFZona", OtherKey = "Cd_CFZona", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public CFZona Ref_CFZona
        {
            get { return this._Ref_CFZona.Entity; }
            set
            {
                // Single-key reference into CFZona.
                CFZona previous = this._Ref_CFZona.Entity;
                if (previous != value || !this._Ref_CFZona.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_CFZona.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_CFZona.Entity = value;
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_CFZona = value.Cd_CFZona; }
                    else { this._Cd_CFZona = null; }
                    this.SendPropertyChanged("Ref_CFZona");
                }
            }
        }

        [Association(Name = "FK_DOTes_CN", Storage = "_Ref_CN", ThisKey = "Cd_CN", OtherKey = "Cd_CN", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public CN Ref_CN
        {
            get { return this._Ref_CN.Entity; }
            set
            {
                // The code this setter writes is db-generated with AutoSync.Always, so a save
                // reloads it from the database.
                CN previous = this._Ref_CN.Entity;
                if (previous != value || !this._Ref_CN.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_CN.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_CN.Entity = value;
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_CN = value.Cd_CN; }
                    else { this._Cd_CN = null; }
                    this.SendPropertyChanged("Ref_CN");
                }
            }
        }

        [Association(Name = "FK_DOTes_DO", Storage = "_Ref_DO", ThisKey = "Cd_DO", OtherKey = "Cd_DO", IsForeignKey = true)]
        [ColumnRef(CanBeNull = false)]
        public DO Ref_DO
        {
            get { return this._Ref_DO.Entity; }
            set
            {
                // Reference behind the mandatory Cd_DO.
                DO previous = this._Ref_DO.Entity;
                if (previous != value || !this._Ref_DO.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_DO.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_DO.Entity = value;
                    // Assigning null stores null in _Cd_DO, which the Cd_DO getter then reports as
                    // an empty string.
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_DO = value.Cd_DO; }
                    else { this._Cd_DO = null; }
                    this.SendPropertyChanged("Ref_DO");
                }
            }
        }

        [Association(Name = "FK_DOTes_DOAspBene", Storage = "_Ref_DOAspBene", ThisKey = "Cd_DOAspBene", OtherKey = "Cd_DOAspBene", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public DOAspBene Ref_DOAspBene
        {
            get { return this._Ref_DOAspBene.Entity; }
            set
            {
                // Reference into DOAspBene, using its Set_DOTes.
                DOAspBene previous = this._Ref_DOAspBene.Entity;
                if (previous != value || !this._Ref_DOAspBene.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_DOAspBene.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_DOAspBene.Entity = value;
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_DOAspBene = value.Cd_DOAspBene; }
                    else { this._Cd_DOAspBene = null; }
                    this.SendPropertyChanged("Ref_DOAspBene");
                }
            }
        }

        [Association(Name = "FK_DOTes_DOPorto", Storage = "_Ref_DOPorto", ThisKey = "Cd_DOPorto", OtherKey = "Cd_DOPorto", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public DOPorto Ref_DOPorto
        {
            get { return this._Ref_DOPorto.Entity; }
            set
            {
                // Reference into DOPorto, using its Set_DOTes.
                DOPorto previous = this._Ref_DOPorto.Entity;
                if (previous != value || !this._Ref_DOPorto.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_DOPorto.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_DOPorto.Entity = value;
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_DOPorto = value.Cd_DOPorto; }
                    else { this._Cd_DOPorto = null; }
                    this.SendPropertyChanged("Ref_DOPorto");
                }
            }
        }

        [Association(Name = "FK_DOTes_DOCaricatore", Storage = "_Ref_DoCaricatore", ThisKey = "Cd_DOCaricatore", OtherKey = "Cd_DOSdTAnag", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public DOSdTAnag Ref_DoCaricatore
        {
            get { return this._Ref_DoCaricatore.Entity; }
            set
            {
                // DOSdTAnag reference for the caricatore, using the Set_DoTes_Caricatore
                // back-collection.
                DOSdTAnag previous = this._Ref_DoCaricatore.Entity;
                if (previous != value || !this._Ref_DoCaricatore.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_DoCaricatore.Entity = null; previous.Set_DoTes_Caricatore.Remove(this); }
                    this._Ref_DoCaricatore.Entity = value;
                    // Copies Cd_DOSdTAnag into _Cd_DOCaricatore.
                    if (value != null) { value.Set_DoTes_Caricatore.Add(this); this._Cd_DOCaricatore = value.Cd_DOSdTAnag; }
                    else { this._Cd_DOCaricatore = null; }
                    this.SendPropertyChanged("Ref_DoCaricatore");
                }
            }
        }

        [Association(Name = "FK_DOTes_DOCommittente", Storage = "_Ref_DOCommittente", ThisKey = "Cd_DOCommittente", OtherKey = "Cd_DOSdTAnag", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public DOSdTAnag Ref_DOCommittente
        {
            get { return this._Ref_DOCommittente.Entity; }
            set
            {
                // DOSdTAnag reference for the committente, using Set_DOTes_DOCommittente.
                DOSdTAnag previous = this._Ref_DOCommittente.Entity;
                if (previous != value || !this._Ref_DOCommittente.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_DOCommittente.Entity = null; previous.Set_DOTes_DOCommittente.Remove(this); }
                    this._Ref_DOCommittente.Entity = value;
                    if (value != null) { value.Set_DOTes_DOCommittente.Add(this); this._Cd_DOCommittente = value.Cd_DOSdTAnag; }
                    else { this._Cd_DOCommittente = null; }
                    this.SendPropertyChanged("Ref_DOCommittente");
                }
            }
        }

        [Association(Name = "FK_DOTes_DOLuogoCarico", Storage = "_Ref_DoLuogoCarico", ThisKey = "Cd_DOLuogoCarico", OtherKey = "Cd_DOSdTAnag", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public DOSdTAnag Ref_DoLuogoCarico
        {
            get { return this._Ref_DoLuogoCarico.Entity; }
            set
            {
                // DOSdTAnag reference for the luogo carico, using Set_DoTes_LuogoCarico.
                DOSdTAnag previous = this._Ref_DoLuogoCarico.Entity;
                if (previous != value || !this._Ref_DoLuogoCarico.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_DoLuogoCarico.Entity = null; previous.Set_DoTes_LuogoCarico.Remove(this); }
                    this._Ref_DoLuogoCarico.Entity = value;
                    if (value != null) { value.Set_DoTes_LuogoCarico.Add(this); this._Cd_DOLuogoCarico = value.Cd_DOSdTAnag; }
                    else { this._Cd_DOLuogoCarico = null; }
                    this.SendPropertyChanged("Ref_DoLuogoCarico");
                }
            }
        }

        [Association(Name = "FK_DOTes_DOLuogoScarico", Storage = "_Ref_DoLuogoScarico", ThisKey = "Cd_DOLuogoScarico", OtherKey = "Cd_DOSdTAnag", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public DOSdTAnag Ref_DoLuogoScarico
        {
            get { return this._Ref_DoLuogoScarico.Entity; }
            set
            {
                // DOSdTAnag reference for the luogo scarico, using Set_DoTes_LuogoScarico.
                DOSdTAnag previous = this._Ref_DoLuogoScarico.Entity;
                if (previous != value || !this._Ref_DoLuogoScarico.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_DoLuogoScarico.Entity = null; previous.Set_DoTes_LuogoScarico.Remove(this); }
                    this._Ref_DoLuogoScarico.Entity = value;
                    if (value != null) { value.Set_DoTes_LuogoScarico.Add(this); this._Cd_DOLuogoScarico = value.Cd_DOSdTAnag; }
                    else { this._Cd_DOLuogoScarico = null; }
                    this.SendPropertyChanged("Ref_DoLuogoScarico");
                }
            }
        }

        [Association(Name = "FK_DOTes_DOProprietarioMerce", Storage = "_Ref_DoProprietarioMerce", ThisKey = "Cd_DOProprietarioMerce", OtherKey = "Cd_DOSdTAnag", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public DOSdTAnag Ref_DoProprietarioMerce
        {
            get { return this._Ref_DoProprietarioMerce.Entity; }
            set
            {
                // DOSdTAnag reference for the proprietario merce, using
                // Set_DoTes_ProprietarioMerce.
                DOSdTAnag previous = this._Ref_DoProprietarioMerce.Entity;
                if (previous != value || !this._Ref_DoProprietarioMerce.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_DoProprietarioMerce.Entity = null; previous.Set_DoTes_ProprietarioMerce.Remove(this); }
                    this._Ref_DoProprietarioMerce.Entity = value;
                    if (value != null) { value.Set_DoTes_ProprietarioMerce.Add(this); this._Cd_DOProprietarioMerce = value.Cd_DOSdTAnag; }
                    else { this._Cd_DOProprietarioMerce = null; }
                    this.SendPropertyChanged("Ref_DoProprietarioMerce");
                }
            }
        }

        [Association(Name = "FK_DOTes_DOSottoCommessa", Storage = "_Ref_DOSottoCommessa", ThisKey = "Cd_DOSottoCommessa", OtherKey = "Cd_DOSottoCommessa", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public DOSottoCommessa Ref_DOSottoCommessa
        {
            get { return this._Ref_DOSottoCommessa.Entity; }
            set
            {
                // Reference into DOSottoCommessa, using its Set_DOTes.
                DOSottoCommessa previous = this._Ref_DOSottoCommessa.Entity;
                if (previous != value || !this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_DOSottoCommessa.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_DOSottoCommessa.Entity = value;
                    // The code is copied as the related entity holds it, without the normalization
                    // the Cd_DOSottoCommessa setter applies.
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_DOSottoCommessa = value.Cd_DOSottoCommessa; }
                    else { this._Cd_DOSottoCommessa = null; }
                    this.SendPropertyChanged("Ref_DOSottoCommessa");
                }
            }
        }

        [Association(Name = "FK_DOTes_DOSped", Storage = "_Ref_DOSped", ThisKey = "Cd_DOSped", OtherKey = "Cd_DOSped", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public DOSped Ref_DOSped
        {
            get { return this._Ref_DOSped.Entity; }
            set
            {
                // Reference into DOSped.
                DOSped previous = this._Ref_DOSped.Entity;
                if (previous != value || !this._Ref_DOSped.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_DOSped.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_DOSped.Entity = value;
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_DOSped = value.Cd_DOSped; }
                    else { this._Cd_DOSped = null; }
                    this.SendPropertyChanged("Ref_DOSped");
                }
            }
        }

        [Association(Name = "FK_DOTes_DOTrasporto", Storage = "_Ref_DOTrasporto", ThisKey = "Cd_DOTrasporto", OtherKey = "Cd_DOTrasporto", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public DOTrasporto Ref_DOTrasporto
        {
            get { return this._Ref_DOTrasporto.Entity; }
            set
            {
                // Reference into DOTrasporto.
                DOTrasporto previous = this._Ref_DOTrasporto.Entity;
                if (previous != value || !this._Ref_DOTrasporto.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_DOTrasporto.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_DOTrasporto.Entity = value;
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_DOTrasporto = value.Cd_DOTrasporto; }
                    else { this._Cd_DOTrasporto = null; }
                    this.SendPropertyChanged("Ref_DOTrasporto");
                }
            }
        }

        [Association(Name = "FK_DOTes_DOVettore_1", Storage = "_Ref_DOVettore_1", ThisKey = "Cd_DOVettore_1", OtherKey = "Cd_DOVettore", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public DOVettore Ref_DOVettore_1
        {
            get { return this._Ref_DOVettore_1.Entity; }
            set
            {
                // First carrier reference, using DOVettore's Set_DOTes_1.
                DOVettore previous = this._Ref_DOVettore_1.Entity;
                if (previous != value || !this._Ref_DOVettore_1.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_DOVettore_1.Entity = null; previous.Set_DOTes_1.Remove(this); }
                    this._Ref_DOVettore_1.Entity = value;
                    if (value != null) { value.Set_DOTes_1.Add(this); this._Cd_DOVettore_1 = value.Cd_DOVettore; }
                    else { this._Cd_DOVettore_1 = null; }
                    this.SendPropertyChanged("Ref_DOVettore_1");
                }
            }
        }

        [Association(Name = "FK_DOTes_DOVettore_2", Storage = "_Ref_DOVettore_2", ThisKey = "Cd_DOVettore_2", OtherKey = "Cd_DOVettore", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public DOVettore Ref_DOVettore_2
        {
            get { return this._Ref_DOVettore_2.Entity; }
            set
            {
                // Second carrier reference, using DOVettore's Set_DOTes_2.
                DOVettore previous = this._Ref_DOVettore_2.Entity;
                if (previous != value || !this._Ref_DOVettore_2.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_DOVettore_2.Entity = null; previous.Set_DOTes_2.Remove(this); }
                    this._Ref_DOVettore_2.Entity = value;
                    if (value != null) { value.Set_DOTes_2.Add(this); this._Cd_DOVettore_2 = value.Cd_DOVettore; }
                    else { this._Cd_DOVettore_2 = null; }
                    this.SendPropertyChanged("Ref_DOVettore_2");
                }
            }
        }

        [Association(Name = "FK_DOTes_LS_1", Storage = "_Ref_LS_1", ThisKey = "Cd_LS_1", OtherKey = "Cd_LS", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public LS Ref_LS_1
        {
            get { return this._Ref_LS_1.Entity; }
            set
            {
                // First LS reference, using LS's Set_DOTes_1.
                LS previous = this._Ref_LS_1.Entity;
                if (previous != value || !this._Ref_LS_1.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_LS_1.Entity = null; previous.Set_DOTes_1.Remove(this); }
                    this._Ref_LS_1.Entity = value;
                    if (value != null) { value.Set_DOTes_1.Add(this); this._Cd_LS_1 = value.Cd_LS; }
                    else { this._Cd_LS_1 = null; }
                    this.SendPropertyChanged("Ref_LS_1");
                }
            }
        }

        [Association(Name = "FK_DOTes_LS_2", Storage = "_Ref_LS_2", ThisKey = "Cd_LS_2", OtherKey = "Cd_LS", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public LS Ref_LS_2
        {
            get { return this._Ref_LS_2.Entity; }
            set
            {
                // Second LS reference. Assigning an LS whose code is one of the four codes barred
                // by CK_DOTes_Cd_LS_2 is still accepted here.
                LS previous = this._Ref_LS_2.Entity;
                if (previous != value || !this._Ref_LS_2.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_LS_2.Entity = null; previous.Set_DOTes_2.Remove(this); }
                    this._Ref_LS_2.Entity = value;
                    if (value != null) { value.Set_DOTes_2.Add(this); this._Cd_LS_2 = value.Cd_LS; }
                    else { this._Cd_LS_2 = null; }
                    this.SendPropertyChanged("Ref_LS_2");
                }
            }
        }

        [Association(Name = "FK_DOTes_LS_C", Storage = "_Ref_LS_C", ThisKey = "Cd_LS_C", OtherKey = "Cd_LS", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public LS Ref_LS_C
        {
            get { return this._Ref_LS_C.Entity; }
            set
            {
                // Third LS reference. Assigning any non-null LS stores a code that
                // CK_DoTes_Cd_LS_C rejects.
                LS previous = this._Ref_LS_C.Entity;
                if (previous != value || !this._Ref_LS_C.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_LS_C.Entity = null; previous.Set_DOTes_C.Remove(this); }
                    this._Ref_LS_C.Entity = value;
                    // Writes the LS code into _Cd_LS_C; only assigning null leaves the check
                    // satisfied.
                    if (value != null) { value.Set_DOTes_C.Add(this); this._Cd_LS_C = value.Cd_LS; }
                    else { this._Cd_LS_C = null; }
                    this.SendPropertyChanged("Ref_LS_C");
                }
            }
        }

        [Association(Name = "FK_DOTes_MGCausale", Storage = "_Ref_MGCausale", ThisKey = "Cd_MGCausale", OtherKey = "Cd_MGCausale", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public MGCausale Ref_MGCausale
        {
            get { return this._Ref_MGCausale.Entity; }
            set
            {
                // Reference into MGCausale.
                MGCausale previous = this._Ref_MGCausale.Entity;
                if (previous != value || !this._Ref_MGCausale.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_MGCausale.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_MGCausale.Entity = value;
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_MGCausale = value.Cd_MGCausale; }
                    else { this._Cd_MGCausale = null; }
                    this.SendPropertyChanged("Ref_MGCausale");
                }
            }
        }

        [Association(Name = "FK_DOTes_MGEsercizio", Storage = "_Ref_MGEsercizio", ThisKey = "Cd_MGEsercizio", OtherKey = "Cd_MGEsercizio", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public MGEsercizio Ref_MGEsercizio
        {
            get { return this._Ref_MGEsercizio.Entity; }
            set
            {
                // Reference into MGEsercizio.
                MGEsercizio previous = this._Ref_MGEsercizio.Entity;
                if (previous != value || !this._Ref_MGEsercizio.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_MGEsercizio.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_MGEsercizio.Entity = value;
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_MGEsercizio = value.Cd_MGEsercizio; }
                    else { this._Cd_MGEsercizio = null; }
                    this.SendPropertyChanged("Ref_MGEsercizio");
                }
            }
        }

        [Association(Name = "FK_DOTes_PG", Storage = "_Ref_PG", ThisKey = "Cd_PG", OtherKey = "Cd_PG", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public PG Ref_PG
        {
            get { return this._Ref_PG.Entity; }
            set
            {
                // Reference into PG. Assigning null is allowed and clears Cd_PG.
                PG previous = this._Ref_PG.Entity;
                if (previous != value || !this._Ref_PG.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_PG.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_PG.Entity = value;
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_PG = value.Cd_PG; }
                    else { this._Cd_PG = null; }
                    this.SendPropertyChanged("Ref_PG");
                }
            }
        }

        [Association(Name = "FK_DOTes_VL", Storage = "_Ref_VL", ThisKey = "Cd_VL", OtherKey = "Cd_VL", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public VL Ref_VL
        {
            get { return this._Ref_VL.Entity; }
            set
            {
                // Reference into VL. Changing the currency leaves Cambio and the decimal counts
                // unchanged.
                VL previous = this._Ref_VL.Entity;
                if (previous != value || !this._Ref_VL.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previous != null) { this._Ref_VL.Entity = null; previous.Set_DOTes.Remove(this); }
                    this._Ref_VL.Entity = value;
                    if (value != null) { value.Set_DOTes.Add(this); this._Cd_VL = value.Cd_VL; }
                    else { this._Cd_VL = null; }
                    this.SendPropertyChanged("Ref_VL");
                }
            }
        }

        [Association(Name = "FK_DOTotali_DOTes", Storage = "_Ext_DOTotali", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes", IsUnique = true)]
        public DOTotali Ext_DOTotali
        {
            get { return this._Ext_DOTotali.Entity; }
            set
            {
                // One-to-one link keyed on Id_DOTes on both sides, so no code field needs copying.
                DOTotali previous = this._Ext_DOTotali.Entity;
                if (previous != value || !this._Ext_DOTotali.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    // The old totals row has its back-reference cleared, so it no longer points at
                    // this header.
                    if (previous != null) { this._Ext_DOTotali.Entity = null; previous.Ref_DOTes = null; }
                    this._Ext_DOTotali.Entity = value;
                    // The new totals row has its back-reference set to this header.
                    // AttachToContext later cascades into it for inserts.
                    if (value != null) { value.Ref_DOTes = this; }
                    this.SendPropertyChanged("Ext_DOTotali");
                }
            }
        }

        [Association(Name = "FK_CGMovT_DOTes", Storage = "_Set_CGMovT", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes")]
        public EntitySet<CGMovT> Set_CGMovT
        {
            get { return this._Set_CGMovT; }
            // Assign replaces the contents of the existing collection, so the removed and added
            // items go through the detach and attach callbacks and the set instance itself is
            // kept.
            set { this._Set_CGMovT.Assign(value); }
        }

        /// <summary>
        /// Runs when a CGMovT is added. The header first raises PropertyChanging, then the child's
        /// Ref_DOTes is pointed here so both sides agree.
        /// </summary>
        private void attach_CGMovT(CGMovT entity) { this.SendPropertyChanging(); entity.Ref_DOTes = this; }

        /// <summary>
        /// Runs when a CGMovT is removed and clears the child's back-reference.
        /// </summary>
        private void detach_CGMovT(CGMovT entity) { this.SendPropertyChanging(); entity.Ref_DOTes = null; }

        [Association(Name = "FK_CGMovT_NumProt_DOTes", Storage = "_Set_CGMovT_NumProt", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes")]
        public EntitySet<CGMovT_NumProt> Set_CGMovT_NumProt
        {
            get { return this._Set_CGMovT_NumProt; }
            // Replaces the contents of the set in place, with the callbacks below firing for each
            // item.
            set { this._Set_CGMovT_NumProt.Assign(value); }
        }

        /// <summary>
        /// Links an added CGMovT_NumProt back to this header through its Ref_DOTes.
        /// </summary>
        private void attach_CGMovT_NumProt(CGMovT_NumProt entity) { this.SendPropertyChanging(); entity.Ref_DOTes = this; }

        /// <summary>
        /// Clears Ref_DOTes on a removed CGMovT_NumProt.
        /// </summary>
        private void detach_CGMovT_NumProt(CGMovT_NumProt entity) { this.SendPropertyChanging(); entity.Ref_DOTes = null; }

        [Association(Name = "FK_DOIva_DOTes", Storage = "_Set_DOIva", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes")]
        public EntitySet<DOIva> Set_DOIva
        {
            get { return this._Set_DOIva; }
            // Replaces the VAT rows in place through Assign.
            set { this._Set_DOIva.Assign(value); }
        }

        /// <summary>
        /// Links an added DOIva row to this header.
        /// </summary>
        private void attach_DOIva(DOIva entity) { this.SendPropertyChanging(); entity.Ref_DOTes = this; }

        /// <summary>
        /// Unlinks a removed DOIva row.
        /// </summary>
        private void detach_DOIva(DOIva entity) { this.SendPropertyChanging(); entity.Ref_DOTes = null; }

        [Association(Name = "FK_DORig_DOTes", Storage = "_Set_DORig", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes")]
        public EntitySet<DORig> Set_DORig
        {
            get { return this._Set_DORig; }
            // Replaces the document rows in place. RigheMerce is not recalculated by this.
            set { this._Set_DORig.Assign(value); }
        }

        /// <summary>
        /// Links an added DORig to this header through its Ref_DOTes.
        /// </summary>
        private void attach_DORig(DORig entity) { this.SendPropertyChanging(); entity.Ref_DOTes = this; }

        /// <summary>
        /// Unlinks a removed DORig.
        /// </summary>
        private void detach_DORig(DORig entity) { this.SendPropertyChanging(); entity.Ref_DOTes = null; }

        [Association(Name = "FK_DORigSpesa_DOTes", Storage = "_Set_DORigSpesa", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes")]
        public EntitySet<DORigSpesa> Set_DORigSpesa
        {
            get { return this._Set_DORigSpesa; }
            // Replaces the expense rows in place. RigheSpesa is not recalculated.
            set { this._Set_DORigSpesa.Assign(value); }
        }

        /// <summary>
        /// Links an added DORigSpesa row.
        /// </summary>
        private void attach_DORigSpesa(DORigSpesa entity) { this.SendPropertyChanging(); entity.Ref_DOTes = this; }

        /// <summary>
        /// Unlinks a removed DORigSpesa row.
        /// </summary>
        private void detach_DORigSpesa(DORigSpesa entity) { this.SendPropertyChanging(); entity.Ref_DOTes = null; }

        [Association(Name = "FK_INTRA_DOTes", Storage = "_Set_Intra", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes")]
        public EntitySet<Intra> Set_Intra
        {
            get { return this._Set_Intra; }
            // Replaces the Intra rows in place.
            set { this._Set_Intra.Assign(value); }
        }

        /// <summary>
        /// Links an added Intra row.
        /// </summary>
        private void attach_Intra(Intra entity) { this.SendPropertyChanging(); entity.Ref_DOTes = this; }

        /// <summary>
        /// Unlinks a removed Intra row.
        /// </summary>
        private void detach_Intra(Intra entity) { this.SendPropertyChanging(); entity.Ref_DOTes = null; }

        /// <summary>
        /// The child's key column here is Id_DOTes_Ddl, not Id_DOTes.
        /// </summary>
        [Association(Name = "FK_PrBLAttivita_DoTes_DDL", Storage = "_Set_PRBLAttivita_Ddl", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes_Ddl")]
        public EntitySet<PRBLAttivita> Set_PRBLAttivita_Ddl
        {
            get { return this._Set_PRBLAttivita_Ddl; }
            set { this._Set_PRBLAttivita_Ddl.Assign(value); }
        }

        /// <summary>
        /// Uses the child's Ref_DOTes_Ddl instead of Ref_DOTes, matching the different key.
        /// </summary>
        private void attach_PRBLAttivita_Ddl(PRBLAttivita entity) { this.SendPropertyChanging(); entity.Ref_DOTes_Ddl = this; }

        /// <summary>
        /// Clears Ref_DOTes_Ddl on removal.
        /// </summary>
        private void detach_PRBLAttivita_Ddl(PRBLAttivita entity) { this.SendPropertyChanging(); entity.Ref_DOTes_Ddl = null; }

        /// <summary>
        /// Keyed on the child's Id_DOTes_Ddt.
        /// </summary>
        [Association(Name = "FK_PrTRAttivita_DoTes_DDT", Storage = "_Set_PRTRAttivita_Ddt", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes_Ddt")]
        public EntitySet<PRTRAttivita> Set_PRTRAttivita_Ddt
        {
            get { return this._Set_PRTRAttivita_Ddt; }
            set { this._Set_PRTRAttivita_Ddt.Assign(value); }
        }

        /// <summary>
        /// Links through Ref_DOTes_Ddt.
        /// </summary>
        private void attach_PRTRAttivita_Ddt(PRTRAttivita entity) { this.SendPropertyChanging(); entity.Ref_DOTes_Ddt = this; }

        /// <summary>
        /// Clears Ref_DOTes_Ddt on removal.
        /// </summary>
        private void detach_PRTRAttivita_Ddt(PRTRAttivita entity) { this.SendPropertyChanging(); entity.Ref_DOTes_Ddt = null; }

        /// <summary>
        /// Keyed on the child's Id_DOTes_Ddr.
        /// </summary>
        [Association(Name = "FK_PrVRAttivita_DoTes_DDR", Storage = "_Set_PRVRAttivita_Ddr", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes_Ddr")]
        public EntitySet<PRVRAttivita> Set_PRVRAttivita_Ddr
        {
            get { return this._Set_PRVRAttivita_Ddr; }
            set { this._Set_PRVRAttivita_Ddr.Assign(value); }
        }

        /// <summary>
        /// Links through Ref_DOTes_Ddr.
        /// </summary>
        private void attach_PRVRAttivita_Ddr(PRVRAttivita entity) { this.SendPropertyChanging(); entity.Ref_DOTes_Ddr = this; }

        /// <summary>
        /// Clears Ref_DOTes_Ddr on removal.
        /// </summary>
        private void detach_PRVRAttivita_Ddr(PRVRAttivita entity) { this.SendPropertyChanging(); entity.Ref_DOTes_Ddr = null; }

        [Association(Name = "FK_SC_DOTes", Storage = "_Set_SC", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes")]
        public EntitySet<SC> Set_SC
        {
            get { return this._Set_SC; }
            // Replaces the SC rows in place.
            set { this._Set_SC.Assign(value); }
        }

        /// <summary>
        /// Links an added SC row.
        /// </summary>
        private void attach_SC(SC entity) { this.SendPropertyChanging(); entity.Ref_DOTes = this; }

        /// <summary>
        /// Unlinks a removed SC row.
        /// </summary>
        private void detach_SC(SC entity) { this.SendPropertyChanging(); entity.Ref_DOTes = null; }

        [Association(Name = "FK_SCPrevista_DOTes", Storage = "_Set_SCPrevista", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes")]
        public EntitySet<SCPrevista> Set_SCPrevista
        {
            get { return this._Set_SCPrevista; }
            // Replaces the SCPrevista rows in place.
            set { this._Set_SCPrevista.Assign(value); }
        }

        /// <summary>
        /// Links an added SCPrevista row.
        /// </summary>
        private void attach_SCPrevista(SCPrevista entity) { this.SendPropertyChanging(); entity.Ref_DOTes = this; }

        /// <summary>
        /// Unlinks a removed SCPrevista row.
        /// </summary>
        private void detach_SCPrevista(SCPrevista entity) { this.SendPropertyChanging(); entity.Ref_DOTes = null; }

        [Association(Name = "FK_VbSconT_DoTes", Storage = "_Set_VBSconT", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes")]
        public EntitySet<VBSconT> Set_VBSconT
        {
            get { return this._Set_VBSconT; }
            // Replaces the VBSconT rows in place; this is the last set AttachToContext cascades
            // into.
            set { this._Set_VBSconT.Assign(value); }
        }

        /// <summary>
        /// Links an added VBSconT row.
        /// </summary>
        private void attach_VBSconT(VBSconT entity) { this.SendPropertyChanging(); entity.Ref_DOTes = this; }

        /// <summary>
        /// Unlinks a removed VBSconT row.
        /// </summary>
        private void detach_VBSconT(VBSconT entity) { this.SendPropertyChanging(); entity.Ref_DOTes = null; }
    }


    #endregion

}
