/*
 * Maps one row of the PRTRAttivitaEx table for LINQ to SQL. It combines the row's own columns with
 * a group of columns marked as database-generated, which LINQ to SQL does not send on insert.
 * String setters trim trailing spaces and most turn an empty value into null, while string getters
 * turn null into an empty string. Three EntityRef fields back the associations to DOTes,
 * PRBLAttivita and PRRisorsa, each joined through one of the row's own columns.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [Serializable]
    [Table(Name = "PRTRAttivitaEx")]
    public class PRTRAttivitaEx
    {
        /// <summary>
        /// Each Column names its field as Storage, so LINQ to SQL reads and writes these fields
        /// directly and skips the setters; padding loaded from the database is trimmed only when
        /// read through a getter.
        /// </summary>
        private int _Id_PRTRAttivita;
        private string _Cd_PRRisorsa;
        private DateTime _Data;
        private int? _Id_DOTes_Ddt;
        private int _Id_PRBLAttivita;
        private string _NotePRTRAttivita;
        private decimal _Quantita;
        private bool _UltimoTR;
        private string _Articolo;
        private string _Cd_AR;
        private string _Cd_ARMisura;
        private string _Descrizione;
        private bool? _FaseFinale;
        private decimal? _FattoreToUM1;
        private int? _Id_PRBL;
        private decimal _QuantitaUM1;

        /// <summary>
        /// Builds a new one-element array on every read; for a row not yet inserted it holds 0,
        /// because the generated key is not assigned yet.
        /// </summary>
        public object[] PrimaryKey2
        {
            get { return new object[] { Id_PRTRAttivita }; }
        }

        /// <summary>
        /// The key is generated and primary, so the database assigns it on insert and LINQ to SQL
        /// copies it back into the field.
        /// </summary>
        [Column(Name = "Id_PRTRAttivita", Storage = "_Id_PRTRAttivita", IsDbGenerated = true, IsPrimaryKey = true)]
        public int Id_PRTRAttivita
        {
            get { return _Id_PRTRAttivita; }
            set { _Id_PRTRAttivita = value; }
        }

        [Column(Name = "Cd_PRRisorsa", Storage = "_Cd_PRRisorsa")]
        public string Cd_PRRisorsa
        {
            // A null resource code reads as an empty string, and assigning null stores null.
            get { return _Cd_PRRisorsa != null ? _Cd_PRRisorsa.TrimEnd() : string.Empty; }
            // An empty string is stored as empty rather than null, unlike the other string
            // setters; "R1  " is stored as "R1".
            set { _Cd_PRRisorsa = value != null ? value.TrimEnd() : null; }
        }

        [Column(Name = "Data", Storage = "_Data")]
        public DateTime Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        [Column(Name = "Id_DOTes_Ddt", Storage = "_Id_DOTes_Ddt")]
        public int? Id_DOTes_Ddt
        {
            get { return _Id_DOTes_Ddt; }
            set { _Id_DOTes_Ddt = value; }
        }

        [Column(Name = "Id_PRBLAttivita", Storage = "_Id_PRBLAttivita")]
        public int Id_PRBLAttivita
        {
            get { return _Id_PRBLAttivita; }
            set { _Id_PRBLAttivita = value; }
        }

        [Column(Name = "NotePRTRAttivita", Storage = "_NotePRTRAttivita")]
        public string NotePRTRAttivita
        {
            get { return _NotePRTRAttivita != null ? _NotePRTRAttivita.TrimEnd() : string.Empty; }
            // The empty test runs before TrimEnd, so null and "" store null, but "   " stores an
            // empty string; the getter returns "" in every one of these cases.
            set { _NotePRTRAttivita = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
        }

        [Column(Name = "Quantita", Storage = "_Quantita")]
        public decimal Quantita
        {
            get { return _Quantita; }
            set { _Quantita = value; }
        }

        [Column(Name = "UltimoTR", Storage = "_UltimoTR")]
        public bool UltimoTR
        {
            get { return _UltimoTR; }
            set { _UltimoTR = value; }
        }

        /// <summary>
        /// From here to QuantitaUM1 the columns are database-generated, so values set in code are
        /// not sent on insert and are read back from the database.
        /// </summary>
        [Column(Name = "Articolo", Storage = "_Articolo", IsDbGenerated = true)]
        public string Articolo
        {
            get { return _Articolo != null ? _Articolo.TrimEnd() : string.Empty; }
            set { _Articolo = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
        }

        [Column(Name = "Cd_AR", Storage = "_Cd_AR", IsDbGenerated = true)]
        public string Cd_AR
        {
            get { return _Cd_AR != null ? _Cd_AR.TrimEnd() : string.Empty; }
            set { _Cd_AR = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
        }

        [Column(Name = "Cd_ARMisura", Storage = "_Cd_ARMisura", IsDbGenerated = true)]
        public string Cd_ARMisura
        {
            // Unlike the other codes, this value is never trimmed, so padding from the column
            // stays in the value; only an empty value becomes null on set.
            get { return _Cd_ARMisura != null ? _Cd_ARMisura : string.Empty; }
            set { _Cd_ARMisura = string.IsNullOrEmpty(value) ? null : value; }
        }

        [Column(Name = "Descrizione", Storage = "_Descrizione", IsDbGenerated = true)]
        public string Descrizione
        {
            get { return _Descrizione != null ? _Descrizione.TrimEnd() : string.Empty; }
            set { _Descrizione = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
        }

        [Column(Name = "FaseFinale", Storage = "_FaseFinale", IsDbGenerated = true)]
        public bool? FaseFinale
        {
            get { return _FaseFinale; }
            set { _FaseFinale = value; }
        }

        [Column(Name = "FattoreToUM1", Storage = "_FattoreToUM1", IsDbGenerated = true)]
        public decimal? FattoreToUM1
        {
            get { return _FattoreToUM1; }
            set { _FattoreToUM1 = value; }
        }

        [Column(Name = "Id_PRBL", Storage = "_Id_PRBL", IsDbGenerated = true)]
        public int? Id_PRBL
        {
            get { return _Id_PRBL; }
            set { _Id_PRBL = value; }
        }

        [Column(Name = "QuantitaUM1", Storage = "_QuantitaUM1", IsDbGenerated = true)]
        public decimal QuantitaUM1
        {
            get { return _QuantitaUM1; }
            set { _QuantitaUM1 = value; }
        }

        /// <summary>
        /// Id_DOTes_Ddt is nullable, so this reference has no row to join to when no id is set.
        /// </summary>
        [Association(Name = "FK_PrTRAttivita_DoTes_DDT", Storage = "_Ref_DOTes_Ddt", ThisKey = "Id_DOTes_Ddt", OtherKey = "Id_DOTes", IsForeignKey = true)]
        public DOTes Ref_DOTes_Ddt
        {
            get { return _Ref_DOTes_Ddt.Entity; }
            set { _Ref_DOTes_Ddt.Entity = value; }
        }

        [Association(Name = "FK_PrTRAttivita_BLAttivita", Storage = "_Ref_PRBLAttivita", ThisKey = "Id_PRBLAttivita", OtherKey = "Id_PRBLAttivita", IsForeignKey = true)]
        public PRBLAttivita Ref_PRBLAttivita
        {
            get { return _Ref_PRBLAttivita.Entity; }
            set { _Ref_PRBLAttivita.Entity = value; }
        }

        [Association(Name = "FK_PrTRAttivita_PRRisorsa", Storage = "_Ref_PRRisorsa", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa", IsForeignKey = true)]
        public PRRisorsa Ref_PRRisorsa
        {
            get { return _Ref_PRRisorsa.Entity; }
            set { _Ref_PRRisorsa.Entity = value; }
        }

        /// <summary>
        /// These start with no entity; the Ref_* properties get and set Entity on them, and LINQ to
        /// SQL uses them as the association Storage.
        /// </summary>
        private EntityRef<DOTes> _Ref_DOTes_Ddt = default(EntityRef<DOTes>);
        private EntityRef<PRBLAttivita> _Ref_PRBLAttivita = default(EntityRef<PRBLAttivita>);
        private EntityRef<PRRisorsa> _Ref_PRRisorsa = default(EntityRef<PRRisorsa>);

        public PRTRAttivitaEx()
        {
        }

        /// <summary>
        /// Lists the key column name in the same order as the values in PrimaryKey2; as a static
        /// field, this one list is shared by all instances.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>() { "Id_PRTRAttivita" };
    }
}
