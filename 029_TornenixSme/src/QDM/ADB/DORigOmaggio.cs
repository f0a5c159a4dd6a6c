/*
 * Maps enum.DORigOmaggio for LINQ to SQL. It has a tinyint Omaggio key, a description trimmed of
 * trailing spaces on set and get, and the DORig rows that carry the same Omaggio value. GetPKCols
 * names the key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.DORigOmaggio")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="dbo.DORigOmaggio")]
    public class DORigOmaggio
	{
		private byte _Omaggio;
		
		private string _Descrizione;

        /// <summary>
        /// Null on a new instance until Set_DORig is assigned, since the field has no initializer.
        /// </summary>
        private EntitySet<DORig> _Set_DORig;

        public static List<string> GetPKCols()
        {
            return new List<string>() { "Omaggio" };
        }

        /// <summary>
        /// A byte spans exactly the tinyint range of 0 to 255.
        /// </summary>
        [Column(Storage="_Omaggio", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        [TableEx(Description = "")]
        public byte Omaggio
        {
            get
            {
                return this._Omaggio;
            }
            set
            {
                this._Omaggio = value;
            }
        }

        [Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        [TableEx(Description = "")]
        public string Descrizione
        {
            get
            {
                // Throws while the field is still null; "ab  " is returned as "ab".
                return this._Descrizione.TrimEnd();
            }
            set
            {
                this._Descrizione = value.TrimEnd();
            }
        }

        [Association(Name = "FK_DORig_DORigOmaggio", Storage = "_Set_DORig", ThisKey = "Omaggio", OtherKey = "Omaggio")]
        public EntitySet<DORig> Set_DORig
        {
            get
            {
                return this._Set_DORig;
            }
            set
            {
                this._Set_DORig = value;
            }
        }
    }
}
