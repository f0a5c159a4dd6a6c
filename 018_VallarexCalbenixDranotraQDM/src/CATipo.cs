/*
 * Maps rows of the CATipo table to objects for LINQ to SQL, keyed by the string code Cd_CATipo.
 * PrimaryKey0 names the key columns and PrimaryKey2 returns their values in the same order, so
 * callers can pair them by index.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Vallarex.Calbenix.Dranotra;

    [Table(Name="CATipo"), Serializable()]
    public class CATipo
    {
        /// <summary>
        /// Builds a new one-element array on each call, so changing the result leaves the entity
        /// untouched; element 0 matches PrimaryKey0[0].
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] destArray = new object[1];
                destArray[0] = this.Cd_CATipo;
                return destArray;
            }
        }

        private string _Cd_CATipo;
        private Boolean _Budget;
        private string _Descrizione;
        
        #region Proprieta
        
            [Column(Name = "Cd_CATipo", Storage = "_Cd_CATipo", IsPrimaryKey = true)]
            public string Cd_CATipo
            {
                get
                {
                    return (this._Cd_CATipo);
                }
                set
                {
                    this._Cd_CATipo = value;
                }
            }

            [Column(Name="Budget", Storage="_Budget")]
            public Boolean Budget
            {
                get
                {
                    return (this._Budget);
                }
                set
                {
                    this._Budget = value;
                }
            }

            [Column(Name="Descrizione", Storage="_Descrizione")]
            public string Descrizione
            {
                // LINQ to SQL fills _Descrizione through Storage, skipping the setter, so trailing
                // spaces are also trimmed here: a stored "Abc  " reads as "Abc".
                get
                {
                    return (this._Descrizione.TrimEnd());
                }
                set
                {
                    this._Descrizione = value.TrimEnd();
                }
            }
        #endregion
        
        #region Funzioni Personalizzate
        
        #endregion
        
        public static List<string> PrimaryKey0 = new List<string> {"Cd_CATipo"};
    }
}
