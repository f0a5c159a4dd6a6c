/*
 * Maps another group of the DOTes table's columns onto LINQ to SQL properties of the partial
 * entity class, each one backed by a private field declared below. Every setter compares the
 * incoming value with the stored one and, only when they differ, calls SendPropertyChanging with
 * the old and new values, writes the field, then calls SendPropertyChanged. Setting an equal value
 * is therefore silent. String, nullable date and Guid columns go through AdjustValue on both read
 * and write. Four columns are calculated by the database, and each has a _Computed twin that
 * repeats the formula in C#. RefreshComputedProperties copies those twins into the stored
 * properties, and Ts is the row-version column.
 */
using System;
using System.Linq.Expressions;
using Newtonsoft.Json;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM
{
	public partial class DOTes :DbmEntity, ISqlIdentity
	{
        /// <summary>
        /// Backing fields named in each property's Storage setting, so LINQ to SQL can read and
        /// write them without running the setters and their notifications. Columns whose attribute
        /// has no Storage entry are mapped through the property itself.
        /// </summary>
        private System.Nullable<int> _Id_FactoringProject;
		
		private bool _ImportiIvati;
		
		private bool _IvaSospesa;
		
		private bool _IvaSplit;
		
		private bool _MagAFlag;
		
		private bool _MagPFlag;
		
		private bool _Modificabile;
		
		private bool _ModificabilePdf;
		
		private string _NotePiede;
		
		/// <summary>
		/// XML columns are held as XElement, so equality in the setter is by reference: replacing
		/// the element with an equal copy counts as a change, while editing the held element in
		/// place does not.
		/// </summary>
		private System.Xml.Linq.XElement _NoteXML;
		
		private string _NumeroDoc;
		
		private string _NumeroDocRif;
		
		private decimal _PesoLordo;
		
		private decimal _PesoNetto;
		
		private bool _Prelevabile;
		
		/// <summary>
		/// The six row counters are smallint in the database, so each must fit a short (-32768 to
		/// 32767); Righe and RigheEvadibili are derived from the others.
		/// </summary>
		private short _Righe;
		
		private short _RigheEvadibili;
		
		private short _RigheMerce;
		
		private short _RigheMerceEvadibili;
		
		private short _RigheSpesa;
		
		private short _RigheSpesaEvadibili;
		
		private string _ScontoCassa;
		
		private System.Xml.Linq.XElement _SdTAltro;
		
		private short _SegnoDocumento;

        private string _TipoDocumento;
		
		private byte _TipoFattura;
		
		private decimal _TotRitenutaV;
		
		private System.Nullable<System.DateTime> _TrasportoDataora;
		
		private System.Nullable<System.Guid> _Ud_FTE;
		
		private bool _UE;
		
		private System.Nullable<System.DateTime> _Vettore1DataOra;
		
		private System.Nullable<System.DateTime> _Vettore2DataOra;
		
		private decimal _VolumeTotale;
		
		/// <summary>
		/// Row version read back after each insert and update; see the Ts property for its role in
		/// concurrency checks.
		/// </summary>
		private System.Data.Linq.Binary _Ts;

        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_Id_FactoringProject",
            DbType = "int Null",
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "FactoringProject")]

        public System.Nullable<int> Id_FactoringProject
        {
            get
            {
                return this._Id_FactoringProject;
            }
            set
            {
                // Lifted comparison on int?: null to 5 is a change and null to null is not, so
                // only real changes reach the association check and the notifications.
                if ((this._Id_FactoringProject != value))
                {
                    // Once _Ref_FactoringProject has loaded or been assigned an associated object,
                    // the raw key can no longer be set here: the setter throws
                    // ForeignKeyReferenceAlreadyHasValueException instead of letting the key and
                    // the loaded object disagree. Only a key change reaches this check.
                    if (this._Ref_FactoringProject.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Changing is raised before the field is written so that handlers still see
                    // the old value in the field, and Changed only after it, once the new value is
                    // in place.
                    this.SendPropertyChanging("Id_FactoringProject", _Id_FactoringProject, value);
                    this._Id_FactoringProject = value;
                    this.SendPropertyChanged("Id_FactoringProject");
                }
            }
        }

        /// <summary>
        /// AutoSync.Always makes LINQ to SQL overwrite this flag with the database's value after
        /// each insert and update. Whatever was set in memory is replaced by what the row actually
        /// holds once a save completes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_ImportiIvati",
            DbType = "bit Not Null",
            AutoSync = AutoSync.Always,
            CanBeNull = false,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "false", Length = 1, Precision = 1, SqlUserTypeId = 104)]
        public bool ImportiIvati
        {
            get
            {
                return this._ImportiIvati;
            }
            set
            {
                if ((this._ImportiIvati != value))
                {
                    this.SendPropertyChanging("ImportiIvati", _ImportiIvati, value);
                    this._ImportiIvati = value;
                    this.SendPropertyChanged("ImportiIvati");
                }
            }
        }

        /// <summary>
        /// WhenChanged means the column takes part in the optimistic-concurrency WHERE clause only
        /// when this entity has modified it. The Ts version column, when present, takes over that
        /// role.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_IvaSospesa",
            DbType = "bit Not Null",
            CanBeNull = false,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "false", Length = 1, Precision = 1, SqlUserTypeId = 104)]
        public bool IvaSospesa
        {
            get
            {
                return this._IvaSospesa;
            }
            set
            {
                if ((this._IvaSospesa != value))
                {
                    this.SendPropertyChanging("IvaSospesa", _IvaSospesa, value);
                    this._IvaSospesa = value;
                    this.SendPropertyChanged("IvaSospesa");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_IvaSplit",
            DbType = "bit Not Null",
            CanBeNull = false,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "false", Length = 1, Precision = 1, SqlUserTypeId = 104)]
        public bool IvaSplit
        {
            get
            {
                return this._IvaSplit;
            }
            set
            {
                if ((this._IvaSplit != value))
                {
                    this.SendPropertyChanging("IvaSplit", _IvaSplit, value);
                    this._IvaSplit = value;
                    this.SendPropertyChanged("IvaSplit");
                }
            }
        }

        /// <summary>
        /// Marked IsDbGenerated with no Expression: the database supplies the value, and
        /// AutoSync.Always reads it back after every insert and update, so setting it in memory
        /// does not decide what is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_MagAFlag",
            DbType = "bit Not Null",
            AutoSync = AutoSync.Always,
            CanBeNull = false,
            IsDbGenerated = true,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "false", Length = 1, Precision = 1, SqlUserTypeId = 104)]
        public bool MagAFlag
        {
            get
            {
                return this._MagAFlag;
            }
            set
            {
                if ((this._MagAFlag != value))
                {
                    this.SendPropertyChanging("MagAFlag", _MagAFlag, value);
                    this._MagAFlag = value;
                    this.SendPropertyChanged("MagAFlag");
                }
            }
        }

        /// <summary>
        /// Same database-generated pattern as MagAFlag: DefaultTS "false" is the ColumnEx default,
        /// but the stored value is what comes back from the database after a save.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_MagPFlag",
            DbType = "bit Not Null",
            AutoSync = AutoSync.Always,
            CanBeNull = false,
            IsDbGenerated = true,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "false", Length = 1, Precision = 1, SqlUserTypeId = 104)]
        public bool MagPFlag
        {
            get
            {
                return this._MagPFlag;
            }
            set
            {
                if ((this._MagPFlag != value))
                {
                    this.SendPropertyChanging("MagPFlag", _MagPFlag, value);
                    this._MagPFlag = value;
                    this.SendPropertyChanged("MagPFlag");
                }
            }
        }

        /// <summary>
        /// Unlike ModificabilePdf, this flag has no AutoSync, so after a save it keeps the
        /// in-memory value rather than being re-read from the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_Modificabile",
            DbType = "bit Not Null",
            CanBeNull = false,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "true", Description = "Modificabilità del documento.", Length = 1, Precision = 1, SqlUserTypeId = 104)]
        public bool Modificabile
        {
            get
            {
                return this._Modificabile;
            }
            set
            {
                if ((this._Modificabile != value))
                {
                    this.SendPropertyChanging("Modificabile", _Modificabile, value);
                    this._Modificabile = value;
                    this.SendPropertyChanged("Modificabile");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_ModificabilePdf",
            DbType = "bit Not Null",
            AutoSync = AutoSync.Always,
            CanBeNull = false,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "true", Length = 1, Precision = 1, SqlUserTypeId = 104)]
        public bool ModificabilePdf
        {
            get
            {
                return this._ModificabilePdf;
            }
            set
            {
                if ((this._ModificabilePdf != value))
                {
                    this.SendPropertyChanging("ModificabilePdf", _ModificabilePdf, value);
                    this._ModificabilePdf = value;
                    this.SendPropertyChanged("ModificabilePdf");
                }
            }
        }

        /// <summary>
        /// No Storage entry, so LINQ to SQL goes through this property and AdjustValue runs on
        /// materialised values too. The true flag is passed on all three nullable varchar columns
        /// here; ScontoCassa and TipoDocumento, which are Not Null, pass false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
        DbType = "varchar(max) Null",
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Description = "Note sul documento.", Length = -1, SqlUserTypeId = 167)]
        public string NotePiede
        {
            get
            {
                // The getter returns the adjusted value, not the raw field, so the field and the
                // property can differ for values that AdjustValue alters.
                return this.AdjustValue(this._NotePiede, true);
            }
            set
            {
                // Adjusting before the comparison means a value that adjusts to the one already
                // stored raises no notifications and leaves the field untouched.
                value = this.AdjustValue(value, true);
                if ((this._NotePiede != value))
                {
                    this.SendPropertyChanging("NotePiede", _NotePiede, value);
                    this._NotePiede = value;
                    this.SendPropertyChanged("NotePiede");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never because SQL Server cannot compare xml values with =, so this column
        /// cannot appear in a concurrency WHERE clause. JsonIgnore keeps it out of Newtonsoft.Json
        /// output.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_NoteXML",
            DbType = "xml Null",
            UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = -1, SqlUserTypeId = 241)]
        [JsonIgnore()]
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
                    this.SendPropertyChanging("NoteXML", _NoteXML, value);
                    this._NoteXML = value;
                    this.SendPropertyChanged("NoteXML");
                }
            }
        }

        /// <summary>
        /// Length 10 matches varchar(10), which holds exactly the six digits, separator and three
        /// suffix characters the description allows. AutoSync.Always means the number held after a
        /// save is the one the database returned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            DbType = "varchar(10) Null",
            AutoSync = AutoSync.Always,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Description = "Numero documento formato da 6 caratteri numerici + \'\\\' + eventuali 3 caratteri alfanumerici.  Il carattere \'\\\' che separa la parte numerica da quella alfanumerica viene messo in automatico solo se la parte finale alfanumerica non è vuota (altrimenti vien", Length = 10, SqlUserTypeId = 167)]
        public string NumeroDoc
        {
            get
            {
                return this.AdjustValue(this._NumeroDoc, true);
            }
            set
            {
                value = this.AdjustValue(value, true);
                if ((this._NumeroDoc != value))
                {
                    this.SendPropertyChanging("NumeroDoc", _NumeroDoc, value);
                    this._NumeroDoc = value;
                    this.SendPropertyChanged("NumeroDoc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(
        DbType = "varchar(20) Null",
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Description = "Numero del documento del Cliente/Fornitore.  Obbligatorio per fatture fornitore.", Length = 20, SqlUserTypeId = 167)]
        public string NumeroDocRif
        {
            get
            {
                return this.AdjustValue(this._NumeroDocRif, true);
            }
            set
            {
                value = this.AdjustValue(value, true);
                if ((this._NumeroDocRif != value))
                {
                    this.SendPropertyChanging("NumeroDocRif", _NumeroDocRif, value);
                    this._NumeroDocRif = value;
                    this.SendPropertyChanged("NumeroDocRif");
                }
            }
        }

        /// <summary>
        /// numeric(18,8) leaves 10 integer digits and 8 decimals. 1234567890.12345678 fits, while a
        /// larger integer part makes the database reject the write. Extra decimals in the C#
        /// decimal are rounded by the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_PesoLordo",
            DbType = "numeric(18,8) Not Null",
            CanBeNull = false,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "0", Description = "Peso Lordo.", Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108)
        ]
        public decimal PesoLordo
        {
            get
            {
                return this._PesoLordo;
            }
            set
            {
                if ((this._PesoLordo != value))
                {
                    this.SendPropertyChanging("PesoLordo", _PesoLordo, value);
                    this._PesoLordo = value;
                    this.SendPropertyChanged("PesoLordo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_PesoNetto",
            DbType = "numeric(18,8) Not Null",
            CanBeNull = false,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "0", Description = "Peso Netto.", Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108)
        ]
        public decimal PesoNetto
        {
            get
            {
                return this._PesoNetto;
            }
            set
            {
                if ((this._PesoNetto != value))
                {
                    this.SendPropertyChanging("PesoNetto", _PesoNetto, value);
                    this._PesoNetto = value;
                    this.SendPropertyChanged("PesoNetto");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_Prelevabile",
            DbType = "bit Not Null",
            AutoSync = AutoSync.Always,
            CanBeNull = false,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "true", Description = "Prelevabilità del documento.", Length = 1, Precision = 1, SqlUserTypeId = 104)]
        public bool Prelevabile
        {
            get
            {
                return this._Prelevabile;
            }
            set
            {
                if ((this._Prelevabile != value))
                {
                    this.SendPropertyChanging("Prelevabile", _Prelevabile, value);
                    this._Prelevabile = value;
                    this.SendPropertyChanged("Prelevabile");
                }
            }
        }

        /// <summary>
        /// The database computes this column as RigheMerce + RigheSpesa, with isnull falling back
        /// to 0. It is DbGenerated with UpdateCheck.Never, and AutoSync.Always re-reads it after
        /// each save. ExpressionCS, ExpressionTS and Righe_Computed repeat the same formula and
        /// must be kept in step with the SQL Expression.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_Righe",
            DbType = "smallint Not Null",
            AutoSync = AutoSync.Always,
            CanBeNull = false,
            IsDbGenerated = true,
            Expression = "(isnull([RigheMerce]+[RigheSpesa],(0)))",
            UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(ExpressionCS = "(Int16)(RigheMerce + RigheSpesa)", ExpressionTS = "{0}.RigheMerce + {0}.RigheSpesa", DepOnColums = "RigheMerce,RigheSpesa", Length = 2, Precision = 5, SqlUserTypeId = 52)]
        public short Righe
        {
            get
            {
                return this._Righe;
            }
            set
            {
                if ((this._Righe != value))
                {
                    this.SendPropertyChanging("Righe", _Righe, value);
                    this._Righe = value;
                    this.SendPropertyChanged("Righe");
                }
            }
        }

        [JsonIgnore()]
        public short Righe_Computed
        {
            get
            {
                // The two shorts are added as int and cast back. With 3 goods rows and 4 expense
                // rows the result is 7. In an unchecked context a sum above 32767 wraps, so 30000
                // + 10000 gives -25536.
                return (short)(this.RigheMerce + this.RigheSpesa);
            }
        }

        /// <summary>
        /// The SQL expression copies RigheMerceEvadibili alone; RigheSpesaEvadibili does not enter
        /// the total, and the C# twin below matches that.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_RigheEvadibili",
            DbType = "smallint Not Null",
            AutoSync = AutoSync.Always,
            CanBeNull = false,
            IsDbGenerated = true,
            Expression = "([RigheMerceEvadibili])",
            UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(ExpressionCS = "RigheMerceEvadibili", ExpressionTS = "{0}.RigheMerceEvadibili", DepOnColums = "RigheMerceEvadibili", Length = 2, Precision = 5, SqlUserTypeId = 52)]
        public short RigheEvadibili
        {
            get
            {
                return this._RigheEvadibili;
            }
            set
            {
                if ((this._RigheEvadibili != value))
                {
                    this.SendPropertyChanging("RigheEvadibili", _RigheEvadibili, value);
                    this._RigheEvadibili = value;
                    this.SendPropertyChanged("RigheEvadibili");
                }
            }
        }

        [JsonIgnore()]
        public short RigheEvadibili_Computed
        {
            get
            {
                // Reads the property, not the field, so it reflects any unsaved change to
                // RigheMerceEvadibili.
                return this.RigheMerceEvadibili;
            }
        }

        /// <summary>
        /// These four counters are plain writable columns defaulting to 0. Changing them does not
        /// update Righe or RigheEvadibili until RefreshComputedProperties runs or the row is saved
        /// and re-read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RigheMerce", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "0", Length = 2, Precision = 5, SqlUserTypeId = 52)]
        public short RigheMerce
        {
            get
            {
                return this._RigheMerce;
            }
            set
            {
                if ((this._RigheMerce != value))
                {
                    this.SendPropertyChanging("RigheMerce", _RigheMerce, value);
                    this._RigheMerce = value;
                    this.SendPropertyChanged("RigheMerce");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RigheMerceEvadibili", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "0", Length = 2, Precision = 5, SqlUserTypeId = 52)]
        public short RigheMerceEvadibili
        {
            get
            {
                return this._RigheMerceEvadibili;
            }
            set
            {
                if ((this._RigheMerceEvadibili != value))
                {
                    this.SendPropertyChanging("RigheMerceEvadibili", _RigheMerceEvadibili, value);
                    this._RigheMerceEvadibili = value;
                    this.SendPropertyChanged("RigheMerceEvadibili");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RigheSpesa", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "0", Length = 2, Precision = 5, SqlUserTypeId = 52)]
        public short RigheSpesa
        {
            get
            {
                return this._RigheSpesa;
            }
            set
            {
                if ((this._RigheSpesa != value))
                {
                    this.SendPropertyChanging("RigheSpesa", _RigheSpesa, value);
                    this._RigheSpesa = value;
                    this.SendPropertyChanged("RigheSpesa");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RigheSpesaEvadibili", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "0", Length = 2, Precision = 5, SqlUserTypeId = 52)]
        public short RigheSpesaEvadibili
        {
            get
            {
                return this._RigheSpesaEvadibili;
            }
            set
            {
                if ((this._RigheSpesaEvadibili != value))
                {
                    this.SendPropertyChanging("RigheSpesaEvadibili", _RigheSpesaEvadibili, value);
                    this._RigheSpesaEvadibili = value;
                    this.SendPropertyChanged("RigheSpesaEvadibili");
                }
            }
        }

        /// <summary>
        /// ChkExpr names a database check constraint: the row is rejected unless
        /// dbo.afn_PercStrValid returns 1 for the stored string. DefaultTS is an empty string,
        /// matching the Not Null column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
        DbType = "varchar(20) Not Null",
            CanBeNull = false,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(ChkName = "CK_DOTes_ScontoCassa", ChkExpr = "([dbo].[afn_PercStrValid]([ScontoCassa])=(1))", DefaultTS = "\"\"", Description = "Sconto Cassa espresso come stringa di percentuali (Es. 4+1).  Lo sconto cassa verrà app" +
            "licato al totale fattura e genererà un movimento contabile apposito.  La stringa v" +
            "errà normalizzata senza generare errore.", Length = 20, SqlUserTypeId = 167)]
        public string ScontoCassa
        {
            get
            {
                // False is passed here as for the other Not Null string columns.
                return this.AdjustValue(this._ScontoCassa, false);
            }
            set
            {
                value = this.AdjustValue(value, false);
                if ((this._ScontoCassa != value))
                {
                    this.SendPropertyChanging("ScontoCassa", _ScontoCassa, value);
                    this._ScontoCassa = value;
                    this.SendPropertyChanged("ScontoCassa");
                }
            }
        }

        /// <summary>
        /// Same as NoteXML: an xml column excluded from concurrency checks and from JSON, compared
        /// by reference in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_SdTAltro",
            DbType = "xml Null",
            UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = -1, SqlUserTypeId = 241)]
        [JsonIgnore()]
        public System.Xml.Linq.XElement SdTAltro
        {
            get
            {
                return this._SdTAltro;
            }
            set
            {
                if ((this._SdTAltro != value))
                {
                    this.SendPropertyChanging("SdTAltro", _SdTAltro, value);
                    this._SdTAltro = value;
                    this.SendPropertyChanged("SdTAltro");
                }
            }
        }

        /// <summary>
        /// The database derives the sign from TipoDocumento: -1 when it equals 'N', otherwise 1,
        /// with isnull defaulting to 1. The value is never written from the entity, and it is
        /// re-read after each save.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_SegnoDocumento",
            DbType = "smallint Not Null",
            AutoSync = AutoSync.Always,
            CanBeNull = false,
            IsDbGenerated = true,
            Expression = "(isnull(CONVERT([smallint],case when [TipoDocumento]=\'N\' then (-1) else (1) end,(0))" +
                ",(1)))",
            UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(ExpressionCS = "(Int16)(((TipoDocumento.TrimEnd() == \"N\".TrimEnd()) ? -1 : 1))", ExpressionTS = "+(((sf.EQ({0}.TipoDocumento, \"N\")) ? -1 : 1))", DepOnColums = "TipoDocumento", Length = 2, Precision = 5, SqlUserTypeId = 52)]
        public short SegnoDocumento
        {
            get
            {
                return this._SegnoDocumento;
            }
            set
            {
                if ((this._SegnoDocumento != value))
                {
                    this.SendPropertyChanging("SegnoDocumento", _SegnoDocumento, value);
                    this._SegnoDocumento = value;
                    this.SendPropertyChanged("SegnoDocumento");
                }
            }
        }

        [JsonIgnore()]
        public short SegnoDocumento_Computed
        {
            get
            {
                // Trailing blanks are trimmed before an ordinal, case-sensitive comparison. "N"
                // gives -1, while "F" and "n" both give 1. "N".TrimEnd() is simply "N". The getter
                // reads TipoDocumento through its property, so AdjustValue has been applied first.
                return (short)(this.TipoDocumento.TrimEnd() == "N".TrimEnd() ? -1 : 1);
            }
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.Always, so the type held after a save is the one the
        /// database stored. Because SegnoDocumento depends on it, a change here should be followed
        /// by RefreshComputedProperties.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            DbType = "char(1) Not Null",
            AutoSync = AutoSync.Always,
            CanBeNull = false,
            IsDbGenerated = true,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "\"G\"", Description = "Tipologia di documento. (\'F\', \'N\', \'O\', \'B\', etc...)  Per l\'elenco dei tipi vedere " +
            "colonna TipoDocumento in DO.  ", Length = 1, SqlUserTypeId = 175)]
        public string TipoDocumento
        {
            get
            {
                // The extra argument 1 is passed only for this char(1) column, whose declared
                // length is also 1.
                return this.AdjustValue(this._TipoDocumento, false, 1);
            }
            set
            {
                value = this.AdjustValue(value, false, 1);
                if ((this._TipoDocumento != value))
                {
                    this.SendPropertyChanging("TipoDocumento", _TipoDocumento, value);
                    this._TipoDocumento = value;
                    this.SendPropertyChanged("TipoDocumento");
                }
            }
        }

        /// <summary>
        /// tinyint maps to byte, so the C# range 0 to 255 matches the column exactly. The value 1
        /// is what turns UE on.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_TipoFattura",
            DbType = "tinyint Not Null",
            AutoSync = AutoSync.Always,
            CanBeNull = false,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "0", Length = 1, Precision = 3, SqlUserTypeId = 48)]
        public byte TipoFattura
        {
            get
            {
                return this._TipoFattura;
            }
            set
            {
                if ((this._TipoFattura != value))
                {
                    this.SendPropertyChanging("TipoFattura", _TipoFattura, value);
                    this._TipoFattura = value;
                    this.SendPropertyChanged("TipoFattura");
                }
            }
        }

        /// <summary>
        /// numeric(18,6) allows 12 integer digits and 6 decimals, so it is scaled differently from
        /// the weight and volume columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_TotRitenutaV",
            DbType = "numeric(18,6) Not Null",
            CanBeNull = false,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "0", Description = "Totale Ritenute", Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108)
        ]
        public decimal TotRitenutaV
        {
            get
            {
                return this._TotRitenutaV;
            }
            set
            {
                if ((this._TotRitenutaV != value))
                {
                    this.SendPropertyChanging("TotRitenutaV", _TotRitenutaV, value);
                    this._TotRitenutaV = value;
                    this.SendPropertyChanged("TotRitenutaV");
                }
            }
        }

        /// <summary>
        /// smalldatetime keeps minute precision within 1900-01-01 to 2079-06-06, so seconds are
        /// lost when the row is stored. As with strings, AdjustValue runs before the comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
        DbType = "smalldatetime Null",
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
        public System.Nullable<System.DateTime> TrasportoDataora
        {
            get
            {
                return this.AdjustValue(this._TrasportoDataora);
            }
            set
            {
                value = this.AdjustValue(value);
                if ((this._TrasportoDataora != value))
                {
                    this.SendPropertyChanging("TrasportoDataora", _TrasportoDataora, value);
                    this._TrasportoDataora = value;
                    this.SendPropertyChanged("TrasportoDataora");
                }
            }
        }

        /// <summary>
        /// Nullable Guid compared with lifted !=, so null to null is no change. AdjustValue is
        /// applied on both read and write.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
        DbType = "uniqueidentifier Null",
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 16, SqlUserTypeId = 36)]
        public System.Nullable<System.Guid> Ud_FTE
        {
            get
            {
                return this.AdjustValue(this._Ud_FTE);
            }
            set
            {
                value = this.AdjustValue(value);
                if ((this._Ud_FTE != value))
                {
                    this.SendPropertyChanging("Ud_FTE", _Ud_FTE, value);
                    this._Ud_FTE = value;
                    this.SendPropertyChanged("Ud_FTE");
                }
            }
        }

        /// <summary>
        /// The database sets UE to 1 only when Tipofattura is 1, otherwise 0, with isnull falling
        /// back to 0. Like the other computed columns, it is read back and never used in
        /// concurrency checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_UE",
            DbType = "bit Not Null",
            AutoSync = AutoSync.Always,
            CanBeNull = false,
            IsDbGenerated = true,
            Expression = "(isnull(CONVERT([bit],case [Tipofattura] when (1) then (1) else (0) end,(0)),(0)))",
            UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(ExpressionCS = "(((((TipoFattura == 1)) ? 1 : 0))) != 0", ExpressionTS = "+(((({0}.TipoFattura == 1)) ? 1 : 0)) != 0", DepOnColums = "TipoFattura", Length = 1, Precision = 1, SqlUserTypeId = 104)]
        public bool UE
        {
            get
            {
                return this._UE;
            }
            set
            {
                if ((this._UE != value))
                {
                    this.SendPropertyChanging("UE", _UE, value);
                    this._UE = value;
                    this.SendPropertyChanged("UE");
                }
            }
        }

        [JsonIgnore()]
        public bool UE_Computed
        {
            get
            {
                // A TipoFattura of 1 gives true; 0, 2 or any other value gives false. This matches
                // ExpressionCS.
                return this.TipoFattura == 1;
            }
        }

        /// <summary>
        /// Both carrier times are nullable smalldatetime, so they share TrasportoDataora's minute
        /// precision and range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
        DbType = "smalldatetime Null",
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Description = "Data ritiro primo vettore.", Length = 4, Precision = 16, SqlUserTypeId = 58)]
        public System.Nullable<System.DateTime> Vettore1DataOra
        {
            get
            {
                return this.AdjustValue(this._Vettore1DataOra);
            }
            set
            {
                value = this.AdjustValue(value);
                if ((this._Vettore1DataOra != value))
                {
                    this.SendPropertyChanging("Vettore1DataOra", _Vettore1DataOra, value);
                    this._Vettore1DataOra = value;
                    this.SendPropertyChanged("Vettore1DataOra");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(
        DbType = "smalldatetime Null",
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Description = "Data ritiro secondo vettore.", Length = 4, Precision = 16, SqlUserTypeId = 58)]
        public System.Nullable<System.DateTime> Vettore2DataOra
        {
            get
            {
                return this.AdjustValue(this._Vettore2DataOra);
            }
            set
            {
                value = this.AdjustValue(value);
                if ((this._Vettore2DataOra != value))
                {
                    this.SendPropertyChanging("Vettore2DataOra", _Vettore2DataOra, value);
                    this._Vettore2DataOra = value;
                    this.SendPropertyChanged("Vettore2DataOra");
                }
            }
        }

        /// <summary>
        /// Same scale as the weights: 18 digits with 8 decimals.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
                Storage = "_VolumeTotale",
            DbType = "numeric(18,8) Not Null",
            CanBeNull = false,
            UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS = "0", Description = "Volume.", Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108)
        ]
        public decimal VolumeTotale
        {
            get
            {
                return this._VolumeTotale;
            }
            set
            {
                if ((this._VolumeTotale != value))
                {
                    this.SendPropertyChanging("VolumeTotale", _VolumeTotale, value);
                    this._VolumeTotale = value;
                    this.SendPropertyChanged("VolumeTotale");
                }
            }
        }

        /// <summary>
        /// A timestamp/rowversion is set by the database on every write and re-read via AutoSync.
        /// IsVersion makes LINQ to SQL use it to detect concurrent changes instead of comparing the
        /// WhenChanged columns one by one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(
        Storage = "_Ts",
            DbType = "timestamp Null",
            AutoSync = AutoSync.Always,
            IsDbGenerated = true,
            IsVersion = true,
            UpdateCheck = UpdateCheck.WhenChanged)]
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
                    this.SendPropertyChanging("Ts", _Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        /// <summary>
        /// Copies each _Computed value into its stored property so that in-memory values agree with
        /// the database formulas before a save. The setters raise notifications only for values
        /// that actually differ. It should be called after changing RigheMerce, RigheSpesa,
        /// RigheMerceEvadibili, TipoDocumento or TipoFattura.
        /// </summary>
        public override void RefreshComputedProperties()
        {
            // Cd_AbiCab and Cd_CF_Fatt_R are refreshed the same way as the computed columns below.
            this.Cd_AbiCab = this.Cd_AbiCab_Computed;
            this.Cd_CF_Fatt_R = this.Cd_CF_Fatt_R_Computed;
            this.Righe = this.Righe_Computed;
            this.RigheEvadibili = this.RigheEvadibili_Computed;
            // The assignments do not depend on each other's results, only on the source columns,
            // so their order does not affect the values.
            this.SegnoDocumento = this.SegnoDocumento_Computed;
            this.UE = this.UE_Computed;
        }
    }
}
