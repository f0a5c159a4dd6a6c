/*
 * Maps one row of table dbo.CGLiqPlafond for LINQ to SQL. The row holds an identity key, a year
 * and a month, eight two-decimal amounts, a foreign key to a CGLiqIva row and a row-version
 * timestamp. Each column setter raises PropertyChanging before and PropertyChanged after storing a
 * value that differs from the current one, which lets a DataContext track edits. The static
 * FindByPK overloads all build one key-filtered query on dc.CGLiqPlafond, then optionally add a
 * Dynamic LINQ filter string and a projection. The Ref_CGLiqIva setter keeps the foreign key field
 * and the parent's Set_CGLiqPlafond collection in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Data.Common;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
   /// <summary>
   /// dbo.CGLiqPlafond
   /// </summary>
   [Serializable]
   [TableEx(Description = "dbo.CGLiqPlafond", IsView = false, PrimaryKeys = "Id_CGLiqPlafond")]
   [Table(Name = "dbo.CGLiqPlafond")]
   [DebuggerDisplay("CGLiqPlafond [{Id_CGLiqPlafond}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
   public class CGLiqPlafond : IEntity<CGLiqPlafond>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGLiqPlafond>
   {
      #region Fields
      /// <summary>
      /// Stays null until the Context getter first reads it, and is then reused for every later
      /// read.
      /// </summary>
      private DC context;
      private PropertyChangingEventHandler PropertyChanging_event;
      private PropertyChangedEventHandler PropertyChanged_event;
      /// <summary>
      /// One shared instance with an empty property name is sent for every PropertyChanging
      /// notification, so listeners cannot tell which property is about to change. Only
      /// PropertyChanged carries the name.
      /// </summary>
      private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

      [EditorBrowsable(EditorBrowsableState.Never)]
      private int _Id_CGLiqPlafond;
      [EditorBrowsable(EditorBrowsableState.Never)]
      private short _Anno;
      [EditorBrowsable(EditorBrowsableState.Never)]
      private decimal _CS_12_Prec_A;
      [EditorBrowsable(EditorBrowsableState.Never)]
      private decimal _CS_13_Mese_C;
      [EditorBrowsable(EditorBrowsableState.Never)]
      private decimal _CS_Mese_X;
      [EditorBrowsable(EditorBrowsableState.Never)]
      private int _Id_CGLiqIva;
      [EditorBrowsable(EditorBrowsableState.Never)]
      private byte _Mese;
      [EditorBrowsable(EditorBrowsableState.Never)]
      private decimal _Pf_Disp_Mese_E;
      [EditorBrowsable(EditorBrowsableState.Never)]
      private decimal _Pf_Util_Mese_F;
      [EditorBrowsable(EditorBrowsableState.Never)]
      private decimal _Pf_Util_Netto_D;
      [EditorBrowsable(EditorBrowsableState.Never)]
      private decimal _PF_Util_Prec_B;
      [EditorBrowsable(EditorBrowsableState.Never)]
      private decimal _Pf_Util_Tot_H;
      [EditorBrowsable(EditorBrowsableState.Never)]
      private System.Data.Linq.Binary _Ts;
      /// <summary>
      /// At its default value the reference has nothing loaded or assigned, so
      /// HasLoadedOrAssignedValue is false. The Id_CGLiqIva setter depends on that to allow a raw
      /// key change.
      /// </summary>
      private EntityRef<CGLiqIva> _Ref_CGLiqIva;
      #endregion

      #region Contructor
      /// <summary>
      /// Contructor
      /// </summary>
      public CGLiqPlafond()
      {
         // Every instance, including each one made by Clone, starts with its own fresh tracker, so
         // tracking state is never shared between objects.
         _ChangeTracker = new ChangeTracker<CGLiqPlafond>();
         // Amount fields start at zero, which matches the DefaultTS "0" on their columns. Anno,
         // Mese and both ids keep the type default of 0.
         this._CS_12_Prec_A = ((decimal)(0));
         this._CS_13_Mese_C = ((decimal)(0));
         this._CS_Mese_X = ((decimal)(0));
         this._Pf_Disp_Mese_E = ((decimal)(0));
         this._Pf_Util_Mese_F = ((decimal)(0));
         this._Pf_Util_Netto_D = ((decimal)(0));
         this._PF_Util_Prec_B = ((decimal)(0));
         this._Pf_Util_Tot_H = ((decimal)(0));
         this._Ref_CGLiqIva = default(EntityRef<CGLiqIva>);
      }
      #endregion

      /// <summary>
      /// DataContext associato all'entita
      /// </summary>
      public DC Context
      {
         get
         {
            // Resolves the context on first use and caches it. If the helper returns null, the ??
            // operator tries again on the next read.
            return context ?? (context = ExtMth_Entity.GetDataContext<CGLiqPlafond, DC>(this));
         }
      }

      #region Json
      /// <summary>
      /// serializing
      /// </summary>
      /// <param name="context"></param>
      [OnSerializing]
      public void OnJsonSerializing(StreamingContext context)
      {
         // Runs before serialization and gives a missing Ts a new 8-byte array, matching the
         // column's ColumnEx Length of 8. This changes the entity itself: after the first
         // serialization Ts is no longer null.
         this._Ts = this._Ts ?? (System.Data.Linq.Binary)new byte[8];
      }

      /// <summary>
      /// serialized
      /// </summary>
      /// <param name="context"></param>
      [OnSerialized]
      public void OnJsonSerialized(StreamingContext context)
      {
      }

      /// <summary>
      /// deserializing
      /// </summary>
      /// <param name="context"></param>
      [OnDeserializing]
      public void OnJsonDeserializing(StreamingContext context)
      {
      }

      /// <summary>
      /// deserialized
      /// </summary>
      /// <param name="context"></param>
      [OnDeserialized]
      public void OnJsonDeserialized(StreamingContext context)
      {
      }

      /// <summary>
      /// Change traking
      /// </summary>
      [Newtonsoft.Json.JsonProperty(PropertyName = "$ChangeTracker")]
      public ChangeTracker<CGLiqPlafond> _ChangeTracker { get; set; }
      #endregion

      #region PK
      /// <summary>
      /// Returns the same shared List instance as PKList2 and PK.Columns, so a caller that edits it
      /// changes it for every user.
      /// </summary>
      public static List<string> PKList1
      {
         get
         {
            return CGLiqPlafond.PK.Columns;
         }
      }

      public List<string> PKList2
      {
         get
         {
            return CGLiqPlafond.PK.Columns;
         }
      }

      /// <summary>
      /// PK0, PK1 and PK2 describe the same key in three shapes: a boxed PK, a typed PK and an
      /// object array in PK.Columns order.
      /// </summary>
      public object PK0
      {
         get
         {
            return new CGLiqPlafond.PK(Id_CGLiqPlafond);
         }
      }

      public CGLiqPlafond.PK PK1
      {
         get
         {
            return new CGLiqPlafond.PK(Id_CGLiqPlafond);
         }
      }

      public object[] PK2
      {
         get { return new object[] { Id_CGLiqPlafond }; }
      }

      /// <summary>
      /// Returns a deferred query. Nothing reaches the database until a caller enumerates it, so
      /// extra Where and Select calls can still be composed onto it.
      /// </summary>
      static IQueryable<CGLiqPlafond> findByPK(DC dc, int Id_CGLiqPlafond)
      {
         return dc.CGLiqPlafond.Where(e => e.Id_CGLiqPlafond == Id_CGLiqPlafond);
      }

      public static CGLiqPlafond FindByPK(DC dc, int Id_CGLiqPlafond, string extraWhere = null)
      {
         var query = findByPK(dc, Id_CGLiqPlafond);
         // The string is parsed as a Dynamic LINQ predicate over the entity's members and is ANDed
         // with the key test. Only a null value skips it.
         if (extraWhere != null) query = query.Where(extraWhere);
         // Returns null when no row has the key, and also when the row exists but extraWhere
         // excludes it.
         return query.FirstOrDefault();
      }

      public static CGLiqPlafond FindByPK(DC dc, CGLiqPlafond.PK pk, string extraWhere = null)
      {
         return FindByPK(dc, pk.Id_CGLiqPlafond, extraWhere);
      }

      public static CGLiqPlafond FindByPK(DC dc, object[] pk, string extraWhere = null)
      {
         // Element 0 must be a boxed int. Any other type makes the cast in PK(object[]) throw
         // InvalidCastException.
         return FindByPK(dc, new CGLiqPlafond.PK(pk), extraWhere);
      }

      /// <summary>
      /// Trova un singolo record usando la projection indicata e applicando opzionalmente un filtro where DLinq.
      /// </summary>
      /// <param name="dc"></param>
      /// <param name="projection">Se nullo restituisce l'elemento intero, altrimenti restituiza un anonymous type.</param>
      /// <param name="extraWhere">Filtro opzionale in stile DLinq.</param>
      /// <returns></returns>
      public static object FindByPK(DC dc, string projection, int Id_CGLiqPlafond, string extraWhere = null)
      {
         // Typed as non-generic IQueryable because a projection string produces a runtime
         // anonymous type that no generic parameter could name.
         IQueryable q = findByPK(dc, Id_CGLiqPlafond);

         if (extraWhere != null)
         {
            q = q.Where(extraWhere);
         }

         if (projection != null)
         {
            // extraWhere is applied before the projection, so the filter runs on the entity and
            // can use any of its members. With projection "Anno, Mese" a filter on Mese works,
            // and so does one on CS_Mese_X, which the projection leaves out.
            q = q.Select("new(" + projection + ")");
         }

         // Both entity rows and projected anonymous objects are reference types, so the cast to
         // IEnumerable<object> holds in both cases. Because the key is unique, the list has at
         // most one element.
         List<object> data = ((IEnumerable<object>)q).ToList();
         // Returns either the entity, the projected anonymous object, or null when nothing
         // matched.
         return data.Count > 0 ? data[0] : null;
      }

      /// <summary>
      /// Trova un singolo record usando la projection indicata e applicando opzionalmente un filtro where DLinq.
      /// </summary>
      /// <param name="dc"></param>
      /// <param name="projection">Se nullo restituisce l'elemento intero, altrimenti restituiza un anonymous type.</param>
      /// <param name="extraWhere">Filtro opzionale in stile DLinq.</param>
      /// <returns></returns>
      public static object FindByPK(DC dc, string projection, CGLiqPlafond.PK pk, string extraWhere = null)
      {
         return FindByPK(dc, projection, pk.Id_CGLiqPlafond, extraWhere);
      }

      /// <summary>
      /// Trova un singolo record usando la projection indicata e applicando opzionalmente un filtro where DLinq.
      /// </summary>
      /// <param name="dc"></param>
      /// <param name="projection">Se nullo restituisce l'elemento intero, altrimenti restituiza un anonymous type.</param>
      /// <param name="extraWhere">Filtro opzionale in stile DLinq.</param>
      /// <returns></returns>
      public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
      {
         return FindByPK(dc, projection, new CGLiqPlafond.PK(pks), extraWhere);
      }

      /// <summary>
      /// Trova un record usando la projection indicata e applicando opzionalmente un filtro where DLinq.
      /// Restituisce un datareader.
      /// </summary>
      /// <param name="dc"></param>
      /// <param name="projection">Se nullo restituisce l'elemento intero, altrimenti restituiza un anonymous type.</param>
      /// <param name="extraWhere">Filtro opzionale in stile DLinq.</param>
      /// <returns></returns>
      public static DbDataReader FindByPK1(DC dc, string projection, int Id_CGLiqPlafond, string extraWhere = null)
      {
         // Builds the same query as the object-returning FindByPK, but hands it to a reader
         // instead of materializing objects.
         IQueryable q = findByPK(dc, Id_CGLiqPlafond);

         if (extraWhere != null)
         {
            q = q.Where(extraWhere);
         }

         if (projection != null)
         {
            q = q.Select("new(" + projection + ")");
         }

         // GetCommand turns the composed query into its SQL command, and ExecuteReader runs it.
         // The reader is returned open, so disposing it is left to the caller.
         return dc.GetCommand(q).ExecuteReader();
      }

      /// <summary>
      /// Trova un record usando la projection indicata e applicando opzionalmente un filtro where DLinq.
      /// Restituisce un datareader.
      /// </summary>
      /// <param name="dc"></param>
      /// <param name="projection">Se nullo restituisce l'elemento intero, altrimenti restituiza un anonymous type.</param>
      /// <param name="extraWhere">Filtro opzionale in stile DLinq.</param>
      /// <returns></returns>
      public static DbDataReader FindByPK1(DC dc, string projection, CGLiqPlafond.PK pk, string extraWhere = null)
      {
         return FindByPK1(dc, projection, pk.Id_CGLiqPlafond, extraWhere);
      }

      /// <summary>
      /// Trova un record usando la projection indicata e applicando opzionalmente un filtro where DLinq.
      /// Pks = Vettore di chiavi primarie che identifica in modo univoco il record da modificare compilato nello stesso ordine delle colonne del DLinq.PK.
      /// Restituisce un datareader.
      /// </summary>
      /// <param name="dc"></param>
      /// <param name="projection">Se nullo restituisce l'elemento intero, altrimenti restituiza un anonymous type.</param>
      /// <param name="extraWhere">Filtro opzionale in stile DLinq.</param>
      /// <returns></returns>
      public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
      {
         // Behaves exactly like the FindByPK1 overloads. Only the name differs.
         return FindByPK1(dc, projection, new CGLiqPlafond.PK(pks), extraWhere);
      }

      /// <summary>
      /// Class for PK
      /// </summary>
      public class PK : IPK
      {
         /// <summary>
         /// constructor
         /// </summary>
         public PK(int Id_CGLiqPlafond)
         {
            // Copies the single key column. The instance field below is public and can be changed
            // after construction.
            this.Id_CGLiqPlafond = Id_CGLiqPlafond;
         }

         /// <summary>
         /// constructor
         /// </summary>
         public PK(object[] pk)
         {
            // Only element 0 is read and any further elements are ignored. An empty array throws
            // IndexOutOfRangeException, and a null array throws NullReferenceException.
            this.Id_CGLiqPlafond = (int)pk[0];
         }

         /// <summary>
         /// Chiavi e nome delle Pk o Uk
         /// </summary>
         public static List<string> Columns { get { return columns; } }
         /// <summary>
         /// Lists the key column names in the order that the object-array constructors and PK2
         /// expect.
         /// </summary>
         static List<string> columns = new List<string> { "Id_CGLiqPlafond" };

         /// <summary>
         /// Filtri dlinq per la pk corrente
         /// </summary>
         /// <returns>Es: Id_CGLiqPlafond = 1</returns>
         public string ToDLinqWhere(string extraFilter = null)
         {
            // Produces the key test in the form shown in the returns tag, for example
            // Id_CGLiqPlafond = 1.
            string s1 = "Id_CGLiqPlafond" + " = " + this.Id_CGLiqPlafond.ToDLinq();
            if (extraFilter.IsNullOrWhiteSpace())
            {
               // With no usable extra filter, the key test is returned on its own.
               return s1;
            }
            // The format puts each part in its own parentheses, so an || inside extraFilter cannot
            // bind across the key test. For example, key 5 with filter Mese == 1 || Mese == 2
            // stays limited to row 5.
            return ExtMth_String.Merge("({0}) && ({1})", s1, extraFilter);
         }

         /// <summary>
         /// ToString
         /// </summary>
         /// <returns></returns>
         public override string ToString()
         {
            return this.Id_CGLiqPlafond.ToString();
         }

         /// <summary>
         /// Chiave primaria
         /// </summary>
         public int Id_CGLiqPlafond;
      }
      #endregion

      #region INotifyProperty Methods & Event
      /// <summary>
      /// Event PropertyChanging
      /// </summary>
      public event PropertyChangingEventHandler PropertyChanging
      {
         // Adds a handler without a lock. It reads the current delegate, builds the combined one,
         // and CompareExchange stores it only if the field still holds what was read. If another
         // thread changed the field in between, the returned value is used to retry.
         add
         {
            PropertyChangingEventHandler h = this.PropertyChanging_event;
            PropertyChangingEventHandler h_new;
            do
            {
               h_new = h;
               PropertyChangingEventHandler h_new2 = (PropertyChangingEventHandler)Delegate.Combine(h_new, (Delegate)value);
               h = Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.PropertyChanging_event, h_new2, h_new);
            }
            while (h != h_new);
         }
         // Removes a handler with the same compare-and-retry loop. Removing a handler that was
         // never added leaves the delegate unchanged.
         remove
         {
            PropertyChangingEventHandler h = this.PropertyChanging_event;
            PropertyChangingEventHandler h_new;
            do
            {
               h_new = h;
               PropertyChangingEventHandler h_new2 = (PropertyChangingEventHandler)Delegate.Remove(h_new, (Delegate)value);
               h = Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.PropertyChanging_event, h_new2, h_new);
            }
            while (h != h_new);
         }
      }

      /// <summary>
      /// SendPropertyChanging
      /// </summary>
      protected virtual void SendPropertyChanging()
      {
         // With no subscribers nothing is raised, so setters cost only the comparison and the
         // store.
         if (this.PropertyChanging_event != null)
            this.PropertyChanging_event(this, emptyChangingEventArgs);
      }

      /// <summary>
      /// Event PropertyChanged
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged
      {
         add
         {
            PropertyChangedEventHandler h = this.PropertyChanged_event;
            PropertyChangedEventHandler h_new;
            do
            {
               h_new = h;
               PropertyChangedEventHandler h_new2 = (PropertyChangedEventHandler)Delegate.Combine(h_new, (Delegate)value);
               h = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChanged_event, h_new2, h_new);
            }
            while (h != h_new);
         }
         remove
         {
            PropertyChangedEventHandler h = this.PropertyChanged_event;
            PropertyChangedEventHandler h_new;
            do
            {
               h_new = h;
               PropertyChangedEventHandler h_new2 = (PropertyChangedEventHandler)Delegate.Remove(h_new, (Delegate)value);
               h = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChanged_event, h_new2, h_new);
            }
            while (h != h_new);
         }
      }

      /// <summary>
      /// SendPropertyChanged
      /// </summary>
      /// <param name="propertyName"></param>
      protected virtual void SendPropertyChanged(String propertyName)
      {
         // Unlike the changing notification, this allocates fresh arguments on each call so that
         // the property name reaches listeners.
         if (this.PropertyChanged_event != null)
            this.PropertyChanged_event(this, new PropertyChangedEventArgs(propertyName));
      }
      #endregion

      #region Attach
      /// <summary>
      /// Associazione tra l'entita e il SubmitChanges specificato.
      /// </summary>
      /// <param name="dc"></param>
      public void AttachToContext(DC dc)
      {
         // Refuses any context that has deferred loading on. The message says that saving the
         // ViewModel needs a DataContext with DeferredLoadingEnabled=false. The throw happens
         // before attaching, so the entity stays unattached.
         if (dc.DeferredLoadingEnabled)
         {
            throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
         }
         // Hands the entity to the given context. This is separate from the lazily cached context
         // field, which it does not set.
         dc.AttachEntity<CGLiqPlafond>(this);
         var ca = this._ChangeTracker.ChangeAction;
      }

      public CGLiqPlafond Clone()
      {
         // Copies the stored column fields straight into the new object. No setters run, so no
         // change events fire and the foreign key check is skipped. The parent reference, cached
         // context and event handlers are not copied. The clone keeps Id_CGLiqIva but has no
         // parent loaded, and it shares the same Ts Binary instance.
         return new CGLiqPlafond
         {
            _Id_CGLiqPlafond = this._Id_CGLiqPlafond,
            _Anno = this._Anno,
            _CS_12_Prec_A = this._CS_12_Prec_A,
            _CS_13_Mese_C = this._CS_13_Mese_C,
            _CS_Mese_X = this._CS_Mese_X,
            _Id_CGLiqIva = this._Id_CGLiqIva,
            _Mese = this._Mese,
            _Pf_Disp_Mese_E = this._Pf_Disp_Mese_E,
            _Pf_Util_Mese_F = this._Pf_Util_Mese_F,
            _Pf_Util_Netto_D = this._Pf_Util_Netto_D,
            _PF_Util_Prec_B = this._PF_Util_Prec_B,
            _Pf_Util_Tot_H = this._Pf_Util_Tot_H,
            _Ts = this._Ts,
         };
      }
      #endregion

      public override string ToString()
      {
         // Shows only the key, for example CGLiqPlafond(Id_CGLiqPlafond: 7). A row not yet
         // inserted shows 0.
         return string.Format("CGLiqPlafond(Id_CGLiqPlafond: {0})", this._Id_CGLiqPlafond);
      }

      #region Columns
      /// <summary>
      /// The database generates this identity key. AutoSync.OnInsert writes the new value back
      /// after insert, so it is 0 until then.
      /// </summary>
      [Column(Storage = "_Id_CGLiqPlafond", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
      [ColumnEx(Length = 4, Precision = 10)]
      public int Id_CGLiqPlafond
      {
         get => this._Id_CGLiqPlafond;
         set
         {
            // Assigning the value already stored raises no events, so the context does not see a
            // change.
            if ((_Id_CGLiqPlafond != value))
            {
               SendPropertyChanging();
               this._Id_CGLiqPlafond = value;
               SendPropertyChanged("Id_CGLiqPlafond");
            }
         }
      }

      /// <summary>
      /// Maps to smallint. No range check on the year happens here.
      /// </summary>
      [Column(Storage = "_Anno", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
      [ColumnEx(Length = 2, Precision = 5)]
      public short Anno
      {
         get => this._Anno;
         set
         {
            if ((_Anno != value))
            {
               SendPropertyChanging();
               this._Anno = value;
               SendPropertyChanged("Anno");
            }
         }
      }

      /// <summary>
      /// Every amount column is numeric(18,2), so values are stored with two decimal places. The
      /// same guard and notification pattern repeats in each setter.
      /// </summary>
      [Column(Storage = "_CS_12_Prec_A", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
      [ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
      public decimal CS_12_Prec_A
      {
         get => this._CS_12_Prec_A;
         set
         {
            if ((_CS_12_Prec_A != value))
            {
               SendPropertyChanging();
               this._CS_12_Prec_A = value;
               SendPropertyChanged("CS_12_Prec_A");
            }
         }
      }

      [Column(Storage = "_CS_13_Mese_C", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
      [ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
      public decimal CS_13_Mese_C
      {
         get => this._CS_13_Mese_C;
         set
         {
            if ((_CS_13_Mese_C != value))
            {
               SendPropertyChanging();
               this._CS_13_Mese_C = value;
               SendPropertyChanged("CS_13_Mese_C");
            }
         }
      }

      [Column(Storage = "_CS_Mese_X", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
      [ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
      public decimal CS_Mese_X
      {
         get => this._CS_Mese_X;
         set
         {
            if ((_CS_Mese_X != value))
            {
               SendPropertyChanging();
               this._CS_Mese_X = value;
               SendPropertyChanged("CS_Mese_X");
            }
         }
      }

      [Column(Storage = "_Id_CGLiqIva", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
      [ColumnEx(Length = 4, Precision = 10, VEName = "CGLiqIva", VEOtherKey = "Id_CGLiqIva")]
      public int Id_CGLiqIva
      {
         get => this._Id_CGLiqIva;
         set
         {
            if ((_Id_CGLiqIva != value))
            {
               // Once a parent entity has been loaded or assigned, changing the raw key throws.
               // Set Ref_CGLiqIva instead, because that setter updates the key itself. Assigning
               // an equal value never reaches this test.
               if (_Ref_CGLiqIva.HasLoadedOrAssignedValue)
               {
                  throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
               }
               SendPropertyChanging();
               this._Id_CGLiqIva = value;
               SendPropertyChanged("Id_CGLiqIva");
            }
         }
      }

      /// <summary>
      /// Maps to tinyint, which holds 0 to 255. This setter does not limit the value to a month
      /// range.
      /// </summary>
      [Column(Storage = "_Mese", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
      [ColumnEx(Length = 1, Precision = 3)]
      public byte Mese
      {
         get => this._Mese;
         set
         {
            if ((_Mese != value))
            {
               SendPropertyChanging();
               this._Mese = value;
               SendPropertyChanged("Mese");
            }
         }
      }

      [Column(Storage = "_Pf_Disp_Mese_E", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
      [ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
      public decimal Pf_Disp_Mese_E
      {
         get => this._Pf_Disp_Mese_E;
         set
         {
            if ((_Pf_Disp_Mese_E != value))
            {
               SendPropertyChanging();
               this._Pf_Disp_Mese_E = value;
               SendPropertyChanged("Pf_Disp_Mese_E");
            }
         }
      }

      [Column(Storage = "_Pf_Util_Mese_F", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
      [ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
      public decimal Pf_Util_Mese_F
      {
         get => this._Pf_Util_Mese_F;
         set
         {
            if ((_Pf_Util_Mese_F != value))
            {
               SendPropertyChanging();
               this._Pf_Util_Mese_F = value;
               SendPropertyChanged("Pf_Util_Mese_F");
            }
         }
      }

      [Column(Storage = "_Pf_Util_Netto_D", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
      [ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
      public decimal Pf_Util_Netto_D
      {
         get => this._Pf_Util_Netto_D;
         set
         {
            if ((_Pf_Util_Netto_D != value))
            {
               SendPropertyChanging();
               this._Pf_Util_Netto_D = value;
               SendPropertyChanged("Pf_Util_Netto_D");
            }
         }
      }

      [Column(Storage = "_PF_Util_Prec_B", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
      [ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
      public decimal PF_Util_Prec_B
      {
         get => this._PF_Util_Prec_B;
         set
         {
            if ((_PF_Util_Prec_B != value))
            {
               SendPropertyChanging();
               this._PF_Util_Prec_B = value;
               SendPropertyChanged("PF_Util_Prec_B");
            }
         }
      }

      [Column(Storage = "_Pf_Util_Tot_H", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
      [ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
      public decimal Pf_Util_Tot_H
      {
         get => this._Pf_Util_Tot_H;
         set
         {
            if ((_Pf_Util_Tot_H != value))
            {
               SendPropertyChanging();
               this._Pf_Util_Tot_H = value;
               SendPropertyChanged("Pf_Util_Tot_H");
            }
         }
      }

      /// <summary>
      /// Ts is the row-version column that LINQ to SQL uses for optimistic concurrency.
      /// AutoSync.Always reloads it after every insert and update, so a stale copy makes a later
      /// update fail its version check.
      /// </summary>
      [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
      [ColumnEx(Length = 8)]
      public System.Data.Linq.Binary Ts
      {
         get => this._Ts;
         set
         {
            if ((_Ts != value))
            {
               SendPropertyChanging();
               this._Ts = value;
               SendPropertyChanged("Ts");
            }
         }
      }
      #endregion

      #region Reference
      /// <summary>
      /// Riferimento a CGLiqIva &lt;-&gt; CGLiqPlafond. "FK_CGLiqPlafond_CGLiqIva".
      /// </summary>
      [Association(Name = "FK_CGLiqPlafond_CGLiqIva", Storage = "_Ref_CGLiqIva", ThisKey = "Id_CGLiqIva", OtherKey = "Id_CGLiqIva", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
      [ColumnRef(CanBeNull = false)]
      public CGLiqIva Ref_CGLiqIva
      {
         // Reading this may return null when no parent has been loaded or assigned.
         get => this._Ref_CGLiqIva.Entity;
         set
         {
            CGLiqIva previousValue = this._Ref_CGLiqIva.Entity;
            // Continues when the parent differs, or when nothing was loaded or assigned yet. On a
            // new entity, assigning null still continues: it marks the reference as assigned and
            // sets the key to 0.
            if (((previousValue != value) || (this._Ref_CGLiqIva.HasLoadedOrAssignedValue == false)))
            {
               SendPropertyChanging();
               if ((previousValue != null))
               {
                  // The old parent is detached in two steps, first on this side, then from that
                  // parent's Set_CGLiqPlafond, so neither side keeps pointing at the other.
                  this._Ref_CGLiqIva.Entity = null;
                  previousValue.Set_CGLiqPlafond.Remove(this);
               }
               this._Ref_CGLiqIva.Entity = value;
               if ((value != null))
               {
                  // Registers this entity with the new parent's collection, so both sides of the
                  // association agree without a reload.
                  value.Set_CGLiqPlafond.Add(this);
                  // Writes the backing field directly. The Id_CGLiqIva setter would throw here,
                  // because the reference now has an assigned value.
                  this._Id_CGLiqIva = value.Id_CGLiqIva;
               }
               else
               {
                  // Clearing the parent sets the key to 0. Because the association has
                  // DeleteOnNull = true, LINQ to SQL deletes this row on submit once its parent
                  // reference is null.
                  this._Id_CGLiqIva = default(int);
               }
               SendPropertyChanged("Ref_CGLiqIva");
            }
         }
      }
      #endregion

      #region Checks
      /// <summary>
      /// ValidateChecks_All
      /// </summary>
      /// <param name="messages"></param>
      public Boolean ValidateChecks_All(List<string> messages = null)
      {
         // No checks are defined for this table. The method always returns true and never adds to
         // messages.
         return true;
      }
      #endregion
   }
}
