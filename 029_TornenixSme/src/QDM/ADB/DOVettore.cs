/*
 * A LINQ to SQL entity for the dbo.DOVettore table, keyed by the two-character code Cd_DOVettore.
 * Static FindByPK overloads filter the table by that key, then apply an optional Dynamic LINQ
 * filter and projection, and return a typed entity, a projected object or an open data reader. The
 * property setters normalise values and raise change events. The setters for the references to
 * Nazione and Provincia also keep the foreign-key codes in step. JSON serialization callbacks turn
 * nulls into blanks for output and back into nulls on input. AttachToContext, Clone and the
 * ValidateCheck methods support saving, copying and checking an instance, and the checks mirror
 * the database CHECK constraints declared on the columns.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Diagnostics;
using System.ComponentModel;
using Newtonsoft;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB {
	// -----------------------------------------------------------------------------------------
	// VIEW MODEL: DOVettore
	// -----------------------------------------------------------------------------------------
	[TableEx(IsView = false, Description="dbo.DOVettore", PrimaryKeys = "Cd_DOVettore")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DOVettore")]
	[DebuggerDisplay("DOVettore [{Cd_DOVettore}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable]
	public class DOVettore : IEntity<DOVettore>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged
	, IChangeTracker<DOVettore>
	{
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging never says which
		/// property is about to change; listeners have to wait for PropertyChanged to learn the
		/// name.
		/// </summary>
		static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Cache for Context; it stays null until Context is first read.
		/// </summary>
		DC context = null;
		/// <summary>
		/// Asks GetDataContext for the context on first access and stores it in the field, so later
		/// reads reuse the same object.
		/// </summary>
		public DC Context { get { return context ?? (context = this.GetDataContext<DOVettore, DC>() ); } }
		
		/// <summary>
		/// Key value object for a single DOVettore row, built from a code or from the object array
		/// form that PK2 produces.
		/// </summary>
		public class PK : IPK
		{
			/// <summary>
			/// One static list shared by every PK and every entity; PKList1 and PKList2 return this
			/// same instance, so a change to it is seen everywhere.
			/// </summary>
			static List<string> columns = new List<string> { "Cd_DOVettore" };
			public static List<string> Columns { get { return columns; } }
			
			
			public string Cd_DOVettore;

			public PK(string Cd_DOVettore)
			{
			this.Cd_DOVettore = Cd_DOVettore;
			}
			
			/// <summary>
			/// Expects the key code at index 0, in the same order as PK2 emits it.
			/// </summary>
			public PK(object[] pk)
			{
			Cd_DOVettore = (string)pk[0];
			}
			
			/// <summary>
			/// Builds a Dynamic LINQ filter string on the key column, for use with string-based
			/// Where calls.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string result = "Cd_DOVettore = " + Cd_DOVettore.ToDLinq();
				// A blank or missing extraFilter returns the key filter unchanged. Otherwise both
				// filters are wrapped in parentheses and joined with &&, so an || inside
				// extraFilter cannot widen the key match.
				return extraFilter.IsNullOrWhiteSpace() ? result : "({0}) && ({1})".Merge(result, extraFilter);
			}
			
			public override string ToString()
			{
				return Cd_DOVettore.ToString();
			}
		}

		
		/// <summary>
		/// Static and instance access to the same key column list, for callers that have a type or
		/// an instance.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		
		/// <summary>
		/// Each read builds a new key from the current Cd_DOVettore, so a key taken before the code
		/// changes keeps the old value.
		/// </summary>
		public object PK0 { get { return new PK(Cd_DOVettore); } }
		public PK PK1 { get { return new PK(Cd_DOVettore); } }
		public object[] PK2 { get { return new object[] { Cd_DOVettore }; } }

		/// <summary>
		/// Shared base query for every lookup below: it filters on the key but does not run, so
		/// later Where and Select calls compose onto it before execution.
		/// </summary>
		static IQueryable<DOVettore> findByPK(DC dc, string Cd_DOVettore)
		{
			
			return dc.DOVettore.Where(e => e.Cd_DOVettore == Cd_DOVettore);
		}

		/// <summary>
		/// Returns the first match or null. A row that exists but fails extraWhere also gives null.
		/// </summary>
		public static DOVettore FindByPK(DC dc, string Cd_DOVettore, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_DOVettore);
			// extraWhere is a Dynamic LINQ string that is parsed at run time, so a bad member name
			// fails only when this line executes.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		
		public static DOVettore FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			
			return FindByPK(dc, pk.Cd_DOVettore, extraWhere);
		}
		
		/// <summary>
		/// Unpacks the array through PK, so pk[0] must be a string code.
		/// </summary>
		public static DOVettore FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);

		}
		
		/// <summary>
		/// extraWhere is applied before the Dynamic LINQ projection. This means extraWhere can
		/// refer to any member of the entity, named in the projection or not.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_DOVettore, string extraWhere = null)
		{
			// Uses the non-generic IQueryable because a Dynamic LINQ projection produces a type
			// that is only known at run time.
			IQueryable iq = findByPK(dc, Cd_DOVettore);
			if (extraWhere != null)
				iq = iq.Where(extraWhere);
			if (projection != null)
				iq = iq.Select("new(" + projection + ")");
			// Materialises every matching row before taking the first. With a key filter this is
			// at most one row, unless extraWhere or the projection changes the shape.
			List<object> rows = ((IEnumerable<object>)iq).ToList();
			return rows.Count != 0 ? rows[0] : null;
		}
		
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			
			return FindByPK(dc, projection, pk.Cd_DOVettore, extraWhere);
		}
			
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);

		}

		/// <summary>
		/// Same query as the projected FindByPK, but executes it as a raw command. The caller owns
		/// the returned open reader and must dispose it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_DOVettore, string extraWhere = null)
		{
			IQueryable iq = findByPK(dc, Cd_DOVettore);
			if (extraWhere != null)
				iq = iq.Where(extraWhere);
			if (projection != null)
				iq = iq.Select("new(" + projection + ")");

			// GetCommand turns the composed query into a command, and ExecuteReader runs it on the
			// context's connection.
			return dc.GetCommand(iq).ExecuteReader();
		}
		
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			
			return FindByPK1(dc, projection, pk.Cd_DOVettore, extraWhere);
		}
			
		/// <summary>
		/// Array-key variant of FindByPK1; it differs only in going through new PK(pks).
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);

		}


		/// <summary>
		/// Backing fields that hold the column values. The Column attributes map to them through
		/// Storage, so the mapping layer reads and writes these fields directly and does not call
		/// the setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_DOVettore;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _CAP;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Nazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Provincia;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Email;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Fax;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Indirizzo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Localita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NumeroIscrizioneAlbo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _PartitaIva;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Telefono;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// Lazy single references to the parent Nazione and Provincia rows. Cd_Nazione and
		/// Cd_Provincia are their foreign-key columns.
		/// </summary>
		private EntityRef<Nazione> _Ref_Nazione;
		private EntityRef<Provincia> _Ref_Provincia;
		/// <summary>
		/// Child collections for rows that point at this code. DO and DOTes each have two sets
		/// because they reference DOVettore through two separate columns, Cd_DOVettore_1 and
		/// Cd_DOVettore_2.
		/// </summary>
		private EntitySet<CF> _Set_CF;
		private EntitySet<CFDest> _Set_CFDest;
		private EntitySet<DO> _Set_DO_1;
		private EntitySet<DO> _Set_DO_2;
		private EntitySet<DOTes> _Set_DOTes_1;
		private EntitySet<DOTes> _Set_DOTes_2;
		
		/// <summary>
		/// Serialized under the $ChangeTracker name. AttachToContext reads its ChangeAction to
		/// decide whether child rows are attached too.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<DOVettore> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised before each field is written, which LINQ to SQL change tracking needs in order to
		/// capture the original state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised after the field is written, and only when the value really changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Sets the defaults that the non-nullable columns need: an empty key and the placeholder
		/// description that matches the column's DefaultTS.
		/// </summary>
		public DOVettore()
		{
			// Every new instance, including each one made by Clone, starts with a fresh tracker.
			_ChangeTracker = new ChangeTracker<DOVettore>();
			_Cd_DOVettore = string.Empty;
			_Descrizione = "<Descrizione Mancante>";
			this._Ref_Nazione = default(EntityRef<Nazione>);
			this._Ref_Provincia = default(EntityRef<Provincia>);
			// Each set is wired to attach and detach callbacks, so adding a child sets its back
			// reference and removing it clears that reference.
			this._Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
			this._Set_CFDest = new EntitySet<CFDest>(new Action<CFDest>(this.attach_CFDest), new Action<CFDest>(this.detach_CFDest));
			this._Set_DO_1 = new EntitySet<DO>(new Action<DO>(this.attach_DO_1), new Action<DO>(this.detach_DO_1));
			this._Set_DO_2 = new EntitySet<DO>(new Action<DO>(this.attach_DO_2), new Action<DO>(this.detach_DO_2));
			this._Set_DOTes_1 = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes_1), new Action<DOTes>(this.detach_DOTes_1));
			this._Set_DOTes_2 = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes_2), new Action<DOTes>(this.detach_DOTes_2));
		}

		/// <summary>
		/// Runs before JSON output and changes this live instance. Trailing blanks are trimmed and
		/// nulls become empty strings, so after serializing, the object's nullable fields read as
		/// blank rather than null.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// Cd_Nazione and Cd_Provincia below are only coalesced and not trimmed, while the
			// other text fields are trimmed as well.
			_CAP = this._CAP.NullSafeTrimEnd() ?? string.Empty;
			_Cd_Nazione = this._Cd_Nazione ?? string.Empty;
			_Cd_Provincia = this._Cd_Provincia ?? string.Empty;
			_Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_Email = this._Email.NullSafeTrimEnd() ?? string.Empty;
			_Fax = this._Fax.NullSafeTrimEnd() ?? string.Empty;
			_Indirizzo = this._Indirizzo.NullSafeTrimEnd() ?? string.Empty;
			_Localita = this._Localita.NullSafeTrimEnd() ?? string.Empty;
			_NumeroIscrizioneAlbo = this._NumeroIscrizioneAlbo.NullSafeTrimEnd() ?? string.Empty;
			_PartitaIva = this._PartitaIva.NullSafeTrimEnd() ?? string.Empty;
			_Telefono = this._Telefono.NullSafeTrimEnd() ?? string.Empty;
			// A null version stamp is replaced by an 8-byte array, the length declared for Ts, so
			// the serialized field is never null.
			_Ts = this._Ts ?? (System.Data.Linq.Binary)new byte[8];
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		/// <summary>
		/// Reverses OnJsonSerializing after JSON input. Fields are trimmed first, then blanks
		/// become null for the nullable columns. Descrizione and Cd_DOVettore are left as strings
		/// because their columns are Not Null.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			_CAP = this._CAP.NullSafeTrimEnd();
			_Descrizione = this._Descrizione.NullSafeTrimEnd();
			_Email = this._Email.NullSafeTrimEnd();
			_Fax = this._Fax.NullSafeTrimEnd();
			_Indirizzo = this._Indirizzo.NullSafeTrimEnd();
			_Localita = this._Localita.NullSafeTrimEnd();
			_NumeroIscrizioneAlbo = this._NumeroIscrizioneAlbo.NullSafeTrimEnd();
			_PartitaIva = this._PartitaIva.NullSafeTrimEnd();
			_Telefono = this._Telefono.NullSafeTrimEnd();
			// Example: a CAP serialized from null arrives as an empty string, and here it becomes
			// null again.
			if (_CAP == string.Empty) _CAP = null;
			if (_Cd_Nazione == string.Empty) _Cd_Nazione = null;
			if (_Cd_Provincia == string.Empty) _Cd_Provincia = null;
			if (_Email == string.Empty) _Email = null;
			if (_Fax == string.Empty) _Fax = null;
			if (_Indirizzo == string.Empty) _Indirizzo = null;
			if (_Localita == string.Empty) _Localita = null;
			if (_NumeroIscrizioneAlbo == string.Empty) _NumeroIscrizioneAlbo = null;
			if (_PartitaIva == string.Empty) _PartitaIva = null;
			if (_Telefono == string.Empty) _Telefono = null;
		}

		
		/// <summary>
		/// The key column. The getter and setter coalesce null to an empty string, but
		/// CK_DOVettore_Cd_DOVettore rejects a blank code, so a new instance fails validation until
		/// this is set.
		/// </summary>
		[Column(Storage="_Cd_DOVettore", DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=2, Description="Codice menmonico del vettore.", CheckExpr="([Cd_DOVettore]<>'')", CheckName="CK_DOVettore_Cd_DOVettore")]
		public string Cd_DOVettore
		{
			get { return this._Cd_DOVettore ?? string.Empty; }
			set
			{
				// Null input is treated as empty before the comparison, so assigning null to an
				// empty key raises no events.
				value = value ?? string.Empty;
				if ((this._Cd_DOVettore != value))
				{
					this.SendPropertyChanging();
					this._Cd_DOVettore = value;
					this.SendPropertyChanged("Cd_DOVettore");
				}
			}
		}
		
		/// <summary>
		/// Each nullable text setter here normalises its input with NullSafeTrimEnd before
		/// comparing, so input that normalises to the current value raises no change events.
		/// </summary>
		[Column(Storage="_CAP", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=10)]
		public string CAP
		{
			get { return this._CAP; }
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._CAP != value))
				{
					this.SendPropertyChanging();
					this._CAP = value;
					this.SendPropertyChanged("CAP");
				}
			}
		}
		
		[Column(Storage="_Cd_Nazione", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=2, VEName="Nazione", VEOtherKey="Cd_Nazione", CheckExpr="([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)", CheckName="CK_DOVettore_Cd_Nazione"
		)]
		public string Cd_Nazione
		{
			get { return this._Cd_Nazione; }
			set
			{
				// Cd_Nazione is part of the keys of both the Nazione and Provincia associations.
				// Changing the code while either reference is loaded or assigned would leave it
				// out of step, so both cases throw.
				if ((this._Cd_Nazione != value))
				{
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
		
		[Column(Storage="_Cd_Provincia", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="Provincia", VEThisKey="Cd_Nazione,Cd_Provincia", VEOtherKey="Cd_Nazione,Cd_Provincia", CheckExpr="([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)", CheckName="CK_DOVettore_Cd_Provincia"
		)]
		public string Cd_Provincia
		{
			get { return this._Cd_Provincia; }
			set
			{
				// Only the Provincia reference is checked, since Cd_Provincia belongs only to that
				// association.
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
		
		/// <summary>
		/// Not Null column. A null input is replaced with the placeholder description from the
		/// constructor, and then trailing blanks are trimmed.
		/// </summary>
		[Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=50, DefaultTS="\"<Descrizione Mancante>\"", Description="Ragione sociale del vettore.")]
		public string Descrizione
		{
			get { return this._Descrizione ?? "<Descrizione Mancante>"; }
			set
			{
				// Example: assigning null stores "<Descrizione Mancante>", and assigning "Rossi
				// " stores "Rossi".
				value = value ?? "<Descrizione Mancante>";
				value = value.TrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[Column(Storage="_Email", DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=100, Description="Indirizzo Email per posta elettronica.")]
		public string Email
		{
			get { return this._Email; }
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[Column(Storage="_Fax", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, Description="Numero di fax.")]
		public string Fax
		{
			get { return this._Fax; }
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		[Column(Storage="_Indirizzo", DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=80, Description="Indirizzo.")]
		public string Indirizzo
		{
			get { return this._Indirizzo; }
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
		
		[Column(Storage="_Localita", DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=60)]
		public string Localita
		{
			get { return this._Localita; }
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
		
		[Column(Storage="_NumeroIscrizioneAlbo", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, Description="Numero Iscrizione Albo")]
		public string NumeroIscrizioneAlbo
		{
			get { return this._NumeroIscrizioneAlbo; }
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._NumeroIscrizioneAlbo != value))
				{
					this.SendPropertyChanging();
					this._NumeroIscrizioneAlbo = value;
					this.SendPropertyChanged("NumeroIscrizioneAlbo");
				}
			}
		}
		
		[Column(Storage="_PartitaIva", DbType="varchar(17) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=17, Description="Partita IVA")]
		public string PartitaIva
		{
			get { return this._PartitaIva; }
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
		
		[Column(Storage="_Telefono", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, Description="Numero di telefono")]
		public string Telefono
		{
			get { return this._Telefono; }
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Telefono != value))
				{
					this.SendPropertyChanging();
					this._Telefono = value;
					this.SendPropertyChanged("Telefono");
				}
			}
		}
		
		/// <summary>
		/// Row-version column. LINQ to SQL uses it for optimistic concurrency checks on update, and
		/// AutoSync.Always reloads it from the database after each insert and update.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always, IsVersion=true
		)]
		[ColumnEx(Length=8)]
		public System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		// **************************************************************************
		// Proprietà per JOIN e REF
		// **************************************************************************
		
		[Association(Name="FK_DOVettore_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public Nazione Ref_Nazione
		{
			get { return this._Ref_Nazione.Entity; }
			set
			{
				// The previous parent is captured first so that this row can be taken out of that
				// parent's Set_DOVettore.
				Nazione previousValue = this._Ref_Nazione.Entity;
				// Also runs when the value is unchanged but the reference has never been loaded or
				// assigned, so the first assignment always takes effect.
				if (((previousValue != value) 
							|| (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before Remove is called on the old parent's set, so
					// this side already shows no parent if that removal reaches back to this
					// property.
					if ((previousValue != null))
					{
						this._Ref_Nazione.Entity = null;
						previousValue.Set_DOVettore.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_DOVettore.Add(this);
						// The key is written to the backing field directly. The Cd_Nazione setter
						// would throw here, because the reference now has an assigned value.
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						// Clearing the reference also clears the foreign-key code.
						this._Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione");
				}
			}
		}

		[Association(Name="FK_DOVettore_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true
		)]
		[ColumnRef(CanBeNull=true)]
		public Provincia Ref_Provincia
		{
			get { return this._Ref_Provincia.Entity; }
			set
			{
				// Same pattern as Ref_Nazione, but over the two-column key.
				Provincia previousValue = this._Ref_Provincia.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Provincia.Entity = null;
						previousValue.Set_DOVettore.Remove(this);
					}
					this._Ref_Provincia.Entity = value;
					if ((value != null))
					{
						value.Set_DOVettore.Add(this);
						// Both codes come from the Provincia, so assigning it can overwrite a
						// Cd_Nazione that was set earlier through Ref_Nazione.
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
		/// Rows whose Cd_DOVettore equals this key. The setter replaces the contents through Assign
		/// instead of swapping the set, so the attach and detach callbacks stay wired.
		/// </summary>
		[Association(Name="FK_CF_DOVettore", Storage="_Set_CF", ThisKey="Cd_DOVettore", OtherKey="Cd_DOVettore")]
		public EntitySet<CF> Set_CF
		{
			get { return this._Set_CF; }
			set { this._Set_CF.Assign(value); }
		}
		
		/// <summary>
		/// Called by the set when a row is added. It sets the row's back reference so that its
		/// foreign key follows this entity.
		/// </summary>
		private void attach_CF(CF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DOVettore = this;
		}
		
		private void detach_CF(CF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DOVettore = null;
		}
		
		[Association(Name="FK_CFDest_DOVettore", Storage="_Set_CFDest", ThisKey="Cd_DOVettore", OtherKey="Cd_DOVettore")]
		public EntitySet<CFDest> Set_CFDest
		{
			get { return this._Set_CFDest; }
			set { this._Set_CFDest.Assign(value); }
		}
		
		private void attach_CFDest(CFDest entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DOVettore = this;
		}
		
		private void detach_CFDest(CFDest entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DOVettore = null;
		}
		
		/// <summary>
		/// DO rows that reference this code through Cd_DOVettore_1. Set_DO_2 covers the second
		/// column in the same way.
		/// </summary>
		[Association(Name="FK_DO_DOVettore_1", Storage="_Set_DO_1", ThisKey="Cd_DOVettore", OtherKey="Cd_DOVettore_1")]
		public EntitySet<DO> Set_DO_1
		{
			get { return this._Set_DO_1; }
			set { this._Set_DO_1.Assign(value); }
		}
		
		private void attach_DO_1(DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DOVettore_1 = this;
		}
		
		private void detach_DO_1(DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DOVettore_1 = null;
		}
		
		[Association(Name="FK_DO_DOVettore_2", Storage="_Set_DO_2", ThisKey="Cd_DOVettore", OtherKey="Cd_DOVettore_2")]
		public EntitySet<DO> Set_DO_2
		{
			get { return this._Set_DO_2; }
			set { this._Set_DO_2.Assign(value); }
		}
		
		private void attach_DO_2(DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DOVettore_2 = this;
		}
		
		private void detach_DO_2(DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DOVettore_2 = null;
		}
		
		[Association(Name="FK_DOTes_DOVettore_1", Storage="_Set_DOTes_1", ThisKey="Cd_DOVettore", OtherKey="Cd_DOVettore_1")]
		public EntitySet<DOTes> Set_DOTes_1
		{
			get { return this._Set_DOTes_1; }
			set { this._Set_DOTes_1.Assign(value); }
		}
		
		private void attach_DOTes_1(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DOVettore_1 = this;
		}
		
		private void detach_DOTes_1(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DOVettore_1 = null;
		}
		
		[Association(Name="FK_DOTes_DOVettore_2", Storage="_Set_DOTes_2", ThisKey="Cd_DOVettore", OtherKey="Cd_DOVettore_2")]
		public EntitySet<DOTes> Set_DOTes_2
		{
			get { return this._Set_DOTes_2; }
			set { this._Set_DOTes_2.Assign(value); }
		}
		
		private void attach_DOTes_2(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DOVettore_2 = this;
		}
		
		private void detach_DOTes_2(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_DOVettore_2 = null;
		}
		
		// **************************************************************************
		// Proprietà per ATTACO dati del ViewModel al DataContext
		// **************************************************************************

		public void AttachToContext(DC dc)
		{
			// Saving needs deferred loading off, presumably so that walking the sets below does
			// not trigger lazy queries. With it on, the method stops before attaching anything.
			if (dc.DeferredLoadingEnabled) 	throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);

			// Child rows are attached recursively only for an insert. For other change actions
			// only this entity is attached.
			if (_ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert)
			{
			
				Set_CF.ForEach(e => e.AttachToContext(dc));
			
				Set_CFDest.ForEach(e => e.AttachToContext(dc));
			
				Set_DO_1.ForEach(e => e.AttachToContext(dc));
			
				Set_DO_2.ForEach(e => e.AttachToContext(dc));
			
				Set_DOTes_1.ForEach(e => e.AttachToContext(dc));
			
				Set_DOTes_2.ForEach(e => e.AttachToContext(dc));
			
			}

		}
		
		/// <summary>
		/// Copies only the column fields, including Ts. The copy gets the constructor's fresh
		/// ChangeTracker and empty child sets, and it has no loaded Nazione or Provincia reference.
		/// </summary>
		public DOVettore Clone()
		{
			return new DOVettore { 
			_Cd_DOVettore = this._Cd_DOVettore, 
			_CAP = this._CAP, 
			_Cd_Nazione = this._Cd_Nazione, 
			_Cd_Provincia = this._Cd_Provincia, 
			_Descrizione = this._Descrizione, 
			_Email = this._Email, 
			_Fax = this._Fax, 
			_Indirizzo = this._Indirizzo, 
			_Localita = this._Localita, 
			_NumeroIscrizioneAlbo = this._NumeroIscrizioneAlbo, 
			_PartitaIva = this._PartitaIva, 
			_Telefono = this._Telefono, 
			_Ts = this._Ts
			};
			
		}

		public override string ToString()
		{
			return string.Format("DOVettore(Cd_DOVettore: {0})", this._Cd_DOVettore);
		}

		#region Metodi ValidateCheck

		/// <summary>
		/// Calls every check without stopping at the first failure, so messages collects the name
		/// of each failing check. If messages is null, a local list is used and the caller cannot
		/// see the names.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			bool ok = true;
			
			// The four results are ANDed by hand, not with &&, so a failure does not skip the
			// checks that follow.
			if (!ValidateCheck_CK_DOVettore_Cd_DOVettore(messages)) { ok = false; }
			if (!ValidateCheck_CK_DOVettore_Cd_Nazione(messages)) { ok = false; }
			if (!ValidateCheck_CK_DoVettore_Cd_Nazione_Cd_Provincia(messages)) { ok = false; }
			if (!ValidateCheck_CK_DOVettore_Cd_Provincia(messages)) { ok = false; }
			return ok;
		}

		[CheckInfo(Name="CK_DOVettore_Cd_DOVettore", Columns="Cd_DOVettore", 			Message="", SourceTS="!!{0}.Cd_DOVettore.trimEnd()")]
		public bool ValidateCheck_CK_DOVettore_Cd_DOVettore(List<string> messages)
		{
			// Mirrors CHECK ([Cd_DOVettore]<>''). Example: a code of two spaces trims to empty and
			// fails.
			if (this.Cd_DOVettore.TrimEnd() == string.Empty) { messages.Add("CK_DOVettore_Cd_DOVettore"); return false; }
			return true;
		}
		
		[CheckInfo(Name="CK_DOVettore_Cd_Nazione", Columns="Cd_Nazione", 			Message="", SourceTS="{0}.Cd_Nazione.trimEnd().isUpperCase()")]
		public bool ValidateCheck_CK_DOVettore_Cd_Nazione(List<string> messages)
		{
			// Mirrors the upper-case CHECK on Cd_Nazione and adds the check name to messages when
			// the result is false.
			if (!this.Cd_Nazione.NIsUpper().IsNotFalse()) { messages.Add("CK_DOVettore_Cd_Nazione"); return false; }
			return true;
		}
		
		[CheckInfo(Name="CK_DoVettore_Cd_Nazione_Cd_Provincia", Columns="Cd_Nazione,Cd_Provincia", 			Message="", SourceTS="!{0}.Cd_Nazione.trimEnd() && !{0}.Cd_Provincia.trimEnd() || !!{0}.Cd_Nazione.trimEnd() && !!{0}.Cd_Provincia.trimEnd() || {0}.Cd_Nazione.trimEnd() !== \"IT\" && !{0}.Cd_Nazione.trimEnd()")]
		public bool ValidateCheck_CK_DoVettore_Cd_Nazione_Cd_Provincia(List<string> messages)
		{
			// The first argument is true when both codes are set or both are null. Example:
			// Cd_Nazione "IT" with Cd_Provincia null makes it false, so the outcome then rests on
			// the second argument, which compares Cd_Nazione with "IT".
			if (!sf.OR((Cd_Nazione!=null && Cd_Provincia!=null) || (Cd_Nazione==null && Cd_Provincia==null), sf.AND(sf.NE(Cd_Nazione, "IT"), !(Cd_Nazione==null))).IsNotFalse()) { messages.Add("CK_DoVettore_Cd_Nazione_Cd_Provincia"); return false; }
			return true;
		}
		
		[CheckInfo(Name="CK_DOVettore_Cd_Provincia", Columns="Cd_Provincia", 			Message="", SourceTS="{0}.Cd_Provincia.trimEnd().isUpperCase()")]
		public bool ValidateCheck_CK_DOVettore_Cd_Provincia(List<string> messages)
		{
			// Mirrors the upper-case CHECK on Cd_Provincia, in the same way as the Cd_Nazione
			// check.
			if (!this.Cd_Provincia.NIsUpper().IsNotFalse()) { messages.Add("CK_DOVettore_Cd_Provincia"); return false; }
			return true;
		}
		
		#endregion 

	}

}
