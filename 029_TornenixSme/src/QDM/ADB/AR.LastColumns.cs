/*
 * Maps the remaining columns and foreign-key relations of one table onto the AR entity for LINQ to
 * SQL, with ColumnEx metadata recording defaults, check expressions and server formulas next to
 * each column. Every writable scalar property follows one path: normalise the incoming value
 * (strings only), compare it with the backing field, call SendPropertyChanging, store the value,
 * then call SendPropertyChanged with the property's own name. The three Mks properties are
 * read-only and compute their product from current property values rather than reading their
 * storage fields. Association properties keep both sides in step: they detach the entity from the
 * old parent's collection, attach it to the new one and copy the parent's key values into this
 * entity's foreign-key fields.
 */
namespace Tornenix.Sme.QDM.ADB {
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Xml.Linq;
    using System.ComponentModel;
    using Tornenix.Sme.Core.DataModels;
    using Tornenix.Sme.Core.Extensions;
    public partial class AR : IEntity<AR> {
        
        /// <summary>
        /// The ColumnEx check allows only 1 or 2, and the default is 2. The setter accepts any
        /// byte, so a value such as 3 is stored in memory and is rejected only where
        /// CK_AR_MrpPuntoRiordino is enforced. UpdateCheck.WhenChanged adds the column to the
        /// concurrency check only when it was modified.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpPuntoRiordino", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=3, DefaultTS="2", Description="1 - Riordino quando Disponibile < 0, 2 - Riordino quando Disponibile < Sco" +
            "rta Minima", CheckName="CK_AR_MrpPuntoRiordino", CheckExpr="([MrpPuntoRiordino]>=(1) AND [MrpPuntoRiordino]<=(2))")]
        public byte MrpPuntoRiordino {
            get {
                return this._MrpPuntoRiordino;
            }
            set {
                // Comparing first means that assigning the current value raises no notifications
                // and leaves the entity unmodified for change tracking.
                if ((this._MrpPuntoRiordino != value)) {
                    // The changing call comes before the field write so that any listener, such as
                    // a tracker capturing original values, still sees the old value at that
                    // moment.
                    this.SendPropertyChanging();
                    this._MrpPuntoRiordino = value;
                    // The string passed must match the property name exactly, because listeners
                    // identify the changed member by it.
                    this.SendPropertyChanged("MrpPuntoRiordino");
                }
            }
        }
        
        /// <summary>
        /// The range of 1 to 100 and the default of 100 exist only in the ColumnEx metadata. A
        /// short such as 0 or 150 passes this setter unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpResa", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=2, Precision=5, DefaultTS="100", Description="% di resa (incrementa/decrementa le qta proposte dall\'Mrp)", CheckName="CK_AR_MrpResa", CheckExpr="([MrpResa]>=(1) AND [MrpResa]<=(100))")]
        public short MrpResa {
            get {
                return this._MrpResa;
            }
            set {
                if ((this._MrpResa != value)) {
                    this.SendPropertyChanging();
                    this._MrpResa = value;
                    this.SendPropertyChanged("MrpResa");
                }
            }
        }
        
        /// <summary>
        /// Bit column with default false. Like the other flags, the bool setter has no
        /// normalisation step.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoGiornale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="false", Description=".T. se l\'articolo non deve essere stampato sul giornale di magazzino")]
        public bool NoGiornale {
            get {
                return this._NoGiornale;
            }
            set {
                if ((this._NoGiornale != value)) {
                    this.SendPropertyChanging();
                    this._NoGiornale = value;
                    this.SendPropertyChanged("NoGiornale");
                }
            }
        }
        
        /// <summary>
        /// Same flag pattern as NoGiornale, with default false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoInventario", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="false", Description=".T. se l\'articolo non deve apparire nella stampa fiscale di inventario.")]
        public bool NoInventario {
            get {
                return this._NoInventario;
            }
            set {
                if ((this._NoInventario != value)) {
                    this.SendPropertyChanging();
                    this._NoInventario = value;
                    this.SendPropertyChanged("NoInventario");
                }
            }
        }
        
        /// <summary>
        /// Nullable text column. Unlike the varchar properties further down, the getter returns the
        /// stored value as it is. The setter passes null straight to ExtMth_String.NullSafeTrimEnd
        /// instead of replacing it with an empty string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_AR", DbType="text Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=16, Description="Descrizone lunga.")]
        public string Note_AR {
            get {
                return this._Note_AR;
            }
            set {
                // The value is normalised before the comparison. An incoming value that differs
                // from the stored one only in what the helper strips therefore counts as no change
                // and raises no events.
                value = ExtMth_String.NullSafeTrimEnd(value);
                if ((this._Note_AR != value)) {
                    this.SendPropertyChanging();
                    this._Note_AR = value;
                    this.SendPropertyChanged("Note_AR");
                }
            }
        }
        
        /// <summary>
        /// Same normalisation path as Note_AR, without Description metadata.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteOfferta", DbType="text Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=16)]
        public string NoteOfferta {
            get {
                return this._NoteOfferta;
            }
            set {
                value = ExtMth_String.NullSafeTrimEnd(value);
                if ((this._NoteOfferta != value)) {
                    this.SendPropertyChanging();
                    this._NoteOfferta = value;
                    this.SendPropertyChanged("NoteOfferta");
                }
            }
        }
        
        /// <summary>
        /// XElement does not overload the equality operators, so this test compares references.
        /// Assigning a new element with identical content still raises both notifications. Editing
        /// the held element in place bypasses the setter and raises none.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteXML", DbType="xml Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=-1)]
        public global::System.Xml.Linq.XElement NoteXML {
            get {
                return this._NoteXML;
            }
            set {
                if ((this._NoteXML != value)) {
                    this.SendPropertyChanging();
                    this._NoteXML = value;
                    this.SendPropertyChanged("NoteXML");
                }
            }
        }
        
        /// <summary>
        /// Flag with default false, handled exactly like NoGiornale.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obsoleto", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="false")]
        public bool Obsoleto {
            get {
                return this._Obsoleto;
            }
            set {
                if ((this._Obsoleto != value)) {
                    this.SendPropertyChanging();
                    this._Obsoleto = value;
                    this.SendPropertyChanged("Obsoleto");
                }
            }
        }
        
        /// <summary>
        /// The factor converts stored weights into kilograms, which is why the check forbids zero.
        /// For weights entered in grams the factor is 0.001, so 2500 becomes 2.5 kg. The default
        /// 1.0 treats weights as already in kilograms. The setter does not enforce the non-zero
        /// check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoFattore", DbType="numeric(25,12) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=13, Precision=25, Scale=12, DefaultTS="1.0", Description="Unità di misura in cui sono espressi i Pesi (fattore moltiplicativo per ottenere Kg)", CheckName="CK_AR_PesoFattore", CheckExpr="([PesoFattore]<>(0))")]
        public decimal PesoFattore {
            get {
                return this._PesoFattore;
            }
            set {
                if ((this._PesoFattore != value)) {
                    this.SendPropertyChanging();
                    this._PesoFattore = value;
                    this.SendPropertyChanged("PesoFattore");
                }
            }
        }
        
        /// <summary>
        /// Must be non-negative per its check expression. PesoLordoMks reads this property
        /// directly, so any change shows up in that getter at once.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoLordo", DbType="numeric(18,4) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=4, DefaultTS="0.0", Description="Peso Lordo", CheckName="CK_AR_PesoLordo", CheckExpr="([PesoLordo]>=(0))")]
        public decimal PesoLordo {
            get {
                return this._PesoLordo;
            }
            set {
                if ((this._PesoLordo != value)) {
                    this.SendPropertyChanging();
                    this._PesoLordo = value;
                    this.SendPropertyChanged("PesoLordo");
                }
            }
        }
        
        /// <summary>
        /// Server-computed column. IsDbGenerated with AutoSync.Always makes LINQ to SQL read the
        /// value back into _PesoLordoMks after inserts and updates, but the getter never reads that
        /// storage and multiplies the two current properties instead. Unsaved edits to PesoFattore
        /// or PesoLordo are therefore visible immediately. The server's isnull fallback to 0 has no
        /// counterpart here, because both operands are non-nullable decimals.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoLordoMks", DbType="numeric(38,10) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        [ColumnEx(Length=17, Precision=38, Scale=10, Description="Peso Lordo in kilogrammi", ExpressionTSQL="(isnull([PesoFattore]*[PesoLordo],(0)))", ExpressionTS="{0}.PesoFattore * {0}.PesoLordo", DepOnColums="PesoFattore,PesoLordo")]
        public decimal PesoLordoMks {
            get {
                // For example, PesoFattore 0.001 and PesoLordo 2500 give 2.5. With the default
                // factor of 1.0 the result equals PesoLordo.
                return (this.PesoFattore * this.PesoLordo);
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoNetto", DbType="numeric(18,4) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=4, DefaultTS="0.0", Description="Peso Netto", CheckName="CK_AR_PesoNetto", CheckExpr="([PesoNetto]>=(0))")]
        public decimal PesoNetto {
            get {
                return this._PesoNetto;
            }
            set {
                if ((this._PesoNetto != value)) {
                    this.SendPropertyChanging();
                    this._PesoNetto = value;
                    this.SendPropertyChanged("PesoNetto");
                }
            }
        }
        
        /// <summary>
        /// Same read-back and recomputation scheme as PesoLordoMks, built from PesoNetto instead of
        /// PesoLordo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoNettoMks", DbType="numeric(38,10) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        [ColumnEx(Length=17, Precision=38, Scale=10, Description="Peso Netto in Kg", ExpressionTSQL="(isnull([PesoFattore]*[PesoNetto],(0)))", ExpressionTS="{0}.PesoFattore * {0}.PesoNetto", DepOnColums="PesoFattore,PesoNetto")]
        public decimal PesoNettoMks {
            get {
                return (this.PesoFattore * this.PesoNetto);
            }
        }
        
        /// <summary>
        /// Holds a percentage expression that the server validates through afn_PercStrValid. The
        /// description gives forms such as 10, 10+4 or 10+4-2. The setter only normalises
        /// whitespace and never parses the expression, so text the check would reject is accepted
        /// in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=10, DefaultTS="\"\"", Description="Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", CheckName="CK_AR_Provvigione", CheckExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        public string Provvigione {
            get {
                // The getter maps a null storage field, for instance one never assigned, to an
                // empty string, so callers never receive null from this property.
                return (this._Provvigione == null) ? string.Empty : this._Provvigione;
            }
            set {
                // Null is replaced before TrimEnd, so the call cannot throw. If the stored value
                // is already empty, assigning null raises no events. If the field is still null,
                // assigning null or an empty string does raise them, because the comparison uses
                // the raw field.
                value = value ?? string.Empty;
                // Only trailing whitespace is removed, so " 10" and "10" remain different values.
                value = value.TrimEnd();
                if ((this._Provvigione != value)) {
                    this.SendPropertyChanging();
                    this._Provvigione = value;
                    this.SendPropertyChanged("Provvigione");
                }
            }
        }
        
        /// <summary>
        /// Same null-to-empty and TrimEnd handling as Provvigione. The varchar(15) limit exists
        /// only in the mapping, and the setter does not check length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ricarica", DbType="varchar(15) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=15, DefaultTS="\"\"")]
        public string Ricarica {
            get {
                return (this._Ricarica == null) ? string.Empty : this._Ricarica;
            }
            set {
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if ((this._Ricarica != value)) {
                    this.SendPropertyChanging();
                    this._Ricarica = value;
                    this.SendPropertyChanged("Ricarica");
                }
            }
        }
        
        /// <summary>
        /// Discount expression with the same format and server validation as Provvigione. Parsing
        /// is left entirely to the database check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=10, DefaultTS="\"\"", Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", CheckName="CK_AR_Sconto", CheckExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        public string Sconto {
            get {
                return (this._Sconto == null) ? string.Empty : this._Sconto;
            }
            set {
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if ((this._Sconto != value)) {
                    this.SendPropertyChanging();
                    this._Sconto = value;
                    this.SendPropertyChanged("Sconto");
                }
            }
        }
        
        /// <summary>
        /// Must be non-negative per its check expression. Nothing here relates it to ScortaMinima,
        /// so a maximum below the minimum is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScortaMassima", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=8, DefaultTS="0", CheckName="CK_AR_ScortaMassima", CheckExpr="([ScortaMassima]>=(0))")]
        public decimal ScortaMassima {
            get {
                return this._ScortaMassima;
            }
            set {
                if ((this._ScortaMassima != value)) {
                    this.SendPropertyChanging();
                    this._ScortaMassima = value;
                    this.SendPropertyChanged("ScortaMassima");
                }
            }
        }
        
        /// <summary>
        /// Mode 2 of MrpPuntoRiordino, according to its description, compares availability against
        /// this minimum.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScortaMinima", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=8, DefaultTS="0", Description="Scorta minima", CheckName="CK_AR_ScortaMinima", CheckExpr="([ScortaMinima]>=(0))")]
        public decimal ScortaMinima {
            get {
                return this._ScortaMinima;
            }
            set {
                if ((this._ScortaMinima != value)) {
                    this.SendPropertyChanging();
                    this._ScortaMinima = value;
                    this.SendPropertyChanged("ScortaMinima");
                }
            }
        }
        
        /// <summary>
        /// Allowed values are 0, 1 and 2, with default 2, and only the named check expression
        /// enforces them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoGestComm", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=3, DefaultTS="2", CheckName="CK_AR_TipoGestComm", CheckExpr="([TipoGestComm]=(2) OR [TipoGestComm]=(1) OR [TipoGestComm]=(0))")]
        public byte TipoGestComm {
            get {
                return this._TipoGestComm;
            }
            set {
                if ((this._TipoGestComm != value)) {
                    this.SendPropertyChanging();
                    this._TipoGestComm = value;
                    this.SendPropertyChanged("TipoGestComm");
                }
            }
        }
        
        /// <summary>
        /// The description maps 1 to LIFO, 2 to FIFO and 3 to weighted average for the inventory
        /// report. Values such as 0 or 4 pass the setter and fail only against
        /// CK_AR_TipoValorizzazione.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoValorizzazione", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=3, DefaultTS="1", Description="Tipo di valorizzazione da utilizzare per questo articolo nella stampa di inven" +
            "tario:     1 LIFO     2 FIFO     3 Medio ponderato", CheckName="CK_AR_TipoValorizzazione", CheckExpr="([TipoValorizzazione]=(3) OR ([TipoValorizzazione]=(2) OR [TipoValorizzazione]=(1))" +
            ")")]
        public byte TipoValorizzazione {
            get {
                return this._TipoValorizzazione;
            }
            set {
                if ((this._TipoValorizzazione != value)) {
                    this.SendPropertyChanging();
                    this._TipoValorizzazione = value;
                    this.SendPropertyChanged("TipoValorizzazione");
                }
            }
        }
        
        /// <summary>
        /// Nullable varchar(30) normalised through NullSafeTrimEnd like the text columns, so it is
        /// not forced to an empty string. A value longer than 30 characters is not truncated here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VBDescrizione", DbType="varchar(30) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=30)]
        public string VBDescrizione {
            get {
                return this._VBDescrizione;
            }
            set {
                value = ExtMth_String.NullSafeTrimEnd(value);
                if ((this._VBDescrizione != value)) {
                    this.SendPropertyChanging();
                    this._VBDescrizione = value;
                    this.SendPropertyChanged("VBDescrizione");
                }
            }
        }
        
        /// <summary>
        /// Volume in cubic metres. DimensioniFattore appears three times because each of the three
        /// lengths is scaled by it before the product is formed. As with the weight columns, the
        /// database value is read back into _VolumeMks, but the getter recomputes from current
        /// properties.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolumeMks", DbType="numeric(38,6) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        [ColumnEx(Length=17, Precision=38, Scale=6, Description="Volume in metri cubi", ExpressionTSQL="(isnull((((([DimensioniFattore]*[Altezza])*[DimensioniFattore])*[Lunghezza])*[DimensioniFat" +
            "tore])*[Larghezza],(0)))", ExpressionTS="{0}.DimensioniFattore * {0}.Altezza * {0}.DimensioniFattore * {0}.Lunghezza" +
            " * {0}.DimensioniFattore * {0}.Larghezza", DepOnColums="Altezza,DimensioniFattore,Larghezza,Lunghezza")]
        public decimal VolumeMks {
            get {
                // The grouping follows ExpressionTSQL step by step. With factor 0.01 and Altezza
                // 10, Lunghezza 20 and Larghezza 30, the result is 0.1 * 0.2 * 0.3 = 0.006. The
                // in-memory product keeps every decimal digit, but the column has scale 6. With
                // factor 0.1 and three sides of 1.25, the getter returns 0.001953125, while the
                // stored value keeps six decimals.
                return (((((this.DimensioniFattore * this.Altezza) 
                            * this.DimensioniFattore) 
                            * this.Lunghezza) 
                            * this.DimensioniFattore) 
                            * this.Larghezza);
            }
        }
        
        /// <summary>
        /// Default true: the only flag in this set whose DefaultTS is true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2BPubblica", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="true")]
        public bool WebB2BPubblica {
            get {
                return this._WebB2BPubblica;
            }
            set {
                if ((this._WebB2BPubblica != value)) {
                    this.SendPropertyChanging();
                    this._WebB2BPubblica = value;
                    this.SendPropertyChanged("WebB2BPubblica");
                }
            }
        }
        
        /// <summary>
        /// Default false. This flag is independent of WebB2BPubblica, so either can be set without
        /// the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2CPubblica", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="false", Description="True se l\'articolo deve essere esposto nel Web Catalog")]
        public bool WebB2CPubblica {
            get {
                return this._WebB2CPubblica;
            }
            set {
                if ((this._WebB2CPubblica != value)) {
                    this.SendPropertyChanging();
                    this._WebB2CPubblica = value;
                    this.SendPropertyChanged("WebB2CPubblica");
                }
            }
        }
        
        /// <summary>
        /// Same null-to-empty and TrimEnd path as Provvigione. The 80-character limit exists only
        /// in the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebDescrizione", DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=80, DefaultTS="\"\"", Description="Descrizione per il  Web Catalog")]
        public string WebDescrizione {
            get {
                return (this._WebDescrizione == null) ? string.Empty : this._WebDescrizione;
            }
            set {
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if ((this._WebDescrizione != value)) {
                    this.SendPropertyChanging();
                    this._WebDescrizione = value;
                    this.SendPropertyChanged("WebDescrizione");
                }
            }
        }
        
        /// <summary>
        /// Unlike ScortaMinima and ScortaMassima, this quantity has no check expression, so neither
        /// the setter nor the mapping rejects negative values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebGiacenza", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=8, DefaultTS="0")]
        public decimal WebGiacenza {
            get {
                return this._WebGiacenza;
            }
            set {
                if ((this._WebGiacenza != value)) {
                    this.SendPropertyChanging();
                    this._WebGiacenza = value;
                    this.SendPropertyChanged("WebGiacenza");
                }
            }
        }
        
        /// <summary>
        /// Normalised like WebDescrizione. The setter stores the text as given, without any format
        /// validation.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebInfoLink", DbType="varchar(128) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=128, DefaultTS="\"\"")]
        public string WebInfoLink {
            get {
                return (this._WebInfoLink == null) ? string.Empty : this._WebInfoLink;
            }
            set {
                value = value ?? string.Empty;
                value = value.TrimEnd();
                if ((this._WebInfoLink != value)) {
                    this.SendPropertyChanging();
                    this._WebInfoLink = value;
                    this.SendPropertyChanged("WebInfoLink");
                }
            }
        }
        
        /// <summary>
        /// Nullable text handled like Note_AR.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebNote_AR", DbType="text Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length=16)]
        public string WebNote_AR {
            get {
                return this._WebNote_AR;
            }
            set {
                value = ExtMth_String.NullSafeTrimEnd(value);
                if ((this._WebNote_AR != value)) {
                    this.SendPropertyChanging();
                    this._WebNote_AR = value;
                    this.SendPropertyChanged("WebNote_AR");
                }
            }
        }
        
        /// <summary>
        /// Row version. IsVersion makes LINQ to SQL include this value in the WHERE clause of
        /// updates and deletes, so a row changed elsewhere since it was read causes a concurrency
        /// conflict instead of being overwritten. IsDbGenerated with AutoSync.Always refreshes the
        /// value after each insert and update. Assigning it by hand replaces the version used in
        /// that check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        [ColumnEx(Length=8)]
        public global::System.Data.Linq.Binary Ts {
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
        
        /// <summary>
        /// Optional link to an Aliquota through Cd_Aliquota_A. Aliquota is referenced twice: this
        /// link is tracked by its Set_AR_A collection and Ref_Aliquota_V by Set_AR_V, so the two
        /// relations never share a collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_Aliquota_A", Storage="_Ref_Aliquota_A", ThisKey="Cd_Aliquota_A", OtherKey="Cd_Aliquota", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public Aliquota Ref_Aliquota_A {
            get {
                return this._Ref_Aliquota_A.Entity;
            }
            set {
                Aliquota previousValue = this._Ref_Aliquota_A.Entity;
                // The HasLoadedOrAssignedValue test lets the body run even when the old and new
                // values are equal, for example when null is assigned to a reference that was
                // never loaded. The reference then ends up marked as assigned.
                if (((previousValue != value) 
                            || (this._Ref_Aliquota_A.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // The reference is cleared before Remove, so anything that Remove triggers
                        // on this entity already sees the old parent detached.
                        this._Ref_Aliquota_A.Entity = null;
                        previousValue.Set_AR_A.Remove(this);
                    }
                    this._Ref_Aliquota_A.Entity = value;
                    if ((value != null)) {
                        value.Set_AR_A.Add(this);
                        // The foreign-key field is written directly, so the single
                        // changing/changed pair raised for Ref_Aliquota_A also covers the key
                        // change.
                        this._Cd_Aliquota_A = value.Cd_Aliquota;
                    }
                    else {
                        // Clearing the relation also sets the key to null, which keeps the key and
                        // the reference consistent.
                        this._Cd_Aliquota_A = default(string);
                    }
                    this.SendPropertyChanged("Ref_Aliquota_A");
                }
            }
        }
        
        /// <summary>
        /// Second Aliquota relation, keyed by Cd_Aliquota_V. It follows the same detach, attach and
        /// key-copy steps and uses the Set_AR_V collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_Aliquota_V", Storage="_Ref_Aliquota_V", ThisKey="Cd_Aliquota_V", OtherKey="Cd_Aliquota", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public Aliquota Ref_Aliquota_V {
            get {
                return this._Ref_Aliquota_V.Entity;
            }
            set {
                Aliquota previousValue = this._Ref_Aliquota_V.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Aliquota_V.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Ref_Aliquota_V.Entity = null;
                        previousValue.Set_AR_V.Remove(this);
                    }
                    this._Ref_Aliquota_V.Entity = value;
                    if ((value != null)) {
                        value.Set_AR_V.Add(this);
                        this._Cd_Aliquota_V = value.Cd_Aliquota;
                    }
                    else {
                        this._Cd_Aliquota_V = default(string);
                    }
                    this.SendPropertyChanged("Ref_Aliquota_V");
                }
            }
        }
        
        /// <summary>
        /// Same association pattern with a single key, Id_ARCategoria, tracked in the parent's
        /// Set_AR collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARCategoria", Storage="_Ref_ARCategoria", ThisKey="Id_ARCategoria", OtherKey="Id_ARCategoria", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public ARCategoria Ref_ARCategoria {
            get {
                return this._Ref_ARCategoria.Entity;
            }
            set {
                ARCategoria previousValue = this._Ref_ARCategoria.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARCategoria.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Ref_ARCategoria.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARCategoria.Entity = value;
                    if ((value != null)) {
                        value.Set_AR.Add(this);
                        this._Id_ARCategoria = value.Id_ARCategoria;
                    }
                    else {
                        // The key is set to null rather than default(string), so its field must
                        // have a type that accepts null.
                        this._Id_ARCategoria = null;
                    }
                    this.SendPropertyChanged("Ref_ARCategoria");
                }
            }
        }
        
        /// <summary>
        /// Composite three-part key. All three codes are copied from the parent together and
        /// cleared together, so this setter never leaves a mixture of old and new key parts.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARClasse3", Storage="_Ref_ARClasse3", ThisKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", OtherKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public ARClasse3 Ref_ARClasse3 {
            get {
                return this._Ref_ARClasse3.Entity;
            }
            set {
                ARClasse3 previousValue = this._Ref_ARClasse3.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARClasse3.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Ref_ARClasse3.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARClasse3.Entity = value;
                    if ((value != null)) {
                        value.Set_AR.Add(this);
                        // A parent with codes A, B and C sets Cd_ARClasse1 to A, Cd_ARClasse2 to B
                        // and Cd_ARClasse3 to C in one step, all inside the same change
                        // notification.
                        this._Cd_ARClasse1 = value.Cd_ARClasse1;
                        this._Cd_ARClasse2 = value.Cd_ARClasse2;
                        this._Cd_ARClasse3 = value.Cd_ARClasse3;
                    }
                    else {
                        this._Cd_ARClasse1 = default(string);
                        this._Cd_ARClasse2 = default(string);
                        this._Cd_ARClasse3 = default(string);
                    }
                    this.SendPropertyChanged("Ref_ARClasse3");
                }
            }
        }
        
        /// <summary>
        /// Same composite-key handling as Ref_ARClasse3, applied to the three Cd_ARGruppo parts.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARGruppo3", Storage="_Ref_ARGruppo3", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public ARGruppo3 Ref_ARGruppo3 {
            get {
                return this._Ref_ARGruppo3.Entity;
            }
            set {
                ARGruppo3 previousValue = this._Ref_ARGruppo3.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARGruppo3.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Ref_ARGruppo3.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARGruppo3.Entity = value;
                    if ((value != null)) {
                        value.Set_AR.Add(this);
                        this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
                        this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
                        this._Cd_ARGruppo3 = value.Cd_ARGruppo3;
                    }
                    else {
                        this._Cd_ARGruppo1 = default(string);
                        this._Cd_ARGruppo2 = default(string);
                        this._Cd_ARGruppo3 = default(string);
                    }
                    this.SendPropertyChanged("Ref_ARGruppo3");
                }
            }
        }
        
        /// <summary>
        /// Single-code optional relation to ARMarca, using the same detach-then-attach order as
        /// Ref_Aliquota_A.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARMarca", Storage="_Ref_ARMarca", ThisKey="Cd_ARMarca", OtherKey="Cd_ARMarca", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public ARMarca Ref_ARMarca {
            get {
                return this._Ref_ARMarca.Entity;
            }
            set {
                ARMarca previousValue = this._Ref_ARMarca.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARMarca.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Ref_ARMarca.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARMarca.Entity = value;
                    if ((value != null)) {
                        value.Set_AR.Add(this);
                        this._Cd_ARMarca = value.Cd_ARMarca;
                    }
                    else {
                        this._Cd_ARMarca = default(string);
                    }
                    this.SendPropertyChanged("Ref_ARMarca");
                }
            }
        }
        
        /// <summary>
        /// Link to ARPrdClasse through Cd_ARPrdClasse. Changing it removes this entity from the
        /// previous parent's Set_AR and adds it to the new parent's, so both sides agree in memory
        /// before any save.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARPrdClasse", Storage="_Ref_ARPrdClasse", ThisKey="Cd_ARPrdClasse", OtherKey="Cd_ARPrdClasse", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public ARPrdClasse Ref_ARPrdClasse {
            get {
                return this._Ref_ARPrdClasse.Entity;
            }
            set {
                ARPrdClasse previousValue = this._Ref_ARPrdClasse.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARPrdClasse.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Ref_ARPrdClasse.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARPrdClasse.Entity = value;
                    if ((value != null)) {
                        value.Set_AR.Add(this);
                        this._Cd_ARPrdClasse = value.Cd_ARPrdClasse;
                    }
                    else {
                        this._Cd_ARPrdClasse = default(string);
                    }
                    this.SendPropertyChanged("Ref_ARPrdClasse");
                }
            }
        }
    }
}
