// Entity of dbo.F24SedeEnpals, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.F24SedeEnpals.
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
	/// Maps dbo.F24SedeEnpals, keyed by a four-character code, together with the F24DelegaEnte rows
	/// that reference that code.
	/// </summary>
	[Table(Name="dbo.F24SedeEnpals")]
	[TableEx(Description="dbo.F24SedeEnpals", IsView=false, PrimaryKeys="Cd_F24SedeEnpals")]
	[Serializable]
	public class F24SedeEnpals : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24SedeEnpals>
	{
		/// <summary>
		/// Shared, immutable args reused by every SendPropertyChanging call of every instance.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_F24SedeEnpals;
		private EntitySet<F24DelegaEnte> _Set_F24DelegaEnte;

		/// <summary>
		/// Kept in the JSON form under "$ChangeTracker"; each new instance gets a fresh tracker
		/// from the constructor.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<F24SedeEnpals> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Subscribers are read at call time, so an instance with no handlers raises nothing.
		/// </summary>
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public F24SedeEnpals()
		{
			_ChangeTracker = new ChangeTracker<F24SedeEnpals>();
			// Adding an F24DelegaEnte to this set runs the attach callback, which points the
			// child's Ref_F24SedeEnpals here; removing it runs the detach callback, which clears
			// that reference.
			_Set_F24DelegaEnte = new EntitySet<F24DelegaEnte>(attach_Set_F24DelegaEnte, detach_Set_F24DelegaEnte);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// Throws before calling AttachEntity, so the context is left untouched when deferred
			// loading is enabled.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Only a row marked for insert pulls its F24DelegaEnte children along; an updated or
			// unchanged one attaches just itself.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_F24DelegaEnte.ForEach(e => e.AttachToContext(dc));
			}
		}

		[Column(Storage="_Cd_F24SedeEnpals", DbType="char(4) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_F24SedeEnpals
		{
			get { return _Cd_F24SedeEnpals; }
			// Equal values skip both events, so re-assigning the same code does not mark the
			// entity as changed.
			set { if (_Cd_F24SedeEnpals != value) { SendPropertyChanging(); _Cd_F24SedeEnpals = value; SendPropertyChanged("Cd_F24SedeEnpals"); } }
		}

		[Association(Name="FK_F24DelegaEnte_F24SedeEnpals", Storage="_Set_F24DelegaEnte", ThisKey="Cd_F24SedeEnpals", OtherKey="Cd_F24SedeEnpals")]
		public EntitySet<F24DelegaEnte> Set_F24DelegaEnte
		{
			get { return _Set_F24DelegaEnte; }
			// Assign swaps contents in place, running detach for members that leave and attach for
			// those that arrive.
			set { _Set_F24DelegaEnte.Assign(value); }
		}
		/// <summary>
		/// The child's reference is set to this instance, keeping both ends of the relation
		/// consistent.
		/// </summary>
		private void attach_Set_F24DelegaEnte(F24DelegaEnte entity) { SendPropertyChanging(); entity.Ref_F24SedeEnpals = this; }
		private void detach_Set_F24DelegaEnte(F24DelegaEnte entity) { SendPropertyChanging(); entity.Ref_F24SedeEnpals = null; }
	}
}
