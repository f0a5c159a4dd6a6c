/*
 * Maps part of the CGMovR row to database columns through LINQ to SQL attributes, with ColumnEx
 * adding metadata such as lengths, defaults, check expressions and client-side forms of computed
 * columns. Each column setter follows the same path: normalize the value where the type is a
 * string or a date, compare it with the backing field, and only on a real change call
 * SendPropertyChanging, store the value, then call SendPropertyChanged. Four sign columns are
 * computed by the database from DareAvere or Cd_CF. Each has a _Computed twin evaluated in memory,
 * and RefreshComputedProperties copies those twins into the stored properties. The association
 * properties keep the referenced entity, its Set_CGMovR collection and this row's key field
 * consistent whenever a reference is reassigned.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
using System.Data;
using Tornenix.Data.Linq;

namespace Tornenix.ERP.DBM
{
    public partial class CGMovR : DbmEntity, ISqlIdentity
    {
        /// <summary>
        /// Nullable char(12) code. Its setter refuses a change once the matching reference object
        /// is in place, so the code and a loaded reference cannot point at different rows.
        /// </summary>
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
        public string RR_Cd_CGConto
        {
            // The getter passes the stored value through AdjustValue with the same arguments as
            // the setter, so reads and the setter's comparison see the value in one form. The 12
            // matches the char(12) width. The flag is true here, as it is for every column
            // declared Null in this file, and false for the Not Null ones.
            get {return AdjustValue(_RR_Cd_CGConto, true, 12);}
            set
            {
                // Because the value is normalized before the comparison, an incoming value that
                // differs only in what AdjustValue changes counts as unchanged and raises no
                // notifications.
                value = AdjustValue(value, true, 12);
                if (_RR_Cd_CGConto != value)
                {
                    // Once the association behind this key has been loaded or assigned, changing
                    // the key directly would leave the key and the object disagreeing. LINQ to
                    // SQL's ForeignKeyReferenceAlreadyHasValueException is thrown instead. To
                    // change the key, do it before the reference is loaded or assigned.
                    if (this._Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    
                    // Changing is raised with the old and new values before the field is written,
                    // and Changed after it, so listeners to the first still read the old value;
                    // swapping the order would hand them the new one.
                    SendPropertyChanging("RR_Cd_CGConto", _RR_Cd_CGConto, value);
                    _RR_Cd_CGConto = value;
                    SendPropertyChanged("RR_Cd_CGConto");
                }
            }
        }

        /// <summary>
        /// Nullable smalldatetime. AdjustValue is applied on both read and write, as for the string
        /// columns, using the overload that takes no length or flag.
        /// </summary>
        [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
        public Nullable<System.DateTime> RR_DataFine
        {
            get {return AdjustValue(_RR_DataFine);}
            set
            {
                value = AdjustValue(value);
                // This compares two Nullable<DateTime> values: null against null is equal, while
                // null against any date counts as a change, so clearing the date raises
                // notifications.
                if (_RR_DataFine != value)
                {
                    SendPropertyChanging("RR_DataFine", _RR_DataFine, value);
                    _RR_DataFine = value;
                    SendPropertyChanged("RR_DataFine");
                }
            }
        }

        /// <summary>
        /// Follows the same adjust-on-read, adjust-compare-notify-on-write path as RR_DataFine. The
        /// two dates are stored independently and nothing here relates one to the other.
        /// </summary>
        [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
        public Nullable<System.DateTime> RR_DataInizio
        {
            get {return AdjustValue(_RR_DataInizio);}
            set
            {
                value = AdjustValue(value);
                if (_RR_DataInizio != value)
                {
                    SendPropertyChanging("RR_DataInizio", _RR_DataInizio, value);
                    _RR_DataInizio = value;
                    SendPropertyChanged("RR_DataInizio");
                }
            }
        }



        /// <summary>
        /// EXP: (isnull(CONVERT([tinyint],case [DareAvere] when 'A' then (1) else (0) end,(0)),(0)))
        /// </summary>
        [Column(Storage = "_SegnoAvere", DbType = "tinyint Not Null", UpdateCheck = UpdateCheck.Never, CanBeNull = false, IsDbGenerated = true, Expression = "(isnull(CONVERT([tinyint],case [DareAvere] when 'A' then (1) else (0) end,(0)),(0)))", AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DepOnColums = "DareAvere", ExpressionCS = "(Byte)((((sf.EQ(DareAvere,\"A\").IsTrue())).IsTrue() ? 1 : 0))", ExpressionTS = "+(((({0}.DareAvere == \"A\")) ? 1 : 0))")]
        public byte SegnoAvere
        {
            // The value comes from the database: IsDbGenerated with AutoSync.Always makes LINQ to
            // SQL re-read it after insert and update, and UpdateCheck.Never keeps it out of
            // conflict checks. Per the Expression, DareAvere 'A' gives 1 and any other value, NULL
            // included, gives 0.
            get {return _SegnoAvere;}
            set
            {
                // LINQ to SQL does not write database-generated members, so a value set here, for
                // example by RefreshComputedProperties, lasts only in memory until the row is
                // re-read after the next insert or update.
                if (_SegnoAvere != value)
                {
                    SendPropertyChanging("SegnoAvere", _SegnoAvere, value);
                    _SegnoAvere = value;
                    SendPropertyChanged("SegnoAvere");
                }
            }
        }

        /// <summary>
        /// In-memory counterpart of the SegnoAvere column, repeating the ExpressionCS formula from
        /// the attribute above to yield 1 or 0 from DareAvere. JsonIgnore keeps it out of
        /// serialized output, so only the stored SegnoAvere is written.
        /// </summary>
        [JsonIgnore]
        public byte SegnoAvere_Computed => (byte)((sf.EQ(DareAvere, "A").IsTrue()).IsTrue() ? 1 : 0) /*-ignore-*/;


        /// <summary>
        /// EXP: (isnull(CONVERT([smallint],case left([Cd_CF],(1)) when 'C' then (1) when 'F' then (-1) else (0) end,(0)),(0)))
        /// </summary>
        [Column(Storage = "_SegnoCF", DbType = "smallint Not Null", UpdateCheck = UpdateCheck.Never, CanBeNull = false, IsDbGenerated = true, Expression = "(isnull(CONVERT([smallint],case left([Cd_CF],(1)) when 'C' then (1) when 'F' then (-1) else (0) end,(0)),(0)))", AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 2, Precision = 5, SqlUserTypeId = 52, DepOnColums = "Cd_CF", ExpressionCS = "(Int16)(((sf.EQ(sf.Left(Cd_CF,1),\"C\").IsTrue()).IsTrue() ? 1 : (((sf.EQ(sf.Left(Cd_CF,1),\"F\").IsTrue())).IsTrue() ? -1 : 0)))", ExpressionTS = "+((((sf.left({0}.Cd_CF, 1) == \"C\")) ? 1 : (((sf.left({0}.Cd_CF, 1) == \"F\")) ? -1 : 0)))")]
        public short SegnoCF
        {
            // SegnoCF depends only on the first character of Cd_CF. Per the Expression, "C0001"
            // gives 1, "F0001" gives -1, and any other first character, an empty code or NULL
            // gives 0; the outer isnull keeps NULL out of the Not Null column.
            get {return _SegnoCF;}
            set
            {
                if (_SegnoCF != value)
                {
                    SendPropertyChanging("SegnoCF", _SegnoCF, value);
                    _SegnoCF = value;
                    SendPropertyChanged("SegnoCF");
                }
            }
        }

        /// <summary>
        /// Tests sf.Left(Cd_CF, 1) against "C" first and "F" second, matching the ExpressionCS
        /// text, so the first match decides and only a failure of both yields 0.
        /// </summary>
        [JsonIgnore]
        public short SegnoCF_Computed => (short)((sf.EQ(sf.Left(Cd_CF, 1), "C").IsTrue()).IsTrue() ? 1 : (sf.EQ(sf.Left(Cd_CF, 1), "F").IsTrue()).IsTrue() ? -1 : 0) /*-ignore-*/;


        /// <summary>
        /// EXP: (isnull(CONVERT([tinyint],case [DareAvere] when 'D' then (1) else (0) end,(0)),(0)))
        /// </summary>
        [Column(Storage = "_SegnoDare", DbType = "tinyint Not Null", UpdateCheck = UpdateCheck.Never, CanBeNull = false, IsDbGenerated = true, Expression = "(isnull(CONVERT([tinyint],case [DareAvere] when 'D' then (1) else (0) end,(0)),(0)))", AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DepOnColums = "DareAvere", ExpressionCS = "(Byte)((((sf.EQ(DareAvere,\"D\").IsTrue())).IsTrue() ? 1 : 0))", ExpressionTS = "+(((({0}.DareAvere == \"D\")) ? 1 : 0))")]
        public byte SegnoDare
        {
            // Mirrors SegnoAvere with 'D' in place of 'A': DareAvere 'D' gives 1 and anything else
            // gives 0. In any row at most one of SegnoDare and SegnoAvere is 1, and both are 0
            // when DareAvere is neither letter.
            get {return _SegnoDare;}
            set
            {
                if (_SegnoDare != value)
                {
                    SendPropertyChanging("SegnoDare", _SegnoDare, value);
                    _SegnoDare = value;
                    SendPropertyChanged("SegnoDare");
                }
            }
        }

        /// <summary>
        /// In-memory twin of SegnoDare, built from the same 'D' test as its ExpressionCS and used
        /// by RefreshComputedProperties.
        /// </summary>
        [JsonIgnore]
        public byte SegnoDare_Computed => (byte)((sf.EQ(DareAvere, "D").IsTrue()).IsTrue() ? 1 : 0) /*-ignore-*/;


        /// <summary>
        /// EXP: (isnull(CONVERT([smallint],case [DareAvere] when 'D' then (1) else (-1) end,(0)),(0)))
        /// </summary>
        [Column(Storage = "_SegnoDareAvere", DbType = "smallint Not Null", UpdateCheck = UpdateCheck.Never, CanBeNull = false, IsDbGenerated = true, Expression = "(isnull(CONVERT([smallint],case [DareAvere] when 'D' then (1) else (-1) end,(0)),(0)))", AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 2, Precision = 5, SqlUserTypeId = 52, DepOnColums = "DareAvere", ExpressionCS = "(Int16)((((sf.EQ(DareAvere,\"D\").IsTrue())).IsTrue() ? 1 : -1))", ExpressionTS = "+(((({0}.DareAvere == \"D\")) ? 1 : -1))")]
        public short SegnoDareAvere
        {
            // Unlike the two 0/1 columns, SegnoDareAvere has no zero case: 'D' gives 1 and every
            // other value, whether 'A', empty or NULL, gives -1. A row with DareAvere 'A'
            // therefore holds SegnoAvere 1, SegnoDare 0 and SegnoDareAvere -1.
            get {return _SegnoDareAvere;}
            set
            {
                if (_SegnoDareAvere != value)
                {
                    SendPropertyChanging("SegnoDareAvere", _SegnoDareAvere, value);
                    _SegnoDareAvere = value;
                    SendPropertyChanged("SegnoDareAvere");
                }
            }
        }

        /// <summary>
        /// The ternary mirrors the SQL else branch, so a DareAvere that fails the "D" test yields
        /// -1 here too, never 0.
        /// </summary>
        [JsonIgnore]
        public short SegnoDareAvere_Computed => (short)((sf.EQ(DareAvere, "D").IsTrue()).IsTrue() ? 1 : -1) /*-ignore-*/;


        [Column(Storage = "_SegnoMovimento", DbType = "smallint Null", UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 2, Precision = 5, SqlUserTypeId = 52, Description = "1 = Fatture, -1 Note di Accredito (N.B.: 1 anche per movimenti non fatture)")]
        public Nullable<short> SegnoMovimento
        {
            // Database generated and re-read after insert and update like the four signs above.
            // Unlike them, it has no Expression and no _Computed twin, and it is left out of
            // RefreshComputedProperties. It may be NULL, so callers must handle short? rather than
            // short.
            get {return _SegnoMovimento;}
            set
            {
                if (_SegnoMovimento != value)
                {
                    SendPropertyChanging("SegnoMovimento", _SegnoMovimento, value);
                    _SegnoMovimento = value;
                    SendPropertyChanged("SegnoMovimento");
                }
            }
        }

        [Column(Storage = "_SegnoTipoMovimento", DbType = "smallint Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, Precision = 5, SqlUserTypeId = 52)]
        public Nullable<short> SegnoTipoMovimento
        {
            // An ordinary nullable smallint with no database generation, so whatever is assigned
            // here is what gets saved.
            get {return _SegnoTipoMovimento;}
            set
            {
                if (_SegnoTipoMovimento != value)
                {
                    SendPropertyChanging("SegnoTipoMovimento", _SegnoTipoMovimento, value);
                    _SegnoTipoMovimento = value;
                    SendPropertyChanged("SegnoTipoMovimento");
                }
            }
        }



        [Column(DbType = "char(1) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"\"", ChkName = "CK_CGMovR_TipoBeneServizio", ChkExpr = "([TipoBeneServizio]='S' OR [TipoBeneServizio]='B' OR [TipoBeneServizio]='')")]
        public string TipoBeneServizio
        {
            // Not Null column, so AdjustValue gets false and width 1. The check
            // CK_CGMovR_TipoBeneServizio allows only 'S', 'B' or the empty string. The setter does
            // not test this, so another letter is accepted in memory and refused by the database
            // when saved.
            get {return AdjustValue(_TipoBeneServizio, false, 1);}
            set
            {
                value = AdjustValue(value, false, 1);
                if (_TipoBeneServizio != value)
                {
                    SendPropertyChanging("TipoBeneServizio", _TipoBeneServizio, value);
                    _TipoBeneServizio = value;
                    SendPropertyChanged("TipoBeneServizio");
                }
            }
        }

        [Column(DbType = "char(1) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false, IsDbGenerated = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"\"", Description = "Tipo della causale contabile. (Vedi descrizione dello stesso campo in CGMovT)")]
        public string TipoCausale
        {
            // Although declared Not Null, this column is database generated with AutoSync.Always,
            // so any value set here is replaced by the server's value after each insert or update.
            get {return AdjustValue(_TipoCausale, false, 1);}
            set
            {
                value = AdjustValue(value, false, 1);
                if (_TipoCausale != value)
                {
                    SendPropertyChanging("TipoCausale", _TipoCausale, value);
                    _TipoCausale = value;
                    SendPropertyChanged("TipoCausale");
                }
            }
        }

        /// <summary>
        /// N.B.: Valore di default: 0
        /// </summary>
        [Column(Storage = "_TipoContab", DbType = "tinyint Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0", Description = "Determina da quale tipo di contabilizzazione è stata creata la riga:  0 - No contabilizzazione (Id_SC NULL)  1 - A portafoglio Generico (SC.Cd_CGConto_Portafoglio)  2 - A portafoglio banca (SC.Cd_CGConto_inPortafoglio)  3 - A SBF (SC.Cd_CGConto_inSbf)  4 - Incasso/Pagamento  5 - Insoluto  6 - Ritenuta (Oneri al professionista)")]
        public byte TipoContab
        {
            // Any byte is accepted. The Description lists codes 0 to 6, but unlike TipoQuad and
            // TipoRiga, no ChkExpr limits the stored value.
            get {return _TipoContab;}
            set
            {
                if (_TipoContab != value)
                {
                    SendPropertyChanging("TipoContab", _TipoContab, value);
                    _TipoContab = value;
                    SendPropertyChanged("TipoContab");
                }
            }
        }

        [Column(DbType = "char(1) Null", UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 1, SqlUserTypeId = 175, Description = "Tipologia del movimento ad uso interno (Vedi descrizione dello stesso campo in CGMovT)")]
        public string TipoMovimento
        {
            // Nullable, database generated and re-read after insert and update, so a locally
            // assigned letter does not survive a save; AdjustValue gets true as for the other Null
            // columns.
            get {return AdjustValue(_TipoMovimento, true, 1);}
            set
            {
                value = AdjustValue(value, true, 1);
                if (_TipoMovimento != value)
                {
                    SendPropertyChanging("TipoMovimento", _TipoMovimento, value);
                    _TipoMovimento = value;
                    SendPropertyChanged("TipoMovimento");
                }
            }
        }

        /// <summary>
        /// N.B.: Valore di default: 0
        /// </summary>
        [Column(Storage = "_TipoQuad", DbType = "tinyint Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0", Description = "Indica se è una riga normale o una riga di quadratura per importi in Euro.  0 - Normale; 1 - Quadratura per arrotondamento; 2 - Quadratura per differenza cambi; 3 - No conversione in EURO;", ChkName = "CK_CGMovR_TipoQuad", ChkExpr = "([TipoQuad]>=(0) AND [TipoQuad]<=(3))")]
        public byte TipoQuad
        {
            // The setter accepts any byte from 0 to 255, while CK_CGMovR_TipoQuad allows only 0 to
            // 3. A value of 4 passes here and is rejected by the database when the row is saved.
            get {return _TipoQuad;}
            set
            {
                if (_TipoQuad != value)
                {
                    SendPropertyChanging("TipoQuad", _TipoQuad, value);
                    _TipoQuad = value;
                    SendPropertyChanged("TipoQuad");
                }
            }
        }

        [Column(Storage = "_TipoRiga", DbType = "tinyint Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, Description = "Tipo della riga: 0 = riga cliente/fornitore nei movimenti iva  1 = riga normale (dare/avere)  2 = riga IVA", ChkName = "CK_CGMovR_TipoRiga_1", ChkExpr = "([TipoRiga]=(2) OR ([TipoRiga]=(1) OR [TipoRiga]=(0)))")]
        public byte TipoRiga
        {
            // CK_CGMovR_TipoRiga_1 allows 0, 1 or 2. Unlike TipoQuad and TipoContab, this column
            // carries no DefaultTS, and the setter does not check the range.
            get {return _TipoRiga;}
            set
            {
                if (_TipoRiga != value)
                {
                    SendPropertyChanging("TipoRiga", _TipoRiga, value);
                    _TipoRiga = value;
                    SendPropertyChanged("TipoRiga");
                }
            }
        }

        /// <summary>
        /// N.B.: Valore di default: 0
        /// </summary>
        [Column(Storage = "_UserFlag1", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        public bool UserFlag1
        {
            // Plain bit column with a false default. Because of the equality check, assigning the
            // same value twice raises notifications only the first time.
            get {return _UserFlag1;}
            set
            {
                if (_UserFlag1 != value)
                {
                    SendPropertyChanging("UserFlag1", _UserFlag1, value);
                    _UserFlag1 = value;
                    SendPropertyChanged("UserFlag1");
                }
            }
        }

        /// <summary>
        /// N.B.: Valore di default: 0
        /// </summary>
        [Column(Storage = "_UserFlag2", DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        public bool UserFlag2
        {
            // Same as UserFlag1: an independent bit with a false default and no database
            // generation.
            get {return _UserFlag2;}
            set
            {
                if (_UserFlag2 != value)
                {
                    SendPropertyChanging("UserFlag2", _UserFlag2, value);
                    _UserFlag2 = value;
                    SendPropertyChanged("UserFlag2");
                }
            }
        }

        [Column(Storage = "_Ts", DbType = "timestamp Null", UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, IsVersion = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        public Binary Ts
        {
            // Row version column. IsVersion makes LINQ to SQL use it for optimistic concurrency,
            // sending the value last read in the WHERE clause of updates and deletes; when a
            // version member exists, it alone decides conflicts and the other members' UpdateCheck
            // settings are not used. The server sets it, and AutoSync.Always reloads the new value
            // after each insert and update.
            get {return _Ts;}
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


        /// <summary>
        /// Copies each _Computed value into its stored property through the normal setter, so
        /// notifications fire only for signs that actually change. This lets the four signs follow
        /// DareAvere and Cd_CF before the row is saved; after a save, AutoSync replaces them with
        /// the database's results. Each assignment reads only DareAvere or Cd_CF, never another
        /// sign, so the order does not matter. Example: after DareAvere changes from 'D' to 'A', a
        /// call moves SegnoAvere from 0 to 1, SegnoDare from 1 to 0 and SegnoDareAvere from 1 to
        /// -1, and leaves SegnoCF unchanged.
        /// </summary>
        public override void RefreshComputedProperties()
        {
            SegnoAvere = SegnoAvere_Computed;
            SegnoCF = SegnoCF_Computed;
            SegnoDare = SegnoDare_Computed;
            SegnoDareAvere = SegnoDareAvere_Computed;
        }


        #region Associations

        // FK: FK_CGMovR_Aliquota
        [Association(Name = "FK_CGMovR_Aliquota", Storage = "_Ref_Aliquota", ThisKey = "Cd_Aliquota", OtherKey = "Cd_Aliquota", IsForeignKey = true)]
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        public Aliquota Ref_Aliquota
        {
            // Reading Entity on the EntityRef can trigger LINQ to SQL's deferred load of the
            // referenced Aliquota when it has not been loaded yet.
            get {return this._Ref_Aliquota.Entity;}
            set
            {
                Aliquota previousValue = this._Ref_Aliquota.Entity;
                // The second condition lets the first assignment through even when old and new are
                // both null, so the reference becomes marked as assigned. Later assignments of the
                // same object do nothing.
                if (((previousValue != value) 
                            || (this._Ref_Aliquota.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging("Ref_Aliquota");
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this row is removed from the old
                        // Aliquota's Set_CGMovR, so during that removal this row already points at
                        // nothing.
                        this._Ref_Aliquota.Entity = null;
                        previousValue.Set_CGMovR.Remove(this);
                    }
                    this._Ref_Aliquota.Entity = value;
                    if ((value != null))
                    {
                        // Adding this row to the new parent's Set_CGMovR keeps the other side of
                        // the association in step with the reference just stored.
                        value.Set_CGMovR.Add(this);
                        // The key is written to the backing field rather than through a property,
                        // so no separate notification for the key is raised; the Ref_Aliquota
                        // Changing/Changed pair covers both.
                        this._Cd_Aliquota = value.Cd_Aliquota;
                    }
                    else
                        this._Cd_Aliquota = null;
                    // Changed is raised only after the reference, both collections and the key
                    // field are all updated, so a listener sees a consistent row.
                    SendPropertyChanged("Ref_Aliquota");
                }
            }
        }

        // FK: FK_CGMovR_BU
        [Association(Name = "FK_CGMovR_BU", Storage = "_Ref_BU", ThisKey = "Cd_BU", OtherKey = "Cd_BU", IsForeignKey = true)]
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        public BU Ref_BU
        {
            get {return this._Ref_BU.Entity;}
            set
            {
                BU previousValue = this._Ref_BU.Entity;
                // Example: moving a row from BU X to BU Y removes it from X's Set_CGMovR, adds it
                // to Y's, sets _Cd_BU to Y's Cd_BU, and raises one Changing/Changed pair.
                if (((previousValue != value) 
                            || (this._Ref_BU.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging("Ref_BU");
                    if ((previousValue != null))
                    {
                        this._Ref_BU.Entity = null;
                        previousValue.Set_CGMovR.Remove(this);
                    }
                    this._Ref_BU.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGMovR.Add(this);
                        this._Cd_BU = value.Cd_BU;
                    }
                    else
                        this._Cd_BU = null;
                    SendPropertyChanged("Ref_BU");
                }
            }
        }

        // FK: FK_CGMovR_CACda
        [Association(Name = "FK_CGMovR_CACda", Storage = "_Ref_CACda", ThisKey = "Cd_CACda", OtherKey = "Cd_CACda", IsForeignKey = true)]
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        public CACda Ref_CACda
        {
            get {return this._Ref_CACda.Entity;}
            set
            {
                CACda previousValue = this._Ref_CACda.Entity;
                // Compares object references, not keys, so assigning a different CACda instance
                // that carries the same Cd_CACda still runs the full detach-and-attach sequence.
                if (((previousValue != value) 
                            || (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging("Ref_CACda");
                    if ((previousValue != null))
                    {
                        this._Ref_CACda.Entity = null;
                        previousValue.Set_CGMovR.Remove(this);
                    }
                    this._Ref_CACda.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGMovR.Add(this);
                        // The key is taken from the assigned CACda at assignment time; a later
                        // change to that object's Cd_CACda is not copied here.
                        this._Cd_CACda = value.Cd_CACda;
                    }
                    else
                        this._Cd_CACda = null;
                    SendPropertyChanged("Ref_CACda");
                }
            }
        }

        // FK: FK_CGMovR_CAFormula
        [Association(Name = "FK_CGMovR_CAFormula", Storage = "_Ref_CAFormula", ThisKey = "Cd_CAFormula", OtherKey = "Cd_CAFormula", IsForeignKey = true)]
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        public CAFormula Ref_CAFormula
        {
            get {return this._Ref_CAFormula.Entity;}
            set
            {
                CAFormula previousValue = this._Ref_CAFormula.Entity;
                // Same sequence as the other references. The Changing notification is raised
                // before the old parent is detached, so listeners can still read the previous
                // CAFormula.
                if (((previousValue != value) 
                            || (this._Ref_CAFormula.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging("Ref_CAFormula");
                    if ((previousValue != null))
                    {
                        this._Ref_CAFormula.Entity = null;
                        previousValue.Set_CGMovR.Remove(this);
                    }
                    this._Ref_CAFormula.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGMovR.Add(this);
                        this._Cd_CAFormula = value.Cd_CAFormula;
                    }
                    else
                        this._Cd_CAFormula = null;
                    SendPropertyChanged("Ref_CAFormula");
                }
            }
        }

        // FK: FK_CGMovR_CAVda
        [Association(Name = "FK_CGMovR_CAVda", Storage = "_Ref_CAVda", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda", IsForeignKey = true)]
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        public CAVda Ref_CAVda
        {
            get {return this._Ref_CAVda.Entity;}
            set
            {
                CAVda previousValue = this._Ref_CAVda.Entity;
                // The CAVda reference follows the same rules: HasLoadedOrAssignedValue gates the
                // first assignment, and the old parent's collection is updated before the new one.
                if (((previousValue != value) 
                            || (this._Ref_CAVda.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging("Ref_CAVda");
                    if ((previousValue != null))
                    {
                        this._Ref_CAVda.Entity = null;
                        previousValue.Set_CGMovR.Remove(this);
                    }
                    this._Ref_CAVda.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGMovR.Add(this);
                        this._Cd_CAVda = value.Cd_CAVda;
                    }
                    else
                        this._Cd_CAVda = null;
                    SendPropertyChanged("Ref_CAVda");
                }
            }
        }

        // FK: FK_CGMovR_CF
        [Association(Name = "FK_CGMovR_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        public CF Ref_CF
        {
            get {return this._Ref_CF.Entity;}
            set
            {
                CF previousValue = this._Ref_CF.Entity;
                // Reassigning the CF changes _Cd_CF, which feeds SegnoCF_Computed. The stored
                // SegnoCF itself changes only after RefreshComputedProperties or a database
                // re-read.
                if (((previousValue != value) 
                            || (this._Ref_CF.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging("Ref_CF");
                    if ((previousValue != null))
                    {
                        this._Ref_CF.Entity = null;
                        previousValue.Set_CGMovR.Remove(this);
                    }
                    this._Ref_CF.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGMovR.Add(this);
                        // Example: assigning a CF whose Cd_CF starts with "F" makes
                        // SegnoCF_Computed -1 straight away, while SegnoCF keeps its old value
                        // until refreshed.
                        this._Cd_CF = value.Cd_CF;
                    }
                    else
                        this._Cd_CF = null;
                    SendPropertyChanged("Ref_CF");
                }
            }
        }

        // FK: FK_CGMovR_CGCausale
        [Association(Name = "FK_CGMovR_CGCausale", Storage = "_Ref_CGCausale", ThisKey = "Cd_CGCausale", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        public CGCausale Ref_CGCausale
        {
            get {return this._Ref_CGCausale.Entity;}
            set
            {
                CGCausale previousValue = this._Ref_CGCausale.Entity;
                // Compared by reference like the other associations. Setting the same CGCausale
                // that is already loaded raises no notifications.
                if (((previousValue != value) 
                            || (this._Ref_CGCausale.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging("Ref_CGCausale");
                    if ((previousValue != null))
                    {
                        this._Ref_CGCausale.Entity = null;
                        previousValue.Set_CGMovR.Remove(this);
                    }
                    this._Ref_CGCausale.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGMovR.Add(this);
                        this._Cd_CGCausale = value.Cd_CGCausale;
                    }
                    else
                        this._Cd_CGCausale = null;
                    SendPropertyChanged("Ref_CGCausale");
                }
            }
        }

        // FK: FK_CGMovR_CGConto
        [Association(Name = "FK_CGMovR_CGConto", Storage = "_Ref_CGConto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        public CGConto Ref_CGConto
        {
            get {return this._Ref_CGConto.Entity;}
            set
            {
                CGConto previousValue = this._Ref_CGConto.Entity;
                // This association is keyed on Cd_CGConto, separate from RR_Cd_CGConto above;
                // reassigning it changes only _Cd_CGConto.
                if (((previousValue != value) 
                            || (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging("Ref_CGConto");
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto.Entity = null;
                        previousValue.Set_CGMovR.Remove(this);
                    }
                    this._Ref_CGConto.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGMovR.Add(this);
                        // The copied key matches the new CGConto, so the key field and the
                        // reference stay in agreement through the next save.
                        this._Cd_CGConto = value.Cd_CGConto;
                    }
                    else
                        this._Cd_CGConto = null;
                    SendPropertyChanged("Ref_CGConto");
                }
            }
        }
        #endregion

    }
}
