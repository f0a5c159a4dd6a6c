/*
 * Maps one row of the PRTRMateriale table for LINQ to SQL. The row belongs to a PRTRAttivita row
 * through Id_PRTRAttivita and can optionally point to a PROLAttivita row. Nine EntityRef fields
 * back the associations to the article, the lot, the unit, the two MG rows, their two locations
 * and the two activity rows. Some string codes are trimmed and normalised in their accessors while
 * others pass through unchanged. Several associations share the same code columns, so changing one
 * code changes more than one reference.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace Vallarex.Calbenix.Dranotra.QDM
{
    [Serializable]
    [Table(Name = "PRTRMateriale")]
    public class PRTRMateriale
    {
        /// <summary>
        /// Each Column names its field as Storage, so LINQ to SQL fills and reads these fields
        /// directly and skips the setters; trimming applies only to code that goes through the
        /// properties.
        /// </summary>
        private int _Id_PRTRMateriale;
        private string _Cd_AR;
        private string _Cd_ARLotto;
        private string _Cd_ARMisura;
        private string _Cd_MG_A;
        private string _Cd_MG_P;
        private string _Cd_MGUbicazione_A;
        private string _Cd_MGUbicazione_P;
        private decimal _Consumo;
        private decimal _FattoreToUM1;
        private int? _Id_PROLAttivita;
        private int _Id_PRTRAttivita;
        private string _NotePRTRMateriale;
        private int _Sequenza;
        private short _Tipo;
        private decimal _ValoreUnitario;

        /// <summary>
        /// Builds a new one-element array on every read; for a row not yet inserted it holds 0,
        /// because the generated key is only filled in after the insert.
        /// </summary>
        public object[] PrimaryKey2
        {
            get { return new object[] { Id_PRTRMateriale }; }
        }

        [Column(Name = "Id_PRTRMateriale", Storage = "_Id_PRTRMateriale", IsDbGenerated = true, IsPrimaryKey = true)]
        public int Id_PRTRMateriale
        {
            get { return _Id_PRTRMateriale; }
            set { _Id_PRTRMateriale = value; }
        }

        [Column(Name = "Cd_AR", Storage = "_Cd_AR")]
        public string Cd_AR
        {
            get { return _Cd_AR != null ? _Cd_AR.TrimEnd() : string.Empty; }
            // The empty test runs before TrimEnd: "" stores null, "X1  " stores "X1", and "   "
            // stores an empty string.
            set { _Cd_AR = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
        }

        [Column(Name = "Cd_ARLotto", Storage = "_Cd_ARLotto")]
        public string Cd_ARLotto
        {
            get { return _Cd_ARLotto != null ? _Cd_ARLotto.TrimEnd() : string.Empty; }
            set { _Cd_ARLotto = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
        }

        [Column(Name = "Cd_ARMisura", Storage = "_Cd_ARMisura")]
        public string Cd_ARMisura
        {
            // Passed through unchanged, with no trimming and no null-to-empty mapping, so the
            // getter can return null, and any padding stays in the value used as the ARMisura
            // association key.
            get { return _Cd_ARMisura; }
            set { _Cd_ARMisura = value; }
        }

        [Column(Name = "Cd_MG_A", Storage = "_Cd_MG_A")]
        public string Cd_MG_A
        {
            // Both MG codes pass through untrimmed, and each also forms half of a location
            // association key below.
            get { return _Cd_MG_A; }
            set { _Cd_MG_A = value; }
        }

        [Column(Name = "Cd_MG_P", Storage = "_Cd_MG_P")]
        public string Cd_MG_P
        {
            get { return _Cd_MG_P; }
            set { _Cd_MG_P = value; }
        }

        [Column(Name = "Cd_MGUbicazione_A", Storage = "_Cd_MGUbicazione_A")]
        public string Cd_MGUbicazione_A
        {
            // Trimmed and normalised, although Cd_MG_A, which it is paired with in the location
            // association, is not; a padded Cd_MG_A keeps its spaces next to a trimmed location
            // code.
            get { return _Cd_MGUbicazione_A != null ? _Cd_MGUbicazione_A.TrimEnd() : string.Empty; }
            set { _Cd_MGUbicazione_A = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
        }

        [Column(Name = "Cd_MGUbicazione_P", Storage = "_Cd_MGUbicazione_P")]
        public string Cd_MGUbicazione_P
        {
            get { return _Cd_MGUbicazione_P != null ? _Cd_MGUbicazione_P.TrimEnd() : string.Empty; }
            set { _Cd_MGUbicazione_P = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
        }

        [Column(Name = "Consumo", Storage = "_Consumo")]
        public decimal Consumo
        {
            get { return _Consumo; }
            set { _Consumo = value; }
        }

        [Column(Name = "FattoreToUM1", Storage = "_FattoreToUM1")]
        public decimal FattoreToUM1
        {
            get { return _FattoreToUM1; }
            set { _FattoreToUM1 = value; }
        }

        /// <summary>
        /// Nullable, so the PROLAttivita association can have no row; Id_PRTRAttivita below is not
        /// nullable and holds 0 until it is set.
        /// </summary>
        [Column(Name = "Id_PROLAttivita", Storage = "_Id_PROLAttivita")]
        public int? Id_PROLAttivita
        {
            get { return _Id_PROLAttivita; }
            set { _Id_PROLAttivita = value; }
        }

        [Column(Name = "Id_PRTRAttivita", Storage = "_Id_PRTRAttivita")]
        public int Id_PRTRAttivita
        {
            get { return _Id_PRTRAttivita; }
            set { _Id_PRTRAttivita = value; }
        }

        [Column(Name = "NotePRTRMateriale", Storage = "_NotePRTRMateriale")]
        public string NotePRTRMateriale
        {
            get { return _NotePRTRMateriale != null ? _NotePRTRMateriale.TrimEnd() : string.Empty; }
            set { _NotePRTRMateriale = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
        }

        [Column(Name = "Sequenza", Storage = "_Sequenza")]
        public int Sequenza
        {
            get { return _Sequenza; }
            set { _Sequenza = value; }
        }

        [Column(Name = "Tipo", Storage = "_Tipo")]
        public short Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        [Column(Name = "ValoreUnitario", Storage = "_ValoreUnitario")]
        public decimal ValoreUnitario
        {
            get { return _ValoreUnitario; }
            set { _ValoreUnitario = value; }
        }

        /// <summary>
        /// Shares Cd_AR with the lot association, so changing the article code also changes which
        /// ARLotto row the pair Cd_AR, Cd_ARLotto matches.
        /// </summary>
        [Association(Name = "FK_PrTRMateriale_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true)]
        public AR Ref_AR
        {
            get { return _Ref_AR.Entity; }
            set { _Ref_AR.Entity = value; }
        }

        /// <summary>
        /// Composite key: Cd_AR and Cd_ARLotto must both match the same two ARLotto columns, taken
        /// in the listed order.
        /// </summary>
        [Association(Name = "FK_PrTRMateriale_ARLotto", Storage = "_Ref_ARLotto", ThisKey = "Cd_AR,Cd_ARLotto", OtherKey = "Cd_AR,Cd_ARLotto", IsForeignKey = true)]
        public ARLotto Ref_ARLotto
        {
            get { return _Ref_ARLotto.Entity; }
            set { _Ref_ARLotto.Entity = value; }
        }

        [Association(Name = "FK_PrTRMateriale_ARMisura", Storage = "_Ref_ARMisura", ThisKey = "Cd_ARMisura", OtherKey = "Cd_ARMisura", IsForeignKey = true)]
        public ARMisura Ref_ARMisura
        {
            get { return _Ref_ARMisura.Entity; }
            set { _Ref_ARMisura.Entity = value; }
        }

        /// <summary>
        /// Ref_MG_A and Ref_MG_P join different columns of this row to the same Cd_MG key, each
        /// through its own EntityRef field.
        /// </summary>
        [Association(Name = "FK_PrTRMateriale_MG_A", Storage = "_Ref_MG_A", ThisKey = "Cd_MG_A", OtherKey = "Cd_MG", IsForeignKey = true)]
        public MG Ref_MG_A
        {
            get { return _Ref_MG_A.Entity; }
            set { _Ref_MG_A.Entity = value; }
        }

        [Association(Name = "FK_PrTRMateriale_MG_P", Storage = "_Ref_MG_P", ThisKey = "Cd_MG_P", OtherKey = "Cd_MG", IsForeignKey = true)]
        public MG Ref_MG_P
        {
            get { return _Ref_MG_P.Entity; }
            set { _Ref_MG_P.Entity = value; }
        }

        /// <summary>
        /// Matches Cd_MGUbicazione_A and Cd_MG_A, in that order, against Cd_MGUbicazione and Cd_MG,
        /// so this reference depends on both codes; the _P association below does the same with the
        /// _P columns.
        /// </summary>
        [Association(Name = "FK_PrTRMateriale_MGUbicazione_A", Storage = "_Ref_MgUbicazione_A", ThisKey = "Cd_MGUbicazione_A,Cd_MG_A", OtherKey = "Cd_MGUbicazione,Cd_MG", IsForeignKey = true)]
        public MGUbicazione Ref_MgUbicazione_A
        {
            get { return _Ref_MgUbicazione_A.Entity; }
            set { _Ref_MgUbicazione_A.Entity = value; }
        }

        [Association(Name = "FK_PrTRMateriale_MGUbicazione_P", Storage = "_Ref_MgUbicazione_P", ThisKey = "Cd_MGUbicazione_P,Cd_MG_P", OtherKey = "Cd_MGUbicazione,Cd_MG", IsForeignKey = true)]
        public MGUbicazione Ref_MgUbicazione_P
        {
            get { return _Ref_MgUbicazione_P.Entity; }
            set { _Ref_MgUbicazione_P.Entity = value; }
        }

        [Association(Name = "FK_PrTRMateriale_PrOLAttivita", Storage = "_Ref_PROLAttivita", ThisKey = "Id_PROLAttivita", OtherKey = "Id_PROLAttivita", IsForeignKey = true)]
        public PROLAttivita Ref_PROLAttivita
        {
            get { return _Ref_PROLAttivita.Entity; }
            set { _Ref_PROLAttivita.Entity = value; }
        }

        /// <summary>
        /// Joins on the non-nullable Id_PRTRAttivita and targets the PRTRAttivita type, not
        /// PRTRAttivitaEx.
        /// </summary>
        [Association(Name = "FK_PrTRMateriale_PrTRAttivita", Storage = "_Ref_PRTRAttivita", ThisKey = "Id_PRTRAttivita", OtherKey = "Id_PRTRAttivita", IsForeignKey = true)]
        public PRTRAttivita Ref_PRTRAttivita
        {
            get { return _Ref_PRTRAttivita.Entity; }
            set { _Ref_PRTRAttivita.Entity = value; }
        }

        /// <summary>
        /// These start with no entity; setting a Ref_* property sets Entity on its field, and two
        /// fields of the same type are kept separate so the A and P references never overwrite each
        /// other.
        /// </summary>
        private EntityRef<AR> _Ref_AR = default(EntityRef<AR>);
        private EntityRef<ARLotto> _Ref_ARLotto = default(EntityRef<ARLotto>);
        private EntityRef<ARMisura> _Ref_ARMisura = default(EntityRef<ARMisura>);
        private EntityRef<MG> _Ref_MG_A = default(EntityRef<MG>);
        private EntityRef<MG> _Ref_MG_P = default(EntityRef<MG>);
        private EntityRef<MGUbicazione> _Ref_MgUbicazione_A = default(EntityRef<MGUbicazione>);
        private EntityRef<MGUbicazione> _Ref_MgUbicazione_P = default(EntityRef<MGUbicazione>);
        private EntityRef<PROLAttivita> _Ref_PROLAttivita = default(EntityRef<PROLAttivita>);
        private EntityRef<PRTRAttivita> _Ref_PRTRAttivita = default(EntityRef<PRTRAttivita>);

        public PRTRMateriale()
        {
        }

        /// <summary>
        /// Names the key column in the same order as the values in PrimaryKey2; as a static field,
        /// this one list is shared by all instances.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>() { "Id_PRTRMateriale" };
    }
}
