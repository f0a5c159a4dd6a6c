/*
 * Maps one row of the PROLAttivitaEx table to an object through LINQ to SQL attributes. Every
 * public property except PrimaryKey2 carries a Column or Association attribute whose Storage names
 * the private field behind it, so the framework reads and writes those fields directly while
 * application code goes through the property bodies. Most properties pass values through
 * unchanged. A few string codes strip trailing blanks and store empty input as null, and their
 * getters turn null back into an empty string. Id_PROLAttivita and every column from Arrestata to
 * Trasferita are flagged as generated by the database, and the closing Ref_ properties expose
 * linked rows held in EntityRef fields.
 */
using System;
using System.Collections.Generic;

namespace Vallarex.Calbenix.Dranotra.QDM
{
    /// <summary>
    /// Runtime serializers that honour this attribute work on the private fields, not the
    /// properties, so the trimming and null rules in the setters are not applied when an instance
    /// is rebuilt that way.
    /// </summary>
    [Serializable]
    [System.Data.Linq.Mapping.Table(Name="PROLAttivitaEx")]
    public class PROLAttivitaEx
    {
		/// <summary>
		/// Builds a new one-element array holding the boxed Id_PROLAttivita on every read, so
		/// editing the returned array never changes the entity; a freshly constructed instance
		/// yields { 0 } until an id is assigned or read back after insert.
		/// </summary>
		public object[] PrimaryKey2 { get { return new object[] { Id_PROLAttivita }; } }

        /// <summary>
        /// Static list shared by every instance, naming the key columns in the same order as the
        /// values in PrimaryKey2, so position i of one lines up with position i of the other;
        /// anything added to or removed from it is seen by all callers.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>(new string[]{
            "Id_PROLAttivita"});

        /// <summary>
        /// LINQ to SQL fills this field directly because the Storage setting on Id_PROLAttivita
        /// names it, so no setter logic runs when rows are loaded.
        /// </summary>
        private int _Id_PROLAttivita;

        /// <summary>
        /// The string fields from here to _NotePROLAttivita start as null in a new instance, and
        /// the framework loads raw column text into them, trailing blanks included; only the
        /// property getters decide whether that text is trimmed.
        /// </summary>
        private string _Articolo;

        /// <summary>
        /// Decimal fields start at 0 and cannot hold null, so a NULL coming from one of these
        /// columns cannot be materialised into them and LINQ to SQL reports an error for that row
        /// instead of loading it.
        /// </summary>
        private decimal _AttesaE;

        private decimal _AttesaI;

        private decimal _AttrezzaggioE;

        private decimal _AttrezzaggioI;

        /// <summary>
        /// Plain bool with no nullable form, unlike the later status fields such as _Arrestata, so
        /// this column must come back with a value for the row to load.
        /// </summary>
        private bool _Bloccata;

        private string _Cd_AR;

        private string _Cd_ARMisura;

        private string _Cd_ARMisura_Fatt;

        private string _Cd_MG;

        private string _Cd_MGUbicazione;

        private string _Cd_PRAttivita;

        private string _Cd_PRRisorsa;

        private decimal _CodaE;

        private decimal _CodaI;

        private string _Descrizione;

        private decimal _EsecuzioneE;

        private decimal _EsecuzioneI;

        private decimal _FattoreMksE;

        private decimal _FattoreMksI;

        private decimal _FattoreToUM1;

        private int _Id_PROL;

        /// <summary>
        /// Nullable because a row may point to no following activity; null here means
        /// Ref_PROLAttivita_Next has no key to match and yields null.
        /// </summary>
        private System.Nullable<int> _Id_PROLAttivita_Next;

        private string _NotePROLAttivita;

        private decimal _Quantita;

        private decimal _Quantita_Fatt;

        private int _Sequenza;

        /// <summary>
        /// The fields from here to _Trasferita back columns flagged IsDbGenerated, so their values
        /// come from the database rather than from this code; the nullable ones can hold a database
        /// NULL, the plain bool and decimal ones cannot.
        /// </summary>
        private System.Nullable<bool> _Arrestata;

        private decimal _AttesaMks;

        private decimal _AttrezzaggioCFC;

        private decimal _AttrezzaggioMks;

        private decimal _AttrezzaggioReale;

        private decimal _AttrezzaggioRealeMks;

        private decimal _AttrezzaggioResiduo;

        private decimal _AttrezzaggioResiduoMks;

        private decimal _CodaMks;

        private decimal _CostoLavorazioni;

        private decimal _CostoMateriali;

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

        private bool _FaseRilasciata;

        private bool _FaseTrasferita;

        private decimal _FermoCFC;

        private decimal _FermoReale;

        private decimal _FermoRealeMks;

        private System.Nullable<bool> _InCorso;

        private decimal _PercAttrezzaggio;

        private decimal _PercDurata;

        private decimal _PercEsecuzione;

        private decimal _PercProdotta;

        private decimal _PercRilasciata;

        private decimal _PercTrasferita;

        private System.Nullable<bool> _Prodotta;

        private decimal _QuantitaConsumata;

        private decimal _QuantitaConsumataUm1;

        private decimal _QuantitaDaProdurre;

        private decimal _QuantitaDaProdurreUm1;

        private decimal _QuantitaDaRilasciare;

        private decimal _QuantitaDaRilasciareUm1;

        private decimal _QuantitaDaTrasferire;

        private decimal _QuantitaDaTrasferireUm1;

        private decimal _QuantitaProdotta;

        private decimal _QuantitaProdottaUm1;

        private decimal _QuantitaRilasciata;

        private decimal _QuantitaRilasciataUm1;

        private decimal _QuantitaScartata;

        private decimal _QuantitaScartataUm1;

        private decimal _QuantitaTrasferita;

        private decimal _QuantitaTrasferitaUm1;

        private decimal _QuantitaUM1;

        private decimal _QuantitaWip;

        private decimal _QuantitaWipUM1;

        private System.Nullable<bool> _Rilasciata;

        private System.Nullable<bool> _Trasferita;

        /// <summary>
        /// Each EntityRef holds at most one related object; a default EntityRef, as left by the
        /// empty constructor, has no loader attached and returns null until the framework or a Ref_
        /// setter puts an entity in it.
        /// </summary>
        private System.Data.Linq.EntityRef<AR> _Ref_AR;

        private System.Data.Linq.EntityRef<ARMisura> _Ref_ARMisura;

        private System.Data.Linq.EntityRef<ARMisura> _Ref_ARMisura_Fatt;

        private System.Data.Linq.EntityRef<MG> _Ref_MG;

        /// <summary>
        /// Backs an association matched on two columns at once, Cd_MGUbicazione and Cd_MG, so both
        /// codes must agree with the related row for it to be found.
        /// </summary>
        private System.Data.Linq.EntityRef<MGUbicazione> _Ref_MgUbicazione;

        private System.Data.Linq.EntityRef<PRAttivita> _Ref_PRAttivita;

        private System.Data.Linq.EntityRef<PROL> _Ref_PROL;

        /// <summary>
        /// Typed as PROLAttivita, not PROLAttivitaEx, so following the next link returns an object
        /// of that other entity class.
        /// </summary>
        private System.Data.Linq.EntityRef<PROLAttivita> _Ref_PROLAttivita_Next;

        private System.Data.Linq.EntityRef<PRRisorsa> _Ref_PRRisorsa;

        /// <summary>
        /// Leaves every field at its default: strings null, numbers 0, plain bools false, nullable
        /// values null and EntityRefs empty; for example, reading Articolo right after construction
        /// throws NullReferenceException, while reading Cd_AR returns an empty string.
        /// </summary>
        public PROLAttivitaEx()
        {

        }

        /// <summary>
        /// As a database-generated primary key, LINQ to SQL leaves this column out of the INSERT
        /// and copies the generated value back into _Id_PROLAttivita afterwards; it is also the
        /// identity the DataContext uses to track the instance.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Id_PROLAttivita", Storage="_Id_PROLAttivita", IsDbGenerated=true, IsPrimaryKey=true)]
        public int Id_PROLAttivita
        {
            get
            {
                return this._Id_PROLAttivita;
            }
            set
            {
                this._Id_PROLAttivita = value;
            }
        }

        /// <summary>
        /// Trims trailing blanks on both read and write, with no null check on either side, so a
        /// null stored value or a null assignment raises NullReferenceException; since rows load
        /// straight into _Articolo, padded database text is only trimmed when read through here.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Articolo", Storage="_Articolo")]
        public string Articolo
        {
            get
            {
                return this._Articolo.TrimEnd();
            }
            set
            {
                // Example: assigning "ABC   " stores "ABC"; leading blanks are kept, so " ABC"
                // stays as given.
                this._Articolo = value.TrimEnd();
            }
        }

        /// <summary>
        /// Plain pass-through decimal; the same holds for every other non-generated decimal column
        /// up to Sequenza, none of which is validated or computed in this class.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="AttesaE", Storage="_AttesaE")]
        public decimal AttesaE
        {
            get
            {
                return this._AttesaE;
            }
            set
            {
                this._AttesaE = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="AttesaI", Storage="_AttesaI")]
        public decimal AttesaI
        {
            get
            {
                return this._AttesaI;
            }
            set
            {
                this._AttesaI = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="AttrezzaggioE", Storage="_AttrezzaggioE")]
        public decimal AttrezzaggioE
        {
            get
            {
                return this._AttrezzaggioE;
            }
            set
            {
                this._AttrezzaggioE = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="AttrezzaggioI", Storage="_AttrezzaggioI")]
        public decimal AttrezzaggioI
        {
            get
            {
                return this._AttrezzaggioI;
            }
            set
            {
                this._AttrezzaggioI = value;
            }
        }

        /// <summary>
        /// Only plain bool among the non-generated columns; its default for a new instance is
        /// false, which is what gets written on insert unless it is set first.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Bloccata", Storage="_Bloccata")]
        public bool Bloccata
        {
            get
            {
                return this._Bloccata;
            }
            set
            {
                this._Bloccata = value;
            }
        }

        /// <summary>
        /// Normalises the code in both directions: null and empty input are stored as null,
        /// anything else is stored without trailing blanks, and a stored null is read back as an
        /// empty string, so callers never see null from this getter.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Cd_AR", Storage="_Cd_AR")]
        public string Cd_AR
        {
            get
            {
                // The null check lets a row whose column is NULL be read without an exception,
                // unlike Articolo, which has no such guard.
                if ((this._Cd_AR != null))
                {
                    return this._Cd_AR.TrimEnd();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // Examples: null or "" stores null; "X01  " stores "X01"; "   " is not empty, so
                // it is trimmed and stored as "" rather than null, and the two cases reach the
                // database differently although both read back as "".
                this._Cd_AR = ((string.IsNullOrEmpty(value) ? null : value.TrimEnd()));
            }
        }

        /// <summary>
        /// No normalisation at all: null stays null and trailing blanks are kept, and this raw
        /// value is the key Ref_ARMisura matches against ARMisura.Cd_ARMisura.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Cd_ARMisura", Storage="_Cd_ARMisura")]
        public string Cd_ARMisura
        {
            get
            {
                return this._Cd_ARMisura;
            }
            set
            {
                this._Cd_ARMisura = value;
            }
        }

        /// <summary>
        /// Passed through unchanged like Cd_ARMisura; it is the key Ref_ARMisura_Fatt matches
        /// against the Cd_ARMisura column of ARMisura, so both codes refer to rows of the same
        /// related table.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Cd_ARMisura_Fatt", Storage="_Cd_ARMisura_Fatt")]
        public string Cd_ARMisura_Fatt
        {
            get
            {
                return this._Cd_ARMisura_Fatt;
            }
            set
            {
                this._Cd_ARMisura_Fatt = value;
            }
        }

        /// <summary>
        /// Maps null and empty to a stored null and reads null back as "", like Cd_AR, but never
        /// trims, so trailing blanks survive in both directions.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Cd_MG", Storage="_Cd_MG")]
        public string Cd_MG
        {
            get
            {
                if ((this._Cd_MG != null))
                {
                    return this._Cd_MG;
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // Example: "M1  " is stored as "M1  " unchanged, while "" is stored as null; the
                // stored value also forms the second half of the composite key used by
                // Ref_MgUbicazione.
                this._Cd_MG = ((string.IsNullOrEmpty(value) ? null : value));
            }
        }

        /// <summary>
        /// Same null, empty and trimming rules as Cd_AR: "" stores null, "U1  " stores "U1", and a
        /// null field reads as "".
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Cd_MGUbicazione", Storage="_Cd_MGUbicazione")]
        public string Cd_MGUbicazione
        {
            get
            {
                if ((this._Cd_MGUbicazione != null))
                {
                    return this._Cd_MGUbicazione.TrimEnd();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                this._Cd_MGUbicazione = ((string.IsNullOrEmpty(value) ? null : value.TrimEnd()));
            }
        }

        /// <summary>
        /// Trims in both directions without a null guard, like Articolo, so this code must never be
        /// null; it is the key Ref_PRAttivita matches on.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Cd_PRAttivita", Storage="_Cd_PRAttivita")]
        public string Cd_PRAttivita
        {
            get
            {
                return this._Cd_PRAttivita.TrimEnd();
            }
            set
            {
                this._Cd_PRAttivita = value.TrimEnd();
            }
        }

        /// <summary>
        /// Same trim-without-null-guard rules as Cd_PRAttivita, so null in either direction throws;
        /// it is the key Ref_PRRisorsa matches on.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Cd_PRRisorsa", Storage="_Cd_PRRisorsa")]
        public string Cd_PRRisorsa
        {
            get
            {
                return this._Cd_PRRisorsa.TrimEnd();
            }
            set
            {
                this._Cd_PRRisorsa = value.TrimEnd();
            }
        }

        [System.Data.Linq.Mapping.Column(Name="CodaE", Storage="_CodaE")]
        public decimal CodaE
        {
            get
            {
                return this._CodaE;
            }
            set
            {
                this._CodaE = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="CodaI", Storage="_CodaI")]
        public decimal CodaI
        {
            get
            {
                return this._CodaI;
            }
            set
            {
                this._CodaI = value;
            }
        }

        /// <summary>
        /// Trims trailing blanks in both directions with no null guard, so a NULL description in
        /// the database throws when read through this property.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Descrizione", Storage="_Descrizione")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        [System.Data.Linq.Mapping.Column(Name="EsecuzioneE", Storage="_EsecuzioneE")]
        public decimal EsecuzioneE
        {
            get
            {
                return this._EsecuzioneE;
            }
            set
            {
                this._EsecuzioneE = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="EsecuzioneI", Storage="_EsecuzioneI")]
        public decimal EsecuzioneI
        {
            get
            {
                return this._EsecuzioneI;
            }
            set
            {
                this._EsecuzioneI = value;
            }
        }

        /// <summary>
        /// Stored as given; nothing in this class multiplies or divides by this factor or by
        /// FattoreMksI.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="FattoreMksE", Storage="_FattoreMksE")]
        public decimal FattoreMksE
        {
            get
            {
                return this._FattoreMksE;
            }
            set
            {
                this._FattoreMksE = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="FattoreMksI", Storage="_FattoreMksI")]
        public decimal FattoreMksI
        {
            get
            {
                return this._FattoreMksI;
            }
            set
            {
                this._FattoreMksI = value;
            }
        }

        /// <summary>
        /// Kept only as a column value; no property here converts quantities with it, and
        /// QuantitaUM1 and the other UM1 columns arrive already filled by the database.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="FattoreToUM1", Storage="_FattoreToUM1")]
        public decimal FattoreToUM1
        {
            get
            {
                return this._FattoreToUM1;
            }
            set
            {
                this._FattoreToUM1 = value;
            }
        }

        /// <summary>
        /// Not nullable, so every instance carries some value, 0 for a new one; it is the key
        /// Ref_PROL matches against PROL.Id_PROL.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Id_PROL", Storage="_Id_PROL")]
        public int Id_PROL
        {
            get
            {
                return this._Id_PROL;
            }
            set
            {
                this._Id_PROL = value;
            }
        }

        /// <summary>
        /// Null means no next activity; a value is matched against the Id_PROLAttivita column of
        /// PROLAttivita by Ref_PROLAttivita_Next.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Id_PROLAttivita_Next", Storage="_Id_PROLAttivita_Next")]
        public System.Nullable<int> Id_PROLAttivita_Next
        {
            get
            {
                return this._Id_PROLAttivita_Next;
            }
            set
            {
                this._Id_PROLAttivita_Next = value;
            }
        }

        /// <summary>
        /// Same normalisation as Cd_AR, so an absent note is stored as NULL and always reads back
        /// as an empty string.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="NotePROLAttivita", Storage="_NotePROLAttivita")]
        public string NotePROLAttivita
        {
            get
            {
                if ((this._NotePROLAttivita != null))
                {
                    return this._NotePROLAttivita.TrimEnd();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // Example: "done  " stores "done", while null or "" stores null.
                this._NotePROLAttivita = ((string.IsNullOrEmpty(value) ? null : value.TrimEnd()));
            }
        }

        /// <summary>
        /// Plain decimal; none of the database-generated quantity columns below are derived from it
        /// inside this class.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Quantita", Storage="_Quantita")]
        public decimal Quantita
        {
            get
            {
                return this._Quantita;
            }
            set
            {
                this._Quantita = value;
            }
        }

        /// <summary>
        /// Plain decimal alongside Cd_ARMisura_Fatt; it is stored as given and not related to
        /// Quantita by any code here.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Quantita_Fatt", Storage="_Quantita_Fatt")]
        public decimal Quantita_Fatt
        {
            get
            {
                return this._Quantita_Fatt;
            }
            set
            {
                this._Quantita_Fatt = value;
            }
        }

        /// <summary>
        /// Plain int with no ordering or uniqueness check here; a new instance holds 0 until set.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Sequenza", Storage="_Sequenza")]
        public int Sequenza
        {
            get
            {
                return this._Sequenza;
            }
            set
            {
                this._Sequenza = value;
            }
        }

        /// <summary>
        /// First of the columns flagged IsDbGenerated: LINQ to SQL does not send them on insert and
        /// refreshes them from the database afterwards, so assigning one in code changes only this
        /// object.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Arrestata", Storage="_Arrestata", IsDbGenerated=true)]
        public System.Nullable<bool> Arrestata
        {
            get
            {
                return this._Arrestata;
            }
            set
            {
                this._Arrestata = value;
            }
        }

        /// <summary>
        /// Database-generated decimal; like the other generated decimals it must not come back
        /// NULL, since the field cannot hold null.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="AttesaMks", Storage="_AttesaMks", IsDbGenerated=true)]
        public decimal AttesaMks
        {
            get
            {
                return this._AttesaMks;
            }
            set
            {
                this._AttesaMks = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="AttrezzaggioCFC", Storage="_AttrezzaggioCFC", IsDbGenerated=true)]
        public decimal AttrezzaggioCFC
        {
            get
            {
                return this._AttrezzaggioCFC;
            }
            set
            {
                this._AttrezzaggioCFC = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="AttrezzaggioMks", Storage="_AttrezzaggioMks", IsDbGenerated=true)]
        public decimal AttrezzaggioMks
        {
            get
            {
                return this._AttrezzaggioMks;
            }
            set
            {
                this._AttrezzaggioMks = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="AttrezzaggioReale", Storage="_AttrezzaggioReale", IsDbGenerated=true)]
        public decimal AttrezzaggioReale
        {
            get
            {
                return this._AttrezzaggioReale;
            }
            set
            {
                this._AttrezzaggioReale = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="AttrezzaggioRealeMks", Storage="_AttrezzaggioRealeMks", IsDbGenerated=true)]
        public decimal AttrezzaggioRealeMks
        {
            get
            {
                return this._AttrezzaggioRealeMks;
            }
            set
            {
                this._AttrezzaggioRealeMks = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="AttrezzaggioResiduo", Storage="_AttrezzaggioResiduo", IsDbGenerated=true)]
        public decimal AttrezzaggioResiduo
        {
            get
            {
                return this._AttrezzaggioResiduo;
            }
            set
            {
                this._AttrezzaggioResiduo = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="AttrezzaggioResiduoMks", Storage="_AttrezzaggioResiduoMks", IsDbGenerated=true)]
        public decimal AttrezzaggioResiduoMks
        {
            get
            {
                return this._AttrezzaggioResiduoMks;
            }
            set
            {
                this._AttrezzaggioResiduoMks = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="CodaMks", Storage="_CodaMks", IsDbGenerated=true)]
        public decimal CodaMks
        {
            get
            {
                return this._CodaMks;
            }
            set
            {
                this._CodaMks = value;
            }
        }

        /// <summary>
        /// Filled by the database, not by any cost calculation in this class; the same applies to
        /// CostoMateriali.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="CostoLavorazioni", Storage="_CostoLavorazioni", IsDbGenerated=true)]
        public decimal CostoLavorazioni
        {
            get
            {
                return this._CostoLavorazioni;
            }
            set
            {
                this._CostoLavorazioni = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="CostoMateriali", Storage="_CostoMateriali", IsDbGenerated=true)]
        public decimal CostoMateriali
        {
            get
            {
                return this._CostoMateriali;
            }
            set
            {
                this._CostoMateriali = value;
            }
        }

        /// <summary>
        /// Read from the database like the other duration columns; the class does not add up the
        /// Attrezzaggio, Esecuzione or Coda values to produce it.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Durata", Storage="_Durata", IsDbGenerated=true)]
        public decimal Durata
        {
            get
            {
                return this._Durata;
            }
            set
            {
                this._Durata = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="DurataCfc", Storage="_DurataCfc", IsDbGenerated=true)]
        public decimal DurataCfc
        {
            get
            {
                return this._DurataCfc;
            }
            set
            {
                this._DurataCfc = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="DurataMks", Storage="_DurataMks", IsDbGenerated=true)]
        public decimal DurataMks
        {
            get
            {
                return this._DurataMks;
            }
            set
            {
                this._DurataMks = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="DurataReale", Storage="_DurataReale", IsDbGenerated=true)]
        public decimal DurataReale
        {
            get
            {
                return this._DurataReale;
            }
            set
            {
                this._DurataReale = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="DurataRealeMks", Storage="_DurataRealeMks", IsDbGenerated=true)]
        public decimal DurataRealeMks
        {
            get
            {
                return this._DurataRealeMks;
            }
            set
            {
                this._DurataRealeMks = value;
            }
        }

        /// <summary>
        /// Nullable, so three states can reach callers: true, false, or null when the database
        /// returns NULL; code testing it should handle null separately from false.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Esecutiva", Storage="_Esecutiva", IsDbGenerated=true)]
        public System.Nullable<bool> Esecutiva
        {
            get
            {
                return this._Esecutiva;
            }
            set
            {
                this._Esecutiva = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="EsecuzioneCfc", Storage="_EsecuzioneCfc", IsDbGenerated=true)]
        public decimal EsecuzioneCfc
        {
            get
            {
                return this._EsecuzioneCfc;
            }
            set
            {
                this._EsecuzioneCfc = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="EsecuzioneMks", Storage="_EsecuzioneMks", IsDbGenerated=true)]
        public decimal EsecuzioneMks
        {
            get
            {
                return this._EsecuzioneMks;
            }
            set
            {
                this._EsecuzioneMks = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="EsecuzioneReale", Storage="_EsecuzioneReale", IsDbGenerated=true)]
        public decimal EsecuzioneReale
        {
            get
            {
                return this._EsecuzioneReale;
            }
            set
            {
                this._EsecuzioneReale = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="EsecuzioneRealeMks", Storage="_EsecuzioneRealeMks", IsDbGenerated=true)]
        public decimal EsecuzioneRealeMks
        {
            get
            {
                return this._EsecuzioneRealeMks;
            }
            set
            {
                this._EsecuzioneRealeMks = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="EsecuzioneResidua", Storage="_EsecuzioneResidua", IsDbGenerated=true)]
        public decimal EsecuzioneResidua
        {
            get
            {
                return this._EsecuzioneResidua;
            }
            set
            {
                this._EsecuzioneResidua = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="EsecuzioneResiduaMks", Storage="_EsecuzioneResiduaMks", IsDbGenerated=true)]
        public decimal EsecuzioneResiduaMks
        {
            get
            {
                return this._EsecuzioneResiduaMks;
            }
            set
            {
                this._EsecuzioneResiduaMks = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="Esterna", Storage="_Esterna", IsDbGenerated=true)]
        public System.Nullable<bool> Esterna
        {
            get
            {
                return this._Esterna;
            }
            set
            {
                this._Esterna = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="FaseFinale", Storage="_FaseFinale", IsDbGenerated=true)]
        public System.Nullable<bool> FaseFinale
        {
            get
            {
                return this._FaseFinale;
            }
            set
            {
                this._FaseFinale = value;
            }
        }

        /// <summary>
        /// Plain bool, unlike the nullable Prodotta, so a NULL from the database cannot be loaded
        /// here; the same holds for FaseRilasciata and FaseTrasferita.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="FaseProdotta", Storage="_FaseProdotta", IsDbGenerated=true)]
        public bool FaseProdotta
        {
            get
            {
                return this._FaseProdotta;
            }
            set
            {
                this._FaseProdotta = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="FaseRilasciata", Storage="_FaseRilasciata", IsDbGenerated=true)]
        public bool FaseRilasciata
        {
            get
            {
                return this._FaseRilasciata;
            }
            set
            {
                this._FaseRilasciata = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="FaseTrasferita", Storage="_FaseTrasferita", IsDbGenerated=true)]
        public bool FaseTrasferita
        {
            get
            {
                return this._FaseTrasferita;
            }
            set
            {
                this._FaseTrasferita = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="FermoCFC", Storage="_FermoCFC", IsDbGenerated=true)]
        public decimal FermoCFC
        {
            get
            {
                return this._FermoCFC;
            }
            set
            {
                this._FermoCFC = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="FermoReale", Storage="_FermoReale", IsDbGenerated=true)]
        public decimal FermoReale
        {
            get
            {
                return this._FermoReale;
            }
            set
            {
                this._FermoReale = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="FermoRealeMks", Storage="_FermoRealeMks", IsDbGenerated=true)]
        public decimal FermoRealeMks
        {
            get
            {
                return this._FermoRealeMks;
            }
            set
            {
                this._FermoRealeMks = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="InCorso", Storage="_InCorso", IsDbGenerated=true)]
        public System.Nullable<bool> InCorso
        {
            get
            {
                return this._InCorso;
            }
            set
            {
                this._InCorso = value;
            }
        }

        /// <summary>
        /// No range check is applied to this or the other Perc columns; whatever number the
        /// database returns is exposed unchanged.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="PercAttrezzaggio", Storage="_PercAttrezzaggio", IsDbGenerated=true)]
        public decimal PercAttrezzaggio
        {
            get
            {
                return this._PercAttrezzaggio;
            }
            set
            {
                this._PercAttrezzaggio = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="PercDurata", Storage="_PercDurata", IsDbGenerated=true)]
        public decimal PercDurata
        {
            get
            {
                return this._PercDurata;
            }
            set
            {
                this._PercDurata = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="PercEsecuzione", Storage="_PercEsecuzione", IsDbGenerated=true)]
        public decimal PercEsecuzione
        {
            get
            {
                return this._PercEsecuzione;
            }
            set
            {
                this._PercEsecuzione = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="PercProdotta", Storage="_PercProdotta", IsDbGenerated=true)]
        public decimal PercProdotta
        {
            get
            {
                return this._PercProdotta;
            }
            set
            {
                this._PercProdotta = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="PercRilasciata", Storage="_PercRilasciata", IsDbGenerated=true)]
        public decimal PercRilasciata
        {
            get
            {
                return this._PercRilasciata;
            }
            set
            {
                this._PercRilasciata = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="PercTrasferita", Storage="_PercTrasferita", IsDbGenerated=true)]
        public decimal PercTrasferita
        {
            get
            {
                return this._PercTrasferita;
            }
            set
            {
                this._PercTrasferita = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="Prodotta", Storage="_Prodotta", IsDbGenerated=true)]
        public System.Nullable<bool> Prodotta
        {
            get
            {
                return this._Prodotta;
            }
            set
            {
                this._Prodotta = value;
            }
        }

        /// <summary>
        /// Each generated quantity from here on comes with an Um1 counterpart read as a separate
        /// column; the class never converts one into the other.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="QuantitaConsumata", Storage="_QuantitaConsumata", IsDbGenerated=true)]
        public decimal QuantitaConsumata
        {
            get
            {
                return this._QuantitaConsumata;
            }
            set
            {
                this._QuantitaConsumata = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaConsumataUm1", Storage="_QuantitaConsumataUm1", IsDbGenerated=true)]
        public decimal QuantitaConsumataUm1
        {
            get
            {
                return this._QuantitaConsumataUm1;
            }
            set
            {
                this._QuantitaConsumataUm1 = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaDaProdurre", Storage="_QuantitaDaProdurre", IsDbGenerated=true)]
        public decimal QuantitaDaProdurre
        {
            get
            {
                return this._QuantitaDaProdurre;
            }
            set
            {
                this._QuantitaDaProdurre = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaDaProdurreUm1", Storage="_QuantitaDaProdurreUm1", IsDbGenerated=true)]
        public decimal QuantitaDaProdurreUm1
        {
            get
            {
                return this._QuantitaDaProdurreUm1;
            }
            set
            {
                this._QuantitaDaProdurreUm1 = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaDaRilasciare", Storage="_QuantitaDaRilasciare", IsDbGenerated=true)]
        public decimal QuantitaDaRilasciare
        {
            get
            {
                return this._QuantitaDaRilasciare;
            }
            set
            {
                this._QuantitaDaRilasciare = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaDaRilasciareUm1", Storage="_QuantitaDaRilasciareUm1", IsDbGenerated=true)]
        public decimal QuantitaDaRilasciareUm1
        {
            get
            {
                return this._QuantitaDaRilasciareUm1;
            }
            set
            {
                this._QuantitaDaRilasciareUm1 = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaDaTrasferire", Storage="_QuantitaDaTrasferire", IsDbGenerated=true)]
        public decimal QuantitaDaTrasferire
        {
            get
            {
                return this._QuantitaDaTrasferire;
            }
            set
            {
                this._QuantitaDaTrasferire = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaDaTrasferireUm1", Storage="_QuantitaDaTrasferireUm1", IsDbGenerated=true)]
        public decimal QuantitaDaTrasferireUm1
        {
            get
            {
                return this._QuantitaDaTrasferireUm1;
            }
            set
            {
                this._QuantitaDaTrasferireUm1 = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaProdotta", Storage="_QuantitaProdotta", IsDbGenerated=true)]
        public decimal QuantitaProdotta
        {
            get
            {
                return this._QuantitaProdotta;
            }
            set
            {
                this._QuantitaProdotta = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaProdottaUm1", Storage="_QuantitaProdottaUm1", IsDbGenerated=true)]
        public decimal QuantitaProdottaUm1
        {
            get
            {
                return this._QuantitaProdottaUm1;
            }
            set
            {
                this._QuantitaProdottaUm1 = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaRilasciata", Storage="_QuantitaRilasciata", IsDbGenerated=true)]
        public decimal QuantitaRilasciata
        {
            get
            {
                return this._QuantitaRilasciata;
            }
            set
            {
                this._QuantitaRilasciata = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaRilasciataUm1", Storage="_QuantitaRilasciataUm1", IsDbGenerated=true)]
        public decimal QuantitaRilasciataUm1
        {
            get
            {
                return this._QuantitaRilasciataUm1;
            }
            set
            {
                this._QuantitaRilasciataUm1 = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaScartata", Storage="_QuantitaScartata", IsDbGenerated=true)]
        public decimal QuantitaScartata
        {
            get
            {
                return this._QuantitaScartata;
            }
            set
            {
                this._QuantitaScartata = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaScartataUm1", Storage="_QuantitaScartataUm1", IsDbGenerated=true)]
        public decimal QuantitaScartataUm1
        {
            get
            {
                return this._QuantitaScartataUm1;
            }
            set
            {
                this._QuantitaScartataUm1 = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaTrasferita", Storage="_QuantitaTrasferita", IsDbGenerated=true)]
        public decimal QuantitaTrasferita
        {
            get
            {
                return this._QuantitaTrasferita;
            }
            set
            {
                this._QuantitaTrasferita = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaTrasferitaUm1", Storage="_QuantitaTrasferitaUm1", IsDbGenerated=true)]
        public decimal QuantitaTrasferitaUm1
        {
            get
            {
                return this._QuantitaTrasferitaUm1;
            }
            set
            {
                this._QuantitaTrasferitaUm1 = value;
            }
        }

        /// <summary>
        /// Read from the database as its own column rather than computed from Quantita and
        /// FattoreToUM1 in this class.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="QuantitaUM1", Storage="_QuantitaUM1", IsDbGenerated=true)]
        public decimal QuantitaUM1
        {
            get
            {
                return this._QuantitaUM1;
            }
            set
            {
                this._QuantitaUM1 = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaWip", Storage="_QuantitaWip", IsDbGenerated=true)]
        public decimal QuantitaWip
        {
            get
            {
                return this._QuantitaWip;
            }
            set
            {
                this._QuantitaWip = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="QuantitaWipUM1", Storage="_QuantitaWipUM1", IsDbGenerated=true)]
        public decimal QuantitaWipUM1
        {
            get
            {
                return this._QuantitaWipUM1;
            }
            set
            {
                this._QuantitaWipUM1 = value;
            }
        }

        /// <summary>
        /// Nullable like Prodotta and Trasferita, so null is possible alongside true and false;
        /// FaseRilasciata is a different column.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name="Rilasciata", Storage="_Rilasciata", IsDbGenerated=true)]
        public System.Nullable<bool> Rilasciata
        {
            get
            {
                return this._Rilasciata;
            }
            set
            {
                this._Rilasciata = value;
            }
        }

        [System.Data.Linq.Mapping.Column(Name="Trasferita", Storage="_Trasferita", IsDbGenerated=true)]
        public System.Nullable<bool> Trasferita
        {
            get
            {
                return this._Trasferita;
            }
            set
            {
                this._Trasferita = value;
            }
        }

        /// <summary>
        /// Foreign-key association matching this row's Cd_AR against AR.Cd_AR; it yields null when
        /// no related row is loaded or found.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name="FK_PrOLAttivita_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
        public AR Ref_AR
        {
            get
            {
                // When LINQ to SQL has attached a loader, the first read of Entity runs the query
                // and later reads reuse the loaded object.
                return this._Ref_AR.Entity;
            }
            set
            {
                // Replaces only the object held in the EntityRef; this setter writes nothing to
                // _Cd_AR itself.
                this._Ref_AR.Entity = value;
            }
        }

        /// <summary>
        /// Matches Cd_ARMisura against ARMisura.Cd_ARMisura; the setter changes only the held
        /// reference, not Cd_ARMisura.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name="FK_PrOLAttivita_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
        public ARMisura Ref_ARMisura
        {
            get
            {
                return this._Ref_ARMisura.Entity;
            }
            set
            {
                this._Ref_ARMisura.Entity = value;
            }
        }

        /// <summary>
        /// Points at the same ARMisura table as Ref_ARMisura but through Cd_ARMisura_Fatt, so the
        /// two properties can return different rows.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name="FK_PrOLAttivita_ARMisura_Fatt", Storage="_Ref_ARMisura_Fatt", ThisKey="Cd_ARMisura_Fatt", OtherKey="Cd_ARMisura", IsForeignKey=true)]
        public ARMisura Ref_ARMisura_Fatt
        {
            get
            {
                return this._Ref_ARMisura_Fatt.Entity;
            }
            set
            {
                this._Ref_ARMisura_Fatt.Entity = value;
            }
        }

        /// <summary>
        /// Matches Cd_MG against MG.Cd_MG; the setter leaves the Cd_MG field as it is.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name="FK_PrOLAttivita_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
        public MG Ref_MG
        {
            get
            {
                return this._Ref_MG.Entity;
            }
            set
            {
                this._Ref_MG.Entity = value;
            }
        }

        /// <summary>
        /// Matches on two columns in the listed order, Cd_MGUbicazione then Cd_MG, so a row is
        /// found only when both codes equal those of one MGUbicazione row.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name="FK_PrOLAttivita_MGUbicazione", Storage="_Ref_MgUbicazione", ThisKey="Cd_MGUbicazione,Cd_MG", OtherKey="Cd_MGUbicazione,Cd_MG", IsForeignKey=true)]
        public MGUbicazione Ref_MgUbicazione
        {
            get
            {
                return this._Ref_MgUbicazione.Entity;
            }
            set
            {
                this._Ref_MgUbicazione.Entity = value;
            }
        }

        /// <summary>
        /// Matches Cd_PRAttivita against PRAttivita.Cd_PRAttivita; the setter replaces only the
        /// held entity.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name="FK_PrOLAttivita_PRAttivita", Storage="_Ref_PRAttivita", ThisKey="Cd_PRAttivita", OtherKey="Cd_PRAttivita", IsForeignKey=true)]
        public PRAttivita Ref_PRAttivita
        {
            get
            {
                return this._Ref_PRAttivita.Entity;
            }
            set
            {
                this._Ref_PRAttivita.Entity = value;
            }
        }

        /// <summary>
        /// Matches Id_PROL against PROL.Id_PROL; since Id_PROL is a plain int, this link always has
        /// a key value to look up.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name="FK_PrOLAttivita_PrOL", Storage="_Ref_PROL", ThisKey="Id_PROL", OtherKey="Id_PROL", IsForeignKey=true)]
        public PROL Ref_PROL
        {
            get
            {
                return this._Ref_PROL.Entity;
            }
            set
            {
                this._Ref_PROL.Entity = value;
            }
        }

        /// <summary>
        /// Links to a PROLAttivita row through the nullable Id_PROLAttivita_Next; when that id is
        /// null there is nothing to match and the result is null.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name="FK_PrOLAttivita_PrOLAttivita", Storage="_Ref_PROLAttivita_Next", ThisKey="Id_PROLAttivita_Next", OtherKey="Id_PROLAttivita", IsForeignKey=true)]
        public PROLAttivita Ref_PROLAttivita_Next
        {
            get
            {
                return this._Ref_PROLAttivita_Next.Entity;
            }
            set
            {
                this._Ref_PROLAttivita_Next.Entity = value;
            }
        }

        /// <summary>
        /// Matches Cd_PRRisorsa against PRRisorsa.Cd_PRRisorsa; the setter changes only the held
        /// reference, not the code field.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name="FK_PrOLAttivita_PRRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
        public PRRisorsa Ref_PRRisorsa
        {
            get
            {
                return this._Ref_PRRisorsa.Entity;
            }
            set
            {
                this._Ref_PRRisorsa.Entity = value;
            }
        }
    }
}
