/*
 * Maps one row of the dbo.AE_NaturaGiuridica table, keyed by a two-character code, to an entity
 * class for LINQ to SQL that also round-trips through Json. Column setters turn null into empty
 * strings and raise change notifications only when a value really changes. The related CF rows sit
 * in Set_CF, whose attach and detach callbacks keep each child's back-reference in line with the
 * set. Static FindByPK overloads all narrow the query through findByPK and can add a dynamic
 * filter and projection. The ValidateCheck methods repeat the database check constraints in code
 * so that bad rows can be caught before saving.
 */
using Tornenix.Sme.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel;
namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.Table(Name="dbo.AE_NaturaGiuridica")]
	[System.Diagnostics.DebuggerDisplay("AE_NaturaGiuridica [{Cd_AE_NaturaGiuridica}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Tornenix.Sme.Core.DataModels.TableEx(Description = "dbo.AE_NaturaGiuridica", IsView = false, PrimaryKeys = "Cd_AE_NaturaGiuridica")]
	[System.Serializable()]
	public class AE_NaturaGiuridica : IEntity<AE_NaturaGiuridica>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<AE_NaturaGiuridica>
	{
		#region Declaration

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AE_NaturaGiuridica;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _NonResidente;

		private EntitySet<CF> _Set_CF;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<AE_NaturaGiuridica> _ChangeTracker { get; set; }

		private DC context;

		public DC Context
		{
			get
			{
				if (this.context is null)
				{
					// The context is resolved on the first read and then cached, so every later
					// read returns the same DC instance.
					this.context = this.GetDataContext<AE_NaturaGiuridica, DC>();
				}
				return this.context;
			}
		}

		#region INotifyPropertyChanging

		/// <summary>
		/// Evento su modifica proprietà.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// The one shared instance carries an empty property name, so PropertyChanging handlers are
		/// told that something will change but not which property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		/// <summary>
		/// Invio messaggio modifica proprietà.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion

		#region INotifyPropertyChanged

		/// <summary>
		/// Evento su dopo modifica proprietà.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Invio messaggio dopo su modifica proprietà.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion



		#endregion Declaration

		#region Constructor
		public AE_NaturaGiuridica()
		{
			this._ChangeTracker = new ChangeTracker<AE_NaturaGiuridica>();
			this._Cd_AE_NaturaGiuridica = string.Empty;
			this._Descrizione = string.Empty;
			this._NonResidente = false;
			// The callbacks run when a CF is added to or removed from the set, and they set or
			// clear that CF's back-reference to this entity.
			this._Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
		}
		#endregion


		#region Json serialization

		/// <summary>
		/// Routine di elaborazione custom prima della serializzazione Json.
		/// </summary>
		[OnSerializing()]
		public void OnJsonSerializing(StreamingContext context)
		{
			// The field is written directly, so no change notifications fire, and a null result
			// still leaves Descrizione as an empty string.
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
		}

		/// <summary>
		/// Routine di elaborazione custom dopo la serializzazione Json.
		/// </summary>
		[OnSerialized()]
		public void OnJsonSerialized(StreamingContext context)
		{
		}

		/// <summary>
		/// Routine di elaborazione custom prima della deserializzazione Json.
		/// </summary>
		[OnDeserializing()]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		/// <summary>
		/// Routine di elaborazione custom dopo la deserializzazione Json.
		/// </summary>
		[OnDeserialized()]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Unlike the serializing hook, this one has no empty-string fallback, so a null that
			// came in from Json stays null in the field; the property getter still reads it as
			// empty.
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
		}
		#endregion

		#region FindByPK

        /// <summary>
        /// The static and the instance property both return the same shared list from PK.Columns.
        /// </summary>
        public static List<string> PKList1 { get { return PK.Columns; } }

        public List<string> PKList2 { get { return PK.Columns; } }

        public object PK0 => this.PK1;
		/// <summary>
		/// The key is built from the property rather than the field, so a null code gives a PK
		/// holding an empty string.
		/// </summary>
		public PK PK1 => new PK(this.Cd_AE_NaturaGiuridica);

        /// <summary>
        /// The array keeps the order of PK.Columns, which is what PK(object[]) expects when it
        /// reads element 0.
        /// </summary>
        public object[] PK2 => new object[]
        {
            this.Cd_AE_NaturaGiuridica
        };

		private static IQueryable<AE_NaturaGiuridica> findByPK(DC dc, string Cd_AE_NaturaGiuridica)
		{
			// The query is only built here; it runs when a caller enumerates it or calls
			// FirstOrDefault.
			return dc.AE_NaturaGiuridica.Where(e => e.Cd_AE_NaturaGiuridica == Cd_AE_NaturaGiuridica);
		}


		public static AE_NaturaGiuridica FindByPK(DC dc, string Cd_AE_NaturaGiuridica, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_AE_NaturaGiuridica);
			// extraWhere is a dynamic LINQ predicate string that is added as a second Where, so a
			// row must match both the key and the filter.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key, or when the key matches but extraWhere
			// excludes it.
			return query.FirstOrDefault();
		}

		public static AE_NaturaGiuridica FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_AE_NaturaGiuridica, extraWhere);
		}

        public static AE_NaturaGiuridica FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            // PK(object[]) casts pk[0] to string, so an empty array or a first element of another
            // type throws before any query runs.
            return FindByPK(dc, new PK(pk), extraWhere);
        }

		public static object FindByPK(DC dc, string projection, string Cd_AE_NaturaGiuridica, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_AE_NaturaGiuridica);
			if ((extraWhere is object))
			{
				query = query.Where(extraWhere);
			}
			if ((projection is object))
			{
				// extraWhere runs before the projection, so it can name any member of the
				// entity. A column left out of the projection can still be filtered on.
				query = query.Select($"new({projection})");
			}
			// With a projection each item is a dynamically built object holding only the named
			// members; the list is fully materialized and the first item, or null, is returned.
			var x = ((IEnumerable<object>)query).ToList();
			return x.Count == 0 ? null : x[0];
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_AE_NaturaGiuridica, extraWhere);
		}

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_AE_NaturaGiuridica, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_AE_NaturaGiuridica);
			if ((extraWhere is object))
			{
				query = query.Where(extraWhere);
			}
			if ((projection is object))
			{
				query = query.Select($"new({projection})");
			}
			// Builds the same query as FindByPK but runs it as a database command and returns the
			// reader still open, so closing and disposing it falls to the caller.
			return dc.GetCommand(query).ExecuteReader();
		}

		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_AE_NaturaGiuridica, extraWhere);
		}

		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion


		#region AttachToContext
		public void AttachToContext(DC dc)
		{
			// Attaching is refused while deferred loading is on; the message says a DataContext
			// with DeferredLoadingEnabled=false must be used to save.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			dc.AttachEntity<AE_NaturaGiuridica>(this);
			// Children are cascaded only for a new entity, so each CF in Set_CF is attached to the
			// same context along with its parent.
			if (this._ChangeTracker.ChangeAction == global::System.Data.Linq.ChangeAction.Insert)
			{
				this.Set_CF.ForEach(e => { e.AttachToContext(dc); });
			}
		}
		#endregion


		#region Clone
		public AE_NaturaGiuridica Clone()
		{
			// Only the three column fields are copied; the clone gets a new ChangeTracker, an
			// empty Set_CF and no cached context.
			return new AE_NaturaGiuridica()
			{
				_Cd_AE_NaturaGiuridica = this._Cd_AE_NaturaGiuridica,
				_Descrizione = this._Descrizione,
				_NonResidente = this._NonResidente
            };
		}
		#endregion


		#region ToString
		/// <summary>
		/// Descrizione completa dell'entità.
		/// </summary>
		public override string ToString()
		{
            return $"{nameof(AE_NaturaGiuridica)}({nameof(this.Cd_AE_NaturaGiuridica)}: {this._Cd_AE_NaturaGiuridica})";
		}
		#endregion



		#region Columns mapping

		[global::System.Data.Linq.Mapping.Column(Storage="_Cd_AE_NaturaGiuridica", DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length = 2, CheckName = "CK_AE_NaturaGiuridica_Cd_AE_NaturaGiuridica", CheckExpr = "([Cd_AE_NaturaGiuridica]<>'')")]
		public string Cd_AE_NaturaGiuridica
		{
			get => this._Cd_AE_NaturaGiuridica ?? string.Empty;
			set
			{
				// Setting null stores an empty string, so reading back gives "" and setting ""
				// again raises no events.
				value = value ?? string.Empty;
					if ((this._Cd_AE_NaturaGiuridica != value))
					{
						this.SendPropertyChanging();
						this._Cd_AE_NaturaGiuridica = value;
						this.SendPropertyChanged("Cd_AE_NaturaGiuridica");
					}
			}
		}

		[global::System.Data.Linq.Mapping.Column(Storage="_Descrizione", DbType="varchar(100) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length = 100, CheckName = "CK_AE_NaturaGiuridica_Descrizione", CheckExpr = "([Descrizione]<>'')")]
		public string Descrizione
		{
			get => this._Descrizione ?? string.Empty;
			set
			{
				value = value ?? string.Empty;
				// Trailing blanks are removed before the comparison, so setting "Srl  " over a
				// stored "Srl" counts as no change and fires nothing.
				value = value.TrimEnd();
					if ((this._Descrizione != value))
					{
						this.SendPropertyChanging();
						this._Descrizione = value;
						this.SendPropertyChanged("Descrizione");
					}
			}
		}

		[global::System.Data.Linq.Mapping.Column(Storage="_NonResidente", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		public bool NonResidente
		{
			get => this._NonResidente;
			set
			{
					if ((this._NonResidente != value))
					{
						this.SendPropertyChanging();
						this._NonResidente = value;
						this.SendPropertyChanged("NonResidente");
					}
			}
		}
		#endregion Columns mapping


		#region Childrens
        /// <summary>
        /// The CF rows that belong here are those whose Cd_AE_NaturaGiuridica equals this entity's
        /// key.
        /// </summary>
        [global::System.Data.Linq.Mapping.Association(Name="FK_CF_AE_NaturaGiuridica", Storage="_Set_CF", ThisKey="Cd_AE_NaturaGiuridica", OtherKey="Cd_AE_NaturaGiuridica")]
		public EntitySet<CF> Set_CF
		{
			get => this._Set_CF;
			// Assign replaces the contents of the existing set instead of swapping the reference,
			// so the attach and detach callbacks stay wired.
			set => this._Set_CF.Assign(value);
		}

		private void attach_CF(CF entity)
		{
			this.SendPropertyChanging();
			// Setting the child's reference ties that CF to this entity, which is how adding to
			// Set_CF links the child to its parent.
			entity.Ref_AE_NaturaGiuridica = this;
		}

		private void detach_CF(CF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AE_NaturaGiuridica = null;
		}
		#endregion Childrens



		#region Checks

		#region ValidateChecks_All

		/// <summary>
		/// Determina se i dati dell'entità superano il test dei check di database.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
            // When no list is passed a private one is used, so the caller sees only the bool
            // result.
            messages = messages ?? new List<string>();
			var ok = true;

			// Both checks always run even when the first fails, so a blank code and a blank
			// description add two messages and return false.
			if (!this.ValidateCheck_CK_AE_NaturaGiuridica_Cd_AE_NaturaGiuridica(messages))
			{
                ok = false;
			}

			if (!this.ValidateCheck_CK_AE_NaturaGiuridica_Descrizione(messages))
			{
                ok = false;
			}

			return ok;
		}
		#endregion ValidateChecks_All




		#region ValidateCheck_CK_AE_NaturaGiuridica_Cd_AE_NaturaGiuridica

		[Tornenix.Sme.Core.DataModels.CheckInfo(Name = "CK_AE_NaturaGiuridica_Cd_AE_NaturaGiuridica", SourceTS = "!!{0}.Cd_AE_NaturaGiuridica.trimEnd()", Message = "", Columns = "Cd_AE_NaturaGiuridica")]
		public bool ValidateCheck_CK_AE_NaturaGiuridica_Cd_AE_NaturaGiuridica(List<string> messages)
		{
			// The value is trimmed before the test, so a code made only of spaces, such as "  ",
			// fails the same way an empty one does.
			if (this.Cd_AE_NaturaGiuridica.TrimEnd() != string.Empty)
			{
				return true;
			}
			// The constraint name is added as the message, since the CheckInfo Message is empty.
			messages.Add("CK_AE_NaturaGiuridica_Cd_AE_NaturaGiuridica");
			return false;
		}
		#endregion

		#region ValidateCheck_CK_AE_NaturaGiuridica_Descrizione

		[Tornenix.Sme.Core.DataModels.CheckInfo(Name = "CK_AE_NaturaGiuridica_Descrizione", SourceTS = "!!{0}.Descrizione.trimEnd()", Message = "", Columns = "Descrizione")]
		public bool ValidateCheck_CK_AE_NaturaGiuridica_Descrizione(List<string> messages)
		{
			// The setter already trims, but the field can also be filled by Clone or by
			// deserialization without going through it, so the trim is repeated here.
			if (this.Descrizione.TrimEnd() != string.Empty)
			{
				return true;
			}
			messages.Add("CK_AE_NaturaGiuridica_Descrizione");
			return false;
		}
		#endregion

		#endregion		

		#region PK

		#region Class

		public class PK : IPK
		{
            public static List<string> Columns => columns;

			public string Cd_AE_NaturaGiuridica;

            /// <summary>
            /// nameof yields the field name, so the list holds the single string
            /// "Cd_AE_NaturaGiuridica", which matches the entity's key column name.
            /// </summary>
            private static List<string> columns = new List<string>()
            {
                nameof(Cd_AE_NaturaGiuridica)
            };

			public PK(string Cd_AE_NaturaGiuridica)
			{
				this.Cd_AE_NaturaGiuridica = Cd_AE_NaturaGiuridica;
			}

			public PK(object[] pk)
			{
				this.Cd_AE_NaturaGiuridica = (string)pk[0];
			}

			/// <summary>
			/// Clausola da eseguire su IQueryable.Where o IEnumerable.Where.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// The clause compares the key column with this PK's value as formatted by ToDLinq,
				// so it can be passed to a dynamic Where.
				var chunk = $"{nameof(Cd_AE_NaturaGiuridica)} = {this.Cd_AE_NaturaGiuridica.ToDLinq()}";
				// A null or blank extraFilter returns the key clause alone; otherwise the key
				// clause and the filter are passed to Merge as the first and second arguments of
				// the template that wraps each one in parentheses and joins them with &&.
				return extraFilter.IsNullOrWhiteSpace() ? chunk : ExtMth_String.Merge("({0}) && ({1})", chunk, extraFilter);
			}

			public override string ToString()
			{
				// The PK text is only the bare code value, with no column name, unlike the
				// entity's own ToString.
				return $"{this.Cd_AE_NaturaGiuridica.ToString()}";
			}
		}
		#endregion

		#endregion
	}
}
