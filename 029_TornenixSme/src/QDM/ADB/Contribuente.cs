/*
 * Maps one row of dbo.Contribuente as a LINQ to SQL entity that also serializes to JSON and
 * carries a ChangeTracker. Scalar properties normalize their input: varchar text is trimmed at the
 * end, and Not Null columns get fixed fallbacks. Each scalar setter raises change notifications
 * only on a real change. Foreign-key code setters refuse edits once the related entity reference
 * is loaded or assigned, while the Ref_ setters keep both sides of each association and the key
 * codes in step. The serialization hooks turn nulls into empty values before writing and back into
 * nulls after reading or writing. Static FindByPK helpers build a key query, optionally narrowed
 * by a Dynamic LINQ filter or projection, and the ValidateCheck methods report the names of
 * failing column checks.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using Tornenix.Linq.Dynamic;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// The attributes name dbo.Contribuente with Cd_Contribuente as its only key column. The key
	/// also appears in the Column attribute of Cd_Contribuente and in the nested PK type, so a key
	/// change has to touch all three. The debugger label shows the key together with the
	/// ChangeAction held by _ChangeTracker.
	/// </summary>
	[Serializable]
	[TableEx(PrimaryKeys = "Cd_Contribuente", IsView = false, Description = "dbo.Contribuente")]
	[DebuggerDisplay("Contribuente [{Cd_Contribuente}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Table(Name = "dbo.Contribuente")]

	public class Contribuente : IEntity<Contribuente>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<Contribuente>
    {
	    /// <summary>
	    /// Written to JSON under the name $ChangeTracker, so the change state travels with the
	    /// serialized data. AttachToContext reads its ChangeAction to decide whether child rows are
	    /// attached too. Clone does not copy it, so a clone starts with the fresh tracker the
	    /// constructor creates.
	    /// </summary>
	    [JsonProperty("$ChangeTracker")]
	    public ChangeTracker<Contribuente> _ChangeTracker { get; set; }

	    /// <summary>
	    /// Cache for the Context property; it is not written by the constructor, by Clone, by
	    /// AttachToContext or by the serialization hooks.
	    /// </summary>
	    private DC context;

        /// <summary>
        /// Has no setter: the first non-null lookup is kept for the life of the object, even if the
        /// entity is later attached to some other context through AttachToContext.
        /// </summary>
        public DC Context
        {
            // A null result from GetDataContext is not cached, so the lookup runs again on the
            // next read until it returns something.
            get
            {
				// NB: Questa proprietà non ha il set...
				return context ?? (context = this.GetDataContext<Contribuente, DC>());
            }
        }

		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so listeners learn only that some property is about to change, not which one.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The field: target puts NonSerialized on the compiler-made delegate field, so subscribers
        /// are left out when the [Serializable] object is written by a formatter that honours that
        /// attribute.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Called by the setters before a backing field changes, and by the child-set callbacks;
        /// setters skip it when the incoming value equals the stored one.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null) {
                PropertyChanging(this, emptyChangingEventArgs);
			}
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike SendPropertyChanging, this builds new event arguments carrying the property name
        /// each time, for example "CAP" after the CAP setter stores a new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The defaults set here match the DefaultTS values in the column attributes: "IT" for the
        /// five nation codes, "G" for TipoDitta, false for the two flags and "" for VF_Tipo. Fields
        /// are written directly, so no change events fire during construction.
        /// </summary>
        public Contribuente()
        {
			// Each instance owns its own tracker; Clone builds through this constructor and so
			// gets a new one as well.
			_ChangeTracker = new ChangeTracker<Contribuente>();
			// An empty key rather than null fits the Not Null key column. The key still fails
			// ValidateCheck_CK_Contribuente_Cd_Contribuente until a real code is set.
			this._Cd_Contribuente = string.Empty;
			this._Cd_Nazione = "IT";
			this._F_Cd_NazioneNascita = "IT";
			this._IsDitta = false;
			this._SF_Cd_Nazione = "IT";
			this._TipoDitta = "G";
			this._VF_Cd_Nazione = "IT";
			this._VF_Cd_NazioneNascita = "IT";
			this._VF_Diverso = false;
			this._VF_Tipo = string.Empty;
			// Ts gets a zeroed Binary of eight bytes, the length given in its ColumnEx, so neither
			// the field nor the getter is null before the database supplies a value through
			// AutoSync.
			this._Ts = new System.Data.Linq.Binary(new byte[8]);
			// Default EntityRef values start every reference unloaded and unassigned. That is what
			// lets the foreign-key code setters accept changes on a new object.
			this._Ref_VF_Cd_AE_Carica = default(EntityRef<AE_Carica>);
			this._Ref_VF_Cd_CGConto_Banca = default(EntityRef<Banca>);
			this._Ref_F_Cd_NazioneNascita = default(EntityRef<Nazione>);
			this._Ref_Nazione = default(EntityRef<Nazione>);
			this._Ref_SF_Cd_Nazione = default(EntityRef<Nazione>);
			this._Ref_VF_Cd_Nazione = default(EntityRef<Nazione>);
			this._Ref_VF_Cd_NazioneNascita = default(EntityRef<Nazione>);
			this._Ref_F_Cd_ProvinciaNascita = default(EntityRef<Provincia>);
			this._Ref_Provincia = default(EntityRef<Provincia>);
			this._Ref_Provincia_Nascita_VF = default(EntityRef<Provincia>);
			this._Ref_Provincia_VF = default(EntityRef<Provincia>);
			this._Ref_SF_Cd_Provincia = default(EntityRef<Provincia>);
			// The attach and detach callbacks passed here run when rows are added to or removed
			// from each set. They point each child's Ref_Contribuente at this object or clear it.
			this._Set_F24CreditiDebiti = new EntitySet<F24CreditiDebiti>(attach_F24CreditiDebiti, detach_F24CreditiDebiti);
			this._Set_F24Delega = new EntitySet<F24Delega>(attach_F24Delega, detach_F24Delega);
        }

		/// <summary>
		/// Before writing, nullable text fields become "" and null dates become DateTime.MinValue.
		/// These assignments change this object itself; OnJsonSerialized turns them back into null
		/// afterwards.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// Only nullable fields and the key are touched. _Cd_Nazione, _VF_Cd_Nazione,
			// _VF_Cd_NazioneNascita, _TipoDitta, _VF_Tipo, the two flags and _Ts are written as
			// they stand. The ?? string.Empty after each trim call covers a null result from that
			// call.
			this._Cd_Contribuente = (this._Cd_Contribuente.NullSafeTrimEnd()) ?? string.Empty;
			this._CAP = (this._CAP.NullSafeTrimEnd()) ?? string.Empty;
			// Code fields on char columns, such as _Cd_Provincia, _F_Sesso and the foreign-key
			// codes, are only defaulted to "" and not trimmed, mirroring their setters, which do
			// not trim either.
			this._Cd_Provincia = (_Cd_Provincia) ?? string.Empty;
			this._CodiceFiscale = (this._CodiceFiscale.NullSafeTrimEnd()) ?? string.Empty;
			this._F_CAPNascita = (this._F_CAPNascita.NullSafeTrimEnd()) ?? string.Empty;
			this._F_Cd_NazioneNascita = (_F_Cd_NazioneNascita) ?? string.Empty;
			this._F_Cd_ProvinciaNascita = (_F_Cd_ProvinciaNascita) ?? string.Empty;
			this._F_Cognome = (this._F_Cognome.NullSafeTrimEnd()) ?? string.Empty;
			// Because the read side maps default(DateTime) back to null, a real birth date equal
			// to DateTime.MinValue cannot survive a round trip as a value; the same holds for
			// _VF_DataNascita.
			this._F_DataNascita = this._F_DataNascita ?? default(System.DateTime);
			this._F_LocalitaNascita = (this._F_LocalitaNascita.NullSafeTrimEnd()) ?? string.Empty;
			this._F_Nome = (this._F_Nome.NullSafeTrimEnd()) ?? string.Empty;
			this._F_Sesso = (_F_Sesso) ?? string.Empty;
			this._Indirizzo = (this._Indirizzo.NullSafeTrimEnd()) ?? string.Empty;
			this._Localita = (this._Localita.NullSafeTrimEnd()) ?? string.Empty;
			this._PartitaIva = (this._PartitaIva.NullSafeTrimEnd()) ?? string.Empty;
			this._RagioneSociale = (this._RagioneSociale.NullSafeTrimEnd()) ?? string.Empty;
			this._SF_CAP = (this._SF_CAP.NullSafeTrimEnd()) ?? string.Empty;
			this._SF_Cd_Nazione = (_SF_Cd_Nazione) ?? string.Empty;
			this._SF_Cd_Provincia = (_SF_Cd_Provincia) ?? string.Empty;
			this._SF_Indirizzo = (this._SF_Indirizzo.NullSafeTrimEnd()) ?? string.Empty;
			this._SF_Localita = (this._SF_Localita.NullSafeTrimEnd()) ?? string.Empty;
			this._VF_Add_Cd_Abicab = (this._VF_Add_Cd_Abicab.NullSafeTrimEnd()) ?? string.Empty;
			this._VF_Add_Cin_It = (this._VF_Add_Cin_It.NullSafeTrimEnd()) ?? string.Empty;
			this._VF_Add_ContoCorrente = (this._VF_Add_ContoCorrente.NullSafeTrimEnd()) ?? string.Empty;
			this._VF_Add_Iban = (this._VF_Add_Iban.NullSafeTrimEnd()) ?? string.Empty;
			this._VF_CAP = (this._VF_CAP.NullSafeTrimEnd()) ?? string.Empty;
			this._VF_CAPNascita = (this._VF_CAPNascita.NullSafeTrimEnd()) ?? string.Empty;
			this._VF_Cd_AE_Carica = (_VF_Cd_AE_Carica) ?? string.Empty;
			this._VF_Cd_CGConto_Banca = (_VF_Cd_CGConto_Banca) ?? string.Empty;
			this._VF_Cd_Provincia = (_VF_Cd_Provincia) ?? string.Empty;
			this._VF_Cd_ProvinciaNascita = (_VF_Cd_ProvinciaNascita) ?? string.Empty;
			this._VF_CodiceFiscale = (this._VF_CodiceFiscale.NullSafeTrimEnd()) ?? string.Empty;
			this._VF_CodiceFiscale_SocietaDichiarante = (this._VF_CodiceFiscale_SocietaDichiarante.NullSafeTrimEnd()) ?? string.Empty;
			this._VF_Cognome = (this._VF_Cognome.NullSafeTrimEnd()) ?? string.Empty;
			this._VF_DataNascita = this._VF_DataNascita ?? default(System.DateTime);
			this._VF_Indirizzo = (this._VF_Indirizzo.NullSafeTrimEnd()) ?? string.Empty;
			this._VF_Localita = (this._VF_Localita.NullSafeTrimEnd()) ?? string.Empty;
			this._VF_LocalitaNascita = (this._VF_LocalitaNascita.NullSafeTrimEnd()) ?? string.Empty;
			this._VF_Nome = (this._VF_Nome.NullSafeTrimEnd()) ?? string.Empty;
			this._VF_Sesso = (_VF_Sesso) ?? string.Empty;
			this._VF_Telefono = (this._VF_Telefono.NullSafeTrimEnd()) ?? string.Empty;
		}

		/// <summary>
		/// Runs right after writing and calls the read-side hook, so the live object gets its nulls
		/// back. Serializing therefore leaves the object as the reverse steps shape it, not exactly
		/// as it was. For example, _Cd_Provincia "" is written as "" and afterwards becomes null,
		/// and a null _F_DataNascita is written as DateTime.MinValue and then returns to null.
		/// </summary>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			this.OnJsonDeserialized(context);
		}

		/// <summary>
		/// Does nothing; all read-side normalization happens in OnJsonDeserialized once the fields
		/// are filled.
		/// </summary>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		/// <summary>
		/// This reverses the write side in two steps: NullSafeTrimEnd first, then "" back to null.
		/// Anything the trim reduces to "" therefore also ends up null, which would not happen with
		/// the steps swapped. A date sent as DateTime.MinValue goes back to null too.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// The key is trimmed here but, unlike the other text fields, it is never set to null
			// below. This matches its Not Null column and a getter that maps null to "".
			this._Cd_Contribuente = (this._Cd_Contribuente.NullSafeTrimEnd());
			this._CAP = (this._CAP.NullSafeTrimEnd());
			this._CodiceFiscale = (this._CodiceFiscale.NullSafeTrimEnd());
			this._F_CAPNascita = (this._F_CAPNascita.NullSafeTrimEnd());
			this._F_Cognome = (this._F_Cognome.NullSafeTrimEnd());
			this._F_LocalitaNascita = (this._F_LocalitaNascita.NullSafeTrimEnd());
			this._F_Nome = (this._F_Nome.NullSafeTrimEnd());
			this._Indirizzo = (this._Indirizzo.NullSafeTrimEnd());
			this._Localita = (this._Localita.NullSafeTrimEnd());
			this._PartitaIva = (this._PartitaIva.NullSafeTrimEnd());
			this._RagioneSociale = (this._RagioneSociale.NullSafeTrimEnd());
			this._SF_CAP = (this._SF_CAP.NullSafeTrimEnd());
			this._SF_Indirizzo = (this._SF_Indirizzo.NullSafeTrimEnd());
			this._SF_Localita = (this._SF_Localita.NullSafeTrimEnd());
			this._VF_Add_Cd_Abicab = (this._VF_Add_Cd_Abicab.NullSafeTrimEnd());
			this._VF_Add_Cin_It = (this._VF_Add_Cin_It.NullSafeTrimEnd());
			this._VF_Add_ContoCorrente = (this._VF_Add_ContoCorrente.NullSafeTrimEnd());
			this._VF_Add_Iban = (this._VF_Add_Iban.NullSafeTrimEnd());
			this._VF_CAP = (this._VF_CAP.NullSafeTrimEnd());
			this._VF_CAPNascita = (this._VF_CAPNascita.NullSafeTrimEnd());
			this._VF_CodiceFiscale = (this._VF_CodiceFiscale.NullSafeTrimEnd());
			this._VF_CodiceFiscale_SocietaDichiarante = (this._VF_CodiceFiscale_SocietaDichiarante.NullSafeTrimEnd());
			this._VF_Cognome = (this._VF_Cognome.NullSafeTrimEnd());
			this._VF_Indirizzo = (this._VF_Indirizzo.NullSafeTrimEnd());
			this._VF_Localita = (this._VF_Localita.NullSafeTrimEnd());
			this._VF_LocalitaNascita = (this._VF_LocalitaNascita.NullSafeTrimEnd());
			this._VF_Nome = (this._VF_Nome.NullSafeTrimEnd());
			this._VF_Telefono = (this._VF_Telefono.NullSafeTrimEnd());

			// Fields are written directly, so no change events fire and no foreign-key guard is
			// consulted. The Not Null fields (_Cd_Nazione, _VF_Cd_Nazione, _VF_Cd_NazioneNascita,
			// _TipoDitta, _VF_Tipo) are left out, so an empty VF_Tipo, which its check list
			// allows, stays "". Char code fields such as _Cd_Provincia are nulled when empty
			// without having been trimmed first.
			if(_CAP == string.Empty) { _CAP = null; }
			if(_Cd_Provincia == string.Empty) { _Cd_Provincia = null; }
			if(_CodiceFiscale == string.Empty) { _CodiceFiscale = null; }
			if(_F_CAPNascita == string.Empty) { _F_CAPNascita = null; }
			if(_F_Cd_NazioneNascita == string.Empty) { _F_Cd_NazioneNascita = null; }
			if(_F_Cd_ProvinciaNascita == string.Empty) { _F_Cd_ProvinciaNascita = null; }
			if(_F_Cognome == string.Empty) { _F_Cognome = null; }
			if(_F_LocalitaNascita == string.Empty) { _F_LocalitaNascita = null; }
			if(_F_Nome == string.Empty) { _F_Nome = null; }
			if(_F_Sesso == string.Empty) { _F_Sesso = null; }
			if(_Indirizzo == string.Empty) { _Indirizzo = null; }
			if(_Localita == string.Empty) { _Localita = null; }
			if(_PartitaIva == string.Empty) { _PartitaIva = null; }
			if(_RagioneSociale == string.Empty) { _RagioneSociale = null; }
			if(_SF_CAP == string.Empty) { _SF_CAP = null; }
			if(_SF_Cd_Nazione == string.Empty) { _SF_Cd_Nazione = null; }
			if(_SF_Cd_Provincia == string.Empty) { _SF_Cd_Provincia = null; }
			if(_SF_Indirizzo == string.Empty) { _SF_Indirizzo = null; }
			if(_SF_Localita == string.Empty) { _SF_Localita = null; }
			if(_VF_Add_Cd_Abicab == string.Empty) { _VF_Add_Cd_Abicab = null; }
			if(_VF_Add_Cin_It == string.Empty) { _VF_Add_Cin_It = null; }
			if(_VF_Add_ContoCorrente == string.Empty) { _VF_Add_ContoCorrente = null; }
			if(_VF_Add_Iban == string.Empty) { _VF_Add_Iban = null; }
			if(_VF_CAP == string.Empty) { _VF_CAP = null; }
			if(_VF_CAPNascita == string.Empty) { _VF_CAPNascita = null; }
			if(_VF_Cd_AE_Carica == string.Empty) { _VF_Cd_AE_Carica = null; }
			if(_VF_Cd_CGConto_Banca == string.Empty) { _VF_Cd_CGConto_Banca = null; }
			if(_VF_Cd_Provincia == string.Empty) { _VF_Cd_Provincia = null; }
			if(_VF_Cd_ProvinciaNascita == string.Empty) { _VF_Cd_ProvinciaNascita = null; }
			if(_VF_CodiceFiscale == string.Empty) { _VF_CodiceFiscale = null; }
			if(_VF_CodiceFiscale_SocietaDichiarante == string.Empty) { _VF_CodiceFiscale_SocietaDichiarante = null; }
			if(_VF_Cognome == string.Empty) { _VF_Cognome = null; }
			if(_VF_Indirizzo == string.Empty) { _VF_Indirizzo = null; }
			if(_VF_Localita == string.Empty) { _VF_Localita = null; }
			if(_VF_LocalitaNascita == string.Empty) { _VF_LocalitaNascita = null; }
			if(_VF_Nome == string.Empty) { _VF_Nome = null; }
			if(_VF_Sesso == string.Empty) { _VF_Sesso = null; }
			if(_VF_Telefono == string.Empty) { _VF_Telefono = null; }
			// A date equal to default(DateTime) is taken as the null marker that OnJsonSerializing
			// writes.
			if (this._F_DataNascita == default(System.DateTime)) this._F_DataNascita = null;
			if (this._VF_DataNascita == default(System.DateTime)) this._VF_DataNascita = null;
		}

		/// <summary>
		/// Holds the single key column. ToDLinqWhere turns it into a Dynamic LINQ filter, and the
		/// FindByPK overloads that take a PK or an object array unpack it into the string overload.
		/// </summary>
		public class PK : IPK
        {
			/// <summary>
			/// Returns the same static list on every call, also through PKList1 and PKList2, so a
			/// caller that edits it changes the key column list for every user.
			/// </summary>
			public static System.Collections.Generic.List<string> Columns { get { return columns; } }
 			
			/// <summary>
			/// Public, mutable field; ToDLinqWhere and ToString read it at call time.
			/// </summary>
			public string Cd_Contribuente;

			public PK(	string Cd_Contribuente)
			{
				this.Cd_Contribuente = Cd_Contribuente;
			}

			/// <summary>
			/// Reads only element 0 and casts it to string. A null element gives a null key, a
			/// non-string element throws InvalidCastException, and an empty array throws
			/// IndexOutOfRangeException. The expected layout is the one PK2 produces.
			/// </summary>
			public PK(object[] pk)
			{
				this.Cd_Contribuente = (string)pk[0];
			}

            /// <summary>
            /// Starts from the key filter, built as "Cd_Contribuente = " followed by the literal
            /// from ToDLinq. When extraFilter is null or whitespace, it returns that filter alone.
            /// Otherwise it hands the pattern ({0}) &amp;&amp; ({1}) to Merge, with the key filter
            /// first and extraFilter second, so both conditions must hold.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
				var pk = "Cd_Contribuente = " + Cd_Contribuente.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) { return pk; }
				return "({0}) && ({1})".Merge(pk, extraFilter);
            }

			/// <summary>
			/// One column, matching the single key in TableEx and in the Column attribute of
			/// Cd_Contribuente.
			/// </summary>
			private static System.Collections.Generic.List<string> columns = new System.Collections.Generic.List<string>() {"Cd_Contribuente"};

			public override string ToString()
			{
				return this.Cd_Contribuente.ToString();
			}
        }

		/// <summary>
		/// PKList1 is the static route and PKList2 the instance route to the same PK.Columns list.
		/// </summary>
		public static System.Collections.Generic.List<string> PKList1 { get { return Contribuente.PK.Columns; } }

		public System.Collections.Generic.List<string> PKList2 { get { return Contribuente.PK.Columns; } }

		/// <summary>
		/// PK0, PK1 and PK2 each build a new value from the current Cd_Contribuente on every read,
		/// so a value taken earlier does not follow later key changes. PK0 is PK1 boxed as object.
		/// </summary>
		public object PK0 { get { return new Contribuente.PK(this.Cd_Contribuente); } }

		public Contribuente.PK PK1 { get { return new Contribuente.PK(this.Cd_Contribuente); } }

		/// <summary>
		/// The array holds the key where PK(object[]) reads it, at index 0, so it can be passed
		/// straight to the object[] FindByPK overloads.
		/// </summary>
		public object[] PK2 { get { return new object[] { Cd_Contribuente }; } }

		/// <summary>
		/// Returns a deferred query over dc.Contribuente. Nothing runs until a caller enumerates
		/// it, which lets the public overloads add filters and projections first.
		/// </summary>
		static IQueryable<Contribuente> findByPK(DC dc, string Cd_Contribuente)
		{
			var pk = new { Cd_Contribuente = Cd_Contribuente };
			return dc.Contribuente.Where(e => e.Cd_Contribuente == pk.Cd_Contribuente);
		}





        /// <summary>
        /// Applies extraWhere, a Dynamic LINQ condition over Contribuente members, after the key
        /// filter, and returns the first match or null. Only a null extraWhere skips the filter: an
        /// empty string is still passed on to Where.
        /// </summary>
        public static Contribuente FindByPK(DC dc, string Cd_Contribuente, string extraWhere = null)
        {
			var query = findByPK(dc, Cd_Contribuente);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}





        /// <summary>
        /// Unpacks the typed key; a null pk throws NullReferenceException before any query is
        /// built.
        /// </summary>
        public static Contribuente FindByPK(DC dc, Contribuente.PK pk, string extraWhere = null)
        {
			return FindByPK(dc, pk.Cd_Contribuente, extraWhere: extraWhere);
        }

        /// <summary>
        /// Wraps the array in a PK first, so the element rules of PK(object[]) apply here.
        /// </summary>
        public static Contribuente FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
			return FindByPK(dc, new Contribuente.PK(pk), extraWhere: extraWhere);
		}

        /// <summary>
        /// projection is a Dynamic LINQ member list wrapped in "new(...)". For example,
        /// "Cd_Contribuente, RagioneSociale" yields objects with those two properties. extraWhere
        /// is applied before the projection, so it filters Contribuente itself and may name any of
        /// its members, projected or not.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_Contribuente, string extraWhere = null)
        {
			// The non-generic IQueryable lets the Select below change the element type to the
			// projected one.
			IQueryable query = findByPK(dc, Cd_Contribuente);
			if (extraWhere != null) { query = query.Where(extraWhere); }
			// With projection null the query is not projected, and the result is the Contribuente
			// entity itself, typed as object.
			if (projection != null) { query = query.Select("new(" + projection + ")"); }
			// Enumerating runs the query and loads every matching row, at most one for a unique
			// key, before the first is taken; no match gives null.
			var arr = ((IEnumerable<object>)query).ToList();
			if (arr.Count == 0) { return null; }
			return arr[0];
		}

        /// <summary>
        /// Both remaining projection overloads funnel into the string-key version; the object[] one
        /// goes through PK(object[]) first.
        /// </summary>
        public static object FindByPK(DC dc, string projection, Contribuente.PK pk, string extraWhere = null)
        {
			return FindByPK(dc, projection, pk.Cd_Contribuente, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
			return FindByPK(dc, projection, new Contribuente.PK(pks), extraWhere);
		}






        /// <summary>
        /// Builds the same query as the projection overload of FindByPK. Instead of materializing
        /// objects, it runs the generated command and returns the open reader, which the caller
        /// must dispose.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, string Cd_Contribuente, string extraWhere = null)
        {
			IQueryable query = findByPK(dc, Cd_Contribuente);
			if (extraWhere != null) { query = query.Where(extraWhere); }
			if (projection != null) { query = query.Select("new(" + projection + ")"); }
			return dc.GetCommand(query).ExecuteReader();
		}

        public static DbDataReader FindByPK1(DC dc, string projection, Contribuente.PK pk, string extraWhere = null)
        {
			return FindByPK1(dc, projection, pk.Cd_Contribuente, extraWhere);
        }

        /// <summary>
        /// The object[] form is named FindByPK1a, while the PK form keeps the name FindByPK1. It
        /// converts the array to a PK and delegates.
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
			return FindByPK1(dc, projection, new Contribuente.PK(pks), extraWhere);
		}





        /// <summary>
        /// Attaches this entity to the given context, together with its child F24 rows when it is
        /// an insert. The context must have DeferredLoadingEnabled off.
        /// </summary>
        public void AttachToContext(DC dc)
		{
			// The check comes before AttachEntity, so a context with deferred loading on is left
			// untouched and nothing is attached.
			if (dc.DeferredLoadingEnabled)
            {
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			// AttachEntity receives this object whatever its ChangeAction; the tracker value only
			// decides the child step below.
			dc.AttachEntity<Contribuente>(this);

			// Rows in Set_F24CreditiDebiti and Set_F24Delega are attached only when this row is an
			// insert, each through its own AttachToContext. For any other ChangeAction the sets
			// are not touched here.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
			this.Set_F24CreditiDebiti.ForEach(e =>
			{
				e.AttachToContext(dc);
			});
			this.Set_F24Delega.ForEach(e =>
			{
				e.AttachToContext(dc);
			});
				}
		}
		
		/// <summary>
		/// Copies every column field into a new object built by the constructor, including the key,
		/// the computed IBAN parts and the Ts version. The related-entity references, the two child
		/// sets, the cached context and the change tracker are not copied. The clone therefore has
		/// unloaded references, empty sets and a fresh tracker, and because fields are assigned
		/// directly, no change events fire.
		/// </summary>
		public Contribuente Clone()
		{
			return new Contribuente
			    {
			        _Cd_Contribuente = this._Cd_Contribuente,
			        _CAP = this._CAP,
			        _Cd_Nazione = this._Cd_Nazione,
			        _Cd_Provincia = this._Cd_Provincia,
			        _CodiceFiscale = this._CodiceFiscale,
			        _F_CAPNascita = this._F_CAPNascita,
			        _F_Cd_NazioneNascita = this._F_Cd_NazioneNascita,
			        _F_Cd_ProvinciaNascita = this._F_Cd_ProvinciaNascita,
			        _F_Cognome = this._F_Cognome,
			        _F_DataNascita = this._F_DataNascita,
			        _F_LocalitaNascita = this._F_LocalitaNascita,
			        _F_Nome = this._F_Nome,
			        _F_Sesso = this._F_Sesso,
			        _Indirizzo = this._Indirizzo,
			        _IsDitta = this._IsDitta,
			        _Localita = this._Localita,
			        _PartitaIva = this._PartitaIva,
			        _RagioneSociale = this._RagioneSociale,
			        _SF_CAP = this._SF_CAP,
			        _SF_Cd_Nazione = this._SF_Cd_Nazione,
			        _SF_Cd_Provincia = this._SF_Cd_Provincia,
			        _SF_Indirizzo = this._SF_Indirizzo,
			        _SF_Localita = this._SF_Localita,
			        _TipoDitta = this._TipoDitta,
			        _VF_Add_Cd_Abicab = this._VF_Add_Cd_Abicab,
			        _VF_Add_Cin_It = this._VF_Add_Cin_It,
			        _VF_Add_ContoCorrente = this._VF_Add_ContoCorrente,
			        _VF_Add_Iban = this._VF_Add_Iban,
			        _VF_CAP = this._VF_CAP,
			        _VF_CAPNascita = this._VF_CAPNascita,
			        _VF_Cd_AE_Carica = this._VF_Cd_AE_Carica,
			        _VF_Cd_CGConto_Banca = this._VF_Cd_CGConto_Banca,
			        _VF_Cd_Nazione = this._VF_Cd_Nazione,
			        _VF_Cd_NazioneNascita = this._VF_Cd_NazioneNascita,
			        _VF_Cd_Provincia = this._VF_Cd_Provincia,
			        _VF_Cd_ProvinciaNascita = this._VF_Cd_ProvinciaNascita,
			        _VF_CodiceFiscale = this._VF_CodiceFiscale,
			        _VF_CodiceFiscale_SocietaDichiarante = this._VF_CodiceFiscale_SocietaDichiarante,
			        _VF_Cognome = this._VF_Cognome,
			        _VF_DataNascita = this._VF_DataNascita,
			        _VF_Diverso = this._VF_Diverso,
			        _VF_Indirizzo = this._VF_Indirizzo,
			        _VF_Localita = this._VF_Localita,
			        _VF_LocalitaNascita = this._VF_LocalitaNascita,
			        _VF_Nome = this._VF_Nome,
			        _VF_Sesso = this._VF_Sesso,
			        _VF_Telefono = this._VF_Telefono,
			        _VF_Tipo = this._VF_Tipo,
			        _Ts = this._Ts,
			    };
		}

        /// <summary>
        /// A key of "C001", for example, gives Contribuente(Cd_Contribuente: C001). The raw field
        /// is used, so a null key prints as empty.
        /// </summary>
        public override string ToString()
        {
            return String.Format("Contribuente(Cd_Contribuente: {0})", this._Cd_Contribuente);
        }
		private string _Cd_Contribuente;
		/// <summary>
		/// Primary key on a Not Null varchar(20). Its CHECK expression rejects an empty string, and
		/// ValidateCheck_CK_Contribuente_Cd_Contribuente tests the same column in memory.
		/// </summary>
		[ColumnEx(Length = 20,CheckExpr="([Cd_Contribuente]<>'')",CheckName="CK_Contribuente_Cd_Contribuente")]
		[Column(Storage="_Cd_Contribuente", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Contribuente
		{
			get
			{
				// The getter never returns null, so callers such as the validation check can call
				// TrimEnd on it directly.
				return _Cd_Contribuente ?? string.Empty;
			}
			set
			{
				// Null becomes "" and trailing spaces are removed before the comparison. Storing
				// "C001  " over "C001" is therefore no change and raises no events.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Cd_Contribuente != value))
				{
					this.SendPropertyChanging();
					this._Cd_Contribuente = value;
					this.SendPropertyChanged("Cd_Contribuente");
				}
			}
		}

		private string _CAP;
		[ColumnEx(Length = 10)]
		[Column(Storage="_CAP", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CAP
		{
			get
			{
				return this._CAP;
			}
			set
			{
				// Like every varchar text setter in this class, the value passes through
				// NullSafeTrimEnd before the comparison, so only a change that survives the trim
				// raises PropertyChanging and PropertyChanged.
				value = value.NullSafeTrimEnd();
				if ((this._CAP != value))
				{
					this.SendPropertyChanging();
					this._CAP = value;
					this.SendPropertyChanged("CAP");
				}
			}
		}

		/// <summary>
		/// Nation code on a Not Null char(2) column. It is the key into Nazione and also the first
		/// half of the key into Provincia, which is why its setter checks both references.
		/// </summary>
		private string _Cd_Nazione;
		[ColumnEx(Length = 2,CheckExpr="([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)"
			,CheckName="CK_Contribuente_Cd_Nazione",DefaultTS="\"IT\""
			,VEName="Nazione",VEOtherKey="Cd_Nazione")]
		[Column(Storage="_Cd_Nazione", DbType="char(2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione
		{
			get
			{
				// A null field, which Ref_Nazione or Ref_Provincia leave behind when set to null,
				// is read back as "IT".
				return _Cd_Nazione ?? "IT";
			}
			set
			{
				// Null input is stored as "IT", and the value is neither trimmed nor upper-cased.
				// The database CHECK requires upper case, and
				// ValidateCheck_CK_Contribuente_Cd_Nazione tests this column.
				value = value ?? "IT";
				if ((this._Cd_Nazione != value))
				{
					// Once either related entity is loaded or assigned, the code can only change
					// through Ref_Nazione or Ref_Provincia. A direct assignment of a different
					// value throws ForeignKeyReferenceAlreadyHasValueException, but assigning the
					// same value passes, because the equality test comes first.
					if (this._Ref_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Nazione = value;
					this.SendPropertyChanged("Cd_Nazione");
				}
			}
		}

		private string _Cd_Provincia;
		[ColumnEx(Length = 3,CheckExpr="([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)"
			,CheckName="CK_Contribuente_Cd_Provincia",VEName="Provincia"
			,VEOtherKey="Cd_Nazione,Cd_Provincia",VEThisKey="Cd_Nazione,Cd_Provincia")]
		[Column(Storage="_Cd_Provincia", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Provincia
		{
			get
			{
				return this._Cd_Provincia;
			}
			set
			{
				// Char(3) code: unlike the varchar setters, the value is stored exactly as given,
				// without trimming or null replacement. Only Ref_Provincia guards it, because this
				// column belongs only to that key.
				if ((this._Cd_Provincia != value))
				{
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Provincia = value;
					this.SendPropertyChanged("Cd_Provincia");
				}
			}
		}

		private string _CodiceFiscale;
		[ColumnEx(Length = 16)]
		[Column(Storage="_CodiceFiscale", DbType="varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CodiceFiscale
		{
			get
			{
				return this._CodiceFiscale;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._CodiceFiscale != value))
				{
					this.SendPropertyChanging();
					this._CodiceFiscale = value;
					this.SendPropertyChanged("CodiceFiscale");
				}
			}
		}

		private string _F_CAPNascita;
		[ColumnEx(Length = 10)]
		[Column(Storage="_F_CAPNascita", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string F_CAPNascita
		{
			get
			{
				return this._F_CAPNascita;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._F_CAPNascita != value))
				{
					this.SendPropertyChanging();
					this._F_CAPNascita = value;
					this.SendPropertyChanged("F_CAPNascita");
				}
			}
		}

		/// <summary>
		/// Nullable column with a DefaultTS of "IT". The constructor sets "IT", but the getter
		/// returns the raw field, so null is a valid state here, unlike for Cd_Nazione.
		/// </summary>
		private string _F_Cd_NazioneNascita;
		[ColumnEx(Length = 2,CheckExpr="([F_Cd_NazioneNascita]=upper([F_Cd_NazioneNascita]) collate Latin1_General_CS_AS)"
			,CheckName="CK_Contribuente_F_Cd_NazioneNascita",DefaultTS="\"IT\""
			,VEName="Nazione",VEOtherKey="Cd_Nazione")]
		[Column(Storage="_F_Cd_NazioneNascita", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string F_Cd_NazioneNascita
		{
			get
			{
				return this._F_Cd_NazioneNascita;
			}
			set
			{
				if ((this._F_Cd_NazioneNascita != value))
				{
					// Guarded by both the birth nation reference and the birth province reference,
					// since this code is also the nation half of the F_Cd_ProvinciaNascita key.
					if (this._Ref_F_Cd_NazioneNascita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_F_Cd_ProvinciaNascita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._F_Cd_NazioneNascita = value;
					this.SendPropertyChanged("F_Cd_NazioneNascita");
				}
			}
		}

		private string _F_Cd_ProvinciaNascita;
		[ColumnEx(Length = 3,CheckExpr="([F_Cd_ProvinciaNascita]=upper([F_Cd_ProvinciaNascita]) collate Latin1_General_CS_AS)"
			,CheckName="CK_Contribuente_F_Cd_ProvinciaNascita",VEName="Provincia"
			,VEOtherKey="Cd_Nazione,Cd_Provincia",VEThisKey="F_Cd_NazioneNascita,F_Cd_ProvinciaNascita")]
		[Column(Storage="_F_Cd_ProvinciaNascita", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string F_Cd_ProvinciaNascita
		{
			get
			{
				return this._F_Cd_ProvinciaNascita;
			}
			set
			{
				if ((this._F_Cd_ProvinciaNascita != value))
				{
					// Only the birth province reference guards this half of the composite key.
					if (this._Ref_F_Cd_ProvinciaNascita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._F_Cd_ProvinciaNascita = value;
					this.SendPropertyChanged("F_Cd_ProvinciaNascita");
				}
			}
		}

		private string _F_Cognome;
		[ColumnEx(Length = 35)]
		[Column(Storage="_F_Cognome", DbType="varchar(35) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string F_Cognome
		{
			get
			{
				return this._F_Cognome;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._F_Cognome != value))
				{
					this.SendPropertyChanging();
					this._F_Cognome = value;
					this.SendPropertyChanged("F_Cognome");
				}
			}
		}

		/// <summary>
		/// smalldatetime column. The setter compares the nullable values directly, so assigning
		/// null over null, or an equal date, raises no events.
		/// </summary>
		private System.Nullable<System.DateTime> _F_DataNascita;
		[ColumnEx(Length = 4,Precision = 16)]
		[Column(Storage="_F_DataNascita", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> F_DataNascita
		{
			get
			{
				return this._F_DataNascita;
			}
			set
			{
				if ((this._F_DataNascita != value))
				{
					this.SendPropertyChanging();
					this._F_DataNascita = value;
					this.SendPropertyChanged("F_DataNascita");
				}
			}
		}

		private string _F_LocalitaNascita;
		[ColumnEx(Length = 60)]
		[Column(Storage="_F_LocalitaNascita", DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string F_LocalitaNascita
		{
			get
			{
				return this._F_LocalitaNascita;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._F_LocalitaNascita != value))
				{
					this.SendPropertyChanging();
					this._F_LocalitaNascita = value;
					this.SendPropertyChanged("F_LocalitaNascita");
				}
			}
		}

		private string _F_Nome;
		[ColumnEx(Length = 35)]
		[Column(Storage="_F_Nome", DbType="varchar(35) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string F_Nome
		{
			get
			{
				return this._F_Nome;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._F_Nome != value))
				{
					this.SendPropertyChanging();
					this._F_Nome = value;
					this.SendPropertyChanged("F_Nome");
				}
			}
		}

		private string _F_Sesso;
		[ColumnEx(Length = 1)]
		[Column(Storage="_F_Sesso", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string F_Sesso
		{
			get
			{
				return this._F_Sesso;
			}
			set
			{
				// Char(1) text is stored untrimmed and without null replacement, like the code
				// columns; VF_Sesso follows the same rule.
				if ((this._F_Sesso != value))
				{
					this.SendPropertyChanging();
					this._F_Sesso = value;
					this.SendPropertyChanged("F_Sesso");
				}
			}
		}

		private string _Indirizzo;
		[ColumnEx(Length = 80)]
		[Column(Storage="_Indirizzo", DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Indirizzo
		{
			get
			{
				return this._Indirizzo;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Indirizzo != value))
				{
					this.SendPropertyChanging();
					this._Indirizzo = value;
					this.SendPropertyChanged("Indirizzo");
				}
			}
		}

		/// <summary>
		/// Not Null bit column, set to false by the constructor; only a real flip raises events.
		/// </summary>
		private bool _IsDitta;
		[ColumnEx(Length = 1,Precision = 1,DefaultTS="false")]
		[Column(Storage="_IsDitta", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool IsDitta
		{
			get
			{
				return this._IsDitta;
			}
			set
			{
				if ((this._IsDitta != value))
				{
					this.SendPropertyChanging();
					this._IsDitta = value;
					this.SendPropertyChanged("IsDitta");
				}
			}
		}

		private string _Localita;
		[ColumnEx(Length = 60)]
		[Column(Storage="_Localita", DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Localita
		{
			get
			{
				return this._Localita;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Localita != value))
				{
					this.SendPropertyChanging();
					this._Localita = value;
					this.SendPropertyChanged("Localita");
				}
			}
		}

		private string _PartitaIva;
		[ColumnEx(Length = 17)]
		[Column(Storage="_PartitaIva", DbType="varchar(17) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string PartitaIva
		{
			get
			{
				return this._PartitaIva;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._PartitaIva != value))
				{
					this.SendPropertyChanging();
					this._PartitaIva = value;
					this.SendPropertyChanged("PartitaIva");
				}
			}
		}

		/// <summary>
		/// The CHECK rejects "" but the column allows null. A SQL CHECK whose result is unknown
		/// passes, so the database accepts a null name while rejecting "".
		/// </summary>
		private string _RagioneSociale;
		[ColumnEx(Length = 70,CheckExpr="([RagioneSociale]<>'')",CheckName="CK_Contribuente_RagioneSociale")]
		[Column(Storage="_RagioneSociale", DbType="varchar(70) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string RagioneSociale
		{
			get
			{
				return this._RagioneSociale;
			}

			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._RagioneSociale != value))
				{
					this.SendPropertyChanging();
					this._RagioneSociale = value;
					this.SendPropertyChanged("RagioneSociale");
				}
			}
		}

		private string _SF_CAP;
		[ColumnEx(Length = 10)]
		[Column(Storage="_SF_CAP", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string SF_CAP
		{
			get
			{
				return this._SF_CAP;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._SF_CAP != value))
				{
					this.SendPropertyChanging();
					this._SF_CAP = value;
					this.SendPropertyChanged("SF_CAP");
				}
			}
		}

		/// <summary>
		/// Same guard pattern as F_Cd_NazioneNascita, here for the SF nation reference and the SF
		/// province reference.
		/// </summary>
		private string _SF_Cd_Nazione;
		[ColumnEx(Length = 2,CheckExpr="([SF_Cd_Nazione]=upper([SF_Cd_Nazione]) collate Latin1_General_CS_AS)"
			,CheckName="CK_Contribuente_SF_Cd_Nazione",DefaultTS="\"IT\"",VEName="Nazione"
			,VEOtherKey="Cd_Nazione")]
		[Column(Storage="_SF_Cd_Nazione", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string SF_Cd_Nazione
		{
			get
			{
				return this._SF_Cd_Nazione;
			}
			set
			{
				if ((this._SF_Cd_Nazione != value))
				{
					if (this._Ref_SF_Cd_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_SF_Cd_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SF_Cd_Nazione = value;
					this.SendPropertyChanged("SF_Cd_Nazione");
				}
			}
		}

		private string _SF_Cd_Provincia;
		[ColumnEx(Length = 3,CheckExpr="([SF_Cd_Provincia]=upper([SF_Cd_Provincia]) collate Latin1_General_CS_AS)"
			,CheckName="CK_Contribuente_SF_Cd_Provincia",VEName="Provincia"
			,VEOtherKey="Cd_Nazione,Cd_Provincia",VEThisKey="SF_Cd_Nazione,SF_Cd_Provincia")]
		[Column(Storage="_SF_Cd_Provincia", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string SF_Cd_Provincia
		{
			get
			{
				return this._SF_Cd_Provincia;
			}
			set
			{
				// Compared and stored untrimmed; the SF province reference alone guards it.
				if ((this._SF_Cd_Provincia != value))
				{
					if (this._Ref_SF_Cd_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SF_Cd_Provincia = value;
					this.SendPropertyChanged("SF_Cd_Provincia");
				}
			}
		}

		private string _SF_Indirizzo;
		[ColumnEx(Length = 35)]
		[Column(Storage="_SF_Indirizzo", DbType="varchar(35) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string SF_Indirizzo
		{
			get
			{
				return this._SF_Indirizzo;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._SF_Indirizzo != value))
				{
					this.SendPropertyChanging();
					this._SF_Indirizzo = value;
					this.SendPropertyChanged("SF_Indirizzo");
				}
			}
		}

		private string _SF_Localita;
		[ColumnEx(Length = 40)]
		[Column(Storage="_SF_Localita", DbType="varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string SF_Localita
		{
			get
			{
				return this._SF_Localita;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._SF_Localita != value))
				{
					this.SendPropertyChanging();
					this._SF_Localita = value;
					this.SendPropertyChanged("SF_Localita");
				}
			}
		}

		/// <summary>
		/// Not Null char(1) whose CHECK limits it to "G" or "F", with "G" as the default. The
		/// getter maps a null field back to "G".
		/// </summary>
		private string _TipoDitta;
		[ColumnEx(Length = 1,CheckExpr="([TipoDitta]='G' OR [TipoDitta]='F')",CheckName="CK_Contribuente_TipoDitta"
			,DefaultTS="\"G\"")]
		[Column(Storage="_TipoDitta", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string TipoDitta
		{
			get
			{
				return _TipoDitta ?? "G";
			}
			set
			{
				// Null input is stored as "G". Any other value, such as "X", is stored as given,
				// and only the check method or the database would reject it.
				value = value ?? "G";
				if ((this._TipoDitta != value))
				{
					this.SendPropertyChanging();
					this._TipoDitta = value;
					this.SendPropertyChanged("TipoDitta");
				}
			}
		}

		/// <summary>
		/// Computed column. IsDbGenerated with AutoSync.Always makes LINQ to SQL read the database
		/// value back into _VF_Add_Cd_Abicab after inserts and updates. The getter below, however,
		/// derives its result from VF_Add_Iban on every read and never reads that field, and the
		/// property has no setter.
		/// </summary>
		private string _VF_Add_Cd_Abicab;
		/// <summary>
		/// In ExpressionTSQL, an IBAN starting with SM or IT yields the 10 characters from position
		/// 6, which are positions 6 to 15 of a 27-character IBAN. Any other prefix, or a null IBAN,
		/// falls through the CASE, which has no ELSE, to NULL.
		/// </summary>
		[ColumnEx(Length = 10,ExpressionTS="((({0}.VF_Add_Iban.trimEnd()).left(2) === \"SM\" || ({0}.VF_Add_Iban.trimEnd()).left(2) === \"IT\") ? ({0}.VF_Add_Iban.trimEnd()).substring(6-1, 10) : \"\")",ExpressionTSQL="(case when left([VF_Add_Iban],(2))='SM' OR left([VF_Add_Iban],(2))='IT' then substring([VF_Add_Iban],(6),(10))  end)"
			,DepOnColums="VF_Add_Iban")]
		[Column(Storage="_VF_Add_Cd_Abicab", DbType="varchar(10) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string VF_Add_Cd_Abicab
		{
			get
			{
				// The condition is built from VF_Add_Iban, "SM" and "IT", as in the CASE above;
				// the else branch returns null, matching that CASE without ELSE.
				if (sf.OR(sf.EQ(sf.Left(this.VF_Add_Iban, 2), "SM"), sf.EQ(sf.Left(this.VF_Add_Iban, 2), "IT")).IsTrue())
				{
					// Start 6 and length 10 are the same numbers as in ExpressionTSQL.
					return sf.Substring(this.VF_Add_Iban, 6, 10);
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Same prefix test as VF_Add_Cd_Abicab; ExpressionTSQL takes the single character at
		/// position 5, just before the 10-character block that starts at 6.
		/// </summary>
		private string _VF_Add_Cin_It;
		[ColumnEx(Length = 1,ExpressionTS="((({0}.VF_Add_Iban.trimEnd()).left(2) === \"SM\" || ({0}.VF_Add_Iban.trimEnd()).left(2) === \"IT\") ? ({0}.VF_Add_Iban.trimEnd()).substring(5-1, 1) : \"\")",ExpressionTSQL="(case when left([VF_Add_Iban],(2))='SM' OR left([VF_Add_Iban],(2))='IT' then substring([VF_Add_Iban],(5),(1))  end)"
			,DepOnColums="VF_Add_Iban")]
		[Column(Storage="_VF_Add_Cin_It", DbType="varchar(1) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string VF_Add_Cin_It

		{
			get
			{
				if (sf.OR(sf.EQ(sf.Left(this.VF_Add_Iban, 2), "SM"), sf.EQ(sf.Left(this.VF_Add_Iban, 2), "IT")).IsTrue())
				{
					return sf.Substring(this.VF_Add_Iban, 5, 1);
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// ExpressionTSQL reads from position 16 with len(VF_Add_Iban) as the length. That length
		/// runs past the end, so SUBSTRING returns everything from 16 on: 12 characters for a
		/// 27-character IBAN. Together with position 5 and positions 6 to 15, this covers all but
		/// the first four characters.
		/// </summary>
		private string _VF_Add_ContoCorrente;
		[ColumnEx(Length = 34,ExpressionTS="((({0}.VF_Add_Iban.trimEnd()).left(2) === \"SM\" || ({0}.VF_Add_Iban.trimEnd()).left(2) === \"IT\") ? ({0}.VF_Add_Iban.trimEnd()).substring(16-1, ({0}.VF_Add_Iban.trimEnd()).length) : \"\")",ExpressionTSQL="(case when left([VF_Add_Iban],(2))='SM' OR left([VF_Add_Iban],(2))='IT' then substring([VF_Add_Iban],(16),len([VF_Add_Iban]))  end)"
			,DepOnColums="VF_Add_Iban")]
		[Column(Storage="_VF_Add_ContoCorrente", DbType="varchar(34) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string VF_Add_ContoCorrente
		{
			get
			{
				if (sf.OR(sf.EQ(sf.Left(this.VF_Add_Iban, 2), "SM"), sf.EQ(sf.Left(this.VF_Add_Iban, 2), "IT")).IsTrue())
				{
					return sf.Substring(this.VF_Add_Iban, 16, sf.Len(this.VF_Add_Iban));
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Source of the three computed IBAN parts. The part getters read this property, so a
		/// change here changes their results at once, but only a VF_Add_Iban change event is
		/// raised.
		/// </summary>
		private string _VF_Add_Iban;
		[ColumnEx(Length = 34)]
		[Column(Storage="_VF_Add_Iban", DbType="varchar(34) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_Add_Iban
		{
			get
			{
				return this._VF_Add_Iban;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._VF_Add_Iban != value))
				{
					this.SendPropertyChanging();
					this._VF_Add_Iban = value;
					this.SendPropertyChanged("VF_Add_Iban");
				}
			}
		}

		private string _VF_CAP;
		[ColumnEx(Length = 10)]
		[Column(Storage="_VF_CAP", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_CAP
		{
			get
			{
				return this._VF_CAP;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._VF_CAP != value))
				{
					this.SendPropertyChanging();
					this._VF_CAP = value;
					this.SendPropertyChanged("VF_CAP");
				}
			}
		}

		private string _VF_CAPNascita;
		[ColumnEx(Length = 10)]
		[Column(Storage="_VF_CAPNascita", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_CAPNascita
		{
			get
			{
				return this._VF_CAPNascita;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._VF_CAPNascita != value))
				{
					this.SendPropertyChanging();
					this._VF_CAPNascita = value;
					this.SendPropertyChanged("VF_CAPNascita");
				}
			}
		}

		/// <summary>
		/// Foreign key into AE_Carica by Cd_AE_Carica; stored untrimmed and guarded by
		/// Ref_VF_Cd_AE_Carica only.
		/// </summary>
		private string _VF_Cd_AE_Carica;
		[ColumnEx(Length = 2,VEName="AE_Carica",VEOtherKey="Cd_AE_Carica")]
		[Column(Storage="_VF_Cd_AE_Carica", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_Cd_AE_Carica
		{
			get
			{
				return _VF_Cd_AE_Carica;
			}
			set
			{
				if ((this._VF_Cd_AE_Carica != value))
				{
					if (this._Ref_VF_Cd_AE_Carica.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._VF_Cd_AE_Carica = value;
					this.SendPropertyChanged("VF_Cd_AE_Carica");
				}
			}
		}

		/// <summary>
		/// Foreign key into Banca by Cd_CGConto on a char(12) column. The setter neither trims nor
		/// pads, and only Ref_VF_Cd_CGConto_Banca guards it.
		/// </summary>
		private string _VF_Cd_CGConto_Banca;
		[ColumnEx(Length = 12,VEName="Banca",VEOtherKey="Cd_CGConto")]
		[Column(Storage="_VF_Cd_CGConto_Banca", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_Cd_CGConto_Banca
		{
			get
			{
				return _VF_Cd_CGConto_Banca;
			}
			set
			{
				if ((this._VF_Cd_CGConto_Banca != value))
				{
					if (this._Ref_VF_Cd_CGConto_Banca.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._VF_Cd_CGConto_Banca = value;
					this.SendPropertyChanged("VF_Cd_CGConto_Banca");
				}
			}
		}

		/// <summary>
		/// Not Null like Cd_Nazione, with the same "IT" fallback in getter and setter. It is the
		/// nation half of the Ref_Provincia_VF key, so that reference guards it too.
		/// </summary>
		private string _VF_Cd_Nazione;
		[ColumnEx(Length = 2,CheckExpr="([VF_Cd_Nazione]=upper([VF_Cd_Nazione]) collate Latin1_General_CS_AS)"
			,CheckName="CK_Contribuente_VF_Cd_Nazione",DefaultTS="\"IT\""
			,VEName="Nazione",VEOtherKey="Cd_Nazione")]
		[Column(Storage="_VF_Cd_Nazione", DbType="char(2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_Cd_Nazione
		{
			get
			{
				return _VF_Cd_Nazione ?? "IT";
			}
			set
			{
				value = value ?? "IT";
				if ((this._VF_Cd_Nazione != value))
				{
					if (this._Ref_VF_Cd_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_Provincia_VF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._VF_Cd_Nazione = value;
					this.SendPropertyChanged("VF_Cd_Nazione");
				}
			}
		}

		/// <summary>
		/// Same rules as VF_Cd_NazioneNascita's sibling VF_Cd_Nazione: Not Null with an "IT"
		/// fallback. It is guarded by Ref_VF_Cd_NazioneNascita and by Ref_Provincia_Nascita_VF.
		/// </summary>
		private string _VF_Cd_NazioneNascita;
		[ColumnEx(Length = 2,CheckExpr="([VF_Cd_NazioneNascita]=upper([VF_Cd_NazioneNascita]) collate Latin1_General_CS_AS)"
			,CheckName="CK_Contribuente_VF_Cd_NazioneNascita",DefaultTS="\"IT\""
			,VEName="Nazione",VEOtherKey="Cd_Nazione")]
		[Column(Storage="_VF_Cd_NazioneNascita", DbType="char(2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_Cd_NazioneNascita
		{
			get
			{
				return _VF_Cd_NazioneNascita ?? "IT";
			}
			set
			{
				value = value ?? "IT";
				if ((this._VF_Cd_NazioneNascita != value))
				{
					if (this._Ref_VF_Cd_NazioneNascita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_Provincia_Nascita_VF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._VF_Cd_NazioneNascita = value;
					this.SendPropertyChanged("VF_Cd_NazioneNascita");
				}
			}
		}

		/// <summary>
		/// Province half of the Ref_Provincia_VF key; stored untrimmed and guarded by that
		/// reference only.
		/// </summary>
		private string _VF_Cd_Provincia;
		[ColumnEx(Length = 3,CheckExpr="([VF_Cd_Provincia]=upper([VF_Cd_Provincia]) collate Latin1_General_CS_AS)"
			,CheckName="CK_Contribuente_VF_Cd_Provincia",VEName="Provincia"
			,VEOtherKey="Cd_Nazione,Cd_Provincia",VEThisKey="VF_Cd_Nazione,VF_Cd_Provincia")]
		[Column(Storage="_VF_Cd_Provincia", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_Cd_Provincia
		{
			get
			{
				return this._VF_Cd_Provincia;
			}
			set
			{
				if ((this._VF_Cd_Provincia != value))
				{
					if (this._Ref_Provincia_VF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._VF_Cd_Provincia = value;
					this.SendPropertyChanged("VF_Cd_Provincia");
				}
			}
		}

		/// <summary>
		/// Province half of the Ref_Provincia_Nascita_VF key, with that reference as its single
		/// guard.
		/// </summary>
		private string _VF_Cd_ProvinciaNascita;
		[ColumnEx(Length = 3,CheckExpr="([VF_Cd_ProvinciaNascita]=upper([VF_Cd_ProvinciaNascita]) collate Latin1_General_CS_AS)"
			,CheckName="CK_Contribuente_VF_Cd_ProvinciaNascita",VEName="Provincia"
			,VEOtherKey="Cd_Nazione,Cd_Provincia",VEThisKey="VF_Cd_NazioneNascita,VF_Cd_ProvinciaNascita")]
		[Column(Storage="_VF_Cd_ProvinciaNascita", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_Cd_ProvinciaNascita
		{
			get
			{
				return this._VF_Cd_ProvinciaNascita;
			}
			set
			{
				if ((this._VF_Cd_ProvinciaNascita != value))
				{
					if (this._Ref_Provincia_Nascita_VF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._VF_Cd_ProvinciaNascita = value;
					this.SendPropertyChanged("VF_Cd_ProvinciaNascita");
				}
			}
		}

		private string _VF_CodiceFiscale;
		[ColumnEx(Length = 16)]
		[Column(Storage="_VF_CodiceFiscale", DbType="varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_CodiceFiscale
		{
			get
			{
				return this._VF_CodiceFiscale;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._VF_CodiceFiscale != value))
				{
					this.SendPropertyChanging();
					this._VF_CodiceFiscale = value;
					this.SendPropertyChanged("VF_CodiceFiscale");
				}
			}
		}

		private string _VF_CodiceFiscale_SocietaDichiarante;
		[ColumnEx(Length = 16)]
		[Column(Storage="_VF_CodiceFiscale_SocietaDichiarante", DbType="varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_CodiceFiscale_SocietaDichiarante
		{
			get
			{
				return this._VF_CodiceFiscale_SocietaDichiarante;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._VF_CodiceFiscale_SocietaDichiarante != value))
				{
					this.SendPropertyChanging();
					this._VF_CodiceFiscale_SocietaDichiarante = value;
					this.SendPropertyChanged("VF_CodiceFiscale_SocietaDichiarante");
				}
			}
		}

		private string _VF_Cognome;
		[ColumnEx(Length = 24)]
		[Column(Storage="_VF_Cognome", DbType="varchar(24) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_Cognome
		{
			get
			{
				return this._VF_Cognome;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._VF_Cognome != value))
				{
					this.SendPropertyChanging();
					this._VF_Cognome = value;
					this.SendPropertyChanged("VF_Cognome");
				}
			}
		}

		/// <summary>
		/// Nullable date handled like F_DataNascita, including the DateTime.MinValue marker used by
		/// the serialization hooks.
		/// </summary>
		private System.Nullable<System.DateTime> _VF_DataNascita;
		[ColumnEx(Length = 4,Precision = 16)]
		[Column(Storage="_VF_DataNascita", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> VF_DataNascita
		{
			get
			{
				return this._VF_DataNascita;
			}
			set
			{
				if ((this._VF_DataNascita != value))
				{
					this.SendPropertyChanging();
					this._VF_DataNascita = value;
					this.SendPropertyChanged("VF_DataNascita");
				}
			}
		}

		/// <summary>
		/// Not Null bit, set to false by the constructor.
		/// </summary>
		private bool _VF_Diverso;
		[ColumnEx(Length = 1,Precision = 1,DefaultTS="false")]
		[Column(Storage="_VF_Diverso", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool VF_Diverso
		{
			get
			{
				return this._VF_Diverso;
			}
			set
			{
				if ((this._VF_Diverso != value))
				{
					this.SendPropertyChanging();
					this._VF_Diverso = value;
					this.SendPropertyChanged("VF_Diverso");
				}
			}
		}

		private string _VF_Indirizzo;
		[ColumnEx(Length = 35)]
		[Column(Storage="_VF_Indirizzo", DbType="varchar(35) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_Indirizzo
		{
			get
			{
				return this._VF_Indirizzo;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._VF_Indirizzo != value))
				{
					this.SendPropertyChanging();
					this._VF_Indirizzo = value;
					this.SendPropertyChanged("VF_Indirizzo");
				}
			}
		}

		private string _VF_Localita;
		[ColumnEx(Length = 40)]
		[Column(Storage="_VF_Localita", DbType="varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_Localita
		{
			get
			{
				return this._VF_Localita;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._VF_Localita != value))
				{
					this.SendPropertyChanging();
					this._VF_Localita = value;
					this.SendPropertyChanged("VF_Localita");
				}
			}
		}

		private string _VF_LocalitaNascita;
		[ColumnEx(Length = 40)]
		[Column(Storage="_VF_LocalitaNascita", DbType="varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_LocalitaNascita
		{
			get
			{
				return this._VF_LocalitaNascita;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._VF_LocalitaNascita != value))
				{
					this.SendPropertyChanging();
					this._VF_LocalitaNascita = value;
					this.SendPropertyChanged("VF_LocalitaNascita");
				}
			}
		}

		private string _VF_Nome;
		[ColumnEx(Length = 20)]
		[Column(Storage="_VF_Nome", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_Nome
		{
			get
			{
				return this._VF_Nome;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._VF_Nome != value))
				{
					this.SendPropertyChanging();
					this._VF_Nome = value;
					this.SendPropertyChanged("VF_Nome");
				}
			}
		}

		private string _VF_Sesso;
		[ColumnEx(Length = 1)]
		[Column(Storage="_VF_Sesso", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_Sesso
		{
			get
			{
				return this._VF_Sesso;
			}
			set
			{
				if ((this._VF_Sesso != value))
				{
					this.SendPropertyChanging();
					this._VF_Sesso = value;
					this.SendPropertyChanged("VF_Sesso");
				}
			}
		}

		private string _VF_Telefono;
		[ColumnEx(Length = 20)]
		[Column(Storage="_VF_Telefono", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_Telefono
		{
			get
			{
				return this._VF_Telefono;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._VF_Telefono != value))
				{
					this.SendPropertyChanging();
					this._VF_Telefono = value;
					this.SendPropertyChanged("VF_Telefono");
				}
			}
		}

		/// <summary>
		/// Not Null char(1) whose CHECK allows "7", "3", "2", "1", "0" or "". The default and the
		/// null fallback are both "", which is one of the allowed values.
		/// </summary>
		private string _VF_Tipo;
		[ColumnEx(Length = 1,CheckExpr="([VF_Tipo]='7' OR [VF_Tipo]='3' OR [VF_Tipo]='2' OR [VF_Tipo]='1' OR [VF_Tipo]='0' OR [VF_Tipo]='')"
			,CheckName="CK_Contribuente_VF_Tipo",DefaultTS="\"\"")]
		[Column(Storage="_VF_Tipo", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string VF_Tipo
		{
			get
			{
				return _VF_Tipo ?? string.Empty;
			}
			set
			{
				// Null input becomes ""; nothing else is checked in the setter.
				value = value ?? string.Empty;
				if ((this._VF_Tipo != value))
				{
					this.SendPropertyChanging();
					this._VF_Tipo = value;
					this.SendPropertyChanged("VF_Tipo");
				}
			}
		}

		/// <summary>
		/// Row version column: timestamp with IsVersion, IsDbGenerated and AutoSync.Always, so LINQ
		/// to SQL uses it for optimistic concurrency and refreshes it after each write. Clone
		/// copies it, so a clone carries the version of the row it came from.
		/// </summary>
		private System.Data.Linq.Binary _Ts;
		[ColumnEx(Length = 8)]
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				// Never returns null: an unset field yields a new zeroed eight-byte value on each
				// read.
				return this._Ts ?? new System.Data.Linq.Binary(new byte[8]);
			}
			set
			{
				// Null input is replaced the same way, so the field stays non-null once set
				// through this property.
				value = value ?? new System.Data.Linq.Binary(new byte[8]);
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}


		/// <summary>
		/// Reference to the AE_Carica row named by VF_Cd_AE_Carica. Every Ref_ setter in this class
		/// has the shape shown here, so the notes on this one apply to the others.
		/// </summary>
		private EntityRef<AE_Carica> _Ref_VF_Cd_AE_Carica;

[ColumnRef(CanBeNull=true)]		[Association(Name="FK_Contribuente_VF_Cd_AE_Carica", Storage="_Ref_VF_Cd_AE_Carica", ThisKey="VF_Cd_AE_Carica", OtherKey="Cd_AE_Carica", IsForeignKey=true)]
		public AE_Carica Ref_VF_Cd_AE_Carica
		{
			get
			{
				// Returns the loaded or assigned entity. On an object built by the constructor
				// nothing is loaded, so this is null until set.
				return this._Ref_VF_Cd_AE_Carica.Entity;

			}
			set
			{
				AE_Carica previousValue = this._Ref_VF_Cd_AE_Carica.Entity;
				// Proceeds when the entity differs or when nothing has been loaded or assigned
				// yet. The first assignment, even of null, therefore marks the reference as
				// assigned, and from then on the VF_Cd_AE_Carica setter refuses changes.
				if (((previousValue != value) 
							|| (this._Ref_VF_Cd_AE_Carica.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old entity is cleared on this side before this object is removed from
					// its Set_Contribuente_VF_Cd_AE_Carica. If that removal calls back into this
					// setter with null, it finds nothing left to change.
					if ((previousValue != null))
					{
						this._Ref_VF_Cd_AE_Carica.Entity = null;
						previousValue.Set_Contribuente_VF_Cd_AE_Carica.Remove(this);
					}
					this._Ref_VF_Cd_AE_Carica.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_VF_Cd_AE_Carica.Add(this);
						// The key code is written to the backing field directly, which skips the
						// VF_Cd_AE_Carica setter, its guard and its change event; only
						// Ref_VF_Cd_AE_Carica is reported as changed.
						this._VF_Cd_AE_Carica = value.Cd_AE_Carica;
					}
					else
					{
						// Setting the reference to null clears the code as well.
						this._VF_Cd_AE_Carica = default(string);
					}
					this.SendPropertyChanged("Ref_VF_Cd_AE_Carica");
				}
			}
		}
		/// <summary>
		/// Same pattern for Banca: assigning one copies its Cd_CGConto into VF_Cd_CGConto_Banca and
		/// adds this object to its Set_Contribuente_VF_Cd_CGConto_Banca.
		/// </summary>
		private EntityRef<Banca> _Ref_VF_Cd_CGConto_Banca;

		[Association(Name="FK_Contribuente_VF_Cd_CGConto_Banca", Storage="_Ref_VF_Cd_CGConto_Banca", ThisKey="VF_Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
[ColumnRef(CanBeNull=true)]		public Banca Ref_VF_Cd_CGConto_Banca
		{
			get
			{
				return this._Ref_VF_Cd_CGConto_Banca.Entity;

			}
			set
			{
				Banca previousValue = this._Ref_VF_Cd_CGConto_Banca.Entity;
				if (((previousValue != value) 
							|| (this._Ref_VF_Cd_CGConto_Banca.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_VF_Cd_CGConto_Banca.Entity = null;
						previousValue.Set_Contribuente_VF_Cd_CGConto_Banca.Remove(this);
					}
					this._Ref_VF_Cd_CGConto_Banca.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_VF_Cd_CGConto_Banca.Add(this);
						this._VF_Cd_CGConto_Banca = value.Cd_CGConto;
					}
					else
					{
						this._VF_Cd_CGConto_Banca = default(string);
					}
					this.SendPropertyChanged("Ref_VF_Cd_CGConto_Banca");
				}
			}
		}
		/// <summary>
		/// Birth nation reference. It writes only _F_Cd_NazioneNascita, which
		/// Ref_F_Cd_ProvinciaNascita also writes, so the later of the two assignments decides the
		/// stored code.
		/// </summary>
		private EntityRef<Nazione> _Ref_F_Cd_NazioneNascita;

[ColumnRef(CanBeNull=true)]		[Association(Name="FK_Contribuente_F_CD_NazioneNascita", Storage="_Ref_F_Cd_NazioneNascita", ThisKey="F_Cd_NazioneNascita", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_F_Cd_NazioneNascita
		{
			get
			{
				return this._Ref_F_Cd_NazioneNascita.Entity;

			}
			set
			{
				Nazione previousValue = this._Ref_F_Cd_NazioneNascita.Entity;
				if (((previousValue != value) 
							|| (this._Ref_F_Cd_NazioneNascita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_F_Cd_NazioneNascita.Entity = null;
						previousValue.Set_Contribuente_F_Cd_NazioneNascita.Remove(this);
					}
					this._Ref_F_Cd_NazioneNascita.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_F_Cd_NazioneNascita.Add(this);
						this._F_Cd_NazioneNascita = value.Cd_Nazione;
					}
					else
					{
						this._F_Cd_NazioneNascita = default(string);
					}
					this.SendPropertyChanged("Ref_F_Cd_NazioneNascita");
				}
			}
		}
		/// <summary>
		/// Main nation reference. It shares _Cd_Nazione with Ref_Provincia, so assigning one after
		/// the other overwrites the code the first one wrote.
		/// </summary>
		private EntityRef<Nazione> _Ref_Nazione;

[ColumnRef(CanBeNull=false)]		[Association(Name="FK_Contribuente_CD_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione
		{
			get
			{
				return this._Ref_Nazione.Entity;

			}
			set
			{
				Nazione previousValue = this._Ref_Nazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Nazione.Entity = null;
						previousValue.Set_Contribuente.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						// Clearing the reference nulls _Cd_Nazione, and the Cd_Nazione getter then
						// reports "IT", so a cleared reference reads like the default nation.
						this._Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione");
				}
			}
		}
		/// <summary>
		/// SF nation reference; it shares _SF_Cd_Nazione with Ref_SF_Cd_Provincia, and when cleared
		/// it leaves null, since that getter has no fallback.
		/// </summary>
		private EntityRef<Nazione> _Ref_SF_Cd_Nazione;

[ColumnRef(CanBeNull=true)]		[Association(Name="FK_Contribuente_SF_CD_Nazione", Storage="_Ref_SF_Cd_Nazione", ThisKey="SF_Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_SF_Cd_Nazione
		{
			get
			{
				return this._Ref_SF_Cd_Nazione.Entity;

			}
			set
			{
				Nazione previousValue = this._Ref_SF_Cd_Nazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_SF_Cd_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_SF_Cd_Nazione.Entity = null;
						previousValue.Set_Contribuente_SF_Cd_Nazione.Remove(this);
					}
					this._Ref_SF_Cd_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_SF_Cd_Nazione.Add(this);
						this._SF_Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._SF_Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_SF_Cd_Nazione");
				}
			}
		}
		/// <summary>
		/// Clearing nulls _VF_Cd_Nazione, which the getter then reads as "IT"; Ref_Provincia_VF
		/// writes the same field.
		/// </summary>
		private EntityRef<Nazione> _Ref_VF_Cd_Nazione;

[ColumnRef(CanBeNull=false)]		[Association(Name="FK_Contribuente_VF_CD_Nazione", Storage="_Ref_VF_Cd_Nazione", ThisKey="VF_Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_VF_Cd_Nazione
		{
			get
			{
				return this._Ref_VF_Cd_Nazione.Entity;

			}
			set
			{
				Nazione previousValue = this._Ref_VF_Cd_Nazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_VF_Cd_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_VF_Cd_Nazione.Entity = null;
						previousValue.Set_Contribuente_VF_Cd_Nazione.Remove(this);
					}
					this._Ref_VF_Cd_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_VF_Cd_Nazione.Add(this);
						this._VF_Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._VF_Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_VF_Cd_Nazione");
				}
			}
		}
		/// <summary>
		/// Clearing nulls _VF_Cd_NazioneNascita, which the getter then reads as "IT";
		/// Ref_Provincia_Nascita_VF writes the same field.
		/// </summary>
		private EntityRef<Nazione> _Ref_VF_Cd_NazioneNascita;

[ColumnRef(CanBeNull=false)]		[Association(Name="FK_Contribuente_VF_CD_NazioneNascita", Storage="_Ref_VF_Cd_NazioneNascita", ThisKey="VF_Cd_NazioneNascita", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_VF_Cd_NazioneNascita
		{
			get
			{
				return this._Ref_VF_Cd_NazioneNascita.Entity;

			}
			set
			{
				Nazione previousValue = this._Ref_VF_Cd_NazioneNascita.Entity;
				if (((previousValue != value) 
							|| (this._Ref_VF_Cd_NazioneNascita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_VF_Cd_NazioneNascita.Entity = null;
						previousValue.Set_Contribuente_VF_Cd_NazioneNascita.Remove(this);
					}
					this._Ref_VF_Cd_NazioneNascita.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_VF_Cd_NazioneNascita.Add(this);
						this._VF_Cd_NazioneNascita = value.Cd_Nazione;
					}
					else
					{
						this._VF_Cd_NazioneNascita = default(string);
					}
					this.SendPropertyChanged("Ref_VF_Cd_NazioneNascita");
				}
			}
		}
		/// <summary>
		/// Composite reference: copies both Cd_Nazione and Cd_Provincia of the chosen Provincia
		/// into the two birth code fields. Clearing it nulls both, including a birth nation code
		/// that Ref_F_Cd_NazioneNascita may have set.
		/// </summary>
		private EntityRef<Provincia> _Ref_F_Cd_ProvinciaNascita;

[ColumnRef(CanBeNull=true)]		[Association(Name="FK_Contribuente_F_CD_ProvinciaNascita", Storage="_Ref_F_Cd_ProvinciaNascita", ThisKey="F_Cd_NazioneNascita,F_Cd_ProvinciaNascita", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_F_Cd_ProvinciaNascita
		{
			get
			{
				return this._Ref_F_Cd_ProvinciaNascita.Entity;

			}
			set
			{
				Provincia previousValue = this._Ref_F_Cd_ProvinciaNascita.Entity;
				if (((previousValue != value) 
							|| (this._Ref_F_Cd_ProvinciaNascita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_F_Cd_ProvinciaNascita.Entity = null;
						previousValue.Set_Contribuente_F_Cd_ProvinciaNascita.Remove(this);
					}
					this._Ref_F_Cd_ProvinciaNascita.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_F_Cd_ProvinciaNascita.Add(this);
						this._F_Cd_NazioneNascita = value.Cd_Nazione;
						this._F_Cd_ProvinciaNascita = value.Cd_Provincia;
					}
					else
					{
						this._F_Cd_NazioneNascita = default(string);
						this._F_Cd_ProvinciaNascita = default(string);
					}
					this.SendPropertyChanged("Ref_F_Cd_ProvinciaNascita");
				}
			}
		}
		/// <summary>
		/// Uses the two main address codes and registers in Provincia.Set_Contribuente, a name also
		/// used on Nazione. Clearing it nulls _Cd_Nazione as well, which the Not Null getter then
		/// shows as "IT".
		/// </summary>
		private EntityRef<Provincia> _Ref_Provincia;

[ColumnRef(CanBeNull=true)]		[Association(Name="FK_Contribuente_CD_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia
		{
			get
			{
				return this._Ref_Provincia.Entity;

			}
			set
			{
				Provincia previousValue = this._Ref_Provincia.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Provincia.Entity = null;
						previousValue.Set_Contribuente.Remove(this);
					}
					this._Ref_Provincia.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						this._Cd_Nazione = default(string);
						this._Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia");
				}
			}
		}
		/// <summary>
		/// The Provincia-side set for this link is Set_Ditta_Nascita_VF rather than a
		/// Set_Contribuente_ name, and both the remove and the add branch use it.
		/// </summary>
		private EntityRef<Provincia> _Ref_Provincia_Nascita_VF;

[ColumnRef(CanBeNull=true)][Association(Name="FK_Contribuente_VF_CD_ProvinciaNascita", Storage="_Ref_Provincia_Nascita_VF", ThisKey="VF_Cd_NazioneNascita,VF_Cd_ProvinciaNascita", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_Nascita_VF
		{
			get
			{
				return this._Ref_Provincia_Nascita_VF.Entity;

			}
			set
			{
				Provincia previousValue = this._Ref_Provincia_Nascita_VF.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia_Nascita_VF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Provincia_Nascita_VF.Entity = null;
						previousValue.Set_Ditta_Nascita_VF.Remove(this);
					}
					this._Ref_Provincia_Nascita_VF.Entity = value;
					if ((value != null))
					{
						value.Set_Ditta_Nascita_VF.Add(this);
						this._VF_Cd_NazioneNascita = value.Cd_Nazione;
						this._VF_Cd_ProvinciaNascita = value.Cd_Provincia;
					}
					else
					{
						this._VF_Cd_NazioneNascita = default(string);
						this._VF_Cd_ProvinciaNascita = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia_Nascita_VF");
				}
			}
		}
		/// <summary>
		/// Writes _VF_Cd_Nazione and _VF_Cd_Provincia together and registers in
		/// Provincia.Set_Ditta_VF; clearing it leaves VF_Cd_Nazione reading "IT".
		/// </summary>
		private EntityRef<Provincia> _Ref_Provincia_VF;

[ColumnRef(CanBeNull=true)]		[Association(Name="FK_Contribuente_VF_CD_Provincia", Storage="_Ref_Provincia_VF", ThisKey="VF_Cd_Nazione,VF_Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_VF
		{
			get
			{
				return this._Ref_Provincia_VF.Entity;

			}
			set
			{
				Provincia previousValue = this._Ref_Provincia_VF.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia_VF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Provincia_VF.Entity = null;
						previousValue.Set_Ditta_VF.Remove(this);
					}
					this._Ref_Provincia_VF.Entity = value;
					if ((value != null))
					{
						value.Set_Ditta_VF.Add(this);
						this._VF_Cd_Nazione = value.Cd_Nazione;
						this._VF_Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						this._VF_Cd_Nazione = default(string);
						this._VF_Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia_VF");
				}
			}
		}
		/// <summary>
		/// SF address pair. Clearing it nulls both SF codes, which, unlike the main and VF nation
		/// codes, have no "IT" getter fallback.
		/// </summary>
		private EntityRef<Provincia> _Ref_SF_Cd_Provincia;

[ColumnRef(CanBeNull=true)]		[Association(Name="FK_Contribuente_SF_CD_Provincia", Storage="_Ref_SF_Cd_Provincia", ThisKey="SF_Cd_Nazione,SF_Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_SF_Cd_Provincia
		{
			get
			{
				return this._Ref_SF_Cd_Provincia.Entity;

			}
			set
			{
				Provincia previousValue = this._Ref_SF_Cd_Provincia.Entity;
				if (((previousValue != value) 
							|| (this._Ref_SF_Cd_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_SF_Cd_Provincia.Entity = null;
						previousValue.Set_Contribuente_SF_Cd_Provincia.Remove(this);
					}
					this._Ref_SF_Cd_Provincia.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_SF_Cd_Provincia.Add(this);
						this._SF_Cd_Nazione = value.Cd_Nazione;
						this._SF_Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						this._SF_Cd_Nazione = default(string);
						this._SF_Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_SF_Cd_Provincia");
				}
			}
		}

		/// <summary>
		/// F24CreditiDebiti rows whose Cd_Contribuente matches this key. The constructor creates
		/// the set with its callbacks, so the property is never null.
		/// </summary>
		private EntitySet<F24CreditiDebiti> _Set_F24CreditiDebiti;

		[Association(Name="FK_F24CreditiDebiti_Contribuente", Storage="_Set_F24CreditiDebiti", ThisKey="Cd_Contribuente", OtherKey="Cd_Contribuente")]
		public EntitySet<F24CreditiDebiti> Set_F24CreditiDebiti
		{
			get
			{
				return this._Set_F24CreditiDebiti;
			}
			set
			{
				// Assign fills the existing set from value instead of replacing the instance, so
				// the callbacks given in the constructor stay in place.
				this._Set_F24CreditiDebiti.Assign(value);
			}
		}
		/// <summary>
		/// Runs when a row joins the set: raises PropertyChanging on this object, then sets the
		/// row's Ref_Contribuente to this object.
		/// </summary>
		private void attach_F24CreditiDebiti(F24CreditiDebiti entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Contribuente = this;
		}

		/// <summary>
		/// Runs when a row leaves the set: raises PropertyChanging, then clears the row's
		/// Ref_Contribuente.
		/// </summary>
		private void detach_F24CreditiDebiti(F24CreditiDebiti entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Contribuente = null;
		}
		/// <summary>
		/// F24Delega rows linked by Cd_Contribuente, managed exactly like Set_F24CreditiDebiti,
		/// through the callbacks below.
		/// </summary>
		private EntitySet<F24Delega> _Set_F24Delega;

		[Association(Name="FK_F24Delega", Storage="_Set_F24Delega", ThisKey="Cd_Contribuente", OtherKey="Cd_Contribuente")]
		public EntitySet<F24Delega> Set_F24Delega
		{
			get
			{
				return this._Set_F24Delega;
			}
			set
			{
				this._Set_F24Delega.Assign(value);
			}
		}
		/// <summary>
		/// Links a joining F24Delega row back to this object through its Ref_Contribuente.
		/// </summary>
		private void attach_F24Delega(F24Delega entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Contribuente = this;
		}

		/// <summary>
		/// Clears Ref_Contribuente on an F24Delega row that leaves the set.
		/// </summary>
		private void detach_F24Delega(F24Delega entity)
		{
			this.SendPropertyChanging();
			entity.Ref_Contribuente = null;
		}

        /// <summary>
        /// Runs all 14 checks without stopping at the first failure, so messages ends up holding
        /// every failing check name in the order listed, and the result is true only when all pass.
        /// Passing null creates a private list, so the names are lost and only the bool comes back.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
			messages = messages ?? new List<string>();
            var ok = true;					if (!ValidateCheck_CK_Contribuente_Cd_Contribuente(messages)) { ok = false; }
					if (!ValidateCheck_CK_Contribuente_Cd_Nazione(messages)) { ok = false; }
					if (!ValidateCheck_CK_Contribuente_Cd_Provincia(messages)) { ok = false; }
					if (!ValidateCheck_CK_Contribuente_F_Cd_NazioneNascita(messages)) { ok = false; }
					if (!ValidateCheck_CK_Contribuente_F_Cd_ProvinciaNascita(messages)) { ok = false; }
					if (!ValidateCheck_CK_Contribuente_RagioneSociale(messages)) { ok = false; }
					if (!ValidateCheck_CK_Contribuente_SF_Cd_Nazione(messages)) { ok = false; }
					if (!ValidateCheck_CK_Contribuente_SF_Cd_Provincia(messages)) { ok = false; }
					if (!ValidateCheck_CK_Contribuente_TipoDitta(messages)) { ok = false; }
					if (!ValidateCheck_CK_Contribuente_VF_Cd_Nazione(messages)) { ok = false; }
					if (!ValidateCheck_CK_Contribuente_VF_Cd_NazioneNascita(messages)) { ok = false; }
					if (!ValidateCheck_CK_Contribuente_VF_Cd_Provincia(messages)) { ok = false; }
					if (!ValidateCheck_CK_Contribuente_VF_Cd_ProvinciaNascita(messages)) { ok = false; }
					if (!ValidateCheck_CK_Contribuente_VF_Tipo(messages)) { ok = false; }
			return ok;
        }

        [CheckInfo(Name = "CK_Contribuente_Cd_Contribuente", SourceTS = "!!{0}.Cd_Contribuente.trimEnd()", Columns = nameof(Cd_Contribuente), Message = "")]
        public bool ValidateCheck_CK_Contribuente_Cd_Contribuente(List<string> messages)
        {
			// The getter never returns null, so TrimEnd cannot meet null here; a key of spaces
			// only, such as "   ", trims to "" and fails.
			if (this.Cd_Contribuente.TrimEnd() != string.Empty)
            {
				return true;
            }
            else
            {
                // On failure the check name itself is added. Message in CheckInfo is empty, so
                // callers get names, not readable text. Every check needs a non-null list when it
                // fails, since only ValidateChecks_All replaces null.
                messages.Add("CK_Contribuente_Cd_Contribuente");				return false;
            }
        }

        [CheckInfo(Name = "CK_Contribuente_Cd_Nazione", SourceTS = "{0}.Cd_Nazione.trimEnd().isUpperCase()", Columns = nameof(Cd_Nazione), Message = "")]
        public bool ValidateCheck_CK_Contribuente_Cd_Nazione(List<string> messages)
        {
			// The Not Null columns Cd_Nazione, VF_Cd_Nazione and VF_Cd_NazioneNascita go through
			// NnIsUpper and use its bool directly, while the nullable code columns use NIsUpper
			// followed by IsNotFalse.
			if (sf.NnIsUpper(this.Cd_Nazione))
            {
				return true;
            }
            else
            {
                messages.Add("CK_Contribuente_Cd_Nazione");				return false;
            }
        }

        [CheckInfo(Name = "CK_Contribuente_Cd_Provincia", SourceTS = "{0}.Cd_Provincia.trimEnd().isUpperCase()", Columns = nameof(Cd_Provincia), Message = "")]
        public bool ValidateCheck_CK_Contribuente_Cd_Provincia(List<string> messages)
        {
			// In the database, a NULL province passes its CHECK, as does any CHECK whose result is
			// unknown.
			if (sf.NIsUpper(this.Cd_Provincia).IsNotFalse())
            {
				return true;
            }
            else
            {
                messages.Add("CK_Contribuente_Cd_Provincia");				return false;
            }
        }

        [CheckInfo(Name = "CK_Contribuente_F_Cd_NazioneNascita", SourceTS = "{0}.F_Cd_NazioneNascita.trimEnd().isUpperCase()", Columns = nameof(F_Cd_NazioneNascita), Message = "")]
        public bool ValidateCheck_CK_Contribuente_F_Cd_NazioneNascita(List<string> messages)
        {
			if (sf.NIsUpper(this.F_Cd_NazioneNascita).IsNotFalse())
            {
				return true;
            }
            else
            {
                messages.Add("CK_Contribuente_F_Cd_NazioneNascita");				return false;
            }
        }

        [CheckInfo(Name = "CK_Contribuente_F_Cd_ProvinciaNascita", SourceTS = "{0}.F_Cd_ProvinciaNascita.trimEnd().isUpperCase()", Columns = nameof(F_Cd_ProvinciaNascita), Message = "")]
        public bool ValidateCheck_CK_Contribuente_F_Cd_ProvinciaNascita(List<string> messages)
        {
			if (sf.NIsUpper(this.F_Cd_ProvinciaNascita).IsNotFalse())
            {
				return true;
            }
            else
            {
                messages.Add("CK_Contribuente_F_Cd_ProvinciaNascita");				return false;
            }
        }

        [CheckInfo(Name = "CK_Contribuente_RagioneSociale", SourceTS = "!!{0}.RagioneSociale.trimEnd()", Columns = nameof(RagioneSociale), Message = "")]
        public bool ValidateCheck_CK_Contribuente_RagioneSociale(List<string> messages)
        {
			// Compares with NE against "" and then applies IsNotFalse, the same wrapper as for the
			// nullable code columns; SourceTS uses !! on the trimmed name instead.
			if (sf.NE(this.RagioneSociale, string.Empty).IsNotFalse())
            {
				return true;
            }
            else
            {
                messages.Add("CK_Contribuente_RagioneSociale");				return false;
            }
        }

        [CheckInfo(Name = "CK_Contribuente_SF_Cd_Nazione", SourceTS = "{0}.SF_Cd_Nazione.trimEnd().isUpperCase()", Columns = nameof(SF_Cd_Nazione), Message = "")]
        public bool ValidateCheck_CK_Contribuente_SF_Cd_Nazione(List<string> messages)
        {
			if (sf.NIsUpper(this.SF_Cd_Nazione).IsNotFalse())
            {
				return true;
            }
            else
            {
                messages.Add("CK_Contribuente_SF_Cd_Nazione");				return false;
            }
        }

        [CheckInfo(Name = "CK_Contribuente_SF_Cd_Provincia", SourceTS = "{0}.SF_Cd_Provincia.trimEnd().isUpperCase()", Columns = nameof(SF_Cd_Provincia), Message = "")]
        public bool ValidateCheck_CK_Contribuente_SF_Cd_Provincia(List<string> messages)
        {
			if (sf.NIsUpper(this.SF_Cd_Provincia).IsNotFalse())
            {
				return true;
            }
            else
            {
                messages.Add("CK_Contribuente_SF_Cd_Provincia");				return false;
            }
        }

        [CheckInfo(Name = "CK_Contribuente_TipoDitta", SourceTS = "({0}.TipoDitta.trimEnd() === \"G\" || {0}.TipoDitta.trimEnd() === \"F\")", Columns = nameof(TipoDitta), Message = "")]
        public bool ValidateCheck_CK_Contribuente_TipoDitta(List<string> messages)
        {
			// NnIn receives the same two letters, "G" and "F", as the CHECK list of TipoDitta.
			if (sf.NnIn(this.TipoDitta, "G", "F"))
            {
				return true;
            }
            else
            {
                messages.Add("CK_Contribuente_TipoDitta");				return false;
            }
        }

        [CheckInfo(Name = "CK_Contribuente_VF_Cd_Nazione", SourceTS = "{0}.VF_Cd_Nazione.trimEnd().isUpperCase()", Columns = nameof(VF_Cd_Nazione), Message = "")]
        public bool ValidateCheck_CK_Contribuente_VF_Cd_Nazione(List<string> messages)
        {
			if (sf.NnIsUpper(this.VF_Cd_Nazione))
            {
				return true;
            }
            else
            {
                messages.Add("CK_Contribuente_VF_Cd_Nazione");				return false;
            }
        }

        [CheckInfo(Name = "CK_Contribuente_VF_Cd_NazioneNascita", SourceTS = "{0}.VF_Cd_NazioneNascita.trimEnd().isUpperCase()", Columns = nameof(VF_Cd_NazioneNascita), Message = "")]
        public bool ValidateCheck_CK_Contribuente_VF_Cd_NazioneNascita(List<string> messages)
        {
			if (sf.NnIsUpper(this.VF_Cd_NazioneNascita))
            {
				return true;
            }
            else
            {
                messages.Add("CK_Contribuente_VF_Cd_NazioneNascita");				return false;
            }
        }

        [CheckInfo(Name = "CK_Contribuente_VF_Cd_Provincia", SourceTS = "{0}.VF_Cd_Provincia.trimEnd().isUpperCase()", Columns = nameof(VF_Cd_Provincia), Message = "")]
        public bool ValidateCheck_CK_Contribuente_VF_Cd_Provincia(List<string> messages)
        {
			if (sf.NIsUpper(this.VF_Cd_Provincia).IsNotFalse())
            {
				return true;
            }
            else
            {
                messages.Add("CK_Contribuente_VF_Cd_Provincia");				return false;
            }
        }

        [CheckInfo(Name = "CK_Contribuente_VF_Cd_ProvinciaNascita", SourceTS = "{0}.VF_Cd_ProvinciaNascita.trimEnd().isUpperCase()", Columns = nameof(VF_Cd_ProvinciaNascita), Message = "")]
        public bool ValidateCheck_CK_Contribuente_VF_Cd_ProvinciaNascita(List<string> messages)
        {
			if (sf.NIsUpper(this.VF_Cd_ProvinciaNascita).IsNotFalse())
            {
				return true;
            }
            else
            {
                messages.Add("CK_Contribuente_VF_Cd_ProvinciaNascita");				return false;
            }
        }

        [CheckInfo(Name = "CK_Contribuente_VF_Tipo", SourceTS = "({0}.VF_Tipo.trimEnd() === \"7\" || {0}.VF_Tipo.trimEnd() === \"3\" || {0}.VF_Tipo.trimEnd() === \"2\" || {0}.VF_Tipo.trimEnd() === \"1\" || {0}.VF_Tipo.trimEnd() === \"0\" || {0}.VF_Tipo.trimEnd() === \"\")", Columns = nameof(VF_Tipo), Message = "")]
        public bool ValidateCheck_CK_Contribuente_VF_Tipo(List<string> messages)
        {
			// string.Empty, the constructor default, appears in this list just as '' appears in
			// the CHECK expression.
			if (sf.NnIn(this.VF_Tipo, "7", "3", "2", "1", "0", string.Empty))
            {
				return true;
            }
            else
            {
                messages.Add("CK_Contribuente_VF_Tipo");				return false;
            }
        }
    }
}
