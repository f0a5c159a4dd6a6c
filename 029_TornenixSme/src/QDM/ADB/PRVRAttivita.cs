// Entity of dbo.PRVRAttivita, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.PRVRAttivita.
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Maps one dbo.PRVRAttivita row: an identity key, several foreign-key columns each paired with
	/// an EntityRef to the referenced row, and three child sets joined on Id_PRVRAttivita.
	/// </summary>
	[Table(Name="dbo.PRVRAttivita")]
	[TableEx(Description="dbo.PRVRAttivita", IsView=false, PrimaryKeys="Id_PRVRAttivita")]
	[Serializable]
	public class PRVRAttivita : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PRVRAttivita>
	{
		/// <summary>
		/// Shared by every SendPropertyChanging call, whether a column setter, a reference setter
		/// or a child-set callback sends it.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// The reference setters below write these backing fields directly, bypassing the column
		/// setters and their per-column events.
		/// </summary>
		private int _Id_PRVRAttivita;
		private int _Id_DOTes_Ddr;
		private string _Cd_PRCausaleFermo;
		private string _Cd_AR;
		private string _Cd_PRRisorsa;
		private int _Id_PRBLAttivita;
		private string _Cd_MG;
		private string _Cd_Operatore;
		private string _Cd_PRCausale;
		private string _Cd_MGUbicazione;
		/// <summary>
		/// Each EntityRef caches the loaded or assigned parent row; its key is duplicated in a
		/// backing field above, and the reference setter keeps the two aligned.
		/// </summary>
		private EntityRef<DOTes> _Ref_DOTes_Ddr;
		private EntityRef<PRCausaleFermo> _Ref_PRCausaleFermo;
		private EntityRef<AR> _Ref_AR;
		private EntityRef<PRRisorsa> _Ref_PRRisorsa;
		private EntityRef<PRBLAttivita> _Ref_PRBLAttivita;
		private EntityRef<MG> _Ref_MG;
		private EntityRef<Operatore> _Ref_Operatore;
		private EntityRef<PRCausale> _Ref_PRCausale;
		private EntityRef<OperatoriRilevazione> _Ref_OperatoriRilevazione;
		private EntityRef<MGUbicazione> _Ref_MgUbicazione;
		private EntitySet<PRRLAttivita> _Set_PRRLAttivita;
		private EntitySet<PRVRMateriale> _Set_PRVRMateriale;
		private EntitySet<PRVRScarto> _Set_PRVRScarto;

		/// <summary>
		/// Serialized under "$ChangeTracker"; ChangeAction.Insert is what makes AttachToContext
		/// cascade into the three child sets.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<PRVRAttivita> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public PRVRAttivita()
		{
			_ChangeTracker = new ChangeTracker<PRVRAttivita>();
			// Each child set's callbacks set or clear the child's Ref_PRVRAttivita as members are
			// added or removed.
			_Set_PRRLAttivita = new EntitySet<PRRLAttivita>(attach_Set_PRRLAttivita, detach_Set_PRRLAttivita);
			_Set_PRVRMateriale = new EntitySet<PRVRMateriale>(attach_Set_PRVRMateriale, detach_Set_PRVRMateriale);
			_Set_PRVRScarto = new EntitySet<PRVRScarto>(attach_Set_PRVRScarto, detach_Set_PRVRScarto);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The deferred-loading guard comes before AttachEntity, so a wrongly configured
			// context throws before this row is added to it.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Parents reached through the EntityRefs are never attached from here; only the three
			// child sets are, and only for a pending insert.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_PRRLAttivita.ForEach(e => e.AttachToContext(dc));
				Set_PRVRMateriale.ForEach(e => e.AttachToContext(dc));
				Set_PRVRScarto.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// The database generates this value; AutoSync.OnInsert reads it back after the insert, so
		/// a new instance holds 0 until then, and UpdateCheck.Never leaves it out of concurrency
		/// checks.
		/// </summary>
		[Column(Storage="_Id_PRVRAttivita", DbType="int IDENTITY Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
		public int Id_PRVRAttivita
		{
			get { return _Id_PRVRAttivita; }
			set { if (_Id_PRVRAttivita != value) { SendPropertyChanging(); _Id_PRVRAttivita = value; SendPropertyChanged("Id_PRVRAttivita"); } }
		}

		/// <summary>
		/// Not marked IsDbGenerated, so the value comes from this setter or from Ref_DOTes_Ddr,
		/// which copies the parent's Id_DOTes.
		/// </summary>
		[Column(Storage="_Id_DOTes_Ddr", DbType="int IDENTITY Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_DOTes_Ddr
		{
			get { return _Id_DOTes_Ddr; }
			set { if (_Id_DOTes_Ddr != value) { SendPropertyChanging(); _Id_DOTes_Ddr = value; SendPropertyChanged("Id_DOTes_Ddr"); } }
		}

		/// <summary>
		/// No CanBeNull=false, so null is accepted and stored as NULL.
		/// </summary>
		[Column(Storage="_Cd_PRCausaleFermo", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_PRCausaleFermo
		{
			get { return _Cd_PRCausaleFermo; }
			set { if (_Cd_PRCausaleFermo != value) { SendPropertyChanging(); _Cd_PRCausaleFermo = value; SendPropertyChanged("Cd_PRCausaleFermo"); } }
		}

		[Column(Storage="_Cd_AR", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AR
		{
			get { return _Cd_AR; }
			set { if (_Cd_AR != value) { SendPropertyChanging(); _Cd_AR = value; SendPropertyChanged("Cd_AR"); } }
		}

		/// <summary>
		/// CanBeNull=false marks this column as required.
		/// </summary>
		[Column(Storage="_Cd_PRRisorsa", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_PRRisorsa
		{
			get { return _Cd_PRRisorsa; }
			set { if (_Cd_PRRisorsa != value) { SendPropertyChanging(); _Cd_PRRisorsa = value; SendPropertyChanged("Cd_PRRisorsa"); } }
		}

		/// <summary>
		/// Ref_PRBLAttivita fills this from the parent's Id_PRBLAttivita, or resets it to 0 when
		/// that reference is set to null.
		/// </summary>
		[Column(Storage="_Id_PRBLAttivita", DbType="int IDENTITY Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_PRBLAttivita
		{
			get { return _Id_PRBLAttivita; }
			set { if (_Id_PRBLAttivita != value) { SendPropertyChanging(); _Id_PRBLAttivita = value; SendPropertyChanged("Id_PRBLAttivita"); } }
		}

		[Column(Storage="_Cd_MG", DbType="char(5) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_MG
		{
			get { return _Cd_MG; }
			set { if (_Cd_MG != value) { SendPropertyChanging(); _Cd_MG = value; SendPropertyChanged("Cd_MG"); } }
		}

		/// <summary>
		/// Cd_Operatore is the key of two associations, Ref_Operatore and Ref_OperatoriRilevazione,
		/// so either reference setter overwrites it.
		/// </summary>
		[Column(Storage="_Cd_Operatore", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Operatore
		{
			get { return _Cd_Operatore; }
			set { if (_Cd_Operatore != value) { SendPropertyChanging(); _Cd_Operatore = value; SendPropertyChanged("Cd_Operatore"); } }
		}

		[Column(Storage="_Cd_PRCausale", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_PRCausale
		{
			get { return _Cd_PRCausale; }
			set { if (_Cd_PRCausale != value) { SendPropertyChanging(); _Cd_PRCausale = value; SendPropertyChanged("Cd_PRCausale"); } }
		}

		/// <summary>
		/// Second half of the composite key that Ref_MgUbicazione uses together with Cd_MG.
		/// </summary>
		[Column(Storage="_Cd_MGUbicazione", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_MGUbicazione
		{
			get { return _Cd_MGUbicazione; }
			set { if (_Cd_MGUbicazione != value) { SendPropertyChanging(); _Cd_MGUbicazione = value; SendPropertyChanged("Cd_MGUbicazione"); } }
		}

		/// <summary>
		/// Joins Id_DOTes_Ddr to DOTes.Id_DOTes; the collection on the DOTes side is
		/// Set_PRVRAttivita_Ddr, not the Set_PRVRAttivita name the other parents use.
		/// </summary>
		[Association(Name="FK_PrVRAttivita_DoTes_DDR", Storage="_Ref_DOTes_Ddr", ThisKey="Id_DOTes_Ddr", OtherKey="Id_DOTes", IsForeignKey=true)]
		public DOTes Ref_DOTes_Ddr
		{
			get { return _Ref_DOTes_Ddr.Entity; }
			set
			{
				DOTes previousValue = _Ref_DOTes_Ddr.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment run even when it
				// equals the current value; assigning null to a reference that was never loaded
				// still runs and sets Id_DOTes_Ddr to 0.
				if (previousValue != value || !_Ref_DOTes_Ddr.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// The reference is cleared before the old parent's set is told, so if that
					// removal calls back into this setter with null, the comparison finds nothing
					// to do and the calls do not loop.
					if (previousValue != null) { _Ref_DOTes_Ddr.Entity = null; previousValue.Set_PRVRAttivita_Ddr.Remove(this); }
					_Ref_DOTes_Ddr.Entity = value;
					// The new parent is stored before this row joins its set, so a callback that
					// assigns the same parent back sees no change; the key is then copied from the
					// parent.
					if (value != null) { value.Set_PRVRAttivita_Ddr.Add(this); _Id_DOTes_Ddr = value.Id_DOTes; }
					else { _Id_DOTes_Ddr = default(int); }
					// Only the reference name is announced; the copied key column raises no
					// PropertyChanged of its own.
					SendPropertyChanged("Ref_DOTes_Ddr");
				}
			}
		}

		[Association(Name="FK_PRVRAttivita_PRCausaleFermo", Storage="_Ref_PRCausaleFermo", ThisKey="Cd_PRCausaleFermo", OtherKey="Cd_PRCausaleFermo", IsForeignKey=true)]
		public PRCausaleFermo Ref_PRCausaleFermo
		{
			get { return _Ref_PRCausaleFermo.Entity; }
			set
			{
				PRCausaleFermo previousValue = _Ref_PRCausaleFermo.Entity;
				// Same guarded swap as Ref_DOTes_Ddr, with a string key that reverts to null when
				// the parent is removed.
				if (previousValue != value || !_Ref_PRCausaleFermo.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_PRCausaleFermo.Entity = null; previousValue.Set_PRVRAttivita.Remove(this); }
					_Ref_PRCausaleFermo.Entity = value;
					if (value != null) { value.Set_PRVRAttivita.Add(this); _Cd_PRCausaleFermo = value.Cd_PRCausaleFermo; }
					else { _Cd_PRCausaleFermo = default(string); }
					SendPropertyChanged("Ref_PRCausaleFermo");
				}
			}
		}

		/// <summary>
		/// Assigning an AR whose Cd_AR is "X1" removes this row from the previous AR's
		/// Set_PRVRAttivita, adds it to the new AR's set and sets Cd_AR to "X1".
		/// </summary>
		[Association(Name="FK_PrVRAttivita_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get { return _Ref_AR.Entity; }
			set
			{
				AR previousValue = _Ref_AR.Entity;
				if (previousValue != value || !_Ref_AR.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_AR.Entity = null; previousValue.Set_PRVRAttivita.Remove(this); }
					_Ref_AR.Entity = value;
					if (value != null) { value.Set_PRVRAttivita.Add(this); _Cd_AR = value.Cd_AR; }
					else { _Cd_AR = default(string); }
					SendPropertyChanged("Ref_AR");
				}
			}
		}

		/// <summary>
		/// The sequence is the same: clear the old link, store the new parent, join its
		/// Set_PRVRAttivita, copy Cd_PRRisorsa.
		/// </summary>
		[Association(Name="FK_PrVRAttivita_PRRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		public PRRisorsa Ref_PRRisorsa
		{
			get { return _Ref_PRRisorsa.Entity; }
			set
			{
				PRRisorsa previousValue = _Ref_PRRisorsa.Entity;
				if (previousValue != value || !_Ref_PRRisorsa.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_PRRisorsa.Entity = null; previousValue.Set_PRVRAttivita.Remove(this); }
					_Ref_PRRisorsa.Entity = value;
					if (value != null) { value.Set_PRVRAttivita.Add(this); _Cd_PRRisorsa = value.Cd_PRRisorsa; }
					else { _Cd_PRRisorsa = default(string); }
					SendPropertyChanged("Ref_PRRisorsa");
				}
			}
		}

		/// <summary>
		/// Integer key: a null parent resets Id_PRBLAttivita to default(int), which is 0.
		/// </summary>
		[Association(Name="FK_PrVRAttivita_BLAttivita", Storage="_Ref_PRBLAttivita", ThisKey="Id_PRBLAttivita", OtherKey="Id_PRBLAttivita", IsForeignKey=true)]
		public PRBLAttivita Ref_PRBLAttivita
		{
			get { return _Ref_PRBLAttivita.Entity; }
			set
			{
				PRBLAttivita previousValue = _Ref_PRBLAttivita.Entity;
				if (previousValue != value || !_Ref_PRBLAttivita.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_PRBLAttivita.Entity = null; previousValue.Set_PRVRAttivita.Remove(this); }
					_Ref_PRBLAttivita.Entity = value;
					if (value != null) { value.Set_PRVRAttivita.Add(this); _Id_PRBLAttivita = value.Id_PRBLAttivita; }
					else { _Id_PRBLAttivita = default(int); }
					SendPropertyChanged("Ref_PRBLAttivita");
				}
			}
		}

		/// <summary>
		/// Shares Cd_MG with Ref_MgUbicazione, so assigning an MG here also changes one half of
		/// that composite key.
		/// </summary>
		[Association(Name="FK_PrVRAttivita_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG
		{
			get { return _Ref_MG.Entity; }
			set
			{
				MG previousValue = _Ref_MG.Entity;
				if (previousValue != value || !_Ref_MG.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_MG.Entity = null; previousValue.Set_PRVRAttivita.Remove(this); }
					_Ref_MG.Entity = value;
					if (value != null) { value.Set_PRVRAttivita.Add(this); _Cd_MG = value.Cd_MG; }
					else { _Cd_MG = default(string); }
					SendPropertyChanged("Ref_MG");
				}
			}
		}

		/// <summary>
		/// Writes the same Cd_Operatore column as Ref_OperatoriRilevazione but leaves that
		/// reference's cached entity alone.
		/// </summary>
		[Association(Name="FK_PrVRAttivita_Operatore", Storage="_Ref_Operatore", ThisKey="Cd_Operatore", OtherKey="Cd_Operatore", IsForeignKey=true)]
		public Operatore Ref_Operatore
		{
			get { return _Ref_Operatore.Entity; }
			set
			{
				Operatore previousValue = _Ref_Operatore.Entity;
				if (previousValue != value || !_Ref_Operatore.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Operatore.Entity = null; previousValue.Set_PRVRAttivita.Remove(this); }
					_Ref_Operatore.Entity = value;
					if (value != null) { value.Set_PRVRAttivita.Add(this); _Cd_Operatore = value.Cd_Operatore; }
					else { _Cd_Operatore = default(string); }
					SendPropertyChanged("Ref_Operatore");
				}
			}
		}

		[Association(Name="FK_PrVRAttivita_PrCausale", Storage="_Ref_PRCausale", ThisKey="Cd_PRCausale", OtherKey="Cd_PRCausale", IsForeignKey=true)]
		public PRCausale Ref_PRCausale
		{
			get { return _Ref_PRCausale.Entity; }
			set
			{
				PRCausale previousValue = _Ref_PRCausale.Entity;
				if (previousValue != value || !_Ref_PRCausale.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_PRCausale.Entity = null; previousValue.Set_PRVRAttivita.Remove(this); }
					_Ref_PRCausale.Entity = value;
					if (value != null) { value.Set_PRVRAttivita.Add(this); _Cd_PRCausale = value.Cd_PRCausale; }
					else { _Cd_PRCausale = default(string); }
					SendPropertyChanged("Ref_PRCausale");
				}
			}
		}

		/// <summary>
		/// Declares the same association name and key as Ref_Operatore, but keeps its own EntityRef
		/// and removes and adds this row through OperatoriRilevazione.Set_PRVRAttivita.
		/// </summary>
		[Association(Name="FK_PrVRAttivita_Operatore", Storage="_Ref_OperatoriRilevazione", ThisKey="Cd_Operatore", OtherKey="Cd_Operatore", IsForeignKey=true)]
		public OperatoriRilevazione Ref_OperatoriRilevazione
		{
			get { return _Ref_OperatoriRilevazione.Entity; }
			set
			{
				OperatoriRilevazione previousValue = _Ref_OperatoriRilevazione.Entity;
				if (previousValue != value || !_Ref_OperatoriRilevazione.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_OperatoriRilevazione.Entity = null; previousValue.Set_PRVRAttivita.Remove(this); }
					_Ref_OperatoriRilevazione.Entity = value;
					// Assigning a row whose Cd_Operatore is "OP1" sets the shared column to "OP1";
					// Ref_Operatore keeps whatever entity it held.
					if (value != null) { value.Set_PRVRAttivita.Add(this); _Cd_Operatore = value.Cd_Operatore; }
					else { _Cd_Operatore = default(string); }
					SendPropertyChanged("Ref_OperatoriRilevazione");
				}
			}
		}

		/// <summary>
		/// Composite association: ThisKey and OtherKey both list Cd_MG then Cd_MGUbicazione, and
		/// the columns are matched by position.
		/// </summary>
		[Association(Name="FK_PrVRAttivita_MGUbicazione", Storage="_Ref_MgUbicazione", ThisKey="Cd_MG,Cd_MGUbicazione", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
		public MGUbicazione Ref_MgUbicazione
		{
			get { return _Ref_MgUbicazione.Entity; }
			set
			{
				MGUbicazione previousValue = _Ref_MgUbicazione.Entity;
				if (previousValue != value || !_Ref_MgUbicazione.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// On MGUbicazione the collection is named Set_PrVRAttivita, with different
					// casing from the other parents.
					if (previousValue != null) { _Ref_MgUbicazione.Entity = null; previousValue.Set_PrVRAttivita.Remove(this); }
					_Ref_MgUbicazione.Entity = value;
					// Both key columns are copied: an MGUbicazione with Cd_MG "M1" and
					// Cd_MGUbicazione "U1" sets them to "M1" and "U1". A null value clears both,
					// including the Cd_MG that Ref_MG also relies on.
					if (value != null) { value.Set_PrVRAttivita.Add(this); _Cd_MG = value.Cd_MG; _Cd_MGUbicazione = value.Cd_MGUbicazione; }
					else { _Cd_MG = default(string); _Cd_MGUbicazione = default(string); }
					SendPropertyChanged("Ref_MgUbicazione");
				}
			}
		}

		/// <summary>
		/// All three child sets match their Id_PRVRAttivita against this row's identity key.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_PRVRAttivita", Storage="_Set_PRRLAttivita", ThisKey="Id_PRVRAttivita", OtherKey="Id_PRVRAttivita")]
		public EntitySet<PRRLAttivita> Set_PRRLAttivita
		{
			get { return _Set_PRRLAttivita; }
			// Assign swaps the members in place, so the callbacks wired in the constructor fire
			// for each member added or removed.
			set { _Set_PRRLAttivita.Assign(value); }
		}
		/// <summary>
		/// Adding a PRRLAttivita points its Ref_PRVRAttivita here; removing it clears that
		/// reference.
		/// </summary>
		private void attach_Set_PRRLAttivita(PRRLAttivita entity) { SendPropertyChanging(); entity.Ref_PRVRAttivita = this; }
		private void detach_Set_PRRLAttivita(PRRLAttivita entity) { SendPropertyChanging(); entity.Ref_PRVRAttivita = null; }

		[Association(Name="FK_PrVRMateriale_PrVRAttivita", Storage="_Set_PRVRMateriale", ThisKey="Id_PRVRAttivita", OtherKey="Id_PRVRAttivita")]
		public EntitySet<PRVRMateriale> Set_PRVRMateriale
		{
			get { return _Set_PRVRMateriale; }
			set { _Set_PRVRMateriale.Assign(value); }
		}
		/// <summary>
		/// The same pattern keeps each PRVRMateriale's Ref_PRVRAttivita in step with this set.
		/// </summary>
		private void attach_Set_PRVRMateriale(PRVRMateriale entity) { SendPropertyChanging(); entity.Ref_PRVRAttivita = this; }
		private void detach_Set_PRVRMateriale(PRVRMateriale entity) { SendPropertyChanging(); entity.Ref_PRVRAttivita = null; }

		[Association(Name="FK_PRVRScarto_PRVRAttivita", Storage="_Set_PRVRScarto", ThisKey="Id_PRVRAttivita", OtherKey="Id_PRVRAttivita")]
		public EntitySet<PRVRScarto> Set_PRVRScarto
		{
			get { return _Set_PRVRScarto; }
			set { _Set_PRVRScarto.Assign(value); }
		}
		/// <summary>
		/// PRVRScarto children follow the same rule, and PropertyChanging is raised before each
		/// membership change.
		/// </summary>
		private void attach_Set_PRVRScarto(PRVRScarto entity) { SendPropertyChanging(); entity.Ref_PRVRAttivita = this; }
		private void detach_Set_PRVRScarto(PRVRScarto entity) { SendPropertyChanging(); entity.Ref_PRVRAttivita = null; }
	}
}
