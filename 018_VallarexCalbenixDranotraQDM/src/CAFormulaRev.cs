/*
 * Maps rows of the CAFormulaRev table to objects through LINQ to SQL attributes, identified by the
 * pair DaData and Id_CAFormula rather than by the database-generated Id_CAFormulaRev. Every column
 * property simply reads and writes its backing field, with no conversion. Ref_CAFormula follows
 * Id_CAFormula to the related CAFormula row, while PrimaryKey2 and PrimaryKey0 give the same key
 * as values and as column names.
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

    [global::System.Serializable()]

    [global::System.Data.Linq.Mapping.Table(Name = @"CAFormulaRev")]
    public class CAFormulaRev
    {
          private int _Id_CAFormulaRev;
          private System.DateTime _DaData;
          private int _Id_CAFormula;
          private global::System.Nullable< int > _Anno;
          private global::System.Nullable< int > _Mese;

        /// <summary>
        /// Builds a new array on every read, boxing DaData and then Id_CAFormula, the same order as
        /// the names in PrimaryKey0.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {

          object[] r =
          new object[2] {
              this.DaData

          , this.Id_CAFormula
          };

                return r;
            }
        }

        /// <summary>
        /// Database-generated but outside the key: LINQ to SQL leaves it out of inserts and reads
        /// the stored value back after each insert, so a value set beforehand is not written.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Id_CAFormulaRev", Storage = "_Id_CAFormulaRev", IsDbGenerated=true)]
          public int  Id_CAFormulaRev
          {
              get
              {
                  return this._Id_CAFormulaRev;
              }
              set
              {
                  this._Id_CAFormulaRev = value;
              }
          }

        /// <summary>
        /// DaData and Id_CAFormula together form the key, so two rows may share either value but
        /// not both; LINQ to SQL tracks object identity by this pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"DaData", Storage = "_DaData", IsPrimaryKey=true)]
          public System.DateTime  DaData
          {
              get
              {
                  return this._DaData;
              }
              set
              {
                  this._DaData = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Id_CAFormula", Storage = "_Id_CAFormula", IsPrimaryKey=true)]
          public int  Id_CAFormula
          {
              get
              {
                  return this._Id_CAFormula;
              }
              set
              {
                  this._Id_CAFormula = value;
              }
          }

        /// <summary>
        /// Anno and Mese are database-generated too, so on a new object they stay as set until the
        /// insert refreshes them from the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Anno", Storage = "_Anno", IsDbGenerated=true)]
          public global::System.Nullable< int >  Anno
          {
              get
              {
                  return this._Anno;
              }
              set
              {
                  this._Anno = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Mese", Storage = "_Mese", IsDbGenerated=true)]
          public global::System.Nullable< int >  Mese
          {
              get
              {
                  return this._Mese;
              }
              set
              {
                  this._Mese = value;
              }
          }

          private global::System.Data.Linq.EntityRef< CAFormula> _Ref_CAFormula = default(global::System.Data.Linq.EntityRef< CAFormula>);

    /// <summary>
    /// The default EntityRef holds no entity, so this reads null until one is assigned or loaded;
    /// assigning stores only the object and does not copy its key into Id_CAFormula.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CAFormulaRev_Id_CAFormula", Storage = "_Ref_CAFormula", ThisKey = "Id_CAFormula", OtherKey = "Id_CAFormula", IsForeignKey = true)]
    public CAFormula Ref_CAFormula
    {
        get
        {
            return this._Ref_CAFormula.Entity;
        }
        set
        {
            this._Ref_CAFormula.Entity = value;
        }
    }

    /// <summary>
    /// One entry, not two: both key names sit in a single comma-separated string.
    /// </summary>
    public static List<string> PrimaryKey0 = new List<string>() { "DaData,Id_CAFormula"};
    }
}
