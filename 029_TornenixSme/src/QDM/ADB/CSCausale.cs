// Entity of dbo.CSCausale, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CSCausale.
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
	/// Maps one row of dbo.CSCausale, keyed by a three-character code, and keeps both ends of its
	/// four associations in step while raising change notifications. Each column setter raises
	/// PropertyChanging and then PropertyChanged only when the value differs. Ref_CGCausale holds a
	/// parent CGCausale and writes that parent's key into Cd_CGCausale. The three EntitySet fields
	/// hold child rows, and their add and remove callbacks point each child's Ref_CSCausale back
	/// here or clear it. AttachToContext hands the row to a DC and, when its tracker marks it for
	/// insert, walks every child set, so a new graph is attached in one call.
	/// </summary>
	[Table(Name="dbo.CSCausale")]
	[TableEx(Description="dbo.CSCausale", IsView=false, PrimaryKeys="Cd_CSCausale")]
	[Serializable]
	public class CSCausale : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CSCausale>
	{
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging, so
		/// listeners learn that the row is about to change but not which member.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_CSCausale;
		private string _Cd_CGCausale;
		private string _Tipo;
		private EntityRef<CGCausale> _Ref_CGCausale;
		private EntitySet<CGCausale> _Set_CGCausale;
		private EntitySet<CSMov> _Set_CSMov;
		private EntitySet<CGMovR> _Set_CGMovR;

		/// <summary>
		/// Newtonsoft.Json serializes this under the name "$ChangeTracker", so the pending change
		/// action travels with the row; AttachToContext reads it to decide whether to cascade.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CSCausale> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CSCausale()
		{
			_ChangeTracker = new ChangeTracker<CSCausale>();
			// Each set gets callbacks that run as entities are added or removed and set or clear
			// the child's back-reference; the EntityRef field needs no setup because its default
			// value starts with nothing assigned.
			_Set_CGCausale = new EntitySet<CGCausale>(attach_Set_CGCausale, detach_Set_CGCausale);
			_Set_CSMov = new EntitySet<CSMov>(attach_Set_CSMov, detach_Set_CSMov);
			_Set_CGMovR = new EntitySet<CGMovR>(attach_Set_CGMovR, detach_Set_CGMovR);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The guard comes before any attachment, so a context with deferred loading switched
			// on gets an exception and no part of the graph is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Only a row marked for insert cascades to its children; for any other action the
			// child rows must be attached by their own calls.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_CGCausale.ForEach(e => e.AttachToContext(dc));
				Set_CSMov.ForEach(e => e.AttachToContext(dc));
				Set_CGMovR.ForEach(e => e.AttachToContext(dc));
			}
		}

		[Column(Storage="_Cd_CSCausale", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CSCausale
		{
			get { return _Cd_CSCausale; }
			set { if (_Cd_CSCausale != value) { SendPropertyChanging(); _Cd_CSCausale = value; SendPropertyChanged("Cd_CSCausale"); } }
		}

		[Column(Storage="_Cd_CGCausale", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGCausale
		{
			get { return _Cd_CGCausale; }
			set { if (_Cd_CGCausale != value) { SendPropertyChanging(); _Cd_CGCausale = value; SendPropertyChanged("Cd_CGCausale"); } }
		}

		[Column(Storage="_Tipo", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Tipo
		{
			get { return _Tipo; }
			set { if (_Tipo != value) { SendPropertyChanging(); _Tipo = value; SendPropertyChanged("Tipo"); } }
		}

		[Association(Name="FK_CSCausale_CGCausale", Storage="_Ref_CGCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausale
		{
			get { return _Ref_CGCausale.Entity; }
			set
			{
				CGCausale previousValue = _Ref_CGCausale.Entity;
				// The block also runs when the value is unchanged but nothing was ever loaded or
				// assigned: on a fresh row, setting null still enters, stores null in Cd_CGCausale
				// and raises both events.
				if (previousValue != value || !_Ref_CGCausale.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// The reference is cleared before Remove, so a detach callback that sets
					// Ref_CGCausale back to null finds null already stored with a value assigned,
					// and returns without re-entering.
					if (previousValue != null) { _Ref_CGCausale.Entity = null; previousValue.Set_CSCausale.Remove(this); }
					_Ref_CGCausale.Entity = value;
					// The key is written to the field directly, so Cd_CGCausale follows the parent
					// without raising its own events; a null parent leaves it null.
					if (value != null) { value.Set_CSCausale.Add(this); _Cd_CGCausale = value.Cd_CGCausale; }
					else { _Cd_CGCausale = default(string); }
					SendPropertyChanged("Ref_CGCausale");
				}
			}
		}

		[Association(Name="FK_CGCausale_CSCausale", Storage="_Set_CGCausale", ThisKey="Cd_CSCausale", OtherKey="Cd_CSCausale")]
		public EntitySet<CGCausale> Set_CGCausale
		{
			get { return _Set_CGCausale; }
			// Assign copies the given entities into the existing set rather than replacing the set
			// object, so the attach and detach callbacks stay in force.
			set { _Set_CGCausale.Assign(value); }
		}
		/// <summary>
		/// Adding a CGCausale to this set points its Ref_CSCausale at this row, and removing it
		/// sets that reference to null; the same holds for the CSMov and CGMovR sets below.
		/// </summary>
		private void attach_Set_CGCausale(CGCausale entity) { SendPropertyChanging(); entity.Ref_CSCausale = this; }
		private void detach_Set_CGCausale(CGCausale entity) { SendPropertyChanging(); entity.Ref_CSCausale = null; }

		[Association(Name="FK_CSMov_CSCausale", Storage="_Set_CSMov", ThisKey="Cd_CSCausale", OtherKey="Cd_CSCausale")]
		public EntitySet<CSMov> Set_CSMov
		{
			get { return _Set_CSMov; }
			set { _Set_CSMov.Assign(value); }
		}
		private void attach_Set_CSMov(CSMov entity) { SendPropertyChanging(); entity.Ref_CSCausale = this; }
		private void detach_Set_CSMov(CSMov entity) { SendPropertyChanging(); entity.Ref_CSCausale = null; }

		[Association(Name="FK_CGMovR_CSCausale", Storage="_Set_CGMovR", ThisKey="Cd_CSCausale", OtherKey="Cd_CSCausale")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get { return _Set_CGMovR; }
			set { _Set_CGMovR.Assign(value); }
		}
		private void attach_Set_CGMovR(CGMovR entity) { SendPropertyChanging(); entity.Ref_CSCausale = this; }
		private void detach_Set_CGMovR(CGMovR entity) { SendPropertyChanging(); entity.Ref_CSCausale = null; }
	}
}
