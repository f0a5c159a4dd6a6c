/*
 * Maps one row of dbo.CGMovT to a LINQ to SQL entity. Each column has a private field and a
 * property whose setter raises PropertyChanging, writes the field, then raises PropertyChanged,
 * and does so only when the value differs. Outgoing foreign keys pair a Cd_ or Id_ field with an
 * EntityRef, and the Ref_ setters keep the key, the reference and the other side's collection in
 * step. Incoming keys are EntitySets whose attach and detach callbacks set the child's back
 * reference. Static FindByPK overloads build a key query, optionally narrow and project it with
 * string expressions, and return an entity, a projected object or a data reader. JSON callbacks
 * swap nulls for placeholders and back; AttachToContext walks a new graph into a context; the
 * ValidateCheck methods test the named check constraints on the client.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.QDM.ADB;


namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Table binds the class to dbo.CGMovT for LINQ to SQL. TableEx repeats the name and declares
	/// Id_CGMovT as the key, the same single column that PK.Columns lists. The DebuggerDisplay text
	/// reads _ChangeTracker.ChangeAction, so the debugger shows each instance's key next to its
	/// pending change action.
	/// </summary>
	[TableEx( Description = "dbo.CGMovT", IsView = false, PrimaryKeys = "Id_CGMovT")]
	[Table( Name = "dbo.CGMovT")]
	[Serializable()]
	[DebuggerDisplay( "CGMovT [{Id_CGMovT}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class CGMovT : IEntity<CGMovT>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGMovT>
	{
		/// <summary>
		/// Cached result of the Context getter. It starts null and is filled on the first read of
		/// Context. Nothing else in this class assigns it, so once a context is found the same one
		/// keeps being returned.
		/// </summary>
		private DC context;
		
		/// <summary>
		/// One shared instance with an empty property name goes with every PropertyChanging
		/// notification. Listeners therefore learn that something is about to change but not which
		/// member. PropertyChanged, by contrast, builds new args naming the property each time.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		/// <summary>
		/// EditorBrowsable(Never) hides every column's backing field from IntelliSense. The
		/// property setters are not the only writers: the constructor, Clone, the JSON callbacks
		/// and the Ref_ setters also write these fields directly. Those paths raise no change
		/// notifications and skip the foreign-key guard in the key setters.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		private int _Id_CGMovT;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _AbbuonoE;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _AbbuonoV;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _AccontoE;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _AccontoV;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _BicCode;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private bool _BollaDoganale;
		/// <summary>
		/// The constructor sets the other amount fields to 0, but Cambio starts at 1, the value its
		/// ColumnEx DefaultTS gives.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _Cambio;
		/// <summary>
		/// Storage for the computed Cd_AbiCab column. Its property has no setter, and the getter
		/// does not read this field. The field is written here only by the JSON callbacks, and by
		/// LINQ to SQL when the row is loaded or re-synced.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_AbiCab;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_Agente_1;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_Agente_2;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_CF;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_CF_BL;
		/// <summary>
		/// Starts as an empty string in the constructor because the column is Not Null. The
		/// property also treats a null field as empty.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_CGCausale;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_CGConto;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_CGConto_Banca;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_CGEsercizio_R;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_CGEsercizio_S;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_CGOver3000C;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_CGRegistro;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_CN;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_PG;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_Simulazione;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Cd_VL;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private bool _CGCorrispondenzaIvaMerce;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private bool _Compensazione;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private bool _ConsumatoreFinale;
		/// <summary>
		/// Starts as "0", and the Corrispettivo property maps null to "0" in both directions.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Corrispettivo;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private DateTime? _DataPag;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private byte _Decimali;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private DateTime? _DtCompRa;
		/// <summary>
		/// The constructor sets this from DateTime.Now, so each new movement carries its local
		/// creation time until a caller assigns another.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		private DateTime _DtReg;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private DateTime? _DtRif;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private DateTime? _DtSaldo;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private int _FattureRiepilogate;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Iban;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private int? _Id_CGLiqIva;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private int? _Id_CGMovT_P;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private int? _Id_DOTes;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _ImponibileE;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _ImponibileV;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _ImportoE;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _ImportoV;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private bool _IvaNonEsposta;
		/// <summary>
		/// The one nullable field that OnJsonSerializing leaves alone, so a null here is written as
		/// null.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		private bool? _IvaSospesa;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private bool _NoLiquidazione;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Note_;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private int _NPagGiornale;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private int _NRigaDef;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private int _NRigaRgIva;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _NumProt;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _NumRif;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _Omaggio_IE;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _Omaggio_IV;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _Omaggio_ME;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _Omaggio_MV;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private bool _Os_Exported;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private short? _PartAnno;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _PartNum;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private DateTime? _PeriodoRiferimento;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Provvigione_1;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Provvigione_2;
		/// <summary>
		/// Storage for the computed Provvisorio column. The property getter ignores this field and
		/// works the value out from ProvvisorioDaDocumento and Cd_Simulazione.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		private bool _Provvisorio;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private bool _ProvvisorioDaDocumento;
		/// <summary>
		/// Starts as ten "0" characters, which fills the varchar(10) column exactly.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _Reserved_1;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private bool _Ritenuta;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _ScontoE;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _ScontoV;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private short? _SegnoMovimento;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private bool _SezioneIva;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private bool _Sp_Exported;
		/// <summary>
		/// Storage for the computed StornoE and StornoV columns. Their properties have no setters
		/// and sum other amounts instead of reading these fields. The fields therefore matter only
		/// to LINQ to SQL syncing and to the JSON callbacks that give them placeholders.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal? _StornoE;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal? _StornoV;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _TipoCausale;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private byte _TipoFattura;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _TipoLink;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private string _TipoMovimento;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _TotAvereE;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _TotAvereV;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _TotDareE;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _TotDareV;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _TotIndE;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _TotIndV;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _TotIvaE;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _TotIvaV;
		/// <summary>
		/// Storage for the computed UE column; the UE getter derives its value from TipoFattura
		/// instead of reading this field.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		private bool _UE;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _ValProvvigioneE_1;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _ValProvvigioneE_2;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _ValProvvigioneV_1;
		[EditorBrowsable( EditorBrowsableState.Never)]
		private decimal _ValProvvigioneV_2;
		/// <summary>
		/// Row version bytes filled by the database and synced back by LINQ to SQL; see the Ts
		/// property for how they take part in updates.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		private Binary _Ts;
    
		/// <summary>
		/// One EntityRef per outgoing foreign key, each paired with the field named as ThisKey in
		/// its Association. Once an EntityRef holds a loaded or assigned value, the matching key
		/// setter throws. From then on the key can be changed only through the Ref_ property.
		/// </summary>
		private EntityRef<Agente> _Ref_Agente_1;
		private EntityRef<Agente> _Ref_Agente_2;
		private EntityRef<Banca> _Ref_CGConto_Banca;
		private EntityRef<CF> _Ref_CF;
		private EntityRef<CF> _Ref_CF_BL;
		private EntityRef<CGCausale> _Ref_CGCausale;
		private EntityRef<CGConto> _Ref_CGConto;
		private EntityRef<CGEsercizio> _Ref_CGEsercizio_R;
		private EntityRef<CGEsercizio> _Ref_CGEsercizio_S;
		private EntityRef<CGLiqIva> _Ref_CGLiqIva;
		private EntityRef<CGMovT> _Ref_CGMovT_P;
		private EntityRef<CGOver3000C> _Ref_CGOver3000C;
		private EntityRef<CGRegistro> _Ref_CGRegistro;
		private EntityRef<CN> _Ref_CN;
		private EntityRef<DOTes> _Ref_DOTes;
		private EntityRef<PG> _Ref_PG;
		private EntityRef<Simulazione> _Ref_Simulazione;
		private EntityRef<VL> _Ref_VL;
		/// <summary>
		/// Child collections for the incoming foreign keys. The constructor creates each one with
		/// this entity's attach and detach callbacks, and AttachToContext walks all of them for a
		/// new entity.
		/// </summary>
		private EntitySet<CGMovR> _Set_CGMovR;
		private EntitySet<CGMovT> _Set_CGMovT_P;
		private EntitySet<CGMovT_NumProt> _Set_CGMovT_NumProt;
		private EntitySet<CGOver3000R> _Set_CGOver3000R;
		private EntitySet<CGOver3000R> _Set_CGOver3000R_Rif;
		private EntitySet<CSMov> _Set_CSMov;
		private EntitySet<CSMovimento> _Set_CSMovimento;
		private EntitySet<F24Delega> _Set_F24Delega;
		private EntitySet<Intra> _Set_Intra;
		private EntitySet<Provvigione> _Set_Provvigione;
		private EntitySet<RAMovT> _Set_RAMovT;
		private EntitySet<SC> _Set_SC;
		private EntitySet<VBSconT> _Set_VBSconT_Incasso;
		private EntitySet<VBSconT> _Set_VBSconT_Vendita;
		/// <summary>
		/// Association keyed on TipoFattura. Its setter only replaces the referenced entity. It
		/// raises no change events, updates no collection on the other side and copies no key into
		/// _TipoFattura, unlike the Ref_ properties further down.
		/// </summary>
		[Association( Name="FK_INTRA_CGMovTTipoFattura", Storage="_Ref_CGMovTTipoFattura", ThisKey="TipoFattura", OtherKey="TipoFattura", IsForeignKey=true)]
		[TableEx]
		public CGMovTTipoFattura Ref_CGMovTTipoFattura { get { return this._Ref_CGMovTTipoFattura.Entity; } set { this._Ref_CGMovTTipoFattura.Entity = value; } }
		/// <summary>
		/// Initialized where it is declared rather than in the constructor, with the same empty
		/// EntityRef the constructor gives the other references.
		/// </summary>
		private EntityRef<CGMovTTipoFattura> _Ref_CGMovTTipoFattura = default(EntityRef<CGMovTTipoFattura>);
		

		
		
		/// <summary>
		/// Holds the pending change action that AttachToContext and the debugger display read. The
		/// constructor gives each instance a new tracker, and clones are no exception. JSON carries
		/// the tracker under the name $ChangeTracker.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CGMovT> _ChangeTracker { get; set; }
		
		/// <summary>
		/// Resolves the context through GetDataContext on first use and caches it in the context
		/// field. A null result is not cached, so the lookup runs again on the next read until it
		/// returns a context.
		/// </summary>
		public DC Context
		{
			get { return context ?? (context = this.GetDataContext<CGMovT, DC>()); }
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Called before a tracked member changes, by property setters, Ref_ setters and the
		/// EntitySet callbacks alike. LINQ to SQL watches PropertyChanging on attached entities to
		/// learn that an entity is being modified, so the call must come before the field is
		/// written.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
				this.PropertyChanging(this, emptyChangingEventArgs);
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called after the field is written, with the property's name. Ref_ setters pass their own
		/// name, such as Ref_CF, even though they also rewrite the key field, so no notification
		/// names the key in that case. Computed members such as Provvisorio, UE and StornoE get no
		/// notification when their inputs change.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		
		
		/// <summary>
		/// Both return PK.Columns, the single static list owned by PK. The static and instance
		/// forms therefore hand out the same list object, which holds Id_CGMovT.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		
		public List<string> PKList2 { get { return PK.Columns; } }
		
		
		
		/// <summary>
		/// Three shapes of the same key, each built anew on every read. PK0 returns a PK boxed as
		/// object, PK1 returns it typed, and PK2 returns an object array whose one element is the
		/// int key. PK2's shape is what PK(object[]) and the object[] FindByPK overloads expect.
		/// </summary>
		public object PK0 { get { return new PK(this.Id_CGMovT); } }
		
		public PK PK1 { get { return new PK(this.Id_CGMovT); } }
		
		public object[] PK2 { get { return new object[] { Id_CGMovT }; } }
		
		
		
		
		
		/// <summary>
		/// Builds the query only; nothing runs until a caller enumerates it. Every FindByPK and
		/// FindByPK1 overload starts from this query, so the key filter always comes before any
		/// extra filter or projection.
		/// </summary>
		private static IQueryable<CGMovT> findByPK( DC dc, int Id_CGMovT)
		{
			return dc.CGMovT.Where( e => e.Id_CGMovT == Id_CGMovT);
					
		}
		
		/// <summary>
		/// extraWhere is a string predicate applied through the dynamic Where extension.
		/// FirstOrDefault returns null both when no row has the key and when the row exists but
		/// fails the extra filter. For example, key 42 with extraWhere TipoMovimento == "V" returns
		/// null if row 42 has TipoMovimento "A".
		/// </summary>
		public static CGMovT FindByPK( DC dc,int Id_CGMovT, string extraWhere = null)
		{
			var query = findByPK( dc, Id_CGMovT);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
					
		}
		/// <summary>
		/// Unwraps the key from pk; a null pk throws NullReferenceException before any query is
		/// built.
		/// </summary>
		public static CGMovT FindByPK( DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK( dc, pk.Id_CGMovT, extraWhere);
					
		}
		/// <summary>
		/// Goes through PK(object[]), which unboxes pk[0] as int. An empty array throws
		/// IndexOutOfRangeException, and a boxed long or string throws InvalidCastException.
		/// Elements after the first are ignored.
		/// </summary>
		public static CGMovT FindByPK( DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK( dc, new PK( pk), extraWhere);
					
		}
		
		/// <summary>
		/// projection is a Dynamic LINQ member list wrapped in new(...). For example, "Id_CGMovT,
		/// DtReg" yields an object with just those two members. extraWhere is applied before the
		/// projection, so when projection is given the filter can still name any member of the
		/// entity.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_CGMovT, string extraWhere = null)
		{
			// Declared as non-generic IQueryable because the projection changes the element type
			// to one built at run time, which a typed CGMovT query variable could not hold.
			IQueryable query = findByPK( dc, Id_CGMovT);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			// The filter comes first and the projection second, so the Where can still use CGMovT
			// members that the projection leaves out. A null projection returns the whole CGMovT
			// entity, typed as object.
			if (projection != null) 
				query = query.Select("new(" + projection + ")");

			// The cast and ToList execute the query. Id_CGMovT is the primary key, so the list
			// holds at most one row, and an empty list gives null.
			var rows = ((IEnumerable<object>)query).ToList();
			return rows.Count > 0 ? rows[0] : null;
		}
		/// <summary>
		/// PK form of the projecting lookup; the key is read from pk.Id_CGMovT, so a null pk
		/// throws.
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK( dc, projection, pk.Id_CGMovT, extraWhere);
					
		}
		/// <summary>
		/// The key array goes through PK(object[]), with the same unboxing rules as the
		/// entity-returning object[] overload.
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK( dc, projection, new PK( pks), extraWhere);
					
		}
		
		
		/// <summary>
		/// Same query as the projecting FindByPK, but it materializes no objects. It asks the
		/// context for the SQL command and executes it, returning a live DbDataReader.
		/// ExecuteReader needs the command's connection to be open, and the caller owns the reader
		/// and must dispose it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_CGMovT, string extraWhere = null)
		{
			IQueryable query = findByPK( dc, Id_CGMovT);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null) 
				query = query.Select("new(" + projection + ")");

			return (dc).GetCommand( query).ExecuteReader();  // .GetCommand() is a Linq-To-Sql method.
		}
		/// <summary>
		/// PK form of FindByPK1, reading pk.Id_CGMovT.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_CGMovT, extraWhere);
					
		}
		/// <summary>
		/// Object-array form, under the name FindByPK1a; it converts through PK(object[]) and then
		/// calls the PK overload of FindByPK1.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK( pks), extraWhere);
					
		}
			
		
		
		
		
		
		
		/// <summary>
		/// Before JSON is written, each nullable field is replaced by a placeholder: empty string,
		/// 0, default(DateTime), or eight zero bytes for Ts. The JSON therefore carries no nulls
		/// for these members, but for IvaSospesa, whose null no bool placeholder could carry. The
		/// fields are written directly, bypassing the setters, so no change events fire;
		/// OnJsonSerialized maps the placeholders back to null afterwards.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
				  // The char(n) codes, such as BicCode, the Cd_ codes and TipoLink, are only
				  // coalesced. The varchar and text members are Cd_AbiCab, Cd_CGOver3000C,
				  // Descrizione, Iban, Note_, NumProt, NumRif, PartNum, Provvigione_1,
				  // Provvigione_2 and Reserved_1. They also pass through NullSafeTrimEnd first, so
				  // those fields stay trimmed afterwards.
				  _BicCode = _BicCode ?? string.Empty;
				  _Cd_AbiCab = _Cd_AbiCab.NullSafeTrimEnd() ?? string.Empty;
				  _Cd_Agente_1 = _Cd_Agente_1 ?? string.Empty;
				  _Cd_Agente_2 = _Cd_Agente_2 ?? string.Empty;
				  _Cd_CF = _Cd_CF ?? string.Empty;
				  _Cd_CF_BL = _Cd_CF_BL ?? string.Empty;
				  _Cd_CGConto = _Cd_CGConto ?? string.Empty;
				  _Cd_CGConto_Banca = _Cd_CGConto_Banca ?? string.Empty;
				  _Cd_CGEsercizio_R = _Cd_CGEsercizio_R ?? string.Empty;
				  _Cd_CGEsercizio_S = _Cd_CGEsercizio_S ?? string.Empty;
				  _Cd_CGOver3000C = _Cd_CGOver3000C.NullSafeTrimEnd() ?? string.Empty;
				  _Cd_CGRegistro = _Cd_CGRegistro ?? string.Empty;
				  _Cd_CN = _Cd_CN ?? string.Empty;
				  _Cd_PG = _Cd_PG ?? string.Empty;
				  _Cd_Simulazione = _Cd_Simulazione ?? string.Empty;
				  _Cd_VL = _Cd_VL ?? string.Empty;
				  // Null dates become DateTime.MinValue, the exact value OnJsonDeserialized tests
				  // for. The smalldatetime range starts well after that value, so no stored date
				  // can be confused with the placeholder.
				  _DataPag = _DataPag ?? default( DateTime);
				  _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
				  _DtCompRa = _DtCompRa ?? default( DateTime);
				  _DtRif = _DtRif ?? default( DateTime);
				  _DtSaldo = _DtSaldo ?? default( DateTime);
				  _Iban = _Iban.NullSafeTrimEnd() ?? string.Empty;
				  // Null ids become 0. OnJsonDeserialized turns every 0 back into null, so an id
				  // that really is 0 would also come back null after a round trip.
				  _Id_CGLiqIva = _Id_CGLiqIva ?? 0;
				  _Id_CGMovT_P = _Id_CGMovT_P ?? 0;
				  _Id_DOTes = _Id_DOTes ?? 0;
				  _Note_ = _Note_.NullSafeTrimEnd() ?? string.Empty;
				  _NumProt = _NumProt.NullSafeTrimEnd() ?? string.Empty;
				  _NumRif = _NumRif.NullSafeTrimEnd() ?? string.Empty;
				  _PartAnno = _PartAnno ?? 0;
				  _PartNum = _PartNum.NullSafeTrimEnd() ?? string.Empty;
				  _PeriodoRiferimento = _PeriodoRiferimento ?? default( DateTime);
				  _Provvigione_1 = _Provvigione_1.NullSafeTrimEnd() ?? string.Empty;
				  _Provvigione_2 = _Provvigione_2.NullSafeTrimEnd() ?? string.Empty;
				  _Reserved_1 = _Reserved_1.NullSafeTrimEnd() ?? string.Empty;
				  _SegnoMovimento = _SegnoMovimento ?? 0;
				  // The StornoE and StornoV getters never read these fields, so the placeholder
				  // does not change what those properties return.
				  _StornoE = _StornoE ?? 0;
				  _StornoV = _StornoV ?? 0;
				  _TipoLink = _TipoLink ?? string.Empty;
				  // Ts gets eight zero bytes, the length of the timestamp column. No step in
				  // OnJsonDeserialized mentions _Ts, so a _Ts that was null keeps this zero value
				  // after serialization.
				  _Ts = _Ts ?? new Binary( new byte[8]);

		}
		
		
		
		/// <summary>
		/// The empty strings, zeros and dates written by OnJsonSerializing go back to null, as
		/// OnJsonDeserialized maps them.
		/// </summary>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
				// Reusing the deserialize mapping keeps the reverse step in one place. Any
				// placeholder added in OnJsonSerializing needs its reverse in OnJsonDeserialized,
				// or the live entity keeps the placeholder after every serialization.
				this.OnJsonDeserialized(context);
		}

		
		/// <summary>
		/// Nothing is prepared before deserialization; every normalization of incoming values is
		/// done afterwards, in OnJsonDeserialized.
		/// </summary>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		
		/// <summary>
		/// Runs after JSON is read and also after each serialization, through OnJsonSerialized. It
		/// writes fields directly, so no change events fire and the key setters' guards are
		/// skipped.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Trim strings previously padded with spaces.
				_Cd_AbiCab = _Cd_AbiCab.NullSafeTrimEnd();
				// Trimming comes before the empty-string tests below, so those tests see the
				// trimmed text.
				_Cd_CGOver3000C = _Cd_CGOver3000C.NullSafeTrimEnd();
				_Descrizione = _Descrizione.NullSafeTrimEnd();
				_Iban = _Iban.NullSafeTrimEnd();
				_Note_ = _Note_.NullSafeTrimEnd();
				_NumProt = _NumProt.NullSafeTrimEnd();
				_NumRif = _NumRif.NullSafeTrimEnd();
				_PartNum = _PartNum.NullSafeTrimEnd();
				_Provvigione_1 = _Provvigione_1.NullSafeTrimEnd();
				_Provvigione_2 = _Provvigione_2.NullSafeTrimEnd();
				_Reserved_1 = _Reserved_1.NullSafeTrimEnd();
				// Each placeholder from OnJsonSerializing is turned back into null here, with
				// three exceptions. Provvigione_1 and Provvigione_2 stay empty, which suits their
				// Not Null columns and their getters, which already return empty for null. Ts is
				// not touched.
				if( _BicCode == string.Empty ) _BicCode = null;
				if( _Cd_AbiCab == string.Empty ) _Cd_AbiCab = null;
				if( _Cd_Agente_1 == string.Empty ) _Cd_Agente_1 = null;
				if( _Cd_Agente_2 == string.Empty ) _Cd_Agente_2 = null;
				if( _Cd_CF == string.Empty ) _Cd_CF = null;
				if( _Cd_CF_BL == string.Empty ) _Cd_CF_BL = null;
				if( _Cd_CGConto == string.Empty ) _Cd_CGConto = null;
				if( _Cd_CGConto_Banca == string.Empty ) _Cd_CGConto_Banca = null;
				if( _Cd_CGEsercizio_R == string.Empty ) _Cd_CGEsercizio_R = null;
				if( _Cd_CGEsercizio_S == string.Empty ) _Cd_CGEsercizio_S = null;
				if( _Cd_CGOver3000C == string.Empty ) _Cd_CGOver3000C = null;
				if( _Cd_CGRegistro == string.Empty ) _Cd_CGRegistro = null;
				if( _Cd_CN == string.Empty ) _Cd_CN = null;
				if( _Cd_PG == string.Empty ) _Cd_PG = null;
				if( _Cd_Simulazione == string.Empty ) _Cd_Simulazione = null;
				if( _Cd_VL == string.Empty ) _Cd_VL = null;
				if( _Descrizione == string.Empty ) _Descrizione = null;
				if( _Iban == string.Empty ) _Iban = null;
				// Id 0 becomes null. On a payload just read from JSON this also catches a 0 sent
				// by the other side, not only a placeholder.
				if( _Id_CGLiqIva == 0 ) _Id_CGLiqIva = null;
				if( _Id_CGMovT_P == 0 ) _Id_CGMovT_P = null;
				if( _Id_DOTes == 0 ) _Id_DOTes = null;
				if( _Note_ == string.Empty ) _Note_ = null;
				if( _NumProt == string.Empty ) _NumProt = null;
				if( _NumRif == string.Empty ) _NumRif = null;
				if( _PartAnno == 0 ) _PartAnno = null;
				if( _PartNum == string.Empty ) _PartNum = null;
				if( _Reserved_1 == string.Empty ) _Reserved_1 = null;
				if( _SegnoMovimento == 0 ) _SegnoMovimento = null;
				// Decimal equality ignores scale, so 0.00M and 0.0000M both match here and become
				// null.
				if( _StornoE == 0.0000M ) _StornoE = null;
				if( _StornoV == 0.0000M ) _StornoV = null;
				if( _TipoLink == string.Empty ) _TipoLink = null;
				// Only a date exactly equal to DateTime.MinValue, time part included, becomes
				// null; any other date is kept.
				if( _DataPag == default( DateTime) ) _DataPag = null;
				if( _DtCompRa == default( DateTime) ) _DtCompRa = null;
				if( _DtRif == default( DateTime) ) _DtRif = null;
				if( _DtSaldo == default( DateTime) ) _DtSaldo = null;
				if( _PeriodoRiferimento == default( DateTime) ) _PeriodoRiferimento = null;
		
		}

	// Attach in-context to root data-context.
		public void AttachToContext(DC dc)
		{
	    	// The children below are read through their Set_ properties. With deferred loading on,
	    	// reading an attached entity's unloaded EntitySet can make LINQ to SQL query the
	    	// database for it. The exception message names the required
	    	// DeferredLoadingEnabled=false setting.
	    	if( dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			// This entity is attached before any child, so each child attaches under a parent the
			// context already holds.
			dc.AttachEntity( this);

			// When the tracker holds any action other than Insert, the method ends after attaching
			// this entity, and its children are not visited from here.
			if( this._ChangeTracker.ChangeAction != ChangeAction.Insert)  
				return;  // Attach child entities (in-context) only once is good enough.

				
			// Each child runs its own AttachToContext, so the walk goes down the inserted graph.
			// Set_CGMovT_P holds CGMovT rows, so this same method recurses into linked movements.
			// A linked CGMovT whose action is not Insert attaches itself and stops there.
			this.Set_CGMovR.ForEach( e => { e.AttachToContext(dc); } );
			this.Set_CGMovT_P.ForEach( e => { e.AttachToContext(dc); } );
			this.Set_CGMovT_NumProt.ForEach( e => { e.AttachToContext(dc); } );
			this.Set_CGOver3000R.ForEach( e => { e.AttachToContext(dc); } );
			this.Set_CGOver3000R_Rif.ForEach( e => { e.AttachToContext(dc); } );
			this.Set_CSMov.ForEach( e => { e.AttachToContext(dc); } );
			this.Set_CSMovimento.ForEach( e => { e.AttachToContext(dc); } );
			this.Set_F24Delega.ForEach( e => { e.AttachToContext(dc); } );
			this.Set_Intra.ForEach( e => { e.AttachToContext(dc); } );
			this.Set_Provvigione.ForEach( e => { e.AttachToContext(dc); } );
			this.Set_RAMovT.ForEach( e => { e.AttachToContext(dc); } );
			this.Set_SC.ForEach( e => { e.AttachToContext(dc); } );
			this.Set_VBSconT_Incasso.ForEach( e => { e.AttachToContext(dc); } );
			this.Set_VBSconT_Vendita.ForEach( e => { e.AttachToContext(dc); } );
		}

		
		/// <summary>
		/// Gives a new entity a fresh change tracker and the column defaults that the ColumnEx
		/// DefaultTS values list: zero amounts and counters, false flags, Cambio 1, Decimali 2,
		/// Corrispettivo "0", ten zeros in Reserved_1 and empty strings for the Not Null text
		/// codes. Nullable codes, ids and dates stay null.
		/// </summary>
		public CGMovT()
		{
				this._ChangeTracker = new ChangeTracker<CGMovT>();
				this._AbbuonoE = 0M;
				this._AbbuonoV = 0M;
				this._AccontoE = 0M;
				this._AccontoV = 0M;
				this._BollaDoganale = false;
				this._Cambio = 1M;
				this._Cd_CGCausale = string.Empty;
				this._CGCorrispondenzaIvaMerce = false;
				this._Compensazione = false;
				this._ConsumatoreFinale = false;
				this._Corrispettivo = @"0";
				this._Decimali = (byte)2;
				// Local time, not UTC. The column is smalldatetime, which the database keeps only
				// to the minute, so the seconds set here are not kept once stored.
				this._DtReg = DateTime.Now;
				this._FattureRiepilogate = 0;
				this._ImponibileE = 0M;
				this._ImponibileV = 0M;
				this._ImportoE = 0M;
				this._ImportoV = 0M;
				this._IvaNonEsposta = false;
				this._NoLiquidazione = false;
				this._NPagGiornale = 0;
				this._NRigaDef = 0;
				this._NRigaRgIva = 0;
				this._Omaggio_IE = 0M;
				this._Omaggio_IV = 0M;
				this._Omaggio_ME = 0M;
				this._Omaggio_MV = 0M;
				this._Os_Exported = false;
				this._Provvigione_1 = string.Empty;
				this._Provvigione_2 = string.Empty;
				this._ProvvisorioDaDocumento = false;
				this._Reserved_1 = @"0000000000";
				this._Ritenuta = false;
				this._ScontoE = 0M;
				this._ScontoV = 0M;
				this._SezioneIva = false;
				this._Sp_Exported = false;
				this._TipoCausale = string.Empty;
				this._TipoFattura = (byte)0;
				this._TipoMovimento = string.Empty;
				this._TotAvereE = 0M;
				this._TotAvereV = 0M;
				this._TotDareE = 0M;
				this._TotDareV = 0M;
				this._TotIndE = 0M;
				this._TotIndV = 0M;
				this._TotIvaE = 0M;
				this._TotIvaV = 0M;
				this._ValProvvigioneE_1 = 0M;
				this._ValProvvigioneE_2 = 0M;
				this._ValProvvigioneV_1 = 0M;
				this._ValProvvigioneV_2 = 0M;
			
				// A default EntityRef has no loaded or assigned value. A new entity therefore
				// accepts key changes through the Cd_ and Id_ setters until the matching Ref_
				// property is set.
				this._Ref_Agente_1 = default(EntityRef<Agente>);
				this._Ref_Agente_2 = default(EntityRef<Agente>);
				this._Ref_CGConto_Banca = default(EntityRef<Banca>);
				this._Ref_CF = default(EntityRef<CF>);
				this._Ref_CF_BL = default(EntityRef<CF>);
				this._Ref_CGCausale = default(EntityRef<CGCausale>);
				this._Ref_CGConto = default(EntityRef<CGConto>);
				this._Ref_CGEsercizio_R = default(EntityRef<CGEsercizio>);
				this._Ref_CGEsercizio_S = default(EntityRef<CGEsercizio>);
				this._Ref_CGLiqIva = default(EntityRef<CGLiqIva>);
				this._Ref_CGMovT_P = default(EntityRef<CGMovT>);
				this._Ref_CGOver3000C = default(EntityRef<CGOver3000C>);
				this._Ref_CGRegistro = default(EntityRef<CGRegistro>);
				this._Ref_CN = default(EntityRef<CN>);
				this._Ref_DOTes = default(EntityRef<DOTes>);
				this._Ref_PG = default(EntityRef<PG>);
				this._Ref_Simulazione = default(EntityRef<Simulazione>);
				this._Ref_VL = default(EntityRef<VL>);
				// The callbacks wired here link a child whenever it is added to or removed from a
				// Set_ collection. The Set_ property setters use Assign, which keeps these same
				// instances and so keeps the callbacks.
				this._Set_CGMovR = new EntitySet<CGMovR>( this.attach_CGMovR, this.detach_CGMovR);
				this._Set_CGMovT_P = new EntitySet<CGMovT>( this.attach_CGMovT_P, this.detach_CGMovT_P);
				this._Set_CGMovT_NumProt = new EntitySet<CGMovT_NumProt>( this.attach_CGMovT_NumProt, this.detach_CGMovT_NumProt);
				this._Set_CGOver3000R = new EntitySet<CGOver3000R>( this.attach_CGOver3000R, this.detach_CGOver3000R);
				this._Set_CGOver3000R_Rif = new EntitySet<CGOver3000R>( this.attach_CGOver3000R_Rif, this.detach_CGOver3000R_Rif);
				this._Set_CSMov = new EntitySet<CSMov>( this.attach_CSMov, this.detach_CSMov);
				this._Set_CSMovimento = new EntitySet<CSMovimento>( this.attach_CSMovimento, this.detach_CSMovimento);
				this._Set_F24Delega = new EntitySet<F24Delega>( this.attach_F24Delega, this.detach_F24Delega);
				this._Set_Intra = new EntitySet<Intra>( this.attach_Intra, this.detach_Intra);
				this._Set_Provvigione = new EntitySet<Provvigione>( this.attach_Provvigione, this.detach_Provvigione);
				this._Set_RAMovT = new EntitySet<RAMovT>( this.attach_RAMovT, this.detach_RAMovT);
				this._Set_SC = new EntitySet<SC>( this.attach_SC, this.detach_SC);
				this._Set_VBSconT_Incasso = new EntitySet<VBSconT>( this.attach_VBSconT_Incasso, this.detach_VBSconT_Incasso);
				this._Set_VBSconT_Vendita = new EntitySet<VBSconT>( this.attach_VBSconT_Vendita, this.detach_VBSconT_Vendita);
		}
		
		
		
		/// <summary>
		/// Copies the column fields only. The clone gets its own tracker, context cache, references
		/// and collections from the constructor, and its EntityRefs start empty while the key
		/// fields hold the copied codes. Values go straight into fields, so no events fire, and
		/// DtReg overwrites the constructor's clock value. Strings and the Ts Binary are shared
		/// references with the source.
		/// </summary>
		public CGMovT Clone()
		{

				return new CGMovT {_Id_CGMovT = this._Id_CGMovT, _AbbuonoE = this._AbbuonoE, _AbbuonoV = this._AbbuonoV, _AccontoE = this._AccontoE, _AccontoV = this._AccontoV, _BicCode = this._BicCode, _BollaDoganale = this._BollaDoganale, _Cambio = this._Cambio, _Cd_AbiCab = this._Cd_AbiCab, _Cd_Agente_1 = this._Cd_Agente_1, _Cd_Agente_2 = this._Cd_Agente_2, _Cd_CF = this._Cd_CF, _Cd_CF_BL = this._Cd_CF_BL, _Cd_CGCausale = this._Cd_CGCausale, _Cd_CGConto = this._Cd_CGConto, _Cd_CGConto_Banca = this._Cd_CGConto_Banca, _Cd_CGEsercizio_R = this._Cd_CGEsercizio_R, _Cd_CGEsercizio_S = this._Cd_CGEsercizio_S, _Cd_CGOver3000C = this._Cd_CGOver3000C, _Cd_CGRegistro = this._Cd_CGRegistro, _Cd_CN = this._Cd_CN, _Cd_PG = this._Cd_PG, _Cd_Simulazione = this._Cd_Simulazione, _Cd_VL = this._Cd_VL, _CGCorrispondenzaIvaMerce = this._CGCorrispondenzaIvaMerce, _Compensazione = this._Compensazione, _ConsumatoreFinale = this._ConsumatoreFinale, _Corrispettivo = this._Corrispettivo, _DataPag = this._DataPag, _Decimali = this._Decimali, _Descrizione = this._Descrizione, _DtCompRa = this._DtCompRa, _DtReg = this._DtReg, _DtRif = this._DtRif, _DtSaldo = this._DtSaldo, _FattureRiepilogate = this._FattureRiepilogate, _Iban = this._Iban, _Id_CGLiqIva = this._Id_CGLiqIva, _Id_CGMovT_P = this._Id_CGMovT_P, _Id_DOTes = this._Id_DOTes, _ImponibileE = this._ImponibileE, _ImponibileV = this._ImponibileV, _ImportoE = this._ImportoE, _ImportoV = this._ImportoV, _IvaNonEsposta = this._IvaNonEsposta, _IvaSospesa = this._IvaSospesa, _NoLiquidazione = this._NoLiquidazione, _Note_ = this._Note_, _NPagGiornale = this._NPagGiornale, _NRigaDef = this._NRigaDef, _NRigaRgIva = this._NRigaRgIva, _NumProt = this._NumProt, _NumRif = this._NumRif, _Omaggio_IE = this._Omaggio_IE, _Omaggio_IV = this._Omaggio_IV, _Omaggio_ME = this._Omaggio_ME, _Omaggio_MV = this._Omaggio_MV, _Os_Exported = this._Os_Exported, _PartAnno = this._PartAnno, _PartNum = this._PartNum, _PeriodoRiferimento = this._PeriodoRiferimento, _Provvigione_1 = this._Provvigione_1, _Provvigione_2 = this._Provvigione_2, _Provvisorio = this._Provvisorio, _ProvvisorioDaDocumento = this._ProvvisorioDaDocumento, _Reserved_1 = this._Reserved_1, _Ritenuta = this._Ritenuta, _ScontoE = this._ScontoE, _ScontoV = this._ScontoV, _SegnoMovimento = this._SegnoMovimento, _SezioneIva = this._SezioneIva, _Sp_Exported = this._Sp_Exported, _StornoE = this._StornoE, _StornoV = this._StornoV, _TipoCausale = this._TipoCausale, _TipoFattura = this._TipoFattura, _TipoLink = this._TipoLink, _TipoMovimento = this._TipoMovimento, _TotAvereE = this._TotAvereE, _TotAvereV = this._TotAvereV, _TotDareE = this._TotDareE, _TotDareV = this._TotDareV, _TotIndE = this._TotIndE, _TotIndV = this._TotIndV, _TotIvaE = this._TotIvaE, _TotIvaV = this._TotIvaV, _UE = this._UE, _ValProvvigioneE_1 = this._ValProvvigioneE_1, _ValProvvigioneE_2 = this._ValProvvigioneE_2, _ValProvvigioneV_1 = this._ValProvvigioneV_1, _ValProvvigioneV_2 = this._ValProvvigioneV_2, _Ts = this._Ts};
		
		}
		
		
		
		/// <summary>
		/// Shows the key only, for example CGMovT(Id_CGMovT: 42). An entity not yet inserted shows
		/// 0.
		/// </summary>
		public override string ToString()
		{
			return string.Format("CGMovT(Id_CGMovT: {0})", _Id_CGMovT);
		}
		
		/// <summary>
		/// Identity key. IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL read the database
		/// value back after insert, so a new entity reports 0 until it is submitted. Like every
		/// plain setter in this class, it does nothing when given the current value.
		/// </summary>
		[ColumnEx( Length=4, Precision=10, Description = "Id Univoco.")]
		[Column(Storage="_Id_CGMovT", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert  )]
		public int Id_CGMovT
		{
			get { return this._Id_CGMovT; }
			set
			{
				if (this._Id_CGMovT != value)
				{
					this.SendPropertyChanging();
					this._Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
				}
			}
		}
		
		/// <summary>
		/// Amounts come in pairs: each E member maps to numeric(18,2) and each V member to
		/// numeric(18,6). Setters store the decimal as given, with no rounding to the column's
		/// scale. For example, 1.005M assigned to AbbuonoE stays 1.005M in memory.
		/// </summary>
		[ColumnEx( Length=9, Precision=18, Scale=2, DefaultTS="0")]
		[Column(Storage="_AbbuonoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal AbbuonoE
		{
			get { return this._AbbuonoE; }
			set
			{
				if (this._AbbuonoE != value)
				{
					this.SendPropertyChanging();
					this._AbbuonoE = value;
					this.SendPropertyChanged("AbbuonoE");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=6, DefaultTS="0")]
		[Column(Storage="_AbbuonoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal AbbuonoV
		{
			get { return this._AbbuonoV; }
			set
			{
				if (this._AbbuonoV != value)
				{
					this.SendPropertyChanging();
					this._AbbuonoV = value;
					this.SendPropertyChanged("AbbuonoV");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Importo dell'acconto in Euro.")]
		[Column(Storage="_AccontoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal AccontoE
		{
			get { return this._AccontoE; }
			set
			{
				if (this._AccontoE != value)
				{
					this.SendPropertyChanging();
					this._AccontoE = value;
					this.SendPropertyChanged("AccontoE");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Importo dell'acconto in valuta.")]
		[Column(Storage="_AccontoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal AccontoV
		{
			get { return this._AccontoV; }
			set
			{
				if (this._AccontoV != value)
				{
					this.SendPropertyChanging();
					this._AccontoV = value;
					this.SendPropertyChanged("AccontoV");
				}
			}
		}
		
		/// <summary>
		/// A nullable char(11) column. Unlike the varchar members, its setter does not trim, so
		/// trailing spaces are kept and take part in the comparison.
		/// </summary>
		[ColumnEx( Length=11)]
		[Column(Storage="_BicCode", DbType="char(11) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string BicCode
		{
			get { return this._BicCode; }
			set
			{
				if (this._BicCode != value)
				{
					this.SendPropertyChanging();
					this._BicCode = value;
					this.SendPropertyChanged("BicCode");
				}
			}
		}
		
		[ColumnEx( Length=1, Precision=1, DefaultTS="false", Description = "1 Nel caso si tratti di una registrazione di bolla doganale.")]
		[Column(Storage="_BollaDoganale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public bool BollaDoganale
		{
			get { return this._BollaDoganale; }
			set
			{
				if (this._BollaDoganale != value)
				{
					this.SendPropertyChanging();
					this._BollaDoganale = value;
					this.SendPropertyChanged("BollaDoganale");
				}
			}
		}
		
		/// <summary>
		/// The constructor sets this to 1, and the setter accepts any decimal, 0 and negatives
		/// included.
		/// </summary>
		[ColumnEx( Length=9, Precision=18, Scale=6, DefaultTS="1", Description = "Cambio applicato (Fattore divisivo) Euro contro Valuta.")]
		[Column(Storage="_Cambio", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal Cambio
		{
			get { return this._Cambio; }
			set
			{
				if (this._Cambio != value)
				{
					this.SendPropertyChanging();
					this._Cambio = value;
					this.SendPropertyChanged("Cambio");
				}
			}
		}
		
		/// <summary>
		/// Read-only and computed on the client from Iban, not from _Cd_AbiCab. ExpressionTSQL has
		/// the database take characters 6 to 15 of Iban when its first two characters are SM or IT,
		/// and NULL otherwise. The getter calls the sf helpers with the same prefixes and with
		/// positions 6 and 10. Changing Iban raises no notification for this member.
		/// </summary>
		[ColumnEx( Length=10, ExpressionTSQL="(case when left([Iban],(2))='SM' OR left([Iban],(2))='IT' then substring([Iban],(6),(10))  end)", ExpressionTS="((({0}.Iban.trimEnd()).left(2) === \"SM\" || ({0}.Iban.trimEnd()).left(2) === \"IT\") ? ({0}.Iban.trimEnd()).substring(6-1, 10) : \"\")", DepOnColums = "Iban")]
		[Column(Storage="_Cd_AbiCab", DbType="varchar(10) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged , AutoSync=AutoSync.Always)]
		public string Cd_AbiCab
		{
			get
			{
				if (!sf.OR( sf.EQ( sf.Left( this.Iban, 2 ), @"SM" ) , sf.EQ( sf.Left( this.Iban, 2 ), @"IT" ) ).IsTrue())
					return null;

				return sf.Substring( this.Iban, 6, 10 );
			}
		}
		
		/// <summary>
		/// Every foreign-key setter has this guard. Once Ref_Agente_1 has been loaded or assigned,
		/// a different code throws ForeignKeyReferenceAlreadyHasValueException. From then on the
		/// agent is changed through Ref_Agente_1, whose setter writes _Cd_Agente_1 itself.
		/// </summary>
		[ColumnEx( Length=3, Description = "Codice Agente chi associare le scadenze generate dal movimento.", VEName ="Agente", VEOtherKey="Cd_Agente")]
		[Column(Storage="_Cd_Agente_1", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_Agente_1
		{
			get { return this._Cd_Agente_1; }
			set
			{
				if (this._Cd_Agente_1 != value)
				{
					if( this._Ref_Agente_1.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_Agente_1 = value;
					this.SendPropertyChanged("Cd_Agente_1");
				}
			}
		}
		
		/// <summary>
		/// The second agent code, guarded by _Ref_Agente_2 in the same way. Both agent codes point
		/// at Agente.Cd_Agente, each through its own association.
		/// </summary>
		[ColumnEx( Length=3, VEName ="Agente", VEOtherKey="Cd_Agente")]
		[Column(Storage="_Cd_Agente_2", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_Agente_2
		{
			get { return this._Cd_Agente_2; }
			set
			{
				if (this._Cd_Agente_2 != value)
				{
					if( this._Ref_Agente_2.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_Agente_2 = value;
					this.SendPropertyChanged("Cd_Agente_2");
				}
			}
		}
		
		/// <summary>
		/// Read by two checks. CK_CGMovT_ConsumatoreFinale looks at its first character, and
		/// CK_CGMovT_CD_CF_BL compares it with Cd_CF_BL.
		/// </summary>
		[ColumnEx( Length=7, Description = "Codice Cliente/Forntiore presente soltanto per movimenti di acquisto / vendita.", VEName ="CF", VEOtherKey="Cd_CF")]
		[Column(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_CF
		{
			get { return this._Cd_CF; }
			set
			{
				if (this._Cd_CF != value)
				{
					if( this._Ref_CF.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}
		
		/// <summary>
		/// A second key into CF, guarded by _Ref_CF_BL. CK_CGMovT_CD_CF_BL passes only when this is
		/// null or differs from Cd_CF.
		/// </summary>
		[ColumnEx( Length=7, VEName ="CF", VEOtherKey="Cd_CF")]
		[Column(Storage="_Cd_CF_BL", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_CF_BL
		{
			get { return this._Cd_CF_BL; }
			set
			{
				if (this._Cd_CF_BL != value)
				{
					if( this._Ref_CF_BL.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CF_BL = value;
					this.SendPropertyChanged("Cd_CF_BL");
				}
			}
		}
		
		/// <summary>
		/// Not Null column. The getter returns empty for a null field, and the setter turns null
		/// into empty before comparing. Setting null over an empty code therefore raises no events
		/// and does not trip the reference guard.
		/// </summary>
		[ColumnEx( Length=3, Description = "Codice Causale Contabile derivante da CGCausale.", VEName ="CGCausale", VEOtherKey="Cd_CGCausale")]
		[Column(Storage="_Cd_CGCausale", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_CGCausale
		{
			get { return this._Cd_CGCausale ?? string.Empty; }
			set
			{
					if( value == null) value = string.Empty;
				if (this._Cd_CGCausale != value)
				{
					if( this._Ref_CGCausale.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CGCausale = value;
					this.SendPropertyChanged("Cd_CGCausale");
				}
			}
		}
		
		/// <summary>
		/// A char(12) key into CGConto. Cd_CGConto_Banca uses the same kind of code but points at
		/// Banca.
		/// </summary>
		[ColumnEx( Length=12, VEName ="CGConto", VEOtherKey="Cd_CGConto")]
		[Column(Storage="_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_CGConto
		{
			get { return this._Cd_CGConto; }
			set
			{
				if (this._Cd_CGConto != value)
				{
					if( this._Ref_CGConto.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}
		
		/// <summary>
		/// Key into Banca, matched on Banca's Cd_CGConto and guarded by _Ref_CGConto_Banca.
		/// </summary>
		[ColumnEx( Length=12, Description = "Conto della banca di sconto da associare alle scadenze generate.", VEName ="Banca", VEOtherKey="Cd_CGConto")]
		[Column(Storage="_Cd_CGConto_Banca", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_CGConto_Banca
		{
			get { return this._Cd_CGConto_Banca; }
			set
			{
				if (this._Cd_CGConto_Banca != value)
				{
					if( this._Ref_CGConto_Banca.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CGConto_Banca = value;
					this.SendPropertyChanged("Cd_CGConto_Banca");
				}
			}
		}
		
		/// <summary>
		/// One of two separate keys into CGEsercizio. Each has its own EntityRef and its own
		/// collection on CGEsercizio: Set_CGMovT_R for this one and Set_CGMovT_S for
		/// Cd_CGEsercizio_S.
		/// </summary>
		[ColumnEx( Length=4, Description = "Codice Esercizio contabile (relativo alla data di registrazione)", VEName ="CGEsercizio", VEOtherKey="Cd_CGEsercizio")]
		[Column(Storage="_Cd_CGEsercizio_R", DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_CGEsercizio_R
		{
			get { return this._Cd_CGEsercizio_R; }
			set
			{
				if (this._Cd_CGEsercizio_R != value)
				{
					if( this._Ref_CGEsercizio_R.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CGEsercizio_R = value;
					this.SendPropertyChanged("Cd_CGEsercizio_R");
				}
			}
		}
		
		[ColumnEx( Length=4, Description = "Codice di esercizio di riferimento per il computo automatico del saldo (da replicare nelle righe)", VEName ="CGEsercizio", VEOtherKey="Cd_CGEsercizio")]
		[Column(Storage="_Cd_CGEsercizio_S", DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_CGEsercizio_S
		{
			get { return this._Cd_CGEsercizio_S; }
			set
			{
				if (this._Cd_CGEsercizio_S != value)
				{
					if( this._Ref_CGEsercizio_S.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CGEsercizio_S = value;
					this.SendPropertyChanged("Cd_CGEsercizio_S");
				}
			}
		}
		
		/// <summary>
		/// The incoming value passes through NullSafeTrimEnd before the comparison. Both the change
		/// test and the stored value use the normalized text, so an equal value after normalization
		/// raises nothing.
		/// </summary>
		[ColumnEx( Length=20, VEName ="CGOver3000C", VEOtherKey="Cd_CGOver3000C")]
		[Column(Storage="_Cd_CGOver3000C", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_CGOver3000C
		{
			get { return this._Cd_CGOver3000C; }
			set
			{
			  value = value.NullSafeTrimEnd();
				if (this._Cd_CGOver3000C != value)
				{
					if( this._Ref_CGOver3000C.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CGOver3000C = value;
					this.SendPropertyChanged("Cd_CGOver3000C");
				}
			}
		}
		
		[ColumnEx( Length=2, Description = "Codice registro IVA", VEName ="CGRegistro", VEOtherKey="Cd_CGRegistro")]
		[Column(Storage="_Cd_CGRegistro", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_CGRegistro
		{
			get { return this._Cd_CGRegistro; }
			set
			{
				if (this._Cd_CGRegistro != value)
				{
					if( this._Ref_CGRegistro.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CGRegistro = value;
					this.SendPropertyChanged("Cd_CGRegistro");
				}
			}
		}
		
		[ColumnEx( Length=3, Description = "Codice contatore per il registro IVA", VEName ="CN", VEOtherKey="Cd_CN")]
		[Column(Storage="_Cd_CN", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_CN
		{
			get { return this._Cd_CN; }
			set
			{
				if (this._Cd_CN != value)
				{
					if( this._Ref_CN.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CN = value;
					this.SendPropertyChanged("Cd_CN");
				}
			}
		}
		
		[ColumnEx( Length=4, Description = "Codice pagamento", VEName ="PG", VEOtherKey="Cd_PG")]
		[Column(Storage="_Cd_PG", DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_PG
		{
			get { return this._Cd_PG; }
			set
			{
				if (this._Cd_PG != value)
				{
					if( this._Ref_PG.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_PG = value;
					this.SendPropertyChanged("Cd_PG");
				}
			}
		}
		
		/// <summary>
		/// Any non-null code, even an empty one, makes the computed Provvisorio true. Only
		/// PropertyChanged for Cd_Simulazione is raised, though.
		/// </summary>
		[ColumnEx( Length=3, Description = "Codice di Simulazione del movimento.", VEName ="Simulazione", VEOtherKey="Cd_Simulazione")]
		[Column(Storage="_Cd_Simulazione", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_Simulazione
		{
			get { return this._Cd_Simulazione; }
			set
			{
				if (this._Cd_Simulazione != value)
				{
					if( this._Ref_Simulazione.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_Simulazione = value;
					this.SendPropertyChanged("Cd_Simulazione");
				}
			}
		}
		
		/// <summary>
		/// Guarded by _Ref_VL. Decimali is a separate field and is not updated when this code
		/// changes.
		/// </summary>
		[ColumnEx( Length=3, Description = "Codice della Valuta del movimento contabile.", VEName ="VL", VEOtherKey="Cd_VL")]
		[Column(Storage="_Cd_VL", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Cd_VL
		{
			get { return this._Cd_VL; }
			set
			{
				if (this._Cd_VL != value)
				{
					if( this._Ref_VL.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}
		
		[ColumnEx( Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_CGCorrispondenzaIvaMerce", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public bool CGCorrispondenzaIvaMerce
		{
			get { return this._CGCorrispondenzaIvaMerce; }
			set
			{
				if (this._CGCorrispondenzaIvaMerce != value)
				{
					this.SendPropertyChanging();
					this._CGCorrispondenzaIvaMerce = value;
					this.SendPropertyChanged("CGCorrispondenzaIvaMerce");
				}
			}
		}
		
		[ColumnEx( Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_Compensazione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public bool Compensazione
		{
			get { return this._Compensazione; }
			set
			{
				if (this._Compensazione != value)
				{
					this.SendPropertyChanging();
					this._Compensazione = value;
					this.SendPropertyChanged("Compensazione");
				}
			}
		}
		
		/// <summary>
		/// The setter checks nothing. When the flag is true, CK_CGMovT_ConsumatoreFinale passes
		/// only if Cd_CF begins with C.
		/// </summary>
		[ColumnEx( Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_ConsumatoreFinale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public bool ConsumatoreFinale
		{
			get { return this._ConsumatoreFinale; }
			set
			{
				if (this._ConsumatoreFinale != value)
				{
					this.SendPropertyChanging();
					this._ConsumatoreFinale = value;
					this.SendPropertyChanged("ConsumatoreFinale");
				}
			}
		}
		
		/// <summary>
		/// A Not Null char(1) column: null becomes "0" in both directions, matching the constructor
		/// default. The CheckExpr allows 3, 2, 1, 0 or empty. The setter does not enforce that;
		/// ValidateCheck_CK_CGMovT_Corrispettivo tests it.
		/// </summary>
		[ColumnEx( Length=1, DefaultTS="\"0\"", CheckName="CK_CGMovT_Corrispettivo", CheckExpr="([Corrispettivo]='3' OR ([Corrispettivo]='2' OR ([Corrispettivo]='1' OR [Corrispettivo]='0' OR "
		    +"[Corrispettivo]='')))")]
		[Column(Storage="_Corrispettivo", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public string Corrispettivo
		{
			get { return this._Corrispettivo ?? "0"; }
			set
			{
					if( value == null) value = "0";
				if (this._Corrispettivo != value)
				{
					this.SendPropertyChanging();
					this._Corrispettivo = value;
					this.SendPropertyChanged("Corrispettivo");
				}
			}
		}
		
		/// <summary>
		/// Nullable date. When set, CK_CGMovT_DataPag requires it to be later than DtRif.
		/// </summary>
		[ColumnEx( Length=4, Precision=16)]
		[Column(Storage="_DataPag", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public DateTime? DataPag
		{
			get { return this._DataPag; }
			set
			{
				if (this._DataPag != value)
				{
					this.SendPropertyChanging();
					this._DataPag = value;
					this.SendPropertyChanged("DataPag");
				}
			}
		}
		
		/// <summary>
		/// A tinyint column that the constructor sets to 2. Changing Cd_VL does not update it here.
		/// </summary>
		[ColumnEx( Length=1, Precision=3, DefaultTS="2", Description = "Numero di decimali configurati per la gestione della valuta (riportato dalla tabella valute VL).")]
		[Column(Storage="_Decimali", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public byte Decimali
		{
			get { return this._Decimali; }
			set
			{
				if (this._Decimali != value)
				{
					this.SendPropertyChanging();
					this._Decimali = value;
					this.SendPropertyChanged("Decimali");
				}
			}
		}
		
		/// <summary>
		/// Mapped to varchar(50). The setter trims at the end but does not check the length, so
		/// longer text is left for the database to reject.
		/// </summary>
		[ColumnEx( Length=50, Description = "Descrizione del movimento.")]
		[Column(Storage="_Descrizione", DbType="varchar(50) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Descrizione
		{
			get { return this._Descrizione; }
			set
			{
			  value = value.NullSafeTrimEnd();
				if (this._Descrizione != value)
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[ColumnEx( Length=4, Precision=16)]
		[Column(Storage="_DtCompRa", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public DateTime? DtCompRa
		{
			get { return this._DtCompRa; }
			set
			{
				if (this._DtCompRa != value)
				{
					this.SendPropertyChanging();
					this._DtCompRa = value;
					this.SendPropertyChanged("DtCompRa");
				}
			}
		}
		
		/// <summary>
		/// A Not Null smalldatetime that the constructor fills from the local clock.
		/// </summary>
		[ColumnEx( Length=4, Precision=16, DefaultTS="new Date()", Description = "Data di registrazione.")]
		[Column(Storage="_DtReg", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public DateTime DtReg
		{
			get { return this._DtReg; }
			set
			{
				if (this._DtReg != value)
				{
					this.SendPropertyChanging();
					this._DtReg = value;
					this.SendPropertyChanged("DtReg");
				}
			}
		}
		
		/// <summary>
		/// The date that CK_CGMovT_DataPag compares DataPag against.
		/// </summary>
		[ColumnEx( Length=4, Precision=16, Description = "Data del documento di riferimento.")]
		[Column(Storage="_DtRif", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public DateTime? DtRif
		{
			get { return this._DtRif; }
			set
			{
				if (this._DtRif != value)
				{
					this.SendPropertyChanging();
					this._DtRif = value;
					this.SendPropertyChanged("DtRif");
				}
			}
		}
		
		[ColumnEx( Length=4, Precision=16, Description = "Data di riferimento per il computo automatico del saldo (da replicare nelle righe)")]
		[Column(Storage="_DtSaldo", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public DateTime? DtSaldo
		{
			get { return this._DtSaldo; }
			set
			{
				if (this._DtSaldo != value)
				{
					this.SendPropertyChanging();
					this._DtSaldo = value;
					this.SendPropertyChanged("DtSaldo");
				}
			}
		}
		
		/// <summary>
		/// Under the check, 0 and values of 2 or more are valid. Exactly 1 and negatives fail, for
		/// example FattureRiepilogate = 1 adds CK_CGMovT_FattureRiepilogate to the messages.
		/// </summary>
		[ColumnEx( Length=4, Precision=10, DefaultTS="0", CheckName="CK_CGMovT_FattureRiepilogate", CheckExpr="([FattureRiepilogate]=(0) OR [FattureRiepilogate]>(1))")]
		[Column(Storage="_FattureRiepilogate", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public int FattureRiepilogate
		{
			get { return this._FattureRiepilogate; }
			set
			{
				if (this._FattureRiepilogate != value)
				{
					this.SendPropertyChanging();
					this._FattureRiepilogate = value;
					this.SendPropertyChanged("FattureRiepilogate");
				}
			}
		}
		
		/// <summary>
		/// Mapped to varchar(34) and trimmed on set. Cd_AbiCab is derived from this value but gets
		/// no PropertyChanged when it changes.
		/// </summary>
		[ColumnEx( Length=34)]
		[Column(Storage="_Iban", DbType="varchar(34) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Iban
		{
			get { return this._Iban; }
			set
			{
			  value = value.NullSafeTrimEnd();
				if (this._Iban != value)
				{
					this.SendPropertyChanging();
					this._Iban = value;
					this.SendPropertyChanged("Iban");
				}
			}
		}
		
		/// <summary>
		/// A nullable key into CGLiqIva. The JSON callbacks use 0 as its null placeholder.
		/// </summary>
		[ColumnEx( Length=4, Precision=10, VEName ="CGLiqIva", VEOtherKey="Id_CGLiqIva")]
		[Column(Storage="_Id_CGLiqIva", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public int? Id_CGLiqIva
		{
			get { return this._Id_CGLiqIva; }
			set
			{
				if (this._Id_CGLiqIva != value)
				{
					if( this._Ref_CGLiqIva.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Id_CGLiqIva = value;
					this.SendPropertyChanged("Id_CGLiqIva");
				}
			}
		}
		
		/// <summary>
		/// Self-reference to another CGMovT. The parent's Set_CGMovT_P lists every row whose
		/// Id_CGMovT_P is its Id_CGMovT, and CK_CGMovT_TipoLink ties this value to TipoLink.
		/// </summary>
		[ColumnEx( Length=4, Precision=10, Description = "Id del movimento Parent nel caso fosse un movimento collegato.", VEName ="CGMovT", VEOtherKey="Id_CGMovT")]
		[Column(Storage="_Id_CGMovT_P", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public int? Id_CGMovT_P
		{
			get { return this._Id_CGMovT_P; }
			set
			{
				if (this._Id_CGMovT_P != value)
				{
					if( this._Ref_CGMovT_P.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Id_CGMovT_P = value;
					this.SendPropertyChanged("Id_CGMovT_P");
				}
			}
		}
		
		/// <summary>
		/// A nullable key into DOTes, guarded by _Ref_DOTes; 0 is its JSON placeholder.
		/// </summary>
		[ColumnEx( Length=4, Precision=10, Description = "Id Del documento che ha generato il movimento contabile", VEName ="DOTes", VEOtherKey="Id_DOTes")]
		[Column(Storage="_Id_DOTes", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public int? Id_DOTes
		{
			get { return this._Id_DOTes; }
			set
			{
				if (this._Id_DOTes != value)
				{
					if( this._Ref_DOTes.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Id_DOTes = value;
					this.SendPropertyChanged("Id_DOTes");
				}
			}
		}
		
		/// <summary>
		/// Not marked IsDbGenerated, so unlike StornoE or UE this total has a setter, and a value
		/// assigned here goes out with the update.
		/// </summary>
		[ColumnEx( Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Totale base imponibile IVA in Euro (Calcolato dal database come somma imponibili dalle r"+
		    "ighe IVA)")]
		[Column(Storage="_ImponibileE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal ImponibileE
		{
			get { return this._ImponibileE; }
			set
			{
				if (this._ImponibileE != value)
				{
					this.SendPropertyChanging();
					this._ImponibileE = value;
					this.SendPropertyChanged("ImponibileE");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Totale base imponibile IVA in Valuta (Calcolato dal database come somma imponibili"+
		    " dalle righe IVA)")]
		[Column(Storage="_ImponibileV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal ImponibileV
		{
			get { return this._ImponibileV; }
			set
			{
				if (this._ImponibileV != value)
				{
					this.SendPropertyChanging();
					this._ImponibileV = value;
					this.SendPropertyChanged("ImponibileV");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Totale documento in Euro")]
		[Column(Storage="_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal ImportoE
		{
			get { return this._ImportoE; }
			set
			{
				if (this._ImportoE != value)
				{
					this.SendPropertyChanging();
					this._ImportoE = value;
					this.SendPropertyChanged("ImportoE");
				}
			}
		}
		
		/// <summary>
		/// DisplayImportoV shows this value unless it is exactly 0, in which case it shows
		/// TotDareV.
		/// </summary>
		[ColumnEx( Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Totale documento in valuta")]
		[Column(Storage="_ImportoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal ImportoV
		{
			get { return this._ImportoV; }
			set
			{
				if (this._ImportoV != value)
				{
					this.SendPropertyChanging();
					this._ImportoV = value;
					this.SendPropertyChanged("ImportoV");
				}
			}
		}
		
		[ColumnEx( Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_IvaNonEsposta", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public bool IvaNonEsposta
		{
			get { return this._IvaNonEsposta; }
			set
			{
				if (this._IvaNonEsposta != value)
				{
					this.SendPropertyChanging();
					this._IvaNonEsposta = value;
					this.SendPropertyChanged("IvaNonEsposta");
				}
			}
		}
		
		/// <summary>
		/// A nullable bit column. A bool placeholder cannot carry null, so this is the one nullable
		/// member left out of the JSON placeholder scheme.
		/// </summary>
		[ColumnEx( Length=1, Precision=1, Description = "Riportato da CGCausale, indica se il movimento è un pagamento di Iva in sospensione.")]
		[Column(Storage="_IvaSospesa", DbType="bit Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public bool? IvaSospesa
		{
			get { return this._IvaSospesa; }
			set
			{
				if (this._IvaSospesa != value)
				{
					this.SendPropertyChanging();
					this._IvaSospesa = value;
					this.SendPropertyChanged("IvaSospesa");
				}
			}
		}
		
		[ColumnEx( Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_NoLiquidazione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public bool NoLiquidazione
		{
			get { return this._NoLiquidazione; }
			set
			{
				if (this._NoLiquidazione != value)
				{
					this.SendPropertyChanging();
					this._NoLiquidazione = value;
					this.SendPropertyChanged("NoLiquidazione");
				}
			}
		}
		
		/// <summary>
		/// Mapped to a text column. The setter trims like the varchar members do, and both JSON
		/// callbacks trim it too.
		/// </summary>
		[ColumnEx( Length=16, Description = "Note per il movimento.")]
		[Column(Storage="_Note_", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Note_
		{
			get { return this._Note_; }
			set
			{
			  value = value.NullSafeTrimEnd();
				if (this._Note_ != value)
				{
					this.SendPropertyChanging();
					this._Note_ = value;
					this.SendPropertyChanged("Note_");
				}
			}
		}
		
		/// <summary>
		/// The check requires a value of 0 or more. The setter accepts negatives, which only
		/// ValidateCheck_CK_CGMovT_NPagGiornale reports.
		/// </summary>
		[ColumnEx( Length=4, Precision=10, DefaultTS="0", Description = "Numero di pagina giornale di contabiltà se il movimenro è stato stampato in definitivo.", CheckName="CK_CGMovT_NPagGiornale", CheckExpr="([NPagGiornale]>=(0))")]
		[Column(Storage="_NPagGiornale", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public int NPagGiornale
		{
			get { return this._NPagGiornale; }
			set
			{
				if (this._NPagGiornale != value)
				{
					this.SendPropertyChanging();
					this._NPagGiornale = value;
					this.SendPropertyChanged("NPagGiornale");
				}
			}
		}
		
		/// <summary>
		/// Same non-negative rule as NPagGiornale, under CK_CGMovT_NRigaDef.
		/// </summary>
		[ColumnEx( Length=4, Precision=10, DefaultTS="0", Description = "Numero di riga giornale di contabiltà se il movimenro è stato stampato in definitivo.", CheckName="CK_CGMovT_NRigaDef", CheckExpr="([NRigaDef]>=(0))")]
		[Column(Storage="_NRigaDef", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public int NRigaDef
		{
			get { return this._NRigaDef; }
			set
			{
				if (this._NRigaDef != value)
				{
					this.SendPropertyChanging();
					this._NRigaDef = value;
					this.SendPropertyChanged("NRigaDef");
				}
			}
		}
		
		/// <summary>
		/// Same non-negative rule, under CK_CGMovT_NRigaRgIva.
		/// </summary>
		[ColumnEx( Length=4, Precision=10, DefaultTS="0", Description = "Numero di riga registro iva se il movimenro è stato stampato in definitivo.", CheckName="CK_CGMovT_NRigaRgIva", CheckExpr="([NRigaRgIva]>=(0))")]
		[Column(Storage="_NRigaRgIva", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public int NRigaRgIva
		{
			get { return this._NRigaRgIva; }
			set
			{
				if (this._NRigaRgIva != value)
				{
					this.SendPropertyChanging();
					this._NRigaRgIva = value;
					this.SendPropertyChanged("NRigaRgIva");
				}
			}
		}
		
		/// <summary>
		/// Mapped to varchar(10) and trimmed on set. The JSON callbacks turn an empty value into
		/// null.
		/// </summary>
		[ColumnEx( Length=10, Description = "Numero di protocollo assegnato dal database automaticamente per i movimenti di vendita.")]
		[Column(Storage="_NumProt", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string NumProt
		{
			get { return this._NumProt; }
			set
			{
			  value = value.NullSafeTrimEnd();
				if (this._NumProt != value)
				{
					this.SendPropertyChanging();
					this._NumProt = value;
					this.SendPropertyChanged("NumProt");
				}
			}
		}
		
		/// <summary>
		/// Mapped to varchar(15) and trimmed on set, like the other varchar members.
		/// </summary>
		[ColumnEx( Length=15, Description = "Numero del documento di riferimento.")]
		[Column(Storage="_NumRif", DbType="varchar(15) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string NumRif
		{
			get { return this._NumRif; }
			set
			{
			  value = value.NullSafeTrimEnd();
				if (this._NumRif != value)
				{
					this.SendPropertyChanging();
					this._NumRif = value;
					this.SendPropertyChanged("NumRif");
				}
			}
		}
		
		/// <summary>
		/// Omaggio_ME and Omaggio_IE, with AbbuonoE and ScontoE, are the four inputs summed by
		/// StornoE; the four V counterparts feed StornoV.
		/// </summary>
		[ColumnEx( Length=9, Precision=18, Scale=2, DefaultTS="0")]
		[Column(Storage="_Omaggio_IE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal Omaggio_IE
		{
			get { return this._Omaggio_IE; }
			set
			{
				if (this._Omaggio_IE != value)
				{
					this.SendPropertyChanging();
					this._Omaggio_IE = value;
					this.SendPropertyChanged("Omaggio_IE");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=6, DefaultTS="0")]
		[Column(Storage="_Omaggio_IV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal Omaggio_IV
		{
			get { return this._Omaggio_IV; }
			set
			{
				if (this._Omaggio_IV != value)
				{
					this.SendPropertyChanging();
					this._Omaggio_IV = value;
					this.SendPropertyChanged("Omaggio_IV");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=2, DefaultTS="0")]
		[Column(Storage="_Omaggio_ME", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal Omaggio_ME
		{
			get { return this._Omaggio_ME; }
			set
			{
				if (this._Omaggio_ME != value)
				{
					this.SendPropertyChanging();
					this._Omaggio_ME = value;
					this.SendPropertyChanged("Omaggio_ME");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=6, DefaultTS="0")]
		[Column(Storage="_Omaggio_MV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal Omaggio_MV
		{
			get { return this._Omaggio_MV; }
			set
			{
				if (this._Omaggio_MV != value)
				{
					this.SendPropertyChanging();
					this._Omaggio_MV = value;
					this.SendPropertyChanged("Omaggio_MV");
				}
			}
		}
		
		[ColumnEx( Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_Os_Exported", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public bool Os_Exported
		{
			get { return this._Os_Exported; }
			set
			{
				if (this._Os_Exported != value)
				{
					this.SendPropertyChanging();
					this._Os_Exported = value;
					this.SendPropertyChanged("Os_Exported");
				}
			}
		}
		
		/// <summary>
		/// A nullable smallint with 0 as its JSON placeholder, so a stored 0 comes back null after
		/// serialization.
		/// </summary>
		[ColumnEx( Length=2, Precision=5, Description = "Anno della partita associato al movimento")]
		[Column(Storage="_PartAnno", DbType="smallint Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public short? PartAnno
		{
			get { return this._PartAnno; }
			set
			{
				if (this._PartAnno != value)
				{
					this.SendPropertyChanging();
					this._PartAnno = value;
					this.SendPropertyChanged("PartAnno");
				}
			}
		}
		
		/// <summary>
		/// Mapped to varchar(10) and trimmed on set; the JSON callbacks turn an empty value into
		/// null.
		/// </summary>
		[ColumnEx( Length=10, Description = "Numero di partita associato al movimento ")]
		[Column(Storage="_PartNum", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string PartNum
		{
			get { return this._PartNum; }
			set
			{
			  value = value.NullSafeTrimEnd();
				if (this._PartNum != value)
				{
					this.SendPropertyChanging();
					this._PartNum = value;
					this.SendPropertyChanged("PartNum");
				}
			}
		}
		
		/// <summary>
		/// A nullable smalldatetime with DateTime.MinValue as its JSON placeholder.
		/// </summary>
		[ColumnEx( Length=4, Precision=16)]
		[Column(Storage="_PeriodoRiferimento", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public DateTime? PeriodoRiferimento
		{
			get { return this._PeriodoRiferimento; }
			set
			{
				if (this._PeriodoRiferimento != value)
				{
					this.SendPropertyChanging();
					this._PeriodoRiferimento = value;
					this.SendPropertyChanged("PeriodoRiferimento");
				}
			}
		}
		
		/// <summary>
		/// Not Null column. The setter maps null to empty and then applies string.TrimEnd, so "5
		/// " is stored as "5" and compared in that form. Validity under dbo.afn_PercStrValid is
		/// checked only by ValidateCheck_CK_CGMovT_Provvigione_1.
		/// </summary>
		[ColumnEx( Length=16, DefaultTS="\"\"", CheckName="CK_CGMovT_Provvigione_1", CheckExpr="([dbo].[afn_PercStrValid]([Provvigione_1])=(1))")]
		[Column(Storage="_Provvigione_1", DbType="varchar(16) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public string Provvigione_1
		{
			get { return this._Provvigione_1 ?? string.Empty; }
			set
			{
					if( value == null) value = string.Empty;
							   value = value.TrimEnd();
				if (this._Provvigione_1 != value)
				{
					this.SendPropertyChanging();
					this._Provvigione_1 = value;
					this.SendPropertyChanged("Provvigione_1");
				}
			}
		}
		
		/// <summary>
		/// Same handling as Provvigione_1, checked by ValidateCheck_CK_CGMovT_Provvigione_2.
		/// </summary>
		[ColumnEx( Length=16, DefaultTS="\"\"", CheckName="CK_CGMovT_Provvigione_2", CheckExpr="([dbo].[afn_PercStrValid]([Provvigione_2])=(1))")]
		[Column(Storage="_Provvigione_2", DbType="varchar(16) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public string Provvigione_2
		{
			get { return this._Provvigione_2 ?? string.Empty; }
			set
			{
					if( value == null) value = string.Empty;
							   value = value.TrimEnd();
				if (this._Provvigione_2 != value)
				{
					this.SendPropertyChanging();
					this._Provvigione_2 = value;
					this.SendPropertyChanged("Provvigione_2");
				}
			}
		}
		
		/// <summary>
		/// Computed on the client, and true when ProvvisorioDaDocumento is true or Cd_Simulazione
		/// is not null. For example, ProvvisorioDaDocumento false with Cd_Simulazione "S01" gives
		/// true. The database computes the column itself, and AutoSync.Always reads its value back.
		/// </summary>
		[ColumnEx( Length=1, Precision=1, ExpressionTSQL="(isnull(CONVERT([bit],case when [ProvvisorioDaDocumento]=(1) OR [Cd_Simulazione] IS NOT NULL th"+
		    "en (1) else (0) end,(0)),(0)))", ExpressionTS="(((({0}.ProvvisorioDaDocumento || !{0}.Cd_Simulazione.trimEnd()) ? 1 : 0))) != 0", DepOnColums = "Cd_Simulazione,ProvvisorioDaDocumento")]
		[Column(Storage="_Provvisorio", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged , AutoSync=AutoSync.Always)]
		public bool Provvisorio
		{
			get
			{
				return ExtMth_Boolean.IsTrue( this.ProvvisorioDaDocumento || this.Cd_Simulazione != null);
			}
		}
		
		/// <summary>
		/// Feeds Provvisorio, but changing it raises PropertyChanged only for
		/// ProvvisorioDaDocumento.
		/// </summary>
		[ColumnEx( Length=1, Precision=1, DefaultTS="false", Description = "Indica che il movimento contabile è stato generato da un documento e non è ancora d"+
		    "efinitivo.")]
		[Column(Storage="_ProvvisorioDaDocumento", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public bool ProvvisorioDaDocumento
		{
			get { return this._ProvvisorioDaDocumento; }
			set
			{
				if (this._ProvvisorioDaDocumento != value)
				{
					this.SendPropertyChanging();
					this._ProvvisorioDaDocumento = value;
					this.SendPropertyChanged("ProvvisorioDaDocumento");
				}
			}
		}
		
		/// <summary>
		/// Mapped to varchar(10) and trimmed on set. The constructor fills it with ten zeros, and
		/// the JSON callbacks map an empty value to null.
		/// </summary>
		[ColumnEx( Length=10, DefaultTS="\"0000000000\"", Description = "Utilizzato internamente dal TRG per decidere se è necessario eseguire un'operazione "+
		    "di Insert (I), Update (U) o Rebuild (R) sulle entità collegate.  Sequenza byte:  1 - Acconto;  2 - Compensazione CEE;  3 - C"+
		    "espiti;  4 - Scadenze;  5 - Abbuono/Sconto;  6")]
		[Column(Storage="_Reserved_1", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string Reserved_1
		{
			get { return this._Reserved_1; }
			set
			{
			  value = value.NullSafeTrimEnd();
				if (this._Reserved_1 != value)
				{
					this.SendPropertyChanging();
					this._Reserved_1 = value;
					this.SendPropertyChanged("Reserved_1");
				}
			}
		}
		
		[ColumnEx( Length=1, Precision=1, DefaultTS="false", Description = "Indica se si tratta di una fattura che va gestita a ritenuta d'acconto")]
		[Column(Storage="_Ritenuta", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public bool Ritenuta
		{
			get { return this._Ritenuta; }
			set
			{
				if (this._Ritenuta != value)
				{
					this.SendPropertyChanging();
					this._Ritenuta = value;
					this.SendPropertyChanged("Ritenuta");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=2, DefaultTS="0")]
		[Column(Storage="_ScontoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal ScontoE
		{
			get { return this._ScontoE; }
			set
			{
				if (this._ScontoE != value)
				{
					this.SendPropertyChanging();
					this._ScontoE = value;
					this.SendPropertyChanged("ScontoE");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=6, DefaultTS="0")]
		[Column(Storage="_ScontoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal ScontoV
		{
			get { return this._ScontoV; }
			set
			{
				if (this._ScontoV != value)
				{
					this.SendPropertyChanging();
					this._ScontoV = value;
					this.SendPropertyChanged("ScontoV");
				}
			}
		}
		
		/// <summary>
		/// A nullable smallint whose setter accepts any short. 0 is its JSON placeholder, so a 0
		/// comes back null after serialization.
		/// </summary>
		[ColumnEx( Length=2, Precision=5, Description = "Utilizzo Interno.  In genere 1 per movimenti di fatturazione e -1 per movimenti di NC.  ABL:  "+
		    "IF Id_CGMovT_P IS NOT NULL     SELECT Segnomovimento FROM <Parent>  ELSE  CASE WHEN TipoCausale  In ( '2', '4' )  THEN "+
		    "-1 ELSE 1")]
		[Column(Storage="_SegnoMovimento", DbType="smallint Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public short? SegnoMovimento
		{
			get { return this._SegnoMovimento; }
			set
			{
				if (this._SegnoMovimento != value)
				{
					this.SendPropertyChanging();
					this._SegnoMovimento = value;
					this.SendPropertyChanged("SegnoMovimento");
				}
			}
		}
		
		[ColumnEx( Length=1, Precision=1, DefaultTS="false", Description = "Riportato da CGCausale, indica se il movimento supporta la sezione di gestione"+
		    " dell'IVA in Prima Nota.")]
		[Column(Storage="_SezioneIva", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public bool SezioneIva
		{
			get { return this._SezioneIva; }
			set
			{
				if (this._SezioneIva != value)
				{
					this.SendPropertyChanging();
					this._SezioneIva = value;
					this.SendPropertyChanged("SezioneIva");
				}
			}
		}
		
		[ColumnEx( Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_Sp_Exported", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public bool Sp_Exported
		{
			get { return this._Sp_Exported; }
			set
			{
				if (this._Sp_Exported != value)
				{
					this.SendPropertyChanging();
					this._Sp_Exported = value;
					this.SendPropertyChanged("Sp_Exported");
				}
			}
		}
		
		/// <summary>
		/// Sum of AbbuonoE, ScontoE, Omaggio_ME and Omaggio_IE, computed on the client and never
		/// null despite the nullable type. For example, 1.50 + 2.00 + 0 + 0.25 gives 3.75. The
		/// numeric(21,2) type leaves room for four numeric(18,2) terms.
		/// </summary>
		[ColumnEx( Length=13, Precision=21, Scale=2, ExpressionTSQL="((([AbbuonoE]+[ScontoE])+[Omaggio_ME])+[Omaggio_IE])", ExpressionTS="{0}.AbbuonoE + {0}.ScontoE + {0}.Omaggio_ME + {0}.Omaggio_IE", DepOnColums = "AbbuonoE,Omaggio_IE,Omaggio_ME,ScontoE")]
		[Column(Storage="_StornoE", DbType="numeric(21,2) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged , AutoSync=AutoSync.Always)]
		public decimal? StornoE
		{
			get { return this.AbbuonoE + this.ScontoE + this.Omaggio_ME + this.Omaggio_IE; }
		}
		
		/// <summary>
		/// The same four-way sum over the V amounts, with the database column at numeric(21,6).
		/// </summary>
		[ColumnEx( Length=13, Precision=21, Scale=6, ExpressionTSQL="((([AbbuonoV]+[ScontoV])+[Omaggio_MV])+[Omaggio_IV])", ExpressionTS="{0}.AbbuonoV + {0}.ScontoV + {0}.Omaggio_MV + {0}.Omaggio_IV", DepOnColums = "AbbuonoV,Omaggio_IV,Omaggio_MV,ScontoV")]
		[Column(Storage="_StornoV", DbType="numeric(21,6) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged , AutoSync=AutoSync.Always)]
		public decimal? StornoV
		{
			get { return this.AbbuonoV + this.ScontoV + this.Omaggio_MV + this.Omaggio_IV; }
		}
		
		/// <summary>
		/// A Not Null char(1) column: null maps to empty in both the getter and the setter, and the
		/// constructor also starts it empty.
		/// </summary>
		[ColumnEx( Length=1, DefaultTS="\"\"", Description = "Tipo Causale :0 - Normale; 1 - Fattura di vendita ; 2 - Nota accredito cliente; 3 - Fatt"+
		    "ura di acquisto ; 4 - Nota accredito fornitore ; 5 - Corrispettivi ; 8 - Bolla doganale ; 9 - Rettifica "+
		    "di Bilancio ; A - Incassi da clienti ; B - Pagamenti a fornitor")]
		[Column(Storage="_TipoCausale", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public string TipoCausale
		{
			get { return this._TipoCausale ?? string.Empty; }
			set
			{
					if( value == null) value = string.Empty;
				if (this._TipoCausale != value)
				{
					this.SendPropertyChanging();
					this._TipoCausale = value;
					this.SendPropertyChanged("TipoCausale");
				}
			}
		}
		
		/// <summary>
		/// A tinyint limited to 0 through 6 by the check. UE is true only when this is 1, and
		/// Ref_CGMovTTipoFattura is keyed on it.
		/// </summary>
		[ColumnEx( Length=1, Precision=3, DefaultTS="0", CheckName="CK_CGMovT_Tipofattura", CheckExpr="([Tipofattura]>=(0) AND [Tipofattura]<=(6))")]
		[Column(Storage="_TipoFattura", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public byte TipoFattura
		{
			get { return this._TipoFattura; }
			set
			{
				if (this._TipoFattura != value)
				{
					this.SendPropertyChanging();
					this._TipoFattura = value;
					this.SendPropertyChanged("TipoFattura");
				}
			}
		}
		
		/// <summary>
		/// A nullable char(1). CK_CGMovT_TipoLink requires it to agree with Id_CGMovT_P being set
		/// or not.
		/// </summary>
		[ColumnEx( Length=1, Description = "Tipologio di movimento collegato : '0' - Generico ; 'A' - Acconto ; 'B' - Abbuono; 'C' - Co"+
		    "mpensazione CEE ; 'O' - Omaggio; 'R' - Ritenute; 'V' - Versamento Ritenute")]
		[Column(Storage="_TipoLink", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged )]
		public string TipoLink
		{
			get { return this._TipoLink; }
			set
			{
				if (this._TipoLink != value)
				{
					this.SendPropertyChanging();
					this._TipoLink = value;
					this.SendPropertyChanged("TipoLink");
				}
			}
		}
		
		/// <summary>
		/// Null maps to empty. The check allows empty, V or A, and the setter accepts anything.
		/// </summary>
		[ColumnEx( Length=1, DefaultTS="\"\"", Description = "Campo ad utilizzo interno : A - movimento di acquisto ; V - movimento di vendita", CheckName="CK_CGMovT_TipoMovimento", CheckExpr="([TipoMovimento]='' OR ([TipoMovimento]='V' O"+
		    "R [TipoMovimento]='A'))")]
		[Column(Storage="_TipoMovimento", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public string TipoMovimento
		{
			get { return this._TipoMovimento ?? string.Empty; }
			set
			{
					if( value == null) value = string.Empty;
				if (this._TipoMovimento != value)
				{
					this.SendPropertyChanging();
					this._TipoMovimento = value;
					this.SendPropertyChanged("TipoMovimento");
				}
			}
		}
		
		/// <summary>
		/// A plain setter; nothing in this class keeps TotAvereE and TotDareE in balance.
		/// </summary>
		[ColumnEx( Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Totale Avere in Euro del movimento")]
		[Column(Storage="_TotAvereE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal TotAvereE
		{
			get { return this._TotAvereE; }
			set
			{
				if (this._TotAvereE != value)
				{
					this.SendPropertyChanging();
					this._TotAvereE = value;
					this.SendPropertyChanged("TotAvereE");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Totale Avere in valuta del movimento")]
		[Column(Storage="_TotAvereV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal TotAvereV
		{
			get { return this._TotAvereV; }
			set
			{
				if (this._TotAvereV != value)
				{
					this.SendPropertyChanging();
					this._TotAvereV = value;
					this.SendPropertyChanged("TotAvereV");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Totale Dare in Euro del movimento.")]
		[Column(Storage="_TotDareE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal TotDareE
		{
			get { return this._TotDareE; }
			set
			{
				if (this._TotDareE != value)
				{
					this.SendPropertyChanging();
					this._TotDareE = value;
					this.SendPropertyChanged("TotDareE");
				}
			}
		}
		
		/// <summary>
		/// DisplayImportoV shows this value when ImportoV is exactly 0.
		/// </summary>
		[ColumnEx( Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Totale Dare in valuta del movimento")]
		[Column(Storage="_TotDareV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal TotDareV
		{
			get { return this._TotDareV; }
			set
			{
				if (this._TotDareV != value)
				{
					this.SendPropertyChanging();
					this._TotDareV = value;
					this.SendPropertyChanged("TotDareV");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Totale IVA indetraibile in Euro (Calcolato dal database come somma delle righ"+
		    "e IVA)")]
		[Column(Storage="_TotIndE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal TotIndE
		{
			get { return this._TotIndE; }
			set
			{
				if (this._TotIndE != value)
				{
					this.SendPropertyChanging();
					this._TotIndE = value;
					this.SendPropertyChanged("TotIndE");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Totale IVA indetraibile in Valuta (Calcolato dal database come somma delle"+
		    " righe IVA)")]
		[Column(Storage="_TotIndV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal TotIndV
		{
			get { return this._TotIndV; }
			set
			{
				if (this._TotIndV != value)
				{
					this.SendPropertyChanging();
					this._TotIndV = value;
					this.SendPropertyChanged("TotIndV");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Totale IVA in Euro (Calcolato dal database come somma delle righe IVA)")]
		[Column(Storage="_TotIvaE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal TotIvaE
		{
			get { return this._TotIvaE; }
			set
			{
				if (this._TotIvaE != value)
				{
					this.SendPropertyChanging();
					this._TotIvaE = value;
					this.SendPropertyChanged("TotIvaE");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Totale IVA in Valuta (Calcolato dal database come somma delle righe IVA)")]
		[Column(Storage="_TotIvaV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal TotIvaV
		{
			get { return this._TotIvaV; }
			set
			{
				if (this._TotIvaV != value)
				{
					this.SendPropertyChanging();
					this._TotIvaV = value;
					this.SendPropertyChanged("TotIvaV");
				}
			}
		}
		
		/// <summary>
		/// True only when TipoFattura is 1, computed on the client. Changing TipoFattura raises no
		/// notification for UE.
		/// </summary>
		[ColumnEx( Length=1, Precision=1, ExpressionTSQL="(isnull(CONVERT([bit],case [TipoFattura] when (1) then (1) else (0) end,(0)),(0)))", ExpressionTS="((((({0}.TipoFattura == 1)) ? 1 : 0))) != 0", DepOnColums = "TipoFattura")]
		[Column(Storage="_UE", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged , AutoSync=AutoSync.Always)]
		public bool UE
		{
			get
			{
				return ExtMth_Boolean.IsTrue( this.TipoFattura == 1);
			}
		}
		
		/// <summary>
		/// A plain numeric(18,2) setter; the four ValProvvigione amounts are not derived from
		/// Provvigione_1 or Provvigione_2 here.
		/// </summary>
		[ColumnEx( Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "importo Provvigione 1 In Euro.")]
		[Column(Storage="_ValProvvigioneE_1", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal ValProvvigioneE_1
		{
			get { return this._ValProvvigioneE_1; }
			set
			{
				if (this._ValProvvigioneE_1 != value)
				{
					this.SendPropertyChanging();
					this._ValProvvigioneE_1 = value;
					this.SendPropertyChanged("ValProvvigioneE_1");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Provvigione in Euro per agente 2. (Calcolato dal trigger -> Inedit)")]
		[Column(Storage="_ValProvvigioneE_2", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal ValProvvigioneE_2
		{
			get { return this._ValProvvigioneE_2; }
			set
			{
				if (this._ValProvvigioneE_2 != value)
				{
					this.SendPropertyChanging();
					this._ValProvvigioneE_2 = value;
					this.SendPropertyChanged("ValProvvigioneE_2");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Importo Provvigione 1 in valuta. (Calcolato dal trigger -> Inedit)")]
		[Column(Storage="_ValProvvigioneV_1", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal ValProvvigioneV_1
		{
			get { return this._ValProvvigioneV_1; }
			set
			{
				if (this._ValProvvigioneV_1 != value)
				{
					this.SendPropertyChanging();
					this._ValProvvigioneV_1 = value;
					this.SendPropertyChanged("ValProvvigioneV_1");
				}
			}
		}
		
		[ColumnEx( Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Provvigione in valuta per agente 2. (Calcolato dal trigger -> Inedit)")]
		[Column(Storage="_ValProvvigioneV_2", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged )]
		public decimal ValProvvigioneV_2
		{
			get { return this._ValProvvigioneV_2; }
			set
			{
				if (this._ValProvvigioneV_2 != value)
				{
					this.SendPropertyChanging();
					this._ValProvvigioneV_2 = value;
					this.SendPropertyChanged("ValProvvigioneV_2");
				}
			}
		}
		
		/// <summary>
		/// Row version. IsVersion makes LINQ to SQL use it for the optimistic concurrency check on
		/// update and delete, and AutoSync.Always reads the new value back after each submit. A
		/// stale Ts makes the update fail with a change conflict.
		/// </summary>
		[ColumnEx( Length=8)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged , IsVersion=true , AutoSync=AutoSync.Always)]
		public Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if (this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		/// <summary>
		/// Shared pattern of the Ref_ setters. The condition also lets the same object through
		/// while the ref was never loaded or assigned, so the first assignment always registers.
		/// The old parent loses this entity from its collection before the new one gains it. The
		/// key field is copied from the new parent, or cleared for null, bypassing the key setter
		/// so its guard does not throw.
		/// </summary>
		[Association( Name="FK_CGMovT_Agente_1", Storage="_Ref_Agente_1", ThisKey="Cd_Agente_1", OtherKey="Cd_Agente", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public Agente Ref_Agente_1
		{
			get { return this._Ref_Agente_1.Entity; }
			set
			{		
				var previousValue = this._Ref_Agente_1.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_Agente_1.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_Agente_1.Entity = null;
						previousValue.Set_CGMovT_1.Remove(this);
					}
					this._Ref_Agente_1.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT_1.Add(this);
						this._Cd_Agente_1 = value.Cd_Agente;
					}
					else
						this._Cd_Agente_1 = null;
					this.SendPropertyChanged("Ref_Agente_1");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Ref_Agente_1, but the agent keeps this side in Set_CGMovT_2. One Agente
		/// can hold the same movement in both collections when it fills both roles.
		/// </summary>
		[Association( Name="FK_CGMovT_Agente_2", Storage="_Ref_Agente_2", ThisKey="Cd_Agente_2", OtherKey="Cd_Agente", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public Agente Ref_Agente_2
		{
			get { return this._Ref_Agente_2.Entity; }
			set
			{		
				var previousValue = this._Ref_Agente_2.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_Agente_2.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_Agente_2.Entity = null;
						previousValue.Set_CGMovT_2.Remove(this);
					}
					this._Ref_Agente_2.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT_2.Add(this);
						this._Cd_Agente_2 = value.Cd_Agente;
					}
					else
						this._Cd_Agente_2 = null;
					this.SendPropertyChanged("Ref_Agente_2");
				}
			}
		}
		
		/// <summary>
		/// The back collection on Banca is Set_CGMovT_CGConto_Banca, and the key copied is Banca's
		/// Cd_CGConto.
		/// </summary>
		[Association( Name="FK_CGMovT_Banca", Storage="_Ref_CGConto_Banca", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public Banca Ref_CGConto_Banca
		{
			get { return this._Ref_CGConto_Banca.Entity; }
			set
			{		
				var previousValue = this._Ref_CGConto_Banca.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_CGConto_Banca.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_CGConto_Banca.Entity = null;
						previousValue.Set_CGMovT_CGConto_Banca.Remove(this);
					}
					this._Ref_CGConto_Banca.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT_CGConto_Banca.Add(this);
						this._Cd_CGConto_Banca = value.Cd_CGConto;
					}
					else
						this._Cd_CGConto_Banca = null;
					this.SendPropertyChanged("Ref_CGConto_Banca");
				}
			}
		}
		
		/// <summary>
		/// CF keeps two collections, one per role: Set_CGMovT for Cd_CF here and Set_CGMovT_BL for
		/// Cd_CF_BL.
		/// </summary>
		[Association( Name="FK_CGMovT_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public CF Ref_CF
		{
			get { return this._Ref_CF.Entity; }
			set
			{		
				var previousValue = this._Ref_CF.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_CF.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_CF.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT.Add(this);
						this._Cd_CF = value.Cd_CF;
					}
					else
						this._Cd_CF = null;
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		
		/// <summary>
		/// Copies CF's Cd_CF into _Cd_CF_BL. Choosing the same CF as Ref_CF makes the two codes
		/// equal, which CK_CGMovT_CD_CF_BL rejects.
		/// </summary>
		[Association( Name="FK_CGMovT_CF_BL", Storage="_Ref_CF_BL", ThisKey="Cd_CF_BL", OtherKey="Cd_CF", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public CF Ref_CF_BL
		{
			get { return this._Ref_CF_BL.Entity; }
			set
			{		
				var previousValue = this._Ref_CF_BL.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_CF_BL.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_CF_BL.Entity = null;
						previousValue.Set_CGMovT_BL.Remove(this);
					}
					this._Ref_CF_BL.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT_BL.Add(this);
						this._Cd_CF_BL = value.Cd_CF;
					}
					else
						this._Cd_CF_BL = null;
					this.SendPropertyChanged("Ref_CF_BL");
				}
			}
		}
		
		/// <summary>
		/// Assigning null writes null into _Cd_CGCausale. The Cd_CGCausale getter still reports an
		/// empty string, even though ColumnRef marks the reference as not nullable.
		/// </summary>
		[Association( Name="FK_CGMovT_CGCausale", Storage="_Ref_CGCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[ColumnRef( CanBeNull=false)]
		public CGCausale Ref_CGCausale
		{
			get { return this._Ref_CGCausale.Entity; }
			set
			{		
				var previousValue = this._Ref_CGCausale.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_CGCausale.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_CGCausale.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_CGCausale.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT.Add(this);
						this._Cd_CGCausale = value.Cd_CGCausale;
					}
					else
						this._Cd_CGCausale = null;
					this.SendPropertyChanged("Ref_CGCausale");
				}
			}
		}
		
		/// <summary>
		/// Follows the shared pattern, copying CGConto's Cd_CGConto into _Cd_CGConto.
		/// </summary>
		[Association( Name="FK_CGMovT_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public CGConto Ref_CGConto
		{
			get { return this._Ref_CGConto.Entity; }
			set
			{		
				var previousValue = this._Ref_CGConto.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_CGConto.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_CGConto.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT.Add(this);
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else
						this._Cd_CGConto = null;
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}
		
		/// <summary>
		/// Links through CGEsercizio.Set_CGMovT_R. Ref_CGEsercizio_S uses Set_CGMovT_S, so the two
		/// roles never share a collection.
		/// </summary>
		[Association( Name="FK_CGMovT_CGEsercizio_R", Storage="_Ref_CGEsercizio_R", ThisKey="Cd_CGEsercizio_R", OtherKey="Cd_CGEsercizio", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public CGEsercizio Ref_CGEsercizio_R
		{
			get { return this._Ref_CGEsercizio_R.Entity; }
			set
			{		
				var previousValue = this._Ref_CGEsercizio_R.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_CGEsercizio_R.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_CGEsercizio_R.Entity = null;
						previousValue.Set_CGMovT_R.Remove(this);
					}
					this._Ref_CGEsercizio_R.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT_R.Add(this);
						this._Cd_CGEsercizio_R = value.Cd_CGEsercizio;
					}
					else
						this._Cd_CGEsercizio_R = null;
					this.SendPropertyChanged("Ref_CGEsercizio_R");
				}
			}
		}
		
		[Association( Name="FK_CGMovT_CGEsercizio_S", Storage="_Ref_CGEsercizio_S", ThisKey="Cd_CGEsercizio_S", OtherKey="Cd_CGEsercizio", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public CGEsercizio Ref_CGEsercizio_S
		{
			get { return this._Ref_CGEsercizio_S.Entity; }
			set
			{		
				var previousValue = this._Ref_CGEsercizio_S.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_CGEsercizio_S.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_CGEsercizio_S.Entity = null;
						previousValue.Set_CGMovT_S.Remove(this);
					}
					this._Ref_CGEsercizio_S.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT_S.Add(this);
						this._Cd_CGEsercizio_S = value.Cd_CGEsercizio;
					}
					else
						this._Cd_CGEsercizio_S = null;
					this.SendPropertyChanged("Ref_CGEsercizio_S");
				}
			}
		}
		
		/// <summary>
		/// Copies the parent's int id into the nullable key. Assigning null clears the key to null,
		/// not to 0.
		/// </summary>
		[Association( Name="FK_CGMovT_Id_CGliqIva", Storage="_Ref_CGLiqIva", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public CGLiqIva Ref_CGLiqIva
		{
			get { return this._Ref_CGLiqIva.Entity; }
			set
			{		
				var previousValue = this._Ref_CGLiqIva.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_CGLiqIva.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_CGLiqIva.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_CGLiqIva.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT.Add(this);
						this._Id_CGLiqIva = value.Id_CGLiqIva;
					}
					else
						this._Id_CGLiqIva = null;
					this.SendPropertyChanged("Ref_CGLiqIva");
				}
			}
		}
		
		/// <summary>
		/// Entity is assigned before Add, so when the parent's attach_CGMovT_P callback assigns
		/// this property again it finds the same object and does nothing. In the same way, clearing
		/// Entity before Remove makes detach_CGMovT_P's null assignment a no-op.
		/// </summary>
		[Association( Name="FK_CGMovT_CGMovT_P", Storage="_Ref_CGMovT_P", ThisKey="Id_CGMovT_P", OtherKey="Id_CGMovT", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public CGMovT Ref_CGMovT_P
		{
			get { return this._Ref_CGMovT_P.Entity; }
			set
			{		
				var previousValue = this._Ref_CGMovT_P.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_CGMovT_P.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_CGMovT_P.Entity = null;
						previousValue.Set_CGMovT_P.Remove(this);
					}
					this._Ref_CGMovT_P.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT_P.Add(this);
						this._Id_CGMovT_P = value.Id_CGMovT;
					}
					else
						this._Id_CGMovT_P = null;
					this.SendPropertyChanged("Ref_CGMovT_P");
				}
			}
		}
		
		/// <summary>
		/// Copies the parent's code straight into _Cd_CGOver3000C, bypassing the NullSafeTrimEnd
		/// that the Cd_CGOver3000C setter applies.
		/// </summary>
		[Association( Name="FK_CGMovT_CGOver3000C", Storage="_Ref_CGOver3000C", ThisKey="Cd_CGOver3000C", OtherKey="Cd_CGOver3000C", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public CGOver3000C Ref_CGOver3000C
		{
			get { return this._Ref_CGOver3000C.Entity; }
			set
			{		
				var previousValue = this._Ref_CGOver3000C.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_CGOver3000C.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_CGOver3000C.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_CGOver3000C.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT.Add(this);
						this._Cd_CGOver3000C = value.Cd_CGOver3000C;
					}
					else
						this._Cd_CGOver3000C = null;
					this.SendPropertyChanged("Ref_CGOver3000C");
				}
			}
		}
		
		[Association( Name="FK_CGMovT_CGRegistro", Storage="_Ref_CGRegistro", ThisKey="Cd_CGRegistro", OtherKey="Cd_CGRegistro", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public CGRegistro Ref_CGRegistro
		{
			get { return this._Ref_CGRegistro.Entity; }
			set
			{		
				var previousValue = this._Ref_CGRegistro.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_CGRegistro.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_CGRegistro.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_CGRegistro.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT.Add(this);
						this._Cd_CGRegistro = value.Cd_CGRegistro;
					}
					else
						this._Cd_CGRegistro = null;
					this.SendPropertyChanged("Ref_CGRegistro");
				}
			}
		}
		
		[Association( Name="FK_CGMovT_CN", Storage="_Ref_CN", ThisKey="Cd_CN", OtherKey="Cd_CN", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public CN Ref_CN
		{
			get { return this._Ref_CN.Entity; }
			set
			{		
				var previousValue = this._Ref_CN.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_CN.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_CN.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_CN.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT.Add(this);
						this._Cd_CN = value.Cd_CN;
					}
					else
						this._Cd_CN = null;
					this.SendPropertyChanged("Ref_CN");
				}
			}
		}
		
		/// <summary>
		/// Follows the shared pattern; assigning null clears Id_DOTes to null.
		/// </summary>
		[Association( Name="FK_CGMovT_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public DOTes Ref_DOTes
		{
			get { return this._Ref_DOTes.Entity; }
			set
			{		
				var previousValue = this._Ref_DOTes.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_DOTes.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_DOTes.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_DOTes.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT.Add(this);
						this._Id_DOTes = value.Id_DOTes;
					}
					else
						this._Id_DOTes = null;
					this.SendPropertyChanged("Ref_DOTes");
				}
			}
		}
		
		[Association( Name="FK_CGMovT_PG", Storage="_Ref_PG", ThisKey="Cd_PG", OtherKey="Cd_PG", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public PG Ref_PG
		{
			get { return this._Ref_PG.Entity; }
			set
			{		
				var previousValue = this._Ref_PG.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_PG.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_PG.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_PG.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT.Add(this);
						this._Cd_PG = value.Cd_PG;
					}
					else
						this._Cd_PG = null;
					this.SendPropertyChanged("Ref_PG");
				}
			}
		}
		
		/// <summary>
		/// Assigning a Simulazione sets Cd_Simulazione, which makes Provvisorio true, and assigning
		/// null clears it. Only Ref_Simulazione is named in the change notification.
		/// </summary>
		[Association( Name="FK_CGMovT_Simulazione", Storage="_Ref_Simulazione", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public Simulazione Ref_Simulazione
		{
			get { return this._Ref_Simulazione.Entity; }
			set
			{		
				var previousValue = this._Ref_Simulazione.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_Simulazione.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_Simulazione.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_Simulazione.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT.Add(this);
						this._Cd_Simulazione = value.Cd_Simulazione;
					}
					else
						this._Cd_Simulazione = null;
					this.SendPropertyChanged("Ref_Simulazione");
				}
			}
		}
		
		/// <summary>
		/// Copies VL's Cd_VL; Decimali is left unchanged.
		/// </summary>
		[Association( Name="FK_CGMovT_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		[ColumnRef( CanBeNull=true)]
		public VL Ref_VL
		{
			get { return this._Ref_VL.Entity; }
			set
			{		
				var previousValue = this._Ref_VL.Entity;
				if (!object.ReferenceEquals( previousValue, value) || !this._Ref_VL.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_VL.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_VL.Entity = value;
					if (value != null)
					{
						value.Set_CGMovT.Add(this);
						this._Cd_VL = value.Cd_VL;
					}
					else
						this._Cd_VL = null;
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}
		
		/// <summary>
		/// Assign replaces the collection's contents, not the EntitySet instance, so the attach and
		/// detach callbacks wired in the constructor stay in place.
		/// </summary>
		[Association( Name="FK_CGMovR_CGMovT", Storage="_Set_CGMovR", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get { return this._Set_CGMovR; }
			set { this._Set_CGMovR.Assign(value); }
		}
		/// <summary>
		/// Runs when a CGMovR is added to Set_CGMovR. It sets the child's Ref_CGMovT to this
		/// entity, which links the child back to its parent.
		/// </summary>
		private void attach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = this;
		}
		
		/// <summary>
		/// Runs on removal and clears the child's Ref_CGMovT.
		/// </summary>
		private void detach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = null;
		}
		
		/// <summary>
		/// Children here are other CGMovT rows whose Id_CGMovT_P equals this Id_CGMovT. Adding one
		/// sets its Ref_CGMovT_P through attach_CGMovT_P.
		/// </summary>
		[Association( Name="FK_CGMovT_CGMovT_P", Storage="_Set_CGMovT_P", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT_P")]
		public EntitySet<CGMovT> Set_CGMovT_P
		{
			get { return this._Set_CGMovT_P; }
			set { this._Set_CGMovT_P.Assign(value); }
		}
		/// <summary>
		/// Trace: child.Ref_CGMovT_P = parent sets the child's Entity and calls
		/// parent.Set_CGMovT_P.Add(child). That runs this callback, which assigns the same parent
		/// again and returns at the ReferenceEquals test.
		/// </summary>
		private void attach_CGMovT_P(CGMovT entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT_P = this;
		}
		
		/// <summary>
		/// Clearing the child's Ref_CGMovT_P also sets its Id_CGMovT_P to null through that setter.
		/// </summary>
		private void detach_CGMovT_P(CGMovT entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT_P = null;
		}
		
		[Association( Name="FK_CGMovT_NumProt_CGMovT", Storage="_Set_CGMovT_NumProt", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<CGMovT_NumProt> Set_CGMovT_NumProt
		{
			get { return this._Set_CGMovT_NumProt; }
			set { this._Set_CGMovT_NumProt.Assign(value); }
		}
		private void attach_CGMovT_NumProt(CGMovT_NumProt entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = this;
		}
		
		private void detach_CGMovT_NumProt(CGMovT_NumProt entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = null;
		}
		
		[Association( Name="FK_CGOver3000R_CGMovT", Storage="_Set_CGOver3000R", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<CGOver3000R> Set_CGOver3000R
		{
			get { return this._Set_CGOver3000R; }
			set { this._Set_CGOver3000R.Assign(value); }
		}
		private void attach_CGOver3000R(CGOver3000R entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = this;
		}
		
		private void detach_CGOver3000R(CGOver3000R entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = null;
		}
		
		/// <summary>
		/// A second association to CGOver3000R, through its Id_CGMovT_Rif column. Its callbacks set
		/// Ref_CGMovT_Rif, while Set_CGOver3000R sets Ref_CGMovT.
		/// </summary>
		[Association( Name="FK_CGOver3000R_CGMovT_Rif", Storage="_Set_CGOver3000R_Rif", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT_Rif")]
		public EntitySet<CGOver3000R> Set_CGOver3000R_Rif
		{
			get { return this._Set_CGOver3000R_Rif; }
			set { this._Set_CGOver3000R_Rif.Assign(value); }
		}
		private void attach_CGOver3000R_Rif(CGOver3000R entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT_Rif = this;
		}
		
		private void detach_CGOver3000R_Rif(CGOver3000R entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT_Rif = null;
		}
		
		[Association( Name="FK_CSMov_CGMovT", Storage="_Set_CSMov", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<CSMov> Set_CSMov
		{
			get { return this._Set_CSMov; }
			set { this._Set_CSMov.Assign(value); }
		}
		private void attach_CSMov(CSMov entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = this;
		}
		
		private void detach_CSMov(CSMov entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = null;
		}
		
		[Association( Name="FK_CSMovimento_CGMovT", Storage="_Set_CSMovimento", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<CSMovimento> Set_CSMovimento
		{
			get { return this._Set_CSMovimento; }
			set { this._Set_CSMovimento.Assign(value); }
		}
		private void attach_CSMovimento(CSMovimento entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = this;
		}
		
		private void detach_CSMovimento(CSMovimento entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = null;
		}
		
		[Association( Name="FK_F24Delega_CGMovT", Storage="_Set_F24Delega", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<F24Delega> Set_F24Delega
		{
			get { return this._Set_F24Delega; }
			set { this._Set_F24Delega.Assign(value); }
		}
		private void attach_F24Delega(F24Delega entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = this;
		}
		
		private void detach_F24Delega(F24Delega entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = null;
		}
		
		[Association( Name="FK_INTRA_CGMovT", Storage="_Set_Intra", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<Intra> Set_Intra
		{
			get { return this._Set_Intra; }
			set { this._Set_Intra.Assign(value); }
		}
		private void attach_Intra(Intra entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = this;
		}
		
		private void detach_Intra(Intra entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = null;
		}
		
		[Association( Name="FK_Provvigione_CGMovT", Storage="_Set_Provvigione", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<Provvigione> Set_Provvigione
		{
			get { return this._Set_Provvigione; }
			set { this._Set_Provvigione.Assign(value); }
		}
		private void attach_Provvigione(Provvigione entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = this;
		}
		
		private void detach_Provvigione(Provvigione entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = null;
		}
		
		[Association( Name="FK_RAMovT_CGMovT", Storage="_Set_RAMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<RAMovT> Set_RAMovT
		{
			get { return this._Set_RAMovT; }
			set { this._Set_RAMovT.Assign(value); }
		}
		private void attach_RAMovT(RAMovT entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = this;
		}
		
		private void detach_RAMovT(RAMovT entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = null;
		}
		
		[Association( Name="FK_SC_CGMovT", Storage="_Set_SC", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT")]
		public EntitySet<SC> Set_SC
		{
			get { return this._Set_SC; }
			set { this._Set_SC.Assign(value); }
		}
		private void attach_SC(SC entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = this;
		}
		
		private void detach_SC(SC entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT = null;
		}
		
		/// <summary>
		/// One of two associations to VBSconT, through Id_CGMovT_Incasso. The callbacks set the
		/// child's Ref_CGMovT_Incasso.
		/// </summary>
		[Association( Name="FK_VbSconT_CGMovT_Incasso", Storage="_Set_VBSconT_Incasso", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT_Incasso")]
		public EntitySet<VBSconT> Set_VBSconT_Incasso
		{
			get { return this._Set_VBSconT_Incasso; }
			set { this._Set_VBSconT_Incasso.Assign(value); }
		}
		private void attach_VBSconT_Incasso(VBSconT entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT_Incasso = this;
		}
		
		private void detach_VBSconT_Incasso(VBSconT entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT_Incasso = null;
		}
		
		/// <summary>
		/// The other VBSconT association, through Id_CGMovT_Vendita. The callbacks set
		/// Ref_CGMovT_Vendita.
		/// </summary>
		[Association( Name="FK_VbSconT_CGMovT_Vendita", Storage="_Set_VBSconT_Vendita", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT_Vendita")]
		public EntitySet<VBSconT> Set_VBSconT_Vendita
		{
			get { return this._Set_VBSconT_Vendita; }
			set { this._Set_VBSconT_Vendita.Assign(value); }
		}
		private void attach_VBSconT_Vendita(VBSconT entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT_Vendita = this;
		}
		
		private void detach_VBSconT_Vendita(VBSconT entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGMovT_Vendita = null;
		}
		
		/// <summary>
		/// Runs all thirteen checks even after one fails, so every failing constraint name is
		/// collected in call order. For example, FattureRiepilogate 1 with TipoFattura 7 adds
		/// CK_CGMovT_FattureRiepilogate, then CK_CGMovT_Tipofattura, and returns false. With a null
		/// messages argument the names go into a local list that is then dropped.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages??new List<string>();
			bool valid = true;
			if(!ValidateCheck_CK_CGMovT_CD_CF_BL(messages)) valid = false;
			if(!ValidateCheck_CK_CGMovT_ConsumatoreFinale(messages)) valid = false;
			if(!ValidateCheck_CK_CGMovT_Corrispettivo(messages)) valid = false;
			if(!ValidateCheck_CK_CGMovT_DataPag(messages)) valid = false;
			if(!ValidateCheck_CK_CGMovT_FattureRiepilogate(messages)) valid = false;
			if(!ValidateCheck_CK_CGMovT_NPagGiornale(messages)) valid = false;
			if(!ValidateCheck_CK_CGMovT_NRigaDef(messages)) valid = false;
			if(!ValidateCheck_CK_CGMovT_NRigaRgIva(messages)) valid = false;
			if(!ValidateCheck_CK_CGMovT_Provvigione_1(messages)) valid = false;
			if(!ValidateCheck_CK_CGMovT_Provvigione_2(messages)) valid = false;
			if(!ValidateCheck_CK_CGMovT_Tipofattura(messages)) valid = false;
			if(!ValidateCheck_CK_CGMovT_TipoLink(messages)) valid = false;
			if(!ValidateCheck_CK_CGMovT_TipoMovimento(messages)) valid = false;
			return valid;
		}
		
		/// <summary>
		/// Passes when Cd_CF_BL is null or differs from Cd_CF. IsNotFalse lets any result other
		/// than false pass, just as a SQL CHECK passes unless its expression is false.
		/// </summary>
		[CheckInfo( Name="CK_CGMovT_CD_CF_BL", SourceTS="!!{0}.Cd_CF_BL.trimEnd() || {0}.Cd_CF_BL.trimEnd() !== {0}.Cd_CF.trimEnd()", Message="", Columns = "Cd_CF,Cd_CF_BL")]
		public bool ValidateCheck_CK_CGMovT_CD_CF_BL(List<string> messages)
		{
			if( sf.OR( this.Cd_CF_BL == null, sf.NE( this.Cd_CF_BL, this.Cd_CF )) .IsNotFalse())
				return true;
			messages.Add("CK_CGMovT_CD_CF_BL");
			return false;
		}
		
		/// <summary>
		/// The combined test passes when ConsumatoreFinale is false or when Cd_CF starts with C,
		/// per the SourceTS. A true flag with a code starting with any other letter fails.
		/// </summary>
		[CheckInfo( Name="CK_CGMovT_ConsumatoreFinale", SourceTS="({0}.Cd_CF.trimEnd()).left(1) === \"C\" || !{0}.ConsumatoreFinale", Message="", Columns = "Cd_CF,Cons"+
		    "umatoreFinale")]
		public bool ValidateCheck_CK_CGMovT_ConsumatoreFinale(List<string> messages)
		{
			if( sf.OR( sf.EQ( sf.Left( this.Cd_CF, 1 ), @"C" ), !this.ConsumatoreFinale ).IsNotFalse())  
				return true;
			messages.Add("CK_CGMovT_ConsumatoreFinale");
			return false;
		}
		
		/// <summary>
		/// Compares Corrispettivo with the same five values as the SourceTS. Because the getter
		/// maps null to "0", a null field passes.
		/// </summary>
		[CheckInfo( Name="CK_CGMovT_Corrispettivo", SourceTS="({0}.Corrispettivo.trimEnd() === \"3\" || {0}.Corrispettivo.trimEnd() === \"2\" || {0}.Corrispettivo.trimEnd() === \"1\" || {0}"+
		    ".Corrispettivo.trimEnd() === \"0\" || {0}.Corrispettivo.trimEnd() === \"\")", Message="", Columns = "Corrispettivo")]
		public bool ValidateCheck_CK_CGMovT_Corrispettivo(List<string> messages)
		{
			if( sf.NnIn( this.Corrispettivo,  @"3", @"2", @"1", @"0", string.Empty ))
				return true;
			messages.Add("CK_CGMovT_Corrispettivo");
			return false;
		}
		
		/// <summary>
		/// Passes when DataPag is unset or later than DtRif. The comparison is strict, so a DataPag
		/// equal to DtRif fails.
		/// </summary>
		[CheckInfo( Name="CK_CGMovT_DataPag", SourceTS="!!{0}.DataPag || {0}.DataPag > {0}.DtRif", Message="", Columns = "DataPag,DtRif")]
		public bool ValidateCheck_CK_CGMovT_DataPag(List<string> messages)
		{
			if( sf.OR( !this.DataPag.HasValue, sf.GT( this.DataPag, this.DtRif )) .IsNotFalse())
				return true;
			messages.Add("CK_CGMovT_DataPag");
			return false;
		}
		
		/// <summary>
		/// 0 passes and values above 1 pass, so 1 and every negative value fail.
		/// </summary>
		[CheckInfo( Name="CK_CGMovT_FattureRiepilogate", SourceTS="!{0}.FattureRiepilogate || {0}.FattureRiepilogate > 1", Message="", Columns = "Fattur"+
		    "eRiepilogate")]
		public bool ValidateCheck_CK_CGMovT_FattureRiepilogate(List<string> messages)
		{
			if( this.FattureRiepilogate == 0  ||  ( this.FattureRiepilogate > 1 ) )
				return true;
			messages.Add("CK_CGMovT_FattureRiepilogate");
			return false;
		}
		
		/// <summary>
		/// Rejects only negative page numbers.
		/// </summary>
		[CheckInfo( Name="CK_CGMovT_NPagGiornale", SourceTS="{0}.NPagGiornale >= 0", Message="", Columns = "NPagGiornale")]
		public bool ValidateCheck_CK_CGMovT_NPagGiornale(List<string> messages)
		{
			if( this.NPagGiornale >= 0 )
				return true;
			messages.Add("CK_CGMovT_NPagGiornale");
			return false;
		}
		
		/// <summary>
		/// Rejects only negative row numbers.
		/// </summary>
		[CheckInfo( Name="CK_CGMovT_NRigaDef", SourceTS="{0}.NRigaDef >= 0", Message="", Columns = "NRigaDef")]
		public bool ValidateCheck_CK_CGMovT_NRigaDef(List<string> messages)
		{
			if( this.NRigaDef >= 0 )
				return true;
			messages.Add("CK_CGMovT_NRigaDef");
			return false;
		}
		
		/// <summary>
		/// Rejects only negative row numbers.
		/// </summary>
		[CheckInfo( Name="CK_CGMovT_NRigaRgIva", SourceTS="{0}.NRigaRgIva >= 0", Message="", Columns = "NRigaRgIva")]
		public bool ValidateCheck_CK_CGMovT_NRigaRgIva(List<string> messages)
		{
			if( this.NRigaRgIva >= 0 )
				return true;
			messages.Add("CK_CGMovT_NRigaRgIva");
			return false;
		}
		
		/// <summary>
		/// Passes when the sf.PercStrValid result for Provvigione_1 equals true or is not false.
		/// Its SourceTS names the same test as the CheckExpr's dbo.afn_PercStrValid.
		/// </summary>
		[CheckInfo( Name="CK_CGMovT_Provvigione_1", SourceTS="SqlFunctions.percStrValid({0}.Provvigione_1.trimEnd())", Message="", Columns = "Provv"+
		    "igione_1")]
		public bool ValidateCheck_CK_CGMovT_Provvigione_1(List<string> messages)
		{
			if( sf.EQ( sf.PercStrValid( this.Provvigione_1 ), true ) .IsNotFalse())
				return true;
			messages.Add("CK_CGMovT_Provvigione_1");
			return false;
		}
		
		/// <summary>
		/// Same test applied to Provvigione_2.
		/// </summary>
		[CheckInfo( Name="CK_CGMovT_Provvigione_2", SourceTS="SqlFunctions.percStrValid({0}.Provvigione_2.trimEnd())", Message="", Columns = "Provv"+
		    "igione_2")]
		public bool ValidateCheck_CK_CGMovT_Provvigione_2(List<string> messages)
		{
			if( sf.EQ( sf.PercStrValid( this.Provvigione_2 ), true ) .IsNotFalse())
				return true;
			messages.Add("CK_CGMovT_Provvigione_2");
			return false;
		}
		
		/// <summary>
		/// TipoFattura is a byte, so the first comparison always holds and only the upper bound
		/// matters. For example, 7 fails.
		/// </summary>
		[CheckInfo( Name="CK_CGMovT_Tipofattura", SourceTS="{0}.TipoFattura >= 0 && {0}.TipoFattura <= 6", Message="", Columns = "TipoFattura")]
		public bool ValidateCheck_CK_CGMovT_Tipofattura(List<string> messages)
		{
			if( this.TipoFattura >= 0  &&  ( this.TipoFattura <= 6 ) )
				return true;
			messages.Add("CK_CGMovT_Tipofattura");
			return false;
		}
		
		/// <summary>
		/// Passes when a parent is set and L0, the sf.NIn test of TipoLink against the eight listed
		/// codes, holds. It also passes when both TipoLink and Id_CGMovT_P are null. For example,
		/// TipoLink "A" with Id_CGMovT_P null fails, because neither branch can hold.
		/// </summary>
		[CheckInfo( Name="CK_CGMovT_TipoLink", SourceTS="({0}.TipoLink.trimEnd() === \"0\" || {0}.TipoLink.trimEnd() === \"P\" || {0}.TipoLink.trimEnd() === \"A\" || {0}.TipoLink.trimEnd() === \"B\" ||"+
		    " {0}.TipoLink.trimEnd() === \"C\" || {0}.TipoLink.trimEnd() === \"O\" || {0}.TipoLink.trimEnd() === \"R\" || {0}.TipoLink.trimEnd() === \"V\") && !{0}.Id_CGMovT_P ||"+
		    " !!{0}.TipoLink.trimEnd() && !!{0}.Id_CGMovT_P", Message="", Columns = "Id_CGMovT_P,TipoLink")]
		public bool ValidateCheck_CK_CGMovT_TipoLink(List<string> messages)
		{
			bool? L0 = sf.NIn( this.TipoLink, @"0", @"P", @"A", @"B", @"C", @"O", @"R", @"V" );
			if( sf.OR( sf.AND( L0, this.Id_CGMovT_P.HasValue ), ( this.TipoLink == null) &&  (!this.Id_CGMovT_P.HasValue) ) .IsNotFalse())
				return true;
			messages.Add("CK_CGMovT_TipoLink");
			return false;
		}
		
		/// <summary>
		/// Because the getter maps null to empty, a null field passes as the allowed empty value.
		/// </summary>
		[CheckInfo( Name="CK_CGMovT_TipoMovimento", SourceTS="({0}.TipoMovimento.trimEnd() === \"\" || {0}.TipoMovimento.trimEnd() === \"V\" || {0}.TipoMovimento.trimEnd() === \"A\")", Message="", Columns = "TipoMovimento")]
		public bool ValidateCheck_CK_CGMovT_TipoMovimento(List<string> messages)
		{
			if( sf.NnIn( this.TipoMovimento, string.Empty, @"V", @"A" ))
				return true;
			messages.Add("CK_CGMovT_TipoMovimento");
			return false;
		}
		
		/// <summary>
		/// A display helper with no Column attribute, so it is never stored. It shows ImportoV, or
		/// TotDareV when ImportoV is exactly 0. For example, ImportoV 0 with TotDareV 120.5 gives
		/// 120.5.
		/// </summary>
		public decimal DisplayImportoV
		{
			get { return  this.ImportoV == 0  ? this.TotDareV : this.ImportoV; }
		}
		
		/// <summary>
		/// Key type holding the single Id_CGMovT column. The FindByPK overloads, PK0 and PK1 use
		/// it, and it turns the key into a string filter.
		/// </summary>
		public class PK : IPK
		{
			public int Id_CGMovT;
			
			/// <summary>
			/// One static list shared by every PK and returned by PKList1 and PKList2, so a change
			/// made through any of them is seen by all.
			/// </summary>
			private static List<string> columns = new List<string> { "Id_CGMovT" };
			
			public static List<string> Columns { get { return columns; } }
			
			public PK(int Id_CGMovT)
			{
				this.Id_CGMovT = Id_CGMovT;
			}
			
			/// <summary>
			/// Unboxes the first element as int. A boxed long such as 5L throws
			/// InvalidCastException, and an empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk)
			{
				Id_CGMovT = (int)pk[0];
			}
			
			/// <summary>
			/// Renders the key with ToDLinq as "Id_CGMovT = " followed by the value. A non-blank
			/// extraFilter is joined through the "({0}) &amp;&amp; ({1})" template, so the key test
			/// and the filter must both hold. A null or whitespace filter returns the key test
			/// alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string where = "Id_CGMovT = " + ExtMth_ToDLinq.ToDLinq(Id_CGMovT);
				if (ExtMth_String.IsNullOrWhiteSpace(extraFilter))
					return where;
				return ExtMth_String.Merge("({0}) && ({1})", new object[] { where, extraFilter });
			}
			
			/// <summary>
			/// Returns just the key's digits, for example 42, without the type name that
			/// CGMovT.ToString adds.
			/// </summary>
			public override string ToString()
			{
				return Id_CGMovT.ToString();
			}
		}
		 

	}
}
