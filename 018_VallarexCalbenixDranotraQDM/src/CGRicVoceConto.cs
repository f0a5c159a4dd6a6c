/*
 * Maps one row of the CGRicVoceConto table for LINQ to SQL. Each row links a CGRicVoce, by its
 * Guid, to a CGConto, by its string code. The integer key comes from the database, while both
 * reference keys are set by the caller. The two EntityRef properties give the matching objects.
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
    [Table(Name=@"CGRicVoceConto")]
    public class CGRicVoceConto
    {
        
        #region Metodi generati automaticamente
        public object[] PrimaryKey2
        {
                get {
                    object[] _o = new object[1];
                    _o[0] = Id_CGRicVoceConto;
                    return _o;
                }
        }
        public static List<string> PrimaryKey0 = new List<string>(new string[] {"Id_CGRicVoceConto"});
        #endregion

        #region Proprietà generate automaticamente
        private int _Id_CGRicVoceConto;

        /// <summary>
        /// IsDbGenerated makes LINQ to SQL leave this column out of the insert and read back the
        /// database value after SubmitChanges. A new entity therefore shows 0 until then.
        /// </summary>
        [Column(Name=@"Id_CGRicVoceConto", Storage="_Id_CGRicVoceConto", IsDbGenerated=true, IsPrimaryKey=true)]
        public int Id_CGRicVoceConto
        {
            get
            {
                return this._Id_CGRicVoceConto;
            }
            set
            {
                
                if ((this._Id_CGRicVoceConto != value))
                {

                    this._Id_CGRicVoceConto = value;

                }
            }
        }

        /// <summary>
        /// String key that the Ref_CGConto association matches to CGConto.Cd_CGConto.
        /// </summary>
        private string _Cd_CGConto;

        [Column(Name=@"Cd_CGConto", Storage="_Cd_CGConto")]
        public string Cd_CGConto
        {
            get
            {
                return this._Cd_CGConto;
            }
            set
            {
                
                if ((this._Cd_CGConto != value))
                {

                    this._Cd_CGConto = value;

                }
            }
        }

        /// <summary>
        /// Non-nullable Guid, so each row refers to one CGRicVoce through Ref_CGRicVoce.
        /// </summary>
        private System.Guid _Ud_CGRicVoce;

        [Column(Name=@"Ud_CGRicVoce", Storage="_Ud_CGRicVoce")]
        public System.Guid Ud_CGRicVoce
        {
            get
            {
                return this._Ud_CGRicVoce;
            }
            set
            {
                
                if ((this._Ud_CGRicVoce != value))
                {

                    this._Ud_CGRicVoce = value;

                }
            }
        }

        private EntityRef<CGConto> _Ref_CGConto;

        [Association(Name="FK_CGRicVoceConto_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto
        {
            get
            {
                return this._Ref_CGConto.Entity;
            }
            // Setting replaces only the object inside the EntityRef and does not update
            // Cd_CGConto, so keep the two consistent when assigning.
            set
            {
                this._Ref_CGConto.Entity = value;
            }
        }

        private EntityRef<CGRicVoce> _Ref_CGRicVoce;

        [Association(Name="FK_CGRicVoceConto_CGRicVoce", Storage="_Ref_CGRicVoce", ThisKey="Ud_CGRicVoce", OtherKey="Ud_CGRicVoce", IsForeignKey=true)]
        public CGRicVoce Ref_CGRicVoce
        {
            get
            {
                return this._Ref_CGRicVoce.Entity;
            }
            // Same rule as Ref_CGConto: Ud_CGRicVoce keeps its value when this object is replaced.
            set
            {
                this._Ref_CGRicVoce.Entity = value;
            }
        }


        #endregion



    }
}
