/*
 * Maps one row of the CN table for LINQ to SQL, keyed by the string Cd_CN that CGRegistro rows
 * reference. Most properties pass their values through with a change check. Descrizione trims
 * trailing spaces. NumSuffix keeps null in the field but shows an empty string through the
 * property.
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
    [Table(Name=@"CN")]
    public class CN
    {
        
        #region Metodi generati automaticamente
        public object[] PrimaryKey2
        {
                get {
                    object[] _o = new object[1];
                    _o[0] = Cd_CN;
                    return _o;
                }
        }
        public static List<string> PrimaryKey0 = new List<string>(new string[] {"Cd_CN"});
        #endregion

        #region Proprietà generate automaticamente
        private string _Cd_CN;

        /// <summary>
        /// Not database generated, so the caller sets it. It must equal CGRegistro.Cd_CN for that
        /// entity's Ref_CN to resolve to this row.
        /// </summary>
        [Column(Name=@"Cd_CN", Storage="_Cd_CN", IsPrimaryKey=true)]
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

        private bool _ChkFollowingReg;

        [Column(Name=@"ChkFollowingReg", Storage="_ChkFollowingReg")]
        public bool ChkFollowingReg
        {
            get
            {
                return this._ChkFollowingReg;
            }
            set
            {
                
                if ((this._ChkFollowingReg != value))
                {

                    this._ChkFollowingReg = value;

                }
            }
        }

        private string _Descrizione;

        /// <summary>
        /// Trims trailing spaces on read and write. It expects non-null text, since TrimEnd runs
        /// with no null check.
        /// </summary>
        [Column(Name=@"Descrizione", Storage="_Descrizione")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione.TrimEnd();
            }
            set
            {
                
                if ((this._Descrizione != value.TrimEnd()))
                {

                    this._Descrizione = value.TrimEnd();

                }
            }
        }

        private bool _NextNumAllaData;

        [Column(Name=@"NextNumAllaData", Storage="_NextNumAllaData")]
        public bool NextNumAllaData
        {
            get
            {
                return this._NextNumAllaData;
            }
            set
            {
                
                if ((this._NextNumAllaData != value))
                {

                    this._NextNumAllaData = value;

                }
            }
        }

        private string _NumSuffix;

        [Column(Name=@"NumSuffix", Storage="_NumSuffix")]
        public string NumSuffix
        {
            // Never returns null: a null field reads as string.Empty.
            get
            {
                if ((this._NumSuffix != null))
                {
                    return this._NumSuffix;
                }
                else
                {
                    return string.Empty;
                }
            }
            // Turns empty input into null, so the field that LINQ to SQL reads through Storage
            // holds null rather than an empty string. For example, assigning "" stores null, and
            // the getter then returns "".
            set
            {
                
                // The check compares the raw value before it is turned to null. With the field
                // null, assigning "" passes the check and stores null again, so the field is
                // unchanged.
                if ((this._NumSuffix != value))
                {
                    if ((string.IsNullOrEmpty(value) == true))
                    {
                        this._NumSuffix = null;
                    }
                    else
                    {
                        this._NumSuffix = value;
                    }

                }
            }
        }

        /// <summary>
        /// A plain string here, while CGRegistro.Tipo is an enum.
        /// </summary>
        private string _Tipo;

        [Column(Name=@"Tipo", Storage="_Tipo")]
        public string Tipo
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

        #endregion



    }
}
