/*
 * Maps the lookup table enum.DOTipoCF to LINQ to SQL. It has a one-character CliFor key, a
 * description trimmed on both read and write, and the DO rows linked by their CliFor column.
 * GetPKCols returns the key name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="enum.DOTipoCF")]
    [global::System.SerializableAttribute()]
    [TableEx(Description="dbo.DOTipoCF")]
    public class DOTipoCF
	{
		private string _CliFor;
		
		private string _Descrizione;

        /// <summary>
        /// Has no initializer, so Set_DO returns null on a new instance until a set is assigned.
        /// </summary>
        private EntitySet<DO> _Set_DO;

        public static List<string> GetPKCols()
        {
            // Each call builds a separate one-entry list.
            return new List<string>() { "CliFor" };
        }

        [Column(Storage="_CliFor", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true)]
        [TableEx(Description = "")]
        public string CliFor
        {
            get
            {
                return this._CliFor;
            }
            set
            {
                this._CliFor = value;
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
                // The setter needs a non-null value, since TrimEnd is called on it.
                this._Descrizione = value.TrimEnd();
            }
        }


        /// <summary>
        /// A DO row belongs to this set when its CliFor equals this row's CliFor.
        /// </summary>
        [Association(Name = "FK_DO_DOTipoCF", Storage = "_Set_DO", ThisKey = "CliFor", OtherKey = "CliFor")]
        public EntitySet<DO> Set_DO
        {
            get
            {
                return this._Set_DO;
            }
            set
            {
                this._Set_DO = value;
            }
        }
    }
}
