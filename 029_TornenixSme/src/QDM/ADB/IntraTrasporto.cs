// Entity of dbo.IntraTrasporto, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.IntraTrasporto.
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
	/// Maps dbo.IntraTrasporto, keyed by a one-character code, with the Intra and CF rows that
	/// reference that code.
	/// </summary>
	[Table(Name="dbo.IntraTrasporto")]
	[TableEx(Description="dbo.IntraTrasporto", IsView=false, PrimaryKeys="Cd_IntraTrasporto")]
	[Serializable]
	public class IntraTrasporto : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<IntraTrasporto>
	{
		/// <summary>
		/// One shared args instance serves all change-before notifications.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_IntraTrasporto;
		private EntitySet<Intra> _Set_Intra;
		private EntitySet<CF> _Set_CF;

		/// <summary>
		/// Serialized as "$ChangeTracker" so the change state survives a JSON round trip;
		/// ChangeAction.Insert triggers the cascade in AttachToContext.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<IntraTrasporto> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raised before each field change and before each membership change in the two sets.
		/// </summary>
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public IntraTrasporto()
		{
			_ChangeTracker = new ChangeTracker<IntraTrasporto>();
			// Adding an Intra or CF here sets its Ref_IntraTrasporto to this instance through the
			// attach callback; removing it clears that reference.
			_Set_Intra = new EntitySet<Intra>(attach_Set_Intra, detach_Set_Intra);
			_Set_CF = new EntitySet<CF>(attach_Set_CF, detach_Set_CF);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// Throws when DeferredLoadingEnabled is true, before AttachEntity runs.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Intra children are attached before CF children, and only for a row marked for
			// insert.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_Intra.ForEach(e => e.AttachToContext(dc));
				Set_CF.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Primary key of one character; UpdateCheck.WhenChanged uses it for concurrency only after
		/// a modification.
		/// </summary>
		[Column(Storage="_Cd_IntraTrasporto", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraTrasporto
		{
			get { return _Cd_IntraTrasporto; }
			// No events are raised when the new value equals the stored one.
			set { if (_Cd_IntraTrasporto != value) { SendPropertyChanging(); _Cd_IntraTrasporto = value; SendPropertyChanged("Cd_IntraTrasporto"); } }
		}

		[Association(Name="FK_INTRA_INTRATrasporto", Storage="_Set_Intra", ThisKey="Cd_IntraTrasporto", OtherKey="Cd_IntraTrasporto")]
		public EntitySet<Intra> Set_Intra
		{
			get { return _Set_Intra; }
			// Assign replaces the contents without replacing the EntitySet, so the callbacks wired
			// in the constructor still fire.
			set { _Set_Intra.Assign(value); }
		}
		/// <summary>
		/// Raises PropertyChanging, then sets the Intra child's reference to this instance.
		/// </summary>
		private void attach_Set_Intra(Intra entity) { SendPropertyChanging(); entity.Ref_IntraTrasporto = this; }
		private void detach_Set_Intra(Intra entity) { SendPropertyChanging(); entity.Ref_IntraTrasporto = null; }

		/// <summary>
		/// The CF rows join on Cd_IntraTrasporto, the same key the Intra set uses.
		/// </summary>
		[Association(Name="FK_CF_INTRATrasporto", Storage="_Set_CF", ThisKey="Cd_IntraTrasporto", OtherKey="Cd_IntraTrasporto")]
		public EntitySet<CF> Set_CF
		{
			get { return _Set_CF; }
			set { _Set_CF.Assign(value); }
		}
		/// <summary>
		/// Keeps the CF child's Ref_IntraTrasporto in step with its membership in this set.
		/// </summary>
		private void attach_Set_CF(CF entity) { SendPropertyChanging(); entity.Ref_IntraTrasporto = this; }
		private void detach_Set_CF(CF entity) { SendPropertyChanging(); entity.Ref_IntraTrasporto = null; }
	}
}
