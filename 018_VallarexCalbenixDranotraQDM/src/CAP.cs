/*
 * Maps rows of the CAP table through LINQ to SQL, keyed by the database-generated Id_CAP. The
 * string properties follow two conventions: CAP1 and Descrizione trim trailing blanks, while
 * Cd_Nazione and Cd_Provincia turn empty input into a stored null and a stored null back into an
 * empty string. Those two codes also drive the associations, one to Nazione and one, on both codes
 * together, to Provincia.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    #region Using Directives;
    using System;
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;

    #endregion; (End of Using Directives)
    /// <summary>
    /// CAP: Codice di Avviamento Postale
    /// </summary>

    [global::System.Serializable()]

    [global::System.Data.Linq.Mapping.Table(Name = @"CAP")]
    public class CAP
    {
          private int _Id_CAP;
          private string _CAP1;
          private string _Cd_Nazione;
          private string _Cd_Provincia;
          private string _Descrizione;

        public object[] PrimaryKey2
        {
            get
            {

          object[] r =
          new object[1] {
              this.Id_CAP
          };

                return r;
            }
        }

        /// <summary>
        /// Identity key: left out of inserts and filled from the database afterwards, so
        /// PrimaryKey2 reflects the stored key only after the row is saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Id_CAP", Storage = "_Id_CAP", IsDbGenerated=true, IsPrimaryKey=true)]
          public int  Id_CAP
          {
              get
              {
                  return this._Id_CAP;
              }
              set
              {
                  this._Id_CAP = value;
              }
          }

        /// <summary>
        /// Named CAP1 because C# forbids a member named like its enclosing type; the Column
        /// attribute maps it back to the CAP column.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"CAP", Storage = "_CAP1")]
          public string  CAP1
          {
              get
              {
                  // Trailing blanks from fixed-width storage are trimmed in both directions. A
                  // null stored value is returned as an empty string.
                  return (this._CAP1 == null) ? global::System.String.Empty : this._CAP1.TrimEnd();
              }
              // Assigning null throws a NullReferenceException from TrimEnd; an empty string is
              // stored as empty, not as null.
              set
              {
                  this._CAP1 = value.TrimEnd();
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Cd_Nazione", Storage = "_Cd_Nazione")]
          public string  Cd_Nazione
          {
              get
              {
                  if((this._Cd_Nazione==null)) {
                      return global::System.String.Empty;
                  }
                  else {
                      return this._Cd_Nazione;
                  }
              }
              // Empty input is stored as null, so the association key holds no code rather than an
              // empty one: setting "" stores null and reading returns "" again. Blanks are not
              // trimmed, so " " has length 1 and is kept.
              set
              {
                  this._Cd_Nazione = (((value==null) 
                              || (value.Length == 0)) ? null : value);
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Cd_Provincia", Storage = "_Cd_Provincia")]
          public string  Cd_Provincia
          {
              get
              {
                  if((this._Cd_Provincia==null)) {
                      return global::System.String.Empty;
                  }
                  else {
                      return this._Cd_Provincia;
                  }
              }
              // Same convention as Cd_Nazione: null or empty becomes a stored null, and the getter
              // reports it as an empty string.
              set
              {
                  this._Cd_Provincia = (((value==null) 
                              || (value.Length == 0)) ? null : value);
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Descrizione", Storage = "_Descrizione")]
          public string  Descrizione
          {
              get
              {
                  return (this._Descrizione == null) ? global::System.String.Empty : this._Descrizione.TrimEnd();
              }
              // Trims like CAP1, and a null value throws here too.
              set
              {
                  this._Descrizione = value.TrimEnd();
              }
          }

          private global::System.Data.Linq.EntityRef< Nazione> _Ref_Nazione = default(global::System.Data.Linq.EntityRef< Nazione>);

    /// <summary>
    /// Joins on Cd_Nazione alone; the setter stores only the object and leaves Cd_Nazione as it
    /// was.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CAP_Nazione", Storage = "_Ref_Nazione", ThisKey = "Cd_Nazione", OtherKey = "Cd_Nazione", IsForeignKey = true)]
    public Nazione Ref_Nazione
    {
        get
        {
            return this._Ref_Nazione.Entity;
        }
        set
        {
            this._Ref_Nazione.Entity = value;
        }
    }

          private global::System.Data.Linq.EntityRef< Provincia> _Ref_Provincia = default(global::System.Data.Linq.EntityRef< Provincia>);

    /// <summary>
    /// Joins on both codes in the listed order, so a Provincia row is matched only when its
    /// Cd_Nazione and Cd_Provincia both equal this row's.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CAP_Provincia", Storage = "_Ref_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey =  true)]
    public Provincia Ref_Provincia
    {
        get
        {
            return this._Ref_Provincia.Entity;
        }
        set
        {
            this._Ref_Provincia.Entity = value;
        }
    }

    public static List<string> PrimaryKey0 = new List<string>() { "Id_CAP"};
    }
}
