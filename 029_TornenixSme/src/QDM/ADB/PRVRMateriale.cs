#pragma warning disable
using System;
using System.Collections.Generic;
using System.Linq;

using System.Diagnostics;
using Tornenix.Linq.Dynamic;

using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.Common;
using System.Xml.Linq;

using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections;

using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;


namespace Tornenix.Sme.QDM.ADB
{	
	/// <summary>
	/// Ha per scopo di mantenere le matricole/lotti dei materiali utilizzati in una attività di versamento.
	/// È possibile che ne sia usato uno di magazzino oppure che questo manchi (es.: la parte viene presa da un paniere di un altro reparto)..
	/// </summary>
    [global::Tornenix.Sme.Core.DataModels.TableEx(IsView = false, Description = "dbo.PRVRMateriale", PrimaryKeys="Id_PRVRMateriale")]
	[Table(Name="dbo.PRVRMateriale")]
	[DebuggerDisplay("PRVRMateriale [{Id_PRVRMateriale}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable]
	public class PRVRMateriale : IEntity<PRVRMateriale>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PRVRMateriale>
	{		
		// Tiene traccia degli aggiornamenti che ci sono stati per questa istanza di PRVRMateriale.
		[JsonProperty("$ChangeTracker")]
		public ChangeTracker<PRVRMateriale> _ChangeTracker { get; set; }

		private DC context = null;
		public DC Context
		{
			// The first read resolves the context and stores it. Every later read returns the
			// stored value, and nothing in this class clears it.
			get { return context ?? (context = this.GetDataContext<PRVRMateriale, DC>()); }
		}

		// ***** ***** ***** ***** ***** TABLE Fields ***** ***** ***** ***** *****
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_PRVRMateriale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AR;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARLotto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARMisura;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MG;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_MGUbicazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Consumo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _FattoreToUM1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_PROLAttivita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_PRVRAttivita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private XElement _Matricole;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _NotePRVRMateriale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Sequenza;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Sfrido;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private short _Tipo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _ValoreUnitario;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;

		private EntityRef<AR> _Ref_AR;
		private EntityRef<ARLotto> _Ref_ARLotto;
		private EntityRef<ARMisura> _Ref_ARMisura;
		private EntityRef<MG> _Ref_MG;
		private EntityRef<MGUbicazione> _Ref_MgUbicazione;
		private EntityRef<PRVRAttivita> _Ref_PRVRAttivita;
		private EntitySet<MGMov> _Set_MGMov;
				
		/// <summary>
		/// A single shared instance with an empty name is sent on every PropertyChanging. Listeners
		/// learn that something is about to change, not which property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// PropertyChanging Event
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
				this.PropertyChanging(this, emptyChangingEventArgs);
		}

		/// <summary>
		/// PropertyChanged Event
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This runs after the field is written and carries the property name, unlike the changing
		/// event.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public PRVRMateriale()
		{
			_ChangeTracker = new ChangeTracker<PRVRMateriale>();

			// The not-null code columns start as empty strings, and the numeric and flag defaults
			// match the DefaultTS values declared on their columns.
			_Cd_ARMisura = string.Empty;
			_Cd_MG = string.Empty;
			_Consumo = 0M;
			// The factor starts at 1 so a new record already meets CK_PrVRMateriale_FattoreToUM1,
			// which requires a value greater than 0.
			_FattoreToUM1 = 1M;
			
			_Sequenza = 0;
			_Sfrido = false;
			_ValoreUnitario = 0M;
			
			// The 8-byte placeholder matches the declared length of Ts. The version column is
			// database generated and, with AutoSync.Always, is read back after each insert and
			// update.
			_Ts = new Byte[8];
			
            _Ref_AR = default(EntityRef<AR>);
            _Ref_ARLotto = default(EntityRef<ARLotto>);
			_Ref_ARMisura = default(EntityRef<ARMisura>);
			_Ref_MG = default(EntityRef<MG>);
            _Ref_MgUbicazione = default(EntityRef<MGUbicazione>);
			_Ref_PRVRAttivita = default(EntityRef<PRVRAttivita>);
			// The callbacks keep each movement's back reference pointing at this record when the
			// set is added to or emptied.
			_Set_MGMov = new EntitySet<MGMov>(new Action<MGMov>(this.attach_MGMov), new Action<MGMov>(this.detach_MGMov));
		}

		// ***** ***** ***** ***** ***** JSON ***** ***** ***** ***** *****		
		/// <summary>
		/// Da richiamare prima del serializing.
		/// Per settare i valori che devono andare nei campi Nullable oppure rimuovere i valori NULL da campi string non NULL.
		/// </summary>
		/// <param name="context"></param>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
            // These calls change this instance's own fields, not just the JSON output: the object
            // holds empty strings and 0 where it held null until OnJsonSerialized turns them back
            // into null.
            _Cd_AR = _Cd_AR.NullSafeTrimEnd() ?? string.Empty;
            _Cd_ARLotto = _Cd_ARLotto.NullSafeTrimEnd() ?? string.Empty;
			_Cd_MGUbicazione = _Cd_MGUbicazione.NullSafeTrimEnd() ?? string.Empty;
            
			_Id_PROLAttivita = _Id_PROLAttivita ?? 0;
            _NotePRVRMateriale = _NotePRVRMateriale.NullSafeTrimEnd() ?? string.Empty;
		}
			
		/// <summary>
		/// Da richiamare dopo il serializing.
		/// </summary>
		/// <param name="context"></param>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			this.OnJsonDeserialized(context);
		}
			
		/// <summary>
		/// Da richiamare prima del deserializing.
		/// </summary>
		/// <param name="context"></param>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}
			
		/// <summary>
		/// Da richiamare dopo il deserializing.
		/// Per settare i valori che devono andare nei campi string vuoti oppure nei campi Nullable manda_dati l'impostazione a NULL.
		/// </summary>
		/// <param name="context"></param>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
            // Trimming runs before the empty checks so the checks see the trimmed value. This
            // reverses the serializing step: empty codes and notes go back to null, and an
            // Id_PROLAttivita of 0 becomes null. A real 0 cannot be told apart from a missing
            // value and always comes back as null.
            _Cd_AR = _Cd_AR.NullSafeTrimEnd(); 
            _Cd_ARLotto = _Cd_ARLotto.NullSafeTrimEnd(); 
			_Cd_MGUbicazione = _Cd_MGUbicazione.NullSafeTrimEnd(); 
            _NotePRVRMateriale = _NotePRVRMateriale.NullSafeTrimEnd(); 
			
            if (_Cd_AR == string.Empty) { _Cd_AR = null; }
            if (_Cd_ARLotto == string.Empty) { _Cd_ARLotto = null; }
            if (_Cd_MGUbicazione == string.Empty) { _Cd_MGUbicazione = null; }
            if (_Id_PROLAttivita == 0) { _Id_PROLAttivita = null; }
            if (_NotePRVRMateriale == string.Empty) { _NotePRVRMateriale = null; }
		}

		// ***** ***** ***** ***** ***** PK *****		
		/// <summary>
		/// Elenco nomi delle colonne della PK.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		/// <summary>
		/// Elenco nomi delle colonne della PK.
		/// </summary>
		public List<string> PKList2 { get { return PK.Columns; } }

		/// <summary>
		/// Genera la chiave primaria a partire dai propri campi PK.
		/// </summary>
		public object PK0 { get { return new PK(this.Id_PRVRMateriale); } }
		/// <summary>
		/// Genera la chiave primaria a partire dai propri campi PK, effettuanto il cast a PK del tipo di tabella.
		/// </summary>
		public PK PK1 { get { return new PK(this.Id_PRVRMateriale); } }
		/// <summary>
		/// Genera la chiave primaria a partire dai propri campi PK.
		/// </summary>
		public object[] PK2 { get { return new object[] { this.Id_PRVRMateriale }; } }

        /// <summary>
        /// This returns an unexecuted query, so each overload can still add a projection or filter
        /// before it runs.
        /// </summary>
        private static IQueryable<PRVRMateriale> findByPK(DC dc, int Id_PRVRMateriale)
        {
			return from e in dc.PRVRMateriale where e.Id_PRVRMateriale == Id_PRVRMateriale select e;
		}

		/// <summary>
		/// Cerca nel database un'istanza con la chiave primaria specificata.
		/// </summary>
		/// <param name="dc">DataContext in cui effettuare la ricerca.</param>
		/// <param name="extraWhere">Condizione da accodare in AND alla chiave primaria.</param>
		public static PRVRMateriale FindByPK(DC dc, int Id_PRVRMateriale, string extraWhere = null)
        {
			// This returns null when no row has this key.
			IQueryable<PRVRMateriale> qry = findByPK(dc, Id_PRVRMateriale);
			if (extraWhere != null) qry = qry.Where(extraWhere);
			return qry.FirstOrDefault();
		}
		/// <summary>
		/// Cerca nel database un'istanza con la chiave primaria specificata.
		/// </summary>
		/// <param name="dc">DataContext in cui effettuare la ricerca.</param>
		/// <param name="extraWhere">Condizione da accodare in AND alla chiave primaria.</param>
		public static PRVRMateriale FindByPK(DC dc, PK pk, string extraWhere = null)
        {
			return FindByPK(dc, pk.Id_PRVRMateriale, extraWhere);
		}
		/// <summary>
		/// Cerca nel database un'istanza con la chiave primaria specificata.
		/// </summary>
		/// <param name="dc">DataContext in cui effettuare la ricerca.</param>
		/// <param name="extraWhere">Condizione da accodare in AND alla chiave primaria.</param>
		public static PRVRMateriale FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// <para>Cerca nel database un'istanza con la chiave primaria specificata e restituisce la porzione di colonne del tipo anonimo specificato.<br />
		/// Se non valorizzati, projection="new (*)" e extraWhere=null.</para>
		/// <para>Se si sa già quali colonne servono dalla query e si conosce il loro ordinale nella proiezione è preferibile usare l'equivalente FindByPK1, che restituisce un DbDataReader, al posto di questa perchè non richiede il reflection (decisamente più lento).</para>
		/// </summary>
		/// <param name="dc">DataContext in cui effettuare la ricerca.</param>
		/// <param name="projection">Espressione in stile Linq.Dynamic che restituisca uno soltanto dei campi PK.</param>
		/// <param name="extraWhere">Condizione da accodare in AND alla chiave primaria.</param>
		public static object FindByPK(DC dc, string projection, int Id_PRVRMateriale, string extraWhere = null)
        {
			IQueryable qry = findByPK(dc, Id_PRVRMateriale);

			// The filter is applied before the projection, so it can name any member of the
			// entity, exposed by the projection or not.
			if (extraWhere != null)
				qry = qry.Where(extraWhere);

			// The projection text is wrapped in new(...). For example, "Consumo, Tipo" becomes
			// "new(Consumo, Tipo)".
			if (projection != null)
				qry = qry.Select("new(" + projection + ")");

			// The cast needs reference-type rows. Both the entity and the class built by a
			// "new(...)" projection qualify. No row gives null, and only the first row is
			// returned.
			var list = ((IEnumerable<object>)qry).ToList();
			if (list.Count == 0)
				return null;
			
			return list[0];
		}
		/// <summary>
		/// <para>Cerca nel database un'istanza con la chiave primaria specificata e restituisce la porzione di colonne del tipo anonimo specificato.<br />
		/// Se non valorizzati, projection="new (*)" e extraWhere=null.</para>
		/// <para>Se si sa già quali colonne servono dalla query e si conosce il loro ordinale nella proiezione è preferibile usare l'equivalente FindByPK1, che restituisce un DbDataReader, al posto di questa perchè non richiede il reflection (decisamente più lento).</para>
		/// </summary>
		/// <param name="dc">DataContext in cui effettuare la ricerca.</param>
		/// <param name="projection">Espressione in stile Linq.Dynamic che restituisca uno soltanto dei campi PK.</param>
		/// <param name="extraWhere">Condizione da accodare in AND alla chiave primaria.</param>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
			return FindByPK(dc, projection, pk.Id_PRVRMateriale, extraWhere);
		}
		/// <summary>
		/// <para>Cerca nel database un'istanza con la chiave primaria specificata e restituisce la porzione di colonne del tipo anonimo specificato.<br />
		/// Se non valorizzati, projection="new (*)" e extraWhere=null.</para>
		/// <para>Se si sa già quali colonne servono dalla query e si conosce il loro ordinale nella proiezione è preferibile usare l'equivalente FindByPK1, che restituisce un DbDataReader, al posto di questa perchè non richiede il reflection (decisamente più lento).</para>
		/// </summary>
		/// <param name="dc">DataContext in cui effettuare la ricerca.</param>
		/// <param name="projection">Espressione in stile Linq.Dynamic che restituisca uno soltanto dei campi PK.</param>
		/// <param name="extraWhere">Condizione da accodare in AND alla chiave primaria.</param>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// <para>Cerca nel database un'istanza con la chiave primaria specificata e restituisce il DataReader sulla porzione di colonne del tipo anonimo specificato.<br />
		/// Se non valorizzati, projection="new ( * )" e extraWhere=null.<br />
		/// Questa è preferibile al metodo "FindByPK" in quanto non richiede il reflection (decisamente più lento).</para>
		/// </summary>
		/// <param name="dc">DataContext in cui effettuare la ricerca.</param>
		/// <param name="projection">Espressione in stile Linq.Dynamic che restituisca una qualsiasi composizione/subset di colonne.</param>
		/// <param name="extraWhere">Condizione da accodare in AND alla chiave primaria.</param>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_PRVRMateriale, string extraWhere = null)
		{
			IQueryable qry = findByPK(dc, Id_PRVRMateriale);
			
			if (extraWhere != null)
				qry = qry.Where(extraWhere);

			if (projection != null)
				qry = qry.Select("new(" + projection + ")");

			// The caller owns the returned reader and must dispose it.
			return dc.GetCommand(qry).ExecuteReader();
		}
		/// <summary>
		/// <para>Cerca nel database un'istanza con la chiave primaria specificata e restituisce il DataReader sulla porzione di colonne del tipo anonimo specificato.<br />
		/// Se non valorizzati, projection="new ( * )" e extraWhere=null.<br />
		/// Questa è preferibile al metodo "FindByPK" in quanto non richiede il reflection (decisamente più lento).</para>
		/// </summary>
		/// <param name="dc">DataContext in cui effettuare la ricerca.</param>
		/// <param name="projection">Espressione in stile Linq.Dynamic che restituisca una qualsiasi composizione/subset di colonne.</param>
		/// <param name="extraWhere">Condizione da accodare in AND alla chiave primaria.</param>
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
			return FindByPK1(dc, projection, pk.Id_PRVRMateriale, extraWhere);
		}
		/// <summary>
		/// <para>Cerca nel database un'istanza con la chiave primaria specificata e restituisce il DataReader sulla porzione di colonne del tipo anonimo specificato.<br />
		/// Se non valorizzati, projection="new ( * )" e extraWhere=null.<br />
		/// Questa è preferibile al metodo "FindByPK" in quanto non richiede il reflection (decisamente più lento).</para>
		/// </summary>
		/// <param name="dc">DataContext in cui effettuare la ricerca.</param>
		/// <param name="projection">Espressione in stile Linq.Dynamic che restituisca una qualsiasi composizione/subset di colonne.</param>
		/// <param name="extraWhere">Condizione da accodare in AND alla chiave primaria.</param>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Collega questo elemento a un DataContext.
		/// </summary>
		/// <param name="dc">DataContext in cui si vuole trasferire l'elemento.</param>
		public void AttachToContext(DC dc)
        {
			// This check runs before anything is attached, so a rejected context is left
			// untouched.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);

            // Child stock movements are attached only for a record marked as Insert. For any other
            // change action, only this record is attached.
            if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{				
				Set_MGMov.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Clona questo oggetto in un nuovo oggetto PRVRMateriale.
		/// </summary>
		public PRVRMateriale Clone()
        {
			// Only column fields are copied. The clone gets its own new change tracker and empty
			// references and movement set. It keeps the same Id and Ts, and shares the same
			// Matricole element and Ts instance with the original.
			return new PRVRMateriale() {
				_Id_PRVRMateriale = this._Id_PRVRMateriale,
				_Cd_AR = this._Cd_AR,
				_Cd_ARLotto = this._Cd_ARLotto,
				_Cd_ARMisura = this._Cd_ARMisura,
				_Cd_MG = this._Cd_MG,
				_Cd_MGUbicazione = this._Cd_MGUbicazione,
				_Consumo = this._Consumo,
				_FattoreToUM1 = this._FattoreToUM1,
				_Id_PROLAttivita = this._Id_PROLAttivita,
				_Id_PRVRAttivita = this._Id_PRVRAttivita,
				_Matricole = this._Matricole,
				_NotePRVRMateriale = this._NotePRVRMateriale,
				_Sequenza = this._Sequenza,
				_Sfrido = this._Sfrido,
				_Tipo = this._Tipo,
				_ValoreUnitario = this._ValoreUnitario,
				_Ts = this._Ts,				
			};
		}

		public override string ToString()
		{
			// Only the key is shown, so two different records with Id 0 before insert look the
			// same.
			return string.Format("PRVRMateriale(Id_PRVRMateriale: {0})", _Id_PRVRMateriale);
		}
		
		// ***** ***** ***** ***** ***** TABLE Columns ***** ***** ***** **********  *****
		/// <summary>
		/// Identificativo del record.
		/// </summary>
		[Column(Storage = "_Id_PRVRMateriale", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Precision=10, Length=4)]
		public int Id_PRVRMateriale
        {
			get { return this._Id_PRVRMateriale; }
            set {
                // An equal value raises no events, so reassigning the current value leaves change
                // tracking alone.
                if (this._Id_PRVRMateriale != value)
                {					
                    this.SendPropertyChanging();
                    this._Id_PRVRMateriale = value;
                    this.SendPropertyChanged("Id_PRVRMateriale");
                }
            }
        }
		
		/// <summary>
		/// FK articolo 
		/// </summary>
		[Column(Storage = "_Cd_AR", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(VEName = "AR", VEOtherKey = "Cd_AR", Description = "FK articolo ", CheckName="CK_PRVRMateriale_Cd_AR", CheckExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)", Length=20)]
		public string Cd_AR
        {
			get { return this._Cd_AR; }
            set {
				// Trailing blanks are removed before the comparison, so "AB1  " over "AB1" counts
				// as no change.
				value = value.NullSafeTrimEnd();
                if (this._Cd_AR != value)
                {
					// The article code is part of both the article key and the lot key. Once
					// either reference is loaded or assigned, the code can only change through
					// Ref_AR or Ref_ARLotto; setting it here throws.
					if (this._Ref_AR.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_ARLotto.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Cd_AR = value;
                    this.SendPropertyChanged("Cd_AR");
                }
            }
        }
		
		/// <summary>
		/// Codice del lotto
		/// </summary>
		[Column(Storage = "_Cd_ARLotto", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(VEName = "ARLotto", VEThisKey = "Cd_AR,Cd_ARLotto", VEOtherKey = "Cd_AR,Cd_ARLotto", Description = "Codice del lotto", Length=20)]
		public string Cd_ARLotto
        {
			get { return this._Cd_ARLotto; }
            set {
				value = value.NullSafeTrimEnd();
                if (this._Cd_ARLotto != value)
                {
					if (this._Ref_ARLotto.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Cd_ARLotto = value;
                    this.SendPropertyChanged("Cd_ARLotto");
                }
            }
        }
		
		[Column(Storage = "_Cd_ARMisura", DbType = "char(2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(VEName = "ARMisura", VEOtherKey = "Cd_ARMisura", Length=2)]
		public string Cd_ARMisura
        {
			// Null is read and stored as an empty string because the column is not null. Unlike
			// the varchar codes, this value is not trimmed.
			get { return this._Cd_ARMisura ?? string.Empty; }
            set {
				value = value ?? string.Empty;
                if (this._Cd_ARMisura != value)
                {
					if (this._Ref_ARMisura.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Cd_ARMisura = value;
                    this.SendPropertyChanged("Cd_ARMisura");
                }
            }
        }
		
		[Column(Storage = "_Cd_MG", DbType = "char(5) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(VEName = "MG", VEOtherKey = "Cd_MG", CheckName="CK_PRVRMateriale_Cd_MG", CheckExpr="([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)", Length=5)]
		public string Cd_MG
        {
			get { return this._Cd_MG ?? string.Empty; }
            set {
				value = value ?? string.Empty;
                if (this._Cd_MG != value)
                {
					// Cd_MG is part of both the warehouse key and the location key, so either
					// loaded reference blocks a direct change.
					if (this._Ref_MG.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_MgUbicazione.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Cd_MG = value;
                    this.SendPropertyChanged("Cd_MG");
                }
            }
        }
		
		[Column(Storage = "_Cd_MGUbicazione", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(VEName = "MGUbicazione", VEThisKey="Cd_MG,Cd_MGUbicazione", VEOtherKey="Cd_MG,Cd_MGUbicazione", CheckName="CK_PRVRMateriale_Cd_MGUbicazione", CheckExpr="([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)", Length=20)]
		public string Cd_MGUbicazione
        {
			get { return this._Cd_MGUbicazione; }
            set {
				value = value.NullSafeTrimEnd();
                if (this._Cd_MGUbicazione != value)
                {
					if (this._Ref_MgUbicazione.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Cd_MGUbicazione = value;
                    this.SendPropertyChanged("Cd_MGUbicazione");
                }
            }
        }
		/// <summary>
		/// Quantità consumata da questa attività
		/// </summary>
		[Column(Storage = "_Consumo", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(DefaultTS="0", Scale=8, Precision=18, Length=9, Description="Quantità consumata da questa attività")]		
		public decimal Consumo
        {
			get { return this._Consumo; }
            set {
                if (this._Consumo != value)
                {
                    this.SendPropertyChanging();
                    this._Consumo = value;
                    this.SendPropertyChanged("Consumo");
                }
            }
        }
		
		[Column(Storage = "_FattoreToUM1", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(DefaultTS="1", Scale=8, Precision=18, Length=9, CheckName="CK_PrVRMateriale_FattoreToUM1", CheckExpr="([FattoreToUM1]>(0))")]
		public decimal FattoreToUM1
        {
			get { return this._FattoreToUM1; }
            set {
                if (this._FattoreToUM1 != value)
                {
                    this.SendPropertyChanging();
                    this._FattoreToUM1 = value;
                    this.SendPropertyChanged("FattoreToUM1");
                }
            }
        }
		
		[Column(Storage = "_Id_PROLAttivita", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(Precision=10, Length=4)]
		public int? Id_PROLAttivita
        {
			get { return this._Id_PROLAttivita; }
            set {
                // This id has no reference object here, so no foreign key guard applies.
                if (this._Id_PROLAttivita != value)
                {
                    this.SendPropertyChanging();
                    this._Id_PROLAttivita = value;
                    this.SendPropertyChanged("Id_PROLAttivita");
                }
            }
        }
		
		/// <summary>
		/// Versamento cui appartiene
		/// </summary>
		[Column(Storage = "_Id_PRVRAttivita", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(VEName = "PRVRAttivita", VEOtherKey = "Id_PRVRAttivita", Description = "Versamento cui appartiene", Precision=10, Length=4)]
		public int Id_PRVRAttivita
        {
			get { return this._Id_PRVRAttivita; }
            set {
                if (this._Id_PRVRAttivita != value)
                {
					// Once the parent activity is loaded or assigned, the id can only change
					// through Ref_PRVRAttivita.
					if (this._Ref_PRVRAttivita.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Id_PRVRAttivita = value;
                    this.SendPropertyChanged("Id_PRVRAttivita");
                }
            }
        }
		
		/// <summary>
		/// This column is excluded from JSON, so an instance rebuilt from JSON has a null Matricole
		/// whatever it held before.
		/// </summary>
		[Column(Storage = "_Matricole", DbType = "xml Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=-1)]
		[JsonIgnore]
		public XElement Matricole
        {
			get { return this._Matricole; }
            set {
                // The comparison is by reference. Assigning a new element with identical content
                // still raises the change events, while editing the current element in place
                // raises none.
                if (this._Matricole != value)
                {
                    this.SendPropertyChanging();
                    this._Matricole = value;
                    this.SendPropertyChanged("Matricole");
                }
            }
        }
		
		/// <summary>
		/// Campo note libero
		/// </summary>
		[Column(Storage = "_NotePRVRMateriale", DbType = "text Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Description = "Campo note libero", Length=16)]
		public string NotePRVRMateriale
        {
			get { return this._NotePRVRMateriale; }
            set {
				value = value.NullSafeTrimEnd();
                if (this._NotePRVRMateriale != value)
                {
                    this.SendPropertyChanging();
                    this._NotePRVRMateriale = value;
                    this.SendPropertyChanged("NotePRVRMateriale");
                }
            }
        }

		/// <summary>
		/// Per mantenere l'ordinamento
		/// </summary>
		[Column(Storage = "_Sequenza", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(DefaultTS="0", Precision=10, Description="Per mantenere l'ordinamento", Length=4, CheckName="CK_PrVRMateriale_Sequenza", CheckExpr="([Sequenza]>=(0))")]
		public int Sequenza
        {
			get { return this._Sequenza; }
            set {
                if (this._Sequenza != value)
                {
                    this.SendPropertyChanging();
                    this._Sequenza = value;
                    this.SendPropertyChanged("Sequenza");
                }
            }
        }

		/// <summary>
		/// Per gestire gli sfridi delle lavorazioni.
		/// </summary>
		[Column(Storage = "_Sfrido", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(DefaultTS="false", Precision=1, Length=1)]
		public bool Sfrido
        {
			get { return this._Sfrido; }
            set {
                if (this._Sfrido != value)
                {
                    this.SendPropertyChanging();
                    this._Sfrido = value;
                    this.SendPropertyChanged("Sfrido");
                }
            }
        }
		
		[Column(Storage = "_Tipo", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Precision=5, Length=2)]
		public short Tipo
        {
			get { return this._Tipo; }
            set {
                if (this._Tipo != value)
                {
                    this.SendPropertyChanging();
                    this._Tipo = value;
                    this.SendPropertyChanged("Tipo");
                }
            }
        }
		/// <summary>
		/// Non è il prezzo unitario dell'articolo, è lo snapshot al momento in cui il consumo è stato generato
		/// </summary>
		[Column(Storage = "_ValoreUnitario", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnEx(DefaultTS="0", Scale=6, Precision=18, Length=9)]
		public decimal ValoreUnitario
        {
			get { return this._ValoreUnitario; }
            set {
                if (this._ValoreUnitario != value)
                {
                    this.SendPropertyChanging();
                    this._ValoreUnitario = value;
                    this.SendPropertyChanged("ValoreUnitario");
                }
            }
        }

		[Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsVersion = true, IsDbGenerated = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=8)]
		public Binary Ts
        {
			// When the field is null, each read returns a new 8-byte array that is not stored
			// back.
			get { return this._Ts ?? new Byte[8]; }
            set {
				value = value ?? new Byte[8];
                if (this._Ts != value)
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
		
		// ***** ***** ***** ***** ***** TABLE references ***** ***** ***** **********  *****
		#region Ref_AR
		[Association(Name="FK_PrVRMateriale_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		public AR Ref_AR
		{			
			get { return this._Ref_AR.Entity; }
			set
			{
				AR previousValue = this._Ref_AR.Entity;
				// The block also runs when the reference was never loaded, so assigning null to an
				// unloaded reference still clears Cd_AR.
				if (previousValue != value || this._Ref_AR.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					// The old parent's collection is updated before the new one is set, so the
					// record never sits in both sets. The key fields are written to the backing
					// fields directly. That skips the guards in the code setters, which would
					// otherwise throw now that the reference has a value.
					if (previousValue != null) {
						this._Ref_AR.Entity = null;
						previousValue.Set_PRVRMateriale.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if (value != null) {
						value.Set_PRVRMateriale.Add(this);
						this._Cd_AR = value.Cd_AR;
					}
					else {
						this._Cd_AR = null;
					}
					// Listeners are told that Ref_AR changed; no event names Cd_AR even though its
					// value changed.
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}
		#endregion
		
		#region Ref_ARLotto
		[Association(Name="FK_PrVRMateriale_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		public ARLotto Ref_ARLotto
		{			
			get { return this._Ref_ARLotto.Entity; }
			set
			{
				ARLotto previousValue = this._Ref_ARLotto.Entity;
				if (previousValue != value || this._Ref_ARLotto.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null) {
						this._Ref_ARLotto.Entity = null;
						previousValue.Set_PRVRMateriale.Remove(this);
					}
					this._Ref_ARLotto.Entity = value;
					if (value != null) {
						value.Set_PRVRMateriale.Add(this);
						// The lot key includes the article, so assigning a lot overwrites Cd_AR,
						// even if Ref_AR set it earlier. Assigning null clears Cd_AR as well as
						// Cd_ARLotto.
						this._Cd_AR = value.Cd_AR;
						this._Cd_ARLotto = value.Cd_ARLotto;
					}
					else {
						this._Cd_AR = null;
						this._Cd_ARLotto = null;
					}
					this.SendPropertyChanged("Ref_ARLotto");
				}
			}
		}
		#endregion
		
		#region Ref_ARMisura
		[Association(Name="FK_PrVRMateriale_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=false)]
		public ARMisura Ref_ARMisura
		{			
			get { return this._Ref_ARMisura.Entity; }
			set
			{
				ARMisura previousValue = this._Ref_ARMisura.Entity;
				if (previousValue != value || this._Ref_ARMisura.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null) {
						this._Ref_ARMisura.Entity = null;
						previousValue.Set_PRVRMateriale.Remove(this);
					}
					this._Ref_ARMisura.Entity = value;
					if (value != null) {
						value.Set_PRVRMateriale.Add(this);
						this._Cd_ARMisura = value.Cd_ARMisura;
					}
					else {
						// Clearing the unit reference stores null in the backing field; the getter
						// still reports an empty string.
						this._Cd_ARMisura = null;
					}
					this.SendPropertyChanged("Ref_ARMisura");
				}
			}
		}
		#endregion
		
		#region Ref_MG
		[Association(Name="FK_PrVRMateriale_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=false)]
		public MG Ref_MG
		{			
			get { return this._Ref_MG.Entity; }
			set
			{
				MG previousValue = this._Ref_MG.Entity;
				if (previousValue != value || this._Ref_MG.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null) {
						this._Ref_MG.Entity = null;
						previousValue.Set_PRVRMateriale.Remove(this);
					}
					this._Ref_MG.Entity = value;
					if (value != null) {
						value.Set_PRVRMateriale.Add(this);
						this._Cd_MG = value.Cd_MG;
					}
					else {
						this._Cd_MG = null;
					}
					this.SendPropertyChanged("Ref_MG");
				}
			}
		}
		#endregion
		
		#region Ref_MgUbicazione
		[Association(Name="FK_PrVRMateriale_MGUbicazione", Storage="_Ref_MgUbicazione", ThisKey="Cd_MG,Cd_MGUbicazione", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		public MGUbicazione Ref_MgUbicazione
		{			
			get { return this._Ref_MgUbicazione.Entity; }
			set
			{
				MGUbicazione previousValue = this._Ref_MgUbicazione.Entity;
				if (previousValue != value || this._Ref_MgUbicazione.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null) {
						this._Ref_MgUbicazione.Entity = null;
						previousValue.Set_PrVRMateriale.Remove(this);
					}
					this._Ref_MgUbicazione.Entity = value;
					if (value != null) {
						value.Set_PrVRMateriale.Add(this);
						// The location key includes the warehouse, so this also overwrites Cd_MG.
						// A null location clears the warehouse field too, and the Cd_MG getter
						// then reports an empty string.
						this._Cd_MG = value.Cd_MG;
						this._Cd_MGUbicazione = value.Cd_MGUbicazione;
					}
					else {
						this._Cd_MG = null;
						this._Cd_MGUbicazione = null;
					}
					this.SendPropertyChanged("Ref_MgUbicazione");
				}
			}
		}
		#endregion
		
		#region Ref_PRVRAttivita
		/// <summary>
		/// With DeleteOnNull, setting this reference to null makes LINQ to SQL delete the record on
		/// the next submit, not just detach it. The database also cascades deletes from the parent
		/// activity.
		/// </summary>
		[Association(Name="FK_PrVRMateriale_PrVRAttivita", Storage="_Ref_PRVRAttivita", ThisKey="Id_PRVRAttivita", OtherKey="Id_PRVRAttivita", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=false)]
		public PRVRAttivita Ref_PRVRAttivita
		{			
			get { return this._Ref_PRVRAttivita.Entity; }
			set
			{
				PRVRAttivita previousValue = this._Ref_PRVRAttivita.Entity;
				if (previousValue != value || this._Ref_PRVRAttivita.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();
					if (previousValue != null) {
						this._Ref_PRVRAttivita.Entity = null;
						previousValue.Set_PRVRMateriale.Remove(this);
					}
					this._Ref_PRVRAttivita.Entity = value;
					if (value != null) {
						value.Set_PRVRMateriale.Add(this);
						this._Id_PRVRAttivita = value.Id_PRVRAttivita;
					}
					else {
						// Without a parent activity the key falls back to 0.
						this._Id_PRVRAttivita = 0;
					}
					this.SendPropertyChanged("Ref_PRVRAttivita");
				}
			}
		}
		#endregion
		
		#region Set_MGMov
		[Association(Name = "FK_MGMov_PrVRMateriale", Storage = "_Set_MGMov", ThisKey = "Id_PRVRMateriale", OtherKey = "Id_PRVRMateriale")]
		public EntitySet<MGMov> Set_MGMov
		{
			get { return this._Set_MGMov; }
			// Assign replaces the current contents, and the detach and attach callbacks run for
			// the movements removed and added.
			set { this._Set_MGMov.Assign(value); }
		}
		
        /// <summary>
        /// This notifies that this record is changing, then points the movement back at this
        /// record.
        /// </summary>
        private void attach_MGMov(MGMov entity)
        {
            this.SendPropertyChanging();
            entity.Ref_PRVRMateriale = this;
        }
		
        private void detach_MGMov(MGMov entity)
        {
            this.SendPropertyChanging();
            entity.Ref_PRVRMateriale = null;
        }
		#endregion		
		
		
		// ***** ***** ***** ***** ***** CHECK validation methods ***** ***** ***** ***** *****
		/// <summary>
		/// Check (tutti tranne quelli onere: 
		///  &lt;br /&gt;Generatore=TSQL: CK_PrVRMateriale_AR_ARLotto, CK_PRVRMateriale_Cd_AR, CK_PRVRMateriale_Cd_MG, CK_PRVRMateriale_Cd_MGUbicazione, CK_PrVRMateriale_FattoreToUM1, CK_PrVRMateriale_Matricole, CK_PrVRMateriale_Sequenza, CK_PrVRMateriale_Sfrido, CK_PrVRMateriale_Tipo, CK_PrVRMateriale_ValoreUnitario
		/// </summary>
		/// <param name="messages">Se non specificato viene istanziata una nuova lista, quindi non risulta utile; serve per funzioni Ajax.</param>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// Without a list from the caller, the collected names are discarded and only the
			// result is useful.
			messages = messages ?? new List<string>();
			bool ret = true;
			
			// Every check runs even after a failure, so the list ends up with all failing check
			// names in this call order.
			if (!ValidateCheck_CK_PrVRMateriale_AR_ARLotto(messages))
				ret = false;
			if (!ValidateCheck_CK_PRVRMateriale_Cd_AR(messages))
				ret = false;
			if (!ValidateCheck_CK_PRVRMateriale_Cd_MG(messages))
				ret = false;
			if (!ValidateCheck_CK_PRVRMateriale_Cd_MGUbicazione(messages))
				ret = false;
			if (!ValidateCheck_CK_PrVRMateriale_FattoreToUM1(messages))
				ret = false;
			if (!ValidateCheck_CK_PrVRMateriale_Matricole(messages))
				ret = false;
			if (!ValidateCheck_CK_PrVRMateriale_Sequenza(messages))
				ret = false;
			if (!ValidateCheck_CK_PrVRMateriale_Sfrido(messages))
				ret = false;
			if (!ValidateCheck_CK_PrVRMateriale_Tipo(messages))
				ret = false;
			if (!ValidateCheck_CK_PrVRMateriale_ValoreUnitario(messages))
				ret = false;
			
			return ret;
		}
		
		/// <summary>
		/// (helper per DataAnnotations e JSClnValidation)  
		/// CK_PrVRMateriale_AR_ARLotto (Scope=Table, Generatore=TSQL, Priority=1, Columns=(Cd_AR, Cd_ARLotto))
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_PrVRMateriale_AR_ARLotto", SourceTS="!!{0}.Cd_AR.trimEnd() && !!{0}.Cd_ARLotto.trimEnd() || !{0}.Cd_AR.trimEnd()", Message="", Columns="Cd_AR,Cd_ARLotto")]
		public bool ValidateCheck_CK_PrVRMateriale_AR_ARLotto(List<string> messages)
		{
            if ((this.Cd_AR == null) && (this.Cd_ARLotto == null) || this.Cd_AR != null)
            {
				return true;
			}
			else
			{
				messages.Add("CK_PrVRMateriale_AR_ARLotto"); // Intercettarlo con un catch di tipo ThMsgTransactionException
				return false;
			}
		}
		
		/// <summary>
		/// (helper per DataAnnotations e JSClnValidation)  
		/// CK_PRVRMateriale_Cd_AR (Scope=Table, Generatore=TSQL, Priority=1, Columns=(Cd_AR))
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_PRVRMateriale_Cd_AR", SourceTS="{0}.Cd_AR.trimEnd().isUpperCase()", Message="", Columns="Cd_AR")]
		public bool ValidateCheck_CK_PRVRMateriale_Cd_AR(List<string> messages)
		{
            if (sf.NIsUpper(this.Cd_AR).IsNotFalse()) // Può essere nullo
            {
				return true;
			}
			else
			{
				messages.Add("CK_PRVRMateriale_Cd_AR"); // Intercettarlo con un catch di tipo ThMsgTransactionException
				return false;
			}
		}
		
		/// <summary>
		/// (helper per DataAnnotations e JSClnValidation)  
		/// CK_PRVRMateriale_Cd_MG (Scope=Table, Generatore=TSQL, Priority=1, Columns=(Cd_MG))
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_PRVRMateriale_Cd_MG", SourceTS="{0}.Cd_MG.trimEnd().isUpperCase()", Message="", Columns="Cd_MG")]
		public bool ValidateCheck_CK_PRVRMateriale_Cd_MG(List<string> messages)
		{
            if (sf.NnIsUpper(this.Cd_MG))
            {
				return true;
			}
			else
			{
				messages.Add("CK_PRVRMateriale_Cd_MG"); // Intercettarlo con un catch di tipo ThMsgTransactionException
				return false;
			}
		}
		
		/// <summary>
		/// (helper per DataAnnotations e JSClnValidation)  
		/// CK_PRVRMateriale_Cd_MGUbicazione (Scope=Table, Generatore=TSQL, Priority=1, Columns=(Cd_MGUbicazione))
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_PRVRMateriale_Cd_MGUbicazione", SourceTS="{0}.Cd_MGUbicazione.trimEnd().isUpperCase()", Message="", Columns="Cd_MGUbicazione")]
		public bool ValidateCheck_CK_PRVRMateriale_Cd_MGUbicazione(List<string> messages)
		{
            if (sf.NIsUpper(this.Cd_MGUbicazione).IsNotFalse()) // Può essere nullo
            {
				return true;
			}
			else
			{
				messages.Add("CK_PRVRMateriale_Cd_MGUbicazione"); // Intercettarlo con un catch di tipo ThMsgTransactionException
				return false;
			}
		}
		
		/// <summary>
		/// (helper per DataAnnotations e JSClnValidation)  
		/// CK_PrVRMateriale_FattoreToUM1 (Scope=Table, Generatore=TSQL, Priority=1, Columns=(FattoreToUM1))
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_PrVRMateriale_FattoreToUM1", SourceTS="{0}.FattoreToUM1 > 0", Message="", Columns="FattoreToUM1")]
		public bool ValidateCheck_CK_PrVRMateriale_FattoreToUM1(List<string> messages)
		{
            // This mirrors CK_PrVRMateriale_FattoreToUM1. Zero and negative factors fail, so 0.5
            // passes and 0 does not.
            if (this.FattoreToUM1 > 0)
            {
				return true;
			}
			else
			{
				// The check name, not a text message, is added, so callers match failures by name.
				messages.Add("CK_PrVRMateriale_FattoreToUM1"); // Intercettarlo con un catch di tipo ThMsgTransactionException
				return false;
			}
		}
		
		/// <summary>
		/// (helper per DataAnnotations e JSClnValidation)  
		/// CK_PrVRMateriale_Matricole (Scope=Table, Generatore=TSQL, Priority=2, Columns=(Matricole, Tipo))
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_PrVRMateriale_Matricole", SourceTS="{0}.Tipo === 3 && !!{0}.Matricole || {0}.Tipo !== 3", Message="", Columns="Matricole,Tipo")]
		public bool ValidateCheck_CK_PrVRMateriale_Matricole(List<string> messages)
		{
            if ((this.Tipo == 3) && (this.Matricole == null) || this.Tipo != 3)
            {
				return true;
			}
			else
			{
				messages.Add("CK_PrVRMateriale_Matricole"); // Intercettarlo con un catch di tipo ThMsgTransactionException
				return false;
			}
		}
		
		/// <summary>
		/// (helper per DataAnnotations e JSClnValidation)  
		/// CK_PrVRMateriale_Sequenza (Scope=Table, Generatore=TSQL, Priority=1, Columns=(Sequenza))
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_PrVRMateriale_Sequenza", SourceTS="{0}.Sequenza >= 0", Message="", Columns="Sequenza")]
		public bool ValidateCheck_CK_PrVRMateriale_Sequenza(List<string> messages)
		{
            // This mirrors the database check: 0 is the lowest accepted position.
            if (this.Sequenza >= 0)
            {
				return true;
			}
			else
			{
				messages.Add("CK_PrVRMateriale_Sequenza"); // Intercettarlo con un catch di tipo ThMsgTransactionException
				return false;
			}
		}
		
		/// <summary>
		/// (helper per DataAnnotations e JSClnValidation)  
		/// CK_PrVRMateriale_Sfrido (Scope=Table, Generatore=TSQL, Priority=2, Columns=(Consumo, Sfrido))
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_PrVRMateriale_Sfrido", SourceTS="!{0}.Sfrido || {0}.Sfrido && {0}.Consumo < 0", Message="", Columns="Consumo,Sfrido")]
		public bool ValidateCheck_CK_PrVRMateriale_Sfrido(List<string> messages)
		{
            // A scrap row must have a strictly negative consumption. For example, Sfrido true with
            // Consumo -2.5 passes, with 0 fails, and a non-scrap row passes with any Consumo.
            if ((this.Sfrido == false) || this.Sfrido && this.Consumo < 0)
            {
				return true;
			}
			else
			{
				messages.Add("CK_PrVRMateriale_Sfrido"); // Intercettarlo con un catch di tipo ThMsgTransactionException
				return false;
			}
		}
		
		/// <summary>
		/// (helper per DataAnnotations e JSClnValidation)  
		/// CK_PrVRMateriale_Tipo (Scope=Table, Generatore=TSQL, Priority=3, Columns=(Cd_AR, Cd_ARLotto, Consumo, Id_PROLAttivita, Tipo))
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_PrVRMateriale_Tipo", SourceTS="!{0}.Tipo && !{0}.Id_PROLAttivita && !{0}.Cd_AR.trimEnd() && {0}.Consumo < 0 || {0}.Tipo === 2 && !!{0}.Id_PROLAttivita && !{0}.Cd_AR.trimEnd() || {0}.Tipo === 3 && !{0}.Id_PROLAttivita && !!{0}.Cd_ARLotto.trimEnd() && {0}.Consumo >= 0", Message="", Columns="Cd_AR,Cd_ARLotto,Consumo,Id_PROLAttivita,Tipo")]
		public bool ValidateCheck_CK_PrVRMateriale_Tipo(List<string> messages)
		{
            if ((this.Tipo == 0) && this.Id_PROLAttivita.HasValue && this.Cd_AR != null && this.Consumo < 0 ||
                 this.Tipo == 2 && !this.Id_PROLAttivita.HasValue && this.Cd_AR != null ||
                 this.Tipo == 3 && this.Id_PROLAttivita.HasValue && this.Cd_ARLotto == null && this.Consumo >= 0)
            {
				return true;
			}
			else
			{
				messages.Add("CK_PrVRMateriale_Tipo"); // Intercettarlo con un catch di tipo ThMsgTransactionException
				return false;
			}
		}
		
		/// <summary>
		/// (helper per DataAnnotations e JSClnValidation)  
		/// CK_PrVRMateriale_ValoreUnitario (Scope=Table, Generatore=TSQL, Priority=2, Columns=(Tipo, ValoreUnitario))
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_PrVRMateriale_ValoreUnitario", SourceTS="{0}.Tipo === 3 && !{0}.ValoreUnitario || {0}.Tipo !== 3 && {0}.ValoreUnitario >= 0", Message="", Columns="Tipo,ValoreUnitario")]
		public bool ValidateCheck_CK_PrVRMateriale_ValoreUnitario(List<string> messages)
		{
            // For Tipo 3 the unit value must be exactly 0, and for any other Tipo it must be zero
            // or more. Tipo 3 with 0.5 fails, and Tipo 0 with -1 fails.
            if ((this.Tipo == 3) && (this.ValoreUnitario == 0) || (this.Tipo != 3) && (this.ValoreUnitario >= 0))
            {
				return true;
			}
			else
			{
				messages.Add("CK_PrVRMateriale_ValoreUnitario"); // Intercettarlo con un catch di tipo ThMsgTransactionException
				return false;
			}
		}

		// *****  *****  *****  *****  *****  *****  *****  ***** 
		// Chiave primaria di PRVRMateriale per il metodo FindByPK
		// *****  *****  *****  *****  *****  *****  *****  ***** 
		public class PK : IPK
		{
			// Campi che costituiscono la chiave primaria.
			public int Id_PRVRMateriale;

			/// <summary>
			/// Restituisce tutti i campi PK.
			/// </summary>
			public static List<string> Columns { get { return PK.columns; } }
			/// <summary>
			/// One list instance is shared by PK.Columns, PKList1 and PKList2. A change made
			/// through any of them is seen by every caller.
			/// </summary>
			private static List<string> columns = new List<string>() { "Id_PRVRMateriale" };
		
			// ***** ***** ***** ***** ***** PK Constructor  *****
			/// <summary>
			/// Imposta la chiave primaria con gli stessi valori della chiave primaria passata.
			/// </summary>
			public PK(int Id_PRVRMateriale)
			{
				this.Id_PRVRMateriale = Id_PRVRMateriale;
			}
			
			/// <summary>
			/// Imposta la chiave primaria con i la lista di valori passata mantenendo l'ordine delle colonne coinvolte nella PK stessa.
			/// </summary>
			public PK(object[] pk)
			{
				// Only the first element is read. It must be a boxed int: another type throws
				// InvalidCastException, and an empty array throws IndexOutOfRangeException.
				this.Id_PRVRMateriale = (int)pk[0];
			}
		
			// ***** ***** ***** ***** ***** PK methods  *****
			/// <summary>
			/// Trasforma questi valori in un where in qLinq da attaccare in AND a quello passato come extraFilter.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
            {
				string ret = @"Id_PRVRMateriale = " + this.Id_PRVRMateriale.ToDLinq();
				// A null or blank filter yields only the key condition. Otherwise both parts are
				// parenthesized and joined with &&, so an OR inside the filter cannot widen the
				// key match.
				if (extraFilter.IsNullOrWhiteSpace())
					return ret;
				else
					return "({0}) && ({1})".Merge(ret, extraFilter);
			}
		
			/// <summary>
			/// Restituisce la stringa formata da tutti i campi della chiave.
			/// </summary>
			public override string ToString()
			{
				// This is the bare key value, with no column name.
				return this.Id_PRVRMateriale.ToString(); 
			}
		}
	}
}
