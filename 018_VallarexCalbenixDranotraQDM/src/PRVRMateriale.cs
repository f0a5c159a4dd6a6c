/*
 * Maps rows of the PRVRMateriale table onto a LINQ to SQL entity whose properties are backed by
 * private Storage fields. LINQ to SQL loads and saves those fields directly, so the accessor rules
 * apply only to code that uses the properties. Only the key, Id_PRVRMateriale, is database
 * generated. Each row must carry an Id_PRVRAttivita and may carry an Id_PROLAttivita. Seven
 * EntityRef-backed associations join the row to other entities through the key properties declared
 * above them, and two of those associations use composite keys.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;

namespace Vallarex.Calbenix.Dranotra.QDM
{
    /// <summary>
    /// Serializable and mapped to the PRVRMateriale table. No constructor is declared, so a new
    /// instance starts with every field at its default, for example Sequenza 0 and Sfrido false.
    /// </summary>
    [global::System.Serializable]
    [Table(Name = "PRVRMateriale")]
    public class PRVRMateriale
    {
        private int _Id_PRVRMateriale;

        private string _Cd_AR;

        private string _Cd_ARLotto;

        private string _Cd_ARMisura;

        private string _Cd_MG;

        private string _Cd_MGUbicazione;

        private decimal _Consumo;

        private decimal _FattoreToUM1;

        private System.Nullable<int> _Id_PROLAttivita;

        private int _Id_PRVRAttivita;

        /// <summary>
        /// Holds an XElement, so the column value is carried as an XML element tree rather than a
        /// string, and null means there is no element.
        /// </summary>
        private XElement _Matricole;

        private string _NotePRVRMateriale;

        private int _Sequenza;

        private bool _Sfrido;

        private short _Tipo;

        private decimal _ValoreUnitario;

        private EntityRef<AR> _Ref_AR = default(EntityRef<AR>);

        private EntityRef<ARLotto> _Ref_ARLotto = default(EntityRef<ARLotto>);

        private EntityRef<ARMisura> _Ref_ARMisura = default(EntityRef<ARMisura>);

        private EntityRef<MG> _Ref_MG = default(EntityRef<MG>);

        private EntityRef<MGUbicazione> _Ref_MgUbicazione = default(EntityRef<MGUbicazione>);

        private EntityRef<PROLAttivita> _Ref_PROLAttivita = default(EntityRef<PROLAttivita>);

        private EntityRef<PRVRAttivita> _Ref_PRVRAttivita = default(EntityRef<PRVRAttivita>);

        /// <summary>
        /// Returns a fresh one-element array that boxes the current Id_PRVRMateriale, which is 0
        /// until the database assigns the key on insert.
        /// </summary>
        public object[] PrimaryKey2 {
            get {
                object[] d = new object[1];
                d[0] = this.Id_PRVRMateriale;
                return d;
            }
        }

        /// <summary>
        /// This static list is shared by every instance and names the key column at the same index
        /// as the value in PrimaryKey2.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string> {
               "Id_PRVRMateriale"};

        [Column(Name = "Id_PRVRMateriale", Storage = "_Id_PRVRMateriale", IsDbGenerated = true, IsPrimaryKey = true)]
        public int Id_PRVRMateriale {
            get {
                return this._Id_PRVRMateriale;
            }
            set {
                this._Id_PRVRMateriale = value;
            }
        }

        /// <summary>
        /// Trims trailing white space, maps null and "" to a stored null, and reads null back as
        /// "". This value is part of both the Ref_AR key and the composite Ref_ARLotto key, so both
        /// associations read it.
        /// </summary>
        [Column(Name = "Cd_AR", Storage = "_Cd_AR")]
        public string Cd_AR {
            get {
                if (this._Cd_AR != null) {
                    return this._Cd_AR.TrimEnd(null);
                }
                return string.Empty;
            }
            set {
                this._Cd_AR = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
            }
        }

        [Column(Name = "Cd_ARLotto", Storage = "_Cd_ARLotto")]
        public string Cd_ARLotto {
            get {
                if (this._Cd_ARLotto != null) {
                    return this._Cd_ARLotto.TrimEnd(null);
                }
                return string.Empty;
            }
            set {
                this._Cd_ARLotto = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
            }
        }

        /// <summary>
        /// Passes values through unchanged, so null stays null, "" stays "" and trailing spaces are
        /// kept. This differs from Cd_AR and from the Cd_ARMisura property in PRVRAttivitaEx.
        /// </summary>
        [Column(Name = "Cd_ARMisura", Storage = "_Cd_ARMisura")]
        public string Cd_ARMisura {
            get {
                return this._Cd_ARMisura;
            }
            set {
                this._Cd_ARMisura = value;
            }
        }

        /// <summary>
        /// Also passes values through, so it can return null, while Cd_MGUbicazione beside it
        /// returns "" for null. Both feed the composite Ref_MgUbicazione key.
        /// </summary>
        [Column(Name = "Cd_MG", Storage = "_Cd_MG")]
        public string Cd_MG {
            get {
                return this._Cd_MG;
            }
            set {
                this._Cd_MG = value;
            }
        }

        [Column(Name = "Cd_MGUbicazione", Storage = "_Cd_MGUbicazione")]
        public string Cd_MGUbicazione {
            get {
                if (this._Cd_MGUbicazione != null) {
                    return this._Cd_MGUbicazione.TrimEnd(null);
                }
                return string.Empty;
            }
            set {
                this._Cd_MGUbicazione = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
            }
        }

        [Column(Name = "Consumo", Storage = "_Consumo")]
        public decimal Consumo {
            get {
                return this._Consumo;
            }
            set {
                this._Consumo = value;
            }
        }

        /// <summary>
        /// A non-nullable decimal here, unlike the nullable FattoreToUM1 in PRVRAttivitaEx, so it
        /// reads 0 rather than null when never assigned.
        /// </summary>
        [Column(Name = "FattoreToUM1", Storage = "_FattoreToUM1")]
        public decimal FattoreToUM1 {
            get {
                return this._FattoreToUM1;
            }
            set {
                this._FattoreToUM1 = value;
            }
        }

        /// <summary>
        /// Nullable, so a row can exist without a PROLAttivita link, and Ref_PROLAttivita then has
        /// no row to load.
        /// </summary>
        [Column(Name = "Id_PROLAttivita", Storage = "_Id_PROLAttivita")]
        public System.Nullable<int> Id_PROLAttivita {
            get {
                return this._Id_PROLAttivita;
            }
            set {
                this._Id_PROLAttivita = value;
            }
        }

        /// <summary>
        /// Not nullable, so each row belongs to one PRVRAttivita through Ref_PRVRAttivita. The
        /// value is 0 on a new instance until assigned.
        /// </summary>
        [Column(Name = "Id_PRVRAttivita", Storage = "_Id_PRVRAttivita")]
        public int Id_PRVRAttivita {
            get {
                return this._Id_PRVRAttivita;
            }
            set {
                this._Id_PRVRAttivita = value;
            }
        }

        [Column(Name = "Matricole", Storage = "_Matricole")]
        public XElement Matricole {
            get {
                return this._Matricole;
            }
            set {
                this._Matricole = value;
            }
        }

        /// <summary>
        /// Follows the same trim and empty-to-null rules as Cd_AR, so "  " is saved as "" and null
        /// reads back as "".
        /// </summary>
        [Column(Name = "NotePRVRMateriale", Storage = "_NotePRVRMateriale")]
        public string NotePRVRMateriale {
            get {
                if (this._NotePRVRMateriale != null) {
                    return this._NotePRVRMateriale.TrimEnd(null);
                }
                return string.Empty;
            }
            set {
                this._NotePRVRMateriale = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
            }
        }

        [Column(Name = "Sequenza", Storage = "_Sequenza")]
        public int Sequenza {
            get {
                return this._Sequenza;
            }
            set {
                this._Sequenza = value;
            }
        }

        [Column(Name = "Sfrido", Storage = "_Sfrido")]
        public bool Sfrido {
            get {
                return this._Sfrido;
            }
            set {
                this._Sfrido = value;
            }
        }

        [Column(Name = "Tipo", Storage = "_Tipo")]
        public short Tipo {
            get {
                return this._Tipo;
            }
            set {
                this._Tipo = value;
            }
        }

        [Column(Name = "ValoreUnitario", Storage = "_ValoreUnitario")]
        public decimal ValoreUnitario {
            get {
                return this._ValoreUnitario;
            }
            set {
                this._ValoreUnitario = value;
            }
        }

        [Association(Name = "FK_PrVRMateriale_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true)]
        public AR Ref_AR {
            get {
                return this._Ref_AR.Entity;
            }
            set {
                this._Ref_AR.Entity = value;
            }
        }

        /// <summary>
        /// Matches on Cd_AR and Cd_ARLotto together, so a Cd_ARLotto value alone does not identify
        /// the ARLotto row.
        /// </summary>
        [Association(Name = "FK_PrVRMateriale_ARLotto", Storage = "_Ref_ARLotto", ThisKey = "Cd_AR,Cd_ARLotto", OtherKey = "Cd_AR,Cd_ARLotto", IsForeignKey = true)]
        public ARLotto Ref_ARLotto {
            get {
                return this._Ref_ARLotto.Entity;
            }
            set {
                this._Ref_ARLotto.Entity = value;
            }
        }

        [Association(Name = "FK_PrVRMateriale_ARMisura", Storage = "_Ref_ARMisura", ThisKey = "Cd_ARMisura", OtherKey = "Cd_ARMisura", IsForeignKey = true)]
        public ARMisura Ref_ARMisura {
            get {
                return this._Ref_ARMisura.Entity;
            }
            set {
                this._Ref_ARMisura.Entity = value;
            }
        }

        [Association(Name = "FK_PrVRMateriale_MG", Storage = "_Ref_MG", ThisKey = "Cd_MG", OtherKey = "Cd_MG", IsForeignKey = true)]
        public MG Ref_MG {
            get {
                return this._Ref_MG.Entity;
            }
            set {
                this._Ref_MG.Entity = value;
            }
        }

        /// <summary>
        /// Keyed on Cd_MGUbicazione, which turns null into "", together with Cd_MG, which can
        /// return null.
        /// </summary>
        [Association(Name = "FK_PrVRMateriale_MGUbicazione", Storage = "_Ref_MgUbicazione", ThisKey = "Cd_MGUbicazione,Cd_MG", OtherKey = "Cd_MGUbicazione,Cd_MG", IsForeignKey = true)]
        public MGUbicazione Ref_MgUbicazione {
            get {
                return this._Ref_MgUbicazione.Entity;
            }
            set {
                this._Ref_MgUbicazione.Entity = value;
            }
        }

        [Association(Name = "FK_PrVRMateriale_PrOLAttivita", Storage = "_Ref_PROLAttivita", ThisKey = "Id_PROLAttivita", OtherKey = "Id_PROLAttivita", IsForeignKey = true)]
        public PROLAttivita Ref_PROLAttivita {
            get {
                return this._Ref_PROLAttivita.Entity;
            }
            set {
                this._Ref_PROLAttivita.Entity = value;
            }
        }

        /// <summary>
        /// Joins through Id_PRVRAttivita. As with the other associations, assigning here replaces
        /// only the referenced entity and leaves Id_PRVRAttivita unchanged.
        /// </summary>
        [Association(Name = "FK_PrVRMateriale_PrVRAttivita", Storage = "_Ref_PRVRAttivita", ThisKey = "Id_PRVRAttivita", OtherKey = "Id_PRVRAttivita", IsForeignKey = true)]
        public PRVRAttivita Ref_PRVRAttivita {
            get {
                return this._Ref_PRVRAttivita.Entity;
            }
            set {
                this._Ref_PRVRAttivita.Entity = value;
            }
        }
    }
}
