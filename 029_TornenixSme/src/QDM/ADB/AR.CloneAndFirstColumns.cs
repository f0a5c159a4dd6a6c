/*
 * Maps one row with a varchar key to a LINQ to SQL context through change-notifying properties,
 * and can attach itself and its related rows to a DC context or copy its own column values.
 * AttachToContext runs the OnContextAttaching hook, attaches this row, and only for a pending
 * insert cascades to the Ext_DB reference and every Set_ collection before running
 * OnContextAttached. Every setter shown compares the new value with its backing field and, only on
 * a difference, brackets the write with SendPropertyChanging and SendPropertyChanged. Foreign-key
 * setters refuse a new code once the matching _Ref_ reference is loaded or assigned. Clone reads
 * the same backing fields directly.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;

using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.QDM.ADB;
using Newtonsoft.Json;
using System.Xml.Linq;

namespace Tornenix.Sme.QDM.ADB
{
   public partial class AR : IEntity<AR>
   {
     /// <summary>
     /// Attaches this row to dc, and for a new row also the related rows it reaches, so that one
     /// submit can persist the whole graph; each child runs its own AttachToContext, so the cascade
     /// repeats at every level that is itself an insert.
     /// </summary>
     public void AttachToContext(DC dc)
      {
         // The guard runs before any hook or attach call, so a context with deferred loading
         // enabled leaves nothing attached and no hook invoked.
         if (dc.DeferredLoadingEnabled)
            { throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
         // The attaching hook sees the row before the context holds it; OnContextAttached at the
         // end sees it after every child has been attached.
         this.OnContextAttaching(dc);
         dc.AttachEntity<AR>(this);
         // _ChangeTracker is read only after AttachEntity has run. For any action other than
         // Insert the children are not visited, so related rows added to an existing row must be
         // attached by the caller.
         if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
         {
            // Ext_DB is the only related value tested for null here; the Set_ collections are
            // enumerated directly.
            if (this.Ext_DB != null) this.Ext_DB.AttachToContext(dc);
            this.Set_ARAlias.ForEach(e => { e.AttachToContext(dc); });
            this.Set_ARARMisura.ForEach(e => { e.AttachToContext(dc); });
            this.Set_ARCodCF.ForEach(e => { e.AttachToContext(dc); });
            this.Set_ARCostoItem.ForEach(e => { e.AttachToContext(dc); });
            this.Set_ARImg.ForEach(e => { e.AttachToContext(dc); });
            this.Set_ARImgWeb.ForEach(e => { e.AttachToContext(dc); });
            this.Set_ARLingua.ForEach(e => { e.AttachToContext(dc); });
            this.Set_ARLotto.ForEach(e => { e.AttachToContext(dc); });
            this.Set_ARMGUbicazione.ForEach(e => { e.AttachToContext(dc); });
            this.Set_DBFase.ForEach(e => { e.AttachToContext(dc); });
            this.Set_DBMateriale.ForEach(e => { e.AttachToContext(dc); });
            this.Set_DBVariante.ForEach(e => { e.AttachToContext(dc); });
            this.Set_DODB.ForEach(e => { e.AttachToContext(dc); });
            this.Set_DODBAttivita.ForEach(e => { e.AttachToContext(dc); });
            this.Set_DODBMateriale.ForEach(e => { e.AttachToContext(dc); });
            this.Set_DORig.ForEach(e => { e.AttachToContext(dc); });
            this.Set_LSArticolo.ForEach(e => { e.AttachToContext(dc); });
            this.Set_LSSCARCFGruppo.ForEach(e => { e.AttachToContext(dc); });
            this.Set_MGMov.ForEach(e => { e.AttachToContext(dc); });
            this.Set_MGOrdImp.ForEach(e => { e.AttachToContext(dc); });
            this.Set_PRBLAttivita.ForEach(e => { e.AttachToContext(dc); });
            this.Set_PRBLMateriale.ForEach(e => { e.AttachToContext(dc); });
            this.Set_PROL.ForEach(e => { e.AttachToContext(dc); });
            this.Set_PRTRMateriale.ForEach(e => { e.AttachToContext(dc); });
            this.Set_PRVRAttivita.ForEach(e => { e.AttachToContext(dc); });
            this.Set_PRVRMateriale.ForEach(e => { e.AttachToContext(dc); });
            this.Set_VBSconR.ForEach(e => { e.AttachToContext(dc); });
         }
         this.OnContextAttached(dc);
      }

      /// <summary>
      /// Builds a new AR by assigning backing fields, not properties, so the copy raises no change
      /// notifications, skips the trimming in the setters and skips the foreign-key reference
      /// checks. Only the listed column fields are copied: the _Ref_ references, the Set_
      /// collections and Ext_DB are left as the constructor sets them. _Attributi is an XElement, a
      /// reference type, so the original and the copy share the same XML object and an in-place
      /// edit of one shows in the other. _Cd_AR and _Ts are copied as well, so the copy carries the
      /// same key as its source.
      /// </summary>
      public AR Clone()
      {
         return new AR(){ 
            _Cd_AR = this._Cd_AR
            ,_Altezza = this._Altezza
            ,_AltezzaMks = this._AltezzaMks
            ,_AmsManaged = this._AmsManaged
            ,_Attributi = this._Attributi
            ,_Cd_Aliquota_A = this._Cd_Aliquota_A
            ,_Cd_Aliquota_V = this._Cd_Aliquota_V
            ,_Cd_ARClasse1 = this._Cd_ARClasse1
            ,_Cd_ARClasse2 = this._Cd_ARClasse2
            ,_Cd_ARClasse3 = this._Cd_ARClasse3
            ,_Cd_ARGruppo1 = this._Cd_ARGruppo1
            ,_Cd_ARGruppo2 = this._Cd_ARGruppo2
            ,_Cd_ARGruppo3 = this._Cd_ARGruppo3
            ,_Cd_ARMarca = this._Cd_ARMarca
            ,_Cd_ARNomenclatura = this._Cd_ARNomenclatura
            ,_Cd_ARPrdClasse = this._Cd_ARPrdClasse
            ,_Cd_ARStato = this._Cd_ARStato
            ,_Cd_CAVda_AE = this._Cd_CAVda_AE
            ,_Cd_CAVda_AI = this._Cd_CAVda_AI
            ,_Cd_CAVda_VE = this._Cd_CAVda_VE
            ,_Cd_CAVda_VI = this._Cd_CAVda_VI
            ,_Cd_CGConto_AE = this._Cd_CGConto_AE
            ,_Cd_CGConto_AI = this._Cd_CGConto_AI
            ,_Cd_CGConto_VE = this._Cd_CGConto_VE
            ,_Cd_CGConto_VI = this._Cd_CGConto_VI
            ,_Cd_IntraServizio = this._Cd_IntraServizio
            ,_Cd_VBReparto = this._Cd_VBReparto
            ,_ClasseAbc = this._ClasseAbc
            ,_CostoStandard = this._CostoStandard
            ,_DBFantasma = this._DBFantasma
            ,_DBKit = this._DBKit
            ,_Descrizione = this._Descrizione
            ,_DescrizioneBreve = this._DescrizioneBreve
            ,_DimensioniFattore = this._DimensioniFattore
            ,_Fittizio = this._Fittizio
            ,_Id_ARCategoria = this._Id_ARCategoria
            ,_IntraTipo = this._IntraTipo
            ,_Larghezza = this._Larghezza
            ,_LarghezzaMks = this._LarghezzaMks
            ,_LottoMinimo = this._LottoMinimo
            ,_LottoRiordino = this._LottoRiordino
            ,_Lunghezza = this._Lunghezza
            ,_LunghezzaMks = this._LunghezzaMks
            ,_MG_GiacenzaNonNegativa = this._MG_GiacenzaNonNegativa
            ,_MG_LottoObbligatorio = this._MG_LottoObbligatorio
            ,_MG_MatricolaObbligatoria = this._MG_MatricolaObbligatoria
            ,_Modello = this._Modello
            ,_MrpGiorniCopertura = this._MrpGiorniCopertura
            ,_MrpGiorniRiordino = this._MrpGiorniRiordino
            ,_MrpIgnoraDistinta = this._MrpIgnoraDistinta
            ,_MrpIncludi = this._MrpIncludi
            ,_MrpLottoMinimo = this._MrpLottoMinimo
            ,_MrpLottoRiordino = this._MrpLottoRiordino
            ,_MrpProduzioneMassima = this._MrpProduzioneMassima
            ,_MrpPuntoRiordino = this._MrpPuntoRiordino
            ,_MrpResa = this._MrpResa
            ,_NoGiornale = this._NoGiornale
            ,_NoInventario = this._NoInventario
            ,_Note_AR = this._Note_AR
            ,_NoteOfferta = this._NoteOfferta
            ,_NoteXML = this._NoteXML
            ,_Obsoleto = this._Obsoleto
            ,_PesoFattore = this._PesoFattore
            ,_PesoLordo = this._PesoLordo
            ,_PesoLordoMks = this._PesoLordoMks
            ,_PesoNetto = this._PesoNetto
            ,_PesoNettoMks = this._PesoNettoMks
            ,_Provvigione = this._Provvigione
            ,_Ricarica = this._Ricarica
            ,_Sconto = this._Sconto
            ,_ScortaMassima = this._ScortaMassima
            ,_ScortaMinima = this._ScortaMinima
            ,_TipoGestComm = this._TipoGestComm
            ,_TipoValorizzazione = this._TipoValorizzazione
            ,_VBDescrizione = this._VBDescrizione
            ,_VolumeMks = this._VolumeMks
            ,_WebB2BPubblica = this._WebB2BPubblica
            ,_WebB2CPubblica = this._WebB2CPubblica
            ,_WebDescrizione = this._WebDescrizione
            ,_WebGiacenza = this._WebGiacenza
            ,_WebInfoLink = this._WebInfoLink
            ,_WebNote_AR = this._WebNote_AR
            ,_Ts = this._Ts
         };
       }

      /// <summary>
      /// Reads the raw field rather than the property; string.Format renders a null argument as
      /// empty text, so an unset key gives "AR(Cd_AR: )", and key "AB12" gives "AR(Cd_AR: AB12)".
      /// </summary>
      public override string ToString(){
         return string.Format("AR(Cd_AR: {0})", this._Cd_AR);
      }

      /// <summary>
      /// Primary key. The check constraint in ColumnEx asks for an upper-case, non-empty code, but
      /// the setter enforces neither, so "ab12" or an empty key is accepted here and is left to the
      /// database.
      /// </summary>
      [Column(Storage="_Cd_AR", DbType="varchar(20) Not Null", IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
      [ColumnEx(Length=20, Description="Codice Articolo", CheckName = "CK_AR_Cd_AR", CheckExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS AND [Cd_AR]<>'')")]
      public string Cd_AR
      {
         get
         {
           // The getter never returns null, even before any value has been set.
           return this._Cd_AR ?? string.Empty;
         }
         set
         {
           // Null becomes an empty string, so assigning null and assigning "" leave the same
           // stored value.
           value = value ?? string.Empty;
           // TrimEnd with an empty character array strips trailing white space, so "AB12  " is
           // stored as "AB12", which matches how a padded varchar value compares in SQL.
           value = value.TrimEnd(new char[]{});
            // The comparison runs after normalization: with "AB12" stored, assigning "AB12 "
            // changes nothing and raises no notification.
            if ((this._Cd_AR != value))
            {
               // SendPropertyChanging must come before the write, so the original value can still
               // be read when the change is announced; SendPropertyChanged follows with the
               // property name.
               this.SendPropertyChanging();
               this._Cd_AR = value;
               this.SendPropertyChanged("Cd_AR");
            }
         }
      }

      /// <summary>
      /// The check constraint asks for Altezza &gt;= 0, but the setter accepts negative values and
      /// leaves the rejection to the database.
      /// </summary>
      [ColumnEx(Length = 9, Precision = 18, Scale=4, DefaultTS = "0.0", Description="Altezza", CheckName = "CK_AR_Altezza", CheckExpr = "([Altezza]>=(0))")]
      [Column(Storage="_Altezza", DbType="numeric(18,4) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
      public decimal Altezza
      {
         get
         {
            return this._Altezza;
         }
         set
         {
            if ((this._Altezza != value))
            {
               this.SendPropertyChanging();
               this._Altezza = value;
               this.SendPropertyChanged("Altezza");
            }
         }
      }

      /// <summary>
      /// Database-generated and re-synchronized after every save, yet the getter does not read
      /// _AltezzaMks.
      /// </summary>
      [ColumnEx(Length=17, Precision = 38, Scale=10, Description="Altezza in metri", ExpressionTSQL = "(isnull([DimensioniFattore]*[Altezza],(0)))", ExpressionTS = "{0}.DimensioniFattore * {0}.Altezza", DepOnColums = "Altezza,DimensioniFattore")]
      [Column(Storage="_AltezzaMks", DbType="numeric(38,10) Not Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
      public decimal AltezzaMks
      {
         get
         {
            // Computed on each read from the current properties, so it follows unsaved edits. With
            // DimensioniFattore 0.01 and Altezza 150 it returns 1.5. There is no setter, so the
            // value can only change through its two factors.
            return this.DimensioniFattore * this.Altezza;
         }
      }

      [ColumnEx(Length = 1, Precision=1, DefaultTS = "false")]
      [Column(Storage="_AmsManaged", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
      public bool AmsManaged
      {
         get
         {
            return this._AmsManaged;
         }
         set
         {
            if ((this._AmsManaged != value))
            {
               this.SendPropertyChanging();
               this._AmsManaged = value;
               this.SendPropertyChanged("AmsManaged");
            }
         }
      }

      /// <summary>
      /// Left out of Json.NET serialization.
      /// </summary>
      [Newtonsoft.Json.JsonIgnore()]
      [Column(Storage="_Attributi", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
      [ColumnEx(Length=-1)]
      public XElement Attributi
      {
         get
         {
            return this._Attributi;
         }
         set
         {
            // XElement is compared by reference here, so editing nodes inside the current instance
            // raises no notification; only assigning a different XElement marks the property as
            // changed.
            if ((this._Attributi != value))
            {
               this.SendPropertyChanging();
               this._Attributi = value;
               this.SendPropertyChanged("Attributi");
            }
         }
      }

      /// <summary>
      /// Foreign-key code paired with _Ref_Aliquota_A.
      /// </summary>
      [Column(Storage="_Cd_Aliquota_A", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
      [ColumnEx(Length=3, Description="Codice IVA acquisti", VEName="Aliquota", VEOtherKey = "Cd_Aliquota")]
      public string Cd_Aliquota_A
      {
         get
         {
            return this._Cd_Aliquota_A;
         }
         set
         {
            if ((this._Cd_Aliquota_A != value))
            {
               // Once that reference is loaded or assigned, a different code throws before any
               // notification is sent, so the relation has to be changed through the reference
               // itself. Assigning the code already stored never reaches this check.
               if (this._Ref_Aliquota_A.HasLoadedOrAssignedValue)
               {
                  throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
               }
               this.SendPropertyChanging();
               this._Cd_Aliquota_A = value;
               this.SendPropertyChanged("Cd_Aliquota_A");
            }
         }
      }

      /// <summary>
      /// Same rule as Cd_Aliquota_A, but tied to its own reference, _Ref_Aliquota_V, so either code
      /// can be locked while the other stays free.
      /// </summary>
      [Column(Storage="_Cd_Aliquota_V", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
      [ColumnEx(Length=3, Description="Codice IVA vendite", VEName="Aliquota", VEOtherKey = "Cd_Aliquota")]
      public string Cd_Aliquota_V
      {
         get
         {
            return this._Cd_Aliquota_V;
         }
         set
         {
            if ((this._Cd_Aliquota_V != value))
            {
               if (this._Ref_Aliquota_V.HasLoadedOrAssignedValue)
               {
                  throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
               }
               this.SendPropertyChanging();
               this._Cd_Aliquota_V = value;
               this.SendPropertyChanged("Cd_Aliquota_V");
            }
         }
      }

      /// <summary>
      /// First part of a three-column key; VEThisKey on Cd_ARClasse3 lists all three class codes.
      /// </summary>
      [Column(Storage="_Cd_ARClasse1", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
      [ColumnEx(Length=3, Description="Codice classe di primo livello")]
      public string Cd_ARClasse1
      {
         get
         {
            return this._Cd_ARClasse1;
         }
         set
         {
            if ((this._Cd_ARClasse1 != value))
            {
               // Guarded by _Ref_ARClasse3, the reference built on all three codes, so a loaded or
               // assigned class reference blocks changes to any one of them.
               if (this._Ref_ARClasse3.HasLoadedOrAssignedValue)
               {
                  throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
               }
               this.SendPropertyChanging();
               this._Cd_ARClasse1 = value;
               this.SendPropertyChanged("Cd_ARClasse1");
            }
         }
      }

      /// <summary>
      /// Second part of the three-column class key, under the same _Ref_ARClasse3 guard as
      /// Cd_ARClasse1 and Cd_ARClasse3.
      /// </summary>
      [Column(Storage="_Cd_ARClasse2", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
      [ColumnEx(Length=3, Description="codice classe di secondo livello")]
      public string Cd_ARClasse2
      {
         get
         {
            return this._Cd_ARClasse2;
         }
         set
         {
            if ((this._Cd_ARClasse2 != value))
            {
               if (this._Ref_ARClasse3.HasLoadedOrAssignedValue)
               {
                  throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
               }
               this.SendPropertyChanging();
               this._Cd_ARClasse2 = value;
               this.SendPropertyChanged("Cd_ARClasse2");
            }
         }
      }

      /// <summary>
      /// Last part of the composite class key; a change is allowed only while _Ref_ARClasse3 has
      /// neither been loaded nor assigned.
      /// </summary>
      [Column(Storage="_Cd_ARClasse3", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
      [ColumnEx(Length=3, Description="Codice classe di terzo livello  Ci sarà a livello di trigger una routine per valorizzare i tre campi Cd_ARClasse1/2/3 con valori di Default.", VEName="ARClasse3", VEThisKey = "Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", VEOtherKey = "Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3")]
      public string Cd_ARClasse3
      {
         get
         {
            return this._Cd_ARClasse3;
         }
         set
         {
            if ((this._Cd_ARClasse3 != value))
            {
               if (this._Ref_ARClasse3.HasLoadedOrAssignedValue)
               {
                  throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
               }
               this.SendPropertyChanging();
               this._Cd_ARClasse3 = value;
               this.SendPropertyChanged("Cd_ARClasse3");
            }
         }
      }

      /// <summary>
      /// First part of the three-column group key; it follows the class codes' pattern, with every
      /// group code guarded by _Ref_ARGruppo3.
      /// </summary>
      [ColumnEx(Length=3, Description = "Codice Gruppo di primo livello")]
      [Column(Storage="_Cd_ARGruppo1", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
      public string Cd_ARGruppo1
      {
         get
         {
            return this._Cd_ARGruppo1;
         }
         set
         {
            if ((this._Cd_ARGruppo1 != value))
            {
               if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
               {
                  throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
               }
               this.SendPropertyChanging();
               this._Cd_ARGruppo1 = value;
               this.SendPropertyChanged("Cd_ARGruppo1");
            }
         }
      }

      /// <summary>
      /// Second part of the group key, also blocked once _Ref_ARGruppo3 holds a value.
      /// </summary>
      [ColumnEx(Length=3, Description="Codice gruppo di secondo livello")]
      [Column(Storage="_Cd_ARGruppo2", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
      public string Cd_ARGruppo2
      {
         get
         {
            return this._Cd_ARGruppo2;
         }
         set
         {
            if ((this._Cd_ARGruppo2 != value))
            {
               if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
               {
                  throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
               }
               this.SendPropertyChanging();
               this._Cd_ARGruppo2 = value;
               this.SendPropertyChanged("Cd_ARGruppo2");
            }
         }
      }

      /// <summary>
      /// Last part of the group key; VEThisKey and VEOtherKey pair all three group codes with the
      /// same three columns of the related row.
      /// </summary>
      [ColumnEx(Length=3, Description="Codice Gruppo di terzo livello.  Ci sarà a livello di trigger una routine per valorizzare i tre campi Cd_ARGruppo1/2/3 con valori di Default.", VEName="ARGruppo3", VEThisKey = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", VEOtherKey = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
      [Column(Storage="_Cd_ARGruppo3", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
      public string Cd_ARGruppo3
      {
         get
         {
            return this._Cd_ARGruppo3;
         }
         set
         {
            if ((this._Cd_ARGruppo3 != value))
            {
               if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
               {
                  throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
               }
               this.SendPropertyChanging();
               this._Cd_ARGruppo3 = value;
               this.SendPropertyChanged("Cd_ARGruppo3");
            }
         }
      }

      /// <summary>
      /// Foreign-key code for the ARMarca relation, guarded by _Ref_ARMarca.
      /// </summary>
      [Column(Storage="_Cd_ARMarca", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
      [ColumnEx(Length=20, VEName="ARMarca", VEOtherKey = "Cd_ARMarca")]
      public string Cd_ARMarca
      {
         get
         {
            return this._Cd_ARMarca;
         }
         set
         {
             // The value passes through NullSafeTrimEnd before the equality test and the reference
             // check, so both of those see the normalized value. Cd_AR instead maps null to empty
             // itself first.
             value = value.NullSafeTrimEnd(new char[]{});
            if ((this._Cd_ARMarca != value))
            {
               if (this._Ref_ARMarca.HasLoadedOrAssignedValue)
               {
                  throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
               }
               this.SendPropertyChanging();
               this._Cd_ARMarca = value;
               this.SendPropertyChanged("Cd_ARMarca");
            }
         }
      }

      /// <summary>
      /// Plain char(8) code: the setter has no reference guard and no trimming, so the value is
      /// stored as given whenever it differs from the current one.
      /// </summary>
      [Column(Storage="_Cd_ARNomenclatura", DbType="char(8) Null", UpdateCheck=UpdateCheck.WhenChanged)]
      [ColumnEx(Length=8, Description="Codice Nomenclatura combinata")]
      public string Cd_ARNomenclatura
      {
         get
         {
            return this._Cd_ARNomenclatura;
         }
         set
         {
            if ((this._Cd_ARNomenclatura != value))
            {
               this.SendPropertyChanging();
               this._Cd_ARNomenclatura = value;
               this.SendPropertyChanged("Cd_ARNomenclatura");
            }
         }
      }
   }
}
