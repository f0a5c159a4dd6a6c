// Entity of dbo.CAFormula, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CAFormula.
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
	/// Maps dbo.CAFormula for LINQ to SQL with the single string key Cd_CAFormula. It has one
	/// parent reference (CAFormulaMis) and five child sets. Each set is kept in step with its
	/// children's Ref_CAFormula through the attach and detach callbacks further down.
	/// </summary>
	[Table(Name="dbo.CAFormula")]
	[TableEx(Description="dbo.CAFormula", IsView=false, PrimaryKeys="Cd_CAFormula")]
	[Serializable]
	public class CAFormula : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CAFormula>
	{
		/// <summary>
		/// One shared instance is reused for every PropertyChanging event, so handlers always
		/// receive an empty property name and cannot tell which member is about to change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_CAFormula;
		private int _Id_CAFormulaMis;
		private EntityRef<CAFormulaMis> _Ref_CAFormulaMis;
		private EntitySet<CATes> _Set_CATes;
		private EntitySet<CACda> _Set_CACda;
		private EntitySet<CS> _Set_CS;
		private EntitySet<CGMovR> _Set_CGMovR;
		private EntitySet<CAFormulaRev> _Set_CAFormulaRev;

		/// <summary>
		/// Json.NET serializes this property under the name "$ChangeTracker". AttachToContext reads
		/// its ChangeAction to decide whether the child sets are attached as well.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CAFormula> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CAFormula()
		{
			// Every instance gets its own tracker. Each EntitySet is built with its attach and
			// detach callbacks, so adding or removing a child through a set also rewrites that
			// child's Ref_CAFormula. The EntityRef field needs no setup because EntityRef is a
			// struct.
			_ChangeTracker = new ChangeTracker<CAFormula>();
			_Set_CATes = new EntitySet<CATes>(attach_Set_CATes, detach_Set_CATes);
			_Set_CACda = new EntitySet<CACda>(attach_Set_CACda, detach_Set_CACda);
			_Set_CS = new EntitySet<CS>(attach_Set_CS, detach_Set_CS);
			_Set_CGMovR = new EntitySet<CGMovR>(attach_Set_CGMovR, detach_Set_CGMovR);
			_Set_CAFormulaRev = new EntitySet<CAFormulaRev>(attach_Set_CAFormulaRev, detach_Set_CAFormulaRev);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The check runs before anything is attached, so a context with deferred loading
			// turned on leaves both this entity and its children unattached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Children are attached only when this entity is marked Insert; for any other
			// ChangeAction only this entity reaches the context. The parent goes in first, then
			// each set in the order below, and an empty set attaches nothing.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_CATes.ForEach(e => e.AttachToContext(dc));
				Set_CACda.ForEach(e => e.AttachToContext(dc));
				Set_CS.ForEach(e => e.AttachToContext(dc));
				Set_CGMovR.ForEach(e => e.AttachToContext(dc));
				Set_CAFormulaRev.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// UpdateCheck.WhenChanged makes LINQ to SQL include this column in the optimistic
		/// concurrency check only when its value has changed.
		/// </summary>
		[Column(Storage="_Cd_CAFormula", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CAFormula
		{
			get { return _Cd_CAFormula; }
			// Events fire only on a real change: assigning an equal string raises neither
			// PropertyChanging nor PropertyChanged.
			set { if (_Cd_CAFormula != value) { SendPropertyChanging(); _Cd_CAFormula = value; SendPropertyChanged("Cd_CAFormula"); } }
		}

		[Column(Storage="_Id_CAFormulaMis", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_CAFormulaMis
		{
			get { return _Id_CAFormulaMis; }
			set { if (_Id_CAFormulaMis != value) { SendPropertyChanging(); _Id_CAFormulaMis = value; SendPropertyChanged("Id_CAFormulaMis"); } }
		}

		[Association(Name="FK_CAFormula_CAFormulaMis", Storage="_Ref_CAFormulaMis", ThisKey="Id_CAFormulaMis", OtherKey="Id_CAFormulaMis", IsForeignKey=true)]
		public CAFormulaMis Ref_CAFormulaMis
		{
			get { return _Ref_CAFormulaMis.Entity; }
			set
			{
				CAFormulaMis previousValue = _Ref_CAFormulaMis.Entity;
				// The HasLoadedOrAssignedValue test lets an assignment run even when it matches
				// the current Entity but the reference was never loaded or set. For example,
				// assigning null on a new entity still runs and resets the key to 0.
				if (previousValue != value || !_Ref_CAFormulaMis.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// Entity is cleared before Remove because Remove fires the old parent's detach
					// callback, which assigns null back to this property. Since Entity is already
					// null, the re-entered setter sees no change and stops there.
					if (previousValue != null) { _Ref_CAFormulaMis.Entity = null; previousValue.Set_CAFormula.Remove(this); }
					_Ref_CAFormulaMis.Entity = value;
					// Entity is set before Add for the same reason: the attach callback assigns
					// this parent again and finds nothing to do. The key field is written
					// directly, without its own events, so a parent with Id_CAFormulaMis 7 makes
					// this Id_CAFormulaMis 7, and null makes it 0.
					if (value != null) { value.Set_CAFormula.Add(this); _Id_CAFormulaMis = value.Id_CAFormulaMis; }
					else { _Id_CAFormulaMis = default(int); }
					SendPropertyChanged("Ref_CAFormulaMis");
				}
			}
		}

		[Association(Name="FK_CATes_CAFormula", Storage="_Set_CATes", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula")]
		public EntitySet<CATes> Set_CATes
		{
			get { return _Set_CATes; }
			// Assign replaces the set's contents, so removed children pass through
			// detach_Set_CATes and added ones through attach_Set_CATes.
			set { _Set_CATes.Assign(value); }
		}
		/// <summary>
		/// Each callback first raises PropertyChanging on this entity, then points the child's
		/// Ref_CAFormula at this entity or clears it. The CACda, CS, CGMovR and CAFormulaRev
		/// callbacks below follow the same pattern.
		/// </summary>
		private void attach_Set_CATes(CATes entity) { SendPropertyChanging(); entity.Ref_CAFormula = this; }
		private void detach_Set_CATes(CATes entity) { SendPropertyChanging(); entity.Ref_CAFormula = null; }

		[Association(Name="FK_CACda_CAFormula", Storage="_Set_CACda", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula")]
		public EntitySet<CACda> Set_CACda
		{
			get { return _Set_CACda; }
			set { _Set_CACda.Assign(value); }
		}
		private void attach_Set_CACda(CACda entity) { SendPropertyChanging(); entity.Ref_CAFormula = this; }
		private void detach_Set_CACda(CACda entity) { SendPropertyChanging(); entity.Ref_CAFormula = null; }

		[Association(Name="FK_CS_CAFormula", Storage="_Set_CS", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula")]
		public EntitySet<CS> Set_CS
		{
			get { return _Set_CS; }
			set { _Set_CS.Assign(value); }
		}
		private void attach_Set_CS(CS entity) { SendPropertyChanging(); entity.Ref_CAFormula = this; }
		private void detach_Set_CS(CS entity) { SendPropertyChanging(); entity.Ref_CAFormula = null; }

		[Association(Name="FK_CGMovR_CAFormula", Storage="_Set_CGMovR", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get { return _Set_CGMovR; }
			set { _Set_CGMovR.Assign(value); }
		}
		private void attach_Set_CGMovR(CGMovR entity) { SendPropertyChanging(); entity.Ref_CAFormula = this; }
		private void detach_Set_CGMovR(CGMovR entity) { SendPropertyChanging(); entity.Ref_CAFormula = null; }

		[Association(Name="FK_CAFormulaRev_Cd_CAFormula", Storage="_Set_CAFormulaRev", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula")]
		public EntitySet<CAFormulaRev> Set_CAFormulaRev
		{
			get { return _Set_CAFormulaRev; }
			set { _Set_CAFormulaRev.Assign(value); }
		}
		private void attach_Set_CAFormulaRev(CAFormulaRev entity) { SendPropertyChanging(); entity.Ref_CAFormula = this; }
		private void detach_Set_CAFormulaRev(CAFormulaRev entity) { SendPropertyChanging(); entity.Ref_CAFormula = null; }
	}
}
