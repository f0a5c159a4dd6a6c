/*
 * Maps the DOAspBene table for LINQ to SQL as a code and description pair. Cd_DOAspBene is the
 * single primary key that DO.Cd_DOAspBene refers to through the Ref_DOAspBene association.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System;
    
    
    /// <summary>
    /// Rappresenta un aspetto dei beni
    /// 
    /// Tabella: DOAspBene
    /// 
    /// Rappresenta un aspetto dei beni
    /// </summary>
    [Serializable]
    [Table(Name="DOAspBene")]
    public class DOAspBene
    {
        
        #region Definizione Variabili
        
        private string _Cd_DOAspBene;
        
        private string _Descrizione;
        #endregion

        public DOAspBene()
        {
        }

public object[] PrimaryKey2
{
    get
    {
        object[] d = new object[1] 
        { Cd_DOAspBene};
        return d;
    }
}

[Column(Name="Cd_DOAspBene",Storage="_Cd_DOAspBene",IsPrimaryKey=true)]
public string Cd_DOAspBene
{
    get
    {
        return this._Cd_DOAspBene;
    }
    set
    {
        this._Cd_DOAspBene = value;
    }
}

[Column(Name="Descrizione",Storage="_Descrizione")]
public string Descrizione
{
    get
    {
        // Trimmed at the end on read and write without a null check, so it must be set before use.
        // PrimaryKey2 and PrimaryKey0 expose the key the same way as in DO.
        return this._Descrizione.TrimEnd();
    }
    set
    {
        this._Descrizione = value.TrimEnd();
    }
}

public static List<string> PrimaryKey0 = new List<string> {"Cd_DOAspBene"};
    }
}
