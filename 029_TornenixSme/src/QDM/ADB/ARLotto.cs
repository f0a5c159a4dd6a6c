// Entity of dbo.ARLotto, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext) and the Descrizione that 033's validations read; its column types are those of 019's
// Tornenix.ERP.DBM.ARLotto.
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
	/// Keeps a row keyed by Cd_AR plus Cd_ARLotto, linked to its AR through Ref_AR and to an
	/// optional CF through Ref_CF. Six EntitySet collections list the rows of other tables that
	/// point at this row through the same two columns. Assigning Ref_AR rewrites Cd_AR, so it
	/// changes one half of this row's own key. Each set's attach and detach callbacks set or clear
	/// the child's Ref_ARLotto. AttachToContext refuses a deferred-loading context, attaches this
	/// row, and only for an insert calls AttachToContext on every child of the six sets.
	/// </summary>
	[Table(Name="dbo.ARLotto")]
	[TableEx(Description="dbo.ARLotto", IsView=false, PrimaryKeys="Cd_AR,Cd_ARLotto")]
	[Serializable]
	public class ARLotto : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<ARLotto>
	{
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_AR;
		private string _Cd_ARLotto;
		private string _Cd_CF;
		/// <summary>
		/// A plain data column, not part of any key or association.
		/// </summary>
		private string _Descrizione;
		private EntityRef<AR> _Ref_AR;
		private EntityRef<CF> _Ref_CF;
		/// <summary>
		/// Each set is created once in the constructor with its own attach and detach pair; the
		/// Set_ setters only copy items in with Assign.
		/// </summary>
		private EntitySet<MGOrdImp> _Set_MGOrdImp;
		private EntitySet<PRBLMateriale> _Set_PRBLMateriale;
		private EntitySet<MGMov> _Set_MGMov;
		private EntitySet<PRRLAttivita> _Set_PRRLAttivita;
		private EntitySet<PRVRMateriale> _Set_PRVRMateriale;
		private EntitySet<PRTRMateriale> _Set_PRTRMateriale;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<ARLotto> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public ARLotto()
		{
			_ChangeTracker = new ChangeTracker<ARLotto>();
			_Set_MGOrdImp = new EntitySet<MGOrdImp>(attach_Set_MGOrdImp, detach_Set_MGOrdImp);
			_Set_PRBLMateriale = new EntitySet<PRBLMateriale>(attach_Set_PRBLMateriale, detach_Set_PRBLMateriale);
			_Set_MGMov = new EntitySet<MGMov>(attach_Set_MGMov, detach_Set_MGMov);
			_Set_PRRLAttivita = new EntitySet<PRRLAttivita>(attach_Set_PRRLAttivita, detach_Set_PRRLAttivita);
			_Set_PRVRMateriale = new EntitySet<PRVRMateriale>(attach_Set_PRVRMateriale, detach_Set_PRVRMateriale);
			_Set_PRTRMateriale = new EntitySet<PRTRMateriale>(attach_Set_PRTRMateriale, detach_Set_PRTRMateriale);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The guard runs before the attach, so with deferred loading on nothing from this call
			// reaches the context.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Children are visited only for an insert, set by set in the order listed; an empty
			// set adds nothing.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_MGOrdImp.ForEach(e => e.AttachToContext(dc));
				Set_PRBLMateriale.ForEach(e => e.AttachToContext(dc));
				Set_MGMov.ForEach(e => e.AttachToContext(dc));
				Set_PRRLAttivita.ForEach(e => e.AttachToContext(dc));
				Set_PRVRMateriale.ForEach(e => e.AttachToContext(dc));
				Set_PRTRMateriale.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// First half of the composite key and also the ThisKey of Ref_AR. Every child set below
		/// joins on it together with Cd_ARLotto.
		/// </summary>
		[Column(Storage="_Cd_AR", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AR
		{
			get { return _Cd_AR; }
			set { if (_Cd_AR != value) { SendPropertyChanging(); _Cd_AR = value; SendPropertyChanged("Cd_AR"); } }
		}

		[Column(Storage="_Cd_ARLotto", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARLotto
		{
			get { return _Cd_ARLotto; }
			set { if (_Cd_ARLotto != value) { SendPropertyChanging(); _Cd_ARLotto = value; SendPropertyChanged("Cd_ARLotto"); } }
		}

		/// <summary>
		/// The attribute has no CanBeNull, so it keeps LINQ to SQL's default for a reference type,
		/// which allows null, as the Null in DbType does.
		/// </summary>
		[Column(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF
		{
			get { return _Cd_CF; }
			set { if (_Cd_CF != value) { SendPropertyChanging(); _Cd_CF = value; SendPropertyChanged("Cd_CF"); } }
		}

		/// <summary>
		/// Not Null in DbType and CanBeNull=false in the mapping, although the setter itself does
		/// not check for null.
		/// </summary>
		[Column(Storage="_Descrizione", DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get { return _Descrizione; }
			set { if (_Descrizione != value) { SendPropertyChanging(); _Descrizione = value; SendPropertyChanged("Descrizione"); } }
		}

		[Association(Name="FK_ARLotto_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get { return _Ref_AR.Entity; }
			set
			{
				AR previousValue = _Ref_AR.Entity;
				if (previousValue != value || !_Ref_AR.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_AR.Entity = null; previousValue.Set_ARLotto.Remove(this); }
					_Ref_AR.Entity = value;
					// Writing value.Cd_AR into _Cd_AR gives this row a different key. Example:
					// with Cd_ARLotto "L1", assigning an AR whose Cd_AR is "A1" makes the key (A1,
					// L1); assigning null leaves (null, L1).
					if (value != null) { value.Set_ARLotto.Add(this); _Cd_AR = value.Cd_AR; }
					else { _Cd_AR = default(string); }
					SendPropertyChanged("Ref_AR");
				}
			}
		}

		[Association(Name="FK_ARLotto_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get { return _Ref_CF.Entity; }
			set
			{
				CF previousValue = _Ref_CF.Entity;
				if (previousValue != value || !_Ref_CF.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// The CF side keeps these rows in its Set_ARLotto. The old CF's entry is
					// dropped before the new one is added, and Cd_CF follows the new CF.
					if (previousValue != null) { _Ref_CF.Entity = null; previousValue.Set_ARLotto.Remove(this); }
					_Ref_CF.Entity = value;
					if (value != null) { value.Set_ARLotto.Add(this); _Cd_CF = value.Cd_CF; }
					else { _Cd_CF = default(string); }
					SendPropertyChanged("Ref_CF");
				}
			}
		}

		/// <summary>
		/// A MGOrdImp row belongs here only when its Cd_AR and Cd_ARLotto both equal this row's.
		/// </summary>
		[Association(Name="FK_MGOrdImp_ARLotto", Storage="_Set_MGOrdImp", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto")]
		public EntitySet<MGOrdImp> Set_MGOrdImp
		{
			get { return _Set_MGOrdImp; }
			set { _Set_MGOrdImp.Assign(value); }
		}
		/// <summary>
		/// Adding to the set raises PropertyChanging on this row and points the child's Ref_ARLotto
		/// here; removing it assigns null.
		/// </summary>
		private void attach_Set_MGOrdImp(MGOrdImp entity) { SendPropertyChanging(); entity.Ref_ARLotto = this; }
		private void detach_Set_MGOrdImp(MGOrdImp entity) { SendPropertyChanging(); entity.Ref_ARLotto = null; }

		[Association(Name="FK_PrBLMateriale_ARLotto", Storage="_Set_PRBLMateriale", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto")]
		public EntitySet<PRBLMateriale> Set_PRBLMateriale
		{
			get { return _Set_PRBLMateriale; }
			set { _Set_PRBLMateriale.Assign(value); }
		}
		private void attach_Set_PRBLMateriale(PRBLMateriale entity) { SendPropertyChanging(); entity.Ref_ARLotto = this; }
		private void detach_Set_PRBLMateriale(PRBLMateriale entity) { SendPropertyChanging(); entity.Ref_ARLotto = null; }

		[Association(Name="FK_MGMov_ARLotto", Storage="_Set_MGMov", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto")]
		public EntitySet<MGMov> Set_MGMov
		{
			get { return _Set_MGMov; }
			set { _Set_MGMov.Assign(value); }
		}
		private void attach_Set_MGMov(MGMov entity) { SendPropertyChanging(); entity.Ref_ARLotto = this; }
		private void detach_Set_MGMov(MGMov entity) { SendPropertyChanging(); entity.Ref_ARLotto = null; }

		/// <summary>
		/// The production sets follow the same two-column join and the same Ref_ARLotto callbacks
		/// as the warehouse sets above.
		/// </summary>
		[Association(Name="FK_PRRLAttivita_ARLotto", Storage="_Set_PRRLAttivita", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto")]
		public EntitySet<PRRLAttivita> Set_PRRLAttivita
		{
			get { return _Set_PRRLAttivita; }
			set { _Set_PRRLAttivita.Assign(value); }
		}
		private void attach_Set_PRRLAttivita(PRRLAttivita entity) { SendPropertyChanging(); entity.Ref_ARLotto = this; }
		private void detach_Set_PRRLAttivita(PRRLAttivita entity) { SendPropertyChanging(); entity.Ref_ARLotto = null; }

		[Association(Name="FK_PrVRMateriale_ARLotto", Storage="_Set_PRVRMateriale", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto")]
		public EntitySet<PRVRMateriale> Set_PRVRMateriale
		{
			get { return _Set_PRVRMateriale; }
			set { _Set_PRVRMateriale.Assign(value); }
		}
		private void attach_Set_PRVRMateriale(PRVRMateriale entity) { SendPropertyChanging(); entity.Ref_ARLotto = this; }
		private void detach_Set_PRVRMateriale(PRVRMateriale entity) { SendPropertyChanging(); entity.Ref_ARLotto = null; }

		[Association(Name="FK_PrTRMateriale_ARLotto", Storage="_Set_PRTRMateriale", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto")]
		public EntitySet<PRTRMateriale> Set_PRTRMateriale
		{
			get { return _Set_PRTRMateriale; }
			set { _Set_PRTRMateriale.Assign(value); }
		}
		/// <summary>
		/// The last set AttachToContext visits for an inserted row.
		/// </summary>
		private void attach_Set_PRTRMateriale(PRTRMateriale entity) { SendPropertyChanging(); entity.Ref_ARLotto = this; }
		private void detach_Set_PRTRMateriale(PRTRMateriale entity) { SendPropertyChanging(); entity.Ref_ARLotto = null; }
	}
}
