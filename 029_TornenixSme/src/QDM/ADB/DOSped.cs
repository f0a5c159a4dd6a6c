// Entity of dbo.DOSped, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.DOSped.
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
	/// Row keyed by a three-character code that owns three child collections, DOTes, DO and CF,
	/// each joined on Cd_DOSped.
	/// </summary>
	[Table(Name="dbo.DOSped")]
	[TableEx(Description="dbo.DOSped", IsView=false, PrimaryKeys="Cd_DOSped")]
	[Serializable]
	public class DOSped : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DOSped>
	{
		/// <summary>
		/// Reused for every PropertyChanging raise; its empty name means no particular property is
		/// named.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_DOSped;
		private EntitySet<DOTes> _Set_DOTes;
		private EntitySet<DO> _Set_DO;
		private EntitySet<CF> _Set_CF;

		/// <summary>
		/// Serialized as "$ChangeTracker". Its ChangeAction decides whether AttachToContext
		/// descends into the three sets.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<DOSped> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public DOSped()
		{
			_ChangeTracker = new ChangeTracker<DOSped>();
			// Each set gets callbacks that LINQ to SQL runs on add and remove, so the child's
			// Ref_DOSped follows membership.
			_Set_DOTes = new EntitySet<DOTes>(attach_Set_DOTes, detach_Set_DOTes);
			_Set_DO = new EntitySet<DO>(attach_Set_DO, detach_Set_DO);
			_Set_CF = new EntitySet<CF>(attach_Set_CF, detach_Set_CF);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The exception is thrown before any entity is attached to the context.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// For an insert, this row is attached first, then every DOTes, DO and CF in its sets,
			// in that order. Otherwise only this row is attached.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_DOTes.ForEach(e => e.AttachToContext(dc));
				Set_DO.ForEach(e => e.AttachToContext(dc));
				Set_CF.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Primary key. With WhenChanged it is used in the concurrency check only after it has been
		/// modified.
		/// </summary>
		[Column(Storage="_Cd_DOSped", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DOSped
		{
			get { return _Cd_DOSped; }
			set { if (_Cd_DOSped != value) { SendPropertyChanging(); _Cd_DOSped = value; SendPropertyChanged("Cd_DOSped"); } }
		}

		/// <summary>
		/// DOTes rows whose Cd_DOSped equals this key.
		/// </summary>
		[Association(Name="FK_DOTes_DOSped", Storage="_Set_DOTes", ThisKey="Cd_DOSped", OtherKey="Cd_DOSped")]
		public EntitySet<DOTes> Set_DOTes
		{
			get { return _Set_DOTes; }
			// Assign swaps the whole contents, calling detach for rows that leave and attach for
			// rows that join.
			set { _Set_DOTes.Assign(value); }
		}
		/// <summary>
		/// Raises PropertyChanging on this row, then makes the added DOTes refer back to it. Detach
		/// clears that reference.
		/// </summary>
		private void attach_Set_DOTes(DOTes entity) { SendPropertyChanging(); entity.Ref_DOSped = this; }
		private void detach_Set_DOTes(DOTes entity) { SendPropertyChanging(); entity.Ref_DOSped = null; }

		[Association(Name="FK_DO_DOSped", Storage="_Set_DO", ThisKey="Cd_DOSped", OtherKey="Cd_DOSped")]
		public EntitySet<DO> Set_DO
		{
			get { return _Set_DO; }
			set { _Set_DO.Assign(value); }
		}
		private void attach_Set_DO(DO entity) { SendPropertyChanging(); entity.Ref_DOSped = this; }
		private void detach_Set_DO(DO entity) { SendPropertyChanging(); entity.Ref_DOSped = null; }

		/// <summary>
		/// CF rows are joined on the same Cd_DOSped key as the two document sets.
		/// </summary>
		[Association(Name="FK_CF_DOSped", Storage="_Set_CF", ThisKey="Cd_DOSped", OtherKey="Cd_DOSped")]
		public EntitySet<CF> Set_CF
		{
			get { return _Set_CF; }
			set { _Set_CF.Assign(value); }
		}
		/// <summary>
		/// Same back-reference handling for CF as for DOTes and DO.
		/// </summary>
		private void attach_Set_CF(CF entity) { SendPropertyChanging(); entity.Ref_DOSped = this; }
		private void detach_Set_CF(CF entity) { SendPropertyChanging(); entity.Ref_DOSped = null; }
	}
}
