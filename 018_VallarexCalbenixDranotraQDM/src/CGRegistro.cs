/*
 * Maps one row of the CGRegistro table for LINQ to SQL, keyed by the string Cd_CGRegistro and
 * linked to a CN row through Cd_CN. LINQ to SQL fills and reads the private fields directly
 * through each Column's Storage, so the property setters run only when application code assigns a
 * value. Each setter assigns only when the new value differs, and no change notification follows.
 * PrimaryKey0 and PrimaryKey2 give the key column names and the current key values in matching
 * order.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Vallarex.Calbenix.Dranotra.QDM;
    using System.Collections.Generic;
    using Vallarex.Calbenix.Dranotra;
    
    [Serializable()]
    [Table(Name=@"CGRegistro")]
    public class CGRegistro
    {
        
        #region Metodi generati automaticamente
        /// <summary>
        /// Builds a new one-element array on every read, holding the current Cd_CGRegistro at the
        /// position of its name in PrimaryKey0. Changing the returned array does not change the
        /// entity.
        /// </summary>
        public object[] PrimaryKey2
        {
                get {
                    object[] _o = new object[1];
                    _o[0] = Cd_CGRegistro;
                    return _o;
                }
        }
        /// <summary>
        /// Static, so every instance shares this one list. It is a public mutable field, so any
        /// change to it is seen everywhere it is read.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>(new string[] {"Cd_CGRegistro"});
        #endregion

        #region Proprietà generate automaticamente
        private string _Cd_CGRegistro;

        /// <summary>
        /// IsPrimaryKey makes this string the row identity. It is not marked as database generated,
        /// so the caller must assign it before inserting.
        /// </summary>
        [Column(Name=@"Cd_CGRegistro", Storage="_Cd_CGRegistro", IsPrimaryKey=true)]
        public string Cd_CGRegistro
        {
            get
            {
                return this._Cd_CGRegistro;
            }
            set
            {
                
                if ((this._Cd_CGRegistro != value))
                {

                    this._Cd_CGRegistro = value;

                }
            }
        }

        /// <summary>
        /// Holds the value that the Ref_CN association matches against CN.Cd_CN, as ThisKey and
        /// OtherKey declare below.
        /// </summary>
        private string _Cd_CN;

        [Column(Name=@"Cd_CN", Storage="_Cd_CN")]
        public string Cd_CN
        {
            get
            {
                return this._Cd_CN;
            }
            set
            {
                
                if ((this._Cd_CN != value))
                {

                    this._Cd_CN = value;

                }
            }
        }

        private System.Nullable<System.DateTime> _DataUltStp;

        [Column(Name=@"DataUltStp", Storage="_DataUltStp")]
        public System.Nullable<System.DateTime> DataUltStp
        {
            get
            {
                return this._DataUltStp;
            }
            set
            {
                
                // Nullable comparison is lifted. Two nulls count as equal, and null against a date
                // counts as different, so clearing a date that was set does assign null.
                if ((this._DataUltStp != value))
                {

                    this._DataUltStp = value;

                }
            }
        }

        private string _Descrizione;

        /// <summary>
        /// Trailing spaces are removed on both read and write. A value loaded through Storage skips
        /// the setter, so the getter does the trimming: a stored "ABC  " reads back as "ABC".
        /// </summary>
        [Column(Name=@"Descrizione", Storage="_Descrizione")]
        public string Descrizione
        {
            get
            {
                // Returns null when the column was loaded as null.
                return this._Descrizione == null ? null : this._Descrizione.TrimEnd();
            }
            // The incoming value is trimmed before the comparison, so setting "ABC  " while the
            // field holds "ABC" makes no assignment.
            set
            {
                
                // A null value is stored as null.
                if ((this._Descrizione != (value == null ? null : value.TrimEnd())))
                {

                    this._Descrizione = value == null ? null : value.TrimEnd();

                }
            }
        }

        private System.Nullable<decimal> _SaldoImpIni;

        [Column(Name=@"SaldoImpIni", Storage="_SaldoImpIni")]
        public System.Nullable<decimal> SaldoImpIni
        {
            get
            {
                return this._SaldoImpIni;
            }
            set
            {
                
                if ((this._SaldoImpIni != value))
                {

                    this._SaldoImpIni = value;

                }
            }
        }

        private System.Nullable<decimal> _SaldoIvaIni;

        [Column(Name=@"SaldoIvaIni", Storage="_SaldoIvaIni")]
        public System.Nullable<decimal> SaldoIvaIni
        {
            get
            {
                return this._SaldoIvaIni;
            }
            set
            {
                
                if ((this._SaldoIvaIni != value))
                {

                    this._SaldoIvaIni = value;

                }
            }
        }

        /// <summary>
        /// Unlike the nullable fields around it, this enum field starts at the enum's zero value
        /// until it is loaded or set.
        /// </summary>
        private IxterenEnums.CGRegistro_Tipo _Tipo;

        [Column(Name=@"Tipo", Storage="_Tipo")]
        public Vallarex.Calbenix.Dranotra.IxterenEnums.CGRegistro_Tipo Tipo
        {
            get
            {
                return this._Tipo;
            }
            set
            {
                
                if ((this._Tipo != value))
                {

                    this._Tipo = value;

                }
            }
        }

        private System.Nullable<int> _UltPagStp;

        [Column(Name=@"UltPagStp", Storage="_UltPagStp")]
        public System.Nullable<int> UltPagStp
        {
            get
            {
                return this._UltPagStp;
            }
            set
            {
                
                if ((this._UltPagStp != value))
                {

                    this._UltPagStp = value;

                }
            }
        }

        private System.Nullable<int> _UltRigaStp;

        [Column(Name=@"UltRigaStp", Storage="_UltRigaStp")]
        public System.Nullable<int> UltRigaStp
        {
            get
            {
                return this._UltRigaStp;
            }
            set
            {
                
                if ((this._UltRigaStp != value))
                {

                    this._UltRigaStp = value;

                }
            }
        }

        private System.Nullable<System.DateTime> _UltVentila;

        [Column(Name=@"UltVentila", Storage="_UltVentila")]
        public System.Nullable<System.DateTime> UltVentila
        {
            get
            {
                return this._UltVentila;
            }
            set
            {
                
                if ((this._UltVentila != value))
                {

                    this._UltVentila = value;

                }
            }
        }

        /// <summary>
        /// Holds the CN row matched by Cd_CN. For an entity materialized by a DataContext with
        /// deferred loading enabled, the first read of Entity loads that row.
        /// </summary>
        private EntityRef<CN> _Ref_CN;

        /// <summary>
        /// IsForeignKey marks this side as the one holding the key. The setter below replaces only
        /// the referenced object and does not write Cd_CN.
        /// </summary>
        [Association(Name="FK_CGRegistro_CN", Storage="_Ref_CN", ThisKey="Cd_CN", OtherKey="Cd_CN", IsForeignKey=true)]
        public CN Ref_CN
        {
            get
            {
                return this._Ref_CN.Entity;
            }
            set
            {
                this._Ref_CN.Entity = value;
            }
        }


        #endregion



    }
}
