/*
 * Maps one row of the table named PRBLAttivitaEx to a serializable object for LINQ to SQL. Each
 * public property carries a ColumnAttribute whose Storage names the private field behind it, and
 * seven EntityRef fields back the associations to AR, DORig, DOTes, MG, MGUbicazione, PRBL and
 * PROLAttivita. Id_PRBLAttivita is the only key column: PrimaryKey2 exposes its value and the
 * static PrimaryKey0 holds its column name. On read, the string properties turn a stored null into
 * string.Empty, and on write they turn null or empty input into null; several also cut trailing
 * whitespace. No property raises change events, and setters write their field only when the new
 * value differs.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.Linq.Expressions;

namespace Vallarex.Calbenix.Dranotra.QDM
{
    /// <summary>
    /// Entity Class
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "PRBLAttivitaEx")]
    public class PRBLAttivitaEx
    {
        /// <summary>
        /// Builds a new one-element array on every read, so callers can treat the key as an object
        /// array whatever its column count. Changing the returned array never changes the entity.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] result = new object[1];
                // Boxing copies the int, so the array keeps the value from the moment of the call.
                // On an object that has not been saved or given an id this element is 0, and a
                // later id assigned by the database on insert will not appear in an array taken
                // earlier.
                result[0] = this.Id_PRBLAttivita;
                return result;
            }
        }

        /// <summary>
        /// Backing store for the key column. Because Storage names this field, LINQ to SQL writes
        /// it directly, including the value the database generates on insert, without going through
        /// the property setter.
        /// </summary>
        private int _Id_PRBLAttivita;

        /// <summary>
        /// Fields from here down to _Sequenza back columns whose ColumnAttribute carries no
        /// IsDbGenerated flag, unlike every column declared after them.
        /// </summary>
        private decimal _Attesa;

        private decimal _Attrezzaggio;

        private bool _Bloccata;

        /// <summary>
        /// _Cd_AR, _Cd_MG, _Cd_MGUbicazione, _Id_DORig_DDL, _Id_DOTes_Ddl, _Id_PRBL and
        /// _Id_PROLAttivita are the local key fields named as ThisKey by the association properties
        /// at the end of the class.
        /// </summary>
        private string _Cd_AR;

        private string _Cd_MG;

        private string _Cd_MGUbicazione;

        private decimal _Coda;

        /// <summary>
        /// Null means no date. The DataPresuntaF and DataPresuntaI properties pass null through
        /// unchanged in both directions.
        /// </summary>
        private System.Nullable<System.DateTime> _DataPresuntaF;

        private System.Nullable<System.DateTime> _DataPresuntaI;

        private decimal _Esecuzione;

        private int _FattoreMks;

        private System.Nullable<int> _Id_DORig_DDL;

        private System.Nullable<int> _Id_DOTes_Ddl;

        private int _Id_PRBL;

        private int _Id_PROLAttivita;

        private string _NotePRBLAttivita;

        private short _Priorita;

        private decimal _Quantita;

        private decimal _Quantita_Fatt;

        private int _Sequenza;

        /// <summary>
        /// Fields from here to _Trasferita back columns marked IsDbGenerated, which LINQ to SQL
        /// treats as supplied by the database and leaves out of the INSERT statements it builds.
        /// </summary>
        private System.Nullable<bool> _Arrestata;

        private string _Articolo;

        private decimal _AttesaMks;

        private decimal _AttrezzaggioCFC;

        private decimal _AttrezzaggioMks;

        private decimal _AttrezzaggioReale;

        private decimal _AttrezzaggioRealeMks;

        private decimal _AttrezzaggioResiduo;

        private decimal _AttrezzaggioResiduoMks;

        private string _Cd_ARMisura;

        private string _Cd_ARMisura_Fatt;

        private string _Cd_PRRisorsa;

        private decimal _CodaMks;

        private string _Descrizione;

        private decimal _Durata;

        private decimal _DurataCfc;

        private decimal _DurataMks;

        private decimal _DurataReale;

        private decimal _DurataRealeMks;

        private System.Nullable<bool> _Esecutiva;

        private decimal _EsecuzioneCfc;

        private decimal _EsecuzioneMks;

        private decimal _EsecuzioneReale;

        private decimal _EsecuzioneRealeMks;

        private decimal _EsecuzioneResidua;

        private decimal _EsecuzioneResiduaMks;

        private System.Nullable<bool> _Esterna;

        private System.Nullable<bool> _FaseFinale;

        private bool _FaseProdotta;

        private bool _FaseTrasferita;

        private System.Nullable<decimal> _FattoreToUM1;

        private System.Nullable<int> _Id_PROL;

        private System.Nullable<bool> _InCorso;

        private System.Nullable<bool> _InCorsoCfc;

        private decimal _PercAttrezzaggio;

        private decimal _PercDurata;

        private decimal _PercEsecuzione;

        private decimal _PercProdotta;

        private decimal _PercTrasferita;

        private System.Nullable<bool> _Prodotta;

        private decimal _QuantitaDaProdurre;

        private decimal _QuantitaDaProdurreUm1;

        private decimal _QuantitaDaTrasferire;

        private decimal _QuantitaDaTrasferireUm1;

        private decimal _QuantitaProdotta;

        private decimal _QuantitaProdottaUm1;

        private decimal _QuantitaScartata;

        private decimal _QuantitaScartataUm1;

        private decimal _QuantitaTrasferita;

        private decimal _QuantitaTrasferitaUm1;

        private decimal _QuantitaUM1;

        private System.Nullable<bool> _Trasferita;

        /// <summary>
        /// Each EntityRef starts at its default: it holds no entity and HasLoadedOrAssignedValue is
        /// false. When a DataContext materializes the object, LINQ to SQL can fill it through the
        /// Storage name of the matching association.
        /// </summary>
        private EntityRef<AR> _Ref_AR = default(System.Data.Linq.EntityRef<AR>);
    
        private EntityRef<DORig> _Ref_DORig_DDL = default(System.Data.Linq.EntityRef<DORig>);
    
        private EntityRef<DOTes> _Ref_DOTes_Ddl = default(System.Data.Linq.EntityRef<DOTes>);
    
        private EntityRef<MG> _Ref_MG = default(System.Data.Linq.EntityRef<MG>);
    
        /// <summary>
        /// Backs the one association here that joins on two columns, Cd_MGUbicazione together with
        /// Cd_MG.
        /// </summary>
        private EntityRef<MGUbicazione> _Ref_MgUbicazione = default(System.Data.Linq.EntityRef<MGUbicazione>);
    
        private EntityRef<PRBL> _Ref_PRBL = default(System.Data.Linq.EntityRef<PRBL>);
    
        private EntityRef<PROLAttivita> _Ref_PROLAttivita = default(System.Data.Linq.EntityRef<PROLAttivita>);

        /// <summary>
        /// Leaves every field at its default: numbers 0, bools false, nullable fields and strings
        /// null, and every EntityRef empty. Because of the null checks in the getters, all string
        /// properties read as string.Empty until they are set.
        /// </summary>
        public PRBLAttivitaEx()
        {
        }

        /// <summary>
        /// Marked as both primary key and database-generated, so LINQ to SQL does not send this
        /// value on insert and reads the generated value back into _Id_PRBLAttivita afterward.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Id_PRBLAttivita", Storage = "_Id_PRBLAttivita", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id_PRBLAttivita
        {
            get
            {
                return this._Id_PRBLAttivita;
            }
            set
            {
                // The guard skips the write when the value is unchanged. Since this class raises
                // no change events, skipping has no other visible effect.
                if ((this._Id_PRBLAttivita != value))
                {
                    this._Id_PRBLAttivita = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Attesa", Storage = "_Attesa")]
        public decimal Attesa
        {
            get
            {
                return this._Attesa;
            }
            set
            {
                // Decimal != ignores scale. If the field holds 5.0m and 5.00m is assigned, the two
                // compare equal, nothing is written, and the field keeps scale 1.
                if ((this._Attesa != value))
                {
                    this._Attesa = value;
                }
            }
        }

        /// <summary>
        /// Plain decimal column. The setter accepts any value, zero and negative included, with no
        /// range check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Attrezzaggio", Storage = "_Attrezzaggio")]
        public decimal Attrezzaggio
        {
            get
            {
                return this._Attrezzaggio;
            }
            set
            {
                if ((this._Attrezzaggio != value))
                {
                    this._Attrezzaggio = value;
                }
            }
        }

        /// <summary>
        /// A non-nullable bool, so it has only true and false. Arrestata, further down, also has a
        /// null state.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Bloccata", Storage = "_Bloccata")]
        public bool Bloccata
        {
            get
            {
                return this._Bloccata;
            }
            set
            {
                if ((this._Bloccata != value))
                {
                    this._Bloccata = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_AR", Storage = "_Cd_AR")]
        public string Cd_AR
        {
            get
            {
                // A stored null reads as string.Empty, so callers never see null from this
                // property.
                if (_Cd_AR == null)
                    return string.Empty;
                // Trims on read, so a fixed-width value such as "A01   " loaded into the field
                // comes back as "A01".
                return this._Cd_AR.TrimEnd();
            }
            set
            {
                // The comparison uses the raw field. When the field is null and "" is assigned,
                // the values differ, but null is stored again, so the outcome is the same.
                if ((this._Cd_AR != value))
                {
                    // Null or empty input is stored as null; anything else is trimmed at the end,
                    // so "A01 " is stored as "A01". Whitespace-only input such as "  " passes
                    // IsNullOrEmpty and is stored as an empty string, not null.
                    this._Cd_AR = string.IsNullOrEmpty(value) ? null :value.TrimEnd();
                }
            }
        }

        /// <summary>
        /// Unlike Cd_AR, neither accessor trims. The getter only maps null to string.Empty and the
        /// setter only maps null or empty to null, so "M1  " is stored and returned with its
        /// trailing spaces. Cd_MG is the key for Ref_MG and half of the composite key of
        /// Ref_MgUbicazione.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_MG", Storage = "_Cd_MG")]
        public string Cd_MG
        {
            get
            {
                if (this._Cd_MG == null)
                    return string.Empty;
                return this._Cd_MG;
            }
            set
            {
                if ((this._Cd_MG != value))
                {
                    this._Cd_MG = string.IsNullOrEmpty(value) ? null : value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_MGUbicazione", Storage = "_Cd_MGUbicazione")]
        public string Cd_MGUbicazione
        {
            get
            {
                if (_Cd_MGUbicazione == null)
                    return string.Empty;
                return this._Cd_MGUbicazione.TrimEnd();
            }
            set
            {
                if ((this._Cd_MGUbicazione != value))
                {
                    // Trims like Cd_AR. It is paired with the untrimmed Cd_MG in the
                    // Ref_MgUbicazione key, so one part of that key may keep trailing spaces while
                    // the other does not.
                    this._Cd_MGUbicazione = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
                }
            }
        }

        /// <summary>
        /// The decimal is returned and stored as given; no rounding or scale change happens in
        /// either accessor.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Coda", Storage = "_Coda")]
        public decimal Coda
        {
            get
            {
                return this._Coda;
            }
            set
            {
                if ((this._Coda != value))
                {
                    this._Coda = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "DataPresuntaF", Storage = "_DataPresuntaF")]
        public System.Nullable<System.DateTime> DataPresuntaF
        {
            get
            {
                return this._DataPresuntaF;
            }
            set
            {
                // The lifted != on DateTime? treats null and a value as different, and compares
                // two dates by ticks only. Assigning the same instant with another DateTimeKind is
                // therefore skipped, and the old Kind stays.
                if ((this._DataPresuntaF != value))
                {
                    this._DataPresuntaF = value;
                }
            }
        }

        /// <summary>
        /// Handled like DataPresuntaF. Nothing here checks that DataPresuntaI falls before
        /// DataPresuntaF, so either one can be set alone or cleared to null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "DataPresuntaI", Storage = "_DataPresuntaI")]
        public System.Nullable<System.DateTime> DataPresuntaI
        {
            get
            {
                return this._DataPresuntaI;
            }
            set
            {
                if ((this._DataPresuntaI != value))
                {
                    this._DataPresuntaI = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Esecuzione", Storage = "_Esecuzione")]
        public decimal Esecuzione
        {
            get
            {
                return this._Esecuzione;
            }
            set
            {
                if ((this._Esecuzione != value))
                {
                    this._Esecuzione = value;
                }
            }
        }

        /// <summary>
        /// Int column; the setter takes any int, zero and negative included, without checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "FattoreMks", Storage = "_FattoreMks")]
        public int FattoreMks
        {
            get
            {
                return this._FattoreMks;
            }
            set
            {
                if ((this._FattoreMks != value))
                {
                    this._FattoreMks = value;
                }
            }
        }

        /// <summary>
        /// Nullable key for Ref_DORig_DDL, where null means the row points to no DORig. Setting
        /// this id does not touch the loaded Ref_DORig_DDL entity, and assigning that entity does
        /// not write this id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Id_DORig_DDL", Storage = "_Id_DORig_DDL")]
        public System.Nullable<int> Id_DORig_DDL
        {
            get
            {
                return this._Id_DORig_DDL;
            }
            set
            {
                if ((this._Id_DORig_DDL != value))
                {
                    this._Id_DORig_DDL = value;
                }
            }
        }

        /// <summary>
        /// Nullable key for Ref_DOTes_Ddl, matched against DOTes.Id_DOTes. It is independent of
        /// Id_DORig_DDL, and this class never checks that the two ids agree.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Id_DOTes_Ddl", Storage = "_Id_DOTes_Ddl")]
        public System.Nullable<int> Id_DOTes_Ddl
        {
            get
            {
                return this._Id_DOTes_Ddl;
            }
            set
            {
                if ((this._Id_DOTes_Ddl != value))
                {
                    this._Id_DOTes_Ddl = value;
                }
            }
        }

        /// <summary>
        /// Non-nullable key for Ref_PRBL. A new object holds 0 here until it is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Id_PRBL", Storage = "_Id_PRBL")]
        public int Id_PRBL
        {
            get
            {
                return this._Id_PRBL;
            }
            set
            {
                if ((this._Id_PRBL != value))
                {
                    this._Id_PRBL = value;
                }
            }
        }

        /// <summary>
        /// Non-nullable key for Ref_PROLAttivita, matched against PROLAttivita.Id_PROLAttivita.
        /// Like Id_PRBL, it reads 0 on a new object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Id_PROLAttivita", Storage = "_Id_PROLAttivita")]
        public int Id_PROLAttivita
        {
            get
            {
                return this._Id_PROLAttivita;
            }
            set
            {
                if ((this._Id_PROLAttivita != value))
                {
                    this._Id_PROLAttivita = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "NotePRBLAttivita", Storage = "_NotePRBLAttivita")]
        public string NotePRBLAttivita
        {
            get
            {
                // A cleared note reads back as string.Empty rather than null.
                if (this._NotePRBLAttivita == null)
                    return string.Empty;
                return this._NotePRBLAttivita.TrimEnd();
            }
            set
            {
                if ((this._NotePRBLAttivita != value))
                {
                    // Setting "ok " stores "ok"; setting "" or null stores null, which the getter
                    // then returns as string.Empty.
                    this._NotePRBLAttivita = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
                }
            }
        }

        /// <summary>
        /// Held as short, so only -32768 to 32767 can be assigned. A caller converting from int
        /// must cast, which throws in a checked context and wraps in an unchecked one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Priorita", Storage = "_Priorita")]
        public short Priorita
        {
            get
            {
                return this._Priorita;
            }
            set
            {
                if ((this._Priorita != value))
                {
                    this._Priorita = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Quantita", Storage = "_Quantita")]
        public decimal Quantita
        {
            get
            {
                return this._Quantita;
            }
            set
            {
                if ((this._Quantita != value))
                {
                    this._Quantita = value;
                }
            }
        }

        /// <summary>
        /// No code here converts between Quantita, Quantita_Fatt and QuantitaUM1; each field is set
        /// on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Quantita_Fatt", Storage = "_Quantita_Fatt")]
        public decimal Quantita_Fatt
        {
            get
            {
                return this._Quantita_Fatt;
            }
            set
            {
                if ((this._Quantita_Fatt != value))
                {
                    this._Quantita_Fatt = value;
                }
            }
        }

        /// <summary>
        /// Plain int. The class does not enforce uniqueness or order of Sequenza among rows that
        /// share an Id_PRBL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Sequenza", Storage = "_Sequenza")]
        public int Sequenza
        {
            get
            {
                return this._Sequenza;
            }
            set
            {
                if ((this._Sequenza != value))
                {
                    this._Sequenza = value;
                }
            }
        }

        /// <summary>
        /// The first of the database-generated columns. As a nullable bool it has three states, and
        /// the setter treats null and false as different, so assigning false to a null field writes
        /// false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Arrestata", Storage = "_Arrestata", IsDbGenerated = true)]
        public System.Nullable<bool> Arrestata
        {
            get
            {
                return this._Arrestata;
            }
            set
            {
                if ((this._Arrestata != value))
                {
                    this._Arrestata = value;
                }
            }
        }

        /// <summary>
        /// String handling matches Cd_AR, trimming on both read and write. Values loaded from the
        /// table reach _Articolo directly through Storage, so they are trimmed only when read
        /// through this getter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Articolo", Storage = "_Articolo", IsDbGenerated = true)]
        public string Articolo
        {
            get
            {
                if (_Articolo == null)
                    return string.Empty;
                return this._Articolo.TrimEnd();
            }
            set
            {
                if ((this._Articolo != value))
                {
                    this._Articolo = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "AttesaMks", Storage = "_AttesaMks", IsDbGenerated = true)]
        public decimal AttesaMks
        {
            get
            {
                return this._AttesaMks;
            }
            set
            {
                if ((this._AttesaMks != value))
                {
                    this._AttesaMks = value;
                }
            }
        }

        /// <summary>
        /// Returned exactly as stored. This class computes no decimal column from the others; every
        /// such value comes from the database or from a caller.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "AttrezzaggioCFC", Storage = "_AttrezzaggioCFC", IsDbGenerated = true)]
        public decimal AttrezzaggioCFC
        {
            get
            {
                return this._AttrezzaggioCFC;
            }
            set
            {
                if ((this._AttrezzaggioCFC != value))
                {
                    this._AttrezzaggioCFC = value;
                }
            }
        }

        /// <summary>
        /// Nothing here derives this value from Attrezzaggio and FattoreMks. Setting either of
        /// those leaves AttrezzaggioMks unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "AttrezzaggioMks", Storage = "_AttrezzaggioMks", IsDbGenerated = true)]
        public decimal AttrezzaggioMks
        {
            get
            {
                return this._AttrezzaggioMks;
            }
            set
            {
                if ((this._AttrezzaggioMks != value))
                {
                    this._AttrezzaggioMks = value;
                }
            }
        }

        /// <summary>
        /// The setter writes any decimal without comparing it to Attrezzaggio or AttrezzaggioCFC.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "AttrezzaggioReale", Storage = "_AttrezzaggioReale", IsDbGenerated = true)]
        public decimal AttrezzaggioReale
        {
            get
            {
                return this._AttrezzaggioReale;
            }
            set
            {
                if ((this._AttrezzaggioReale != value))
                {
                    this._AttrezzaggioReale = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "AttrezzaggioRealeMks", Storage = "_AttrezzaggioRealeMks", IsDbGenerated = true)]
        public decimal AttrezzaggioRealeMks
        {
            get
            {
                return this._AttrezzaggioRealeMks;
            }
            set
            {
                if ((this._AttrezzaggioRealeMks != value))
                {
                    this._AttrezzaggioRealeMks = value;
                }
            }
        }

        /// <summary>
        /// Independent of Attrezzaggio and AttrezzaggioReale. Changing those in memory does not
        /// recalculate this field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "AttrezzaggioResiduo", Storage = "_AttrezzaggioResiduo", IsDbGenerated = true)]
        public decimal AttrezzaggioResiduo
        {
            get
            {
                return this._AttrezzaggioResiduo;
            }
            set
            {
                if ((this._AttrezzaggioResiduo != value))
                {
                    this._AttrezzaggioResiduo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "AttrezzaggioResiduoMks", Storage = "_AttrezzaggioResiduoMks", IsDbGenerated = true)]
        public decimal AttrezzaggioResiduoMks
        {
            get
            {
                return this._AttrezzaggioResiduoMks;
            }
            set
            {
                if ((this._AttrezzaggioResiduoMks != value))
                {
                    this._AttrezzaggioResiduoMks = value;
                }
            }
        }

        /// <summary>
        /// Not trimmed, like Cd_MG. Null and empty both read as string.Empty, and other values keep
        /// any trailing spaces.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_ARMisura", Storage = "_Cd_ARMisura", IsDbGenerated = true)]
        public string Cd_ARMisura
        {
            get
            {
                if (this._Cd_ARMisura == null)
                    return string.Empty;
                return this._Cd_ARMisura;
            }
            set
            {
                if ((this._Cd_ARMisura != value))
                {
                    this._Cd_ARMisura = string.IsNullOrEmpty(value) ? null : value;
                }
            }
        }

        /// <summary>
        /// Same rules as Cd_ARMisura: null and empty collapse to null on write and to string.Empty
        /// on read, with no trimming.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_ARMisura_Fatt", Storage = "_Cd_ARMisura_Fatt", IsDbGenerated = true)]
        public string Cd_ARMisura_Fatt
        {
            get
            {
                if (this._Cd_ARMisura_Fatt == null)
                    return string.Empty;
                return this._Cd_ARMisura_Fatt;
            }
            set
            {
                if ((this._Cd_ARMisura_Fatt != value))
                {
                    this._Cd_ARMisura_Fatt = string.IsNullOrEmpty(value) ? null : value;
                }
            }
        }

        /// <summary>
        /// Trimmed on read and write, so "R1  " is stored as "R1". Whitespace-only input ends up
        /// stored as an empty string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_PRRisorsa", Storage = "_Cd_PRRisorsa", IsDbGenerated = true)]
        public string Cd_PRRisorsa
        {
            get
            {
                if (this._Cd_PRRisorsa == null)
                    return string.Empty;
                return this._Cd_PRRisorsa.TrimEnd();
            }
            set
            {
                if ((this._Cd_PRRisorsa != value))
                {
                    this._Cd_PRRisorsa = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
                }
            }
        }

        /// <summary>
        /// Like AttesaMks, this is read from the database and stored as given, with no conversion
        /// from Coda.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "CodaMks", Storage = "_CodaMks", IsDbGenerated = true)]
        public decimal CodaMks
        {
            get
            {
                return this._CodaMks;
            }
            set
            {
                if ((this._CodaMks != value))
                {
                    this._CodaMks = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Descrizione", Storage = "_Descrizione", IsDbGenerated = true)]
        public string Descrizione
        {
            get
            {
                 // The null check comes first because TrimEnd on a null field would throw a
                 // NullReferenceException.
                 if (_Descrizione == null)
                    return string.Empty;
                return this._Descrizione.TrimEnd();
            }
            set
            {
                if ((this._Descrizione != value))
                {
                    this._Descrizione = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
                }
            }
        }

        /// <summary>
        /// Returned as stored. This class does not add Attrezzaggio, Esecuzione, Attesa or Coda
        /// together to form it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Durata", Storage = "_Durata", IsDbGenerated = true)]
        public decimal Durata
        {
            get
            {
                return this._Durata;
            }
            set
            {
                if ((this._Durata != value))
                {
                    this._Durata = value;
                }
            }
        }

        /// <summary>
        /// Like the other database-generated decimals, assigning here changes only this object's
        /// field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "DurataCfc", Storage = "_DurataCfc", IsDbGenerated = true)]
        public decimal DurataCfc
        {
            get
            {
                return this._DurataCfc;
            }
            set
            {
                if ((this._DurataCfc != value))
                {
                    this._DurataCfc = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "DurataMks", Storage = "_DurataMks", IsDbGenerated = true)]
        public decimal DurataMks
        {
            get
            {
                return this._DurataMks;
            }
            set
            {
                if ((this._DurataMks != value))
                {
                    this._DurataMks = value;
                }
            }
        }

        /// <summary>
        /// DurataReale and DurataRealeMks are separate fields; setting one does not update the
        /// other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "DurataReale", Storage = "_DurataReale", IsDbGenerated = true)]
        public decimal DurataReale
        {
            get
            {
                return this._DurataReale;
            }
            set
            {
                if ((this._DurataReale != value))
                {
                    this._DurataReale = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "DurataRealeMks", Storage = "_DurataRealeMks", IsDbGenerated = true)]
        public decimal DurataRealeMks
        {
            get
            {
                return this._DurataRealeMks;
            }
            set
            {
                if ((this._DurataRealeMks != value))
                {
                    this._DurataRealeMks = value;
                }
            }
        }

        /// <summary>
        /// Nullable bool. A null read from the table stays null here and is never turned into
        /// false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Esecutiva", Storage = "_Esecutiva", IsDbGenerated = true)]
        public System.Nullable<bool> Esecutiva
        {
            get
            {
                return this._Esecutiva;
            }
            set
            {
                if ((this._Esecutiva != value))
                {
                    this._Esecutiva = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "EsecuzioneCfc", Storage = "_EsecuzioneCfc", IsDbGenerated = true)]
        public decimal EsecuzioneCfc
        {
            get
            {
                return this._EsecuzioneCfc;
            }
            set
            {
                if ((this._EsecuzioneCfc != value))
                {
                    this._EsecuzioneCfc = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "EsecuzioneMks", Storage = "_EsecuzioneMks", IsDbGenerated = true)]
        public decimal EsecuzioneMks
        {
            get
            {
                return this._EsecuzioneMks;
            }
            set
            {
                if ((this._EsecuzioneMks != value))
                {
                    this._EsecuzioneMks = value;
                }
            }
        }

        /// <summary>
        /// EsecuzioneReale, EsecuzioneResidua and their Mks forms are each stored on their own; no
        /// subtraction or conversion links them in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "EsecuzioneReale", Storage = "_EsecuzioneReale", IsDbGenerated = true)]
        public decimal EsecuzioneReale
        {
            get
            {
                return this._EsecuzioneReale;
            }
            set
            {
                if ((this._EsecuzioneReale != value))
                {
                    this._EsecuzioneReale = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "EsecuzioneRealeMks", Storage = "_EsecuzioneRealeMks", IsDbGenerated = true)]
        public decimal EsecuzioneRealeMks
        {
            get
            {
                return this._EsecuzioneRealeMks;
            }
            set
            {
                if ((this._EsecuzioneRealeMks != value))
                {
                    this._EsecuzioneRealeMks = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "EsecuzioneResidua", Storage = "_EsecuzioneResidua", IsDbGenerated = true)]
        public decimal EsecuzioneResidua
        {
            get
            {
                return this._EsecuzioneResidua;
            }
            set
            {
                if ((this._EsecuzioneResidua != value))
                {
                    this._EsecuzioneResidua = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "EsecuzioneResiduaMks", Storage = "_EsecuzioneResiduaMks", IsDbGenerated = true)]
        public decimal EsecuzioneResiduaMks
        {
            get
            {
                return this._EsecuzioneResiduaMks;
            }
            set
            {
                if ((this._EsecuzioneResiduaMks != value))
                {
                    this._EsecuzioneResiduaMks = value;
                }
            }
        }

        /// <summary>
        /// Three-state flag, where null differs from false in the setter's comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Esterna", Storage = "_Esterna", IsDbGenerated = true)]
        public System.Nullable<bool> Esterna
        {
            get
            {
                return this._Esterna;
            }
            set
            {
                if ((this._Esterna != value))
                {
                    this._Esterna = value;
                }
            }
        }

        /// <summary>
        /// Nullable, like Esterna; only the stored value is returned, with no fallback when it is
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "FaseFinale", Storage = "_FaseFinale", IsDbGenerated = true)]
        public System.Nullable<bool> FaseFinale
        {
            get
            {
                return this._FaseFinale;
            }
            set
            {
                if ((this._FaseFinale != value))
                {
                    this._FaseFinale = value;
                }
            }
        }

        /// <summary>
        /// Non-nullable, while Prodotta further down is bool?. The two are separate columns and are
        /// not kept in step here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "FaseProdotta", Storage = "_FaseProdotta", IsDbGenerated = true)]
        public bool FaseProdotta
        {
            get
            {
                return this._FaseProdotta;
            }
            set
            {
                if ((this._FaseProdotta != value))
                {
                    this._FaseProdotta = value;
                }
            }
        }

        /// <summary>
        /// Non-nullable, unlike Trasferita. Setting one of these flags leaves the other unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "FaseTrasferita", Storage = "_FaseTrasferita", IsDbGenerated = true)]
        public bool FaseTrasferita
        {
            get
            {
                return this._FaseTrasferita;
            }
            set
            {
                if ((this._FaseTrasferita != value))
                {
                    this._FaseTrasferita = value;
                }
            }
        }

        /// <summary>
        /// Nullable decimal, so null stays null. This class never multiplies by it to produce any
        /// of the Um1 quantities.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "FattoreToUM1", Storage = "_FattoreToUM1", IsDbGenerated = true)]
        public System.Nullable<decimal> FattoreToUM1
        {
            get
            {
                return this._FattoreToUM1;
            }
            set
            {
                if ((this._FattoreToUM1 != value))
                {
                    this._FattoreToUM1 = value;
                }
            }
        }

        /// <summary>
        /// Nullable int that no association in this class uses as a key, unlike Id_PROLAttivita.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Id_PROL", Storage = "_Id_PROL", IsDbGenerated = true)]
        public System.Nullable<int> Id_PROL
        {
            get
            {
                return this._Id_PROL;
            }
            set
            {
                if ((this._Id_PROL != value))
                {
                    this._Id_PROL = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "InCorso", Storage = "_InCorso", IsDbGenerated = true)]
        public System.Nullable<bool> InCorso
        {
            get
            {
                return this._InCorso;
            }
            set
            {
                if ((this._InCorso != value))
                {
                    this._InCorso = value;
                }
            }
        }

        /// <summary>
        /// Held apart from InCorso; neither flag is derived from the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "InCorsoCfc", Storage = "_InCorsoCfc", IsDbGenerated = true)]
        public System.Nullable<bool> InCorsoCfc
        {
            get
            {
                return this._InCorsoCfc;
            }
            set
            {
                if ((this._InCorsoCfc != value))
                {
                    this._InCorsoCfc = value;
                }
            }
        }

        /// <summary>
        /// Stored as a decimal with no range check. This class neither limits it to any interval
        /// nor computes it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "PercAttrezzaggio", Storage = "_PercAttrezzaggio", IsDbGenerated = true)]
        public decimal PercAttrezzaggio
        {
            get
            {
                return this._PercAttrezzaggio;
            }
            set
            {
                if ((this._PercAttrezzaggio != value))
                {
                    this._PercAttrezzaggio = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "PercDurata", Storage = "_PercDurata", IsDbGenerated = true)]
        public decimal PercDurata
        {
            get
            {
                return this._PercDurata;
            }
            set
            {
                if ((this._PercDurata != value))
                {
                    this._PercDurata = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "PercEsecuzione", Storage = "_PercEsecuzione", IsDbGenerated = true)]
        public decimal PercEsecuzione
        {
            get
            {
                return this._PercEsecuzione;
            }
            set
            {
                if ((this._PercEsecuzione != value))
                {
                    this._PercEsecuzione = value;
                }
            }
        }

        /// <summary>
        /// PercProdotta is not derived from QuantitaProdotta and Quantita here; whatever value is
        /// loaded or assigned is returned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "PercProdotta", Storage = "_PercProdotta", IsDbGenerated = true)]
        public decimal PercProdotta
        {
            get
            {
                return this._PercProdotta;
            }
            set
            {
                if ((this._PercProdotta != value))
                {
                    this._PercProdotta = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "PercTrasferita", Storage = "_PercTrasferita", IsDbGenerated = true)]
        public decimal PercTrasferita
        {
            get
            {
                return this._PercTrasferita;
            }
            set
            {
                if ((this._PercTrasferita != value))
                {
                    this._PercTrasferita = value;
                }
            }
        }

        /// <summary>
        /// Nullable bool. Null, false and true are three distinct values for the setter's
        /// comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Prodotta", Storage = "_Prodotta", IsDbGenerated = true)]
        public System.Nullable<bool> Prodotta
        {
            get
            {
                return this._Prodotta;
            }
            set
            {
                if ((this._Prodotta != value))
                {
                    this._Prodotta = value;
                }
            }
        }

        /// <summary>
        /// QuantitaDaProdurre and QuantitaDaProdurreUm1 are independent fields, so setting one does
        /// not update the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "QuantitaDaProdurre", Storage = "_QuantitaDaProdurre", IsDbGenerated = true)]
        public decimal QuantitaDaProdurre
        {
            get
            {
                return this._QuantitaDaProdurre;
            }
            set
            {
                if ((this._QuantitaDaProdurre != value))
                {
                    this._QuantitaDaProdurre = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "QuantitaDaProdurreUm1", Storage = "_QuantitaDaProdurreUm1", IsDbGenerated = true)]
        public decimal QuantitaDaProdurreUm1
        {
            get
            {
                return this._QuantitaDaProdurreUm1;
            }
            set
            {
                if ((this._QuantitaDaProdurreUm1 != value))
                {
                    this._QuantitaDaProdurreUm1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "QuantitaDaTrasferire", Storage = "_QuantitaDaTrasferire", IsDbGenerated = true)]
        public decimal QuantitaDaTrasferire
        {
            get
            {
                return this._QuantitaDaTrasferire;
            }
            set
            {
                if ((this._QuantitaDaTrasferire != value))
                {
                    this._QuantitaDaTrasferire = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "QuantitaDaTrasferireUm1", Storage = "_QuantitaDaTrasferireUm1", IsDbGenerated = true)]
        public decimal QuantitaDaTrasferireUm1
        {
            get
            {
                return this._QuantitaDaTrasferireUm1;
            }
            set
            {
                if ((this._QuantitaDaTrasferireUm1 != value))
                {
                    this._QuantitaDaTrasferireUm1 = value;
                }
            }
        }

        /// <summary>
        /// Stored as given. Nothing here keeps QuantitaProdotta plus QuantitaScartata within
        /// Quantita.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "QuantitaProdotta", Storage = "_QuantitaProdotta", IsDbGenerated = true)]
        public decimal QuantitaProdotta
        {
            get
            {
                return this._QuantitaProdotta;
            }
            set
            {
                if ((this._QuantitaProdotta != value))
                {
                    this._QuantitaProdotta = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "QuantitaProdottaUm1", Storage = "_QuantitaProdottaUm1", IsDbGenerated = true)]
        public decimal QuantitaProdottaUm1
        {
            get
            {
                return this._QuantitaProdottaUm1;
            }
            set
            {
                if ((this._QuantitaProdottaUm1 != value))
                {
                    this._QuantitaProdottaUm1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "QuantitaScartata", Storage = "_QuantitaScartata", IsDbGenerated = true)]
        public decimal QuantitaScartata
        {
            get
            {
                return this._QuantitaScartata;
            }
            set
            {
                if ((this._QuantitaScartata != value))
                {
                    this._QuantitaScartata = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "QuantitaScartataUm1", Storage = "_QuantitaScartataUm1", IsDbGenerated = true)]
        public decimal QuantitaScartataUm1
        {
            get
            {
                return this._QuantitaScartataUm1;
            }
            set
            {
                if ((this._QuantitaScartataUm1 != value))
                {
                    this._QuantitaScartataUm1 = value;
                }
            }
        }

        /// <summary>
        /// QuantitaTrasferita and QuantitaDaTrasferire are separate columns, and neither is
        /// recalculated when the other changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "QuantitaTrasferita", Storage = "_QuantitaTrasferita", IsDbGenerated = true)]
        public decimal QuantitaTrasferita
        {
            get
            {
                return this._QuantitaTrasferita;
            }
            set
            {
                if ((this._QuantitaTrasferita != value))
                {
                    this._QuantitaTrasferita = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "QuantitaTrasferitaUm1", Storage = "_QuantitaTrasferitaUm1", IsDbGenerated = true)]
        public decimal QuantitaTrasferitaUm1
        {
            get
            {
                return this._QuantitaTrasferitaUm1;
            }
            set
            {
                if ((this._QuantitaTrasferitaUm1 != value))
                {
                    this._QuantitaTrasferitaUm1 = value;
                }
            }
        }

        /// <summary>
        /// The last decimal column. Like the other Um1 fields, it is not derived from Quantita and
        /// FattoreToUM1 in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "QuantitaUM1", Storage = "_QuantitaUM1", IsDbGenerated = true)]
        public decimal QuantitaUM1
        {
            get
            {
                return this._QuantitaUM1;
            }
            set
            {
                if ((this._QuantitaUM1 != value))
                {
                    this._QuantitaUM1 = value;
                }
            }
        }

        /// <summary>
        /// Nullable flag that is independent of FaseTrasferita.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Trasferita", Storage = "_Trasferita", IsDbGenerated = true)]
        public System.Nullable<bool> Trasferita
        {
            get
            {
                return this._Trasferita;
            }
            set
            {
                if ((this._Trasferita != value))
                {
                    this._Trasferita = value;
                }
            }
        }

        /// <summary>
        /// Joins Cd_AR to AR.Cd_AR. Because Cd_AR is trimmed and empty becomes null, a row with no
        /// article code carries a null key and so matches no AR.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrBLAttivita_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true)]
        public AR Ref_AR
        {
            get
            {
                // On a new object this returns null. On one attached to a DataContext with
                // deferred loading, the first read can run a query.
                return this._Ref_AR.Entity;
            }
            set
            {
                AR previousValue = this._Ref_AR.Entity;
                // The write happens when the reference differs or nothing has been loaded or
                // assigned yet. The first assignment, even of null, therefore always goes through
                // and marks the reference as assigned.
                if (((previousValue != value)
                            || (this._Ref_AR.HasLoadedOrAssignedValue == false)))
                {
                    // Only the EntityRef changes here: assigning an AR does not copy its code into
                    // _Cd_AR, so the key field keeps its previous value.
                    this._Ref_AR.Entity = value;
                }
            }
        }

        /// <summary>
        /// Joins the nullable Id_DORig_DDL to DORig.Id_DORig. A null id gives no related row.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrBLAttivita_DoRig_DDL", Storage = "_Ref_DORig_DDL", ThisKey = "Id_DORig_DDL", OtherKey = "Id_DORig", IsForeignKey = true)]
        public DORig Ref_DORig_DDL
        {
            get
            {
                return this._Ref_DORig_DDL.Entity;
            }
            set
            {
                DORig previousValue = this._Ref_DORig_DDL.Entity;
                if (((previousValue != value)
                            || (this._Ref_DORig_DDL.HasLoadedOrAssignedValue == false)))
                {
                    // Assigning a DORig does not write its id into _Id_DORig_DDL.
                    this._Ref_DORig_DDL.Entity = value;
                }
            }
        }

        /// <summary>
        /// Joins the nullable Id_DOTes_Ddl to DOTes.Id_DOTes, independent of Ref_DORig_DDL.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrBLAttivita_DoTes_DDL", Storage = "_Ref_DOTes_Ddl", ThisKey = "Id_DOTes_Ddl", OtherKey = "Id_DOTes", IsForeignKey = true)]
        public DOTes Ref_DOTes_Ddl
        {
            get
            {
                return this._Ref_DOTes_Ddl.Entity;
            }
            set
            {
                DOTes previousValue = this._Ref_DOTes_Ddl.Entity;
                if (((previousValue != value)
                            || (this._Ref_DOTes_Ddl.HasLoadedOrAssignedValue == false)))
                {
                    this._Ref_DOTes_Ddl.Entity = value;
                }
            }
        }

        /// <summary>
        /// Joins the untrimmed Cd_MG to MG.Cd_MG. The key is compared with whatever trailing spaces
        /// it holds.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrBLAttivita_MG", Storage = "_Ref_MG", ThisKey = "Cd_MG", OtherKey = "Cd_MG", IsForeignKey = true)]
        public MG Ref_MG
        {
            get
            {
                return this._Ref_MG.Entity;
            }
            set
            {
                MG previousValue = this._Ref_MG.Entity;
                if (((previousValue != value)
                            || (this._Ref_MG.HasLoadedOrAssignedValue == false)))
                {
                    this._Ref_MG.Entity = value;
                }
            }
        }

        /// <summary>
        /// The key lists pair by position: Cd_MGUbicazione with Cd_MGUbicazione, then Cd_MG with
        /// Cd_MG. Reordering one list without the other would join the wrong columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrBLAttivita_MGUbicazione", Storage = "_Ref_MgUbicazione", ThisKey = "Cd_MGUbicazione,Cd_MG", OtherKey = "Cd_MGUbicazione,Cd_MG", IsForeignKey = true)]
        public MGUbicazione Ref_MgUbicazione
        {
            get
            {
                return this._Ref_MgUbicazione.Entity;
            }
            set
            {
                MGUbicazione previousValue = this._Ref_MgUbicazione.Entity;
                if (((previousValue != value)
                            || (this._Ref_MgUbicazione.HasLoadedOrAssignedValue == false)))
                {
                    // Neither Cd_MGUbicazione nor Cd_MG is updated from the assigned MGUbicazione.
                    this._Ref_MgUbicazione.Entity = value;
                }
            }
        }

        /// <summary>
        /// Joins Id_PRBL to PRBL.Id_PRBL. Since the key is a non-nullable int, an unassigned object
        /// points at id 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrBLAttivita_PrBL", Storage = "_Ref_PRBL", ThisKey = "Id_PRBL", OtherKey = "Id_PRBL", IsForeignKey = true)]
        public PRBL Ref_PRBL
        {
            get
            {
                return this._Ref_PRBL.Entity;
            }
            set
            {
                PRBL previousValue = this._Ref_PRBL.Entity;
                if (((previousValue != value)
                            || (this._Ref_PRBL.HasLoadedOrAssignedValue == false)))
                {
                    // Only the reference is replaced; _Id_PRBL keeps its value.
                    this._Ref_PRBL.Entity = value;
                }
            }
        }

        /// <summary>
        /// Joins Id_PROLAttivita to PROLAttivita.Id_PROLAttivita. Assigning the entity does not
        /// write that id back.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrBLAttivita_PrOLAttivita", Storage = "_Ref_PROLAttivita", ThisKey = "Id_PROLAttivita", OtherKey = "Id_PROLAttivita", IsForeignKey = true)]
        public PROLAttivita Ref_PROLAttivita
        {
            get
            {
                return this._Ref_PROLAttivita.Entity;
            }
            set
            {
                PROLAttivita previousValue = this._Ref_PROLAttivita.Entity;
                if (((previousValue != value)
                            || (this._Ref_PROLAttivita.HasLoadedOrAssignedValue == false)))
                {
                    this._Ref_PROLAttivita.Entity = value;
                }
            }
        }

        /// <summary>
        /// Shared by all instances. It lists key column names in the same positions that
        /// PrimaryKey2 fills with values, so index 0 pairs "Id_PRBLAttivita" with that row's
        /// Id_PRBLAttivita.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>() { "Id_PRBLAttivita" };

    }
}
