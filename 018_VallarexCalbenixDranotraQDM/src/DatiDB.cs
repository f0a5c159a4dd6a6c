/*
 * Maps three database tables, CSCausale, CSGruppo and CSMov, onto LINQ to SQL entity classes
 * through Table, Column and Association attributes, so a DataContext can read, track and write
 * their rows. Each column is a private field that its property exposes. Some properties reshape
 * values on the way in and out: optional codes turn empty text into NULL, and text columns drop
 * trailing whitespace. Foreign keys are scalar code or id properties, each paired with an
 * EntityRef-backed reference property that LINQ to SQL fills from the matching row. Each class
 * also exposes its key column names (PrimaryKey0) and its current key values (PrimaryKey2) in the
 * same order, for code that handles rows generically.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System.Collections.Generic;
    using System;
    
    /// <summary>
    /// Entity for one CSCausale row, keyed by Cd_CSCausale. It can point to one CGCausale row and
    /// to two other CSCausale rows, Pm and Sfa, through self-referencing foreign keys. Setting a
    /// Ref_ property does not change the matching Cd_ code, and setting a code does not replace an
    /// entity already loaded, so callers must keep each pair consistent themselves.
    /// </summary>
    [Table(Name="CSCausale")]
    [Serializable]
    public class CSCausale
    {
        /// <summary>
        /// Primary key backing field; stored exactly as assigned, with no trimming or null mapping.
        /// </summary>
        private string _Cd_CSCausale;
        /// <summary>
        /// Optional code fields hold null rather than empty text, so the column is written as NULL
        /// when no code is given.
        /// </summary>
        private string _Cd_CGCausale;
        private string _Cd_CSCausale_Pm;
        private string _Cd_CSCausale_Sfa;
        private string _Descrizione;
        private string _Tipo;

        /// <summary>
        /// Current key values, built fresh on each read in the same order as the names in
        /// PrimaryKey0; here that is a one-element array holding Cd_CSCausale.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                return new object[]
                {
                    Cd_CSCausale
                };
            }
        }
        
        /// <summary>
        /// Key property; unlike the optional codes below it passes values through unchanged, so ""
        /// stays "" and null stays null.
        /// </summary>
        [Column(Storage="_Cd_CSCausale", Name="Cd_CSCausale", IsPrimaryKey=true)]
        public string Cd_CSCausale
        {
            get
            {
                return this._Cd_CSCausale;
            }
            set
            {
                this._Cd_CSCausale = value;
            }
        }

        /// <summary>
        /// Getter and setter are inverses around empty text: assigning "" or null stores null, and
        /// reading null gives "". For example, after Cd_CGCausale = "" the column is NULL,
        /// Ref_CGCausale has nothing to match, and the property reads back "".
        /// </summary>
        [Column(Storage = "_Cd_CGCausale", Name = "Cd_CGCausale")]
        public string Cd_CGCausale
        {
            get
            {
                return _Cd_CGCausale ?? string.Empty;
            }
            set
            {
                _Cd_CGCausale = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        /// <summary>
        /// Same ""/null mapping as Cd_CGCausale; the stored code is matched against another row's
        /// Cd_CSCausale by Ref_CSCausale_Pm.
        /// </summary>
        [Column(Storage = "_Cd_CSCausale_Pm", Name = "Cd_CSCausale_Pm")]
        public string Cd_CSCausale_Pm
        {
            get
            {
                return _Cd_CSCausale_Pm ?? string.Empty;
            }
            set
            {
                _Cd_CSCausale_Pm = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        /// <summary>
        /// Same ""/null mapping; this code links to another CSCausale row through
        /// Ref_CSCausale_Sfa.
        /// </summary>
        [Column(Storage = "_Cd_CSCausale_Sfa", Name = "Cd_CSCausale_Sfa")]
        public string Cd_CSCausale_Sfa
        {
            get
            {
                return _Cd_CSCausale_Sfa ?? string.Empty;
            }
            set
            {
                _Cd_CSCausale_Sfa = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        /// <summary>
        /// TrimEnd with an empty char array removes trailing whitespace, so "Vendita   " is stored
        /// and returned as "Vendita". Both the setter and the getter trim, so padding added by the
        /// database is dropped too. Expects a non-null value in both directions.
        /// </summary>
        [Column(Storage="_Descrizione", Name="Descrizione")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione.TrimEnd(new char[0]);
            }
            set
            {
                this._Descrizione = value.TrimEnd(new char[0]);
            }
        }

        /// <summary>
        /// Passed through unchanged; no trimming or null mapping.
        /// </summary>
        [Column(Storage="_Tipo", Name="Tipo")]
        public string Tipo
        {
            get
            {
                return this._Tipo;
            }
            set
            {
                this._Tipo = value;
            }
        }
        
        /// <summary>
        /// LINQ to SQL loads the CGCausale whose Cd_CGCausale equals this row's Cd_CGCausale into
        /// the EntityRef named by Storage. The setter only replaces the held entity.
        /// </summary>
        [Association(Name="FK_CSCausale_CGCausale", Storage="_Ref_CGCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale", IsForeignKey=true)]
        public CGCausale Ref_CGCausale
        {
            get
            {
                return this._Ref_CGCausale.Entity;
            }
            set
            {
                this._Ref_CGCausale.Entity = value;
            }
        }
        
        /// <summary>
        /// Self reference: OtherKey is Cd_CSCausale, so this resolves to the CSCausale row whose
        /// primary key equals this row's Cd_CSCausale_Pm.
        /// </summary>
        [Association(Name="FK_CSCausale_CSCausale_PM", Storage="_Ref_CSCausale_Pm", ThisKey="Cd_CSCausale_Pm", OtherKey="Cd_CSCausale", IsForeignKey=true)]
        public CSCausale Ref_CSCausale_Pm
        {
            get
            {
                return this._Ref_CSCausale_Pm.Entity;
            }
            set
            {
                this._Ref_CSCausale_Pm.Entity = value;
            }
        }
        
        /// <summary>
        /// Second self reference, resolved the same way but from Cd_CSCausale_Sfa.
        /// </summary>
        [Association(Name="FK_CSCausale_CSCausale_SFA", Storage="_Ref_CSCausale_Sfa", ThisKey="Cd_CSCausale_Sfa", OtherKey="Cd_CSCausale", IsForeignKey=true)]
        public CSCausale Ref_CSCausale_Sfa
        {
            get
            {
                return this._Ref_CSCausale_Sfa.Entity;
            }
            set
            {
                this._Ref_CSCausale_Sfa.Entity = value;
            }
        }
        
        /// <summary>
        /// Storage targets of the associations above; the default EntityRef holds no entity until
        /// LINQ to SQL loads one or a setter assigns one.
        /// </summary>
        private EntityRef<CGCausale> _Ref_CGCausale = default(EntityRef<CGCausale>);

        private EntityRef<CSCausale> _Ref_CSCausale_Pm = default(EntityRef<CSCausale>);

        private EntityRef<CSCausale> _Ref_CSCausale_Sfa = default(EntityRef<CSCausale>);
        
        /// <summary>
        /// Key column names in the same order as the values in PrimaryKey2; both lists must be
        /// changed together if the key changes.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>(new[] {
        "Cd_CSCausale"});
    }
    
    /// <summary>
    /// Entity for one CSGruppo row, keyed by Cd_CSGruppo. It stores five optional CGConto codes,
    /// each with a matching CGConto reference, plus amounts, percentages and text settings. No
    /// amount or percentage is range-checked here.
    /// </summary>
    [Table(Name="CSGruppo")]
    [Serializable]
    public class CSGruppo
    {
        /// <summary>
        /// Primary key field; trimmed on every read and write through the property.
        /// </summary>
        private string _Cd_CSGruppo;
        private string _Cd_CGConto_CostoOrdinari;
        private string _Cd_CGConto_Immobilizzazioni;
        private string _Cd_CGConto_MinusValenza;
        private string _Cd_CGConto_Ordinari;
        private string _Cd_CGConto_PlusValenza;
        private string _Descrizione;
        /// <summary>
        /// Decimal columns default to 0 on a new instance until they are set or loaded.
        /// </summary>
        private decimal _ImportoMassimoDetraibile;
        private string _Metodo;
        private decimal _Perc_Ant;
        private decimal _Perc_Civ;
        private decimal _Perc_Fis;
        private decimal _Perc_Ind;
        private string _TipoCespite;

        /// <summary>
        /// Current key value as a one-element array, aligned with PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                return new object[]
                {
                    Cd_CSGruppo
                };
            }
        }
        
        /// <summary>
        /// The key is trimmed in both directions, so "G01  " and "G01" give the same property
        /// value. Assigning null throws, because TrimEnd is called on the value.
        /// </summary>
        [Column(Storage = "_Cd_CSGruppo", Name = "Cd_CSGruppo", IsPrimaryKey = true)]
        public string Cd_CSGruppo
        {
            get
            {
                return this._Cd_CSGruppo.TrimEnd(new char[0]);
            }
            set
            {
                this._Cd_CSGruppo = value.TrimEnd(new char[0]);
            }
        }

        /// <summary>
        /// All five CGConto code properties use the same mapping: "" or null is stored as null (a
        /// NULL foreign key) and read back as "". For example, Cd_CGConto_CostoOrdinari = "" leaves
        /// Ref_CGConto_CostoOrdinari with no row to match.
        /// </summary>
        [Column(Storage = "_Cd_CGConto_CostoOrdinari", Name = "Cd_CGConto_CostoOrdinari")]
        public string Cd_CGConto_CostoOrdinari
        {
            get
            {
                return _Cd_CGConto_CostoOrdinari ?? string.Empty;
            }
            set
            {
                _Cd_CGConto_CostoOrdinari = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        [Column(Storage = "_Cd_CGConto_Immobilizzazioni", Name = "Cd_CGConto_Immobilizzazioni")]
        public string Cd_CGConto_Immobilizzazioni
        {
            get
            {
                return _Cd_CGConto_Immobilizzazioni ?? string.Empty;
            }
            set
            {
                _Cd_CGConto_Immobilizzazioni = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        [Column(Storage = "_Cd_CGConto_MinusValenza", Name = "Cd_CGConto_MinusValenza")]
        public string Cd_CGConto_MinusValenza
        {
            get
            {
                return _Cd_CGConto_MinusValenza ?? string.Empty;
            }
            set
            {
                _Cd_CGConto_MinusValenza = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        [Column(Storage = "_Cd_CGConto_Ordinari", Name = "Cd_CGConto_Ordinari")]
        public string Cd_CGConto_Ordinari
        {
            get
            {
                return _Cd_CGConto_Ordinari ?? string.Empty;
            }
            set
            {
                _Cd_CGConto_Ordinari = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        [Column(Storage = "_Cd_CGConto_PlusValenza", Name = "Cd_CGConto_PlusValenza")]
        public string Cd_CGConto_PlusValenza
        {
            get
            {
                return _Cd_CGConto_PlusValenza ?? string.Empty;
            }
            set
            {
                _Cd_CGConto_PlusValenza = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        /// <summary>
        /// Trailing whitespace is removed on both read and write, as in CSCausale.Descrizione; a
        /// non-null value is expected.
        /// </summary>
        [Column(Storage = "_Descrizione", Name = "Descrizione")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione.TrimEnd(new char[0]);
            }
            set
            {
                this._Descrizione = value.TrimEnd(new char[0]);
            }
        }

        /// <summary>
        /// Stored as given; no range or sign check.
        /// </summary>
        [Column(Storage="_ImportoMassimoDetraibile", Name="ImportoMassimoDetraibile")]
        public decimal ImportoMassimoDetraibile
        {
            get
            {
                return this._ImportoMassimoDetraibile;
            }
            set
            {
                this._ImportoMassimoDetraibile = value;
            }
        }
        
        /// <summary>
        /// Stored as given, including null or empty text.
        /// </summary>
        [Column(Storage="_Metodo", Name="Metodo")]
        public string Metodo
        {
            get
            {
                return this._Metodo;
            }
            set
            {
                this._Metodo = value;
            }
        }
        
        /// <summary>
        /// The four Perc_ columns are plain decimals with no bounds; whatever scale they use is not
        /// enforced here.
        /// </summary>
        [Column(Storage="_Perc_Ant", Name="Perc_Ant")]
        public decimal Perc_Ant
        {
            get
            {
                return this._Perc_Ant;
            }
            set
            {
                this._Perc_Ant = value;
            }
        }
        
        [Column(Storage="_Perc_Civ", Name="Perc_Civ")]
        public decimal Perc_Civ
        {
            get
            {
                return this._Perc_Civ;
            }
            set
            {
                this._Perc_Civ = value;
            }
        }
        
        [Column(Storage="_Perc_Fis", Name="Perc_Fis")]
        public decimal Perc_Fis
        {
            get
            {
                return this._Perc_Fis;
            }
            set
            {
                this._Perc_Fis = value;
            }
        }
        
        [Column(Storage="_Perc_Ind", Name="Perc_Ind")]
        public decimal Perc_Ind
        {
            get
            {
                return this._Perc_Ind;
            }
            set
            {
                this._Perc_Ind = value;
            }
        }
        
        /// <summary>
        /// Stored as given, with no trimming or null mapping.
        /// </summary>
        [Column(Storage="_TipoCespite", Name="TipoCespite")]
        public string TipoCespite
        {
            get
            {
                return this._TipoCespite;
            }
            set
            {
                this._TipoCespite = value;
            }
        }
        
        /// <summary>
        /// Each of the five associations matches one code property of this row against Cd_CGConto
        /// of a CGConto row. Several codes may name the same account, and each reference then
        /// resolves independently.
        /// </summary>
        [Association(Name="FK_CSGruppo_CGConto_CostoOrdinari", Storage="_Ref_CGConto_CostoOrdinari", ThisKey="Cd_CGConto_CostoOrdinari", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_CostoOrdinari
        {
            get
            {
                return this._Ref_CGConto_CostoOrdinari.Entity;
            }
            set
            {
                this._Ref_CGConto_CostoOrdinari.Entity = value;
            }
        }
        
        [Association(Name="FK_CSGruppo_CGConto_Immobilizzazioni", Storage="_Ref_CGConto_Immobilizzazioni", ThisKey="Cd_CGConto_Immobilizzazioni", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_Immobilizzazioni
        {
            get
            {
                return this._Ref_CGConto_Immobilizzazioni.Entity;
            }
            set
            {
                this._Ref_CGConto_Immobilizzazioni.Entity = value;
            }
        }
        
        [Association(Name="FK_CSGruppo_CGConto_MinusValenza", Storage="_Ref_CGConto_MinusValenza", ThisKey="Cd_CGConto_MinusValenza", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_MinusValenza
        {
            get
            {
                return this._Ref_CGConto_MinusValenza.Entity;
            }
            set
            {
                this._Ref_CGConto_MinusValenza.Entity = value;
            }
        }
        
        [Association(Name="FK_CSGruppo_CGConto_Ordinari", Storage="_Ref_CGConto_Ordinari", ThisKey="Cd_CGConto_Ordinari", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_Ordinari
        {
            get
            {
                return this._Ref_CGConto_Ordinari.Entity;
            }
            set
            {
                this._Ref_CGConto_Ordinari.Entity = value;
            }
        }
        
        [Association(Name="FK_CSGruppo_CGConto_PlusValenza", Storage="_Ref_CGConto_PlusValenza", ThisKey="Cd_CGConto_PlusValenza", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_PlusValenza
        {
            get
            {
                return this._Ref_CGConto_PlusValenza.Entity;
            }
            set
            {
                this._Ref_CGConto_PlusValenza.Entity = value;
            }
        }
        
        /// <summary>
        /// Backing EntityRefs named by the Storage values above; they are empty until loaded or
        /// assigned.
        /// </summary>
        private EntityRef<CGConto> _Ref_CGConto_CostoOrdinari = default(EntityRef<CGConto>);

        private EntityRef<CGConto> _Ref_CGConto_Immobilizzazioni = default(EntityRef<CGConto>);

        private EntityRef<CGConto> _Ref_CGConto_MinusValenza = default(EntityRef<CGConto>);

        private EntityRef<CGConto> _Ref_CGConto_Ordinari = default(EntityRef<CGConto>);

        private EntityRef<CGConto> _Ref_CGConto_PlusValenza = default(EntityRef<CGConto>);
        
        /// <summary>
        /// Single key column name, aligned with PrimaryKey2.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>(new[] {
        "Cd_CSGruppo"});
    }
    
    /// <summary>
    /// Entity for one CSMov row, keyed by an integer the database generates. It links to CF, CS,
    /// CSCausale, CGMovR, CGMovT and to a parent CSMov through Id_CSMov_P. Code keys use the same
    /// ""/null and trimming rules as the other classes, and the integer links are nullable, where
    /// null means no linked row.
    /// </summary>
    [Table(Name="CSMov")]
    [Serializable]
    public class CSMov
    {
        /// <summary>
        /// Stays 0 on a new instance until an insert returns the database-generated value.
        /// </summary>
        private int _Id_CSMov;
        private decimal _Amm_Civ;
        private decimal _Amm_Fis;
        private decimal _Amm_Ind;
        private string _Cd_CF;
        private string _Cd_CS;
        private string _Cd_CSCausale;
        /// <summary>
        /// Data_Reg is non-nullable and defaults to DateTime.MinValue when unset; Data_Rif may be
        /// null.
        /// </summary>
        private System.DateTime _Data_Reg;
        private System.Nullable<System.DateTime> _Data_Rif;
        /// <summary>
        /// Nullable integer links; null means the foreign key column is NULL.
        /// </summary>
        private System.Nullable<int> _Id_CGMovR;
        private System.Nullable<int> _Id_CGMovT;
        private System.Nullable<int> _Id_CSMov_P;
        private System.Nullable<int> _Id_CSMovimento;
        private decimal _Importo;
        private decimal _Importo_Fis;
        private string _Metodo;
        private string _Note_CSMov;
        private string _Num_Rif;
        private decimal _Perc_Civ;
        private decimal _Perc_Fis;
        private decimal _Perc_Ind;
        private decimal _Perc_Sub;
        private int _Segno;
        private int _Segno_Fdo;
        private bool _Simulazione;
        private string _TipoCausale;
        private bool _Ven_Def;
        private decimal _Ven_Val;

        /// <summary>
        /// Current key value, aligned with PrimaryKey0; for an unsaved row it is 0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                return new object[]
                {
                    Id_CSMov
                };
            }
        }
        
        /// <summary>
        /// IsDbGenerated means LINQ to SQL leaves this column out of the INSERT and reads the
        /// generated value back afterwards, so a value assigned before inserting is not written.
        /// </summary>
        [Column(Storage="_Id_CSMov", Name="Id_CSMov", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id_CSMov
        {
            get
            {
                return this._Id_CSMov;
            }
            set
            {
                this._Id_CSMov = value;
            }
        }
        
        /// <summary>
        /// Amm_ amounts are stored as given; no sign or range check.
        /// </summary>
        [Column(Storage="_Amm_Civ", Name="Amm_Civ")]
        public decimal Amm_Civ
        {
            get
            {
                return this._Amm_Civ;
            }
            set
            {
                this._Amm_Civ = value;
            }
        }
        
        [Column(Storage="_Amm_Fis", Name="Amm_Fis")]
        public decimal Amm_Fis
        {
            get
            {
                return this._Amm_Fis;
            }
            set
            {
                this._Amm_Fis = value;
            }
        }
        
        [Column(Storage="_Amm_Ind", Name="Amm_Ind")]
        public decimal Amm_Ind
        {
            get
            {
                return this._Amm_Ind;
            }
            set
            {
                this._Amm_Ind = value;
            }
        }

        /// <summary>
        /// "" or null is stored as null and read back as "", so an empty code clears the link to
        /// CF.
        /// </summary>
        [Column(Storage = "_Cd_CF", Name = "Cd_CF")]
        public string Cd_CF
        {
            get
            {
                return _Cd_CF ?? string.Empty;
            }
            set
            {
                _Cd_CF = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        /// <summary>
        /// Required code: trimmed in both directions, with no null mapping, so assigning null
        /// throws and "CS1  " becomes "CS1". The trimmed value is what Ref_CS matches.
        /// </summary>
        [Column(Storage="_Cd_CS", Name="Cd_CS")]
        public string Cd_CS
        {
            get
            {
                return this._Cd_CS.TrimEnd(new char[0]);
            }
            set
            {
                this._Cd_CS = value.TrimEnd(new char[0]);
            }
        }

        /// <summary>
        /// Same ""/null mapping as the other optional codes; this is the key Ref_CSCausale
        /// resolves.
        /// </summary>
        [Column(Storage = "_Cd_CSCausale", Name = "Cd_CSCausale")]
        public string Cd_CSCausale
        {
            get
            {
                return _Cd_CSCausale ?? string.Empty;
            }
            set
            {
                _Cd_CSCausale = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        [Column(Storage="_Data_Reg", Name="Data_Reg")]
        public System.DateTime Data_Reg
        {
            get
            {
                return this._Data_Reg;
            }
            set
            {
                this._Data_Reg = value;
            }
        }
        
        /// <summary>
        /// Nullable: null leaves the column NULL.
        /// </summary>
        [Column(Storage="_Data_Rif", Name="Data_Rif")]
        public System.Nullable<System.DateTime> Data_Rif
        {
            get
            {
                return this._Data_Rif;
            }
            set
            {
                this._Data_Rif = value;
            }
        }
        
        /// <summary>
        /// Null means no linked CGMovR row; otherwise Ref_CGMovR matches this value against
        /// CGMovR.Id_CGMovR.
        /// </summary>
        [Column(Storage="_Id_CGMovR", Name="Id_CGMovR")]
        public System.Nullable<int> Id_CGMovR
        {
            get
            {
                return this._Id_CGMovR;
            }
            set
            {
                this._Id_CGMovR = value;
            }
        }
        
        [Column(Storage="_Id_CGMovT", Name="Id_CGMovT")]
        public System.Nullable<int> Id_CGMovT
        {
            get
            {
                return this._Id_CGMovT;
            }
            set
            {
                this._Id_CGMovT = value;
            }
        }
        
        /// <summary>
        /// Self link: holds another CSMov's Id_CSMov, or null when there is none.
        /// </summary>
        [Column(Storage="_Id_CSMov_P", Name="Id_CSMov_P")]
        public System.Nullable<int> Id_CSMov_P
        {
            get
            {
                return this._Id_CSMov_P;
            }
            set
            {
                this._Id_CSMov_P = value;
            }
        }
        
        [Column(Storage="_Id_CSMovimento", Name="Id_CSMovimento")]
        public System.Nullable<int> Id_CSMovimento
        {
            get
            {
                return this._Id_CSMovimento;
            }
            set
            {
                this._Id_CSMovimento = value;
            }
        }
        
        /// <summary>
        /// Importo and Importo_Fis are stored as given.
        /// </summary>
        [Column(Storage="_Importo", Name="Importo")]
        public decimal Importo
        {
            get
            {
                return this._Importo;
            }
            set
            {
                this._Importo = value;
            }
        }
        
        [Column(Storage="_Importo_Fis", Name="Importo_Fis")]
        public decimal Importo_Fis
        {
            get
            {
                return this._Importo_Fis;
            }
            set
            {
                this._Importo_Fis = value;
            }
        }
        
        /// <summary>
        /// Stored as given, including null.
        /// </summary>
        [Column(Storage="_Metodo", Name="Metodo")]
        public string Metodo
        {
            get
            {
                return this._Metodo;
            }
            set
            {
                this._Metodo = value;
            }
        }

        /// <summary>
        /// Combines both rules. Writing null or "" stores null, and "nota  " is stored as "nota".
        /// Reading null gives "", and any other stored value comes back trimmed.
        /// </summary>
        [Column(Storage = "_Note_CSMov", Name = "Note_CSMov")]
        public string Note_CSMov
        {
            get
            {
                return _Note_CSMov == null ? string.Empty : _Note_CSMov.TrimEnd(new char[0]);
            }
            set
            {
                _Note_CSMov = string.IsNullOrEmpty(value) ? null : value.TrimEnd(new char[0]);
            }
        }

        /// <summary>
        /// Same null and trim handling as Note_CSMov: " 12 " is stored as " 12", because only
        /// trailing whitespace is removed.
        /// </summary>
        [Column(Storage = "_Num_Rif", Name = "Num_Rif")]
        public string Num_Rif
        {
            get
            {
                return _Num_Rif == null ? string.Empty : _Num_Rif.TrimEnd(new char[0]);
            }
            set
            {
                _Num_Rif = string.IsNullOrEmpty(value) ? null : value.TrimEnd(new char[0]);
            }
        }

        /// <summary>
        /// Percentages are plain decimals with no bounds.
        /// </summary>
        [Column(Storage="_Perc_Civ", Name="Perc_Civ")]
        public decimal Perc_Civ
        {
            get
            {
                return this._Perc_Civ;
            }
            set
            {
                this._Perc_Civ = value;
            }
        }
        
        [Column(Storage="_Perc_Fis", Name="Perc_Fis")]
        public decimal Perc_Fis
        {
            get
            {
                return this._Perc_Fis;
            }
            set
            {
                this._Perc_Fis = value;
            }
        }
        
        [Column(Storage="_Perc_Ind", Name="Perc_Ind")]
        public decimal Perc_Ind
        {
            get
            {
                return this._Perc_Ind;
            }
            set
            {
                this._Perc_Ind = value;
            }
        }
        
        [Column(Storage="_Perc_Sub", Name="Perc_Sub")]
        public decimal Perc_Sub
        {
            get
            {
                return this._Perc_Sub;
            }
            set
            {
                this._Perc_Sub = value;
            }
        }
        
        /// <summary>
        /// Marked IsDbGenerated like the key, so LINQ to SQL does not send it on insert and takes
        /// the database's value back afterwards.
        /// </summary>
        [Column(Storage="_Segno", Name="Segno", IsDbGenerated=true)]
        public int Segno
        {
            get
            {
                return this._Segno;
            }
            set
            {
                this._Segno = value;
            }
        }
        
        /// <summary>
        /// Also IsDbGenerated, handled the same way as Segno.
        /// </summary>
        [Column(Storage="_Segno_Fdo", Name="Segno_Fdo", IsDbGenerated=true)]
        public int Segno_Fdo
        {
            get
            {
                return this._Segno_Fdo;
            }
            set
            {
                this._Segno_Fdo = value;
            }
        }
        
        /// <summary>
        /// Bool columns default to false on a new instance.
        /// </summary>
        [Column(Storage="_Simulazione", Name="Simulazione")]
        public bool Simulazione
        {
            get
            {
                return this._Simulazione;
            }
            set
            {
                this._Simulazione = value;
            }
        }
        
        /// <summary>
        /// Same ""/null mapping as the code columns: "" is stored as null and null reads as "".
        /// </summary>
        [Column(Storage="_TipoCausale", Name="TipoCausale")]
        public string TipoCausale
        {
            get
            {
                return _TipoCausale ?? string.Empty;
            }
            set
            {
                _TipoCausale = string.IsNullOrEmpty(value) ? null : value;
            }
        }
        
        [Column(Storage="_Ven_Def", Name="Ven_Def")]
        public bool Ven_Def
        {
            get
            {
                return this._Ven_Def;
            }
            set
            {
                this._Ven_Def = value;
            }
        }
        
        /// <summary>
        /// Stored as given; no range check.
        /// </summary>
        [Column(Storage="_Ven_Val", Name="Ven_Val")]
        public decimal Ven_Val
        {
            get
            {
                return this._Ven_Val;
            }
            set
            {
                this._Ven_Val = value;
            }
        }
        
        /// <summary>
        /// Matches this row's Cd_CF against CF.Cd_CF; with Cd_CF stored as null there is nothing to
        /// match.
        /// </summary>
        [Association(Name="FK_CSMov_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
        public CF Ref_CF
        {
            get
            {
                return this._Ref_CF.Entity;
            }
            set
            {
                this._Ref_CF.Entity = value;
            }
        }
        
        /// <summary>
        /// The integer key is nullable; when Id_CGMovR is null the reference has no row to load.
        /// </summary>
        [Association(Name="FK_CSMov_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true)]
        public CGMovR Ref_CGMovR
        {
            get
            {
                return this._Ref_CGMovR.Entity;
            }
            set
            {
                this._Ref_CGMovR.Entity = value;
            }
        }
        
        /// <summary>
        /// Resolved like Ref_CGMovR, from the nullable Id_CGMovT.
        /// </summary>
        [Association(Name="FK_CSMov_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
        public CGMovT Ref_CGMovT
        {
            get
            {
                return this._Ref_CGMovT.Entity;
            }
            set
            {
                this._Ref_CGMovT.Entity = value;
            }
        }
        
        /// <summary>
        /// Uses the trimmed Cd_CS as its key.
        /// </summary>
        [Association(Name="FK_CSMov_CS", Storage="_Ref_CS", ThisKey="Cd_CS", OtherKey="Cd_CS", IsForeignKey=true)]
        public CS Ref_CS
        {
            get
            {
                return this._Ref_CS.Entity;
            }
            set
            {
                this._Ref_CS.Entity = value;
            }
        }
        
        /// <summary>
        /// Setting this replaces only the held entity; Cd_CSCausale is not updated by this setter.
        /// </summary>
        [Association(Name="FK_CSMov_CSCausale", Storage="_Ref_CSCausale", ThisKey="Cd_CSCausale", OtherKey="Cd_CSCausale", IsForeignKey=true)]
        public CSCausale Ref_CSCausale
        {
            get
            {
                return this._Ref_CSCausale.Entity;
            }
            set
            {
                this._Ref_CSCausale.Entity = value;
            }
        }
        
        /// <summary>
        /// Self reference to the CSMov whose Id_CSMov equals Id_CSMov_P; null Id_CSMov_P means no
        /// parent.
        /// </summary>
        [Association(Name="FK_CSMov_CSMov_P", Storage="_Ref_CSMov_P", ThisKey="Id_CSMov_P", OtherKey="Id_CSMov", IsForeignKey=true)]
        public CSMov Ref_CSMov_P
        {
            get
            {
                return this._Ref_CSMov_P.Entity;
            }
            set
            {
                this._Ref_CSMov_P.Entity = value;
            }
        }
        
        /// <summary>
        /// Backing stores for the six associations; each is empty until LINQ to SQL loads it or a
        /// setter assigns it.
        /// </summary>
        private EntityRef<CF> _Ref_CF = default(EntityRef<CF>);

        private EntityRef<CGMovR> _Ref_CGMovR = default(EntityRef<CGMovR>);

        private EntityRef<CGMovT> _Ref_CGMovT = default(EntityRef<CGMovT>);

        private EntityRef<CS> _Ref_CS = default(EntityRef<CS>);

        private EntityRef<CSCausale> _Ref_CSCausale = default(EntityRef<CSCausale>);

        private EntityRef<CSMov> _Ref_CSMov_P = default(EntityRef<CSMov>);
        
        /// <summary>
        /// Key column name list matching PrimaryKey2; the key is the generated Id_CSMov.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>(new[] {
        "Id_CSMov"});
    }
}
