/*
 * Maps the CGMovT row columns from AbbuonoE through DF_TipoDocumento to LINQ to SQL properties,
 * each carrying a Column mapping plus a ColumnEx attribute with length, precision, default,
 * description and check constraint data. Every setter follows the same sequence: normalise the
 * value if it is a string or date, compare it with the backing field, call SendPropertyChanging
 * with the old and new value, assign, then call SendPropertyChanged. Foreign-key code columns also
 * refuse a new value once their matching _Ref_ reference is loaded or assigned. Cd_AbiCab is
 * filled by the database from Iban, and Cd_AbiCab_Computed derives the same value on the client.
 */
using System;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using Newtonsoft.Json;


namespace Tornenix.ERP.DBM
{
    public partial class CGMovT
    {
        /// <summary>
        /// Euro amount with scale 2, beside AbbuonoV with scale 6. Storage points LINQ to SQL at
        /// _AbbuonoE, so loading rows fills the field directly and skips this setter and its
        /// notifications. UpdateCheck.WhenChanged includes the column in the optimistic concurrency
        /// check only when it was modified.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
        [Column(Storage = "_AbbuonoE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public decimal AbbuonoE
        {
            get { return _AbbuonoE; }
            set
            {
                // Decimal inequality compares numeric value, not scale, so assigning 5.00 when the
                // field holds 5.0 counts as no change: nothing is notified and the entity is not
                // marked dirty.
                if (_AbbuonoE != value)
                {
                    // Called before the assignment so that whatever it notifies still finds the
                    // old value in the field; SendPropertyChanged follows only after the field
                    // holds the new value.
                    SendPropertyChanging("AbbuonoE", _AbbuonoE, value);
                    _AbbuonoE = value;
                    SendPropertyChanged("AbbuonoE");
                }
            }
        }

        /// <summary>
        /// Currency counterpart of AbbuonoE, kept at scale 6 to match the other value-currency
        /// amounts such as AccontoV and Cambio.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, DefaultTS = "0")]
        [Column(Storage = "_AbbuonoV", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public decimal AbbuonoV
        {
            get { return _AbbuonoV; }
            set
            {
                if (_AbbuonoV != value)
                {
                    SendPropertyChanging("AbbuonoV", _AbbuonoV, value);
                    _AbbuonoV = value;
                    SendPropertyChanged("AbbuonoV");
                }
            }
        }

        /// <summary>
        /// Down payment in Euro, defaulted to 0 and never null, so a new row that has no down
        /// payment stores zero.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Importo dell'acconto in Euro.")]
        [Column(Storage = "_AccontoE", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public decimal AccontoE
        {
            get { return _AccontoE; }
            set
            {
                if (_AccontoE != value)
                {
                    SendPropertyChanging("AccontoE", _AccontoE, value);
                    _AccontoE = value;
                    SendPropertyChanged("AccontoE");
                }
            }
        }

        /// <summary>
        /// Down payment in the movement's currency; same setter flow as AccontoE, with scale 6
        /// instead of 2.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, DefaultTS = "0", Description = "Importo dell'acconto in valuta.")]
        [Column(Storage = "_AccontoV", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public decimal AccontoV
        {
            get { return _AccontoV; }
            set
            {
                if (_AccontoV != value)
                {
                    SendPropertyChanging("AccontoV", _AccontoV, value);
                    _AccontoV = value;
                    SendPropertyChanged("AccontoV");
                }
            }
        }

        /// <summary>
        /// Bit column that defaults to false. Like every Storage-mapped column here, its value is
        /// written into the field directly when rows are loaded.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_AutoFattura", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool AutoFattura
        {
            get { return _AutoFattura; }
            set
            {
                if (_AutoFattura != value)
                {
                    SendPropertyChanging("AutoFattura", _AutoFattura, value);
                    _AutoFattura = value;
                    SendPropertyChanged("AutoFattura");
                }
            }
        }

        /// <summary>
        /// Mapped without Storage, so LINQ to SQL reads and writes through the property and
        /// AdjustValue runs during materialisation as well as on ordinary assignment.
        /// </summary>
        [ColumnEx(Length = 11, SqlUserTypeId = 175)]
        [Column(DbType = "char(11) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string BicCode
        {
            // The getter applies the same AdjustValue call with the same arguments as the setter,
            // so the value read back has the same form as the value the setter compared against
            // the field.
            get { return AdjustValue(_BicCode, true, 11); }
            set
            {
                // Adjusting before comparing means two inputs that AdjustValue turns into the same
                // string count as no change. The length argument 11 matches char(11); varchar
                // columns such as Descrizione call AdjustValue without a length.
                value = AdjustValue(value, true, 11);
                if (_BicCode != value)
                {
                    SendPropertyChanging("BicCode", _BicCode, value);
                    _BicCode = value;
                    SendPropertyChanged("BicCode");
                }
            }
        }

        /// <summary>
        /// Set on registrations of a customs bill; defaults to false and can never be null.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "1 Nel caso si tratti di una registrazione di bolla doganale.")]
        [Column(Storage = "_BollaDoganale", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool BollaDoganale
        {
            get { return _BollaDoganale; }
            set
            {
                if (_BollaDoganale != value)
                {
                    SendPropertyChanging("BollaDoganale", _BollaDoganale, value);
                    _BollaDoganale = value;
                    SendPropertyChanged("BollaDoganale");
                }
            }
        }

        /// <summary>
        /// Exchange rate, described as the Euro-versus-currency divisor. It defaults to 1 rather
        /// than 0, so a new row that is never given a rate holds 1, while a rate left at 0 could
        /// not be used as a divisor.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, DefaultTS = "1", Description = "Cambio applicato (Fattore divisivo) Euro contro Valuta.")]
        [Column(Storage = "_Cambio", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public decimal Cambio
        {
            get { return _Cambio; }
            set
            {
                if (_Cambio != value)
                {
                    SendPropertyChanging("Cambio", _Cambio, value);
                    _Cambio = value;
                    SendPropertyChanged("Cambio");
                }
            }
        }

        /// <summary>
        /// Computed column. IsDbGenerated with UpdateCheck.Never means LINQ to SQL does not send
        /// this value in inserts or updates, and AutoSync.Always reads it back from the database
        /// after each insert and update. The SQL expression returns the substring of Iban from
        /// position 6 (one-based), length 10, when Iban starts with SM or IT, and NULL otherwise.
        /// ExpressionTS passes 6-1 to its substring and trims trailing blanks from Iban first,
        /// while ExpressionCS passes 6 like the SQL.
        /// </summary>
        [ColumnEx(Length = 10, SqlUserTypeId = 167, ExpressionCS = "((sf.OR(sf.EQ(sf.Left(Iban,2), \"SM\"), sf.EQ(sf.Left(Iban,2), \"IT\"))).IsTrue() ? sf.Substring(Iban, 6, 10) : default(String))", ExpressionTS = "((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"SM\"), sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"IT\"))) ? sf.substring((sf.trimEnd({0}.Iban)), 6-1, 10) : \"\")", DepOnColums = "Iban")]
        [Column(DbType = "varchar(10) Null", IsDbGenerated = true, Expression = "(case when left([Iban],(2))='SM' OR left([Iban],(2))='IT' then substring([Iban],(6),(10))  end)", UpdateCheck = UpdateCheck.Never, AutoSync = AutoSync.Always)]
        public string Cd_AbiCab
        {
            // The setter exists so LINQ to SQL can store the value it reads back from the
            // database; values set from code are not written to the table, because the column is
            // database-generated.
            get { return AdjustValue(_Cd_AbiCab, true); }
            set
            {
                value = AdjustValue(value, true);
                if (_Cd_AbiCab != value)
                {
                    SendPropertyChanging("Cd_AbiCab", _Cd_AbiCab, value);
                    _Cd_AbiCab = value;
                    SendPropertyChanged("Cd_AbiCab");
                }
            }
        }

        /// <summary>
        /// Client-side mirror of the Cd_AbiCab expression. It is recomputed from the current Iban
        /// on every read, so it reflects an Iban change at once, whereas Cd_AbiCab only changes
        /// after the next database round trip. JsonIgnore keeps it out of JSON output.
        /// </summary>
        [JsonIgnore]
        public string Cd_AbiCab_Computed
        {
            get
            {
                // Uses the same sf calls and arguments as ExpressionCS: an Iban starting with IT
                // or SM takes sf.Substring(Iban, 6, 10), and an Iban with any other prefix yields
                // null, the same result the SQL CASE gives when no branch matches. Unlike
                // ExpressionTS, Iban is not trimmed first.
                if (sf.OR(sf.EQ(sf.Left(Iban, 2), "SM"), sf.EQ(sf.Left(Iban, 2), "IT")).IsTrue())
                    return sf.Substring(Iban, 6, 10);
                else
                    return null;
            }
        }

        /// <summary>
        /// Agent whose code is copied onto the maturities generated from the movement. It is a
        /// foreign key, so the setter must keep the code in step with the _Ref_Agente_1 reference.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice Agente chi associare le scadenze generate dal movimento.", VEName = "Agente")]
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Agente_1
        {
            get { return AdjustValue(_Cd_Agente_1, true, 3); }
            set
            {
                value = AdjustValue(value, true, 3);
                if (_Cd_Agente_1 != value)
                {
                    // Once the associated reference has been loaded or assigned, the key can no
                    // longer be changed directly; the reference must be changed instead. The check
                    // runs before SendPropertyChanging, so a rejected assignment leaves no change
                    // notification and no partial update behind.
                    if (_Ref_Agente_1.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_Agente_1", _Cd_Agente_1, value);
                    _Cd_Agente_1 = value;
                    SendPropertyChanged("Cd_Agente_1");
                }
            }
        }

        /// <summary>
        /// Second agent code; same foreign-key rule as Cd_Agente_1, checked against _Ref_Agente_2.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Agente")]
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Agente_2
        {
            get { return AdjustValue(_Cd_Agente_2, true, 3); }
            set
            {
                value = AdjustValue(value, true, 3);
                if (_Cd_Agente_2 != value)
                {
                    if (_Ref_Agente_2.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_Agente_2", _Cd_Agente_2, value);
                    _Cd_Agente_2 = value;
                    SendPropertyChanged("Cd_Agente_2");
                }
            }
        }

        /// <summary>
        /// Customer or supplier code. The check constraint accepts NULL or a code whose first
        /// character is F or C, so a value such as "X000001" is rejected by the database when
        /// saved, not by this setter.
        /// </summary>
        [ColumnEx(Length = 7, SqlUserTypeId = 175, Description = "Codice Cliente/Forntiore presente soltanto per movimenti di acquisto / vendita.", VEName = "CF", ChkName = "CK_CGMovT_Cd_CF", ChkExpr = "([Cd_CF] IS NULL OR (left([Cd_CF],(1))='F' OR left([Cd_CF],(1))='C'))")]
        [Column(DbType = "char(7) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CF
        {
            get { return AdjustValue(_Cd_CF, true, 7); }
            set
            {
                value = AdjustValue(value, true, 7);
                if (_Cd_CF != value)
                {
                    // Changing the code after _Ref_CF has been loaded or assigned throws, because
                    // the key would then disagree with the loaded reference.
                    if (_Ref_CF.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_CF", _Cd_CF, value);
                    _Cd_CF = value;
                    SendPropertyChanged("Cd_CF");
                }
            }
        }

        /// <summary>
        /// Second customer/supplier code, with the same VEName as Cd_CF and its own _Ref_CF_BL
        /// reference. The check constraint on Cd_CF does not cover this column.
        /// </summary>
        [ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "CF")]
        [Column(DbType = "char(7) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CF_BL
        {
            get { return AdjustValue(_Cd_CF_BL, true, 7); }
            set
            {
                value = AdjustValue(value, true, 7);
                if (_Cd_CF_BL != value)
                {
                    if (_Ref_CF_BL.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_CF_BL", _Cd_CF_BL, value);
                    _Cd_CF_BL = value;
                    SendPropertyChanged("Cd_CF_BL");
                }
            }
        }

        /// <summary>
        /// Accounting causal code, char(3) Not Null. It is one of only two string columns here
        /// whose AdjustValue call passes false, and both are the Not Null ones; every nullable
        /// string passes true.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice Causale Contabile derivante da CGCausale.", VEName = "CGCausale")]
        [Column(DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CGCausale
        {
            // Not Null is enforced in the database; any null this getter passes on would be
            // rejected at save time.
            get { return AdjustValue(_Cd_CGCausale, false, 3); }
            set
            {
                value = AdjustValue(value, false, 3);
                if (_Cd_CGCausale != value)
                {
                    if (_Ref_CGCausale.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_CGCausale", _Cd_CGCausale, value);
                    _Cd_CGCausale = value;
                    SendPropertyChanged("Cd_CGCausale");
                }
            }
        }

        /// <summary>
        /// General-ledger account code, length 12; foreign key guarded by _Ref_CGConto.
        /// </summary>
        [ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CGConto
        {
            get { return AdjustValue(_Cd_CGConto, true, 12); }
            set
            {
                value = AdjustValue(value, true, 12);
                if (_Cd_CGConto != value)
                {
                    if (_Ref_CGConto.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_CGConto", _Cd_CGConto, value);
                    _Cd_CGConto = value;
                    SendPropertyChanged("Cd_CGConto");
                }
            }
        }

        /// <summary>
        /// Discount bank account code copied onto the generated maturities; it has the same length
        /// as Cd_CGConto and is guarded by _Ref_CGConto_Banca.
        /// </summary>
        [ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Conto della banca di sconto da associare alle scadenze generate.", VEName = "Banca")]
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CGConto_Banca
        {
            get { return AdjustValue(_Cd_CGConto_Banca, true, 12); }
            set
            {
                value = AdjustValue(value, true, 12);
                if (_Cd_CGConto_Banca != value)
                {
                    if (_Ref_CGConto_Banca.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_CGConto_Banca", _Cd_CGConto_Banca, value);
                    _Cd_CGConto_Banca = value;
                    SendPropertyChanged("Cd_CGConto_Banca");
                }
            }
        }

        /// <summary>
        /// Fiscal year of the registration date. Both this and Cd_CGEsercizio_S carry VEName
        /// CGEsercizio, but each is checked against its own reference field.
        /// </summary>
        [ColumnEx(Length = 4, SqlUserTypeId = 175, Description = "Codice Esercizio contabile (relativo alla data di registrazione)", VEName = "CGEsercizio")]
        [Column(DbType = "char(4) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CGEsercizio_R
        {
            get { return AdjustValue(_Cd_CGEsercizio_R, true, 4); }
            set
            {
                value = AdjustValue(value, true, 4);
                if (_Cd_CGEsercizio_R != value)
                {
                    if (_Ref_CGEsercizio_R.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_CGEsercizio_R", _Cd_CGEsercizio_R, value);
                    _Cd_CGEsercizio_R = value;
                    SendPropertyChanged("Cd_CGEsercizio_R");
                }
            }
        }

        /// <summary>
        /// Fiscal year used for automatic balance computation and meant to be copied onto the rows;
        /// its reference is _Ref_CGEsercizio_S, independent of the _R column.
        /// </summary>
        [ColumnEx(Length = 4, SqlUserTypeId = 175, Description = "Codice di esercizio di riferimento per il computo automatico del saldo (da replicare nelle righe)", VEName = "CGEsercizio")]
        [Column(DbType = "char(4) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CGEsercizio_S
        {
            get { return AdjustValue(_Cd_CGEsercizio_S, true, 4); }
            set
            {
                value = AdjustValue(value, true, 4);
                if (_Cd_CGEsercizio_S != value)
                {
                    if (_Ref_CGEsercizio_S.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_CGEsercizio_S", _Cd_CGEsercizio_S, value);
                    _Cd_CGEsercizio_S = value;
                    SendPropertyChanged("Cd_CGEsercizio_S");
                }
            }
        }

        /// <summary>
        /// Plain varchar(20) with no reference field, so the setter has no foreign-key guard, and
        /// AdjustValue gets no length.
        /// </summary>
        [ColumnEx(Length = 20, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CGOver3000C
        {
            get { return AdjustValue(_Cd_CGOver3000C, true); }
            set
            {
                value = AdjustValue(value, true);
                if (_Cd_CGOver3000C != value)
                {
                    SendPropertyChanging("Cd_CGOver3000C", _Cd_CGOver3000C, value);
                    _Cd_CGOver3000C = value;
                    SendPropertyChanged("Cd_CGOver3000C");
                }
            }
        }

        /// <summary>
        /// VAT register code, char(2), guarded by _Ref_CGRegistro.
        /// </summary>
        [ColumnEx(Length = 2, SqlUserTypeId = 175, Description = "Codice registro IVA", VEName = "CGRegistro")]
        [Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CGRegistro
        {
            get { return AdjustValue(_Cd_CGRegistro, true, 2); }
            set
            {
                value = AdjustValue(value, true, 2);
                if (_Cd_CGRegistro != value)
                {
                    if (_Ref_CGRegistro.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_CGRegistro", _Cd_CGRegistro, value);
                    _Cd_CGRegistro = value;
                    SendPropertyChanged("Cd_CGRegistro");
                }
            }
        }

        /// <summary>
        /// Counter code for the VAT register, char(3), guarded by _Ref_CN.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice contatore per il registro IVA", VEName = "CN")]
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CN
        {
            get { return AdjustValue(_Cd_CN, true, 3); }
            set
            {
                value = AdjustValue(value, true, 3);
                if (_Cd_CN != value)
                {
                    if (_Ref_CN.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_CN", _Cd_CN, value);
                    _Cd_CN = value;
                    SendPropertyChanged("Cd_CN");
                }
            }
        }

        /// <summary>
        /// Payment code, char(4), guarded by _Ref_PG.
        /// </summary>
        [ColumnEx(Length = 4, SqlUserTypeId = 175, Description = "Codice pagamento", VEName = "PG")]
        [Column(DbType = "char(4) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_PG
        {
            get { return AdjustValue(_Cd_PG, true, 4); }
            set
            {
                value = AdjustValue(value, true, 4);
                if (_Cd_PG != value)
                {
                    if (_Ref_PG.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_PG", _Cd_PG, value);
                    _Cd_PG = value;
                    SendPropertyChanged("Cd_PG");
                }
            }
        }

        /// <summary>
        /// Reverse-charge code; like every other foreign key here, it can only be changed directly
        /// while _Ref_ReverseCharge is neither loaded nor assigned.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "ReverseCharge")]
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_ReverseCharge
        {
            get { return AdjustValue(_Cd_ReverseCharge, true, 3); }
            set
            {
                value = AdjustValue(value, true, 3);
                if (_Cd_ReverseCharge != value)
                {
                    if (_Ref_ReverseCharge.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_ReverseCharge", _Cd_ReverseCharge, value);
                    _Cd_ReverseCharge = value;
                    SendPropertyChanged("Cd_ReverseCharge");
                }
            }
        }

        /// <summary>
        /// Simulation code of the movement, char(10), guarded by _Ref_Simulazione.
        /// </summary>
        [ColumnEx(Length = 10, SqlUserTypeId = 175, Description = "Codice di Simulazione del movimento.", VEName = "Simulazione")]
        [Column(DbType = "char(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Simulazione
        {
            get { return AdjustValue(_Cd_Simulazione, true, 10); }
            set
            {
                value = AdjustValue(value, true, 10);
                if (_Cd_Simulazione != value)
                {
                    if (_Ref_Simulazione.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_Simulazione", _Cd_Simulazione, value);
                    _Cd_Simulazione = value;
                    SendPropertyChanged("Cd_Simulazione");
                }
            }
        }

        /// <summary>
        /// Currency of the movement. The V-suffixed amounts and Decimali relate to this currency,
        /// but nothing in this setter updates them when the code changes.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice della Valuta del movimento contabile.", VEName = "VL")]
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_VL
        {
            get { return AdjustValue(_Cd_VL, true, 3); }
            set
            {
                value = AdjustValue(value, true, 3);
                if (_Cd_VL != value)
                {
                    if (_Ref_VL.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_VL", _Cd_VL, value);
                    _Cd_VL = value;
                    SendPropertyChanged("Cd_VL");
                }
            }
        }

        /// <summary>
        /// Bit flag defaulting to false; Storage-mapped, so loading bypasses the setter.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_CGCorrispondenzaIvaMerce", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool CGCorrispondenzaIvaMerce
        {
            get { return _CGCorrispondenzaIvaMerce; }
            set
            {
                if (_CGCorrispondenzaIvaMerce != value)
                {
                    SendPropertyChanging("CGCorrispondenzaIvaMerce", _CGCorrispondenzaIvaMerce, value);
                    _CGCorrispondenzaIvaMerce = value;
                    SendPropertyChanged("CGCorrispondenzaIvaMerce");
                }
            }
        }

        /// <summary>
        /// Bit flag defaulting to false; same direct field mapping as the other bit columns.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_Compensazione", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool Compensazione
        {
            get { return _Compensazione; }
            set
            {
                if (_Compensazione != value)
                {
                    SendPropertyChanging("Compensazione", _Compensazione, value);
                    _Compensazione = value;
                    SendPropertyChanged("Compensazione");
                }
            }
        }

        /// <summary>
        /// Bit flag defaulting to false and never null.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_ConsumatoreFinale", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool ConsumatoreFinale
        {
            get { return _ConsumatoreFinale; }
            set
            {
                if (_ConsumatoreFinale != value)
                {
                    SendPropertyChanging("ConsumatoreFinale", _ConsumatoreFinale, value);
                    _ConsumatoreFinale = value;
                    SendPropertyChanged("ConsumatoreFinale");
                }
            }
        }

        /// <summary>
        /// Single-character code. The check constraint allows only '0', '1', '2', '3' or an empty
        /// string, and the default is "0". AdjustValue gets false, as for the other Not Null
        /// string, Cd_CGCausale.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"0\"", ChkName = "CK_CGMovT_Corrispettivo", ChkExpr = "([Corrispettivo]='3' OR ([Corrispettivo]='2' OR ([Corrispettivo]='1' OR [Corrispettivo]='0' OR [Corrispettivo]='')))")]
        [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Corrispettivo
        {
            // Adjusted to length 1 on read and on write, matching the char(1) column.
            get { return AdjustValue(_Corrispettivo, false, 1); }
            set
            {
                value = AdjustValue(value, false, 1);
                if (_Corrispettivo != value)
                {
                    SendPropertyChanging("Corrispettivo", _Corrispettivo, value);
                    _Corrispettivo = value;
                    SendPropertyChanged("Corrispettivo");
                }
            }
        }

        /// <summary>
        /// Nullable smalldatetime. In SQL Server that type holds minute precision within a limited
        /// date range, so a value with seconds may come back different after a save and reload.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
        [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public DateTime? DataPag
        {
            // DateTime? goes through its own AdjustValue overload on both read and write, and the
            // setter compares the adjusted value; two nulls compare equal and cause no
            // notification.
            get { return AdjustValue(_DataPag); }
            set
            {
                value = AdjustValue(value);
                if (_DataPag != value)
                {
                    SendPropertyChanging("DataPag", _DataPag, value);
                    _DataPag = value;
                    SendPropertyChanged("DataPag");
                }
            }
        }

        /// <summary>
        /// Number of decimals for the currency, copied from the currency table, defaulting to 2. A
        /// tinyint column is mapped to byte, so only values 0 to 255 can be stored.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "2", Description = "Numero di decimali configurati per la gestione della valuta (riportato dalla tabella valute VL).")]
        [Column(Storage = "_Decimali", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public byte Decimali
        {
            get { return _Decimali; }
            set
            {
                if (_Decimali != value)
                {
                    SendPropertyChanging("Decimali", _Decimali, value);
                    _Decimali = value;
                    SendPropertyChanged("Decimali");
                }
            }
        }

        /// <summary>
        /// Free-text description up to 50 characters, varchar, so AdjustValue gets no length
        /// argument, unlike the fixed-length char columns.
        /// </summary>
        [ColumnEx(Length = 50, SqlUserTypeId = 167, Description = "Descrizione del movimento.")]
        [Column(DbType = "varchar(50) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get { return AdjustValue(_Descrizione, true); }
            set
            {
                value = AdjustValue(value, true);
                if (_Descrizione != value)
                {
                    SendPropertyChanging("Descrizione", _Descrizione, value);
                    _Descrizione = value;
                    SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// Bit flag defaulting to false; no foreign key and no check constraint.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_DF_Escluso", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool DF_Escluso
        {
            get { return _DF_Escluso; }
            set
            {
                if (_DF_Escluso != value)
                {
                    SendPropertyChanging("DF_Escluso", _DF_Escluso, value);
                    _DF_Escluso = value;
                    SendPropertyChanged("DF_Escluso");
                }
            }
        }

        /// <summary>
        /// char(4) with no reference field and no check constraint, so any four-character code is
        /// accepted here.
        /// </summary>
        [ColumnEx(Length = 4, SqlUserTypeId = 175)]
        [Column(DbType = "char(4) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string DF_TipoDocumento
        {
            // Read and write both adjust to length 4, matching char(4), so the getter returns the
            // same form the setter stored.
            get { return AdjustValue(_DF_TipoDocumento, true, 4); }
            set
            {
                value = AdjustValue(value, true, 4);
                if (_DF_TipoDocumento != value)
                {
                    SendPropertyChanging("DF_TipoDocumento", _DF_TipoDocumento, value);
                    _DF_TipoDocumento = value;
                    SendPropertyChanged("DF_TipoDocumento");
                }
            }
        }
    }

}
