/*
 * Maps one row of dbo.PRRisorsa to a LINQ to SQL entity keyed by the single string column
 * Cd_PRRisorsa, with lookups by key, change notification, JSON serialization hooks and in-memory
 * versions of named check rules. Property setters normalize the incoming value, then raise
 * PropertyChanging before writing the backing field and PropertyChanged after it, which is how the
 * data context notices edits. Foreign-key columns and their EntityRef associations are kept in
 * step from both sides, and each child EntitySet calls back into an attach/detach pair that points
 * the child at this row. Before a graph is saved, AttachToContext must be called with a context
 * that has deferred loading turned off.
 */
#pragma warning disable 1591, 0114, 0108, 0169, 0219, 0168, 0162
namespace Tornenix.Sme.QDM.ADB
{

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.Common;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using Tornenix.Linq.Dynamic;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Linq;
	using System.Xml.Serialization;
	using Tornenix.Sme.Core;
	using Tornenix.Sme.Core.DataModels;
	using Tornenix.Sme.Core.Extensions;
	using Newtonsoft.Json;

	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PRRisorsa")]
	[global::System.Diagnostics.DebuggerDisplay("PRRisorsa [{Cd_PRRisorsa}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[global::Tornenix.Sme.Core.DataModels.TableExAttribute(IsView=false, Description="dbo.PRRisorsa", PrimaryKeys="Cd_PRRisorsa")]




	public class PRRisorsa: IEntity<PRRisorsa>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PRRisorsa>
	{
		/// <summary>
		/// PKList1 and PKList2 both return the one static list behind PK.Columns, so a caller that
		/// adds or removes an entry changes the key column list seen by every other caller. PK0 and
		/// PK1 build a new PK on each read, and PK2 wraps the key in a new one-element array, in
		/// the position PK(object[]) reads it back from.
		/// </summary>
		public static System.Collections.Generic.List<string> PKList1 { get { return PRRisorsa.PK.Columns; } }
		public System.Collections.Generic.List<string> PKList2 { get { return PRRisorsa.PK.Columns; } }
		public object PK0 { get { return new PK(Cd_PRRisorsa); } }
		public PK PK1 { get { return new PK(Cd_PRRisorsa); } }
		public object[] PK2 { get { return new object[] { Cd_PRRisorsa }; } }
		#region JSON
		/// <summary>
		/// The attribute makes Json.NET write the tracker under the name "$ChangeTracker" rather
		/// than _ChangeTracker; AttachToContext branches on its ChangeAction.
		/// </summary>
		[Newtonsoft.Json.JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<PRRisorsa> _ChangeTracker { get; set; }
		/// <summary>
		/// Runs before Json.NET writes the object: nullable text, GUID and length fields get empty
		/// values, and four text fields are trimmed at the end. The fields are written directly, so
		/// no change events fire. Afterwards OnJsonSerialized turns only _Ud_Report back to null,
		/// so the string fields and _ImageLen keep their empty values on this instance. Example: a
		/// null _Cd_CF is written as "" and is still "" here once serialization ends.
		/// </summary>
		[System.Runtime.Serialization.OnSerializing]
		public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
		{
			this._Cd_PRRisorsa = this._Cd_PRRisorsa.NullSafeTrimEnd() ?? string.Empty;
			this._Cd_CF = this._Cd_CF ?? string.Empty;
			this._Cd_CFDest = this._Cd_CFDest ?? string.Empty;
			this._Cd_MG_L = this._Cd_MG_L ?? string.Empty;
			this._Cd_MG_M = this._Cd_MG_M ?? string.Empty;
			this._Cd_MG_V = this._Cd_MG_V ?? string.Empty;
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
			this._ImageLen = this._ImageLen ?? 0 ;
			this._NotePrRisorsa = this._NotePrRisorsa.NullSafeTrimEnd() ?? string.Empty;
			this._Ud_Report = this._Ud_Report ?? Guid.Empty ;
			this._UrlWebCam = this._UrlWebCam.NullSafeTrimEnd() ?? string.Empty;
		}

		/// <summary>
		/// Sets a Guid.Empty report id back to null once writing is done, undoing the substitution
		/// from OnJsonSerializing for that one field only.
		/// </summary>
		[System.Runtime.Serialization.OnSerialized]
		public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
		{
			if (_Ud_Report == Guid.Empty) _Ud_Report = null;
		}

		[System.Runtime.Serialization.OnDeserializing]
		public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
		}

		/// <summary>
		/// Reverses the serializing substitutions on an object that was just read: text is trimmed,
		/// and empty strings, a zero length or Guid.Empty become null again. Example: JSON "Cd_CF":
		/// "" ends up as null, so after a round trip a null value and an empty one cannot be told
		/// apart. Cd_PRRisorsa and Descrizione are only trimmed and never set to null; their
		/// getters return a value when the field is null anyway. All writes go to fields, skipping
		/// setter checks and notifications.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized]
		public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
		{
			this._Cd_PRRisorsa = this._Cd_PRRisorsa.NullSafeTrimEnd();
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
			this._NotePrRisorsa = this._NotePrRisorsa.NullSafeTrimEnd();
			this._UrlWebCam = this._UrlWebCam.NullSafeTrimEnd();
			if (_Cd_CF == String.Empty) _Cd_CF = null;
			if (_Cd_CFDest == String.Empty) _Cd_CFDest = null;
			if (_Cd_MG_L == String.Empty) _Cd_MG_L = null;
			if (_Cd_MG_M == String.Empty) _Cd_MG_M = null;
			if (_Cd_MG_V == String.Empty) _Cd_MG_V = null;
			if (_ImageLen == 0) _ImageLen = null;
			if (_NotePrRisorsa == String.Empty) _NotePrRisorsa = null;
			if (_Ud_Report == Guid.Empty) _Ud_Report = null;
			if (_UrlWebCam == String.Empty) _UrlWebCam = null;
		}
		#endregion
		/// <summary>
		/// Cache behind Context; it stays null until the property is first read.
		/// </summary>
		DC context;
		#region Context
		public DC Context
		{
			get
			{
				// The first read asks GetDataContext for a context and stores it, and later reads
				// reuse it. If that call returns null nothing is cached, so the next read calls it
				// again.
				return this.context ?? (this.context = this.GetDataContext<PRRisorsa, DC>());
			}
		}
		#endregion
		#region ==================== PK ====================
        /// <summary>
        /// Typed key value holding the single key column; it can render itself as a Dynamic LINQ
        /// filter, and Columns lists the key column names in the order the object[] constructor
        /// expects them.
        /// </summary>
        public class PK : IPK
        {
            public string Cd_PRRisorsa;

            /// <summary>
            /// One shared instance; PKList1, PKList2 and Columns all return it, so changing its
            /// contents changes the key layout reported for every PRRisorsa.
            /// </summary>
            private static System.Collections.Generic.List<string> columns = new System.Collections.Generic.List<string>() { "Cd_PRRisorsa" };

            public static System.Collections.Generic.List<string> Columns { get { return PRRisorsa.PK.columns; } }

            public PK(string Cd_PRRisorsa)
            {
                this.Cd_PRRisorsa = Cd_PRRisorsa;
            }
            
            /// <summary>
            /// Reads the key by position from pk[0]: an empty array throws
            /// IndexOutOfRangeException, a non-string element throws InvalidCastException, and a
            /// null element gives a null key.
            /// </summary>
            public PK(object[] pk)
            {
				this.Cd_PRRisorsa = (string)pk[0]; 
            }

            /// <summary>
            /// Builds the equality clause with the key formatted by ToDLinq. When
            /// IsNullOrWhiteSpace is true for extraFilter the bare clause is returned; otherwise
            /// both sides are wrapped in parentheses and joined with &amp;&amp;, so an extraFilter
            /// containing || cannot widen the match. Example: extraFilter "Gruppo" yields
            /// "(Cd_PRRisorsa = &lt;key literal&gt;) &amp;&amp; (Gruppo)".
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string where = "Cd_PRRisorsa = " + this.Cd_PRRisorsa.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) { return where; }
                return ExtMth_String.Merge("({0}) && ({1})", where, extraFilter);
            }
			/// <summary>
			/// Returns the bare key; when the public Cd_PRRisorsa field is null this throws
			/// NullReferenceException.
			/// </summary>
			public override string ToString()
			{
				return Cd_PRRisorsa.ToString();
			}
        }

        /// <summary>
        /// Base query for every FindByPK and FindByPK1 variant: an IQueryable filtered on key
        /// equality that runs only when enumerated, so callers can still add filters and
        /// projections that end up in the same SQL statement.
        /// </summary>
        private static IQueryable<PRRisorsa> findByPK(DC dc, string Cd_PRRisorsa)
        {
            return dc.PRRisorsa.Where(e=>e.Cd_PRRisorsa == Cd_PRRisorsa);
        }
		
		/// <summary>
		/// Only a null extraWhere is skipped; any other string, blank included, is handed to
		/// Dynamic LINQ for parsing. FirstOrDefault returns null when no row has the key or when
		/// the extra filter removes it.
		/// </summary>
		public static PRRisorsa FindByPK(DC dc, string Cd_PRRisorsa, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_PRRisorsa);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// The PK overload and the object[] overload both unwrap to the string key and go through
        /// the string overload, so the filtering steps sit in one method.
        /// </summary>
        public static PRRisorsa FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_PRRisorsa, extraWhere);
        }

        /// <summary>
        /// Accepts a raw key array; PK(object[]) decides how an empty or mistyped array fails.
        /// </summary>
        public static PRRisorsa FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }
        
        /// <summary>
        /// Untyped variant: without a projection the PRRisorsa itself is returned as object; with
        /// one, Dynamic LINQ builds a row type from the "new(...)" member list and its first
        /// instance is returned. Example: projection "Cd_PRRisorsa, Descrizione" gives an object
        /// carrying just those two members.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_PRRisorsa, string extraWhere = null)
        {
            IQueryable preResult = findByPK(dc, Cd_PRRisorsa);
            if (extraWhere != null) preResult = preResult.Where(extraWhere);
            // extraWhere is applied before the projection. Once a projection is given, extraWhere
            // can still name any column of the entity, listed in the projection or not. For
            // example, projection "Descrizione" with extraWhere "Gruppo" works, though the
            // projected type has no Gruppo.
            if (projection != null) preResult = preResult.Select("new(" + projection + ")");
            // ToList runs the query; the primary-key filter leaves at most one row. Casting to
            // IEnumerable<object> relies on covariance, which needs the row type to be a reference
            // type, as PRRisorsa is.
            var result = ((IEnumerable<object>)preResult).ToList();
            // An empty result gives null, as the typed overloads do.
            return result.Count != 0 ?  result[0] : null;
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_PRRisorsa, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }
        
        /// <summary>
        /// Builds the same query as the projected FindByPK but, instead of materializing rows, asks
        /// the context for its SQL command and runs it, handing back a raw reader over the result
        /// columns. The caller owns the reader and must dispose it, and ExecuteReader needs the
        /// context's connection to be open.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, string Cd_PRRisorsa, string extraWhere = null)
        {
            IQueryable preResult = findByPK(dc, Cd_PRRisorsa);
            if (extraWhere != null) preResult = preResult.Where(extraWhere);
            if (projection != null) preResult = preResult.Select("new(" + projection + ")");
            return dc.GetCommand(preResult).ExecuteReader();
        }

        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_PRRisorsa, extraWhere);
        }

        /// <summary>
        /// Array-key variant of FindByPK1, routed through PK(object[]).
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        
        #endregion
        #region AttachToContext
        /// <summary>
        /// Registers this entity with dc and, for inserts, its child rows too. A context with
        /// deferred loading on is refused with an exception before anything is attached.
        /// AttachEntity runs first, then the ChangeAction held in _ChangeTracker picks the cascade:
        /// only Insert walks the nine child sets and calls AttachToContext on each child, so every
        /// child is registered with the same context. Any other action attaches this entity alone.
        /// </summary>
        public void AttachToContext(DC dc)
        {
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);
            switch (_ChangeTracker.ChangeAction)
            {
                case ChangeAction.Insert:
					Set_DBFase.ForEach(e => e.AttachToContext(dc));
					Set_DODBAttivita.ForEach(e => e.AttachToContext(dc));
					Set_PRAttivita.ForEach(e => e.AttachToContext(dc));
					Set_PRAttivitaRisorsa.ForEach(e => e.AttachToContext(dc));
					Set_PRBL.ForEach(e => e.AttachToContext(dc));
					Set_PRRisorsaCal.ForEach(e => e.AttachToContext(dc));
					Set_PRRLAttivita.ForEach(e => e.AttachToContext(dc));
					Set_PRTRAttivita.ForEach(e => e.AttachToContext(dc));
					Set_PRVRAttivita.ForEach(e => e.AttachToContext(dc));
					break;
			}
        }
        #endregion
        #region Clone
		/// <summary>
		/// Copies every column backing field into a new instance built by the constructor, so the
		/// copy gets its own new change tracker, empty child sets and unloaded references; no
		/// association is carried over. Reference-typed values are shared, not duplicated: _Image,
		/// _Ts and the _Operatori XElement are the same objects as in the source, so editing that
		/// XElement in place affects both entities.
		/// </summary>
		public PRRisorsa Clone()
		{
			return new PRRisorsa() {
				 _Cd_PRRisorsa = this._Cd_PRRisorsa
				,_Cd_CF = this._Cd_CF
				,_Cd_CFDest = this._Cd_CFDest
				,_Cd_MG_L = this._Cd_MG_L
				,_Cd_MG_M = this._Cd_MG_M
				,_Cd_MG_V = this._Cd_MG_V
				,_ContaCicli = this._ContaCicli
				,_ContaCicli_Reset = this._ContaCicli_Reset
				,_CostoOrario = this._CostoOrario
				,_Descrizione = this._Descrizione
				,_Esterno = this._Esterno
				,_FattRendimento = this._FattRendimento
				,_Gruppo = this._Gruppo
				,_Image = this._Image
				,_ImageLen = this._ImageLen
				,_MultiAttivita = this._MultiAttivita
				,_NotePrRisorsa = this._NotePrRisorsa
				,_NumUnitaProduttive = this._NumUnitaProduttive
				,_Operatori = this._Operatori
				,_SenzaOperatore = this._SenzaOperatore
				,_Ud_Report = this._Ud_Report
				,_UrlWebCam = this._UrlWebCam
				,_Ts = this._Ts
			};
		}
        #endregion
		/// <summary>
		/// Shows only the key; the DebuggerDisplay attribute on the class adds the change action in
		/// the debugger.
		/// </summary>
		public override string ToString()
		{
			return String.Format("PRRisorsa(Cd_PRRisorsa: {0})", this._Cd_PRRisorsa);
		}
        #region public properties
		/// <summary>
		/// Each field is named by a column's Storage setting; LINQ to SQL reads and writes these
		/// fields directly when loading and saving, so the normalization in the setters does not
		/// apply to loaded values. Several getters return a default when their field is null, so a
		/// field can hold null while its property never returns null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_PRRisorsa;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CF;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CFDest;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MG_L;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MG_M;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MG_V;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _ContaCicli;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _ContaCicli_Reset;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _CostoOrario;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Esterno;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _FattRendimento;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Gruppo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Image;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _ImageLen;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _MultiAttivita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NotePrRisorsa;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _NumUnitaProduttive;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Xml.Linq.XElement _Operatori;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _SenzaOperatore;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.Guid> _Ud_Report;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _UrlWebCam;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		///<summary>Cd_PRRisorsa</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_PRRisorsa", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=20, CheckName="CK_PrRisorsa_Cd_PrRisorsa", CheckExpr="([Cd_PRRisorsa]<>'')")]
		public string Cd_PRRisorsa
		{
			// Never returns null; a null field reads as an empty string.
			get { return this._Cd_PRRisorsa ?? string.Empty; }
			set {
				// Null becomes empty and trailing spaces are cut before the comparison, so setting
				// "R01  " while the field holds "R01" raises no events. A key made only of spaces
				// ends up empty, which ValidateCheck_CK_PrRisorsa_Cd_PrRisorsa then rejects.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if (this._Cd_PRRisorsa != value)
				{
					this.SendPropertyChanging();
					this._Cd_PRRisorsa = value;
					this.SendPropertyChanged("Cd_PRRisorsa");
				}
			}
		}
		
		///<summary>Cd_CF</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=7, VEName="CF", VEOtherKey="Cd_CF")]
		public string Cd_CF
		{
			get { return this._Cd_CF; }
			set {
				// Cd_CF belongs to both the CF and the CFDest foreign keys, so once either
				// reference has been loaded or assigned, setting the column directly throws
				// ForeignKeyReferenceAlreadyHasValueException and the reference must be changed
				// instead. Only a different value reaches these checks, so setting the current
				// code again never throws.
				if (this._Cd_CF != value)
				{
					if (this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_CFDest.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}
		
		///<summary>Cd_CFDest</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFDest", DbType="char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=3, VEName="CFDest", VEThisKey="Cd_CF,Cd_CFDest", VEOtherKey="Cd_CF,Cd_CFDest")]
		public string Cd_CFDest
		{
			get { return this._Cd_CFDest; }
			set {
				// Only the CFDest reference guards this column, because the CF association uses
				// Cd_CF alone as its key.
				if (this._Cd_CFDest != value)
				{
					if (this._Ref_CFDest.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CFDest = value;
					this.SendPropertyChanged("Cd_CFDest");
				}
			}
		}
		
		///<summary>Cd_MG_L</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_MG_L", DbType="char(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=5, VEName="MG", VEOtherKey="Cd_MG", CheckName="CK_PrRisorsa_Cd_MG_L", CheckExpr="([Cd_MG_L]=upper([Cd_MG_L]) collate Latin1_General_CS_AS)")]
		public string Cd_MG_L
		{
			get { return this._Cd_MG_L; }
			set {
				// Each of Cd_MG_L, Cd_MG_M and Cd_MG_V is guarded only by its own MG reference. No
				// case conversion happens here, although the column's CheckExpr expects upper
				// case; lower-case input is stored as given.
				if (this._Cd_MG_L != value)
				{
					if (this._Ref_MG_L.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_MG_L = value;
					this.SendPropertyChanged("Cd_MG_L");
				}
			}
		}
		
		///<summary>Cd_MG_M</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_MG_M", DbType="char(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=5, VEName="MG", VEOtherKey="Cd_MG", CheckName="CK_PrRisorsa_Cd_MG_M", CheckExpr="([Cd_MG_M]=upper([Cd_MG_M]) collate Latin1_General_CS_AS)")]
		public string Cd_MG_M
		{
			get { return this._Cd_MG_M; }
			set {
				if (this._Cd_MG_M != value)
				{
					if (this._Ref_MG_M.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_MG_M = value;
					this.SendPropertyChanged("Cd_MG_M");
				}
			}
		}
		
		///<summary>Cd_MG_V</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_MG_V", DbType="char(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=5, VEName="MG", VEOtherKey="Cd_MG", CheckName="CK_PrRisorsa_Cd_MG_V", CheckExpr="([Cd_MG_V]=upper([Cd_MG_V]) collate Latin1_General_CS_AS)")]
		public string Cd_MG_V
		{
			get { return this._Cd_MG_V; }
			set {
				if (this._Cd_MG_V != value)
				{
					if (this._Ref_MG_V.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_MG_V = value;
					this.SendPropertyChanged("Cd_MG_V");
				}
			}
		}
		
		///<summary>ContaCicli</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContaCicli", DbType="int Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=4, Precision=10, DefaultTS="-1")]
		public int ContaCicli
		{
			get { return this._ContaCicli; }
			set {
				// No range check happens here; the constructor starts at -1, and
				// ValidateCheck_CK_PrRisorsa_ContaCicli accepts any other value only when Gruppo,
				// Esterno and MultiAttivita are false and NumUnitaProduttive is 1.
				if (this._ContaCicli != value)
				{
					this.SendPropertyChanging();
					this._ContaCicli = value;
					this.SendPropertyChanged("ContaCicli");
				}
			}
		}
		
		///<summary>ContaCicli_Reset</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContaCicli_Reset", DbType="bit Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=1, Precision=1, DefaultTS="false")]
		public bool ContaCicli_Reset
		{
			get { return this._ContaCicli_Reset; }
			set {
				if (this._ContaCicli_Reset != value)
				{
					this.SendPropertyChanging();
					this._ContaCicli_Reset = value;
					this.SendPropertyChanged("ContaCicli_Reset");
				}
			}
		}
		
		///<summary>CostoOrario</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostoOrario", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=9, Precision=18, Scale=2, DefaultTS="0", CheckName="CK_PrRisorsa_CostoOrario", CheckExpr="([CostoOrario]>=(0))")]
		public decimal CostoOrario
		{
			get { return this._CostoOrario; }
			set {
				// Negative values are accepted here; ValidateCheck_CK_PrRisorsa_CostoOrario and
				// the column's CheckExpr reject them, and with Esterno true the value has to stay
				// 0.
				if (this._CostoOrario != value)
				{
					this.SendPropertyChanging();
					this._CostoOrario = value;
					this.SendPropertyChanged("CostoOrario");
				}
			}
		}
		
		///<summary>Descrizione</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=50, DefaultTS="\"<Descrizione mancante>\"")]
		public string Descrizione
		{
			// A null field reads as the same fixed default text that the constructor stores.
			get { return this._Descrizione ?? "<Descrizione mancante>"; }
			set {
				// Null is turned into that default text and the result is trimmed before the
				// comparison, so assigning null to a newly constructed entity leaves the field as
				// it is and raises no events.
				value = value ?? "<Descrizione mancante>";
				value = value.TrimEnd();
				if (this._Descrizione != value)
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		///<summary>Esterno</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Esterno", DbType="bit Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=1, Precision=1, DefaultTS="false")]
		public bool Esterno
		{
			get { return this._Esterno; }
			set {
				if (this._Esterno != value)
				{
					this.SendPropertyChanging();
					this._Esterno = value;
					this.SendPropertyChanged("Esterno");
				}
			}
		}
		
		///<summary>FattRendimento</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FattRendimento", DbType="numeric(9,6) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=5, Precision=9, Scale=6, DefaultTS="1", CheckName="CK_PrRRisorsa_FattRendimento", CheckExpr="([FattRendimento]>=(0) AND [FattRendimento]<(10))")]
		public decimal FattRendimento
		{
			get { return this._FattRendimento; }
			set {
				// Stored as numeric(9,6); the range 0 up to but not including 10 is enforced by
				// the check method and the column's CheckExpr, not here, e.g. 9.999999 passes and
				// 10 fails.
				if (this._FattRendimento != value)
				{
					this.SendPropertyChanging();
					this._FattRendimento = value;
					this.SendPropertyChanged("FattRendimento");
				}
			}
		}
		
		///<summary>Gruppo</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gruppo", DbType="bit Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=1, Precision=1, DefaultTS="false")]
		public bool Gruppo
		{
			get { return this._Gruppo; }
			set {
				if (this._Gruppo != value)
				{
					this.SendPropertyChanging();
					this._Gruppo = value;
					this.SendPropertyChanged("Gruppo");
				}
			}
		}
		
		///<summary>Image</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image", DbType="varbinary(max) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=-1, DefaultTS="[]")]
		public System.Data.Linq.Binary Image
		{
			// A null field reads as a new empty array converted to Binary, so callers never get
			// null.
			get { return this._Image ?? new byte[0]; }
			set {
				// Binary compares by content, so assigning an array with the same bytes raises no
				// events; null is stored as an empty array.
				value = value ?? new byte[0];
				if (this._Image != value)
				{
					this.SendPropertyChanging();
					this._Image = value;
					this.SendPropertyChanged("Image");
				}
			}
		}
		
		///<summary>ImageLen</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageLen", DbType="int Null", IsDbGenerated=true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=4, Precision=10, ExpressionTSQL="(CONVERT([int],len([Image]),(0)))", ExpressionTS="+({0}.Image.length)", DepOnColums="Image")]
		public System.Nullable<int> ImageLen
		{
			// Read-only and computed from Image through Len on every read, not from _ImageLen; the
			// column is computed by the database and AutoSync writes the saved value into
			// _ImageLen after inserts and updates, but this getter does not return that field.
			get { return Image.Len(); }
		}
		
		///<summary>MultiAttivita</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MultiAttivita", DbType="bit Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=1, Precision=1, DefaultTS="false")]
		public bool MultiAttivita
		{
			get { return this._MultiAttivita; }
			set {
				if (this._MultiAttivita != value)
				{
					this.SendPropertyChanging();
					this._MultiAttivita = value;
					this.SendPropertyChanged("MultiAttivita");
				}
			}
		}
		
		///<summary>NotePrRisorsa</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotePrRisorsa", DbType="text Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=16)]
		public string NotePrRisorsa
		{
			get { return this._NotePrRisorsa; }
			set {
				// The value passes through NullSafeTrimEnd and no default replaces null, unlike
				// Cd_PRRisorsa and Descrizione, so this property can return null.
				value = value.NullSafeTrimEnd();
				if (this._NotePrRisorsa != value)
				{
					this.SendPropertyChanging();
					this._NotePrRisorsa = value;
					this.SendPropertyChanged("NotePrRisorsa");
				}
			}
		}
		
		///<summary>NumUnitaProduttive</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumUnitaProduttive", DbType="int Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=4, Precision=10, DefaultTS="1")]
		public int NumUnitaProduttive
		{
			get { return this._NumUnitaProduttive; }
			set {
				if (this._NumUnitaProduttive != value)
				{
					this.SendPropertyChanging();
					this._NumUnitaProduttive = value;
					this.SendPropertyChanged("NumUnitaProduttive");
				}
			}
		}
		
		///<summary>Operatori</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operatori", DbType="xml Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[Newtonsoft.Json.JsonIgnore()]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=-1)]
		public System.Xml.Linq.XElement Operatori
		{
			get { return this._Operatori; }
			set {
				// XElement is compared by reference here: assigning a different element with
				// identical XML raises events, while editing the current element in place raises
				// none. JsonIgnore keeps this value out of JSON entirely.
				if (this._Operatori != value)
				{
					this.SendPropertyChanging();
					this._Operatori = value;
					this.SendPropertyChanged("Operatori");
				}
			}
		}
		
		///<summary>SenzaOperatore</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SenzaOperatore", DbType="bit Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=1, Precision=1, DefaultTS="false")]
		public bool SenzaOperatore
		{
			get { return this._SenzaOperatore; }
			set {
				if (this._SenzaOperatore != value)
				{
					this.SendPropertyChanging();
					this._SenzaOperatore = value;
					this.SendPropertyChanged("SenzaOperatore");
				}
			}
		}
		
		///<summary>Ud_Report</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_Report", DbType="uniqueidentifier Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=16)]
		public System.Nullable<System.Guid> Ud_Report
		{
			get { return this._Ud_Report; }
			set {
				// The nullable comparison treats null and Guid.Empty as different values, so
				// switching between them raises events, while the JSON hooks turn Guid.Empty into
				// null on read.
				if (this._Ud_Report != value)
				{
					this.SendPropertyChanging();
					this._Ud_Report = value;
					this.SendPropertyChanged("Ud_Report");
				}
			}
		}
		
		///<summary>UrlWebCam</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UrlWebCam", DbType="varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=-1)]
		public string UrlWebCam
		{
			get { return this._UrlWebCam; }
			set {
				value = value.NullSafeTrimEnd();
				if (this._UrlWebCam != value)
				{
					this.SendPropertyChanging();
					this._UrlWebCam = value;
					this.SendPropertyChanged("UrlWebCam");
				}
			}
		}

		///<summary>Ts</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=8)]
		public System.Data.Linq.Binary Ts
		{
			// Version column: LINQ to SQL uses it for optimistic concurrency and writes it back
			// after every insert and update. A null field reads as a new zeroed 8-byte array and
			// assigning null stores one; Binary compares by content, so an equal stamp raises no
			// events.
			get { return this._Ts ?? new byte[8]; }
			set {
				value = value ?? new byte[8];
				if (this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion


        #region Association Properties
		/// <summary>
		/// One EntityRef per foreign key; the default value has no loader attached, so Entity reads
		/// null until a reference is assigned or a context loads one.
		/// </summary>
		private System.Data.Linq.EntityRef<CF> _Ref_CF;
		private System.Data.Linq.EntityRef<CFDest> _Ref_CFDest;
		private System.Data.Linq.EntityRef<MG> _Ref_MG_L;
		private System.Data.Linq.EntityRef<MG> _Ref_MG_M;
		private System.Data.Linq.EntityRef<MG> _Ref_MG_V;
		/// <summary>
		/// Child collections whose rows carry this row's Cd_PRRisorsa; each is created in the
		/// constructor with the attach_/detach_ pair that keeps the child's Ref_PRRisorsa in step.
		/// </summary>
		private System.Data.Linq.EntitySet<DBFase> _Set_DBFase;

		private System.Data.Linq.EntitySet<DODBAttivita> _Set_DODBAttivita;

		private System.Data.Linq.EntitySet<PRAttivita> _Set_PRAttivita;

		private System.Data.Linq.EntitySet<PRAttivitaRisorsa> _Set_PRAttivitaRisorsa;

		private System.Data.Linq.EntitySet<PRBL> _Set_PRBL;

		private System.Data.Linq.EntitySet<PRRisorsaCal> _Set_PRRisorsaCal;

		private System.Data.Linq.EntitySet<PRRLAttivita> _Set_PRRLAttivita;

		private System.Data.Linq.EntitySet<PRTRAttivita> _Set_PRTRAttivita;

		private System.Data.Linq.EntitySet<PRVRAttivita> _Set_PRVRAttivita;
		///<summary>CF</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_CF", Name="FK_PrRisorsa_CF", IsForeignKey=true, OtherKey="Cd_CF", ThisKey="Cd_CF")]
        [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = true)]
		public CF Ref_CF
		{
			// Reading Entity can load the CF row when a context has set up deferred loading for
			// this reference.
			get { return this._Ref_CF.Entity; }
			set {
				// The body runs when the target changes or when nothing has been loaded or
				// assigned yet, so even assigning null to an untouched reference clears _Cd_CF.
				// The old CF drops this row from its Set_PRRisorsa before the new one adds it, and
				// the key goes straight into the backing field, so only "Ref_CF" is announced, not
				// Cd_CF. Example: assigning a CF whose Cd_CF is "C1" sets _Cd_CF to "C1".
				CF previousValue = this._Ref_CF.Entity;
				if (previousValue != value || this._Ref_CF.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_CF.Entity = null;
						previousValue.Set_PRRisorsa.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if (value != null)
					{
						value.Set_PRRisorsa.Add(this);
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						this._Cd_CF = null;
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		
		///<summary>CFDest</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_CFDest", Name="FK_PrRisorsa_CFDest", IsForeignKey=true, OtherKey="Cd_CF,Cd_CFDest", ThisKey="Cd_CF,Cd_CFDest")]
        [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = true)]
		public CFDest Ref_CFDest
		{
			get { return this._Ref_CFDest.Entity; }
			set {
				// Same pattern as Ref_CF, but the target supplies both key parts, so this setter
				// overwrites _Cd_CF as well as _Cd_CFDest, and assigning null clears both columns.
				CFDest previousValue = this._Ref_CFDest.Entity;
				if (previousValue != value || this._Ref_CFDest.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_CFDest.Entity = null;
						previousValue.Set_PRRisorsa.Remove(this);
					}
					this._Ref_CFDest.Entity = value;
					if (value != null)
					{
						value.Set_PRRisorsa.Add(this);
						this._Cd_CF = value.Cd_CF;
						this._Cd_CFDest = value.Cd_CFDest;
					}
					else
					{
						this._Cd_CF = null;
						this._Cd_CFDest = null;
					}
					this.SendPropertyChanged("Ref_CFDest");
				}
			}
		}
		
		///<summary>MG</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_MG_L", Name="FK_PRRisorsa_MG_L", IsForeignKey=true, OtherKey="Cd_MG", ThisKey="Cd_MG_L")]
        [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = true)]
		public MG Ref_MG_L
		{
			get { return this._Ref_MG_L.Entity; }
			set {
				// The three MG references target the same type, but each one registers in its own
				// inverse set on MG (Set_PRRisorsa_L, _M or _V), so one MG row can fill all three
				// roles without those lists mixing.
				MG previousValue = this._Ref_MG_L.Entity;
				if (previousValue != value || this._Ref_MG_L.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_MG_L.Entity = null;
						previousValue.Set_PRRisorsa_L.Remove(this);
					}
					this._Ref_MG_L.Entity = value;
					if (value != null)
					{
						value.Set_PRRisorsa_L.Add(this);
						this._Cd_MG_L = value.Cd_MG;
					}
					else
					{
						this._Cd_MG_L = null;
					}
					this.SendPropertyChanged("Ref_MG_L");
				}
			}
		}
		
		///<summary>MG</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_MG_M", Name="FK_PRRisorsa_MG_M", IsForeignKey=true, OtherKey="Cd_MG", ThisKey="Cd_MG_M")]
        [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = true)]
		public MG Ref_MG_M
		{
			get { return this._Ref_MG_M.Entity; }
			set {
				// Writes only _Cd_MG_M; the other two MG codes and their references are untouched.
				MG previousValue = this._Ref_MG_M.Entity;
				if (previousValue != value || this._Ref_MG_M.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_MG_M.Entity = null;
						previousValue.Set_PRRisorsa_M.Remove(this);
					}
					this._Ref_MG_M.Entity = value;
					if (value != null)
					{
						value.Set_PRRisorsa_M.Add(this);
						this._Cd_MG_M = value.Cd_MG;
					}
					else
					{
						this._Cd_MG_M = null;
					}
					this.SendPropertyChanged("Ref_MG_M");
				}
			}
		}
		
		///<summary>MG</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_MG_V", Name="FK_PRRisorsa_MG_V", IsForeignKey=true, OtherKey="Cd_MG", ThisKey="Cd_MG_V")]
        [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = true)]
		public MG Ref_MG_V
		{
			get { return this._Ref_MG_V.Entity; }
			set {
				// The key is copied from value.Cd_MG without any case handling, so
				// ValidateCheck_CK_PrRisorsa_Cd_MG_V still has to pass for the row.
				MG previousValue = this._Ref_MG_V.Entity;
				if (previousValue != value || this._Ref_MG_V.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_MG_V.Entity = null;
						previousValue.Set_PRRisorsa_V.Remove(this);
					}
					this._Ref_MG_V.Entity = value;
					if (value != null)
					{
						value.Set_PRRisorsa_V.Add(this);
						this._Cd_MG_V = value.Cd_MG;
					}
					else
					{
						this._Cd_MG_V = null;
					}
					this.SendPropertyChanged("Ref_MG_V");
				}
			}
		}
		///<summary>DBFase</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Set_DBFase", Name="FK_DBFase_PrRisorsa", OtherKey="Cd_PRRisorsa", ThisKey="Cd_PRRisorsa")]
		public System.Data.Linq.EntitySet<DBFase> Set_DBFase
		{
			// Assign replaces the set's contents with the items of value, so detach runs for each
			// child removed and attach for each child added, while the EntitySet instance itself
			// stays the same.
			get { return this._Set_DBFase; }
			set { this._Set_DBFase.Assign(value); }
		}
		/// <summary>
		/// Called by the EntitySet when a DBFase is added: this row announces a change first, then
		/// the child is pointed back at this row so both sides agree.
		/// </summary>
		private void attach_DBFase(DBFase entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = this;
		}
		/// <summary>
		/// Called when a DBFase is removed: the child's reference to this row is cleared, and the
		/// child's own setter decides what happens to its key.
		/// </summary>
		private void detach_DBFase(DBFase entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = null;
		}
		///<summary>DODBAttivita</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Set_DODBAttivita", Name="FK_DODBAttivita_PRRisorsa", OtherKey="Cd_PRRisorsa", ThisKey="Cd_PRRisorsa")]
		public System.Data.Linq.EntitySet<DODBAttivita> Set_DODBAttivita
		{
			get { return this._Set_DODBAttivita; }
			set { this._Set_DODBAttivita.Assign(value); }
		}
		private void attach_DODBAttivita(DODBAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = this;
		}
		private void detach_DODBAttivita(DODBAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = null;
		}
		///<summary>PRAttivita</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Set_PRAttivita", Name="FK_PrAttivita_PrRisorsa", OtherKey="Cd_PRRisorsa", ThisKey="Cd_PRRisorsa")]
		public System.Data.Linq.EntitySet<PRAttivita> Set_PRAttivita
		{
			get { return this._Set_PRAttivita; }
			set { this._Set_PRAttivita.Assign(value); }
		}
		private void attach_PRAttivita(PRAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = this;
		}
		private void detach_PRAttivita(PRAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = null;
		}
		///<summary>PRAttivitaRisorsa</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Set_PRAttivitaRisorsa", Name="FK_PRAttivitaRisorsa_PrRisorsa", OtherKey="Cd_PRRisorsa", ThisKey="Cd_PRRisorsa")]
		public System.Data.Linq.EntitySet<PRAttivitaRisorsa> Set_PRAttivitaRisorsa
		{
			get { return this._Set_PRAttivitaRisorsa; }
			set { this._Set_PRAttivitaRisorsa.Assign(value); }
		}
		private void attach_PRAttivitaRisorsa(PRAttivitaRisorsa entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = this;
		}
		private void detach_PRAttivitaRisorsa(PRAttivitaRisorsa entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = null;
		}
		///<summary>PRBL</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Set_PRBL", Name="FK_PRBL_PRRisorsa", OtherKey="Cd_PRRisorsa", ThisKey="Cd_PRRisorsa")]
		public System.Data.Linq.EntitySet<PRBL> Set_PRBL
		{
			get { return this._Set_PRBL; }
			set { this._Set_PRBL.Assign(value); }
		}
		private void attach_PRBL(PRBL entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = this;
		}
		private void detach_PRBL(PRBL entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = null;
		}
		///<summary>PRRisorsaCal</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Set_PRRisorsaCal", Name="FK_PRRisorsaCal_PRRisorsa", OtherKey="Cd_PRRisorsa", ThisKey="Cd_PRRisorsa")]
		public System.Data.Linq.EntitySet<PRRisorsaCal> Set_PRRisorsaCal
		{
			get { return this._Set_PRRisorsaCal; }
			set { this._Set_PRRisorsaCal.Assign(value); }
		}
		private void attach_PRRisorsaCal(PRRisorsaCal entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = this;
		}
		private void detach_PRRisorsaCal(PRRisorsaCal entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = null;
		}
		///<summary>PRRLAttivita</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Set_PRRLAttivita", Name="FK_PRRLAttivita_PRRisorsa", OtherKey="Cd_PRRisorsa", ThisKey="Cd_PRRisorsa")]
		public System.Data.Linq.EntitySet<PRRLAttivita> Set_PRRLAttivita
		{
			get { return this._Set_PRRLAttivita; }
			set { this._Set_PRRLAttivita.Assign(value); }
		}
		private void attach_PRRLAttivita(PRRLAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = this;
		}
		private void detach_PRRLAttivita(PRRLAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = null;
		}
		///<summary>PRTRAttivita</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Set_PRTRAttivita", Name="FK_PrTRAttivita_PRRisorsa", OtherKey="Cd_PRRisorsa", ThisKey="Cd_PRRisorsa")]
		public System.Data.Linq.EntitySet<PRTRAttivita> Set_PRTRAttivita
		{
			get { return this._Set_PRTRAttivita; }
			set { this._Set_PRTRAttivita.Assign(value); }
		}
		private void attach_PRTRAttivita(PRTRAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = this;
		}
		private void detach_PRTRAttivita(PRTRAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = null;
		}
		///<summary>PRVRAttivita</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Set_PRVRAttivita", Name="FK_PrVRAttivita_PRRisorsa", OtherKey="Cd_PRRisorsa", ThisKey="Cd_PRRisorsa")]
		public System.Data.Linq.EntitySet<PRVRAttivita> Set_PRVRAttivita
		{
			// The PRVRAttivita set follows the same Assign and attach/detach pattern as
			// Set_DBFase; it is the last of the nine sets that AttachToContext walks on insert.
			get { return this._Set_PRVRAttivita; }
			set { this._Set_PRVRAttivita.Assign(value); }
		}
		private void attach_PRVRAttivita(PRVRAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = this;
		}
		private void detach_PRVRAttivita(PRVRAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRRisorsa = null;
		}
        #endregion
        #region ValidateChecks
        /// <summary>
        /// Runs every check method in turn without stopping at the first failure, so messages ends
        /// up with the name of each failing rule, and the result is false if any rule failed. A
        /// null messages is replaced by a local list the caller never sees, leaving only the
        /// boolean; entries already in a caller's list are kept. Example: a new PRRisorsa whose key
        /// is still empty adds at least "CK_PrRisorsa_Cd_PrRisorsa".
        /// </summary>
        public bool ValidateChecks_All(System.Collections.Generic.List<string> messages = null)
        {
			messages = messages ?? new System.Collections.Generic.List<string>();

            bool result = true;
			if(!ValidateCheck_CK_PrRisorsa_Cd_CF_Cd_CFDest(messages)) result = false;
			if(!ValidateCheck_CK_PrRisorsa_Cd_MG_L(messages)) result = false;
			if(!ValidateCheck_CK_PrRisorsa_Cd_MG_M(messages)) result = false;
			if(!ValidateCheck_CK_PrRisorsa_Cd_MG_V(messages)) result = false;
			if(!ValidateCheck_CK_PrRisorsa_Cd_PrRisorsa(messages)) result = false;
			if(!ValidateCheck_CK_PrRisorsa_ContaCicli(messages)) result = false;
			if(!ValidateCheck_CK_PrRisorsa_CostoOrario(messages)) result = false;
			if(!ValidateCheck_CK_PrRisorsa_Esterno_Cd_CF(messages)) result = false;
			if(!ValidateCheck_CK_PrRisorsa_Esterno_CostoOrario(messages)) result = false;
			if(!ValidateCheck_CK_PrRisorsa_Esterno_Operatori(messages)) result = false;
			if(!ValidateCheck_CK_PrRisorsa_Gruppo_Operatori(messages)) result = false;
			if(!ValidateCheck_CK_PrRisorsa_Rule1(messages)) result = false;
			if(!ValidateCheck_CK_PrRisorsa_Rule2(messages)) result = false;
			if(!ValidateCheck_CK_PrRisorsa_Rule3(messages)) result = false;
			if(!ValidateCheck_CK_PrRRisorsa_FattRendimento(messages)) result = false;
			if(!ValidateCheck_CK_PrRRisorsa_MultiAttivita(messages)) result = false;
			if(!ValidateCheck_CK_PrRRisorsa_NumUnitaProduttive(messages)) result = false;
			if(!ValidateCheck_CK_PrRRisorsa_SenzaOperatore(messages)) result = false;
			if(!ValidateCheck_CK_PrRRisorsa_URLWebCam(messages)) result = false;

            return result;
        }
		[CheckInfo(Name="CK_PrRisorsa_Cd_CF_Cd_CFDest", SourceTS="!!{0}.Cd_CF.trimEnd() && !!{0}.Cd_CFDest.trimEnd() || !{0}.Cd_CF.trimEnd()", Message="", Columns="Cd_CF,Cd_CFDest")]
		public bool ValidateCheck_CK_PrRisorsa_Cd_CF_Cd_CFDest(System.Collections.Generic.List<string> messages)
		{
			var success = (Cd_CF == null && Cd_CFDest == null || Cd_CF != null);
			if(!success) messages.Add("CK_PrRisorsa_Cd_CF_Cd_CFDest");
			return success;
		}

		[CheckInfo(Name="CK_PrRisorsa_Cd_MG_L", SourceTS="{0}.Cd_MG_L.trimEnd().isUpperCase()", Message="", Columns="Cd_MG_L")]
		public bool ValidateCheck_CK_PrRisorsa_Cd_MG_L(System.Collections.Generic.List<string> messages)
		{
			var success = (Cd_MG_L.NIsUpper().IsNotFalse());
			if(!success) messages.Add("CK_PrRisorsa_Cd_MG_L");
			return success;
		}

		[CheckInfo(Name="CK_PrRisorsa_Cd_MG_M", SourceTS="{0}.Cd_MG_M.trimEnd().isUpperCase()", Message="", Columns="Cd_MG_M")]
		public bool ValidateCheck_CK_PrRisorsa_Cd_MG_M(System.Collections.Generic.List<string> messages)
		{
			var success = (Cd_MG_M.NIsUpper().IsNotFalse());
			if(!success) messages.Add("CK_PrRisorsa_Cd_MG_M");
			return success;
		}

		[CheckInfo(Name="CK_PrRisorsa_Cd_MG_V", SourceTS="{0}.Cd_MG_V.trimEnd().isUpperCase()", Message="", Columns="Cd_MG_V")]
		public bool ValidateCheck_CK_PrRisorsa_Cd_MG_V(System.Collections.Generic.List<string> messages)
		{
			var success = (Cd_MG_V.NIsUpper().IsNotFalse());
			if(!success) messages.Add("CK_PrRisorsa_Cd_MG_V");
			return success;
		}

		[CheckInfo(Name="CK_PrRisorsa_Cd_PrRisorsa", SourceTS="!!{0}.Cd_PRRisorsa.trimEnd()", Message="", Columns="Cd_PRRisorsa")]
		public bool ValidateCheck_CK_PrRisorsa_Cd_PrRisorsa(System.Collections.Generic.List<string> messages)
		{
			// Cd_PRRisorsa never returns null, so TrimEnd cannot throw; a key made only of spaces
			// counts as empty and fails.
			var success = (Cd_PRRisorsa.TrimEnd() != string.Empty);
			if(!success) messages.Add("CK_PrRisorsa_Cd_PrRisorsa");
			return success;
		}

		[CheckInfo(Name="CK_PrRisorsa_ContaCicli", SourceTS="{0}.ContaCicli > -1 && !{0}.Gruppo && !{0}.Esterno && !{0}.MultiAttivita && {0}.NumUnitaProduttive === 1 || {0}.ContaCicli === -1", Message="", Columns="ContaCicli,Esterno,Gruppo,MultiAttivita,NumUnitaProduttive")]
		public bool ValidateCheck_CK_PrRisorsa_ContaCicli(System.Collections.Generic.List<string> messages)
		{
			// && binds tighter than ||, so a value other than -1 passes only when all the other
			// conditions hold. Example: ContaCicli 5 with Gruppo, Esterno and MultiAttivita false
			// and NumUnitaProduttive 1 passes; the same with NumUnitaProduttive 2 fails; -1 passes
			// whatever the other fields hold, and -2 always fails.
			var success = (ContaCicli > -1 && !Gruppo && !Esterno && !MultiAttivita && NumUnitaProduttive == 1 || ContaCicli == -1);
			if(!success) messages.Add("CK_PrRisorsa_ContaCicli");
			return success;
		}

		[CheckInfo(Name="CK_PrRisorsa_CostoOrario", SourceTS="{0}.CostoOrario >= 0", Message="", Columns="CostoOrario")]
		public bool ValidateCheck_CK_PrRisorsa_CostoOrario(System.Collections.Generic.List<string> messages)
		{
			// Zero passes; any negative cost fails.
			var success = (CostoOrario >= 0);
			if(!success) messages.Add("CK_PrRisorsa_CostoOrario");
			return success;
		}

		[CheckInfo(Name="CK_PrRisorsa_Esterno_Cd_CF", SourceTS="!{0}.Esterno && !!{0}.Cd_CF.trimEnd() || {0}.Esterno && !{0}.Cd_CF.trimEnd()", Message="", Columns="Cd_CF,Esterno")]
		public bool ValidateCheck_CK_PrRisorsa_Esterno_Cd_CF(System.Collections.Generic.List<string> messages)
		{
			var success = (!Esterno && Cd_CF == null || Esterno && Cd_CF != null);
			if(!success) messages.Add("CK_PrRisorsa_Esterno_Cd_CF");
			return success;
		}

		[CheckInfo(Name="CK_PrRisorsa_Esterno_CostoOrario", SourceTS="!{0}.Esterno || {0}.Esterno && !{0}.CostoOrario", Message="", Columns="CostoOrario,Esterno")]
		public bool ValidateCheck_CK_PrRisorsa_Esterno_CostoOrario(System.Collections.Generic.List<string> messages)
		{
			// With Esterno true the cost must be exactly 0, so 12.50 fails; with Esterno false any
			// cost passes this rule, while CK_PrRisorsa_CostoOrario still rejects negatives.
			var success = (!Esterno || Esterno && CostoOrario == 0);
			if(!success) messages.Add("CK_PrRisorsa_Esterno_CostoOrario");
			return success;
		}

		[CheckInfo(Name="CK_PrRisorsa_Esterno_Operatori", SourceTS="{0}.Esterno && !!{0}.Operatori || !{0}.Esterno", Message="", Columns="Esterno,Operatori")]
		public bool ValidateCheck_CK_PrRisorsa_Esterno_Operatori(System.Collections.Generic.List<string> messages)
		{
			var success = (Esterno && Operatori == null || !Esterno);
			if(!success) messages.Add("CK_PrRisorsa_Esterno_Operatori");
			return success;
		}

		[CheckInfo(Name="CK_PrRisorsa_Gruppo_Operatori", SourceTS="{0}.Gruppo && !!{0}.Operatori || !{0}.Gruppo", Message="", Columns="Gruppo,Operatori")]
		public bool ValidateCheck_CK_PrRisorsa_Gruppo_Operatori(System.Collections.Generic.List<string> messages)
		{
			var success = (Gruppo && Operatori == null || !Gruppo);
			if(!success) messages.Add("CK_PrRisorsa_Gruppo_Operatori");
			return success;
		}

		[CheckInfo(Name="CK_PrRisorsa_Rule1", SourceTS="!{0}.Gruppo && !{0}.Cd_MG_V.trimEnd() && !{0}.Cd_MG_M.trimEnd() || {0}.Gruppo && !!{0}.Cd_MG_V.trimEnd() && !!{0}.Cd_MG_M.trimEnd() && !!{0}.Cd_MG_L.trimEnd()", Message="", Columns="Cd_MG_L,Cd_MG_M,Cd_MG_V,Gruppo")]
		public bool ValidateCheck_CK_PrRisorsa_Rule1(System.Collections.Generic.List<string> messages)
		{
			var success = (!Gruppo && Cd_MG_V != null && Cd_MG_M != null || Gruppo && Cd_MG_V == null && Cd_MG_M == null && Cd_MG_L == null);
			if(!success) messages.Add("CK_PrRisorsa_Rule1");
			return success;
		}

		[CheckInfo(Name="CK_PrRisorsa_Rule2", SourceTS="!{0}.Gruppo || {0}.Gruppo && {0}.FattRendimento === 1", Message="", Columns="FattRendimento,Gruppo")]
		public bool ValidateCheck_CK_PrRisorsa_Rule2(System.Collections.Generic.List<string> messages)
		{
			// Decimal equality ignores scale, so 1.000000 read from the numeric(9,6) column equals
			// 1; with Gruppo true, 0.5 fails.
			var success = (!Gruppo || Gruppo && FattRendimento == 1);
			if(!success) messages.Add("CK_PrRisorsa_Rule2");
			return success;
		}

		[CheckInfo(Name="CK_PrRisorsa_Rule3", SourceTS="!{0}.Gruppo || {0}.Gruppo && !!{0}.Ud_Report", Message="", Columns="Gruppo,Ud_Report")]
		public bool ValidateCheck_CK_PrRisorsa_Rule3(System.Collections.Generic.List<string> messages)
		{
			var success = (!Gruppo || Gruppo && !Ud_Report.HasValue);
			if(!success) messages.Add("CK_PrRisorsa_Rule3");
			return success;
		}

		[CheckInfo(Name="CK_PrRRisorsa_FattRendimento", SourceTS="{0}.FattRendimento >= 0 && {0}.FattRendimento < 10", Message="", Columns="FattRendimento")]
		public bool ValidateCheck_CK_PrRRisorsa_FattRendimento(System.Collections.Generic.List<string> messages)
		{
			// Half-open range: 0 and 9.999999 pass, while 10 and -0.000001 fail.
			var success = (FattRendimento >= 0 && FattRendimento < 10);
			if(!success) messages.Add("CK_PrRRisorsa_FattRendimento");
			return success;
		}

		[CheckInfo(Name="CK_PrRRisorsa_MultiAttivita", SourceTS="!{0}.MultiAttivita || !{0}.Gruppo", Message="", Columns="Gruppo,MultiAttivita")]
		public bool ValidateCheck_CK_PrRRisorsa_MultiAttivita(System.Collections.Generic.List<string> messages)
		{
			// Fails only when MultiAttivita and Gruppo are both true.
			var success = (!MultiAttivita || !Gruppo);
			if(!success) messages.Add("CK_PrRRisorsa_MultiAttivita");
			return success;
		}

		[CheckInfo(Name="CK_PrRRisorsa_NumUnitaProduttive", SourceTS="{0}.NumUnitaProduttive > 0 && {0}.NumUnitaProduttive < 151 && {0}.NumUnitaProduttive === 1 || !{0}.Gruppo", Message="", Columns="Gruppo,NumUnitaProduttive")]
		public bool ValidateCheck_CK_PrRRisorsa_NumUnitaProduttive(System.Collections.Generic.List<string> messages)
		{
			var success = (NumUnitaProduttive > 0 && NumUnitaProduttive < 151 && (NumUnitaProduttive == 1 || !Gruppo));
			if(!success) messages.Add("CK_PrRRisorsa_NumUnitaProduttive");
			return success;
		}

		[CheckInfo(Name="CK_PrRRisorsa_SenzaOperatore", SourceTS="!{0}.SenzaOperatore || !{0}.Gruppo", Message="", Columns="Gruppo,SenzaOperatore")]
		public bool ValidateCheck_CK_PrRRisorsa_SenzaOperatore(System.Collections.Generic.List<string> messages)
		{
			// Fails only when SenzaOperatore and Gruppo are both true.
			var success = (!SenzaOperatore || !Gruppo);
			if(!success) messages.Add("CK_PrRRisorsa_SenzaOperatore");
			return success;
		}

		[CheckInfo(Name="CK_PrRRisorsa_URLWebCam", SourceTS="!!{0}.UrlWebCam.trimEnd() || !{0}.Gruppo", Message="", Columns="Gruppo,UrlWebCam")]
		public bool ValidateCheck_CK_PrRRisorsa_URLWebCam(System.Collections.Generic.List<string> messages)
		{
			var success = (UrlWebCam == null || !Gruppo);
			if(!success) messages.Add("CK_PrRRisorsa_URLWebCam");
			return success;
		}
        #endregion
        #region for Change Tracking
		#region INotifyPropertyChanging Members
		/// <summary>
		/// One shared args object with an empty name serves every PropertyChanging event, so
		/// setters allocate nothing for it; listeners learn only that a change is coming, not which
		/// property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Every setter calls this before writing its field, so a listener can still read the old
		/// state; raising it after the write would show listeners the new values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion
		#region INotifyPropertyChanged Members
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raised after the field is written, with a new args object that names the changed
		/// property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		#endregion
		#region Constructors
        /// <summary>
        /// Sets the defaults the column attributes list; ContaCicli -1, FattRendimento 1 and
        /// NumUnitaProduttive 1 satisfy their own checks, while the key stays empty and has to be
        /// set before ValidateCheck_CK_PrRisorsa_Cd_PrRisorsa passes. Nullable columns keep null,
        /// and fields are written directly, so no change events fire.
        /// </summary>
        public PRRisorsa()
		{
			this._ChangeTracker = new ChangeTracker<PRRisorsa>();
			this._Cd_PRRisorsa = String.Empty;
			this._ContaCicli = -1;
			this._ContaCicli_Reset = false;
			this._CostoOrario = 0;
			this._Descrizione = "<Descrizione mancante>";
			this._Esterno = false;
			this._FattRendimento = 1;
			this._Gruppo = false;
			this._Image = new byte[0];
			this._MultiAttivita = false;
			this._NumUnitaProduttive = 1;
			this._SenzaOperatore = false;
			this._Ts = new byte[8];
			// Default EntityRefs have no loader, so Entity is null and HasLoadedOrAssignedValue is
			// false until a value is assigned or loaded by a context.
			this._Ref_CF = default(System.Data.Linq.EntityRef<CF>);
			this._Ref_CFDest = default(System.Data.Linq.EntityRef<CFDest>);
			this._Ref_MG_L = default(System.Data.Linq.EntityRef<MG>);
			this._Ref_MG_M = default(System.Data.Linq.EntityRef<MG>);
			this._Ref_MG_V = default(System.Data.Linq.EntityRef<MG>);
			// Each child set gets its attach/detach callbacks here; without them, adding a child
			// would not set its Ref_PRRisorsa back to this row.
			this._Set_DBFase = new System.Data.Linq.EntitySet<DBFase>(new Action<DBFase>(this.attach_DBFase), new Action<DBFase>(this.detach_DBFase));
			this._Set_DODBAttivita = new System.Data.Linq.EntitySet<DODBAttivita>(new Action<DODBAttivita>(this.attach_DODBAttivita), new Action<DODBAttivita>(this.detach_DODBAttivita));
			this._Set_PRAttivita = new System.Data.Linq.EntitySet<PRAttivita>(new Action<PRAttivita>(this.attach_PRAttivita), new Action<PRAttivita>(this.detach_PRAttivita));
			this._Set_PRAttivitaRisorsa = new System.Data.Linq.EntitySet<PRAttivitaRisorsa>(new Action<PRAttivitaRisorsa>(this.attach_PRAttivitaRisorsa), new Action<PRAttivitaRisorsa>(this.detach_PRAttivitaRisorsa));
			this._Set_PRBL = new System.Data.Linq.EntitySet<PRBL>(new Action<PRBL>(this.attach_PRBL), new Action<PRBL>(this.detach_PRBL));
			this._Set_PRRisorsaCal = new System.Data.Linq.EntitySet<PRRisorsaCal>(new Action<PRRisorsaCal>(this.attach_PRRisorsaCal), new Action<PRRisorsaCal>(this.detach_PRRisorsaCal));
			this._Set_PRRLAttivita = new System.Data.Linq.EntitySet<PRRLAttivita>(new Action<PRRLAttivita>(this.attach_PRRLAttivita), new Action<PRRLAttivita>(this.detach_PRRLAttivita));
			this._Set_PRTRAttivita = new System.Data.Linq.EntitySet<PRTRAttivita>(new Action<PRTRAttivita>(this.attach_PRTRAttivita), new Action<PRTRAttivita>(this.detach_PRTRAttivita));
			this._Set_PRVRAttivita = new System.Data.Linq.EntitySet<PRVRAttivita>(new Action<PRVRAttivita>(this.attach_PRVRAttivita), new Action<PRVRAttivita>(this.detach_PRVRAttivita));
		}
		#endregion
	}
}
#pragma warning restore 1591
