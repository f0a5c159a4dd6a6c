/*
 * Maps one row of dbo.CGOver3000R to a LINQ to SQL entity that raises property change events,
 * carries its own change tracker and can be written to and read from JSON. Scalar setters raise
 * PropertyChanging, write the field and raise PropertyChanged only when the value differs, and
 * most text setters pass the value through NullSafeTrimEnd first. Each foreign key column is
 * paired with an EntityRef; once that reference is loaded or assigned, the key can only change
 * through the Ref_ property, which keeps the parent's child set and the key in step. The JSON
 * hooks swap nulls for placeholders on output and turn them back into nulls afterwards and on
 * input. Static FindByPK overloads query by key with optional Dynamic LINQ filters, and the
 * ValidateCheck methods repeat the table's check rules in memory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Xml.Linq;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Data.Common;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;
using System.Diagnostics;

#pragma warning disable 1591

namespace Tornenix.Sme.QDM.ADB {
	/// <summary>
	/// Mapped to dbo.CGOver3000R with Id_CGOver3000R as its only key column; the debugger display
	/// shows that key and the change action held by _ChangeTracker.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CGOver3000R")]
	[Serializable, DebuggerDisplay("CGOver3000R [{Id_CGOver3000R}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description="dbo.CGOver3000R", IsView=false, PrimaryKeys="Id_CGOver3000R")]
	public class CGOver3000R : IEntity<CGOver3000R>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGOver3000R> {
		/// <summary>
		/// Cache for the Context property: null until Context is first read, and not copied by
		/// Clone.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private DC context = null;

		/// <summary>
		/// The backing fields are written directly by the constructor, Clone, the JSON hooks and
		/// the Ref_ setters, so those paths raise no change events and skip the foreign key guards
		/// in the public setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_CGOver3000R;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AE_Paese;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AE_PaeseLegale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CF;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGOver3000C;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _CodiceFiscale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cognome;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _ComuneLegale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _ComuneNascita;
		/// <summary>
		/// Nullable dates: OnJsonSerializing turns null into DateTime.MinValue, and
		/// OnJsonSerialized and OnJsonDeserialized turn MinValue back into null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataFattura;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataNascita;
		/// <summary>
		/// Not nullable; the constructor sets it from the local clock at creation, not when the row
		/// is saved.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _DataOperazione;
		/// <summary>
		/// Kept out of JSON by JsonIgnore on ExtraInfo, and shared rather than copied by Clone.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Xml.Linq.XElement _ExtraInfo;
		/// <summary>
		/// Optional foreign keys: null is written to JSON as 0 and 0 is read back as null, so a key
		/// whose real value is 0 cannot round-trip as 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovR;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovT;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovT_Rif;
		/// <summary>
		/// Required parent key; not nullable, so a row with no parent holds 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_CGOver3000T;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_VBSconT;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Importo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _ImportoFattura;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Imposta;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _ImpostaFattura;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _IndirizzoLegale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Nome;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NumeroFattura;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NumeroNota;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _PartitaIva;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _ProvinciaNascita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _RagioneSociale;
		/// <summary>
		/// The table checks limit TipoOperazione to 1 or 2 and TipoPagamento to 1, 2 or 3; the
		/// setters accept any byte, and only the ValidateCheck methods report bad values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _TipoOperazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _TipoPagamento;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _TipoRiga;
		/// <summary>
		/// 'D', 'C' or null per the table checks; neither the setters nor the JSON hooks pass these
		/// through NullSafeTrimEnd.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _VarImporto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _VarImposta;
		/// <summary>
		/// Row version; holds eight zero bytes until the database supplies a value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// One EntityRef per foreign key. While a ref has a loaded or assigned value, the matching
		/// key setter throws, so changes must go through the Ref_ property. The two AE_Paese refs
		/// hold the same type for two different keys.
		/// </summary>
		private EntityRef<AE_Paese> _Ref_AE_Paese;
		private EntityRef<AE_Paese> _Ref_AE_PaeseLegale;
		private EntityRef<CF> _Ref_CF;
		private EntityRef<CGMovR> _Ref_CGMovR;
		private EntityRef<CGMovT> _Ref_CGMovT;
		private EntityRef<CGMovT> _Ref_CGMovT_Rif;
		private EntityRef<CGOver3000C> _Ref_CGOver3000C;
		private EntityRef<CGOver3000T> _Ref_CGOver3000T;
		private EntityRef<VBSconT> _Ref_VBSconT;

		/// <summary>
		/// Serialized under the name "$ChangeTracker". Every constructor call creates a new
		/// tracker, including the one that runs inside Clone.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CGOver3000R> _ChangeTracker { get; set; }
		/// <summary>
		/// The first read resolves the DC through GetDataContext and stores it in context; later
		/// reads return that same instance.
		/// </summary>
		public DC Context { get { return this.context ?? (this.context = this.GetDataContext<CGOver3000R, DC>()); } }
		
		/// <summary>
		/// One shared args object with an empty property name, so PropertyChanging handlers learn
		/// that this entity is about to change but not which member.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised before each field write. LINQ to SQL listens to this event on entities that
		/// implement INotifyPropertyChanging to note a change on a tracked entity, so any new
		/// setter must call it before writing its field.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised after each field write with the property's name. The Ref_ setters raise it under
		/// the reference name only, even though they also update a key field.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The defaults below match the DefaultTS values on the columns: 0 for the four amounts and
		/// 1, 3 and 1 for TipoOperazione, TipoPagamento and TipoRiga. The fields are written
		/// directly, so no change events fire during construction.
		/// </summary>
		public CGOver3000R() {
			this._ChangeTracker = new ChangeTracker<CGOver3000R>();
			this._DataOperazione = System.DateTime.Now;
			// Parsing "0" with the invariant culture gives decimal zero whatever the current
			// thread culture is.
			this._Importo = global::System.Decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
			this._ImportoFattura = global::System.Decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
			this._Imposta = global::System.Decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
			this._ImpostaFattura = global::System.Decimal.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
			this._TipoOperazione = ((byte)(1));
			this._TipoPagamento = ((byte)(3));
			this._TipoRiga = ((byte)(1));
			// Eight zero bytes, the same placeholder the Ts getter and setter use for null.
			this._Ts = ((global::System.Data.Linq.Binary)(new byte[8]));
			// default(EntityRef<T>) has no loaded or assigned value, so the key setters stay
			// usable until a Ref_ property is assigned or loaded.
			this._Ref_AE_Paese = default(EntityRef<AE_Paese>);
			this._Ref_AE_PaeseLegale = default(EntityRef<AE_Paese>);
			this._Ref_CF = default(EntityRef<CF>);
			this._Ref_CGMovR = default(EntityRef<CGMovR>);
			this._Ref_CGMovT = default(EntityRef<CGMovT>);
			this._Ref_CGMovT_Rif = default(EntityRef<CGMovT>);
			this._Ref_CGOver3000C = default(EntityRef<CGOver3000C>);
			this._Ref_CGOver3000T = default(EntityRef<CGOver3000T>);
			this._Ref_VBSconT = default(EntityRef<VBSconT>);
		}

		 #region JsonSerializing/Deserializing
		/// <summary>
		/// Runs before JSON output and changes this instance, not a copy. Null strings become empty
		/// strings, null ids become 0 and null dates become DateTime.MinValue. Listed text fields
		/// are trimmed before the null check. After serializing, the entity holds these values, but
		/// for the dates and ids, until deserialization or a setter replaces them.
		/// </summary>
		[OnSerializing
		]public void OnJsonSerializing(StreamingContext context) {
			// The Cd_ codes, ProvinciaNascita, VarImporto and VarImposta only swap null for empty
			// here; they are not passed through NullSafeTrimEnd on output or on input.
			this._Cd_AE_Paese = this._Cd_AE_Paese ?? String.Empty;
			this._Cd_AE_PaeseLegale = this._Cd_AE_PaeseLegale ?? String.Empty;
			this._Cd_CF = this._Cd_CF ?? String.Empty;
			this._Cd_CGOver3000C = this._Cd_CGOver3000C.NullSafeTrimEnd() ?? String.Empty;
			this._CodiceFiscale = this._CodiceFiscale.NullSafeTrimEnd() ?? String.Empty;
			this._Cognome = this._Cognome.NullSafeTrimEnd() ?? String.Empty;
			this._ComuneLegale = this._ComuneLegale.NullSafeTrimEnd() ?? String.Empty;
			this._ComuneNascita = this._ComuneNascita.NullSafeTrimEnd() ?? String.Empty;
			// default(DateTime) is DateTime.MinValue, the value that OnJsonSerialized and
			// OnJsonDeserialized test for to restore null.
			this._DataFattura = this._DataFattura ?? default(DateTime);
			this._DataNascita = this._DataNascita ?? default(DateTime);
			// Null ids are written as 0, for example a null Id_CGMovR appears as 0 in the JSON.
			this._Id_CGMovR = this._Id_CGMovR ?? (int?)0;
			this._Id_CGMovT = this._Id_CGMovT ?? (int?)0;
			this._Id_CGMovT_Rif = this._Id_CGMovT_Rif ?? (int?)0;
			this._Id_VBSconT = this._Id_VBSconT ?? (int?)0;
			this._IndirizzoLegale = this._IndirizzoLegale.NullSafeTrimEnd() ?? String.Empty;
			this._Nome = this._Nome.NullSafeTrimEnd() ?? String.Empty;
			this._NumeroFattura = this._NumeroFattura.NullSafeTrimEnd() ?? String.Empty;
			this._NumeroNota = this._NumeroNota.NullSafeTrimEnd() ?? String.Empty;
			this._PartitaIva = this._PartitaIva.NullSafeTrimEnd() ?? String.Empty;
			this._ProvinciaNascita = this._ProvinciaNascita ?? String.Empty;
			this._RagioneSociale = this._RagioneSociale.NullSafeTrimEnd() ?? String.Empty;
			this._VarImporto = this._VarImporto ?? String.Empty;
			this._VarImposta = this._VarImposta ?? String.Empty;
		}
		
		/// <summary>
		/// Runs after output and undoes only the date and id placeholders, while strings stay
		/// empty. A date that truly held DateTime.MinValue, or an id that truly held 0, also ends
		/// as null here. Example: Id_CGMovR null becomes 0 in the JSON and null again after this
		/// hook.
		/// </summary>
		[OnSerialized
		]
		public void OnJsonSerialized(StreamingContext context) {
			if (this._DataFattura == default(DateTime)) this._DataFattura = null;
			if (this._DataNascita == default(DateTime)) this._DataNascita = null;
			if (((_Id_CGMovR == 0	))) { this._Id_CGMovR = null; }
			if (((_Id_CGMovT == 0	))) { this._Id_CGMovT = null; }
			if (((_Id_CGMovT_Rif == 0	))) { this._Id_CGMovT_Rif = null; }
			if (((_Id_VBSconT == 0	))) { this._Id_VBSconT = null; }
		}
		
		/// <summary>
		/// Nothing is prepared before input; all adjustment of the read values happens in
		/// OnJsonDeserialized.
		/// </summary>
		[OnDeserializing
		]public void OnJsonDeserializing(StreamingContext context) {
		}

		/// <summary>
		/// Runs after Json.NET has set the members found in the input; members absent from the
		/// input keep the values the constructor gave them.
		/// </summary>
		[OnDeserialized
		]public void OnJsonDeserialized(StreamingContext context) {
			// Text goes through NullSafeTrimEnd before the empty-string tests below, so those
			// tests see the processed value.
			this._Cd_CGOver3000C = this._Cd_CGOver3000C.NullSafeTrimEnd();
			this._CodiceFiscale = this._CodiceFiscale.NullSafeTrimEnd();
			this._Cognome = this._Cognome.NullSafeTrimEnd();
			this._ComuneLegale = this._ComuneLegale.NullSafeTrimEnd();
			this._ComuneNascita = this._ComuneNascita.NullSafeTrimEnd();
			this._IndirizzoLegale = this._IndirizzoLegale.NullSafeTrimEnd();
			this._Nome = this._Nome.NullSafeTrimEnd();
			this._NumeroFattura = this._NumeroFattura.NullSafeTrimEnd();
			this._NumeroNota = this._NumeroNota.NullSafeTrimEnd();
			this._PartitaIva = this._PartitaIva.NullSafeTrimEnd();
			this._RagioneSociale = this._RagioneSociale.NullSafeTrimEnd();
			// Empty codes go back to null, so the empty placeholder written on output does not
			// stay behind as a foreign key value. Example: Cd_CF "" becomes null.
			if (((_Cd_AE_Paese == String.Empty	))) { this._Cd_AE_Paese = null; }
			if (((_Cd_AE_PaeseLegale == String.Empty	))) { this._Cd_AE_PaeseLegale = null; }
			if (((_Cd_CF == String.Empty	))) { this._Cd_CF = null; }
			if (((_Cd_CGOver3000C == String.Empty	))) { this._Cd_CGOver3000C = null; }
			if (((_CodiceFiscale == String.Empty	))) { this._CodiceFiscale = null; }
			if (((_Cognome == String.Empty	))) { this._Cognome = null; }
			if (((_ComuneLegale == String.Empty	))) { this._ComuneLegale = null; }
			if (((_ComuneNascita == String.Empty	))) { this._ComuneNascita = null; }
			// Ids of 0 become null, the same rule OnJsonSerialized applies after output.
			if (((_Id_CGMovR == 0	))) { this._Id_CGMovR = null; }
			if (((_Id_CGMovT == 0	))) { this._Id_CGMovT = null; }
			if (((_Id_CGMovT_Rif == 0	))) { this._Id_CGMovT_Rif = null; }
			if (((_Id_VBSconT == 0	))) { this._Id_VBSconT = null; }
			if (((_IndirizzoLegale == String.Empty	))) { this._IndirizzoLegale = null; }
			if (((_Nome == String.Empty	))) { this._Nome = null; }
			if (((_NumeroFattura == String.Empty	))) { this._NumeroFattura = null; }
			if (((_NumeroNota == String.Empty	))) { this._NumeroNota = null; }
			if (((_PartitaIva == String.Empty	))) { this._PartitaIva = null; }
			if (((_ProvinciaNascita == String.Empty	))) { this._ProvinciaNascita = null; }
			if (((_RagioneSociale == String.Empty	))) { this._RagioneSociale = null; }
			if (((_VarImporto == String.Empty	))) { this._VarImporto = null; }
			if (((_VarImposta == String.Empty	))) { this._VarImposta = null; }
			// Example: DataNascita arriving as DateTime.MinValue ends as null.
			if (this._DataFattura == default(DateTime)) this._DataFattura = null;
			if (this._DataNascita == default(DateTime)) this._DataNascita = null;
		}
		#endregion
		/// <summary>
		/// Both return the static PK.Columns list itself, not a copy, so a change made through
		/// either is seen by every caller.
		/// </summary>
		public static List<String> PKList1 { get { return PK.Columns; } }
		public List<String> PKList2 { get { return PK.Columns; } }

		/// <summary>
		/// Each read builds a new key object. PK0 is a boxed PK, and PK2 is the one-element array
		/// form that the object[] overloads accept.
		/// </summary>
		public object PK0 { get { return new PK(this.Id_CGOver3000R); } }
		public PK PK1 { get { return new PK(this.Id_CGOver3000R); } }
		public object[] PK2 { get { return new object[] { this.Id_CGOver3000R }; } }

		/// <summary>
		/// Builds a deferred query that runs only when the caller enumerates it; because
		/// Id_CGOver3000R is the primary key, it yields one row at most.
		/// </summary>
		static IQueryable<CGOver3000R> findByPK(DC dc, int Id_CGOver3000R) {
			return dc.CGOver3000R.Where(e => e.Id_CGOver3000R == Id_CGOver3000R);
		}
		
		/// <summary>
		/// extraWhere is Dynamic LINQ text added as a further filter, so a key that exists still
		/// gives null when the filter excludes its row. Returns null when no row matches.
		/// </summary>
		public static CGOver3000R FindByPK(DC dc, int Id_CGOver3000R, string extraWhere = null) {
			var query = findByPK(dc, Id_CGOver3000R);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Unwraps the key object; a null pk throws NullReferenceException when its field is read.
		/// </summary>
		public static CGOver3000R FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_CGOver3000R, extraWhere);
		}

		/// <summary>
		/// Goes through PK(object[]), which unboxes pk[0] to int: a boxed long or a string throws
		/// InvalidCastException, and an empty array throws IndexOutOfRangeException.
		/// </summary>
		public static CGOver3000R FindByPK(DC dc, object[] pk, string extraWhere = null) {
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// Projection is Dynamic LINQ text wrapped in new(...). For example, "Id_CGOver3000R,
		/// Importo" becomes new(Id_CGOver3000R, Importo). The Where clause is applied before
		/// the projection, so extraWhere may name any member of the entity. The query runs here
		/// and returns the first projected object, or null when no row matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_CGOver3000R, string extraWhere = null) {
			// Typed as non-generic IQueryable so that the Dynamic LINQ Select can change the
			// element type to the projected shape.
			IQueryable query = findByPK(dc, Id_CGOver3000R);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new(" + projection + ")");
			// ToList runs the query; the key filter keeps the list at one item or none.
			var res = ((IEnumerable<object>)query).ToList();
			return res.Count == 0 ? null : res[0];
		}

		public static object FindByPK( DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_CGOver3000R, extraWhere);
		}

		/// <summary>
		/// Same unboxing rules as the object[] overload that returns the entity.
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Runs the same filtered and projected query but returns a live data reader instead of
		/// objects; the caller owns the reader and must dispose it. ExecuteReader needs the
		/// connection of dc to be open.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_CGOver3000R, string extraWhere = null) {
			IQueryable query = findByPK(dc, Id_CGOver3000R);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new(" + projection + ")");
			return dc.GetCommand(query).ExecuteReader();
		}

		/// <summary>
		/// Unwraps the key object; a null pk throws NullReferenceException here.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_CGOver3000R, extraWhere);
		}

		/// <summary>
		/// Named FindByPK1a instead of overloading FindByPK1. The array goes through PK(object[]),
		/// which unboxes its first element.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Rejects a context with DeferredLoadingEnabled, throwing a message that saving the
		/// ViewModel needs DeferredLoadingEnabled=false; otherwise it passes this entity to
		/// AttachEntity.
		/// </summary>
		public void AttachToContext(DC dc) {
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
		}

		/// <summary>
		/// Shallow copy of the column fields only. References, event handlers, the cached context
		/// and the change tracker are not copied, and the constructor gives the copy a new tracker.
		/// ExtraInfo and Ts point to the same objects in both entities. The initializer runs after
		/// the constructor, so its defaults, including the DataOperazione clock value, are
		/// overwritten, and no change events fire.
		/// </summary>
		public CGOver3000R Clone() {
			CGOver3000R clo;
			clo = new CGOver3000R {
				_Id_CGOver3000R = this._Id_CGOver3000R,
				_Cd_AE_Paese = this._Cd_AE_Paese,
				_Cd_AE_PaeseLegale = this._Cd_AE_PaeseLegale,
				_Cd_CF = this._Cd_CF,
				_Cd_CGOver3000C = this._Cd_CGOver3000C,
				_CodiceFiscale = this._CodiceFiscale,
				_Cognome = this._Cognome,
				_ComuneLegale = this._ComuneLegale,
				_ComuneNascita = this._ComuneNascita,
				_DataFattura = this._DataFattura,
				_DataNascita = this._DataNascita,
				_DataOperazione = this._DataOperazione,
				_ExtraInfo = this._ExtraInfo,
				_Id_CGMovR = this._Id_CGMovR,
				_Id_CGMovT = this._Id_CGMovT,
				_Id_CGMovT_Rif = this._Id_CGMovT_Rif,
				_Id_CGOver3000T = this._Id_CGOver3000T,
				_Id_VBSconT = this._Id_VBSconT,
				_Importo = this._Importo,
				_ImportoFattura = this._ImportoFattura,
				_Imposta = this._Imposta,
				_ImpostaFattura = this._ImpostaFattura,
				_IndirizzoLegale = this._IndirizzoLegale,
				_Nome = this._Nome,
				_NumeroFattura = this._NumeroFattura,
				_NumeroNota = this._NumeroNota,
				_PartitaIva = this._PartitaIva,
				_ProvinciaNascita = this._ProvinciaNascita,
				_RagioneSociale = this._RagioneSociale,
				_TipoOperazione = this._TipoOperazione,
				_TipoPagamento = this._TipoPagamento,
				_TipoRiga = this._TipoRiga,
				_VarImporto = this._VarImporto,
				_VarImposta = this._VarImposta,
				_Ts = this._Ts,
			};
			return clo;
		}

		/// <summary>
		/// Example: key 42 gives "CGOver3000R(Id_CGOver3000R: 42)".
		/// </summary>
		public override string ToString() {
			return String.Format("CGOver3000R(Id_CGOver3000R: {0})", this._Id_CGOver3000R);
		}

		/// <summary>
		/// Identity key set by the database. AutoSync.OnInsert makes LINQ to SQL read the generated
		/// value back after an insert, so a new entity shows 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGOver3000R", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10)]
		public int Id_CGOver3000R {
			get {
				return this._Id_CGOver3000R;
			}
			set {
				// Each setter fires events only on a real change; assigning the current value does
				// nothing.
				if ((this._Id_CGOver3000R != value)) {
					this.SendPropertyChanging();
					this._Id_CGOver3000R = value;
					this.SendPropertyChanged("Id_CGOver3000R");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AE_Paese", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="AE_Paese", VEOtherKey="Cd_AE_Paese")]
		public string Cd_AE_Paese {
			get {
				return this._Cd_AE_Paese;
			}
			set {
				if ((this._Cd_AE_Paese != value)) {
					// Once Ref_AE_Paese is loaded or assigned, the code cannot change here. Assign
					// Ref_AE_Paese instead, which writes this field itself.
					if (this._Ref_AE_Paese.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_AE_Paese = value;
					this.SendPropertyChanged("Cd_AE_Paese");
				}
			}
		}
		
		/// <summary>
		/// Second link to AE_Paese, guarded the same way against Ref_AE_PaeseLegale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AE_PaeseLegale", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="AE_Paese", VEOtherKey="Cd_AE_Paese")]
		public string Cd_AE_PaeseLegale {
			get {
				return this._Cd_AE_PaeseLegale;
			}
			set {
				if ((this._Cd_AE_PaeseLegale != value)) {
					if (this._Ref_AE_PaeseLegale.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_AE_PaeseLegale = value;
					this.SendPropertyChanged("Cd_AE_PaeseLegale");
				}
			}
		}
		
		/// <summary>
		/// Same guard, checked against Ref_CF.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=7, VEName="CF", VEOtherKey="Cd_CF")]
		public string Cd_CF {
			get {
				return this._Cd_CF;
			}
			set {
				if ((this._Cd_CF != value)) {
					if (this._Ref_CF.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGOver3000C", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, VEName="CGOver3000C", VEOtherKey="Cd_CGOver3000C")]
		public string Cd_CGOver3000C {
			get {
				return this._Cd_CGOver3000C;
			}
			set {
				// The value goes through NullSafeTrimEnd before the comparison, so the guard, the
				// events and the stored field all see the processed value rather than the raw
				// argument.
				value = value.NullSafeTrimEnd(); 
				if ((this._Cd_CGOver3000C != value)) {
					if (this._Ref_CGOver3000C.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGOver3000C = value;
					this.SendPropertyChanged("Cd_CGOver3000C");
				}
			}
		}
		
		/// <summary>
		/// The text setters from here to RagioneSociale, apart from ProvinciaNascita, pass the
		/// value through NullSafeTrimEnd before comparing. None of them checks the length given in
		/// DbType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodiceFiscale", DbType="varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=16)]
		public string CodiceFiscale {
			get {
				return this._CodiceFiscale;
			}
			set {
				value = value.NullSafeTrimEnd(); 
				if ((this._CodiceFiscale != value)) {
					this.SendPropertyChanging();
					this._CodiceFiscale = value;
					this.SendPropertyChanged("CodiceFiscale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cognome", DbType="varchar(24) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=24)]
		public string Cognome {
			get {
				return this._Cognome;
			}
			set {
				value = value.NullSafeTrimEnd(); 
				if ((this._Cognome != value)) {
					this.SendPropertyChanging();
					this._Cognome = value;
					this.SendPropertyChanged("Cognome");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComuneLegale", DbType="varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=40)]
		public string ComuneLegale {
			get {
				return this._ComuneLegale;
			}
			set {
				value = value.NullSafeTrimEnd(); 
				if ((this._ComuneLegale != value)) {
					this.SendPropertyChanging();
					this._ComuneLegale = value;
					this.SendPropertyChanged("ComuneLegale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComuneNascita", DbType="varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=40)]
		public string ComuneNascita {
			get {
				return this._ComuneNascita;
			}
			set {
				value = value.NullSafeTrimEnd(); 
				if ((this._ComuneNascita != value)) {
					this.SendPropertyChanging();
					this._ComuneNascita = value;
					this.SendPropertyChanged("ComuneNascita");
				}
			}
		}
		
		/// <summary>
		/// Lifted nullable comparison: a date replacing null, or null replacing a date, counts as a
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFattura", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=16)]
		public System.Nullable<System.DateTime> DataFattura {
			get {
				return this._DataFattura;
			}
			set {
				if ((this._DataFattura != value)) {
					this.SendPropertyChanging();
					this._DataFattura = value;
					this.SendPropertyChanged("DataFattura");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataNascita", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=16)]
		public System.Nullable<System.DateTime> DataNascita {
			get {
				return this._DataNascita;
			}
			set {
				if ((this._DataNascita != value)) {
					this.SendPropertyChanging();
					this._DataNascita = value;
					this.SendPropertyChanged("DataNascita");
				}
			}
		}
		
		/// <summary>
		/// Not nullable, so the JSON hooks leave it unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOperazione", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=16, DefaultTS="new Date()")]
		public System.DateTime DataOperazione {
			get {
				return this._DataOperazione;
			}
			set {
				if ((this._DataOperazione != value)) {
					this.SendPropertyChanging();
					this._DataOperazione = value;
					this.SendPropertyChanged("DataOperazione");
				}
			}
		}
		
		/// <summary>
		/// Compared by reference, because XElement does not override equality. Editing the same
		/// element in place raises no events; only assigning a different element does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfo", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=-1)]
		[JsonIgnore
		]public System.Xml.Linq.XElement ExtraInfo {
			get {
				return this._ExtraInfo;
			}
			set {
				if ((this._ExtraInfo != value)) {
					this.SendPropertyChanging();
					this._ExtraInfo = value;
					this.SendPropertyChanged("ExtraInfo");
				}
			}
		}
		
		/// <summary>
		/// Null means no CGMovR row; the key guard works against Ref_CGMovR.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovR", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, VEName="CGMovR", VEOtherKey="Id_CGMovR")]
		public System.Nullable<int> Id_CGMovR {
			get {
				return this._Id_CGMovR;
			}
			set {
				if ((this._Id_CGMovR != value)) {
					if (this._Ref_CGMovR.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CGMovR = value;
					this.SendPropertyChanged("Id_CGMovR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, VEName="CGMovT", VEOtherKey="Id_CGMovT")]
		public System.Nullable<int> Id_CGMovT {
			get {
				return this._Id_CGMovT;
			}
			set {
				if ((this._Id_CGMovT != value)) {
					if (this._Ref_CGMovT.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
				}
			}
		}
		
		/// <summary>
		/// Also a CGMovT key, but tracked by its own reference, Ref_CGMovT_Rif, separately from
		/// Id_CGMovT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovT_Rif", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, VEName="CGMovT", VEOtherKey="Id_CGMovT")]
		public System.Nullable<int> Id_CGMovT_Rif {
			get {
				return this._Id_CGMovT_Rif;
			}
			set {
				if ((this._Id_CGMovT_Rif != value)) {
					if (this._Ref_CGMovT_Rif.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CGMovT_Rif = value;
					this.SendPropertyChanged("Id_CGMovT_Rif");
				}
			}
		}
		
		/// <summary>
		/// Required key; Ref_CGOver3000T writes 0 here when it is cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGOver3000T", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, VEName="CGOver3000T", VEOtherKey="Id_CGOver3000T")]
		public int Id_CGOver3000T {
			get {
				return this._Id_CGOver3000T;
			}
			set {
				if ((this._Id_CGOver3000T != value)) {
					if (this._Ref_CGOver3000T.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CGOver3000T = value;
					this.SendPropertyChanged("Id_CGOver3000T");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_VBSconT", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, VEName="VBSconT", VEOtherKey="Id_VBSconT")]
		public System.Nullable<int> Id_VBSconT {
			get {
				return this._Id_VBSconT;
			}
			set {
				if ((this._Id_VBSconT != value)) {
					if (this._Ref_VBSconT.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_VBSconT = value;
					this.SendPropertyChanged("Id_VBSconT");
				}
			}
		}
				
		/// <summary>
		/// The four amount setters do no rounding or range check against numeric(18,2).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Importo", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal Importo {
			get {
				return this._Importo;
			}
			set {
				if ((this._Importo != value)) {
					this.SendPropertyChanging();
					this._Importo = value;
					this.SendPropertyChanged("Importo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoFattura", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal ImportoFattura {
			get {
				return this._ImportoFattura;
			}
			set {
				if ((this._ImportoFattura != value)) {
					this.SendPropertyChanging();
					this._ImportoFattura = value;
					this.SendPropertyChanged("ImportoFattura");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imposta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal Imposta {
			get {
				return this._Imposta;
			}
			set {
				if ((this._Imposta != value)) {
					this.SendPropertyChanging();
					this._Imposta = value;
					this.SendPropertyChanged("Imposta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImpostaFattura", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal ImpostaFattura {
			get {
				return this._ImpostaFattura;
			}
			set {
				if ((this._ImpostaFattura != value)) {
					this.SendPropertyChanging();
					this._ImpostaFattura = value;
					this.SendPropertyChanged("ImpostaFattura");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndirizzoLegale", DbType="varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=40)]
		public string IndirizzoLegale {
			get {
				return this._IndirizzoLegale;
			}
			set {
				value = value.NullSafeTrimEnd(); 
				if ((this._IndirizzoLegale != value)) {
					this.SendPropertyChanging();
					this._IndirizzoLegale = value;
					this.SendPropertyChanged("IndirizzoLegale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20)]
		public string Nome {
			get {
				return this._Nome;
			}
			set {
				value = value.NullSafeTrimEnd(); 
				if ((this._Nome != value)) {
					this.SendPropertyChanging();
					this._Nome = value;
					this.SendPropertyChanged("Nome");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroFattura", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=10)]
		public string NumeroFattura {
			get {
				return this._NumeroFattura;
			}
			set {
				value = value.NullSafeTrimEnd(); 
				if ((this._NumeroFattura != value)) {
					this.SendPropertyChanging();
					this._NumeroFattura = value;
					this.SendPropertyChanged("NumeroFattura");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroNota", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=10)]
		public string NumeroNota {
			get {
				return this._NumeroNota;
			}
			set {
				value = value.NullSafeTrimEnd(); 
				if ((this._NumeroNota != value)) {
					this.SendPropertyChanging();
					this._NumeroNota = value;
					this.SendPropertyChanged("NumeroNota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartitaIva", DbType="varchar(11) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=11)]
		public string PartitaIva {
			get {
				return this._PartitaIva;
			}
			set {
				value = value.NullSafeTrimEnd(); 
				if ((this._PartitaIva != value)) {
					this.SendPropertyChanging();
					this._PartitaIva = value;
					this.SendPropertyChanged("PartitaIva");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other text setters, this one stores the value as given, without
		/// NullSafeTrimEnd.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvinciaNascita", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=2)]
		public string ProvinciaNascita {
			get {
				return this._ProvinciaNascita;
			}
			set {
				if ((this._ProvinciaNascita != value)) {
					this.SendPropertyChanging();
					this._ProvinciaNascita = value;
					this.SendPropertyChanged("ProvinciaNascita");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RagioneSociale", DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=60)]
		public string RagioneSociale {
			get {
				return this._RagioneSociale;
			}
			set {
				value = value.NullSafeTrimEnd(); 
				if ((this._RagioneSociale != value)) {
					this.SendPropertyChanging();
					this._RagioneSociale = value;
					this.SendPropertyChanged("RagioneSociale");
				}
			}
		}
		
		/// <summary>
		/// Any byte is accepted here; ValidateCheck_CK_CGOver3000R_TipoOperazione reports any value
		/// other than 1 and 2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoOperazione", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=3, DefaultTS="1", CheckName="CK_CGOver3000R_TipoOperazione", CheckExpr="([TipoOperazione]=(2) OR [TipoOperazione]=(1))")]
		public byte TipoOperazione {
			get {
				return this._TipoOperazione;
			}
			set {
				if ((this._TipoOperazione != value)) {
					this.SendPropertyChanging();
					this._TipoOperazione = value;
					this.SendPropertyChanged("TipoOperazione");
				}
			}
		}
		
		/// <summary>
		/// ValidateCheck_CK_CGOver3000R_TipoPagamento reports any value outside 1 to 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoPagamento", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=3, DefaultTS="3", CheckName="CK_CGOver3000R_TipoPagamento", CheckExpr="([TipoPagamento]=(3) OR [TipoPagamento]=(2) OR [TipoPagamento]=(1))")]
		public byte TipoPagamento {
			get {
				return this._TipoPagamento;
			}
			set {
				if ((this._TipoPagamento != value)) {
					this.SendPropertyChanging();
					this._TipoPagamento = value;
					this.SendPropertyChanged("TipoPagamento");
				}
			}
		}
		
		/// <summary>
		/// This class has no check rule for TipoRiga; it only defaults to 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoRiga", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=3, DefaultTS="1")]
		public byte TipoRiga {
			get {
				return this._TipoRiga;
			}
			set {
				if ((this._TipoRiga != value)) {
					this.SendPropertyChanging();
					this._TipoRiga = value;
					this.SendPropertyChanged("TipoRiga");
				}
			}
		}
		
		/// <summary>
		/// Stored without NullSafeTrimEnd; the check rule allows 'D', 'C' or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VarImporto", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, CheckName="CK_CGOver3000R_VarImporto", CheckExpr="([VarImporto]='D' OR [VarImporto]='C' OR [VarImporto] IS NULL)")]
		public string VarImporto {
			get {
				return this._VarImporto;
			}
			set {
				if ((this._VarImporto != value)) {
					this.SendPropertyChanging();
					this._VarImporto = value;
					this.SendPropertyChanged("VarImporto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VarImposta", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, CheckName="CK_CGOver3000R_VarImposta", CheckExpr="([VarImposta]='D' OR [VarImposta]='C' OR [VarImposta] IS NULL)")]
		public string VarImposta {
			get {
				return this._VarImposta;
			}
			set {
				if ((this._VarImposta != value)) {
					this.SendPropertyChanging();
					this._VarImposta = value;
					this.SendPropertyChanged("VarImposta");
				}
			}
		}
		
		/// <summary>
		/// Version column. IsVersion makes LINQ to SQL compare it on update and delete for
		/// optimistic concurrency, and AutoSync.Always reads the new value back after each insert
		/// or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		[ColumnEx(Length=8)]
		public System.Data.Linq.Binary Ts {
			get {
				// Never returns null: a missing value reads as eight zero bytes.
				return this._Ts ?? new global::System.Data.Linq.Binary(new byte[8]);
			}
			set {
				// Null becomes eight zero bytes before the comparison, and Binary's != compares
				// contents, so an equal byte sequence raises no events.
				value = value ?? new global::System.Data.Linq.Binary(new byte[8]);
				if ((this._Ts != value)) {
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		/// <summary>
		/// Links to AE_Paese through Cd_AE_Paese. The setter runs when the value differs or when
		/// nothing has been assigned or loaded yet, so a first assignment takes the full path even
		/// when the value is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGOver3000R_CD_AE_Paese", Storage="_Ref_AE_Paese", ThisKey="Cd_AE_Paese", OtherKey="Cd_AE_Paese", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public AE_Paese Ref_AE_Paese {
			get {
				return this._Ref_AE_Paese.Entity;
			}
			set {
				AE_Paese previousValue = this._Ref_AE_Paese.Entity;
				if (((previousValue != value) 
							|| (this._Ref_AE_Paese.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before Remove, so that while the parent's set
						// removes this row, this row no longer points at that parent.
						this._Ref_AE_Paese.Entity = null;
						previousValue.Set_CGOver3000R.Remove(this);
					}
					this._Ref_AE_Paese.Entity = value;
					if ((value != null)) {
						value.Set_CGOver3000R.Add(this);
						// The key is written to the field directly, because the Cd_AE_Paese setter
						// would throw now that the reference is assigned; no separate change event
						// is raised for the key.
						this._Cd_AE_Paese = value.Cd_AE_Paese;
					}
					else {
						// Clearing the reference also clears the key, leaving the column null.
						this._Cd_AE_Paese = default(string);
					}
					this.SendPropertyChanged("Ref_AE_Paese");
				}
			}
		}

		/// <summary>
		/// Same pattern for the second country link. It uses AE_Paese's Set_CGOver3000RLegale, so
		/// rows linked through each key stay in separate child sets of the same parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGOver3000R_CD_AE_PaeseLegale", Storage="_Ref_AE_PaeseLegale", ThisKey="Cd_AE_PaeseLegale", OtherKey="Cd_AE_Paese", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public AE_Paese Ref_AE_PaeseLegale {
			get {
				return this._Ref_AE_PaeseLegale.Entity;
			}
			set {
				AE_Paese previousValue = this._Ref_AE_PaeseLegale.Entity;
				if (((previousValue != value) 
							|| (this._Ref_AE_PaeseLegale.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_AE_PaeseLegale.Entity = null;
						previousValue.Set_CGOver3000RLegale.Remove(this);
					}
					this._Ref_AE_PaeseLegale.Entity = value;
					if ((value != null)) {
						value.Set_CGOver3000RLegale.Add(this);
						this._Cd_AE_PaeseLegale = value.Cd_AE_Paese;
					}
					else {
						this._Cd_AE_PaeseLegale = default(string);
					}
					this.SendPropertyChanged("Ref_AE_PaeseLegale");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, keyed on Cd_CF and CF's Set_CGOver3000R.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGOver3000R_CD_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CF Ref_CF {
			get {
				return this._Ref_CF.Entity;
			}
			set {
				CF previousValue = this._Ref_CF.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CF.Entity = null;
						previousValue.Set_CGOver3000R.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null)) {
						value.Set_CGOver3000R.Add(this);
						this._Cd_CF = value.Cd_CF;
					}
					else {
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		
		/// <summary>
		/// Same pattern; clearing writes null into the nullable Id_CGMovR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGOver3000R_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CGMovR Ref_CGMovR {
			get {
				return this._Ref_CGMovR.Entity;
			}
			set {
				CGMovR previousValue = this._Ref_CGMovR.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGMovR.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CGMovR.Entity = null;
						previousValue.Set_CGOver3000R.Remove(this);
					}
					this._Ref_CGMovR.Entity = value;
					if ((value != null)) {
						value.Set_CGOver3000R.Add(this);
						this._Id_CGMovR = value.Id_CGMovR;
					}
					else {
						this._Id_CGMovR = null;
					}
					this.SendPropertyChanged("Ref_CGMovR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGOver3000R_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CGMovT Ref_CGMovT {
			get {
				return this._Ref_CGMovT.Entity;
			}
			set {
				CGMovT previousValue = this._Ref_CGMovT.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGMovT.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CGMovT.Entity = null;
						previousValue.Set_CGOver3000R.Remove(this);
					}
					this._Ref_CGMovT.Entity = value;
					if ((value != null)) {
						value.Set_CGOver3000R.Add(this);
						this._Id_CGMovT = value.Id_CGMovT;
					}
					else {
						this._Id_CGMovT = null;
					}
					this.SendPropertyChanged("Ref_CGMovT");
				}
			}
		}
		
		/// <summary>
		/// Uses CGMovT's Set_CGOver3000R_Rif, while Ref_CGMovT uses Set_CGOver3000R, so one CGMovT
		/// can hold this row in either set independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGOver3000R_CGMovT_Rif", Storage="_Ref_CGMovT_Rif", ThisKey="Id_CGMovT_Rif", OtherKey="Id_CGMovT", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CGMovT Ref_CGMovT_Rif {
			get {
				return this._Ref_CGMovT_Rif.Entity;
			}
			set {
				CGMovT previousValue = this._Ref_CGMovT_Rif.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGMovT_Rif.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CGMovT_Rif.Entity = null;
						previousValue.Set_CGOver3000R_Rif.Remove(this);
					}
					this._Ref_CGMovT_Rif.Entity = value;
					if ((value != null)) {
						value.Set_CGOver3000R_Rif.Add(this);
						this._Id_CGMovT_Rif = value.Id_CGMovT;
					}
					else {
						this._Id_CGMovT_Rif = null;
					}
					this.SendPropertyChanged("Ref_CGMovT_Rif");
				}
			}
		}
		
		/// <summary>
		/// Same pattern. The code copied from the parent goes straight into the field, skipping the
		/// NullSafeTrimEnd step of the Cd_CGOver3000C setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGOver3000R_CD_CGOver3000C", Storage="_Ref_CGOver3000C", ThisKey="Cd_CGOver3000C", OtherKey="Cd_CGOver3000C", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CGOver3000C Ref_CGOver3000C {
			get {
				return this._Ref_CGOver3000C.Entity;
			}
			set {
				CGOver3000C previousValue = this._Ref_CGOver3000C.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGOver3000C.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CGOver3000C.Entity = null;
						previousValue.Set_CGOver3000R.Remove(this);
					}
					this._Ref_CGOver3000C.Entity = value;
					if ((value != null)) {
						value.Set_CGOver3000R.Add(this);
						this._Cd_CGOver3000C = value.Cd_CGOver3000C;
					}
					else {
						this._Cd_CGOver3000C = default(string);
					}
					this.SendPropertyChanged("Ref_CGOver3000C");
				}
			}
		}
		
		/// <summary>
		/// Required parent: clearing the reference sets Id_CGOver3000T to 0, and DeleteOnNull makes
		/// LINQ to SQL delete this row on SubmitChanges. DeleteRule records a cascading delete from
		/// the parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGOver3000R_CGOver3000T", Storage="_Ref_CGOver3000T", ThisKey="Id_CGOver3000T", OtherKey="Id_CGOver3000T", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[ColumnRef(CanBeNull=false)]
		public CGOver3000T Ref_CGOver3000T {
			get {
				return this._Ref_CGOver3000T.Entity;
			}
			set {
				CGOver3000T previousValue = this._Ref_CGOver3000T.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGOver3000T.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CGOver3000T.Entity = null;
						previousValue.Set_CGOver3000R.Remove(this);
					}
					this._Ref_CGOver3000T.Entity = value;
					if ((value != null)) {
						value.Set_CGOver3000R.Add(this);
						this._Id_CGOver3000T = value.Id_CGOver3000T;
					}
					else {
						this._Id_CGOver3000T = default(int);
					}
					this.SendPropertyChanged("Ref_CGOver3000T");
				}
			}
		}
		
		/// <summary>
		/// Optional link to VBSconT; clearing it writes null into Id_VBSconT.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGOver3000R_VBSconT", Storage="_Ref_VBSconT", ThisKey="Id_VBSconT", OtherKey="Id_VBSconT", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public VBSconT Ref_VBSconT {
			get {
				return this._Ref_VBSconT.Entity;
			}
			set {
				VBSconT previousValue = this._Ref_VBSconT.Entity;
				if (((previousValue != value) 
							|| (this._Ref_VBSconT.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_VBSconT.Entity = null;
						previousValue.Set_CGOver3000R.Remove(this);
					}
					this._Ref_VBSconT.Entity = value;
					if ((value != null)) {
						value.Set_CGOver3000R.Add(this);
						this._Id_VBSconT = value.Id_VBSconT;
					}
					else {
						this._Id_VBSconT = null;
					}
					this.SendPropertyChanged("Ref_VBSconT");
				}
			}
		}
		
		/// <summary>
		/// Runs every check without stopping at the first failure, so messages receives the name of
		/// each failing rule. A null messages is replaced by a local list, and the caller then gets
		/// only the result. Example: TipoOperazione 3 and TipoPagamento 0 add two names and return
		/// false.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null) {
			messages = messages ?? new List<string>();
			bool ok = true;
			if (!this.ValidateCheck_CK_CGOver3000R_TipoOperazione(messages)) { ok = false; }
			if (!this.ValidateCheck_CK_CGOver3000R_TipoPagamento(messages)) { ok = false; }
			if (!this.ValidateCheck_CK_CGOver3000R_VarImporto(messages)) { ok = false; }
			if (!this.ValidateCheck_CK_CGOver3000R_VarImportoImposta(messages)) { ok = false; }
			if (!this.ValidateCheck_CK_CGOver3000R_VarImposta(messages)) { ok = false; }
			return ok;
		}
		
#pragma warning disable 1591		
		[CheckInfo(Name="CK_CGOver3000R_TipoOperazione", SourceTS="({0}.TipoOperazione === 2 || {0}.TipoOperazione === 1)", Message="", 
			Columns="TipoOperazione")]
		public bool ValidateCheck_CK_CGOver3000R_TipoOperazione(List<string> messages) {
			// The byte is widened to Int32 for In. The default of 1 passes, and 3 fails.
			if (((Int32)this.TipoOperazione).In((Int32)(2), (Int32)(1))) return true;
			// The check's own name is the message. The single checks need a non-null list, or Add
			// throws NullReferenceException.
			messages.Add("CK_CGOver3000R_TipoOperazione");
			return false;
		}
		
		[CheckInfo(Name="CK_CGOver3000R_TipoPagamento", SourceTS="({0}.TipoPagamento === 3 || {0}.TipoPagamento === 2 || {0}.TipoPagamento === 1)", Message="", 
			Columns="TipoPagamento")]
		public bool ValidateCheck_CK_CGOver3000R_TipoPagamento(List<string> messages) {
			// The default of 3 passes; 0 or 4 fails and adds the name.
			if (((Int32)this.TipoPagamento).In((Int32)(3), (Int32)(2), (Int32)(1))) return true;
			messages.Add("CK_CGOver3000R_TipoPagamento");
			return false;
		}
		
		[CheckInfo(Name="CK_CGOver3000R_VarImporto", SourceTS="({0}.VarImporto.trimEnd() === \"D\" || {0}.VarImporto.trimEnd() === \"C\") || !!{0}.VarImporto.trimEnd()", Message="", 
			Columns="VarImporto")]
		public bool ValidateCheck_CK_CGOver3000R_VarImporto(List<string> messages) {
			// Passes when IsNotFalse holds for sf.OR of the NIn result and a null test on
			// VarImporto; otherwise the name is added.
			if (sf.OR(this.VarImporto.NIn((System.String)("D"), (System.String)("C")), this.VarImporto == null).IsNotFalse()) return true;
			messages.Add("CK_CGOver3000R_VarImporto");
			return false;
		}
		
		[CheckInfo(Name="CK_CGOver3000R_VarImportoImposta", SourceTS="!!{0}.VarImposta.trimEnd() || !!{0}.VarImporto.trimEnd() || {0}.VarImporto.trimEnd() === {0}.VarImposta.trimEnd()", Message="", 
			Columns="VarImporto,VarImposta")]
		public bool ValidateCheck_CK_CGOver3000R_VarImportoImposta(List<string> messages) {
			// Pairs the two columns: the first argument is true when either value is null, so 'D'
			// with null gives true there. When both are set, the outcome rests on EQ of the two
			// values.
			if (sf.OR(this.VarImposta == null || this.VarImporto == null, this.VarImporto.EQ(this.VarImposta)).IsNotFalse()) return true;
			messages.Add("CK_CGOver3000R_VarImportoImposta");
			return false;
		}
		
		[CheckInfo(Name="CK_CGOver3000R_VarImposta", SourceTS="({0}.VarImposta.trimEnd() === \"D\" || {0}.VarImposta.trimEnd() === \"C\") || !!{0}.VarImposta.trimEnd()", Message="", 
			Columns="VarImposta")]
		public bool ValidateCheck_CK_CGOver3000R_VarImposta(List<string> messages) {
			// Same form as the VarImporto check, applied to VarImposta.
			if (sf.OR(this.VarImposta.NIn((System.String)("D"), (System.String)("C")), this.VarImposta == null).IsNotFalse()) return true;
			messages.Add("CK_CGOver3000R_VarImposta");
			return false;
		}
		#pragma warning restore 1591
		
		/// <summary>
		/// Key object for one row, holding only Id_CGOver3000R; it is built by PK0, PK1 and the
		/// object[] overloads.
		/// </summary>
		public class PK : IPK {
			public int Id_CGOver3000R;
			/// <summary>
			/// Static and shared: Columns, PKList1 and PKList2 all hand out this same live list.
			/// </summary>
			static List<string> columns = new List<string> { "Id_CGOver3000R" };
			public static List<string> Columns { get { return columns; } }
			public PK(int Id_CGOver3000R
					) {
				this.Id_CGOver3000R = Id_CGOver3000R;
			}
			/// <summary>
			/// Unboxes the first element to int and ignores any further elements.
			/// </summary>
			public PK(object[] pk) {
				this.Id_CGOver3000R = (int)pk[0];
			}
			/// <summary>
			/// Builds a Dynamic LINQ condition on the key with ToDLinq. An extraFilter that is null
			/// or only white space is left out; otherwise both parts go through Merge with the
			/// "({0}) &amp;&amp; ({1})" pattern, so each keeps its own parentheses.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				string where = "Id_CGOver3000R = "+ this.Id_CGOver3000R.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(new object[] { where, extraFilter });
			}
			/// <summary>
			/// Key as plain text; 42 gives "42".
			/// </summary>
			public override string ToString() {
				return "" + this.Id_CGOver3000R;
			}
		}
		
	}
}
