/*
 * Defines the LS entity for table dbo.LS, with its mapping, normalizing property setters,
 * in-memory checks, serialization hooks and lookup helpers. Each column setter normalizes its
 * value (null to a default, trailing spaces trimmed where the code does so) and raises
 * PropertyChanging and PropertyChanged only on a real change, so change tracking sees each update
 * once. ValidateChecks_All repeats the table's check constraints in memory and collects the names
 * of the failed checks. Every FindByPK overload funnels into the private findByPK query and can
 * add a Dynamic LINQ filter and projection. AttachToContext must get a dc with deferred loading
 * off, and for inserts it cascades into every child set, whose attach and detach callbacks keep
 * each child's back-reference pointing at this LS.
 */
using System;
using System.Xml.Linq;
using System.Data.Linq;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using Tornenix.Sme.Core.Extensions;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core;
using System.Data.Common;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Listini
	/// </summary>
	[Tornenix.Sme.Core.DataModels.TableExAttribute(Description = @"dbo.LS", IsView = false, PrimaryKeys = @"Cd_LS")]
	[Table(Name="dbo.LS")]
	[DebuggerDisplay("LS [{Cd_LS}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[global::System.Serializable]
	public class LS : IEntity<LS>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<LS>
	{
		/// <summary>
		/// Backing cache for the Context property; stays null until Context is first read.
		/// </summary>
		private DC context;
		#region Private Fields

		/// <summary>
		/// One shared args instance with an empty property name is passed on every PropertyChanging
		/// raise, so listeners are told that something is about to change but never which property
		/// it is.
		/// </summary>
		static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#endregion	

		#region Extensibility Method Definitions
		
		/// <summary>Validate all the checks of this instance.Clear the messages list before starting validation, add a message for each rule violated.</summary>
		/// <param name = "messages">if not null then the messages returned by this method will be added on it.</param>
		/// <returns>true is all checks are valid.</returns>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			
			// A null argument is replaced by a local list, so the combined bool is still returned
			// but the messages are lost to the caller. Entries already in a supplied list are left
			// in place, and each failed check appends to it.
			messages = messages ?? new List<string>();
			bool ret = true;
			// The checks are not short-circuited: every one runs even after a failure, so the list
			// names every violated check. For example, an empty Cd_LS together with TipoLS 5 adds
			// "CK_LS_Cd_LS" and "CK_LS_TipoLS" and returns false.
			if (!ValidateCheck_CK_LS_Cd_LS(messages)) ret = false;
			if (!ValidateCheck_CK_LS_Descrizione(messages)) ret = false;
			if (!ValidateCheck_CK_LS_Provvigione(messages)) ret = false;
			if (!ValidateCheck_CK_LS_Sconto(messages)) ret = false;
			if (!ValidateCheck_CK_LS_TipoLS(messages)) ret = false;
			return ret;
			
		}
		/// <summary>Validate check CK_LS_Cd_LS. Return true is the check is valid. Add a message in the supplied list if the check isn't valid </summary>
		/// <param name = "messages">Error messages of the checks not satisfied: the method add a message of this check if this check is not satisfied.</param>
		/// <returns>true is the check is valid.</returns>
		[CheckInfo(Name="CK_LS_Cd_LS", Columns="Cd_LS", SourceTS="!!{0}.Cd_LS.trimEnd()", Message="")]
		public bool ValidateCheck_CK_LS_Cd_LS(List<string> messages)
		{
			// The Cd_LS getter never returns null, so TrimEnd cannot fail here. A code made only
			// of spaces, such as "   ", trims to empty and fails, in line with the column check
			// ([Cd_LS] <> '').
			if (Cd_LS.TrimEnd() != string.Empty) return true;
			// The text added is the check's name, not a readable message, because the Message in
			// the attribute is empty.
			messages.Add("CK_LS_Cd_LS");
			return false;
		}
		/// <summary>Validate check CK_LS_Descrizione. Return true is the check is valid. Add a message in the supplied list if the check isn't valid </summary>
		/// <param name = "messages">Error messages of the checks not satisfied: the method add a message of this check if this check is not satisfied.</param>
		/// <returns>true is the check is valid.</returns>
		[CheckInfo(Name="CK_LS_Descrizione", Columns="Descrizione", SourceTS="!!{0}.Descrizione.trimEnd()", Message="")]
		public bool ValidateCheck_CK_LS_Descrizione(List<string> messages)
		{
			// The Descrizione getter falls back to its default text, so TrimEnd never sees null. A
			// value that is empty or only spaces fails, matching ([Descrizione]<>'').
			if (Descrizione.TrimEnd() != string.Empty) return true;
			messages.Add("CK_LS_Descrizione");
			return false;
		}
		/// <summary>Validate check CK_LS_Provvigione. Return true is the check is valid. Add a message in the supplied list if the check isn't valid </summary>
		/// <param name = "messages">Error messages of the checks not satisfied: the method add a message of this check if this check is not satisfied.</param>
		/// <returns>true is the check is valid.</returns>
		[CheckInfo(Name="CK_LS_Provvigione", Columns="Provvigione", SourceTS="SqlFunctions.percStrValid({0}.Provvigione.trimEnd())", Message="")]
		public bool ValidateCheck_CK_LS_Provvigione(List<string> messages)
		{
			// Mirrors the column check that calls afn_PercStrValid on Provvigione. The rule passes
			// unless the comparison of the PercStrValid result with true comes out false according
			// to IsNotFalse.
			if (sf.EQ<bool>(sf.PercStrValid(this.Provvigione), true).IsNotFalse()) return true;
			messages.Add("CK_LS_Provvigione");
			return false;
		}
		/// <summary>Validate check CK_LS_Sconto. Return true is the check is valid. Add a message in the supplied list if the check isn't valid </summary>
		/// <param name = "messages">Error messages of the checks not satisfied: the method add a message of this check if this check is not satisfied.</param>
		/// <returns>true is the check is valid.</returns>
		[CheckInfo(Name="CK_LS_Sconto", Columns="Sconto", SourceTS="SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message="")]
		public bool ValidateCheck_CK_LS_Sconto(List<string> messages)
		{
			// Applies the same rule as the Provvigione check, this time to Sconto.
			if (sf.EQ<bool>(sf.PercStrValid(Sconto), true).IsNotFalse()) return true;
			messages.Add("CK_LS_Sconto");
			return false;
		}
		/// <summary>Validate check CK_LS_TipoLS. Return true is the check is valid. Add a message in the supplied list if the check isn't valid </summary>
		/// <param name = "messages">Error messages of the checks not satisfied: the method add a message of this check if this check is not satisfied.</param>
		/// <returns>true is the check is valid.</returns>
		[CheckInfo(Name="CK_LS_TipoLS", Columns="TipoLS", SourceTS="({0}.TipoLS === 2 || {0}.TipoLS === 1 || {0}.TipoLS === 0)", Message="")]
		public bool ValidateCheck_CK_LS_TipoLS(List<string> messages)
		{
			// Only 0, 1 and 2 pass, the same set the CK_LS_TipoLS column expression accepts; for
			// example, TipoLS 3 fails.
			if (sf.In<int>(this.TipoLS, new int[] { 2, 1, 0 })) return true;
			messages.Add("CK_LS_TipoLS");
			return false;
		}
		
		#endregion
		#region Events

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Each setter calls this before writing its field, and only when the new value differs
		/// from the stored one.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if(PropertyChanging != null)
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field has been written; unlike the changing event, it names the
		/// property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if(PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		#endregion


		#region Public Properties

		#region Reference properties
		
		/// <summary>
		/// Joined to LSTipoLS on TipoLS. Unlike Ref_VL, this setter only stores the entity: it does
		/// not copy a key into TipoLS or update any collection on the other side.
		/// </summary>
		EntityRef<Tornenix.Sme.QDM.ADB.LSTipoLS> _Ref_LSTipoLS = default(EntityRef<Tornenix.Sme.QDM.ADB.LSTipoLS>);
		/// <summary>Reference property of tipo di listino (with constraint)</summary>
		[Tornenix.Sme.Core.DataModels.TableExAttribute]
		[Association(Name="FK_LS_LSTipoLS", Storage="_Ref_LSTipoLS", OtherKey="TipoLS", ThisKey="TipoLS", IsForeignKey=true)]
		public Tornenix.Sme.QDM.ADB.LSTipoLS Ref_LSTipoLS
		{
			get
			{
				return _Ref_LSTipoLS.Entity;
			}
			set
			{
				_Ref_LSTipoLS.Entity = value;
			}
		}
		#endregion

		#region Generic Implementation
		/// <summary>Change tracker of this instance</summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<LS> _ChangeTracker { get; set; }
		#endregion
		/// <summary>
		/// Resolved on first read via GetDataContext&lt;LS, DC&gt;() and cached in the context
		/// field. A null result is not kept, so the lookup is repeated on the next read.
		/// </summary>
		public DC Context { get { return context ?? (context = this.GetDataContext<LS, DC>()); } }

		#endregion

		#region Costruttori

		/// <summary>
		/// The tracker is created first, then the fields get the same defaults as their
		/// initializers. Each EntitySet receives attach and detach callbacks, so adding a child to
		/// a set, or removing one, updates that child's reference to this LS.
		/// </summary>
		public LS()
		{
			_ChangeTracker = new ChangeTracker<LS>();
			this._Cd_LS = "";
			this._Avanzato = true;
			this._Cd_VL = "EUR";
			this._Descrizione = "Descrizione listino";
			this._Ivato = false;
			this._Provvigione = "";
			this._Sconto = "";
			this._TipoLS = ((byte)(0));
			// A default EntityRef has no loaded or assigned value, so the Cd_VL setter can change
			// the key freely until Ref_VL is assigned.
			this._Ref_VL = default(EntityRef<Tornenix.Sme.QDM.ADB.VL>);
			this._Set_CF_1 = new EntitySet<Tornenix.Sme.QDM.ADB.CF>(new Action<Tornenix.Sme.QDM.ADB.CF>(this.attach_CF_1), new Action<Tornenix.Sme.QDM.ADB.CF>(this.detach_CF_1));
			this._Set_CF_2 = new EntitySet<Tornenix.Sme.QDM.ADB.CF>(new Action<Tornenix.Sme.QDM.ADB.CF>(this.attach_CF_2), new Action<Tornenix.Sme.QDM.ADB.CF>(this.detach_CF_2));
			this._Set_DO_1 = new EntitySet<Tornenix.Sme.QDM.ADB.DO>(new Action<Tornenix.Sme.QDM.ADB.DO>(this.attach_DO_1), new Action<Tornenix.Sme.QDM.ADB.DO>(this.detach_DO_1));
			this._Set_DO_2 = new EntitySet<Tornenix.Sme.QDM.ADB.DO>(new Action<Tornenix.Sme.QDM.ADB.DO>(this.attach_DO_2), new Action<Tornenix.Sme.QDM.ADB.DO>(this.detach_DO_2));
			this._Set_DO_C = new EntitySet<Tornenix.Sme.QDM.ADB.DO>(new Action<Tornenix.Sme.QDM.ADB.DO>(this.attach_DO_C), new Action<Tornenix.Sme.QDM.ADB.DO>(this.detach_DO_C));
			this._Set_DORig_C = new EntitySet<Tornenix.Sme.QDM.ADB.DORig>(new Action<Tornenix.Sme.QDM.ADB.DORig>(this.attach_DORig_C), new Action<Tornenix.Sme.QDM.ADB.DORig>(this.detach_DORig_C));
			this._Set_DOTes_1 = new EntitySet<Tornenix.Sme.QDM.ADB.DOTes>(new Action<Tornenix.Sme.QDM.ADB.DOTes>(this.attach_DOTes_1), new Action<Tornenix.Sme.QDM.ADB.DOTes>(this.detach_DOTes_1));
			this._Set_DOTes_2 = new EntitySet<Tornenix.Sme.QDM.ADB.DOTes>(new Action<Tornenix.Sme.QDM.ADB.DOTes>(this.attach_DOTes_2), new Action<Tornenix.Sme.QDM.ADB.DOTes>(this.detach_DOTes_2));
			this._Set_DOTes_C = new EntitySet<Tornenix.Sme.QDM.ADB.DOTes>(new Action<Tornenix.Sme.QDM.ADB.DOTes>(this.attach_DOTes_C), new Action<Tornenix.Sme.QDM.ADB.DOTes>(this.detach_DOTes_C));
			this._Set_LSRevisione = new EntitySet<Tornenix.Sme.QDM.ADB.LSRevisione>(new Action<Tornenix.Sme.QDM.ADB.LSRevisione>(this.attach_LSRevisione), new Action<Tornenix.Sme.QDM.ADB.LSRevisione>(this.detach_LSRevisione));
			this._Set_LSRevisione_Base = new EntitySet<Tornenix.Sme.QDM.ADB.LSRevisione>(new Action<Tornenix.Sme.QDM.ADB.LSRevisione>(this.attach_LSRevisione_Base), new Action<Tornenix.Sme.QDM.ADB.LSRevisione>(this.detach_LSRevisione_Base));
		}


		/// <summary>
		/// Before serialization, the text fields are trimmed and null is turned into an empty
		/// string, so the serialized text is never null; a null Ts is replaced by an eight-byte
		/// array. These writes change the live object as well, which OnJsonSerialized partly
		/// reverses afterwards.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_Note_LS = _Note_LS.NullSafeTrimEnd() ?? string.Empty;
			_Provvigione = _Provvigione.NullSafeTrimEnd() ?? string.Empty;
			_Sconto = _Sconto.NullSafeTrimEnd() ?? string.Empty;
			_Ts = _Ts ?? new byte[8];

		}

		/// <summary>
		/// After serialization, the post-deserialization normalization is rerun on the live
		/// instance. An empty Note_LS produced by OnJsonSerializing becomes null again.
		/// Descrizione, Provvigione and Sconto keep the empty strings set before serializing, and
		/// Ts keeps its array.
		/// </summary>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			this.OnJsonDeserialized(context);
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Runs the text fields through NullSafeTrimEnd, the helper the Note_LS setter also
			// uses, so that values restored by deserialization get the same treatment as values
			// set through the properties.
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			_Note_LS = _Note_LS.NullSafeTrimEnd();
			// Only Note_LS maps an empty string back to null, since its column is nullable text;
			// the other text columns are Not Null and keep empty strings.
			if (_Note_LS == String.Empty) _Note_LS = null;
			_Provvigione = _Provvigione.NullSafeTrimEnd();
			_Sconto = _Sconto.NullSafeTrimEnd();
		}

		/// <summary>
		/// PKList1 and PKList2 both return PK.Columns, the same static list object each time, so a
		/// change to it made through one is seen through the other.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		public object PK0 { get { return new PK(this.Cd_LS); } }
		public PK PK1 { get { return new PK(this.Cd_LS); } }
		/// <summary>
		/// The array order follows PK.Columns, which the PK(object[]) constructor relies on when it
		/// reads index 0.
		/// </summary>
		public object[] PK2 { get { return new object[] { this.Cd_LS }; } }

		/// <summary>
		/// Builds, but does not run, a query on Cd_LS; each FindByPK and FindByPK1 overload starts
		/// from it.
		/// </summary>
		private static IQueryable<LS> findByPK(DC dc, string Cd_LS)
		{
			return dc.LS.Where(e => e.Cd_LS == Cd_LS);
		}
		/// <summary>
		/// extraWhere is a Dynamic LINQ predicate added after the key filter. FirstOrDefault
		/// returns null when nothing matches, for example when extraWhere rules out the only row
		/// with this key.
		/// </summary>
		public static LS FindByPK(DC dc, string Cd_LS, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_LS);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		/// <summary>
		/// Reads pk.Cd_LS directly, so a null pk throws NullReferenceException.
		/// </summary>
		public static LS FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return LS.FindByPK(dc, pk.Cd_LS, extraWhere );
		}
		/// <summary>
		/// The PK(object[]) constructor casts element 0 to string: an empty array throws
		/// IndexOutOfRangeException and a non-string element throws InvalidCastException.
		/// </summary>
		public static LS FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return LS.FindByPK(dc, new PK(pk), extraWhere);
		}
		// Vesion with partial data loading
		public static object FindByPK(DC dc, string projection, string Cd_LS, string extraWhere = null)
		{
			// Cast to the non-generic IQueryable so that the string-based Where and Select can
			// replace the element type with a projected one.
			var q = (IQueryable)findByPK(dc, Cd_LS);
			if(extraWhere != null) q = q.Where(extraWhere);
			// Dynamic LINQ projection. For example, projection "Cd_LS, Descrizione" yields an
			// anonymous object with just those two members. extraWhere is applied before the
			// projection, so it may name any member of the entity.
			if(projection != null) q = q.Select("new(" + projection + ")");
			// Materializes the results and takes the first, or null when there is none. With a
			// null projection, the object returned is the LS entity itself.
			var list = ((IEnumerable<object>)q).ToList();
			return list.Count == 0 ? null : list[0];
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Unwraps the key and delegates to the string overload.
			return FindByPK(dc, projection, pk.Cd_LS , extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Builds a PK from the array, with the same index-0 cast rules, and delegates.
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		// DbDataReader version
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_LS, string extraWhere = null)
		{
			// Filtering and projection match the object-returning overload, but nothing is
			// materialized: the command from dc.GetCommand(q) is executed and its open
			// DbDataReader is handed to the caller, who must dispose it.
			var q = (IQueryable)findByPK(dc, Cd_LS);
			if(extraWhere != null) q = q.Where(extraWhere);
			if(projection != null) q = q.Select("new(" + projection + ")");
			return dc.GetCommand(q).ExecuteReader();
		}
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_LS , extraWhere);
		}
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Array-key variant; it builds a PK and delegates to the PK overload of FindByPK1.
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		public void AttachToContext(DC dc)
		{
			// Guard: a dc with DeferredLoadingEnabled true is rejected before anything is
			// attached.
			if(dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// The parent is attached before its children, so it is already known to dc when the
			// children attach.
			dc.AttachEntity<LS>(this);
			// Only an Insert change action cascades into the child sets; for any other action the
			// children are left as they are.
			if(_ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert) {
				Set_CF_1.ForEach(e => e.AttachToContext(dc));
				Set_CF_2.ForEach(e => e.AttachToContext(dc));
				Set_DO_1.ForEach(e => e.AttachToContext(dc));
				Set_DO_2.ForEach(e => e.AttachToContext(dc));
				Set_DO_C.ForEach(e => e.AttachToContext(dc));
				Set_DORig_C.ForEach(e => e.AttachToContext(dc));
				Set_DOTes_1.ForEach(e => e.AttachToContext(dc));
				Set_DOTes_2.ForEach(e => e.AttachToContext(dc));
				Set_DOTes_C.ForEach(e => e.AttachToContext(dc));
				Set_LSRevisione.ForEach(e => e.AttachToContext(dc));
				Set_LSRevisione_Base.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Copies the column fields only. The clone gets a fresh change tracker from the
		/// constructor, empty child sets, no Ref_VL and no cached context. _Ts is assigned the same
		/// reference as the source.
		/// </summary>
		public LS Clone()
		{
			var clone = new LS();
			clone._Cd_LS = _Cd_LS;
			clone._Avanzato = _Avanzato;
			clone._Cd_VL = _Cd_VL;
			clone._Descrizione = _Descrizione;
			clone._Ivato = _Ivato;
			clone._Note_LS = _Note_LS;
			clone._Provvigione = _Provvigione;
			clone._Sconto = _Sconto;
			clone._TipoLS = _TipoLS;
			clone._Ts = _Ts;
			return clone;
		}

		public override string ToString()
		{
			// Example: Cd_LS "L01" produces "LS(Cd_LS: L01)".
			return string.Format("LS(Cd_LS: {0})", _Cd_LS );
		}
		#endregion

		#region Column Definitions

		/// <summary>
		/// Backing field for the primary key; the Cd_LS setter replaces null with the empty string
		/// before storing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_LS = string.Empty;

		/// <summary>
		/// Key holder for the single column Cd_LS. Columns returns the same static list on every
		/// call.
		/// </summary>
		public class PK : IPK
		{
			static List<string> columns = new List<string>{"Cd_LS"};

			public static List<string> Columns { get { return columns; } }
			public String Cd_LS;

			public PK(string Cd_LS)
			{
				this.Cd_LS = Cd_LS;
			}
			public PK(object[] pk)
			{
				// Only index 0 is read; any further elements of the array are ignored.
				Cd_LS = (String)pk[0];
			}
			public string ToDLinqWhere(string extraFilter = null)
			{
				// Builds a Dynamic LINQ filter from the key, with the literal formatted by
				// ToDLinq.
				var dLinqWhere = "Cd_LS = " + ExtMth_ToDLinq.ToDLinq(this.Cd_LS) ;
				// A null, empty or whitespace extraFilter returns just the key filter. Otherwise
				// both parts are merged as "(key filter) && (extraFilter)", so an extra filter
				// "TipoLS = 1" is combined with AND and cannot widen the match.
				if(extraFilter.IsNullOrWhiteSpace()) return dLinqWhere;
				return ExtMth_String.Merge("({0}) && ({1})", dLinqWhere, extraFilter);
			}
			public override string ToString()
			{
				return this.Cd_LS.ToString();
			}
		}

		/// <summary>Codice LS. Default SQL = '' (vedi SetColumnDefault.sql)</summary>
		[Tornenix.Sme.Core.DataModels.ColumnExAttribute(CheckExpr=@"([Cd_LS] <> '')", CheckName=@"CK_LS_Cd_LS", Length=((short)7))]
		[Column(Storage="_Cd_LS", DbType="char(7) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_LS
		{
			get
			{
				// Null is reported as the empty string, so checks and ToString never see null.
				return this._Cd_LS ?? String.Empty;
			}
			set
			{
				// Null is turned into "" before the comparison, so setting null over an existing
				// "" raises no events. No trimming is done here, unlike Descrizione.
				value = value ?? String.Empty;
				if ((this._Cd_LS != value))
				{
					this.SendPropertyChanging();
					this._Cd_LS = value;
					this.SendPropertyChanged("Cd_LS");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Avanzato = true;

		[Tornenix.Sme.Core.DataModels.ColumnExAttribute(DefaultTS=@"true", Precision=((byte)(1)), Length=((short)1))]
		[Column(Storage="_Avanzato", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Avanzato
		{
			get
			{
				return this._Avanzato;
			}
			set
			{
				// Events are raised only when the value actually changes.
				if ((this._Avanzato != value))
				{
					this.SendPropertyChanging();
					this._Avanzato = value;
					this.SendPropertyChanged("Avanzato");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_VL = "EUR";

		/// <summary>Codice valuta. Default SQL = 'EUR' (vedi SetColumnDefault.sql)</summary>
		[Tornenix.Sme.Core.DataModels.ColumnExAttribute(Description=@"Codice valuta. ", DefaultTS=@"""EUR""", VEOtherKey=@"Cd_VL", VEName=@"VL", Length=((short)3))]
		[Column(Storage="_Cd_VL", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_VL
		{
			get
			{
				// A null backing value is reported as "EUR", the same default as the constructor
				// and the initializer.
				return this._Cd_VL ?? "EUR";
			}
			set
			{
				value = value ?? "EUR";
				if ((this._Cd_VL != value))
				{
					// Once Ref_VL holds a loaded or assigned entity, a different key here throws
					// ForeignKeyReferenceAlreadyHasValueException. To change it, assign Ref_VL,
					// which writes _Cd_VL itself; setting the same key does not throw, because the
					// comparison comes first.
					if (this._Ref_VL.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione = "Descrizione listino";

		/// <summary>Descrizione del listino  Default SQL = '' (vedi SetColumnDefault.sql)</summary>
		[Tornenix.Sme.Core.DataModels.ColumnExAttribute(CheckExpr=@"([Descrizione]<>'')", CheckName=@"CK_LS_Descrizione", DefaultTS=@"""Descrizione listino""", Description=@"Descrizione del listino  Default SQL = '' (vedi SetColumnDefault.sql)", Length=((short)50))]
		[Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? "Descrizione listino";
			}
			set
			{
				value = value ?? "Descrizione listino";
				// Null becomes the default text and trailing spaces are cut, so "Listino  " is
				// stored as "Listino". A value of only spaces becomes "", which CK_LS_Descrizione
				// then rejects.
				value = value.TrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Ivato = false;

		/// <summary>.T. se il listino risulta comprensivo di IVA!  Default SQL = 0 (vedi SetColumnDefault.sql)</summary>
		[Tornenix.Sme.Core.DataModels.ColumnExAttribute(DefaultTS=@"false", Description=@".T. se il listino risulta comprensivo di IVA!  Default SQL = 0 (vedi SetColumnDefault.sql)", Precision=((byte)(1)), Length=((short)1))]
		[Column(Storage="_Ivato", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Ivato
		{
			get
			{
				return this._Ivato;
			}
			set
			{
				if ((this._Ivato != value))
				{
					this.SendPropertyChanging();
					this._Ivato = value;
					this.SendPropertyChanged("Ivato");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note_LS;

		[Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=((short)16))]
		[Column(Storage="_Note_LS", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Note_LS
		{
			get
			{
				// The only text property whose getter can return null.
				return this._Note_LS;
			}
			set
			{
				// The setter does no null-to-empty or empty-to-null mapping of its own; that
				// mapping happens only in the serialization hooks.
				value = value.NullSafeTrimEnd();
				if ((this._Note_LS != value))
				{
					this.SendPropertyChanging();
					this._Note_LS = value;
					this.SendPropertyChanged("Note_LS");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Provvigione = "";

		/// <summary>Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2) Default SQL = '' (vedi SetColumnDefault.sql)</summary>
		[Tornenix.Sme.Core.DataModels.ColumnExAttribute(CheckExpr=@"([dbo].[afn_PercStrValid]([Provvigione])=(1))", CheckName=@"CK_LS_Provvigione", DefaultTS=@"""""", Description=@"Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", Length=((short)10))]
		[Column(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Provvigione
		{
			get
			{
				return this._Provvigione ?? String.Empty;
			}
			set
			{
				// Null becomes "" and trailing spaces are cut, so "10+4  " is stored as "10+4".
				// Whether the expression is valid is left to ValidateCheck_CK_LS_Provvigione.
				value = value ?? String.Empty;
				value = value.TrimEnd();
				if ((this._Provvigione != value))
				{
					this.SendPropertyChanging();
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sconto = "";

		/// <summary>Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2) Default SQL = '' (vedi SetColumnDefault.sql)</summary>
		[Tornenix.Sme.Core.DataModels.ColumnExAttribute(CheckExpr=@"([dbo].[afn_PercStrValid]([Sconto])=(1))", CheckName=@"CK_LS_Sconto", DefaultTS=@"""""", Description=@"Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", Length=((short)10))]
		[Column(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sconto
		{
			get
			{
				return this._Sconto ?? String.Empty;
			}
			set
			{
				// Same normalization as Provvigione; its validity is checked by
				// ValidateCheck_CK_LS_Sconto.
				value = value ?? String.Empty;
				value = value.TrimEnd();
				if ((this._Sconto != value))
				{
					this.SendPropertyChanging();
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _TipoLS = ((byte)(0));

		/// <summary>Tipo di listino: 1 Clienti, 2 Fornitori, 0 (default) entrambi</summary>
		[Tornenix.Sme.Core.DataModels.ColumnExAttribute(CheckExpr=@"([TipoLS]=(2) OR [TipoLS]=(1) OR [TipoLS]=(0))", CheckName=@"CK_LS_TipoLS", DefaultTS=@"0", Description=@"Tipo di listino: 1 Clienti, 2 Fornitori, 0 (default) entrambi", Precision=((byte)(3)), Length=((short)1))]
		[Column(Storage="_TipoLS", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte TipoLS
		{
			get
			{
				return this._TipoLS;
			}
			set
			{
				// No range check and no sync with Ref_LSTipoLS: an out-of-range value is caught
				// only by ValidateCheck_CK_LS_TipoLS or the database check.
				if ((this._TipoLS != value))
				{
					this.SendPropertyChanging();
					this._TipoLS = value;
					this.SendPropertyChanged("TipoLS");
				}
			}
		}

		/// <summary>Versione del rigo per REST e ServerModel</summary>
		[Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=((short)8))]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// The column is database-generated and marked IsVersion with AutoSync.Always, so
				// its value is read back from the database after writes rather than set by
				// business code.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion // Column Definitions

		#region Reference definitions

		/// <summary>Reference property of valuta associata al listino (with constraint)</summary>
		[Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull = false)]
		[Association(Name="FK_LS_VL", Storage="_Ref_VL", OtherKey="Cd_VL", ThisKey="Cd_VL", IsForeignKey=true)]
		public Tornenix.Sme.QDM.ADB.VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				// The block also runs when the new value equals the old one but nothing has been
				// loaded or assigned yet, so a first assignment is always recorded.
				Tornenix.Sme.QDM.ADB.VL previousValue = this._Ref_VL.Entity;
				if (((previousValue != value) 
							|| (this._Ref_VL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old VL's Set_LS.Remove runs, so by
						// then this LS no longer points at it. Writing the EntityRef directly does
						// not re-enter this setter.
						this._Ref_VL.Entity = null;
						previousValue.Set_LS.Remove(this);
					}
					this._Ref_VL.Entity = value;
					if ((value != null))
					{
						value.Set_LS.Add(this);
						// Writes the field directly instead of going through the Cd_VL setter,
						// which would throw now that the reference has a value. No Cd_VL event is
						// raised; only "Ref_VL" is announced.
						this._Cd_VL = value.Cd_VL;
					}
					else
					{
						// After clearing, _Cd_VL is null, and the Cd_VL getter then reports "EUR".
						this._Cd_VL = default(string);
					}
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}

		#endregion

		#region Child Reference definitions

		/// <summary>Child reference property of LS 1 nei/ne listini dei IC (FK_CF_LS_1)</summary>
		[Association(Name="FK_CF_LS_1", Storage="_Set_CF_1", OtherKey="Cd_LS_1", ThisKey="Cd_LS")]
		public EntitySet<Tornenix.Sme.QDM.ADB.CF> Set_CF_1
		{
			get
			{
				return this._Set_CF_1;
			}
			set
			{
				// Assign replaces the set's contents with value. detach_CF_1 runs for each item
				// removed and attach_CF_1 for each item added, so their Ref_LS_1 follows.
				this._Set_CF_1.Assign(value);
			}
		}
		
		/// <summary>
		/// Raises an unnamed PropertyChanging on this LS, then points the added child's Ref_LS_1 at
		/// it.
		/// </summary>
		private void attach_CF_1(Tornenix.Sme.QDM.ADB.CF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_1 = this;
		}
		
		/// <summary>
		/// Clears the removed child's Ref_LS_1 so that it no longer refers to this LS.
		/// </summary>
		private void detach_CF_1(Tornenix.Sme.QDM.ADB.CF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_1 = null;
		}

		/// <summary>Child reference property of LS 2 nei/ne listini dei DC (FK_CF_LS_2)</summary>
		[Association(Name="FK_CF_LS_2", Storage="_Set_CF_2", OtherKey="Cd_LS_2", ThisKey="Cd_LS")]
		public EntitySet<Tornenix.Sme.QDM.ADB.CF> Set_CF_2
		{
			get
			{
				return this._Set_CF_2;
			}
			set
			{
				this._Set_CF_2.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern for the second CF association, which goes through Cd_LS_2 and Ref_LS_2.
		/// </summary>
		private void attach_CF_2(Tornenix.Sme.QDM.ADB.CF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_2 = this;
		}
		
		private void detach_CF_2(Tornenix.Sme.QDM.ADB.CF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_2 = null;
		}

		/// <summary>Child reference property of LS 1 nei/ne listini dei documenti (FK_DO_LS_1)</summary>
		[Association(Name="FK_DO_LS_1", Storage="_Set_DO_1", OtherKey="Cd_LS_1", ThisKey="Cd_LS")]
		public EntitySet<Tornenix.Sme.QDM.ADB.DO> Set_DO_1
		{
			get
			{
				return this._Set_DO_1;
			}
			set
			{
				this._Set_DO_1.Assign(value);
			}
		}
		
		/// <summary>
		/// DO children reach this LS through three separate keys (Cd_LS_1, Cd_LS_2 and Cd_LS_C),
		/// each with its own set and callbacks.
		/// </summary>
		private void attach_DO_1(Tornenix.Sme.QDM.ADB.DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_1 = this;
		}
		
		private void detach_DO_1(Tornenix.Sme.QDM.ADB.DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_1 = null;
		}

		/// <summary>Child reference property of LS 2 nei/ne listini dei documenti (FK_DO_LS_2)</summary>
		[Association(Name="FK_DO_LS_2", Storage="_Set_DO_2", OtherKey="Cd_LS_2", ThisKey="Cd_LS")]
		public EntitySet<Tornenix.Sme.QDM.ADB.DO> Set_DO_2
		{
			get
			{
				return this._Set_DO_2;
			}
			set
			{
				this._Set_DO_2.Assign(value);
			}
		}
		
		private void attach_DO_2(Tornenix.Sme.QDM.ADB.DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_2 = this;
		}
		
		private void detach_DO_2(Tornenix.Sme.QDM.ADB.DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_2 = null;
		}

		/// <summary>Child reference property of listino corrente 1 nei/ne documenti correnti (FK_DO_LS_C)</summary>
		[Association(Name="FK_DO_LS_C", Storage="_Set_DO_C", OtherKey="Cd_LS_C", ThisKey="Cd_LS")]
		public EntitySet<Tornenix.Sme.QDM.ADB.DO> Set_DO_C
		{
			get
			{
				return this._Set_DO_C;
			}
			set
			{
				this._Set_DO_C.Assign(value);
			}
		}
		
		/// <summary>
		/// Binds through Ref_LS_C rather than Ref_LS_1 or Ref_LS_2.
		/// </summary>
		private void attach_DO_C(Tornenix.Sme.QDM.ADB.DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_C = this;
		}
		
		private void detach_DO_C(Tornenix.Sme.QDM.ADB.DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_C = null;
		}

		/// <summary>Child reference property of listino corrente 1 nei/ne righi del documento corrente (FK_DORig_LS_C)</summary>
		[Association(Name="FK_DORig_LS_C", Storage="_Set_DORig_C", OtherKey="Cd_LS_C", ThisKey="Cd_LS")]
		public EntitySet<Tornenix.Sme.QDM.ADB.DORig> Set_DORig_C
		{
			get
			{
				return this._Set_DORig_C;
			}
			set
			{
				this._Set_DORig_C.Assign(value);
			}
		}
		
		/// <summary>
		/// DORig has only the Cd_LS_C association to this table.
		/// </summary>
		private void attach_DORig_C(Tornenix.Sme.QDM.ADB.DORig entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_C = this;
		}
		
		private void detach_DORig_C(Tornenix.Sme.QDM.ADB.DORig entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_C = null;
		}

		/// <summary>Child reference property of LS 1 nelle/ne testate dei documenti (FK_DOTes_LS_1)</summary>
		[Association(Name="FK_DOTes_LS_1", Storage="_Set_DOTes_1", OtherKey="Cd_LS_1", ThisKey="Cd_LS")]
		public EntitySet<Tornenix.Sme.QDM.ADB.DOTes> Set_DOTes_1
		{
			get
			{
				return this._Set_DOTes_1;
			}
			set
			{
				this._Set_DOTes_1.Assign(value);
			}
		}
		
		/// <summary>
		/// DOTes mirrors DO, with three sets keyed by Cd_LS_1, Cd_LS_2 and Cd_LS_C.
		/// </summary>
		private void attach_DOTes_1(Tornenix.Sme.QDM.ADB.DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_1 = this;
		}
		
		private void detach_DOTes_1(Tornenix.Sme.QDM.ADB.DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_1 = null;
		}

		/// <summary>Child reference property of LS 2 nelle/ne testate dei documenti (FK_DOTes_LS_2)</summary>
		[Association(Name="FK_DOTes_LS_2", Storage="_Set_DOTes_2", OtherKey="Cd_LS_2", ThisKey="Cd_LS")]
		public EntitySet<Tornenix.Sme.QDM.ADB.DOTes> Set_DOTes_2
		{
			get
			{
				return this._Set_DOTes_2;
			}
			set
			{
				this._Set_DOTes_2.Assign(value);
			}
		}
		
		private void attach_DOTes_2(Tornenix.Sme.QDM.ADB.DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_2 = this;
		}
		
		private void detach_DOTes_2(Tornenix.Sme.QDM.ADB.DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_2 = null;
		}

		/// <summary>Child reference property of listino corrente 1 nelle/ne testate dei documenti correnti (FK_DOTes_LS_C)</summary>
		[Association(Name="FK_DOTes_LS_C", Storage="_Set_DOTes_C", OtherKey="Cd_LS_C", ThisKey="Cd_LS")]
		public EntitySet<Tornenix.Sme.QDM.ADB.DOTes> Set_DOTes_C
		{
			get
			{
				return this._Set_DOTes_C;
			}
			set
			{
				this._Set_DOTes_C.Assign(value);
			}
		}
		
		private void attach_DOTes_C(Tornenix.Sme.QDM.ADB.DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_C = this;
		}
		
		private void detach_DOTes_C(Tornenix.Sme.QDM.ADB.DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_C = null;
		}

		/// <summary>Child reference property of listino corrente 1 nelle/ne revisioni (FK_LSRevisione_LS)</summary>
		[Association(Name="FK_LSRevisione_LS", Storage="_Set_LSRevisione", OtherKey="Cd_LS", ThisKey="Cd_LS")]
		public EntitySet<Tornenix.Sme.QDM.ADB.LSRevisione> Set_LSRevisione
		{
			get
			{
				return this._Set_LSRevisione;
			}
			set
			{
				this._Set_LSRevisione.Assign(value);
			}
		}
		
		/// <summary>
		/// Revisions linked through their own Cd_LS column are bound through Ref_LS.
		/// </summary>
		private void attach_LSRevisione(Tornenix.Sme.QDM.ADB.LSRevisione entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS = this;
		}
		
		private void detach_LSRevisione(Tornenix.Sme.QDM.ADB.LSRevisione entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS = null;
		}

		/// <summary>Child reference property of listino base 1 nelle/ne revisioni (FK_LSRevisione_LS_Base)</summary>
		[Association(Name="FK_LSRevisione_LS_Base", Storage="_Set_LSRevisione_Base", OtherKey="Cd_LS_Base", ThisKey="Cd_LS")]
		public EntitySet<Tornenix.Sme.QDM.ADB.LSRevisione> Set_LSRevisione_Base
		{
			get
			{
				return this._Set_LSRevisione_Base;
			}
			set
			{
				this._Set_LSRevisione_Base.Assign(value);
			}
		}
		
		/// <summary>
		/// A revision can also point at this LS through Cd_LS_Base, which is tracked separately
		/// through Ref_LS_Base.
		/// </summary>
		private void attach_LSRevisione_Base(Tornenix.Sme.QDM.ADB.LSRevisione entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_Base = this;
		}
		
		private void detach_LSRevisione_Base(Tornenix.Sme.QDM.ADB.LSRevisione entity)
		{
			this.SendPropertyChanging();
			entity.Ref_LS_Base = null;
		}

		#endregion
		#region Private vars

		/// <summary>
		/// Its HasLoadedOrAssignedValue flag decides whether the Cd_VL setter may change the key
		/// directly.
		/// </summary>
		private EntityRef<Tornenix.Sme.QDM.ADB.VL> _Ref_VL;
		
		/// <summary>
		/// All eleven child sets are created in the constructor with their callbacks.
		/// </summary>
		private EntitySet<Tornenix.Sme.QDM.ADB.CF> _Set_CF_1;
		
		private EntitySet<Tornenix.Sme.QDM.ADB.CF> _Set_CF_2;
		
		private EntitySet<Tornenix.Sme.QDM.ADB.DO> _Set_DO_1;
		
		private EntitySet<Tornenix.Sme.QDM.ADB.DO> _Set_DO_2;
		
		private EntitySet<Tornenix.Sme.QDM.ADB.DO> _Set_DO_C;
		
		private EntitySet<Tornenix.Sme.QDM.ADB.DORig> _Set_DORig_C;
		
		private EntitySet<Tornenix.Sme.QDM.ADB.DOTes> _Set_DOTes_1;
		
		private EntitySet<Tornenix.Sme.QDM.ADB.DOTes> _Set_DOTes_2;
		
		private EntitySet<Tornenix.Sme.QDM.ADB.DOTes> _Set_DOTes_C;
		
		private EntitySet<Tornenix.Sme.QDM.ADB.LSRevisione> _Set_LSRevisione;
		
		private EntitySet<Tornenix.Sme.QDM.ADB.LSRevisione> _Set_LSRevisione_Base;

		/// <summary>
		/// Null on a newly built instance until the database generates it, or until
		/// OnJsonSerializing fills it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;
		#endregion

	}
}
