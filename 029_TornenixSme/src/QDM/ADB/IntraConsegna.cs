// Entity of dbo.IntraConsegna, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.IntraConsegna.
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
	/// Maps dbo.IntraConsegna, keyed by a one-character code, and exposes the Intra, DOPorto and CF
	/// rows that carry the same Cd_IntraConsegna.
	/// </summary>
	[Table(Name="dbo.IntraConsegna")]
	[TableEx(Description="dbo.IntraConsegna", IsView=false, PrimaryKeys="Cd_IntraConsegna")]
	[Serializable]
	public class IntraConsegna : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<IntraConsegna>
	{
		/// <summary>
		/// Reused by every SendPropertyChanging call, so notifications allocate nothing.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_IntraConsegna;
		private EntitySet<Intra> _Set_Intra;
		private EntitySet<DOPorto> _Set_DOPorto;
		private EntitySet<CF> _Set_CF;

		/// <summary>
		/// Serialized under "$ChangeTracker"; AttachToContext reads its ChangeAction to decide
		/// whether the three child sets are attached.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<IntraConsegna> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raised before each field change and before each change to the membership of the three
		/// sets.
		/// </summary>
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public IntraConsegna()
		{
			_ChangeTracker = new ChangeTracker<IntraConsegna>();
			// Each of the three sets gets its own callback pair, and every pair sets the child's
			// Ref_IntraConsegna, so a child added through any of them points back to this
			// instance.
			_Set_Intra = new EntitySet<Intra>(attach_Set_Intra, detach_Set_Intra);
			_Set_DOPorto = new EntitySet<DOPorto>(attach_Set_DOPorto, detach_Set_DOPorto);
			_Set_CF = new EntitySet<CF>(attach_Set_CF, detach_Set_CF);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// Fails fast with an exception when deferred loading is on, before this entity is
			// attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// For a pending insert the children are attached in this order: Intra, then DOPorto,
			// then CF; an empty set contributes nothing.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_Intra.ForEach(e => e.AttachToContext(dc));
				Set_DOPorto.ForEach(e => e.AttachToContext(dc));
				Set_CF.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// The one-character code is the primary key and is checked for concurrency only when
		/// modified.
		/// </summary>
		[Column(Storage="_Cd_IntraConsegna", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraConsegna
		{
			get { return _Cd_IntraConsegna; }
			// Equal values return early, so assigning the same code raises no events.
			set { if (_Cd_IntraConsegna != value) { SendPropertyChanging(); _Cd_IntraConsegna = value; SendPropertyChanged("Cd_IntraConsegna"); } }
		}

		[Association(Name="FK_INTRA_INTRAConsegna", Storage="_Set_Intra", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna")]
		public EntitySet<Intra> Set_Intra
		{
			get { return _Set_Intra; }
			// Assign replaces the members but keeps this instance, so the Intra callbacks stay
			// wired.
			set { _Set_Intra.Assign(value); }
		}
		/// <summary>
		/// The Intra child's reference moves to this instance after PropertyChanging is raised.
		/// </summary>
		private void attach_Set_Intra(Intra entity) { SendPropertyChanging(); entity.Ref_IntraConsegna = this; }
		private void detach_Set_Intra(Intra entity) { SendPropertyChanging(); entity.Ref_IntraConsegna = null; }

		/// <summary>
		/// DOPorto rows join on the same key column as the other two sets.
		/// </summary>
		[Association(Name="FK_DOPorto_INTRAConsegna", Storage="_Set_DOPorto", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna")]
		public EntitySet<DOPorto> Set_DOPorto
		{
			get { return _Set_DOPorto; }
			// Swaps the contents in place, firing detach for members that leave and attach for
			// those that arrive.
			set { _Set_DOPorto.Assign(value); }
		}
		private void attach_Set_DOPorto(DOPorto entity) { SendPropertyChanging(); entity.Ref_IntraConsegna = this; }
		private void detach_Set_DOPorto(DOPorto entity) { SendPropertyChanging(); entity.Ref_IntraConsegna = null; }

		/// <summary>
		/// CF rows also reference this code, and IntraTransazione and IntraTrasporto have CF sets
		/// of their own.
		/// </summary>
		[Association(Name="FK_CF_INTRAConsegna", Storage="_Set_CF", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna")]
		public EntitySet<CF> Set_CF
		{
			get { return _Set_CF; }
			set { _Set_CF.Assign(value); }
		}
		/// <summary>
		/// The CF child's Ref_IntraConsegna follows its membership in this set; removal sets it to
		/// null.
		/// </summary>
		private void attach_Set_CF(CF entity) { SendPropertyChanging(); entity.Ref_IntraConsegna = this; }
		private void detach_Set_CF(CF entity) { SendPropertyChanging(); entity.Ref_IntraConsegna = null; }
	}
}
