/*
 * Maps one row of the table dbo.CGLiqIva02, keyed by the integer Sez1_1_Anno, to a change-tracked
 * entity that LINQ to SQL can read and write and that the DbmEntity base can attach, clone and
 * compare with its original values. Each mapped property stores its value in a private field. Its
 * setter changes the field only when the new value differs, with partial hooks and
 * SendPropertyChanging/SendPropertyChanged around the assignment, and string and date properties
 * pass through AdjustValue on both read and write. The static FindByPK and FindByPK1 families
 * build a key-filtered query, optionally add a dynamic-LINQ filter and then a projection, and
 * return an entity, a projected object or an open data reader. The nested PK class turns the key
 * into object arrays, resource ids, filter strings and expressions. Every column is
 * UpdateCheck.Never, so the Ts version column is what LINQ to SQL uses to detect conflicting
 * updates.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;

using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
   /// <summary>
   /// Classe entità che mappa la tabella <b>CGLiqIva02</b>.<br/>
   /// </summary>
   [Serializable]
   [global::System.Diagnostics.DebuggerStepThrough]
   [global::System.Diagnostics.DebuggerDisplay("CGLiqIva02 [{Sez1_1_Anno}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
   [global::System.Data.Linq.Mapping.Table(Name = "dbo.CGLiqIva02")]
   [Tornenix.DBM.Attributes.DbTable(Name = "dbo.CGLiqIva02", PrimaryKeys = "Sez1_1_Anno")]
   public partial class CGLiqIva02: DbmEntity
   {
      /// <summary>
      /// Backing field of the primary key. Like every backing field here, it is hidden from
      /// debugger variable views, so inspection shows the public properties, and for string and
      /// date columns those return AdjustValue output rather than the raw field.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private int _Sez1_1_Anno;

      /// <summary>
      /// String backing fields can hold null because their columns are declared Null. They are
      /// written by the property setters, which have already normalized the value, or copied raw by
      /// Clone when it gets no changes dictionary.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private string _Sez1_1_CF;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private string _Sez1_1_Cognome;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private string _Sez1_1_Denominazione;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private string _Sez1_1_Nome;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private string _Sez1_2;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private string _Sez1_3;

      /// <summary>
      /// Boolean backing fields map to bit Not Null columns and start at the CLR default false,
      /// which is also the value the constructor and DefaultTS give them.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private bool _Sez1_4;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private bool _Sez1_5;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private bool _Sez1_6;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private string _Sez1_7;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private string _Sez1_8;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private string _Sez1_9;

      /// <summary>
      /// Decimal backing fields map to numeric(18,0) Not Null columns and start at 0M, matching
      /// their DefaultTS of "0".
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez2_Cd1_1;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez2_Cd1_2;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez2_Cd1_3;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez2_Cd1_4;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez2_Cd1_5;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez2_Cd2_1;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez2_Cd2_2;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez2_Cd2_3;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez2_Cd2_4;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez2_Cd2_5;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez2_Cd3_1;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez2_Cd3_2;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez2_Cd3_3;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez2_Cd3_4;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private string _Sez3_1;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private bool _Sez3_10;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private string _Sez3_2;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private bool _Sez3_3;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private bool _Sez3_4;

      /// <summary>
      /// The one nullable date field. Null means the smalldatetime column holds no value.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private DateTime? _Sez3_5;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private string _Sez3_6;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private string _Sez3_7;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private string _Sez3_8;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private bool _Sez3_9;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez3_Cd4_1;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez3_Cd5_1;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez3_Cd6_1;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private decimal _Sez3_Cd6_2;

      /// <summary>
      /// Row version value. It starts as null for a new entity and gets its value from the database
      /// after an insert or update, because of the AutoSync setting on the Ts property.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private Binary _Ts;

      #region Partial Methods

      /// <summary>
      /// Partial methods with no implementing declaration are removed by the compiler together with
      /// their call sites, so these hooks cost nothing unless another part of this partial class
      /// implements them. OnCreated runs at the end of the parameterless constructor. In new
      /// CGLiqIva02(7) it therefore sees Sez1_1_Anno still at 0, because the key is assigned only
      /// after the chained constructor returns.
      /// </summary>
      partial void OnCreated();

      /// <summary>
      /// Each Changing hook receives the proposed value before the field changes; for string and
      /// date columns this is the value already passed through AdjustValue. The Changed hook runs
      /// after the assignment and both notifications. Neither runs when the setter finds the value
      /// unchanged.
      /// </summary>
      partial void OnSez1_1_AnnoChanging(int value);
      partial void OnSez1_1_AnnoChanged();

      partial void OnSez1_1_CFChanging(string value);
      partial void OnSez1_1_CFChanged();

      partial void OnSez1_1_CognomeChanging(string value);
      partial void OnSez1_1_CognomeChanged();

      partial void OnSez1_1_DenominazioneChanging(string value);
      partial void OnSez1_1_DenominazioneChanged();

      partial void OnSez1_1_NomeChanging(string value);
      partial void OnSez1_1_NomeChanged();

      partial void OnSez1_2Changing(string value);
      partial void OnSez1_2Changed();

      partial void OnSez1_3Changing(string value);
      partial void OnSez1_3Changed();

      partial void OnSez1_4Changing(bool value);
      partial void OnSez1_4Changed();

      partial void OnSez1_5Changing(bool value);
      partial void OnSez1_5Changed();

      partial void OnSez1_6Changing(bool value);
      partial void OnSez1_6Changed();

      partial void OnSez1_7Changing(string value);
      partial void OnSez1_7Changed();

      partial void OnSez1_8Changing(string value);
      partial void OnSez1_8Changed();

      partial void OnSez1_9Changing(string value);
      partial void OnSez1_9Changed();

      partial void OnSez2_Cd1_1Changing(decimal value);
      partial void OnSez2_Cd1_1Changed();

      partial void OnSez2_Cd1_2Changing(decimal value);
      partial void OnSez2_Cd1_2Changed();

      partial void OnSez2_Cd1_3Changing(decimal value);
      partial void OnSez2_Cd1_3Changed();

      partial void OnSez2_Cd1_4Changing(decimal value);
      partial void OnSez2_Cd1_4Changed();

      partial void OnSez2_Cd1_5Changing(decimal value);
      partial void OnSez2_Cd1_5Changed();

      partial void OnSez2_Cd2_1Changing(decimal value);
      partial void OnSez2_Cd2_1Changed();

      partial void OnSez2_Cd2_2Changing(decimal value);
      partial void OnSez2_Cd2_2Changed();

      partial void OnSez2_Cd2_3Changing(decimal value);
      partial void OnSez2_Cd2_3Changed();

      partial void OnSez2_Cd2_4Changing(decimal value);
      partial void OnSez2_Cd2_4Changed();

      partial void OnSez2_Cd2_5Changing(decimal value);
      partial void OnSez2_Cd2_5Changed();

      partial void OnSez2_Cd3_1Changing(decimal value);
      partial void OnSez2_Cd3_1Changed();

      partial void OnSez2_Cd3_2Changing(decimal value);
      partial void OnSez2_Cd3_2Changed();

      partial void OnSez2_Cd3_3Changing(decimal value);
      partial void OnSez2_Cd3_3Changed();

      partial void OnSez2_Cd3_4Changing(decimal value);
      partial void OnSez2_Cd3_4Changed();

      partial void OnSez3_1Changing(string value);
      partial void OnSez3_1Changed();

      partial void OnSez3_10Changing(bool value);
      partial void OnSez3_10Changed();

      partial void OnSez3_2Changing(string value);
      partial void OnSez3_2Changed();

      partial void OnSez3_3Changing(bool value);
      partial void OnSez3_3Changed();

      partial void OnSez3_4Changing(bool value);
      partial void OnSez3_4Changed();

      /// <summary>
      /// The Sez3_5 hooks take a DateTime? and can receive null, unlike the bool and decimal hooks,
      /// whose columns are Not Null.
      /// </summary>
      partial void OnSez3_5Changing(DateTime? value);
      partial void OnSez3_5Changed();

      partial void OnSez3_6Changing(string value);
      partial void OnSez3_6Changed();

      partial void OnSez3_7Changing(string value);
      partial void OnSez3_7Changed();

      partial void OnSez3_8Changing(string value);
      partial void OnSez3_8Changed();

      partial void OnSez3_9Changing(bool value);
      partial void OnSez3_9Changed();

      partial void OnSez3_Cd4_1Changing(decimal value);
      partial void OnSez3_Cd4_1Changed();

      partial void OnSez3_Cd5_1Changing(decimal value);
      partial void OnSez3_Cd5_1Changed();

      partial void OnSez3_Cd6_1Changing(decimal value);
      partial void OnSez3_Cd6_1Changed();

      partial void OnSez3_Cd6_2Changing(decimal value);
      partial void OnSez3_Cd6_2Changed();

      #endregion

      #region Entity Constructor

      /// <summary>
      /// The parameterless constructor is also the first step of the key constructor and of Clone,
      /// so anything added here affects all three paths.
      /// </summary>
      public CGLiqIva02()
      {
         // The tracker is created before any property is assigned, so it already exists when the
         // setters below and OnCreated run.
         this.ChangeTracker = new ChangeTracker();
         // These assignments go through the property setters, but each field already holds its CLR
         // default, false or 0M. The guard in each setter sees no difference and returns, so no
         // Changing/Changed notification fires and no column is marked as modified by
         // construction.
         this.Sez1_4 = false;
         this.Sez1_5 = false;
         this.Sez1_6 = false;
         this.Sez2_Cd1_1 = 0M;
         this.Sez2_Cd1_2 = 0M;
         this.Sez2_Cd1_3 = 0M;
         this.Sez2_Cd1_4 = 0M;
         this.Sez2_Cd1_5 = 0M;
         this.Sez2_Cd2_1 = 0M;
         this.Sez2_Cd2_2 = 0M;
         this.Sez2_Cd2_3 = 0M;
         this.Sez2_Cd2_4 = 0M;
         this.Sez2_Cd2_5 = 0M;
         this.Sez2_Cd3_1 = 0M;
         this.Sez2_Cd3_2 = 0M;
         this.Sez2_Cd3_3 = 0M;
         this.Sez2_Cd3_4 = 0M;
         // The booleans and decimals are set in the same name-sorted order as the fields. No
         // assignment depends on another, so the order carries no meaning.
         this.Sez3_10 = false;
         this.Sez3_3 = false;
         this.Sez3_4 = false;
         this.Sez3_9 = false;
         this.Sez3_Cd4_1 = 0M;
         this.Sez3_Cd5_1 = 0M;
         this.Sez3_Cd6_1 = 0M;
         this.Sez3_Cd6_2 = 0M;
         // Runs last so that an OnCreated implementation sees every default already in place.
         OnCreated();
      }

      /// <summary>
      /// Convenience constructor for a new entity with a known key. All other columns keep the
      /// defaults set by this().
      /// </summary>
      public CGLiqIva02(int sez1_1_Anno): this()
      {
         // Unlike the defaults, the key goes through a setter whose guard usually passes. For 7
         // the field changes from 0, so OnSez1_1_AnnoChanging, SendPropertyChanging,
         // SendPropertyChanged and OnSez1_1_AnnoChanged all run. For 0 nothing fires.
         this.Sez1_1_Anno = sez1_1_Anno;
      }

      #endregion

      #region Primary Key

      /// <summary>
      /// The key accessors are excluded from JSON by Newtonsoft's JsonIgnore, so a serialized
      /// entity carries the key only once, as the Sez1_1_Anno property. Each read builds a new PK
      /// object, so holding one does not follow later key changes.
      /// </summary>
      [JsonIgnore]
      public override IPK IPK { get { return new PK(this.Sez1_1_Anno); }}

      /// <summary>
      /// Same key as IPK but typed as the nested PK, so callers can read Sez1_1_Anno without a
      /// cast.
      /// </summary>
      [JsonIgnore]
      public PK PK1 { get { return new PK(this.Sez1_1_Anno); }}

      /// <summary>
      /// A one-element array holding the boxed int key. This is the shape the PK(object[])
      /// constructor and FindByPK(dc, object[]) read back, and they look only at element 0.
      /// </summary>
      [JsonIgnore]
      public override object[] PKAsObjectArray { get { return new object[] {this.Sez1_1_Anno}; }}

      /// <summary>
      /// One-element array with the key rendered by the ToSqlLiteral extension, in the same
      /// position as PKAsObjectArray.
      /// </summary>
      [JsonIgnore]
      public override string[] PKAsSqlLiteralArray { get { return new string[] {this.Sez1_1_Anno.ToSqlLiteral()}; }}

      /// <summary>
      /// Decodes the resource id into a PK and returns its dynamic-LINQ filter text. An extraFilter
      /// that is null or whitespace yields just the key condition; see PK.ToDLinqWhere for how the
      /// two are combined.
      /// </summary>
      public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
      {
         var pk = new PK(resourceId);
         return pk.ToDLinqWhere(extraFilter);
      }

      /// <summary>
      /// Builds a PK from the array's first element and returns its expression form, which can go
      /// straight into a LINQ Where on CGLiqIva02.
      /// </summary>
      public static Expression<Func<CGLiqIva02, bool>> PkToWhere(object[] pks)
      {
         var pk = new PK(pks);
         return pk.ToWhere();
      }

      /// <summary>
      /// Returns a deferred query and runs nothing by itself. Because Sez1_1_Anno is the primary
      /// key, the query matches at most one row.
      /// </summary>
      private static IQueryable<CGLiqIva02> findByPK(DC dc, int Sez1_1_Anno)
      {
         return dc.CGLiqIva02.Where(e => e.Sez1_1_Anno == Sez1_1_Anno);
      }

      #region Strong Type FindByPK

      /// <summary>
      /// extraWhere, when given, is applied on top of the key filter.
      /// </summary>
      public static CGLiqIva02 FindByPK(DC dc, int Sez1_1_Anno, string extraWhere = null)
      {
         // The key filter is applied first. Any extraWhere narrows it further and cannot widen it,
         // because successive Where calls are combined with AND.
         var q = findByPK(dc, Sez1_1_Anno);
         // extraWhere is a dynamic-LINQ expression string evaluated against CGLiqIva02 members,
         // for example "Sez1_4 == true". It is skipped only when null, so an empty string is still
         // handed to Where.
         if (extraWhere != null) q = q.Where(extraWhere);
         // Executes the query. It returns null when no row has this key, or when the row exists
         // but fails extraWhere.
         return q
          .FirstOrDefault();
      }

      /// <summary>
      /// Unwraps the PK and forwards to the int overload, so both paths share one query. Note that
      /// FindByPK(dc, pk, "x") binds "x" to extraWhere, not to a projection.
      /// </summary>
      public static CGLiqIva02 FindByPK(DC dc, PK pk, string extraWhere = null)
      {
         return FindByPK(dc, pk.Sez1_1_Anno, extraWhere);
      }
      
      /// <summary>
      /// Converts the array's first element with Convert.ToInt32 through the PK constructor, then
      /// forwards. A string element "7" therefore finds the same row as the int 7.
      /// </summary>
      public static CGLiqIva02 FindByPK(DC dc, object[] pks, string extraWhere = null)
      {
         return FindByPK(dc, new PK(pks, dc), extraWhere);
      }
      #endregion

      #region Dynamic FindByPK

      /// <summary>
      /// Se non è null, aggiunge la proiezione alla query prima di eseguirla.
      /// </summary>
      public static object FindByPK(DC dc,
                                    string projection,
                                    int Sez1_1_Anno,
                                    string extraWhere = null)
      {
         // Typed as non-generic IQueryable because a projection changes the element type to a
         // dynamically built class.
         IQueryable query = dc.CGLiqIva02.Where(e => e.Sez1_1_Anno == Sez1_1_Anno);
         if (extraWhere != null)
         {
            // The filter is added before the projection, so it is checked against the entity and
            // can name any mapped property, whether or not the projection includes it.
            query = query.Where(extraWhere);
         }
         if (projection != null)
         {
            // The projection is a dynamic-LINQ member list wrapped in new(...). For example,
            // "Sez1_2, Sez3_5" becomes "new(Sez1_2, Sez3_5)" and yields objects with just those
            // two members. A null projection returns the whole entity typed as object.
            query = query.Select("new(" + projection + ")");
         }
         // Materializes the result, which has at most one element because of the key filter, and
         // returns it or null when the list is empty.
         return query.ToList<object>().FirstOrDefault();
      }

      /// <summary>
      /// Se non è null, aggiunge la proiezione alla query prima di eseguirla.
      /// </summary>
      public static object FindByPK(DC dc, 
                                    string projection,
                                    PK pk,
                                    string extraWhere = null)
      {
         // Forwards the key from the PK to the int overload, keeping the projection and filter as
         // given.
         return FindByPK(dc, projection, pk.Sez1_1_Anno, extraWhere);
      }

      /// <summary>
      /// Se non è null, aggiunge la proiezione alla query prima di eseguirla.
      /// </summary>
      public static object FindByPK(DC dc,
                                    string projection,
                                    object[] pks,
                                    string extraWhere = null)
      {
         // Builds the key from pks[0] and forwards, so a caller holding PKAsObjectArray output can
         // use it directly.
         return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
      }
   
      #endregion

      #region Dynamic FindByPK1

      /// <summary>
      /// Se non è null, aggiunge la proiezione alla query prima di eseguirla.
      /// </summary>
      public static SqlDataReader FindByPK1(DC dc,
                                            string projection,
                                            int Sez1_1_Anno,
                                            string extraWhere = null)
      {
         // Builds the same query as the object-returning FindByPK, with the same rule that the
         // filter comes before the projection and can see every member of the entity.
         IQueryable query = dc.CGLiqIva02.Where(e => e.Sez1_1_Anno == Sez1_1_Anno);
         if (extraWhere != null)
         {
            query = query.Where(extraWhere);
         }
         if (projection != null)
         {
            query = query.Select("new(" + projection + ")");
         }
         // Instead of materializing objects, the translated command is executed and its open
         // SqlDataReader is returned. Nothing here closes it, so the caller owns the reader and
         // must dispose it. It yields zero or one row, with the projected columns when a
         // projection was given.
         return dc.GetSqlCommand(query).ExecReader();
      }

      /// <summary>
      /// Se non è null, aggiunge la proiezione alla query prima di eseguirla.
      /// </summary>
      public static SqlDataReader FindByPK1(DC dc,
                                            string projection,
                                            PK pk,
                                            string extraWhere = null)
      {
         // Unwraps the PK and forwards to the int overload of FindByPK1.
         return FindByPK1(dc, projection, pk.Sez1_1_Anno, extraWhere);
      }

      /// <summary>
      /// Se non è null, aggiunge la proiezione alla query prima di eseguirla.
      /// </summary>
      public static SqlDataReader FindByPK1a(DC dc,
                                             string projection,
                                             object[] pks,
                                             string extraWhere = null)
      {
         // The array overload carries the suffix 1a, so it must be called by that name. It builds
         // the key from pks[0] and forwards to the PK overload.
         return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
      }

      #endregion

      #endregion

      /// <summary>
      /// Attaches this entity for saving. The deferred-loading check comes first.
      /// </summary>
      public void AttachToContext(DC dc, bool attachChildren = true)
      {
         // The check runs before base.AttachToContext, so on failure nothing has been attached.
         // The message says a context with DeferredLoadingEnabled set to false is required to save
         // the model.
         if (dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
         base.AttachToContext(dc);
         if (attachChildren) { switch (this.ChangeTracker.ChangeAction) {} }
      }

      /// <summary>
      /// Returns a new, separate entity. With no dictionary it is a field-for-field copy; with one,
      /// named values replace the copied ones.
      /// </summary>
      public CGLiqIva02 Clone(System.Collections.Generic.Dictionary<string, object> changes = null)
      {
         // Built through the parameterless constructor, so the copy gets its own ChangeTracker and
         // runs OnCreated. Its fields are then overwritten below.
         var entity = new CGLiqIva02();
         // A null dictionary means an exact copy. An empty dictionary takes the other path, which
         // yields the same values but runs them through AdjustValue.
         if (changes == null) {
            // Fields are assigned directly, bypassing the setters. No hooks or notifications fire,
            // and values are copied exactly as stored, without AdjustValue.
            entity._Sez1_1_Anno = _Sez1_1_Anno;
            entity._Sez1_1_CF = _Sez1_1_CF;
            entity._Sez1_1_Cognome = _Sez1_1_Cognome;
            entity._Sez1_1_Denominazione = _Sez1_1_Denominazione;
            entity._Sez1_1_Nome = _Sez1_1_Nome;
            entity._Sez1_2 = _Sez1_2;
            entity._Sez1_3 = _Sez1_3;
            entity._Sez1_4 = _Sez1_4;
            entity._Sez1_5 = _Sez1_5;
            entity._Sez1_6 = _Sez1_6;
            entity._Sez1_7 = _Sez1_7;
            entity._Sez1_8 = _Sez1_8;
            entity._Sez1_9 = _Sez1_9;
            entity._Sez2_Cd1_1 = _Sez2_Cd1_1;
            entity._Sez2_Cd1_2 = _Sez2_Cd1_2;
            entity._Sez2_Cd1_3 = _Sez2_Cd1_3;
            entity._Sez2_Cd1_4 = _Sez2_Cd1_4;
            entity._Sez2_Cd1_5 = _Sez2_Cd1_5;
            entity._Sez2_Cd2_1 = _Sez2_Cd2_1;
            entity._Sez2_Cd2_2 = _Sez2_Cd2_2;
            entity._Sez2_Cd2_3 = _Sez2_Cd2_3;
            entity._Sez2_Cd2_4 = _Sez2_Cd2_4;
            entity._Sez2_Cd2_5 = _Sez2_Cd2_5;
            entity._Sez2_Cd3_1 = _Sez2_Cd3_1;
            entity._Sez2_Cd3_2 = _Sez2_Cd3_2;
            entity._Sez2_Cd3_3 = _Sez2_Cd3_3;
            entity._Sez2_Cd3_4 = _Sez2_Cd3_4;
            entity._Sez3_1 = _Sez3_1;
            entity._Sez3_10 = _Sez3_10;
            entity._Sez3_2 = _Sez3_2;
            entity._Sez3_3 = _Sez3_3;
            entity._Sez3_4 = _Sez3_4;
            entity._Sez3_5 = _Sez3_5;
            entity._Sez3_6 = _Sez3_6;
            entity._Sez3_7 = _Sez3_7;
            entity._Sez3_8 = _Sez3_8;
            entity._Sez3_9 = _Sez3_9;
            entity._Sez3_Cd4_1 = _Sez3_Cd4_1;
            entity._Sez3_Cd5_1 = _Sez3_Cd5_1;
            entity._Sez3_Cd6_1 = _Sez3_Cd6_1;
            entity._Sez3_Cd6_2 = _Sez3_Cd6_2;
            // The version value is copied too, so the copy carries the same Ts as the source.
            entity._Ts = _Ts;
            return entity;
         }
         // Each dictionary key is a property name exactly as written here. A missing key falls
         // back to this entity's current field value, so { "Sez1_2": "x" } changes only Sez1_2 and
         // copies everything else. The key itself can be replaced this way.
         entity._Sez1_1_Anno = changes.GetValueOrDefault("Sez1_1_Anno", _Sez1_1_Anno);
         // String values go through AdjustValue with the same arguments their property setters
         // use, such as length 16 for Sez1_1_CF. The copy then holds what assigning through the
         // setter would have stored, while still firing no notifications.
         entity._Sez1_1_CF = AdjustValue(changes.GetValueOrDefault("Sez1_1_CF", _Sez1_1_CF), true, 16);
         entity._Sez1_1_Cognome = AdjustValue(changes.GetValueOrDefault("Sez1_1_Cognome", _Sez1_1_Cognome), true, 24);
         entity._Sez1_1_Denominazione = AdjustValue(changes.GetValueOrDefault("Sez1_1_Denominazione", _Sez1_1_Denominazione), true, 60);
         entity._Sez1_1_Nome = AdjustValue(changes.GetValueOrDefault("Sez1_1_Nome", _Sez1_1_Nome), true, 20);
         entity._Sez1_2 = AdjustValue(changes.GetValueOrDefault("Sez1_2", _Sez1_2), true);
         entity._Sez1_3 = AdjustValue(changes.GetValueOrDefault("Sez1_3", _Sez1_3), true, 6);
         // Booleans and decimals are taken as they come from the dictionary or the source, with no
         // normalization, just as their setters store them unchanged.
         entity._Sez1_4 = changes.GetValueOrDefault("Sez1_4", _Sez1_4);
         entity._Sez1_5 = changes.GetValueOrDefault("Sez1_5", _Sez1_5);
         entity._Sez1_6 = changes.GetValueOrDefault("Sez1_6", _Sez1_6);
         entity._Sez1_7 = AdjustValue(changes.GetValueOrDefault("Sez1_7", _Sez1_7), true);
         entity._Sez1_8 = AdjustValue(changes.GetValueOrDefault("Sez1_8", _Sez1_8), true, 2);
         entity._Sez1_9 = AdjustValue(changes.GetValueOrDefault("Sez1_9", _Sez1_9), true);
         // The numeric(18,0) columns are copied as decimals with no rounding here. Any scale
         // handling happens only when the value reaches the database column.
         entity._Sez2_Cd1_1 = changes.GetValueOrDefault("Sez2_Cd1_1", _Sez2_Cd1_1);
         entity._Sez2_Cd1_2 = changes.GetValueOrDefault("Sez2_Cd1_2", _Sez2_Cd1_2);
         entity._Sez2_Cd1_3 = changes.GetValueOrDefault("Sez2_Cd1_3", _Sez2_Cd1_3);
         entity._Sez2_Cd1_4 = changes.GetValueOrDefault("Sez2_Cd1_4", _Sez2_Cd1_4);
         entity._Sez2_Cd1_5 = changes.GetValueOrDefault("Sez2_Cd1_5", _Sez2_Cd1_5);
         entity._Sez2_Cd2_1 = changes.GetValueOrDefault("Sez2_Cd2_1", _Sez2_Cd2_1);
         entity._Sez2_Cd2_2 = changes.GetValueOrDefault("Sez2_Cd2_2", _Sez2_Cd2_2);
         entity._Sez2_Cd2_3 = changes.GetValueOrDefault("Sez2_Cd2_3", _Sez2_Cd2_3);
         entity._Sez2_Cd2_4 = changes.GetValueOrDefault("Sez2_Cd2_4", _Sez2_Cd2_4);
         entity._Sez2_Cd2_5 = changes.GetValueOrDefault("Sez2_Cd2_5", _Sez2_Cd2_5);
         entity._Sez2_Cd3_1 = changes.GetValueOrDefault("Sez2_Cd3_1", _Sez2_Cd3_1);
         entity._Sez2_Cd3_2 = changes.GetValueOrDefault("Sez2_Cd3_2", _Sez2_Cd3_2);
         entity._Sez2_Cd3_3 = changes.GetValueOrDefault("Sez2_Cd3_3", _Sez2_Cd3_3);
         entity._Sez2_Cd3_4 = changes.GetValueOrDefault("Sez2_Cd3_4", _Sez2_Cd3_4);
         entity._Sez3_1 = AdjustValue(changes.GetValueOrDefault("Sez3_1", _Sez3_1), true);
         entity._Sez3_10 = changes.GetValueOrDefault("Sez3_10", _Sez3_10);
         entity._Sez3_2 = AdjustValue(changes.GetValueOrDefault("Sez3_2", _Sez3_2), true, 5);
         entity._Sez3_3 = changes.GetValueOrDefault("Sez3_3", _Sez3_3);
         entity._Sez3_4 = changes.GetValueOrDefault("Sez3_4", _Sez3_4);
         // The date goes through the single-argument AdjustValue, the same call Sez3_5's setter
         // makes.
         entity._Sez3_5 = AdjustValue(changes.GetValueOrDefault("Sez3_5", _Sez3_5));
         entity._Sez3_6 = AdjustValue(changes.GetValueOrDefault("Sez3_6", _Sez3_6), true, 2);
         entity._Sez3_7 = AdjustValue(changes.GetValueOrDefault("Sez3_7", _Sez3_7), true, 20);
         entity._Sez3_8 = AdjustValue(changes.GetValueOrDefault("Sez3_8", _Sez3_8), true, 16);
         entity._Sez3_9 = changes.GetValueOrDefault("Sez3_9", _Sez3_9);
         entity._Sez3_Cd4_1 = changes.GetValueOrDefault("Sez3_Cd4_1", _Sez3_Cd4_1);
         entity._Sez3_Cd5_1 = changes.GetValueOrDefault("Sez3_Cd5_1", _Sez3_Cd5_1);
         entity._Sez3_Cd6_1 = changes.GetValueOrDefault("Sez3_Cd6_1", _Sez3_Cd6_1);
         entity._Sez3_Cd6_2 = changes.GetValueOrDefault("Sez3_Cd6_2", _Sez3_Cd6_2);
         // The version can be overridden with a "Ts" entry. Otherwise the source's value is kept.
         entity._Ts = changes.GetValueOrDefault("Ts", _Ts);
         return entity;
      }

      /// <summary>
      /// Lets DbmEntity code clone without knowing the concrete type. The result is a CGLiqIva02
      /// boxed as object.
      /// </summary>
      public override Object CloneBase(Dictionary<string, Object> changes)
      {
         return Clone(changes);
      }

      /// <summary>
      /// Typed wrapper over the base generic, so callers get a CGLiqIva02 without a cast.
      /// </summary>
      public CGLiqIva02 GetOriginalEntity()
      {
         return this.GetOriginalEntity<CGLiqIva02>();
      }

      /// <summary>
      /// The lambda names the member to read, for example e =&gt; e.Sez2_Cd1_1, and T is inferred
      /// from it. The base method does the lookup.
      /// </summary>
      public T GetMemberOriginalValue<T>(Expression<Func<CGLiqIva02, T>> lamdba)
      {
         return this.GetMemberOriginalValue<CGLiqIva02, T>(lamdba);
      }

      /// <summary>
      /// Same member-selector pattern as GetMemberOriginalValue, for example e =&gt; e.Sez3_5,
      /// delegated explicitly to the base implementation.
      /// </summary>
      public bool IsMemberModified<T>(Expression<Func<CGLiqIva02, T>> lamdba)
      {
         return base.IsMemberModified<CGLiqIva02, T>(lamdba);
      }

      /// <summary>
      /// Shows only the key, for example "CGLiqIva02(Sez1_1_Anno: 7)".
      /// </summary>
      public override string ToString()
      {
         return string.Format("CGLiqIva02(Sez1_1_Anno: {0})", this.Sez1_1_Anno);
      }

      #region Mapped Proprieties
      /// <summary>
      /// Primary key property, int Not Null. Its Column attribute names the Storage field, so LINQ
      /// to SQL writes the field directly when loading rows, bypassing this setter and its
      /// notifications.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez1_1_Anno", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
      public int Sez1_1_Anno
      {
         get
         {
            return this._Sez1_1_Anno;
         }
         set
         {
            // The guard makes repeated assignment of the same value a no-op: no hooks, no
            // notifications, no modification recorded.
            if ((this._Sez1_1_Anno != value))
            {
               // The order is Changing hook, Changing notification with old and new values,
               // assignment, Changed notification, Changed hook. Listeners on the Changing side
               // can therefore still read the old field.
               this.OnSez1_1_AnnoChanging(value);
               this.SendPropertyChanging("Sez1_1_Anno", _Sez1_1_Anno, value);
               this._Sez1_1_Anno = value;
               this.SendPropertyChanged("Sez1_1_Anno");
               this.OnSez1_1_AnnoChanged();
            }
         }
      }

      /// <summary>
      /// char(16) Null column. Its Column attribute names no Storage, so LINQ to SQL goes through
      /// this property, and AdjustValue is applied to loaded values as well.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 16, SqlUserTypeId = 175)]
      [global::System.Data.Linq.Mapping.Column(DbType="char(16) Null", UpdateCheck=UpdateCheck.Never)]
      public string Sez1_1_CF
      {
         get
         {
            // The stored value is passed through AdjustValue again on read, with the same
            // arguments as the setter.
            return AdjustValue(this._Sez1_1_CF, true, 16);
         }
         set
         {
            // The incoming value is normalized before the comparison. Assigning something that
            // AdjustValue turns into the current value is therefore treated as no change.
            value = AdjustValue(value, true, 16);
            if ((this._Sez1_1_CF != value))
            {
               this.OnSez1_1_CFChanging(value);
               this.SendPropertyChanging("Sez1_1_CF", _Sez1_1_CF, value);
               this._Sez1_1_CF = value;
               this.SendPropertyChanged("Sez1_1_CF");
               this.OnSez1_1_CFChanged();
            }
         }
      }

      /// <summary>
      /// char(24) Null column. Same read and write normalization as Sez1_1_CF, with length 24.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 24, SqlUserTypeId = 175)]
      [global::System.Data.Linq.Mapping.Column(DbType="char(24) Null", UpdateCheck=UpdateCheck.Never)]
      public string Sez1_1_Cognome
      {
         get
         {
            return AdjustValue(this._Sez1_1_Cognome, true, 24);
         }
         set
         {
            value = AdjustValue(value, true, 24);
            if ((this._Sez1_1_Cognome != value))
            {
               this.OnSez1_1_CognomeChanging(value);
               this.SendPropertyChanging("Sez1_1_Cognome", _Sez1_1_Cognome, value);
               this._Sez1_1_Cognome = value;
               this.SendPropertyChanged("Sez1_1_Cognome");
               this.OnSez1_1_CognomeChanged();
            }
         }
      }

      /// <summary>
      /// char(60) Null column, the widest of these strings. AdjustValue gets length 60 on both read
      /// and write.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 60, SqlUserTypeId = 175)]
      [global::System.Data.Linq.Mapping.Column(DbType="char(60) Null", UpdateCheck=UpdateCheck.Never)]
      public string Sez1_1_Denominazione
      {
         get
         {
            return AdjustValue(this._Sez1_1_Denominazione, true, 60);
         }
         set
         {
            value = AdjustValue(value, true, 60);
            if ((this._Sez1_1_Denominazione != value))
            {
               this.OnSez1_1_DenominazioneChanging(value);
               this.SendPropertyChanging("Sez1_1_Denominazione", _Sez1_1_Denominazione, value);
               this._Sez1_1_Denominazione = value;
               this.SendPropertyChanged("Sez1_1_Denominazione");
               this.OnSez1_1_DenominazioneChanged();
            }
         }
      }

      /// <summary>
      /// char(20) Null column, normalized with length 20.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 175)]
      [global::System.Data.Linq.Mapping.Column(DbType="char(20) Null", UpdateCheck=UpdateCheck.Never)]
      public string Sez1_1_Nome
      {
         get
         {
            return AdjustValue(this._Sez1_1_Nome, true, 20);
         }
         set
         {
            value = AdjustValue(value, true, 20);
            if ((this._Sez1_1_Nome != value))
            {
               this.OnSez1_1_NomeChanging(value);
               this.SendPropertyChanging("Sez1_1_Nome", _Sez1_1_Nome, value);
               this._Sez1_1_Nome = value;
               this.SendPropertyChanged("Sez1_1_Nome");
               this.OnSez1_1_NomeChanged();
            }
         }
      }

      /// <summary>
      /// varchar(11) Null column. On this entity, char(n) columns pass their length n to
      /// AdjustValue while varchar columns pass only true, so this property never receives 11.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 11, SqlUserTypeId = 167)]
      [global::System.Data.Linq.Mapping.Column(DbType="varchar(11) Null", UpdateCheck=UpdateCheck.Never)]
      public string Sez1_2
      {
         get
         {
            return AdjustValue(this._Sez1_2, true);
         }
         set
         {
            value = AdjustValue(value, true);
            if ((this._Sez1_2 != value))
            {
               this.OnSez1_2Changing(value);
               this.SendPropertyChanging("Sez1_2", _Sez1_2, value);
               this._Sez1_2 = value;
               this.SendPropertyChanged("Sez1_2");
               this.OnSez1_2Changed();
            }
         }
      }

      /// <summary>
      /// char(6) Null column, normalized with length 6 on read and write and in Clone.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 6, SqlUserTypeId = 175)]
      [global::System.Data.Linq.Mapping.Column(DbType="char(6) Null", UpdateCheck=UpdateCheck.Never)]
      public string Sez1_3
      {
         get
         {
            return AdjustValue(this._Sez1_3, true, 6);
         }
         set
         {
            value = AdjustValue(value, true, 6);
            if ((this._Sez1_3 != value))
            {
               this.OnSez1_3Changing(value);
               this.SendPropertyChanging("Sez1_3", _Sez1_3, value);
               this._Sez1_3 = value;
               this.SendPropertyChanged("Sez1_3");
               this.OnSez1_3Changed();
            }
         }
      }

      /// <summary>
      /// bit Not Null column that defaults to false. Like every bool and decimal property here, it
      /// names its Storage field and does no normalization.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez1_4", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public bool Sez1_4
      {
         get
         {
            return this._Sez1_4;
         }
         set
         {
            // The change check is a plain bool comparison. Setting false on a new entity fires
            // nothing.
            if ((this._Sez1_4 != value))
            {
               this.OnSez1_4Changing(value);
               this.SendPropertyChanging("Sez1_4", _Sez1_4, value);
               this._Sez1_4 = value;
               this.SendPropertyChanged("Sez1_4");
               this.OnSez1_4Changed();
            }
         }
      }

      /// <summary>
      /// Another bit Not Null flag defaulting to false, with the same guarded setter.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez1_5", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public bool Sez1_5
      {
         get
         {
            return this._Sez1_5;
         }
         set
         {
            if ((this._Sez1_5 != value))
            {
               this.OnSez1_5Changing(value);
               this.SendPropertyChanging("Sez1_5", _Sez1_5, value);
               this._Sez1_5 = value;
               this.SendPropertyChanged("Sez1_5");
               this.OnSez1_5Changed();
            }
         }
      }

      /// <summary>
      /// bit Not Null flag defaulting to false.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez1_6", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public bool Sez1_6
      {
         get
         {
            return this._Sez1_6;
         }
         set
         {
            if ((this._Sez1_6 != value))
            {
               this.OnSez1_6Changing(value);
               this.SendPropertyChanging("Sez1_6", _Sez1_6, value);
               this._Sez1_6 = value;
               this.SendPropertyChanged("Sez1_6");
               this.OnSez1_6Changed();
            }
         }
      }

      /// <summary>
      /// varchar(16) Null column, so AdjustValue is called without a length.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 16, SqlUserTypeId = 167)]
      [global::System.Data.Linq.Mapping.Column(DbType="varchar(16) Null", UpdateCheck=UpdateCheck.Never)]
      public string Sez1_7
      {
         get
         {
            return AdjustValue(this._Sez1_7, true);
         }
         set
         {
            value = AdjustValue(value, true);
            if ((this._Sez1_7 != value))
            {
               this.OnSez1_7Changing(value);
               this.SendPropertyChanging("Sez1_7", _Sez1_7, value);
               this._Sez1_7 = value;
               this.SendPropertyChanged("Sez1_7");
               this.OnSez1_7Changed();
            }
         }
      }

      /// <summary>
      /// char(2) Null column, normalized with length 2.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 2, SqlUserTypeId = 175)]
      [global::System.Data.Linq.Mapping.Column(DbType="char(2) Null", UpdateCheck=UpdateCheck.Never)]
      public string Sez1_8
      {
         get
         {
            return AdjustValue(this._Sez1_8, true, 2);
         }
         set
         {
            value = AdjustValue(value, true, 2);
            if ((this._Sez1_8 != value))
            {
               this.OnSez1_8Changing(value);
               this.SendPropertyChanging("Sez1_8", _Sez1_8, value);
               this._Sez1_8 = value;
               this.SendPropertyChanged("Sez1_8");
               this.OnSez1_8Changed();
            }
         }
      }

      /// <summary>
      /// varchar(11) Null column, normalized without a length like Sez1_2.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 11, SqlUserTypeId = 167)]
      [global::System.Data.Linq.Mapping.Column(DbType="varchar(11) Null", UpdateCheck=UpdateCheck.Never)]
      public string Sez1_9
      {
         get
         {
            return AdjustValue(this._Sez1_9, true);
         }
         set
         {
            value = AdjustValue(value, true);
            if ((this._Sez1_9 != value))
            {
               this.OnSez1_9Changing(value);
               this.SendPropertyChanging("Sez1_9", _Sez1_9, value);
               this._Sez1_9 = value;
               this.SendPropertyChanged("Sez1_9");
               this.OnSez1_9Changed();
            }
         }
      }

      /// <summary>
      /// numeric(18,0) Not Null column, declared with scale 0. The property itself accepts any
      /// decimal and applies no rounding.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez2_Cd1_1", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez2_Cd1_1
      {
         get
         {
            return this._Sez2_Cd1_1;
         }
         set
         {
            // Decimal equality ignores trailing zeros. With the field at 5M, assigning 5.00M
            // compares equal and fires nothing.
            if ((this._Sez2_Cd1_1 != value))
            {
               this.OnSez2_Cd1_1Changing(value);
               this.SendPropertyChanging("Sez2_Cd1_1", _Sez2_Cd1_1, value);
               this._Sez2_Cd1_1 = value;
               this.SendPropertyChanged("Sez2_Cd1_1");
               this.OnSez2_Cd1_1Changed();
            }
         }
      }

      /// <summary>
      /// numeric(18,0) Not Null, default 0, with the same guarded setter as Sez2_Cd1_1.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez2_Cd1_2", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez2_Cd1_2
      {
         get
         {
            return this._Sez2_Cd1_2;
         }
         set
         {
            if ((this._Sez2_Cd1_2 != value))
            {
               this.OnSez2_Cd1_2Changing(value);
               this.SendPropertyChanging("Sez2_Cd1_2", _Sez2_Cd1_2, value);
               this._Sez2_Cd1_2 = value;
               this.SendPropertyChanged("Sez2_Cd1_2");
               this.OnSez2_Cd1_2Changed();
            }
         }
      }

      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez2_Cd1_3", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez2_Cd1_3
      {
         get
         {
            return this._Sez2_Cd1_3;
         }
         set
         {
            if ((this._Sez2_Cd1_3 != value))
            {
               this.OnSez2_Cd1_3Changing(value);
               this.SendPropertyChanging("Sez2_Cd1_3", _Sez2_Cd1_3, value);
               this._Sez2_Cd1_3 = value;
               this.SendPropertyChanged("Sez2_Cd1_3");
               this.OnSez2_Cd1_3Changed();
            }
         }
      }

      /// <summary>
      /// numeric(18,0) Not Null, default 0.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez2_Cd1_4", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez2_Cd1_4
      {
         get
         {
            return this._Sez2_Cd1_4;
         }
         set
         {
            if ((this._Sez2_Cd1_4 != value))
            {
               this.OnSez2_Cd1_4Changing(value);
               this.SendPropertyChanging("Sez2_Cd1_4", _Sez2_Cd1_4, value);
               this._Sez2_Cd1_4 = value;
               this.SendPropertyChanged("Sez2_Cd1_4");
               this.OnSez2_Cd1_4Changed();
            }
         }
      }

      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez2_Cd1_5", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez2_Cd1_5
      {
         get
         {
            return this._Sez2_Cd1_5;
         }
         set
         {
            if ((this._Sez2_Cd1_5 != value))
            {
               this.OnSez2_Cd1_5Changing(value);
               this.SendPropertyChanging("Sez2_Cd1_5", _Sez2_Cd1_5, value);
               this._Sez2_Cd1_5 = value;
               this.SendPropertyChanged("Sez2_Cd1_5");
               this.OnSez2_Cd1_5Changed();
            }
         }
      }

      /// <summary>
      /// The Cd2 group repeats the five-column numeric(18,0) pattern of the Cd1 group. Each column
      /// is independent; no property here reads or updates another.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez2_Cd2_1", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez2_Cd2_1
      {
         get
         {
            return this._Sez2_Cd2_1;
         }
         set
         {
            if ((this._Sez2_Cd2_1 != value))
            {
               this.OnSez2_Cd2_1Changing(value);
               this.SendPropertyChanging("Sez2_Cd2_1", _Sez2_Cd2_1, value);
               this._Sez2_Cd2_1 = value;
               this.SendPropertyChanged("Sez2_Cd2_1");
               this.OnSez2_Cd2_1Changed();
            }
         }
      }

      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez2_Cd2_2", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez2_Cd2_2
      {
         get
         {
            return this._Sez2_Cd2_2;
         }
         set
         {
            if ((this._Sez2_Cd2_2 != value))
            {
               this.OnSez2_Cd2_2Changing(value);
               this.SendPropertyChanging("Sez2_Cd2_2", _Sez2_Cd2_2, value);
               this._Sez2_Cd2_2 = value;
               this.SendPropertyChanged("Sez2_Cd2_2");
               this.OnSez2_Cd2_2Changed();
            }
         }
      }

      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez2_Cd2_3", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez2_Cd2_3
      {
         get
         {
            return this._Sez2_Cd2_3;
         }
         set
         {
            if ((this._Sez2_Cd2_3 != value))
            {
               this.OnSez2_Cd2_3Changing(value);
               this.SendPropertyChanging("Sez2_Cd2_3", _Sez2_Cd2_3, value);
               this._Sez2_Cd2_3 = value;
               this.SendPropertyChanged("Sez2_Cd2_3");
               this.OnSez2_Cd2_3Changed();
            }
         }
      }

      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez2_Cd2_4", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez2_Cd2_4
      {
         get
         {
            return this._Sez2_Cd2_4;
         }
         set
         {
            if ((this._Sez2_Cd2_4 != value))
            {
               this.OnSez2_Cd2_4Changing(value);
               this.SendPropertyChanging("Sez2_Cd2_4", _Sez2_Cd2_4, value);
               this._Sez2_Cd2_4 = value;
               this.SendPropertyChanged("Sez2_Cd2_4");
               this.OnSez2_Cd2_4Changed();
            }
         }
      }

      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez2_Cd2_5", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez2_Cd2_5
      {
         get
         {
            return this._Sez2_Cd2_5;
         }
         set
         {
            if ((this._Sez2_Cd2_5 != value))
            {
               this.OnSez2_Cd2_5Changing(value);
               this.SendPropertyChanging("Sez2_Cd2_5", _Sez2_Cd2_5, value);
               this._Sez2_Cd2_5 = value;
               this.SendPropertyChanged("Sez2_Cd2_5");
               this.OnSez2_Cd2_5Changed();
            }
         }
      }

      /// <summary>
      /// The Cd3 group has four numeric(18,0) Not Null columns, each defaulting to 0.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez2_Cd3_1", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez2_Cd3_1
      {
         get
         {
            return this._Sez2_Cd3_1;
         }
         set
         {
            if ((this._Sez2_Cd3_1 != value))
            {
               this.OnSez2_Cd3_1Changing(value);
               this.SendPropertyChanging("Sez2_Cd3_1", _Sez2_Cd3_1, value);
               this._Sez2_Cd3_1 = value;
               this.SendPropertyChanged("Sez2_Cd3_1");
               this.OnSez2_Cd3_1Changed();
            }
         }
      }

      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez2_Cd3_2", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez2_Cd3_2
      {
         get
         {
            return this._Sez2_Cd3_2;
         }
         set
         {
            if ((this._Sez2_Cd3_2 != value))
            {
               this.OnSez2_Cd3_2Changing(value);
               this.SendPropertyChanging("Sez2_Cd3_2", _Sez2_Cd3_2, value);
               this._Sez2_Cd3_2 = value;
               this.SendPropertyChanged("Sez2_Cd3_2");
               this.OnSez2_Cd3_2Changed();
            }
         }
      }

      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez2_Cd3_3", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez2_Cd3_3
      {
         get
         {
            return this._Sez2_Cd3_3;
         }
         set
         {
            if ((this._Sez2_Cd3_3 != value))
            {
               this.OnSez2_Cd3_3Changing(value);
               this.SendPropertyChanging("Sez2_Cd3_3", _Sez2_Cd3_3, value);
               this._Sez2_Cd3_3 = value;
               this.SendPropertyChanged("Sez2_Cd3_3");
               this.OnSez2_Cd3_3Changed();
            }
         }
      }

      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez2_Cd3_4", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez2_Cd3_4
      {
         get
         {
            return this._Sez2_Cd3_4;
         }
         set
         {
            if ((this._Sez2_Cd3_4 != value))
            {
               this.OnSez2_Cd3_4Changing(value);
               this.SendPropertyChanging("Sez2_Cd3_4", _Sez2_Cd3_4, value);
               this._Sez2_Cd3_4 = value;
               this.SendPropertyChanged("Sez2_Cd3_4");
               this.OnSez2_Cd3_4Changed();
            }
         }
      }

      /// <summary>
      /// varchar(16) Null column, so no length is passed to AdjustValue.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 16, SqlUserTypeId = 167)]
      [global::System.Data.Linq.Mapping.Column(DbType="varchar(16) Null", UpdateCheck=UpdateCheck.Never)]
      public string Sez3_1
      {
         get
         {
            return AdjustValue(this._Sez3_1, true);
         }
         set
         {
            value = AdjustValue(value, true);
            if ((this._Sez3_1 != value))
            {
               this.OnSez3_1Changing(value);
               this.SendPropertyChanging("Sez3_1", _Sez3_1, value);
               this._Sez3_1 = value;
               this.SendPropertyChanged("Sez3_1");
               this.OnSez3_1Changed();
            }
         }
      }

      /// <summary>
      /// Declared between Sez3_1 and Sez3_2 because members follow string order of names. The
      /// fields, hooks, constructor and Clone all use that same order.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez3_10", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public bool Sez3_10
      {
         get
         {
            return this._Sez3_10;
         }
         set
         {
            if ((this._Sez3_10 != value))
            {
               this.OnSez3_10Changing(value);
               this.SendPropertyChanging("Sez3_10", _Sez3_10, value);
               this._Sez3_10 = value;
               this.SendPropertyChanged("Sez3_10");
               this.OnSez3_10Changed();
            }
         }
      }

      /// <summary>
      /// char(5) Null column, normalized with length 5.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 5, SqlUserTypeId = 175)]
      [global::System.Data.Linq.Mapping.Column(DbType="char(5) Null", UpdateCheck=UpdateCheck.Never)]
      public string Sez3_2
      {
         get
         {
            return AdjustValue(this._Sez3_2, true, 5);
         }
         set
         {
            value = AdjustValue(value, true, 5);
            if ((this._Sez3_2 != value))
            {
               this.OnSez3_2Changing(value);
               this.SendPropertyChanging("Sez3_2", _Sez3_2, value);
               this._Sez3_2 = value;
               this.SendPropertyChanged("Sez3_2");
               this.OnSez3_2Changed();
            }
         }
      }

      /// <summary>
      /// bit Not Null flag defaulting to false.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez3_3", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public bool Sez3_3
      {
         get
         {
            return this._Sez3_3;
         }
         set
         {
            if ((this._Sez3_3 != value))
            {
               this.OnSez3_3Changing(value);
               this.SendPropertyChanging("Sez3_3", _Sez3_3, value);
               this._Sez3_3 = value;
               this.SendPropertyChanged("Sez3_3");
               this.OnSez3_3Changed();
            }
         }
      }

      /// <summary>
      /// bit Not Null flag defaulting to false.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez3_4", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public bool Sez3_4
      {
         get
         {
            return this._Sez3_4;
         }
         set
         {
            if ((this._Sez3_4 != value))
            {
               this.OnSez3_4Changing(value);
               this.SendPropertyChanging("Sez3_4", _Sez3_4, value);
               this._Sez3_4 = value;
               this.SendPropertyChanged("Sez3_4");
               this.OnSez3_4Changed();
            }
         }
      }

      /// <summary>
      /// smalldatetime Null column mapped to DateTime?, the only nullable non-string column. There
      /// is no Storage field, so loaded values also pass through this property.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
      [global::System.Data.Linq.Mapping.Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.Never)]
      public DateTime? Sez3_5
      {
         get
         {
            // Read through the single-argument AdjustValue overload, with no flag or length.
            return AdjustValue(this._Sez3_5);
         }
         set
         {
            // Normalized before comparing, like the string setters.
            value = AdjustValue(value);
            // Lifted nullable comparison: null against null is equal and fires nothing, while null
            // against a date, in either direction, counts as a change.
            if ((this._Sez3_5 != value))
            {
               this.OnSez3_5Changing(value);
               this.SendPropertyChanging("Sez3_5", _Sez3_5, value);
               this._Sez3_5 = value;
               this.SendPropertyChanged("Sez3_5");
               this.OnSez3_5Changed();
            }
         }
      }

      /// <summary>
      /// char(2) Null column, normalized with length 2.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 2, SqlUserTypeId = 175)]
      [global::System.Data.Linq.Mapping.Column(DbType="char(2) Null", UpdateCheck=UpdateCheck.Never)]
      public string Sez3_6
      {
         get
         {
            return AdjustValue(this._Sez3_6, true, 2);
         }
         set
         {
            value = AdjustValue(value, true, 2);
            if ((this._Sez3_6 != value))
            {
               this.OnSez3_6Changing(value);
               this.SendPropertyChanging("Sez3_6", _Sez3_6, value);
               this._Sez3_6 = value;
               this.SendPropertyChanged("Sez3_6");
               this.OnSez3_6Changed();
            }
         }
      }

      /// <summary>
      /// char(20) Null column, normalized with length 20.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 175)]
      [global::System.Data.Linq.Mapping.Column(DbType="char(20) Null", UpdateCheck=UpdateCheck.Never)]
      public string Sez3_7
      {
         get
         {
            return AdjustValue(this._Sez3_7, true, 20);
         }
         set
         {
            value = AdjustValue(value, true, 20);
            if ((this._Sez3_7 != value))
            {
               this.OnSez3_7Changing(value);
               this.SendPropertyChanging("Sez3_7", _Sez3_7, value);
               this._Sez3_7 = value;
               this.SendPropertyChanged("Sez3_7");
               this.OnSez3_7Changed();
            }
         }
      }

      /// <summary>
      /// char(16) Null column, normalized with length 16.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 16, SqlUserTypeId = 175)]
      [global::System.Data.Linq.Mapping.Column(DbType="char(16) Null", UpdateCheck=UpdateCheck.Never)]
      public string Sez3_8
      {
         get
         {
            return AdjustValue(this._Sez3_8, true, 16);
         }
         set
         {
            value = AdjustValue(value, true, 16);
            if ((this._Sez3_8 != value))
            {
               this.OnSez3_8Changing(value);
               this.SendPropertyChanging("Sez3_8", _Sez3_8, value);
               this._Sez3_8 = value;
               this.SendPropertyChanged("Sez3_8");
               this.OnSez3_8Changed();
            }
         }
      }

      /// <summary>
      /// bit Not Null flag defaulting to false.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez3_9", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public bool Sez3_9
      {
         get
         {
            return this._Sez3_9;
         }
         set
         {
            if ((this._Sez3_9 != value))
            {
               this.OnSez3_9Changing(value);
               this.SendPropertyChanging("Sez3_9", _Sez3_9, value);
               this._Sez3_9 = value;
               this.SendPropertyChanged("Sez3_9");
               this.OnSez3_9Changed();
            }
         }
      }

      /// <summary>
      /// numeric(18,0) Not Null, default 0, a single-column group.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez3_Cd4_1", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez3_Cd4_1
      {
         get
         {
            return this._Sez3_Cd4_1;
         }
         set
         {
            if ((this._Sez3_Cd4_1 != value))
            {
               this.OnSez3_Cd4_1Changing(value);
               this.SendPropertyChanging("Sez3_Cd4_1", _Sez3_Cd4_1, value);
               this._Sez3_Cd4_1 = value;
               this.SendPropertyChanged("Sez3_Cd4_1");
               this.OnSez3_Cd4_1Changed();
            }
         }
      }

      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez3_Cd5_1", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez3_Cd5_1
      {
         get
         {
            return this._Sez3_Cd5_1;
         }
         set
         {
            if ((this._Sez3_Cd5_1 != value))
            {
               this.OnSez3_Cd5_1Changing(value);
               this.SendPropertyChanging("Sez3_Cd5_1", _Sez3_Cd5_1, value);
               this._Sez3_Cd5_1 = value;
               this.SendPropertyChanged("Sez3_Cd5_1");
               this.OnSez3_Cd5_1Changed();
            }
         }
      }

      /// <summary>
      /// First of the two Cd6 numeric(18,0) Not Null columns, default 0.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez3_Cd6_1", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez3_Cd6_1
      {
         get
         {
            return this._Sez3_Cd6_1;
         }
         set
         {
            if ((this._Sez3_Cd6_1 != value))
            {
               this.OnSez3_Cd6_1Changing(value);
               this.SendPropertyChanging("Sez3_Cd6_1", _Sez3_Cd6_1, value);
               this._Sez3_Cd6_1 = value;
               this.SendPropertyChanged("Sez3_Cd6_1");
               this.OnSez3_Cd6_1Changed();
            }
         }
      }

      /// <summary>
      /// Last of the Cd6 numeric(18,0) Not Null columns, default 0.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, SqlUserTypeId = 108, DefaultTS = "0")]
      [global::System.Data.Linq.Mapping.Column(Storage="_Sez3_Cd6_2", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
      public decimal Sez3_Cd6_2
      {
         get
         {
            return this._Sez3_Cd6_2;
         }
         set
         {
            if ((this._Sez3_Cd6_2 != value))
            {
               this.OnSez3_Cd6_2Changing(value);
               this.SendPropertyChanging("Sez3_Cd6_2", _Sez3_Cd6_2, value);
               this._Sez3_Cd6_2 = value;
               this.SendPropertyChanged("Sez3_Cd6_2");
               this.OnSez3_Cd6_2Changed();
            }
         }
      }

      /// <summary>
      /// timestamp column marked IsVersion and IsDbGenerated. LINQ to SQL uses it for optimistic
      /// concurrency in place of the other columns, all of which are UpdateCheck.Never.
      /// AutoSync.Always refreshes it from the database after each insert and update.
      /// </summary>
      [Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
      [global::System.Data.Linq.Mapping.Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion = true, AutoSync=AutoSync.Always)]
      public Binary Ts
      {
         get
         {
            return this._Ts;
         }
         set
         {
            // Binary's equality operator compares contents, so assigning an equal version value
            // does not notify.
            if ((this._Ts != value))
            {
               // The only setter with no partial hooks. It raises just the Changing and Changed
               // notifications.
               this.SendPropertyChanging("Ts", _Ts, value);
               this._Ts = value;
               this.SendPropertyChanged("Ts");
            }
         }
      }
      #endregion

      #region Foreign Keys
      #endregion

      #region Parent Entity Keys
      #endregion

      #region Child Entity Keys
      #endregion

      /// <summary>
      /// There are no check rules: this always returns true and adds nothing to messages, whether
      /// it is null or not.
      /// </summary>
      public override bool ValidateChecks_All(List<string> messages = null)
      {
         bool valid = true;
         return valid;
      }

      #region Classe PK

      /// <summary>
      /// Value object for the single-column key. It converts between an int, an object array, a
      /// resource id, a dynamic-LINQ filter string and a typed expression.
      /// </summary>
      public class PK: IPK, IResourceId
      {
         /// <summary>
         /// A public mutable field. Changing it after ToWhere was called changes what the returned
         /// expression matches, because the expression reads the field from this instance.
         /// </summary>
         public int Sez1_1_Anno;

         /// <summary>
         /// The key always reports the ERP domain.
         /// </summary>
         public Domain Domain { get { return Domain.ERP; }}

         /// <summary>
         /// Shared by the constructors so the key is assigned in one place.
         /// </summary>
         private void initialize(int Sez1_1_Anno)
         {
            this.Sez1_1_Anno = Sez1_1_Anno;
         }

         /// <summary>
         /// Direct construction from the key, with no conversion.
         /// </summary>
         public PK(int Sez1_1_Anno)
         {
            initialize(Sez1_1_Anno);
         }

        /// <summary>
        /// Reads only pk[0] and ignores any further elements. Convert.ToInt32 accepts an int, a
        /// long or the string "7" alike, maps a null element to 0 and throws on text that is not a
        /// number. An empty array throws IndexOutOfRangeException.
        /// </summary>
        public PK(Object[] pk, DC dc = null)
         {
            initialize(Convert.ToInt32(pk[0]));
         }

         /// <summary>
         /// Decodes the resource id asking for an int key, then hands the decoded key to the
         /// two-argument constructor together with dc.
         /// </summary>
         public PK(ResourceId resourceId, DC dc = null): this(resourceId.DecodeKey(typeof(int)), dc) { }

         /// <summary>
         /// Returns the key condition alone, or combined with extraFilter when one is given.
         /// </summary>
         public string ToDLinqWhere(string extraFilter = null)
         {
             // The key is rendered by the ToDLinq extension after the member name and " = ".
             var expr = "Sez1_1_Anno = " + this.Sez1_1_Anno.ToDLinq();
             // Whitespace-only filters count as absent. Otherwise both parts are wrapped in
             // parentheses and joined with &&, so a filter such as "A || B" becomes "(Sez1_1_Anno
             // = …) && (A || B)" and cannot bypass the key condition.
             return extraFilter.IsNullOrWhiteSpace() ? expr : "({0}) && ({1})".Merge(expr, extraFilter);
         }

         /// <summary>
         /// The lambda captures this instance rather than a copy of the key, so the value is read
         /// when the query is translated.
         /// </summary>
         public Expression<Func<CGLiqIva02, bool>> ToWhere()
         {
            return e => e.Sez1_1_Anno == this.Sez1_1_Anno;
         }

         /// <summary>
         /// Encodes just Sez1_1_Anno. This is the inverse of the ResourceId constructor, which
         /// decodes an int key.
         /// </summary>
         public string ToResourceId(bool skipTenant = false)
         {
            return ResourceId.Encode(this.Sez1_1_Anno);
         }

         /// <summary>
         /// Plain key text, for example "7", without the entity name that CGLiqIva02.ToString adds.
         /// </summary>
         public override string ToString()
         {
            return $"{Sez1_1_Anno}";
         }
      }
      #endregion
   }
}
