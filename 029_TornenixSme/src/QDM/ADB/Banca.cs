// Entity of dbo.Banca, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.Banca.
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
	/// Keeps a row whose primary key Cd_CGConto is also the foreign key to a CGConto, in a
	/// one-to-one link kept through CGConto.Ext_Banca rather than a set. Two more CGConto
	/// references, a Provincia and a Nazione hang off nullable code columns. Cd_Nazione is shared:
	/// both Ref_Nazione and Ref_Provincia write it. Six EntitySet collections hold rows of other
	/// tables whose own column, such as Cd_CGConto_Banca, matches this Cd_CGConto; their callbacks
	/// set or clear the child's reference back here. AttachToContext attaches the row and, for an
	/// insert, every child in those sets.
	/// </summary>
	[Table(Name="dbo.Banca")]
	[TableEx(Description="dbo.Banca", IsView=false, PrimaryKeys="Cd_CGConto")]
	[Serializable]
	public class Banca : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<Banca>
	{
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_CGConto;
		private string _Cd_CGConto_Portafoglio;
		private string _Cd_CGConto_Sbf;
		private string _Cd_Nazione;
		private string _Cd_Provincia;
		private EntityRef<CGConto> _Ref_CGConto;
		private EntityRef<CGConto> _Ref_CGConto_Portafoglio;
		private EntityRef<CGConto> _Ref_CGConto_Sbf;
		private EntityRef<Provincia> _Ref_Provincia;
		private EntityRef<Nazione> _Ref_Nazione;
		/// <summary>
		/// Each set name ends with the child column it joins on where that differs from this key,
		/// for example _CGConto_Banca for children joined through Cd_CGConto_Banca.
		/// </summary>
		private EntitySet<DOTes> _Set_DOTes_CGConto_Banca;
		private EntitySet<PG> _Set_PG_CGConto_Banca;
		private EntitySet<SCDistinta> _Set_SCDistinta;
		private EntitySet<CGMovT> _Set_CGMovT_CGConto_Banca;
		private EntitySet<Contribuente> _Set_Contribuente_VF_Cd_CGConto_Banca;
		private EntitySet<F24Delega> _Set_F24Delega_CGConto_Banca;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<Banca> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public Banca()
		{
			_ChangeTracker = new ChangeTracker<Banca>();
			_Set_DOTes_CGConto_Banca = new EntitySet<DOTes>(attach_Set_DOTes_CGConto_Banca, detach_Set_DOTes_CGConto_Banca);
			_Set_PG_CGConto_Banca = new EntitySet<PG>(attach_Set_PG_CGConto_Banca, detach_Set_PG_CGConto_Banca);
			_Set_SCDistinta = new EntitySet<SCDistinta>(attach_Set_SCDistinta, detach_Set_SCDistinta);
			_Set_CGMovT_CGConto_Banca = new EntitySet<CGMovT>(attach_Set_CGMovT_CGConto_Banca, detach_Set_CGMovT_CGConto_Banca);
			_Set_Contribuente_VF_Cd_CGConto_Banca = new EntitySet<Contribuente>(attach_Set_Contribuente_VF_Cd_CGConto_Banca, detach_Set_Contribuente_VF_Cd_CGConto_Banca);
			_Set_F24Delega_CGConto_Banca = new EntitySet<F24Delega>(attach_Set_F24Delega_CGConto_Banca, detach_Set_F24Delega_CGConto_Banca);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The guard runs before the attach, so a deferred-loading context gets an exception
			// and no entity from this call.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Only an inserted row carries its six child sets into the context; otherwise the sets
			// are not read at all.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_DOTes_CGConto_Banca.ForEach(e => e.AttachToContext(dc));
				Set_PG_CGConto_Banca.ForEach(e => e.AttachToContext(dc));
				Set_SCDistinta.ForEach(e => e.AttachToContext(dc));
				Set_CGMovT_CGConto_Banca.ForEach(e => e.AttachToContext(dc));
				Set_Contribuente_VF_Cd_CGConto_Banca.ForEach(e => e.AttachToContext(dc));
				Set_F24Delega_CGConto_Banca.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// The key is both identity and foreign key. Ref_CGConto's setter overwrites it directly in
		/// the backing field, and setting it here does not touch _Ref_CGConto.
		/// </summary>
		[Column(Storage="_Cd_CGConto", DbType="char(12) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto
		{
			get { return _Cd_CGConto; }
			set { if (_Cd_CGConto != value) { SendPropertyChanging(); _Cd_CGConto = value; SendPropertyChanged("Cd_CGConto"); } }
		}

		/// <summary>
		/// No CanBeNull in the attribute, so LINQ to SQL's default for a reference type applies and
		/// null is allowed, matching the Null in DbType.
		/// </summary>
		[Column(Storage="_Cd_CGConto_Portafoglio", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Portafoglio
		{
			get { return _Cd_CGConto_Portafoglio; }
			set { if (_Cd_CGConto_Portafoglio != value) { SendPropertyChanging(); _Cd_CGConto_Portafoglio = value; SendPropertyChanged("Cd_CGConto_Portafoglio"); } }
		}

		[Column(Storage="_Cd_CGConto_Sbf", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Sbf
		{
			get { return _Cd_CGConto_Sbf; }
			set { if (_Cd_CGConto_Sbf != value) { SendPropertyChanging(); _Cd_CGConto_Sbf = value; SendPropertyChanged("Cd_CGConto_Sbf"); } }
		}

		/// <summary>
		/// Cd_Nazione is the ThisKey of Ref_Nazione and the first column of Ref_Provincia's
		/// ThisKey, so a write through either reference changes a column both associations use.
		/// </summary>
		[Column(Storage="_Cd_Nazione", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione
		{
			get { return _Cd_Nazione; }
			set { if (_Cd_Nazione != value) { SendPropertyChanging(); _Cd_Nazione = value; SendPropertyChanged("Cd_Nazione"); } }
		}

		[Column(Storage="_Cd_Provincia", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Provincia
		{
			get { return _Cd_Provincia; }
			set { if (_Cd_Provincia != value) { SendPropertyChanging(); _Cd_Provincia = value; SendPropertyChanged("Cd_Provincia"); } }
		}

		[Association(Name="FK_Banca_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto
		{
			get { return _Ref_CGConto.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto.Entity;
				if (previousValue != value || !_Ref_CGConto.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// One-to-one link: the old CGConto's Ext_Banca is cleared instead of a set
					// entry being removed. The EntityRef is emptied first, so if clearing
					// Ext_Banca calls back here with null, the guard above ends that call.
					if (previousValue != null) { _Ref_CGConto.Entity = null; previousValue.Ext_Banca = null; }
					_Ref_CGConto.Entity = value;
					// Example: assigning a CGConto whose Cd_CGConto is "B1" makes "B1" this row's
					// key and points that account's Ext_Banca at this row. Assigning null leaves
					// the key null.
					if (value != null) { value.Ext_Banca = this; _Cd_CGConto = value.Cd_CGConto; }
					else { _Cd_CGConto = default(string); }
					SendPropertyChanged("Ref_CGConto");
				}
			}
		}

		[Association(Name="FK_Banca_CGConto_Portafoglio", Storage="_Ref_CGConto_Portafoglio", ThisKey="Cd_CGConto_Portafoglio", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Portafoglio
		{
			get { return _Ref_CGConto_Portafoglio.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_Portafoglio.Entity;
				if (previousValue != value || !_Ref_CGConto_Portafoglio.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// Portafoglio and Sbf are separate associations to CGConto, each kept in its
					// own set on the CGConto side, so one account can appear in both.
					if (previousValue != null) { _Ref_CGConto_Portafoglio.Entity = null; previousValue.Set_Banca_Portafoglio.Remove(this); }
					_Ref_CGConto_Portafoglio.Entity = value;
					if (value != null) { value.Set_Banca_Portafoglio.Add(this); _Cd_CGConto_Portafoglio = value.Cd_CGConto; }
					else { _Cd_CGConto_Portafoglio = default(string); }
					SendPropertyChanged("Ref_CGConto_Portafoglio");
				}
			}
		}

		[Association(Name="FK_Banca_CGConto_Sbf", Storage="_Ref_CGConto_Sbf", ThisKey="Cd_CGConto_Sbf", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Sbf
		{
			get { return _Ref_CGConto_Sbf.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_Sbf.Entity;
				if (previousValue != value || !_Ref_CGConto_Sbf.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CGConto_Sbf.Entity = null; previousValue.Set_Banca_Sbf.Remove(this); }
					_Ref_CGConto_Sbf.Entity = value;
					if (value != null) { value.Set_Banca_Sbf.Add(this); _Cd_CGConto_Sbf = value.Cd_CGConto; }
					else { _Cd_CGConto_Sbf = default(string); }
					SendPropertyChanged("Ref_CGConto_Sbf");
				}
			}
		}

		[Association(Name="FK_Banca_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia
		{
			get { return _Ref_Provincia.Entity; }
			set
			{
				Provincia previousValue = _Ref_Provincia.Entity;
				if (previousValue != value || !_Ref_Provincia.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Provincia.Entity = null; previousValue.Set_Banca.Remove(this); }
					_Ref_Provincia.Entity = value;
					// Both columns of the two-part key are copied. Example: a Provincia with
					// Cd_Nazione "IT" and Cd_Provincia "MI" writes both here. Null clears both,
					// including the Cd_Nazione that Ref_Nazione joins on, while _Ref_Nazione
					// itself is not touched.
					if (value != null) { value.Set_Banca.Add(this); _Cd_Nazione = value.Cd_Nazione; _Cd_Provincia = value.Cd_Provincia; }
					else { _Cd_Nazione = default(string); _Cd_Provincia = default(string); }
					SendPropertyChanged("Ref_Provincia");
				}
			}
		}

		[Association(Name="FK_Banca_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione
		{
			get { return _Ref_Nazione.Entity; }
			set
			{
				Nazione previousValue = _Ref_Nazione.Entity;
				if (previousValue != value || !_Ref_Nazione.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Nazione.Entity = null; previousValue.Set_Banca.Remove(this); }
					_Ref_Nazione.Entity = value;
					// Writes only Cd_Nazione, leaving Cd_Provincia and _Ref_Provincia as they are.
					// Ref_Provincia's key columns then pair the new nation code with the old
					// province code.
					if (value != null) { value.Set_Banca.Add(this); _Cd_Nazione = value.Cd_Nazione; }
					else { _Cd_Nazione = default(string); }
					SendPropertyChanged("Ref_Nazione");
				}
			}
		}

		/// <summary>
		/// A DOTes row is in this set when its Cd_CGConto_Banca equals this row's Cd_CGConto.
		/// </summary>
		[Association(Name="FK_DOTes_Banca", Storage="_Set_DOTes_CGConto_Banca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Banca")]
		public EntitySet<DOTes> Set_DOTes_CGConto_Banca
		{
			get { return _Set_DOTes_CGConto_Banca; }
			set { _Set_DOTes_CGConto_Banca.Assign(value); }
		}
		private void attach_Set_DOTes_CGConto_Banca(DOTes entity) { SendPropertyChanging(); entity.Ref_CGConto_Banca = this; }
		private void detach_Set_DOTes_CGConto_Banca(DOTes entity) { SendPropertyChanging(); entity.Ref_CGConto_Banca = null; }

		[Association(Name="FK_PG_Banca", Storage="_Set_PG_CGConto_Banca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Banca")]
		public EntitySet<PG> Set_PG_CGConto_Banca
		{
			get { return _Set_PG_CGConto_Banca; }
			set { _Set_PG_CGConto_Banca.Assign(value); }
		}
		private void attach_Set_PG_CGConto_Banca(PG entity) { SendPropertyChanging(); entity.Ref_CGConto_Banca = this; }
		private void detach_Set_PG_CGConto_Banca(PG entity) { SendPropertyChanging(); entity.Ref_CGConto_Banca = null; }

		/// <summary>
		/// SCDistinta joins on its own column named Cd_CGConto, and its back-reference is named
		/// Ref_Banca rather than Ref_CGConto_Banca.
		/// </summary>
		[Association(Name="FK_SCDistinta_Banca", Storage="_Set_SCDistinta", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto")]
		public EntitySet<SCDistinta> Set_SCDistinta
		{
			get { return _Set_SCDistinta; }
			set { _Set_SCDistinta.Assign(value); }
		}
		private void attach_Set_SCDistinta(SCDistinta entity) { SendPropertyChanging(); entity.Ref_Banca = this; }
		private void detach_Set_SCDistinta(SCDistinta entity) { SendPropertyChanging(); entity.Ref_Banca = null; }

		[Association(Name="FK_CGMovT_Banca", Storage="_Set_CGMovT_CGConto_Banca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Banca")]
		public EntitySet<CGMovT> Set_CGMovT_CGConto_Banca
		{
			get { return _Set_CGMovT_CGConto_Banca; }
			set { _Set_CGMovT_CGConto_Banca.Assign(value); }
		}
		private void attach_Set_CGMovT_CGConto_Banca(CGMovT entity) { SendPropertyChanging(); entity.Ref_CGConto_Banca = this; }
		private void detach_Set_CGMovT_CGConto_Banca(CGMovT entity) { SendPropertyChanging(); entity.Ref_CGConto_Banca = null; }

		/// <summary>
		/// Contribuente joins through VF_Cd_CGConto_Banca, and its back-reference is
		/// Ref_VF_Cd_CGConto_Banca.
		/// </summary>
		[Association(Name="FK_Contribuente_VF_Cd_CGConto_Banca", Storage="_Set_Contribuente_VF_Cd_CGConto_Banca", ThisKey="Cd_CGConto", OtherKey="VF_Cd_CGConto_Banca")]
		public EntitySet<Contribuente> Set_Contribuente_VF_Cd_CGConto_Banca
		{
			get { return _Set_Contribuente_VF_Cd_CGConto_Banca; }
			set { _Set_Contribuente_VF_Cd_CGConto_Banca.Assign(value); }
		}
		private void attach_Set_Contribuente_VF_Cd_CGConto_Banca(Contribuente entity) { SendPropertyChanging(); entity.Ref_VF_Cd_CGConto_Banca = this; }
		private void detach_Set_Contribuente_VF_Cd_CGConto_Banca(Contribuente entity) { SendPropertyChanging(); entity.Ref_VF_Cd_CGConto_Banca = null; }

		[Association(Name="FK_F24Delega_Banca", Storage="_Set_F24Delega_CGConto_Banca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Banca")]
		public EntitySet<F24Delega> Set_F24Delega_CGConto_Banca
		{
			get { return _Set_F24Delega_CGConto_Banca; }
			set { _Set_F24Delega_CGConto_Banca.Assign(value); }
		}
		/// <summary>
		/// F24Delega rows are attached and detached through Ref_CGConto_Banca, like DOTes, PG and
		/// CGMovT; this is the last set AttachToContext visits.
		/// </summary>
		private void attach_Set_F24Delega_CGConto_Banca(F24Delega entity) { SendPropertyChanging(); entity.Ref_CGConto_Banca = this; }
		private void detach_Set_F24Delega_CGConto_Banca(F24Delega entity) { SendPropertyChanging(); entity.Ref_CGConto_Banca = null; }
	}
}
