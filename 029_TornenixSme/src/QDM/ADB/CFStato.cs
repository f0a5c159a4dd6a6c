// Entity of dbo.CFStato, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CFStato.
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
	/// The key is composite: a Cd_CFStato is unique only together with TipoCF, so the same code may
	/// exist once for each TipoCF value.
	/// </summary>
	[Table(Name="dbo.CFStato")]
	[TableEx(Description="dbo.CFStato", IsView=false, PrimaryKeys="Cd_CFStato,TipoCF")]
	[Serializable]
	public class CFStato : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CFStato>
	{
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_CFStato;
		private string _TipoCF;
		private EntitySet<CF> _Set_CF;

		/// <summary>
		/// Serialized as "$ChangeTracker". Its ChangeAction decides in AttachToContext whether
		/// Set_CF is walked.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CFStato> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CFStato()
		{
			_ChangeTracker = new ChangeTracker<CFStato>();
			// Wires Set_CF to the callbacks that set or clear each CF's Ref_CFStato as rows enter
			// or leave the set.
			_Set_CF = new EntitySet<CF>(attach_Set_CF, detach_Set_CF);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// Rejecting a deferred-loading context comes first, before AttachEntity touches the
			// context.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Only for an insert are the CF rows attached too, each through its own
			// AttachToContext; otherwise this state is attached alone.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_CF.ForEach(e => e.AttachToContext(dc));
			}
		}

		[Column(Storage="_Cd_CFStato", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFStato
		{
			get { return _Cd_CFStato; }
			set { if (_Cd_CFStato != value) { SendPropertyChanging(); _Cd_CFStato = value; SendPropertyChanged("Cd_CFStato"); } }
		}

		/// <summary>
		/// TipoCF is the one-character second half of the primary key. Like Cd_CFStato, it enters
		/// update conflict checks only when it has changed.
		/// </summary>
		[Column(Storage="_TipoCF", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string TipoCF
		{
			get { return _TipoCF; }
			set { if (_TipoCF != value) { SendPropertyChanging(); _TipoCF = value; SendPropertyChanged("TipoCF"); } }
		}

		/// <summary>
		/// CF rows are matched on both key parts, listed here as TipoCF then Cd_CFStato. ThisKey
		/// and OtherKey pair up by position, so both lists must keep the same order.
		/// </summary>
		[Association(Name="FK_CF_CFStato", Storage="_Set_CF", ThisKey="TipoCF,Cd_CFStato", OtherKey="TipoCF,Cd_CFStato")]
		public EntitySet<CF> Set_CF
		{
			get { return _Set_CF; }
			// Assign keeps the same EntitySet instance, so the callbacks stay attached.
			set { _Set_CF.Assign(value); }
		}
		/// <summary>
		/// Adding a CF raises PropertyChanging on this state, then points the CF's Ref_CFStato
		/// here. Removing one sets that reference to null.
		/// </summary>
		private void attach_Set_CF(CF entity) { SendPropertyChanging(); entity.Ref_CFStato = this; }
		private void detach_Set_CF(CF entity) { SendPropertyChanging(); entity.Ref_CFStato = null; }
	}
}
