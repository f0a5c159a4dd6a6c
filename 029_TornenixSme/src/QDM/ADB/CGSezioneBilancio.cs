/*
 * Maps the lookup table enum.CGSezioneBilancio, keyed by a one-character SezioneBilancio, to LINQ
 * to SQL. Five one-to-many links hang off that single key: CGConto and CGMastro1 through CGMastro4
 * each match on their own SezioneBilancio column. CGConto rows are also reached from CGTipoConto,
 * which pairs SezioneBilancio with TipoConto. GetPKCols names the key, and Descrizione is trimmed
 * of trailing spaces on set and get.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.CGSezioneBilancio")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="dbo.CGSezioneBilancio")]
    public class CGSezioneBilancio
	{
		private string _SezioneBilancio;
		
		private string _Descrizione;

        /// <summary>
        /// None of the five set fields has an initializer, so each reads null on a new instance
        /// until its property setter is given a set.
        /// </summary>
        private EntitySet<CGConto> _Set_CGConto;

        private EntitySet<CGMastro1> _Set_CGMastro1;

        private EntitySet<CGMastro2> _Set_CGMastro2;

        private EntitySet<CGMastro3> _Set_CGMastro3;

        private EntitySet<CGMastro4> _Set_CGMastro4;

        public static List<string> GetPKCols()
        {
            // A single entry matches the one IsPrimaryKey column; each of the five associations
            // uses this same key as ThisKey.
            return new List<string>() { "SezioneBilancio" };
        }

        [Column(Storage="_SezioneBilancio", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        [TableEx(Description = "")]
        public string SezioneBilancio
        {
            get
            {
                // Returned untrimmed, so the exact stored character is what the associations
                // compare against.
                return this._SezioneBilancio;
            }
            set
            {
                this._SezioneBilancio = value;
            }
        }
        
        [Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        [TableEx(Description = "")]
        public string Descrizione
        {
            get
            {
                // Throws if read while the field is still null; "x  " stored through the setter
                // comes back as "x".
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }
        
        /// <summary>
        /// These CGConto rows match on SezioneBilancio alone, while CGTipoConto.Set_CGConto needs
        /// SezioneBilancio and TipoConto together.
        /// </summary>
        [Association(Name="FK_CGConto_CGSezioneBilancio", Storage="_Set_CGConto", ThisKey="SezioneBilancio", OtherKey="SezioneBilancio")]
        public EntitySet<CGConto> Set_CGConto
        {
            get
            {
                return this._Set_CGConto;
            }
            set
            {
                this._Set_CGConto = value;
            }
        }
        
        /// <summary>
        /// This association and the three that follow differ only in the target type and the
        /// foreign-key name; all of them compare the child's SezioneBilancio with this row's key.
        /// </summary>
        [Association(Name="FK_CGMastro1_CGSezioneBilancio", Storage="_Set_CGMastro1", ThisKey="SezioneBilancio", OtherKey="SezioneBilancio")]
        public EntitySet<CGMastro1> Set_CGMastro1
        {
            get
            {
                return this._Set_CGMastro1;
            }
            set
            {
                this._Set_CGMastro1 = value;
            }
        }
        
        [Association(Name="FK_CGMastro2_CGSezioneBilancio", Storage="_Set_CGMastro2", ThisKey="SezioneBilancio", OtherKey="SezioneBilancio")]
        public EntitySet<CGMastro2> Set_CGMastro2
        {
            get
            {
                return this._Set_CGMastro2;
            }
            set
            {
                this._Set_CGMastro2 = value;
            }
        }
        
        [Association(Name="FK_CGMastro3_CGSezioneBilancio", Storage="_Set_CGMastro3", ThisKey="SezioneBilancio", OtherKey="SezioneBilancio")]
        public EntitySet<CGMastro3> Set_CGMastro3
        {
            get
            {
                return this._Set_CGMastro3;
            }
            set
            {
                this._Set_CGMastro3 = value;
            }
        }
        
        [Association(Name="FK_CGMastro4_CGSezioneBilancio", Storage="_Set_CGMastro4", ThisKey="SezioneBilancio", OtherKey="SezioneBilancio")]
        public EntitySet<CGMastro4> Set_CGMastro4
        {
            get
            {
                return this._Set_CGMastro4;
            }
            set
            {
                this._Set_CGMastro4 = value;
            }
        }
    }
}
