/*
 * Maps the lookup table enum.CATesBloccato, keyed by a tinyint Bloccato, with a description and
 * the CATes rows that share its Bloccato value. GetPKCols names the key for column-driven code,
 * and Descrizione is stored and returned without trailing spaces.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.CATesBloccato")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="dbo.CATesBloccato")]
    public class CATesBloccato
	{
		private byte _Bloccato;
		
		private string _Descrizione;

        /// <summary>
        /// Has no initializer, so an instance made with new holds null here until a set is assigned
        /// through Set_CATes.
        /// </summary>
        private EntitySet<CATes> _Set_CATes;

        public static List<string> GetPKCols()
        {
            return new List<string>() { "Bloccato" };
        }

        /// <summary>
        /// A byte covers exactly the tinyint range of 0 to 255, so any stored key fits without
        /// conversion.
        /// </summary>
        [Column(Storage="_Bloccato", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true)]
        [TableEx(Description = "")]
        public byte Bloccato
        {
            get
            {
                return this._Bloccato;
            }
            set
            {
                this._Bloccato = value;
            }
        }
        
        [Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false)]
        [TableEx(Description = "")]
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
        
        [Association(Name="FK_CATes_CATesBloccato", Storage="_Set_CATes", ThisKey="Bloccato", OtherKey="Bloccato")]
        public EntitySet<CATes> Set_CATes
        {
            get
            {
                return this._Set_CATes;
            }
            set
            {
                this._Set_CATes = value;
            }
        }
    }
}
