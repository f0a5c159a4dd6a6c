#pragma warning disable 1591
namespace Tornenix.Sme.QDM.ADB {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using Tornenix.Linq.Dynamic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System;
	using Tornenix.Sme.Core.Extensions;
	
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MG")]
	[global::System.Diagnostics.DebuggerDisplay("MG [{Cd_MG}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Tornenix.Sme.Core.DataModels.TableExAttribute(Description="dbo.MG", IsView=false, PrimaryKeys="Cd_MG")]
	public class MG : IEntity<MG>, IEntity, global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged, IChangeTracker<MG> {
		private DC context;
		private static readonly global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_MG;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Descrizione;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private bool _Fiscale;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private bool _MG_UbicazioneObbligatoria;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _NoteMG;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Binary _Ts;

		private EntitySet<DORig> _Set_DORig_A;
		private EntitySet<DORig> _Set_DORig_P;
		private EntitySet<MGCausale> _Set_MGCausale_A;
		private EntitySet<MGCausale> _Set_MGCausale_P;
		private EntitySet<MGMov> _Set_MGMov;
		private EntitySet<MGOrdImp> _Set_MGOrdImp;
		private EntitySet<MGUbicazione> _Set_MGUbicazione;
		private EntitySet<PRBLAttivita> _Set_PRBLAttivita;
		private EntitySet<PRBLMateriale> _Set_PRBLMateriale;
		private EntitySet<PRRisorsa> _Set_PRRisorsa_L;
		private EntitySet<PRRisorsa> _Set_PRRisorsa_M;
		private EntitySet<PRRisorsa> _Set_PRRisorsa_V;
		private EntitySet<PRTRMateriale> _Set_PRTRMateriale_A;
		private EntitySet<PRTRMateriale> _Set_PRTRMateriale_P;
		private EntitySet<PRVRAttivita> _Set_PRVRAttivita;
		private EntitySet<PRVRMateriale> _Set_PRVRMateriale;
		private EntitySet<VBCassa> _Set_VBCassa;
		private EntitySet<VBSconT> _Set_VBSconT;

		[global::Newtonsoft.Json.JsonPropertyAttribute(PropertyName="$ChangeTracker")]
		public ChangeTracker<MG> _ChangeTracker {get; set;}
		public global::Tornenix.Sme.QDM.ADB.DC Context { get { return context ?? (context = this.GetDataContext<MG, DC>()); }}
		#region INotifyPropertyChanged members
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null))
				this.PropertyChanging(this, emptyChangingEventArgs);
		}
		protected virtual void SendPropertyChanged(string propertyName) {
			if ((this.PropertyChanged != null))
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		public MG() {
			this._ChangeTracker = new ChangeTracker<MG>();
			this._Cd_MG = string.Empty;
			this._Descrizione = string.Empty;
			this._Fiscale = false;
			this._MG_UbicazioneObbligatoria = false;
			this._Set_DORig_A = new System.Data.Linq.EntitySet<DORig>(this.attach_DORig_A, this.detach_DORig_A);
			this._Set_DORig_P = new System.Data.Linq.EntitySet<DORig>(this.attach_DORig_P, this.detach_DORig_P);
			this._Set_MGCausale_A = new System.Data.Linq.EntitySet<MGCausale>(this.attach_MGCausale_A, this.detach_MGCausale_A);
			this._Set_MGCausale_P = new System.Data.Linq.EntitySet<MGCausale>(this.attach_MGCausale_P, this.detach_MGCausale_P);
			this._Set_MGMov = new System.Data.Linq.EntitySet<MGMov>(this.attach_MGMov, this.detach_MGMov);
			this._Set_MGOrdImp = new System.Data.Linq.EntitySet<MGOrdImp>(this.attach_MGOrdImp, this.detach_MGOrdImp);
			this._Set_MGUbicazione = new System.Data.Linq.EntitySet<MGUbicazione>(this.attach_MGUbicazione, this.detach_MGUbicazione);
			this._Set_PRBLAttivita = new System.Data.Linq.EntitySet<PRBLAttivita>(this.attach_PRBLAttivita, this.detach_PRBLAttivita);
			this._Set_PRBLMateriale = new System.Data.Linq.EntitySet<PRBLMateriale>(this.attach_PRBLMateriale, this.detach_PRBLMateriale);
			this._Set_PRRisorsa_L = new System.Data.Linq.EntitySet<PRRisorsa>(this.attach_PRRisorsa_L, this.detach_PRRisorsa_L);
			this._Set_PRRisorsa_M = new System.Data.Linq.EntitySet<PRRisorsa>(this.attach_PRRisorsa_M, this.detach_PRRisorsa_M);
			this._Set_PRRisorsa_V = new System.Data.Linq.EntitySet<PRRisorsa>(this.attach_PRRisorsa_V, this.detach_PRRisorsa_V);
			this._Set_PRTRMateriale_A = new System.Data.Linq.EntitySet<PRTRMateriale>(this.attach_PRTRMateriale_A, this.detach_PRTRMateriale_A);
			this._Set_PRTRMateriale_P = new System.Data.Linq.EntitySet<PRTRMateriale>(this.attach_PRTRMateriale_P, this.detach_PRTRMateriale_P);
			this._Set_PRVRAttivita = new System.Data.Linq.EntitySet<PRVRAttivita>(this.attach_PRVRAttivita, this.detach_PRVRAttivita);
			this._Set_PRVRMateriale = new System.Data.Linq.EntitySet<PRVRMateriale>(this.attach_PRVRMateriale, this.detach_PRVRMateriale);
			this._Set_VBCassa = new System.Data.Linq.EntitySet<VBCassa>(this.attach_VBCassa, this.detach_VBCassa);
			this._Set_VBSconT = new System.Data.Linq.EntitySet<VBSconT>(this.attach_VBSconT, this.detach_VBSconT);
		}
		[global::System.Runtime.Serialization.OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
			this._NoteMG = this._NoteMG.NullSafeTrimEnd() ?? string.Empty;
			this._Ts = this._Ts ?? new byte[8];
		}
		[global::System.Runtime.Serialization.OnSerialized]
		public void OnJsonSerialized(StreamingContext context) { }
		[global::System.Runtime.Serialization.OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) { }
		[global::System.Runtime.Serialization.OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
			this._NoteMG = this._NoteMG.NullSafeTrimEnd();
			if (this._NoteMG == string.Empty)
				this._NoteMG = null;
		}

		#endregion
		#region Primary key union, unica come proprietà di istanza e di classe statica

		public static List<string> PKList1 { get { return PK.Columns; }}
		public List<string> PKList2 { get { return PK.Columns; }}
		public object PK0 { get { return new PK(this.Cd_MG); }}
		public PK PK1 { get { return new PK(this.Cd_MG); }}
		public object[] PK2 { get { return new object[] { this.Cd_MG }; }}
		static IQueryable<MG> findByPK(DC dc, string Cd_MG) {
			return
				from e in dc.MG
				where e.Cd_MG == Cd_MG
				select e
			;
		}

		public static MG FindByPK(DC dc, string Cd_MG, string extraWhere=null) {
			var query = findByPK(dc, Cd_MG);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static MG FindByPK(DC dc, global::Tornenix.Sme.QDM.ADB.MG.PK pk, string extraWhere=null) {
			return FindByPK(dc, pk.Cd_MG, extraWhere);
		}
		public static MG FindByPK(DC dc, object[] pk, string extraWhere=null) {
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, string Cd_MG, string extraWhere=null) {
			IQueryable query = findByPK(dc, Cd_MG);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");

			var ienumerable = ((IEnumerable<object>)query).ToList();
			if (ienumerable.Count > 0)
				return ienumerable[0];
			else
				return null;
		}
		public static object FindByPK(DC dc, string projection, global::Tornenix.Sme.QDM.ADB.MG.PK pk, string extraWhere=null) {
			return FindByPK(dc, projection, pk.Cd_MG, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere=null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_MG, string extraWhere=null) {
			IQueryable query = findByPK(dc, Cd_MG);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");

			return (System.Data.Common.DbDataReader) dc.GetCommand(query).ExecuteReader();
		}
        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, global::Tornenix.Sme.QDM.ADB.MG.PK pk, string extraWhere=null) {
			return FindByPK1(dc, projection, pk.Cd_MG, extraWhere);
		}
        public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere=null) {
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		#endregion
		#region Manage DeferredLoadingEnabled di DataContext durante il salvataggio

		public void AttachToContext(DC dc) {
			if (dc.DeferredLoadingEnabled == true)
				throw new global::System.Exception(@"Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			
			if (this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert) {
				this.Set_DORig_A.ForEach(e => e.AttachToContext(dc));
				this.Set_DORig_P.ForEach(e => e.AttachToContext(dc));
				this.Set_MGCausale_A.ForEach(e => e.AttachToContext(dc));
				this.Set_MGCausale_P.ForEach(e => e.AttachToContext(dc));
				this.Set_MGMov.ForEach(e => e.AttachToContext(dc));
				this.Set_MGOrdImp.ForEach(e => e.AttachToContext(dc));
				this.Set_MGUbicazione.ForEach(e => e.AttachToContext(dc));
				this.Set_PRBLAttivita.ForEach(e => e.AttachToContext(dc));
				this.Set_PRBLMateriale.ForEach(e => e.AttachToContext(dc));
				this.Set_PRRisorsa_L.ForEach(e => e.AttachToContext(dc));
				this.Set_PRRisorsa_M.ForEach(e => e.AttachToContext(dc));
				this.Set_PRRisorsa_V.ForEach(e => e.AttachToContext(dc));
				this.Set_PRTRMateriale_A.ForEach(e => e.AttachToContext(dc));
				this.Set_PRTRMateriale_P.ForEach(e => e.AttachToContext(dc));
				this.Set_PRVRAttivita.ForEach(e => e.AttachToContext(dc));
				this.Set_PRVRMateriale.ForEach(e => e.AttachToContext(dc));
				this.Set_VBCassa.ForEach(e => e.AttachToContext(dc));
				this.Set_VBSconT.ForEach(e => e.AttachToContext(dc));
			}
		}

		#endregion
		#region Clone operator

		public MG Clone() {
			return new MG {
				_Cd_MG = this._Cd_MG,
				_Descrizione = this._Descrizione,
				_Fiscale = this._Fiscale,
				_MG_UbicazioneObbligatoria = this._MG_UbicazioneObbligatoria,
				_NoteMG = this._NoteMG,
				_Ts = this._Ts,
			};
		}

		public override string ToString() {
			return string.Format("MG(Cd_MG: {0})", this._Cd_MG);
		}

		#endregion
		#region Colonne di tabella

		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)5, Description="Codice del magazzino.", CheckName="CK_MG_Cd_MG", CheckExpr="([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS AND [Cd_MG]<>'')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_MG", DbType="char(5) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_MG {
			get {
				return this._Cd_MG ?? string.Empty;
			}
			set {
				value = value ?? string.Empty;
				if ((this._Cd_MG != value)) {
					this.SendPropertyChanging();
					this._Cd_MG = value;
					this.SendPropertyChanged("Cd_MG");
				}
			}
		}

		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)50, DefaultTS="\"\"", Description="Descrizione del magazzino.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione {
			get {
				return this._Descrizione ?? string.Empty;
			}
			set {
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Descrizione != value)) {
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)1, Precision=(byte)1, DefaultTS="false", Description="Non gestito: la decisione di quali magazzini considerare ai fini fiscali " +
			"viene fatta al momento delle valorizzazioni stesse con richiesta all\'operatore.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fiscale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Fiscale {
			get {
				return this._Fiscale;
			}
			set {
				if ((this._Fiscale != value)) {
					this.SendPropertyChanging();
					this._Fiscale = value;
					this.SendPropertyChanged("Fiscale");
				}
			}
		}

		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)1, Precision=(byte)1, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MG_UbicazioneObbligatoria", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool MG_UbicazioneObbligatoria {
			get {
				return this._MG_UbicazioneObbligatoria;
			}
			set {
				if ((this._MG_UbicazioneObbligatoria != value)) {
					this.SendPropertyChanging();
					this._MG_UbicazioneObbligatoria = value;
					this.SendPropertyChanged("MG_UbicazioneObbligatoria");
				}
			}
		}

		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteMG", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string NoteMG {
			get {
				return this._NoteMG;
			}
			set {
				value = value.NullSafeTrimEnd();
				if ((this._NoteMG != value)) {
					this.SendPropertyChanging();
					this._NoteMG = value;
					this.SendPropertyChanged("NoteMG");
				}
			}
		}

		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts {
			get {
				return this._Ts;
			}
			set {
				if ((this._Ts != value)) {
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region Associazioni a tabelle figlie (collections)

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_MG_A", Storage="_Set_DORig_A", ThisKey="Cd_MG", OtherKey="Cd_MG_A")]
		public EntitySet<DORig> Set_DORig_A {
			get { return this._Set_DORig_A; }
			set { this._Set_DORig_A.Assign(value); }
		}
		private void attach_DORig_A(DORig entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_A = this;
		}
		private void detach_DORig_A(DORig entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_A = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_MG_P", Storage="_Set_DORig_P", ThisKey="Cd_MG", OtherKey="Cd_MG_P")]
		public EntitySet<DORig> Set_DORig_P {
			get { return this._Set_DORig_P; }
			set { this._Set_DORig_P.Assign(value); }
		}
		private void attach_DORig_P(DORig entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_P = this;
		}
		private void detach_DORig_P(DORig entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_P = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGCausale_MG_A", Storage="_Set_MGCausale_A", ThisKey="Cd_MG", OtherKey="Cd_MG_A")]
		public EntitySet<MGCausale> Set_MGCausale_A {
			get { return this._Set_MGCausale_A; }
			set { this._Set_MGCausale_A.Assign(value); }
		}
		private void attach_MGCausale_A(MGCausale entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_A = this;
		}
		private void detach_MGCausale_A(MGCausale entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_A = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGCausale_MG_P", Storage="_Set_MGCausale_P", ThisKey="Cd_MG", OtherKey="Cd_MG_P")]
		public EntitySet<MGCausale> Set_MGCausale_P {
			get { return this._Set_MGCausale_P; }
			set { this._Set_MGCausale_P.Assign(value); }
		}
		private void attach_MGCausale_P(MGCausale entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_P = this;
		}
		private void detach_MGCausale_P(MGCausale entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_P = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGMov_MG", Storage="_Set_MGMov", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<MGMov> Set_MGMov {
			get { return this._Set_MGMov; }
			set { this._Set_MGMov.Assign(value); }
		}
		private void attach_MGMov(MGMov entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = this;
		}
		private void detach_MGMov(MGMov entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGOrdImp_MG", Storage="_Set_MGOrdImp", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<MGOrdImp> Set_MGOrdImp {
			get { return this._Set_MGOrdImp; }
			set { this._Set_MGOrdImp.Assign(value); }
		}
		private void attach_MGOrdImp(MGOrdImp entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = this;
		}
		private void detach_MGOrdImp(MGOrdImp entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGUbicazione_MG", Storage="_Set_MGUbicazione", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<MGUbicazione> Set_MGUbicazione {
			get { return this._Set_MGUbicazione; }
			set { this._Set_MGUbicazione.Assign(value); }
		}
		private void attach_MGUbicazione(MGUbicazione entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = this;
		}
		private void detach_MGUbicazione(MGUbicazione entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_MG", Storage="_Set_PRBLAttivita", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<PRBLAttivita> Set_PRBLAttivita {
			get { return this._Set_PRBLAttivita; }
			set { this._Set_PRBLAttivita.Assign(value); }
		}
		private void attach_PRBLAttivita(PRBLAttivita entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = this;
		}
		private void detach_PRBLAttivita(PRBLAttivita entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLMateriale_MG", Storage="_Set_PRBLMateriale", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<PRBLMateriale> Set_PRBLMateriale {
			get { return this._Set_PRBLMateriale; }
			set { this._Set_PRBLMateriale.Assign(value); }
		}
		private void attach_PRBLMateriale(PRBLMateriale entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = this;
		}
		private void detach_PRBLMateriale(PRBLMateriale entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRisorsa_MG_L", Storage="_Set_PRRisorsa_L", ThisKey="Cd_MG", OtherKey="Cd_MG_L")]
		public EntitySet<PRRisorsa> Set_PRRisorsa_L {
			get { return this._Set_PRRisorsa_L; }
			set { this._Set_PRRisorsa_L.Assign(value); }
		}
		private void attach_PRRisorsa_L(PRRisorsa entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_L = this;
		}
		private void detach_PRRisorsa_L(PRRisorsa entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_L = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRisorsa_MG_M", Storage="_Set_PRRisorsa_M", ThisKey="Cd_MG", OtherKey="Cd_MG_M")]
		public EntitySet<PRRisorsa> Set_PRRisorsa_M {
			get { return this._Set_PRRisorsa_M; }
			set { this._Set_PRRisorsa_M.Assign(value); }
		}
		private void attach_PRRisorsa_M(PRRisorsa entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_M = this;
		}
		private void detach_PRRisorsa_M(PRRisorsa entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_M = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRisorsa_MG_V", Storage="_Set_PRRisorsa_V", ThisKey="Cd_MG", OtherKey="Cd_MG_V")]
		public EntitySet<PRRisorsa> Set_PRRisorsa_V {
			get { return this._Set_PRRisorsa_V; }
			set { this._Set_PRRisorsa_V.Assign(value); }
		}
		private void attach_PRRisorsa_V(PRRisorsa entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_V = this;
		}
		private void detach_PRRisorsa_V(PRRisorsa entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_V = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrTRMateriale_MG_A", Storage="_Set_PRTRMateriale_A", ThisKey="Cd_MG", OtherKey="Cd_MG_A")]
		public EntitySet<PRTRMateriale> Set_PRTRMateriale_A {
			get { return this._Set_PRTRMateriale_A; }
			set { this._Set_PRTRMateriale_A.Assign(value); }
		}
		private void attach_PRTRMateriale_A(PRTRMateriale entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_A = this;
		}
		private void detach_PRTRMateriale_A(PRTRMateriale entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_A = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrTRMateriale_MG_P", Storage="_Set_PRTRMateriale_P", ThisKey="Cd_MG", OtherKey="Cd_MG_P")]
		public EntitySet<PRTRMateriale> Set_PRTRMateriale_P {
			get { return this._Set_PRTRMateriale_P; }
			set { this._Set_PRTRMateriale_P.Assign(value); }
		}
		private void attach_PRTRMateriale_P(PRTRMateriale entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_P = this;
		}
		private void detach_PRTRMateriale_P(PRTRMateriale entity) {
			this.SendPropertyChanging();
			entity.Ref_MG_P = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRAttivita_MG", Storage="_Set_PRVRAttivita", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<PRVRAttivita> Set_PRVRAttivita {
			get { return this._Set_PRVRAttivita; }
			set { this._Set_PRVRAttivita.Assign(value); }
		}
		private void attach_PRVRAttivita(PRVRAttivita entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = this;
		}
		private void detach_PRVRAttivita(PRVRAttivita entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRMateriale_MG", Storage="_Set_PRVRMateriale", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<PRVRMateriale> Set_PRVRMateriale {
			get { return this._Set_PRVRMateriale; }
			set { this._Set_PRVRMateriale.Assign(value); }
		}
		private void attach_PRVRMateriale(PRVRMateriale entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = this;
		}
		private void detach_PRVRMateriale(PRVRMateriale entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_MG", Storage="_Set_VBCassa", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<VBCassa> Set_VBCassa {
			get { return this._Set_VBCassa; }
			set { this._Set_VBCassa.Assign(value); }
		}
		private void attach_VBCassa(VBCassa entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = this;
		}
		private void detach_VBCassa(VBCassa entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconT_MG", Storage="_Set_VBSconT", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<VBSconT> Set_VBSconT {
			get { return this._Set_VBSconT; }
			set { this._Set_VBSconT.Assign(value); }
		}
		private void attach_VBSconT(VBSconT entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = this;
		}
		private void detach_VBSconT(VBSconT entity) {
			this.SendPropertyChanging();
			entity.Ref_MG = null;
		}

		#endregion
		
		public bool ValidateChecks_All(List<string> messages = null) {
			messages = messages ?? new List<string>();
			bool result = true;
			if (!ValidateCheck_CK_MG_Cd_MG(messages)) result = false;
			return result;
		}
		[Tornenix.Sme.Core.DataModels.CheckInfoAttribute(Name="CK_MG_Cd_MG", SourceTS="{0}.Cd_MG.trimEnd().isUpperCase() && !!{0}.Cd_MG.trimEnd()", Message="", Columns="Cd_MG")]
		public bool ValidateCheck_CK_MG_Cd_MG(List<string> messages) {
			if (Cd_MG.NnIsUpper() && Cd_MG.TrimEnd() != string.Empty) return true;
			messages.Add("CK_MG_Cd_MG");
			return false;
		}
		#region Primary key class

		public class PK : IPK {
			public string Cd_MG;
			public static List<string> Columns { get { return columns; } }
			static List<string> columns = new List<string> {
				"Cd_MG",
			};

			public PK(string Cd_MG) {
				this.Cd_MG = Cd_MG;
			}
			public PK(object[] pk) {
				this.Cd_MG = (string)pk[0];
			}
			public string ToDLinqWhere(string extraFilter=null) {
				var result = "Cd_MG = " + Cd_MG.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace())
					return result;
				else
					return "({0}) && ({1})".Merge(result, extraFilter);
			}
			public override string ToString() {
				return (
					this.Cd_MG.ToString()
					);
			}
		}
		#endregion

	}
}
#pragma warning restore 1591
