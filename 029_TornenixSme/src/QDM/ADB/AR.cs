/*
 * Defines the LINQ to SQL entity for the AR table, with field defaults, serialization hooks and
 * primary-key lookups. The constructor gives many backing fields default values, leaves the
 * single-entity references empty and connects each child collection to attach and detach handlers,
 * then calls OnCreated. Before serialization, null text and code fields become empty strings, some
 * of them trimmed. After deserialization, most optional code and note fields go from empty back to
 * null, so the serialized form has no nulls in those fields while the object keeps them. All
 * lookups go through findByPK, which filters dc.AR on Cd_AR; the overloads add an optional dynamic
 * filter and projection and return an entity, a projected object or an open data reader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;


namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// There is no documentation available for this table.
	/// </summary>
	public partial class AR : Tornenix.Sme.IEntity<AR>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<AR>
	{
		
		
		/// <summary>
		/// Gives a new article usable values without a database row: text starts empty except
		/// _Descrizione, which gets a placeholder; both factors start at 1.0; MRP coverage starts
		/// at 30 days; _IntraTipo starts at "B". Fields not set here, such as the optional code
		/// fields, keep the C# default of null. OnCreated runs last, so it sees all the values set
		/// above.
		/// </summary>
		public AR()
		{
			
			_ChangeTracker = new ChangeTracker<AR>();
			_Cd_AR = string.Empty;
			_Altezza = 0.0M;
			_AmsManaged = false;
			_ClasseAbc = string.Empty;
			_CostoStandard = 0M;
			_DBFantasma = false;
			_DBKit = false;
			_Descrizione = "<Descrizione Mancante>";
			_DescrizioneBreve = string.Empty;
			_DimensioniFattore = 1.0M;
			_Fittizio = false;
			_IntraTipo = "B";
			_Larghezza = 0.0M;
			_LottoMinimo = 0M;
			_LottoRiordino = 0M;
			_Lunghezza = 0.0M;
			_MG_GiacenzaNonNegativa = false;
			_MG_LottoObbligatorio = false;
			_MG_MatricolaObbligatoria = false;
			_Modello = string.Empty;
			_MrpGiorniCopertura = ((short)(30));
			_MrpGiorniRiordino = ((short)(0));
			_MrpIgnoraDistinta = false;
			_MrpIncludi = true;
			_MrpLottoMinimo = true;
			_MrpLottoRiordino = true;
			_MrpProduzioneMassima = 0M;
			// The decimal literals are cast down, so 2M becomes the byte 2 here and 100M on the
			// next line becomes the short 100.
			_MrpPuntoRiordino = ((byte)(2M));
			_MrpResa = ((short)(100M));
			_NoGiornale = false;
			_NoInventario = false;
			_Obsoleto = false;
			_PesoFattore = 1.0M;
			_PesoLordo = 0.0M;
			_PesoNetto = 0.0M;
			_Provvigione = string.Empty;
			_Ricarica = string.Empty;
			_Sconto = string.Empty;
			_ScortaMassima = 0M;
			_ScortaMinima = 0M;
			_TipoGestComm = ((byte)(2));
			_TipoValorizzazione = ((byte)(1));
			_WebB2BPubblica = true;
			_WebB2CPubblica = false;
			_WebDescrizione = string.Empty;
			_WebGiacenza = 0M;
			_WebInfoLink = string.Empty;
			// default(EntityRef<T>) holds no entity, so each of these references stays empty until
			// one is assigned or loaded.
			this._Ref_Aliquota_A = default(EntityRef<Aliquota>);
			this._Ref_Aliquota_V = default(EntityRef<Aliquota>);
			this._Ref_ARCategoria = default(EntityRef<ARCategoria>);
			this._Ref_ARClasse3 = default(EntityRef<ARClasse3>);
			this._Ref_ARGruppo3 = default(EntityRef<ARGruppo3>);
			this._Ref_ARMarca = default(EntityRef<ARMarca>);
			this._Ref_ARPrdClasse = default(EntityRef<ARPrdClasse>);
			this._Ref_ARStato = default(EntityRef<ARStato>);
			this._Ref_CAVda_AE = default(EntityRef<CAVda>);
			this._Ref_CAVda_AI = default(EntityRef<CAVda>);
			this._Ref_CAVda_VE = default(EntityRef<CAVda>);
			this._Ref_CAVda_VI = default(EntityRef<CAVda>);
			this._Ref_CGConto_AE = default(EntityRef<CGConto>);
			this._Ref_CGConto_AI = default(EntityRef<CGConto>);
			this._Ref_CGConto_VE = default(EntityRef<CGConto>);
			this._Ref_CGConto_VI = default(EntityRef<CGConto>);
			this._Ref_VBReparto = default(EntityRef<VBReparto>);
			this._Ext_DB = default(EntityRef<DB>);
			// EntitySet calls the first callback when an item is added to the collection and the
			// second when one is removed, so each collection is tied to its attach_ and detach_
			// handler pair.
			this._Set_ARAlias = new EntitySet<ARAlias>(new Action<ARAlias>(this.attach_ARAlias), new Action<ARAlias>(this.detach_ARAlias));
			this._Set_ARARMisura = new EntitySet<ARARMisura>(new Action<ARARMisura>(this.attach_ARARMisura), new Action<ARARMisura>(this.detach_ARARMisura));
			this._Set_ARCodCF = new EntitySet<ARCodCF>(new Action<ARCodCF>(this.attach_ARCodCF), new Action<ARCodCF>(this.detach_ARCodCF));
			this._Set_ARCostoItem = new EntitySet<ARCostoItem>(new Action<ARCostoItem>(this.attach_ARCostoItem), new Action<ARCostoItem>(this.detach_ARCostoItem));
			this._Set_ARImg = new EntitySet<ARImg>(new Action<ARImg>(this.attach_ARImg), new Action<ARImg>(this.detach_ARImg));
			this._Set_ARImgWeb = new EntitySet<ARImgWeb>(new Action<ARImgWeb>(this.attach_ARImgWeb), new Action<ARImgWeb>(this.detach_ARImgWeb));
			this._Set_ARLingua = new EntitySet<ARLingua>(new Action<ARLingua>(this.attach_ARLingua), new Action<ARLingua>(this.detach_ARLingua));
			this._Set_ARLotto = new EntitySet<ARLotto>(new Action<ARLotto>(this.attach_ARLotto), new Action<ARLotto>(this.detach_ARLotto));
			this._Set_ARMGUbicazione = new EntitySet<ARMGUbicazione>(new Action<ARMGUbicazione>(this.attach_ARMGUbicazione), new Action<ARMGUbicazione>(this.detach_ARMGUbicazione));
			this._Set_DBFase = new EntitySet<DBFase>(new Action<DBFase>(this.attach_DBFase), new Action<DBFase>(this.detach_DBFase));
			this._Set_DBMateriale = new EntitySet<DBMateriale>(new Action<DBMateriale>(this.attach_DBMateriale), new Action<DBMateriale>(this.detach_DBMateriale));
			this._Set_DBVariante = new EntitySet<DBVariante>(new Action<DBVariante>(this.attach_DBVariante), new Action<DBVariante>(this.detach_DBVariante));
			this._Set_DODB = new EntitySet<DODB>(new Action<DODB>(this.attach_DODB), new Action<DODB>(this.detach_DODB));
			this._Set_DODBAttivita = new EntitySet<DODBAttivita>(new Action<DODBAttivita>(this.attach_DODBAttivita), new Action<DODBAttivita>(this.detach_DODBAttivita));
			this._Set_DODBMateriale = new EntitySet<DODBMateriale>(new Action<DODBMateriale>(this.attach_DODBMateriale), new Action<DODBMateriale>(this.detach_DODBMateriale));
			this._Set_DORig = new EntitySet<DORig>(new Action<DORig>(this.attach_DORig), new Action<DORig>(this.detach_DORig));
			this._Set_LSArticolo = new EntitySet<LSArticolo>(new Action<LSArticolo>(this.attach_LSArticolo), new Action<LSArticolo>(this.detach_LSArticolo));
			this._Set_LSSCARCFGruppo = new EntitySet<LSSCARCFGruppo>(new Action<LSSCARCFGruppo>(this.attach_LSSCARCFGruppo), new Action<LSSCARCFGruppo>(this.detach_LSSCARCFGruppo));
			this._Set_MGMov = new EntitySet<MGMov>(new Action<MGMov>(this.attach_MGMov), new Action<MGMov>(this.detach_MGMov));
			this._Set_MGOrdImp = new EntitySet<MGOrdImp>(new Action<MGOrdImp>(this.attach_MGOrdImp), new Action<MGOrdImp>(this.detach_MGOrdImp));
			this._Set_PRBLAttivita = new EntitySet<PRBLAttivita>(new Action<PRBLAttivita>(this.attach_PRBLAttivita), new Action<PRBLAttivita>(this.detach_PRBLAttivita));
			this._Set_PRBLMateriale = new EntitySet<PRBLMateriale>(new Action<PRBLMateriale>(this.attach_PRBLMateriale), new Action<PRBLMateriale>(this.detach_PRBLMateriale));
			this._Set_PROL = new EntitySet<PROL>(new Action<PROL>(this.attach_PROL), new Action<PROL>(this.detach_PROL));
			this._Set_PRTRMateriale = new EntitySet<PRTRMateriale>(new Action<PRTRMateriale>(this.attach_PRTRMateriale), new Action<PRTRMateriale>(this.detach_PRTRMateriale));
			this._Set_PRVRAttivita = new EntitySet<PRVRAttivita>(new Action<PRVRAttivita>(this.attach_PRVRAttivita), new Action<PRVRAttivita>(this.detach_PRVRAttivita));
			this._Set_PRVRMateriale = new EntitySet<PRVRMateriale>(new Action<PRVRMateriale>(this.attach_PRVRMateriale), new Action<PRVRMateriale>(this.detach_PRVRMateriale));
			this._Set_VBSconR = new EntitySet<VBSconR>(new Action<VBSconR>(this.attach_VBSconR), new Action<VBSconR>(this.detach_VBSconR));
			OnCreated();
		}
		
		
		
		/// <summary>
		/// Runs before the object is written by a serializer that honours [OnSerializing], such as
		/// Json.NET or DataContractSerializer.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
		 // Writes straight to the backing fields, so the entity itself is changed and not only its
		 // serialized form. Text fields go through NullSafeTrimEnd, and ?? then turns a null
		 // result into an empty string. Code fields such as _Cd_Aliquota_A skip the trim and only
		 // have a null replaced.
		 _Cd_AR =  _Cd_AR.NullSafeTrimEnd() ?? string.Empty;   
_Cd_Aliquota_A =  _Cd_Aliquota_A ?? string.Empty;   
_Cd_Aliquota_V =  _Cd_Aliquota_V ?? string.Empty;   
_Cd_ARClasse1 =  _Cd_ARClasse1 ?? string.Empty;   
_Cd_ARClasse2 =  _Cd_ARClasse2 ?? string.Empty;   
_Cd_ARClasse3 =  _Cd_ARClasse3 ?? string.Empty;   
_Cd_ARGruppo1 =  _Cd_ARGruppo1 ?? string.Empty;   
_Cd_ARGruppo2 =  _Cd_ARGruppo2 ?? string.Empty;   
_Cd_ARGruppo3 =  _Cd_ARGruppo3 ?? string.Empty;   
_Cd_ARMarca =  _Cd_ARMarca.NullSafeTrimEnd() ?? string.Empty;   
_Cd_ARNomenclatura =  _Cd_ARNomenclatura ?? string.Empty;   
_Cd_ARPrdClasse =  _Cd_ARPrdClasse ?? string.Empty;   
_Cd_ARStato =  _Cd_ARStato ?? string.Empty;   
_Cd_CAVda_AE =  _Cd_CAVda_AE ?? string.Empty;   
_Cd_CAVda_AI =  _Cd_CAVda_AI ?? string.Empty;   
_Cd_CAVda_VE =  _Cd_CAVda_VE ?? string.Empty;   
_Cd_CAVda_VI =  _Cd_CAVda_VI ?? string.Empty;   
_Cd_CGConto_AE =  _Cd_CGConto_AE ?? string.Empty;   
_Cd_CGConto_AI =  _Cd_CGConto_AI ?? string.Empty;   
_Cd_CGConto_VE =  _Cd_CGConto_VE ?? string.Empty;   
_Cd_CGConto_VI =  _Cd_CGConto_VI ?? string.Empty;   
_Cd_IntraServizio =  _Cd_IntraServizio ?? string.Empty;   
_Cd_VBReparto =  _Cd_VBReparto ?? string.Empty;   
_Descrizione =  _Descrizione.NullSafeTrimEnd() ?? string.Empty;   
_DescrizioneBreve =  _DescrizioneBreve.NullSafeTrimEnd() ?? string.Empty;   
// A null category id is written as 0: null ?? 0 gives 0, which is wrapped back into an int?.
// OnJsonDeserialized undoes this.
_Id_ARCategoria = new int ? ( _Id_ARCategoria ?? 0 );   
_Modello =  _Modello.NullSafeTrimEnd() ?? string.Empty;   
_Note_AR =  _Note_AR.NullSafeTrimEnd() ?? string.Empty;   
_NoteOfferta =  _NoteOfferta.NullSafeTrimEnd() ?? string.Empty;   
// A null XML note is replaced by an empty rows element, so the field is not null when it is
// serialized.
_NoteXML =  _NoteXML ?? new XElement ( "rows" );   
_Provvigione =  _Provvigione.NullSafeTrimEnd() ?? string.Empty;   
_Ricarica =  _Ricarica.NullSafeTrimEnd() ?? string.Empty;   
_Sconto =  _Sconto.NullSafeTrimEnd() ?? string.Empty;   
_VBDescrizione =  _VBDescrizione.NullSafeTrimEnd() ?? string.Empty;   
_WebDescrizione =  _WebDescrizione.NullSafeTrimEnd() ?? string.Empty;   
_WebInfoLink =  _WebInfoLink.NullSafeTrimEnd() ?? string.Empty;   
_WebNote_AR =  _WebNote_AR.NullSafeTrimEnd() ?? string.Empty;   
// A null _Ts is replaced by a new eight-byte Binary, so this field is also not null when written.
_Ts =  _Ts ?? new Binary (new byte[8]);

        // Called after the fields are normalised, so OnSerializing sees the values that are about
        // to be written.
        OnSerializing();
		}


		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			// Only forwards to OnSerialized; no field is restored after writing, so the empty
			// strings set before serialization stay on the object.
			OnSerialized();
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
			// Only forwards to OnDeserializing, before any field has been read.
			OnDeserializing();
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Trims the same text fields that OnJsonSerializing trims, so incoming text ends in
			// the same form whatever produced it.
			_Cd_AR =  _Cd_AR.NullSafeTrimEnd();
 _Cd_ARMarca =  _Cd_ARMarca.NullSafeTrimEnd();
 _Descrizione =  _Descrizione.NullSafeTrimEnd();
 _DescrizioneBreve =  _DescrizioneBreve.NullSafeTrimEnd();
 _Modello =  _Modello.NullSafeTrimEnd();
 _Note_AR =  _Note_AR.NullSafeTrimEnd();
 _NoteOfferta =  _NoteOfferta.NullSafeTrimEnd();
 _Provvigione =  _Provvigione.NullSafeTrimEnd();
 _Ricarica =  _Ricarica.NullSafeTrimEnd();
 _Sconto =  _Sconto.NullSafeTrimEnd();
 _VBDescrizione =  _VBDescrizione.NullSafeTrimEnd();
 _WebDescrizione =  _WebDescrizione.NullSafeTrimEnd();
 _WebInfoLink =  _WebInfoLink.NullSafeTrimEnd();
 _WebNote_AR =  _WebNote_AR.NullSafeTrimEnd();
 // Empty optional codes and notes go back to null, which reverses the substitution made before
 // serialization. _Cd_AR, _Descrizione, _DescrizioneBreve, _Modello, _Provvigione, _Ricarica,
 // _Sconto, _WebDescrizione and _WebInfoLink are not in this list, so an empty value in them stays
 // empty. _NoteXML and _Ts are also left as read.
 if (_Cd_Aliquota_A == string.Empty) {  _Cd_Aliquota_A = null; } 
 if (_Cd_Aliquota_V == string.Empty) {  _Cd_Aliquota_V = null; } 
 if (_Cd_ARClasse1 == string.Empty) {  _Cd_ARClasse1 = null; } 
 if (_Cd_ARClasse2 == string.Empty) {  _Cd_ARClasse2 = null; } 
 if (_Cd_ARClasse3 == string.Empty) {  _Cd_ARClasse3 = null; } 
 if (_Cd_ARGruppo1 == string.Empty) {  _Cd_ARGruppo1 = null; } 
 if (_Cd_ARGruppo2 == string.Empty) {  _Cd_ARGruppo2 = null; } 
 if (_Cd_ARGruppo3 == string.Empty) {  _Cd_ARGruppo3 = null; } 
 if (_Cd_ARMarca == string.Empty) {  _Cd_ARMarca = null; } 
 if (_Cd_ARNomenclatura == string.Empty) {  _Cd_ARNomenclatura = null; } 
 if (_Cd_ARPrdClasse == string.Empty) {  _Cd_ARPrdClasse = null; } 
 if (_Cd_ARStato == string.Empty) {  _Cd_ARStato = null; } 
 if (_Cd_CAVda_AE == string.Empty) {  _Cd_CAVda_AE = null; } 
 if (_Cd_CAVda_AI == string.Empty) {  _Cd_CAVda_AI = null; } 
 if (_Cd_CAVda_VE == string.Empty) {  _Cd_CAVda_VE = null; } 
 if (_Cd_CAVda_VI == string.Empty) {  _Cd_CAVda_VI = null; } 
 if (_Cd_CGConto_AE == string.Empty) {  _Cd_CGConto_AE = null; } 
 if (_Cd_CGConto_AI == string.Empty) {  _Cd_CGConto_AI = null; } 
 if (_Cd_CGConto_VE == string.Empty) {  _Cd_CGConto_VE = null; } 
 if (_Cd_CGConto_VI == string.Empty) {  _Cd_CGConto_VI = null; } 
 if (_Cd_IntraServizio == string.Empty) {  _Cd_IntraServizio = null; } 
 if (_Cd_VBReparto == string.Empty) {  _Cd_VBReparto = null; } 
 // Worked case: a null id that was written as 0 arrives as 0 with HasValue true, so it becomes
 // null again. A category id that really is 0 cannot be told apart from it and also ends up null.
 if ( ( _Id_ARCategoria ?? 0 ) == 0 && _Id_ARCategoria.HasValue) {  _Id_ARCategoria = null; } 
 if (_Note_AR == string.Empty) {  _Note_AR = null; } 
 if (_NoteOfferta == string.Empty) {  _NoteOfferta = null; } 
 if (_VBDescrizione == string.Empty) {  _VBDescrizione = null; } 
 if (_WebNote_AR == string.Empty) {  _WebNote_AR = null; } 
			// Called last, so OnDeserialized sees the trimmed and nulled values.
			OnDeserialized();
		}

        /// <summary>
        /// The static and instance properties return the same PK.Columns list, one through the type
        /// and one through an instance.
        /// </summary>
        public static List<string> PKList1 { get { return PK.Columns; } }
        public List<string> PKList2 { get { return PK.Columns; } }
		
		/// <summary>
		/// Three forms of the same key, each built anew from Cd_AR on every read: boxed as object,
		/// typed as PK, and as a one-element array.
		/// </summary>
		public object PK0 { get { return new PK ( Cd_AR ); } }
		public PK PK1 { get { return new AR.PK ( Cd_AR ); } }
		public object[] PK2 { get { return new object[] {     Cd_AR }; } }


        // Metodi di Query per la Primary Key

		static IQueryable<AR> findByPK(DC dc, string Cd_AR)
		{
			// Only composes the query. Nothing runs against the database until a caller enumerates
			// it, which lets the overloads below add Where and Select first.
			return from e
            in dc.AR
            where e.Cd_AR == Cd_AR
            select e;
			
		}

        /// <summary>
        /// Returns the first matching row, or null when no row has this Cd_AR or when extraWhere
        /// excludes it.
        /// </summary>
        public static AR FindByPK(DC dc, string Cd_AR, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_AR);
			// Only null skips the filter. An empty string is passed to the dynamic Where as it is.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
        }
        /// <summary>
        /// Unwraps the key's Cd_AR; a null pk throws NullReferenceException here.
        /// </summary>
        public static AR FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_AR, extraWhere);
        }
        /// <summary>
        /// Builds a PK from the array and passes it to the PK overload.
        /// </summary>
        public static AR FindByPK (DC dc, object [] pk, string extraWhere = null)
		{
            return FindByPK(dc, new PK(pk), extraWhere);
        }



        public static object FindByPK(DC dc,string projection , string Cd_AR, string extraWhere = null)
		{
            // The filter is applied before the projection, so extraWhere can name any member of
            // the entity, including a column left out of the projection. Both strings are dynamic
            // LINQ expressions parsed at run time, so a syntax error surfaces only when the
            // method is called.
            var r = findByPK(dc,   Cd_AR ) as IQueryable;
            if(extraWhere != null)
                r = r.Where(extraWhere);
            if(projection != null)
                r = r.Select("new(" + projection + ")");
            // The cast to IEnumerable<object> holds for both the entity query and the projected
            // query. All matching rows are read into the list before the first is taken, and an
            // empty list gives null.
            var l = ((IEnumerable<object>)r).ToList();
            return l.Count > 0 ? l[0] : null;
		}
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
            return FindByPK(dc, projection, pk.Cd_AR, extraWhere);
        }
        public static object FindByPK (DC dc, string projection, object [] pks, string extraWhere = null)
		{
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }


        /// <summary>
        /// Unlike FindByPK, no objects are materialised: the composed query runs as a command and
        /// its rows come back through a reader.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc,string projection , string Cd_AR, string extraWhere = null)
		{
            // The same composition order applies as in FindByPK: extraWhere first, then the
            // projection.
            var r = findByPK(dc,   Cd_AR ) as IQueryable;
            if(extraWhere != null)
                r = r.Where(extraWhere);
            if(projection != null)
                r = r.Select("new(" + projection + ")");
            // The reader is returned undisposed, so the caller must read and dispose it.
            return dc.GetCommand(r).ExecuteReader();

		}

        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
            // Unwraps the key's Cd_AR in the same way as the PK overload of FindByPK, so a null pk
            // throws here as well.
            return FindByPK1(dc, projection, pk.Cd_AR, extraWhere);
        }
        public static DbDataReader FindByPK1a(DC dc, string projection, object [] pks, string extraWhere = null)
		{
            // Builds a PK from the array and passes it to the PK overload of FindByPK1.
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }


        
	}
    
	
}
