/*
 * Maps one row of the dbo.ARImg table to a change-notifying entity and gathers the key lookups,
 * JSON hooks and rule checks built around it. Column setters first normalize some input, trimming
 * trailing blanks or replacing null with empty for not-null columns, then raise PropertyChanging
 * and PropertyChanged only when the stored value differs. Every FindByPK and FindByPK1 overload
 * ends up in findByPK and differs only in what it returns: the entity, a projected object, or an
 * open DbDataReader. The serialization hooks turn nulls into empty values before writing and back
 * afterwards. Ref_AR keeps Cd_AR and the parent's Set_ARImg collection in step.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using Json = Newtonsoft.Json.JsonPropertyAttribute;

namespace Tornenix.Sme.QDM.ADB
{
	[Table(Name="dbo.ARImg")]
	[Serializable]
	[DebuggerDisplay("ARImg [{Id_ARImg}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableExAttribute(Description="dbo.ARImg", IsView=false, PrimaryKeys="Id_ARImg")]
	public class ARImg : IEntity<ARImg>, INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Filled lazily by Context on first use; Clone does not copy it.
		/// </summary>
		private DC context;

		#region [-] Extension properties [-]

		/// <summary>
		/// The constructor creates a fresh tracker, so a clone gets its own tracker rather than
		/// sharing this one.
		/// </summary>
		[Json(PropertyName = "$ChangeTracker")]
		public ChangeTracker<ARImg> _ChangeTracker { get; set; }

		public DC Context
		{
			// GetDataContext is called only while the cached field is null, so a null result is
			// looked up again on the next access.
			get { return context ?? (context = this.GetDataContext<ARImg, DC>()); }
		}
		#endregion

		#region [-] INotifyPropertyChanging members [-]

		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Sends one shared static event-args instance whose property name is empty, so listeners
		/// learn that something is about to change but not which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if(PropertyChanging != null)
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion

		#region [-] INotifyPropertyChanged members [-]

		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		/// <summary>
		/// Not-null columns start as empty strings, an empty image array and zero, so a new entity
		/// already fits their Not Null mappings; the nullable columns Note_ARImg,
		/// Picture1OriginalFile, Picture1Raw and Ts stay null.
		/// </summary>
		public ARImg()
		{
			_ChangeTracker = new ChangeTracker<ARImg>();
			_Cd_AR = string.Empty;
			_Descrizione = string.Empty;
			_Picture1Ole = new byte[0];
			_Picture1OriginalLen = 0;
			_Riga = 0;
			_TipoImg = string.Empty;
			_Ref_AR = default(EntityRef<AR>);
		}
		#region [-] Json methods [-]

		/// <summary>
		/// Runs before writing. Nullable text and Picture1Raw are swapped for empty values, so a
		/// null Note_ARImg is written as "" and a null Picture1Raw as an empty array; a missing Ts
		/// becomes an eight-byte array, the length declared for it in ColumnEx.
		/// </summary>
		[System.Runtime.Serialization.OnSerializing]
		public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
		{
			// Trims char(,varchar(,nchar(,nvarchar( members, null becomes empty
			_Cd_AR = _Cd_AR.NullSafeTrimEnd() ?? string.Empty;
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_Note_ARImg = _Note_ARImg.NullSafeTrimEnd() ?? string.Empty;
			_Picture1OriginalFile = _Picture1OriginalFile.NullSafeTrimEnd() ?? string.Empty;
			_Picture1Raw = _Picture1Raw ?? new byte[0];

			// timestamp
			_Ts = _Ts ?? new byte[8];
		}

		/// <summary>
		/// Calls the deserialization hook right after writing, which turns the empty values made by
		/// OnJsonSerializing back into nulls: Note_ARImg goes from null to "" while writing and
		/// back to null afterwards.
		/// </summary>
		[System.Runtime.Serialization.OnSerialized]
		public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
		{
			this.OnJsonDeserialized(context);
		}

		[System.Runtime.Serialization.OnDeserializing]
		public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
		}
		/// <summary>
		/// After reading, text is trimmed and empty values of the nullable columns become null, so
		/// an empty Picture1Raw ends up null, which fits the CheckExpr that allows NULL but not 0x;
		/// the not-null Cd_AR and Descrizione keep an empty string.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized]
		public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
		{
			// Trims char(,varchar(,nchar(,nvarchar( members
			_Cd_AR = _Cd_AR.NullSafeTrimEnd();
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			_Note_ARImg = _Note_ARImg.NullSafeTrimEnd();
			_Picture1OriginalFile = _Picture1OriginalFile.NullSafeTrimEnd();

			// if null
			if (_Note_ARImg == string.Empty) { _Note_ARImg = null; }
			if (_Picture1OriginalFile == string.Empty) { _Picture1OriginalFile = null; }
			if (_Picture1Raw != null && _Picture1Raw.Length == 0) { _Picture1Raw = null; }
		}
		#endregion

		#region [-] Static PK members [-]

		/// <summary>
		/// Both the static and the instance form return the same list object held by PK.Columns, so
		/// a change made through one is seen through the other.
		/// </summary>
		public static List<string> PKList1
		{
			get { return PK.Columns; }
		}

		public List<string> PKList2
		{
			get { return PK.Columns; }
		}
		#endregion

		#region [-] public object PK members [-]

		/// <summary>
		/// Three shapes of the same key, each built anew on every read: a boxed PK, a typed PK, and
		/// a one-element array in PK column order.
		/// </summary>
		public object PK0
		{
			get { return new PK(Id_ARImg); }
		}

		public PK PK1
		{
			get { return new PK(Id_ARImg); }
		}

		public object[] PK2
		{
			get { return new object[] { Id_ARImg }; }
		}
		#endregion

		#region [-] FindByPK: IQueryable<> methods [-]

		/// <summary>
		/// Builds the base query that every lookup starts from, without running it; it can match at
		/// most one row because Id_ARImg is the primary key.
		/// </summary>
		private static IQueryable<ARImg> findByPK(DC dc, int Id_ARImg)
		{
			return dc.ARImg.Where(e => e.Id_ARImg == Id_ARImg);
		}
		#endregion	// FindByPK members

		#region [-] FindByPK: T methods [-]

		/// <summary>
		/// extraWhere is a Dynamic LINQ string added after the key filter. The method returns null
		/// when no row has the key or when the extra filter rejects it.
		/// </summary>
		public static ARImg FindByPK(DC dc, int Id_ARImg, string extraWhere = null)
		{
			var query = findByPK(dc, Id_ARImg);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static ARImg FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_ARImg, extraWhere);
		}

		/// <summary>
		/// pk[0] must be a boxed int. An empty array throws IndexOutOfRangeException, and another
		/// boxed type such as a long throws InvalidCastException in the PK constructor.
		/// </summary>
		public static ARImg FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		#endregion

		#region [-] FindByPK: Anonymous types methods [-]

		public static object FindByPK(DC dc, string projection, int Id_ARImg, string extraWhere = null)
		{
			// The query is kept untyped so that the Dynamic LINQ Select can change the element
			// type to a projection.
			IQueryable q = findByPK(dc, Id_ARImg);
			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}
			if (projection != null) {
				// The projection is a comma-separated member list wrapped into a Dynamic LINQ
				// "new(...)". The extra filter is applied before it, so it may name any member of
				// the entity, projected or not.
				q = q.Select("new(" + projection + ")");
			}
			// The cast to IEnumerable<object> works because the elements are reference types.
			// Since the key matches at most one row, list[0] is the single match.
			List<object> list = ((IEnumerable<object>)q).ToList();
			if (list.Count != 0) {
				return list[0];
			}
			return null;
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_ARImg, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		#endregion

		#region [-] FindByPK1: DbDataReader methods [-]

		/// <summary>
		/// Shapes the query the same way as the object overload but runs the command built from q
		/// and returns the open reader; the caller owns the reader and must dispose it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_ARImg, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_ARImg);
			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}
			if (projection != null) {
				q = q.Select("new(" + projection + ")");
			}
			return dc.GetCommand(q).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_ARImg, extraWhere);
		}

		/// <summary>
		/// Array-key form of FindByPK1; as with FindByPK, pks[0] must be a boxed int.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion

		#region [-] AttachToContext methods [-]

		/// <summary>
		/// Rejects a context with deferred loading switched on, throwing before anything is
		/// attached; only after that check is the entity passed to dc.AttachEntity.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			dc.AttachEntity(this);	// per il versioning
		}
		#endregion

		#region [-] CloneEm method [-]

		/// <summary>
		/// Shallow copy of the column fields only. Binary values are shared with the original,
		/// while the Ref_AR link and the cached context are not copied, so the clone keeps Cd_AR
		/// but has no loaded parent.
		/// </summary>
		public ARImg Clone()
		{
			return new ARImg {
				_Id_ARImg = _Id_ARImg,
				_Cd_AR = _Cd_AR,
				_Descrizione = _Descrizione,
				_Note_ARImg = _Note_ARImg,
				_Picture1ActualLen = _Picture1ActualLen,
				_Picture1Ole = _Picture1Ole,
				_Picture1OriginalFile = _Picture1OriginalFile,
				_Picture1OriginalLen = _Picture1OriginalLen,
				_Picture1Raw = _Picture1Raw,
				_Riga = _Riga,
				_TipoImg = _TipoImg,
				_Ts = _Ts,
			};
		}
		#endregion // CloneEm

		#region [-] ToString method [-]

		public override string ToString()
		{
			return string.Format("{0}(Id_ARImg: {1})", "ARImg", _Id_ARImg );
		}
		#endregion

		/// <summary>
		/// LINQ to SQL reads and writes these fields directly through the Storage names in the
		/// Column attributes, which bypasses the trimming and change events in the setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_ARImg;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AR;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note_ARImg;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Picture1ActualLen;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Picture1Ole;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Picture1OriginalFile;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Picture1OriginalLen;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Picture1Raw;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _Riga;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _TipoImg;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// Holds the parent once it is loaded or assigned; Cd_AR and Ref_AR both check
		/// HasLoadedOrAssignedValue to keep the key and the reference consistent.
		/// </summary>
		private EntityRef<AR> _Ref_AR;

		#region [-] [Column] Id_ARImg [-]

		/// <summary>
		/// The database generates the value, and AutoSync.OnInsert means the new identity is read
		/// back into _Id_ARImg after an insert.
		/// </summary>
		[JsonIgnore]
		[Column(Storage="_Id_ARImg", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		[ColumnEx(Length=4, Precision=10)]
		public int Id_ARImg
		{
			get { return _Id_ARImg; }
			set
			{
				if ((_Id_ARImg != value))
				{
					SendPropertyChanging();
					_Id_ARImg = value;
					SendPropertyChanged("Id_ARImg");
				}
			}
		}
		#endregion

		#region [-] [Column] Cd_AR [-]

		[JsonIgnore]
		[Column(Storage="_Cd_AR", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20, Description="Codice articolo associato alle immagini.", VEName="AR", VEOtherKey="Cd_AR", CheckName="CK_ARImg_Cd_AR", CheckExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		public string Cd_AR
		{
			get { return _Cd_AR ?? string.Empty; }
			// Null becomes empty and trailing blanks are dropped before comparing, so assigning
			// "ABC  " over "ABC" raises no events. Once Ref_AR is loaded or assigned the key
			// cannot be changed here; set Ref_AR instead, which writes _Cd_AR directly.
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((_Cd_AR != value))
				{
					if (_Ref_AR.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_Cd_AR = value;
					SendPropertyChanged("Cd_AR");
				}
			}
		}
		#endregion

		#region [-] [Column] Descrizione [-]

		[JsonIgnore]
		[Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=50, DefaultTS="\"\"", Description="Didascalia dell'immagine")]
		public string Descrizione
		{
			get { return _Descrizione ?? string.Empty; }
			// Same normalization as Cd_AR, but with no parent check.
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((_Descrizione != value))
				{
					SendPropertyChanging();
					_Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}
		#endregion

		#region [-] [Column] Note_ARImg [-]

		[JsonIgnore]
		[Column(Storage="_Note_ARImg", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=16, Description="Note sull'immagine.")]
		public string Note_ARImg
		{
			get { return _Note_ARImg; }
			// Unlike the not-null text columns, null is kept after trimming, so the column can be
			// stored as NULL, and the getter can return null.
			set
			{
				value = value.NullSafeTrimEnd();
				if ((_Note_ARImg != value))
				{
					SendPropertyChanging();
					_Note_ARImg = value;
					SendPropertyChanged("Note_ARImg");
				}
			}
		}
		#endregion

		#region [-] [Column] Picture1ActualLen [-]

		[JsonIgnore]
		[Column(Storage="_Picture1ActualLen", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=4, Precision=10, ExpressionTSQL="(isnull(CONVERT([int],case when [Picture1Raw] IS NULL then datalength([Picture1Ole]) else len([Picture1Raw]) end,(0)),(0)))", ExpressionTS="+(((!!{0}.Picture1Raw) ? {0}.Picture1Ole.length : {0}.Picture1Raw.length))", DepOnColums="Picture1Ole,Picture1Raw")]
		public int Picture1ActualLen
		{
			// Has no setter and ignores its stored field. It uses Picture1Ole when Picture1Raw is
			// null, and Picture1Ole's getter returns an empty array for null, so that branch gives
			// 0 rather than throwing. AutoSync.Always refreshes the field from the database after
			// each insert and update.
			get
			{
				if (Picture1Raw == null)
				{
					return Picture1Ole.Length;
				}
				else
				{
					return sf.Len(Picture1Raw).Value;
				}
			}
		}
		#endregion

		#region [-] [Column] Picture1Ole [-]

		[JsonIgnore]
		[Column(Storage="_Picture1Ole", DbType="image Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=16, DefaultTS="[]", Description="Immagine in formato \"OLE\": il formato dipende dall'OleServer associato al tipo di file al momento dell'acquisizione. Solo l'OleServer in questione è in grado di interpretare il contenuto del campo ed a lui viene demandato il rendering sia a video che in stampa.  N.B.: Formato sconsigliato: utilizzare il nuovo formato RAW.")]
		public Binary Picture1Ole
		{
			// Never returns null: a null field reads as a new empty array, and the setter stores
			// an empty array in place of null, relying on the implicit byte[] to Binary
			// conversion.
			get { return _Picture1Ole ?? new byte[0]; }
			set
			{
				value = value ?? new byte[0];
				if ((_Picture1Ole != value))
				{
					SendPropertyChanging();
					_Picture1Ole = value;
					SendPropertyChanged("Picture1Ole");
				}
			}
		}
		#endregion

		#region [-] [Column] Picture1OriginalFile [-]

		[JsonIgnore]
		[Column(Storage="_Picture1OriginalFile", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=16)]
		public string Picture1OriginalFile
		{
			get { return _Picture1OriginalFile; }
			// Trimmed like Note_ARImg; null is kept.
			set
			{
				value = value.NullSafeTrimEnd();
				if ((_Picture1OriginalFile != value))
				{
					SendPropertyChanging();
					_Picture1OriginalFile = value;
					SendPropertyChanged("Picture1OriginalFile");
				}
			}
		}
		#endregion

		#region [-] [Column] Picture1OriginalLen [-]

		[JsonIgnore]
		[Column(Storage="_Picture1OriginalLen", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, DefaultTS="0", Description="Coordinate della finestra di zoom dell'immagine. Gestite del programma.")]
		public int Picture1OriginalLen
		{
			get { return _Picture1OriginalLen; }
			set
			{
				if ((_Picture1OriginalLen != value))
				{
					SendPropertyChanging();
					_Picture1OriginalLen = value;
					SendPropertyChanged("Picture1OriginalLen");
				}
			}
		}
		#endregion

		#region [-] [Column] Picture1Raw [-]

		[JsonIgnore]
		[Column(Storage="_Picture1Raw", DbType="varbinary(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=-1, Description="Immagine in formato \"RAW\": contenuto binario esatto del file immagine originario.  N.B.: Questo formato è preferibile al formato OLE in quando non dipendente dai singoli programmi OLE Server installati sui vari clients.", CheckName="CK_ARImg_Picture1Raw", CheckExpr="([Picture1Raw] IS NULL OR [Picture1Raw]<>0x)")]
		public Binary Picture1Raw
		{
			get { return _Picture1Raw; }
			// Stored as given, with no normalization, so an empty array can be set here; the empty
			// case is caught by CK_ARImg_Picture1Raw and turned into null by the JSON hooks.
			set
			{
				if ((_Picture1Raw != value))
				{
					SendPropertyChanging();
					_Picture1Raw = value;
					SendPropertyChanged("Picture1Raw");
				}
			}
		}
		#endregion

		#region [-] [Column] Riga [-]

		/// <summary>
		/// The byte type limits Riga to 0 to 255, the range of the tinyint column.
		/// </summary>
		[JsonIgnore]
		[Column(Storage="_Riga", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=3, DefaultTS="0", Description="Numero immagine associata all'articolo.", CheckName="CK_ARImg_Riga", CheckExpr="([Riga]>=(0))")]
		public byte Riga
		{
			get { return _Riga; }
			set
			{
				if ((_Riga != value))
				{
					SendPropertyChanging();
					_Riga = value;
					SendPropertyChanged("Riga");
				}
			}
		}
		#endregion

		#region [-] [Column] TipoImg [-]

		[JsonIgnore]
		[Column(Storage="_TipoImg", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, DefaultTS="\"\"", CheckName="CK_ARImg_TipoImg", CheckExpr="([TipoImg]='' OR [TipoImg] like '[0-9A-Z]')")]
		public string TipoImg
		{
			get { return _TipoImg ?? string.Empty; }
			// Null becomes empty but, unlike in Cd_AR, trailing blanks are not trimmed here; the
			// TipoImg check trims before testing for empty.
			set
			{
				value = value ?? string.Empty;
				if ((_TipoImg != value))
				{
					SendPropertyChanging();
					_TipoImg = value;
					SendPropertyChanged("TipoImg");
				}
			}
		}
		#endregion

		#region [-] [Column] Ts [-]

		/// <summary>
		/// As the version column, LINQ to SQL uses Ts for optimistic concurrency on updates, and
		/// AutoSync.Always reloads it after every insert and update.
		/// </summary>
		[JsonIgnore]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=8)]
		public Binary Ts
		{
			get { return _Ts; }
			set
			{
				if ((_Ts != value))
				{
					SendPropertyChanging();
					_Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region [-] [ColumnRef] Ref_AR [-]

		[JsonIgnore]
		[ColumnRef(CanBeNull = false)]
		[Association(Name = "FK_ARImg_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public AR Ref_AR
		{
			get { return _Ref_AR.Entity; }
			// Also runs when the value is the same but the reference was never loaded, which marks
			// it as assigned. The old parent is detached first and drops this entity from its
			// Set_ARImg, while the new parent gains it. _Cd_AR is written directly because the
			// Cd_AR setter would throw once the reference holds a value. Assigning null sets
			// _Cd_AR to null, which the Cd_AR getter reads as empty.
			set
			{
				AR previousValue = _Ref_AR.Entity;
				if (((previousValue != value) 
							|| (_Ref_AR.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging();
					if ((previousValue != null))
					{
						_Ref_AR.Entity = null;
						previousValue.Set_ARImg.Remove(this);
					}
					_Ref_AR.Entity = value;
					if ((value != null))
					{
						value.Set_ARImg.Add(this);
						_Cd_AR = value.Cd_AR;
					}
					else
					{
						_Cd_AR = default(string);
					}
					SendPropertyChanged("Ref_AR");
				}
			}
		}
		#endregion

		#region [-] [Check] Check... members [-]

		/// <summary>
		/// Runs every check without stopping at the first failure, so messages collects the name of
		/// each failing constraint. If null is passed, a private list is used and only the bool
		/// result reaches the caller.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			bool ret = true;

			// nnIsUpper(Cd_AR) "CK_ARImg_Cd_AR"
			if (!ValidateCheck_CK_ARImg_Cd_AR(messages)) { ret = false; }
			// or(nnEQ(Picture1Raw,null),ne(Picture1Raw,0x)) "CK_ARImg_Picture1Raw"
			if (!ValidateCheck_CK_ARImg_Picture1Raw(messages)) { ret = false; }
			// nnGE(Riga,0) "CK_ARImg_Riga"
			if (!ValidateCheck_CK_ARImg_Riga(messages)) { ret = false; }
			// or(((TipoImg.trimEnd()==='')),like(TipoImg,'[0-9A-Z]')) "CK_ARImg_TipoImg"
			if (!ValidateCheck_CK_ARImg_TipoImg(messages)) { ret = false; }
					return ret;
		}

		/// <summary>
		/// Each single check adds its constraint name only on failure, so it needs a non-null
		/// messages list whenever the check can fail.
		/// </summary>
		[CheckInfo(Name = "CK_ARImg_Cd_AR", SourceTS = "{0}.Cd_AR.trimEnd().isUpperCase()", Message = "", Columns = "Cd_AR")]
		public bool ValidateCheck_CK_ARImg_Cd_AR(List<string> messages)
		{
			if (sf.NnIsUpper(Cd_AR)) { return true; }
			messages.Add("CK_ARImg_Cd_AR"); return false;
		}

		[CheckInfo(Name = "CK_ARImg_Picture1Raw", SourceTS = "!!{0}.Picture1Raw || !!{0}.Picture1Raw", Message = "", Columns = "Picture1Raw")]
		public bool ValidateCheck_CK_ARImg_Picture1Raw(List<string> messages)
		{
			if (ExtMth_Boolean.IsNotFalse(sf.OR((Picture1Raw == null), 
						sf.NE(Picture1Raw, (Binary)new byte[0])))) { return true; }
			messages.Add("CK_ARImg_Picture1Raw"); return false;
		}

		[CheckInfo(Name = "CK_ARImg_Riga", SourceTS = "{0}.Riga >= 0", Message = "", Columns = "Riga")]
		public bool ValidateCheck_CK_ARImg_Riga(List<string> messages)
		{
			if (Riga >= 0) { return true; }
			messages.Add("CK_ARImg_Riga"); return false;
		}

		/// <summary>
		/// A TipoImg that is blank after trimming passes on the first branch, so "" and " " both
		/// pass; any other value goes to sf.Like with the single-character pattern from the
		/// CheckExpr.
		/// </summary>
		[CheckInfo(Name = "CK_ARImg_TipoImg", SourceTS = "!{0}.TipoImg.trimEnd() || SqlFunctions.like(({0}.TipoImg.trimEnd()),\"[0-9A-Z]\")", Message = "", Columns = "TipoImg")]
		public bool ValidateCheck_CK_ARImg_TipoImg(List<string> messages)
		{
			if (ExtMth_Boolean.IsNotFalse(sf.OR((TipoImg.TrimEnd() == string.Empty), 
						sf.Like(TipoImg, "[0-9A-Z]")))) { return true; }
			messages.Add("CK_ARImg_TipoImg"); return false;
		}
		#endregion

		#region [-] Private members [-]

		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Key holder for the one-column primary key; the object[] constructor has the same
		/// boxed-int requirement as FindByPK.
		/// </summary>
		public class PK : IPK
		{
			public int Id_ARImg = default(int);

			public static List<string> Columns {
				get
				{
					return columns;
				}
			}

			/// <summary>
			/// One static list shared by every PK instance and by both PKList properties.
			/// </summary>
			static List<string> columns = new List<string>() { "Id_ARImg" };

			public PK(int Id_ARImg)
			{
				this.Id_ARImg = Id_ARImg;
			}

			public PK(object[] pk)
			{
				Id_ARImg = (int)pk[0];
			}

			/// <summary>
			/// Builds a Dynamic LINQ condition on the key. A non-blank extraFilter is joined
			/// through the "({0}) &amp;&amp; ({1})" template, which puts each side in its own
			/// parentheses; a null or blank filter leaves the key test alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string where = "Id_ARImg = " + Id_ARImg.ToDLinq();
				if (!extraFilter.IsNullOrWhiteSpace())
				{
					where = "({0}) && ({1})".Merge(where, extraFilter);
				}
				return where;
			}

			public override string ToString()
			{
				return Id_ARImg.ToString();
			}
		}
		#endregion
	}
}
