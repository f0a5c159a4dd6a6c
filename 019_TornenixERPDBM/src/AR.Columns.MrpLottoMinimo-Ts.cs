/*
 * Maps a group of AR table columns onto properties of the partial AR entity for LINQ to SQL, plus
 * two optional links to Aliquota and a row-version stamp. Each column setter runs the same
 * sequence: compare with the stored field, and only on a difference call the Changing partial
 * hook, SendPropertyChanging with the old and new values, assign, SendPropertyChanged, then the
 * Changed hook. String columns pass through the base AdjustValue on both read and write. The two
 * association setters keep both ends in step by moving this entity between Aliquota collections
 * and copying the key into the foreign-key field. RefreshComputedProperties copies in-memory
 * formulas into the database-computed columns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Common;
using System.Xml.Linq;
using System.Collections.Concurrent;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM {
	using Tornenix.DBM;
	

	public partial class AR : DbmEntity
	{
		
		/// <summary>
		/// Each column has one Changing/Changed pair. The Changing hook receives the incoming value
		/// before the field is overwritten, and the Changed hook runs after SendPropertyChanged. A
		/// partial method that no other part of the class implements is removed together with its
		/// calls, so these hooks cost nothing until implemented.
		/// </summary>
		partial void OnMrpLottoMinimoChanging(bool value);
		partial void OnMrpLottoMinimoChanged();
		
		
		partial void OnMrpLottoRiordinoChanging(bool value);
		partial void OnMrpLottoRiordinoChanged();
		
		
		partial void OnMrpProduzioneMassimaChanging(decimal value);
		partial void OnMrpProduzioneMassimaChanged();
		
		
		partial void OnMrpPuntoRiordinoChanging(byte value);
		partial void OnMrpPuntoRiordinoChanged();
		
		
		partial void OnMrpResaChanging(short value);
		partial void OnMrpResaChanged();
		
		
		partial void OnNoGiornaleChanging(bool value);
		partial void OnNoGiornaleChanged();
		
		
		partial void OnNoInventarioChanging(bool value);
		partial void OnNoInventarioChanged();
		
		
		partial void OnNote_ARChanging(string value);
		partial void OnNote_ARChanged();
		
		
		partial void OnNoteOffertaChanging(string value);
		partial void OnNoteOffertaChanged();
		
		
		partial void OnNoteXMLChanging(global::System.Xml.Linq.XElement value);
		partial void OnNoteXMLChanged();

		partial void OnObsoletoChanging(bool value);
		partial void OnObsoletoChanged();
		
		
		partial void OnPesoFattoreChanging(decimal value);
		partial void OnPesoFattoreChanged();
		
		
		partial void OnPesoLordoChanging(decimal value);
		partial void OnPesoLordoChanged();
		
		
		partial void OnPesoLordoMksChanging(decimal value);
		partial void OnPesoLordoMksChanged();
		
		
		partial void OnPesoNettoChanging(decimal value);
		partial void OnPesoNettoChanged();
		
		
		partial void OnPesoNettoMksChanging(decimal value);
		partial void OnPesoNettoMksChanged();
		
		
		
		partial void OnProvvigioneChanging(string value);
		partial void OnProvvigioneChanged();
		
		
		partial void OnRicaricaChanging(string value);
		partial void OnRicaricaChanged();
		
		
		partial void OnScontoChanging(string value);
		partial void OnScontoChanged();
		
		
		partial void OnScortaMassimaChanging(decimal value);
		partial void OnScortaMassimaChanged();
		
		
		partial void OnScortaMinimaChanging(decimal value);
		partial void OnScortaMinimaChanged();
		
		
		partial void OnTipoGestCommChanging(byte value);
		partial void OnTipoGestCommChanged();
		
		
		partial void OnTipoValorizzazioneChanging(byte value);
		partial void OnTipoValorizzazioneChanged();
		
		
		partial void OnVBDescrizioneChanging(string value);
		partial void OnVBDescrizioneChanged();
		
		
		partial void OnVolumeMksChanging(decimal value);
		partial void OnVolumeMksChanged();
		
		
		partial void OnWebB2BPubblicaChanging(bool value);
		partial void OnWebB2BPubblicaChanged();
		
		
		partial void OnWebB2CPubblicaChanging(bool value);
		partial void OnWebB2CPubblicaChanged();
		
		
		partial void OnWebDescrizioneChanging(string value);
		partial void OnWebDescrizioneChanged();
		
		
		partial void OnWebGiacenzaChanging(decimal value);
		partial void OnWebGiacenzaChanged();
		
		
		partial void OnWebInfoLinkChanging(string value);
		partial void OnWebInfoLinkChanged();
		
		
		partial void OnWebNote_ARChanging(string value);
		partial void OnWebNote_ARChanged();
		
		
		/// <summary>
		/// Ts is written back through its _Ts Storage field after inserts and updates, which
		/// bypasses the setter, so these hooks run only when code assigns Ts directly.
		/// </summary>
		partial void OnTsChanging(global::System.Data.Linq.Binary value);
		partial void OnTsChanged();
		
		#region Custom Default value Methods
		
		/// <summary>
		/// Pushes each in-memory _Computed formula into its database-computed column through the
		/// public setters. Only columns whose value actually differs raise hooks and notifications.
		/// Derived values are therefore visible on an edited or unsaved entity, and values read
		/// back by AutoSync after a submit later replace them.
		/// </summary>
		public override void RefreshComputedProperties() {
			this.AltezzaMks = AltezzaMks_Computed;
			this.Cd_ARClasse12 = Cd_ARClasse12_Computed;
			this.Cd_ARClasse123 = Cd_ARClasse123_Computed;
			this.Cd_ARGruppo12 = Cd_ARGruppo12_Computed;
			this.Cd_ARGruppo123 = Cd_ARGruppo123_Computed;
			this.LarghezzaMks = LarghezzaMks_Computed;
			this.LunghezzaMks = LunghezzaMks_Computed;
			this.PesoLordoMks = PesoLordoMks_Computed;
			this.PesoNettoMks = PesoNettoMks_Computed;
			this.VolumeMks = VolumeMks_Computed;
		}
		#endregion

		#region Child Property
		
		/// <summary>
		/// Optional link to the Aliquota whose Cd_Aliquota equals this row's Cd_Aliquota_A, under
		/// FK_AR_Aliquota_A. JsonIgnore keeps the linked Aliquota out of Newtonsoft output when an
		/// AR is serialized.
		/// </summary>
		[JsonIgnoreAttribute]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_Aliquota_A", Storage="_Ref_Aliquota_A", ThisKey="Cd_Aliquota_A", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		[Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = true)]
		
		public Aliquota Ref_Aliquota_A
		{
			get
			{
				// Reading Entity may trigger a deferred load when the entity is attached to a
				// context and the reference has not been loaded yet.
				return this._Ref_Aliquota_A.Entity;
			}
			set
			{
				Aliquota previousValue = this._Ref_Aliquota_A.Entity;
				// A false HasLoadedOrAssignedValue forces the body to run even when the previous
				// and new values are equal. For example, assigning null to a never-loaded
				// reference still marks it as assigned and resets _Cd_Aliquota_A to null.
				if (((previousValue != value) 
							|| (this._Ref_Aliquota_A.HasLoadedOrAssignedValue == false)))
				{
					// The notification goes out before either side is touched, so listeners still
					// see the old parent and key in place.
					this.SendPropertyChanging("Ref_Aliquota_A");
					if ((previousValue != null))
					{
						// The reference is cleared before this entity is removed from the old
						// parent's collection. If that removal writes back into Ref_Aliquota_A,
						// the setter finds null against null on an assigned reference and does
						// nothing, rather than recursing.
						this._Ref_Aliquota_A.Entity = null;
						previousValue.Set_AR_A.Remove(this);
					}
					this._Ref_Aliquota_A.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's Set_AR_A keeps the Aliquota side's in-memory
						// collection consistent with this reference without a reload.
						value.Set_AR_A.Add(this);
						
						// The key goes into the backing field rather than through the
						// Cd_Aliquota_A property, so that column's own hooks and notifications do
						// not fire. Only the Ref_Aliquota_A events announce the switch.
						this._Cd_Aliquota_A = value.Cd_Aliquota;
						
					}
					else
					{
						// Clearing the link sets the key field to null, which is the value of
						// default(string).
						this._Cd_Aliquota_A = default(string);
					}
					// This fires only after the reference, both collections and the key agree, so
					// a handler that reads Cd_Aliquota_A sees the new key.
					this.SendPropertyChanged("Ref_Aliquota_A");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Ref_Aliquota_A, but driven by the second key Cd_Aliquota_V. One Aliquota
		/// can therefore be linked twice from the same AR, once per key, and each link is tracked
		/// in its own collection, Set_AR_A or Set_AR_V.
		/// </summary>
		[JsonIgnoreAttribute]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_Aliquota_V", Storage="_Ref_Aliquota_V", ThisKey="Cd_Aliquota_V", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		[Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = true)]
		
		public Aliquota Ref_Aliquota_V
		{
			get
			{
				return this._Ref_Aliquota_V.Entity;
			}
			set
			{
				Aliquota previousValue = this._Ref_Aliquota_V.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Aliquota_V.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Aliquota_V");
					if ((previousValue != null))
					{
						this._Ref_Aliquota_V.Entity = null;
						previousValue.Set_AR_V.Remove(this);
					}
					this._Ref_Aliquota_V.Entity = value;
					if ((value != null))
					{
						value.Set_AR_V.Add(this);
						
						this._Cd_Aliquota_V = value.Cd_Aliquota;
						
					}
					else
					{
						this._Cd_Aliquota_V = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota_V");
				}
			}
		}
		#endregion
		#region Table Structure
		
		/// <summary>
		/// Not-null bit defaulting to true. Like every non-string column here, it names a Storage
		/// field, so loading from the database fills _MrpLottoMinimo directly without running the
		/// setter or its hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpLottoMinimo", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(1)), Precision=((byte)(1)), SqlUserTypeId=((short)(104)), DefaultTS="true", Description="True se l'Mrp nelle proposte deve onorare anche i multipli del lotto.")]
		
		public bool MrpLottoMinimo
		{
			get
			{
				return this._MrpLottoMinimo;
			}
			set
			{
				// The inequality guard makes assigning the same value again silent: no hooks run
				// and nothing reaches SendPropertyChanging, so the column is not reported as
				// changed.
				if ((this._MrpLottoMinimo != value))
				{
					this.OnMrpLottoMinimoChanging(value);
					// Unlike the association setters, column setters pass the old and new values
					// along with the property name.
					this.SendPropertyChanging("MrpLottoMinimo", this._MrpLottoMinimo, value);
					this._MrpLottoMinimo = value;
					this.SendPropertyChanged("MrpLottoMinimo");
					this.OnMrpLottoMinimoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpLottoRiordino", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(1)), Precision=((byte)(1)), SqlUserTypeId=((short)(104)), DefaultTS="true", Description="True se l'Mrp nelle proposte deve onorare anche il lotto di riordino")]
		
		public bool MrpLottoRiordino
		{
			get
			{
				return this._MrpLottoRiordino;
			}
			set
			{
				if ((this._MrpLottoRiordino != value))
				{
					this.OnMrpLottoRiordinoChanging(value);
					this.SendPropertyChanging("MrpLottoRiordino", this._MrpLottoRiordino, value);
					this._MrpLottoRiordino = value;
					this.SendPropertyChanged("MrpLottoRiordino");
					this.OnMrpLottoRiordinoChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter accepts negative values; the CK_AR_MrpProduzioneMassima check (&gt;= 0)
		/// rejects them only when the row is written. The column is numeric(18,8), so digits beyond
		/// eight decimals are not kept by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpProduzioneMassima", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(9)), Precision=((byte)(18)), Scale=((byte)(8)), SqlUserTypeId=((short)(108)), DefaultTS="0", Description="Produzione massima giornaliera.", ChkName="CK_AR_MrpProduzioneMassima", ChkExpr="([MrpProduzioneMassima]>=(0))")]
		
		public decimal MrpProduzioneMassima
		{
			get
			{
				return this._MrpProduzioneMassima;
			}
			set
			{
				if ((this._MrpProduzioneMassima != value))
				{
					this.OnMrpProduzioneMassimaChanging(value);
					this.SendPropertyChanging("MrpProduzioneMassima", this._MrpProduzioneMassima, value);
					this._MrpProduzioneMassima = value;
					this.SendPropertyChanged("MrpProduzioneMassima");
					this.OnMrpProduzioneMassimaChanged();
				}
			}
		}
		
		/// <summary>
		/// Only 1 and 2 pass CK_AR_MrpPuntoRiordino. Per its description, 1 reorders when available
		/// quantity drops below zero, and 2, the default, when it drops below ScortaMinima. A byte
		/// such as 0 or 3 is accepted here and fails only on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpPuntoRiordino", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(1)), Precision=((byte)(3)), SqlUserTypeId=((short)(48)), DefaultTS="2", Description="1 - Riordino quando Disponibile < 0, 2 - Riordino quando Disponibile < Scorta Minima", ChkName="CK_AR_MrpPuntoRiordino", ChkExpr="([MrpPuntoRiordino]>=(1) AND [MrpPuntoRiordino]<=(2))")]
		
		public byte MrpPuntoRiordino
		{
			get
			{
				return this._MrpPuntoRiordino;
			}
			set
			{
				if ((this._MrpPuntoRiordino != value))
				{
					this.OnMrpPuntoRiordinoChanging(value);
					this.SendPropertyChanging("MrpPuntoRiordino", this._MrpPuntoRiordino, value);
					this._MrpPuntoRiordino = value;
					this.SendPropertyChanged("MrpPuntoRiordino");
					this.OnMrpPuntoRiordinoChanged();
				}
			}
		}
		
		/// <summary>
		/// Yield percentage from 1 to 100, default 100, which according to its description scales
		/// the quantities MRP proposes. A short can hold 0, negatives or 101 in memory, and
		/// CK_AR_MrpResa refuses them on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpResa", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(2)), Precision=((byte)(5)), SqlUserTypeId=((short)(52)), DefaultTS="100", Description="% di resa (incrementa/decrementa le qta proposte dall'Mrp)", ChkName="CK_AR_MrpResa", ChkExpr="([MrpResa]>=(1) AND [MrpResa]<=(100))")]
		
		public short MrpResa
		{
			get
			{
				return this._MrpResa;
			}
			set
			{
				if ((this._MrpResa != value))
				{
					this.OnMrpResaChanging(value);
					this.SendPropertyChanging("MrpResa", this._MrpResa, value);
					this._MrpResa = value;
					this.SendPropertyChanged("MrpResa");
					this.OnMrpResaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoGiornale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(1)), Precision=((byte)(1)), SqlUserTypeId=((short)(104)), DefaultTS="false", Description=".T. se l'articolo non deve essere stampato sul giornale di magazzino")]
		
		public bool NoGiornale
		{
			get
			{
				return this._NoGiornale;
			}
			set
			{
				if ((this._NoGiornale != value))
				{
					this.OnNoGiornaleChanging(value);
					this.SendPropertyChanging("NoGiornale", this._NoGiornale, value);
					this._NoGiornale = value;
					this.SendPropertyChanged("NoGiornale");
					this.OnNoGiornaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoInventario", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(1)), Precision=((byte)(1)), SqlUserTypeId=((short)(104)), DefaultTS="false", Description=".T. se l'articolo non deve apparire nella stampa fiscale di inventario.")]
		
		public bool NoInventario
		{
			get
			{
				return this._NoInventario;
			}
			set
			{
				if ((this._NoInventario != value))
				{
					this.OnNoInventarioChanging(value);
					this.SendPropertyChanging("NoInventario", this._NoInventario, value);
					this._NoInventario = value;
					this.SendPropertyChanged("NoInventario");
					this.OnNoInventarioChanged();
				}
			}
		}
		
		/// <summary>
		/// No Storage is named, so the mapping reads and writes through this property itself, and
		/// loaded values also pass through AdjustValue and the hooks. The second AdjustValue
		/// argument is true for this nullable column, while the Not Null string columns pass false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(-1)), SqlUserTypeId=((short)(167)), Description="Descrizone lunga.")]
		
		public string Note_AR
		{
			get
			{
				return base.AdjustValue(this._Note_AR, true);
			}
			set
			{
				// The incoming value is adjusted before the comparison, so two inputs that adjust
				// to the same string count as no change.
				value = base.AdjustValue( value, true);
				if ((this._Note_AR != value))
				{
					this.OnNote_ARChanging(value);
					this.SendPropertyChanging("Note_AR", this._Note_AR, value);
					this._Note_AR = value;
					this.SendPropertyChanged("Note_AR");
					this.OnNote_ARChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(-1)), SqlUserTypeId=((short)(167)))]
		
		public string NoteOfferta
		{
			get
			{
				return base.AdjustValue(this._NoteOfferta, true);
			}
			set
			{
				value = base.AdjustValue( value, true);
				if ((this._NoteOfferta != value))
				{
					this.OnNoteOffertaChanging(value);
					this.SendPropertyChanging("NoteOfferta", this._NoteOfferta, value);
					this._NoteOfferta = value;
					this.SendPropertyChanged("NoteOfferta");
					this.OnNoteOffertaChanged();
				}
			}
		}

		/// <summary>
		/// Excluded from JSON output and from optimistic-concurrency comparison
		/// (UpdateCheck.Never). This suits the xml type, since SQL Server cannot compare xml values
		/// with equality in a WHERE clause.
		/// </summary>
		[JsonIgnoreAttribute]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteXML", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(-1)), SqlUserTypeId=((short)(241)))]
		
		public global::System.Xml.Linq.XElement NoteXML
		{
			get
			{
				return this._NoteXML;
			}
			set
			{
				// XElement does not overload !=, so this compares references. Assigning a distinct
				// element with identical content counts as a change, while editing the current
				// element in place never passes through this setter.
				if ((this._NoteXML != value))
				{
					this.OnNoteXMLChanging(value);
					this.SendPropertyChanging("NoteXML", this._NoteXML, value);
					this._NoteXML = value;
					this.SendPropertyChanged("NoteXML");
					this.OnNoteXMLChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obsoleto", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(1)), Precision=((byte)(1)), SqlUserTypeId=((short)(104)), DefaultTS="false")]
		
		public bool Obsoleto
		{
			get
			{
				return this._Obsoleto;
			}
			set
			{
				if ((this._Obsoleto != value))
				{
					this.OnObsoletoChanging(value);
					this.SendPropertyChanging("Obsoleto", this._Obsoleto, value);
					this._Obsoleto = value;
					this.SendPropertyChanged("Obsoleto");
					this.OnObsoletoChanged();
				}
			}
		}
		
		/// <summary>
		/// Multiplier that converts the stored weights to kilograms, default 1.0. CK_AR_PesoFattore
		/// rejects only zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoFattore", DbType="numeric(25,12) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(13)), Precision=((byte)(25)), Scale=((byte)(12)), SqlUserTypeId=((short)(108)), DefaultTS="1.0", Description="Unità di misura in cui sono espressi i Pesi (fattore moltiplicativo per ottenere Kg)", ChkName="CK_AR_PesoFattore", ChkExpr="([PesoFattore]<>(0))")]
		
		public decimal PesoFattore
		{
			get
			{
				return this._PesoFattore;
			}
			set
			{
				if ((this._PesoFattore != value))
				{
					this.OnPesoFattoreChanging(value);
					this.SendPropertyChanging("PesoFattore", this._PesoFattore, value);
					this._PesoFattore = value;
					this.SendPropertyChanged("PesoFattore");
					this.OnPesoFattoreChanged();
				}
			}
		}
		
		/// <summary>
		/// Weight in the unit set by PesoFattore, with four decimals in the column and kept
		/// non-negative by CK_AR_PesoLordo. Changing it does not update PesoLordoMks; that needs
		/// RefreshComputedProperties or a database round trip.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoLordo", DbType="numeric(18,4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(9)), Precision=((byte)(18)), Scale=((byte)(4)), SqlUserTypeId=((short)(108)), DefaultTS="0.0", Description="Peso Lordo", ChkName="CK_AR_PesoLordo", ChkExpr="([PesoLordo]>=(0))")]
		
		public decimal PesoLordo
		{
			get
			{
				return this._PesoLordo;
			}
			set
			{
				if ((this._PesoLordo != value))
				{
					this.OnPesoLordoChanging(value);
					this.SendPropertyChanging("PesoLordo", this._PesoLordo, value);
					this._PesoLordo = value;
					this.SendPropertyChanged("PesoLordo");
					this.OnPesoLordoChanged();
				}
			}
		}
		
		/// <summary>
		/// Database-computed column (IsDbGenerated) read back after every insert and update through
		/// AutoSync.Always, and never part of a concurrency check. Assigning it only changes the
		/// local copy, because LINQ to SQL does not write generated columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoLordoMks", DbType="numeric(38,10) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, Expression="(isnull([PesoFattore]*[PesoLordo],(0)))")]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(17)), Precision=((byte)(38)), Scale=((byte)(10)), SqlUserTypeId=((short)(108)), ExpressionCS="PesoFattore * PesoLordo", ExpressionTS="{0}.PesoFattore * {0}.PesoLordo", DepOnColums="PesoFattore,PesoLordo", Description="Peso Lordo in kilogrammi")]
		
		public decimal PesoLordoMks
		{
			get
			{
				return this._PesoLordoMks;
			}
			set
			{
				if ((this._PesoLordoMks != value))
				{
					this.OnPesoLordoMksChanging(value);
					this.SendPropertyChanging("PesoLordoMks", this._PesoLordoMks, value);
					this._PesoLordoMks = value;
					this.SendPropertyChanged("PesoLordoMks");
					this.OnPesoLordoMksChanged();
				}
			}
		}

		/// <summary>
		/// Same product as the database expression, minus its isnull, which changes nothing here
		/// because both factors are Not Null. Example: PesoFattore 0.001 and PesoLordo 2500 give
		/// 2.5. The stored column keeps ten decimals, so a product with more decimal places is
		/// shortened once reloaded.
		/// </summary>
		[JsonIgnoreAttribute]
		
		public decimal PesoLordoMks_Computed
		{
			get
			{
				return this.PesoFattore * this.PesoLordo;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoNetto", DbType="numeric(18,4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(9)), Precision=((byte)(18)), Scale=((byte)(4)), SqlUserTypeId=((short)(108)), DefaultTS="0.0", Description="Peso Netto", ChkName="CK_AR_PesoNetto", ChkExpr="([PesoNetto]>=(0))")]
		
		public decimal PesoNetto
		{
			get
			{
				return this._PesoNetto;
			}
			set
			{
				if ((this._PesoNetto != value))
				{
					this.OnPesoNettoChanging(value);
					this.SendPropertyChanging("PesoNetto", this._PesoNetto, value);
					this._PesoNetto = value;
					this.SendPropertyChanged("PesoNetto");
					this.OnPesoNettoChanged();
				}
			}
		}
		
		/// <summary>
		/// Net-weight counterpart of PesoLordoMks, computed by the database as PesoFattore *
		/// PesoNetto and read back after each write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoNettoMks", DbType="numeric(38,10) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, Expression="(isnull([PesoFattore]*[PesoNetto],(0)))")]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(17)), Precision=((byte)(38)), Scale=((byte)(10)), SqlUserTypeId=((short)(108)), ExpressionCS="PesoFattore * PesoNetto", ExpressionTS="{0}.PesoFattore * {0}.PesoNetto", DepOnColums="PesoFattore,PesoNetto", Description="Peso Netto in Kg")]
		
		public decimal PesoNettoMks
		{
			get
			{
				return this._PesoNettoMks;
			}
			set
			{
				if ((this._PesoNettoMks != value))
				{
					this.OnPesoNettoMksChanging(value);
					this.SendPropertyChanging("PesoNettoMks", this._PesoNettoMks, value);
					this._PesoNettoMks = value;
					this.SendPropertyChanged("PesoNettoMks");
					this.OnPesoNettoMksChanged();
				}
			}
		}

		/// <summary>
		/// Example: PesoFattore 1.0 and PesoNetto 12.3456 give 12.3456. The result reaches
		/// PesoNettoMks only when RefreshComputedProperties runs.
		/// </summary>
		[JsonIgnoreAttribute]
		
		public decimal PesoNettoMks_Computed
		{
			get
			{
				return this.PesoFattore * this.PesoNetto;
			}
		}
		
		/// <summary>
		/// Commission expression such as 10, 10+4 or 10+4-2, up to ten characters, defaulting to
		/// the empty string. The row is accepted only if dbo.afn_PercStrValid returns 1 for it.
		/// Apart from AdjustValue, this setter does not inspect the text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(10)), SqlUserTypeId=((short)(167)), DefaultTS="\"\"", Description="Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", ChkName="CK_AR_Provvigione", ChkExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		
		public string Provvigione
		{
			get
			{
				return base.AdjustValue(this._Provvigione, false);
			}
			set
			{
				value = base.AdjustValue( value, false);
				if ((this._Provvigione != value))
				{
					this.OnProvvigioneChanging(value);
					this.SendPropertyChanging("Provvigione", this._Provvigione, value);
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
					this.OnProvvigioneChanged();
				}
			}
		}
		
		/// <summary>
		/// AutoSync.Always without IsDbGenerated means the value is re-read from the database after
		/// each insert and update. Anything the database changes on write replaces what was
		/// assigned here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(15) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(15)), SqlUserTypeId=((short)(167)), DefaultTS="\"\"")]
		
		public string Ricarica
		{
			get
			{
				return base.AdjustValue(this._Ricarica, false);
			}
			set
			{
				value = base.AdjustValue( value, false);
				if ((this._Ricarica != value))
				{
					this.OnRicaricaChanging(value);
					this.SendPropertyChanging("Ricarica", this._Ricarica, value);
					this._Ricarica = value;
					this.SendPropertyChanged("Ricarica");
					this.OnRicaricaChanged();
				}
			}
		}
		
		/// <summary>
		/// Discount expression with the same format, ten-character limit and afn_PercStrValid check
		/// as Provvigione.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(10)), SqlUserTypeId=((short)(167)), DefaultTS="\"\"", Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", ChkName="CK_AR_Sconto", ChkExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		
		public string Sconto
		{
			get
			{
				return base.AdjustValue(this._Sconto, false);
			}
			set
			{
				value = base.AdjustValue( value, false);
				if ((this._Sconto != value))
				{
					this.OnScontoChanging(value);
					this.SendPropertyChanging("Sconto", this._Sconto, value);
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
					this.OnScontoChanged();
				}
			}
		}
		
		/// <summary>
		/// Each stock limit is checked only for being non-negative, and the two limits are not
		/// compared with each other here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScortaMassima", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(9)), Precision=((byte)(18)), Scale=((byte)(8)), SqlUserTypeId=((short)(108)), DefaultTS="0", ChkName="CK_AR_ScortaMassima", ChkExpr="([ScortaMassima]>=(0))")]
		
		public decimal ScortaMassima
		{
			get
			{
				return this._ScortaMassima;
			}
			set
			{
				if ((this._ScortaMassima != value))
				{
					this.OnScortaMassimaChanging(value);
					this.SendPropertyChanging("ScortaMassima", this._ScortaMassima, value);
					this._ScortaMassima = value;
					this.SendPropertyChanged("ScortaMassima");
					this.OnScortaMassimaChanged();
				}
			}
		}
		
		/// <summary>
		/// Threshold that MrpPuntoRiordino value 2 uses, according to that column's description.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScortaMinima", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(9)), Precision=((byte)(18)), Scale=((byte)(8)), SqlUserTypeId=((short)(108)), DefaultTS="0", Description="Scorta minima", ChkName="CK_AR_ScortaMinima", ChkExpr="([ScortaMinima]>=(0))")]
		
		public decimal ScortaMinima
		{
			get
			{
				return this._ScortaMinima;
			}
			set
			{
				if ((this._ScortaMinima != value))
				{
					this.OnScortaMinimaChanging(value);
					this.SendPropertyChanging("ScortaMinima", this._ScortaMinima, value);
					this._ScortaMinima = value;
					this.SendPropertyChanged("ScortaMinima");
					this.OnScortaMinimaChanged();
				}
			}
		}
		
		/// <summary>
		/// Only 0, 1 and 2 pass CK_AR_TipoGestComm; the default is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoGestComm", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(1)), Precision=((byte)(3)), SqlUserTypeId=((short)(48)), DefaultTS="0", ChkName="CK_AR_TipoGestComm", ChkExpr="([TipoGestComm]=(2) OR [TipoGestComm]=(1) OR [TipoGestComm]=(0))")]
		
		public byte TipoGestComm
		{
			get
			{
				return this._TipoGestComm;
			}
			set
			{
				if ((this._TipoGestComm != value))
				{
					this.OnTipoGestCommChanging(value);
					this.SendPropertyChanging("TipoGestComm", this._TipoGestComm, value);
					this._TipoGestComm = value;
					this.SendPropertyChanged("TipoGestComm");
					this.OnTipoGestCommChanged();
				}
			}
		}
		
		/// <summary>
		/// Inventory valuation method, default 1. The check admits 1 through 4, while the
		/// description spells out 1 LIFO, 2 FIFO and 3 weighted average.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoValorizzazione", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(1)), Precision=((byte)(3)), SqlUserTypeId=((short)(48)), DefaultTS="1", Description="Tipo di valorizzazione da utilizzare per questo articolo nella stampa di inventario:     1 LIFO     2 FIFO     3 Medio ponderato", ChkName="CK_AR_TipoValorizzazione", ChkExpr="([TipoValorizzazione]=(4) OR [TipoValorizzazione]=(3) OR [TipoValorizzazione]=(2) OR [TipoValorizzazione]=(1))")]
		
		public byte TipoValorizzazione
		{
			get
			{
				return this._TipoValorizzazione;
			}
			set
			{
				if ((this._TipoValorizzazione != value))
				{
					this.OnTipoValorizzazioneChanging(value);
					this.SendPropertyChanging("TipoValorizzazione", this._TipoValorizzazione, value);
					this._TipoValorizzazione = value;
					this.SendPropertyChanged("TipoValorizzazione");
					this.OnTipoValorizzazioneChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional text of up to 30 characters. Because the column is nullable, AdjustValue gets
		/// true, as for Note_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(30) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(30)), SqlUserTypeId=((short)(167)))]
		
		public string VBDescrizione
		{
			get
			{
				return base.AdjustValue(this._VBDescrizione, true);
			}
			set
			{
				value = base.AdjustValue( value, true);
				if ((this._VBDescrizione != value))
				{
					this.OnVBDescrizioneChanging(value);
					this.SendPropertyChanging("VBDescrizione", this._VBDescrizione, value);
					this._VBDescrizione = value;
					this.SendPropertyChanged("VBDescrizione");
					this.OnVBDescrizioneChanged();
				}
			}
		}
		
		/// <summary>
		/// Volume in cubic metres, computed only by the database. Each of Altezza, Lunghezza and
		/// Larghezza is scaled by DimensioniFattore and converted to float; the three are
		/// multiplied, rounded to eight decimals and stored as numeric(38,10), with 0 when the
		/// result is null. Example: a factor of 0.01 with 10, 20 and 30 gives 0.1 * 0.2 * 0.3 =
		/// 0.006. ExpressionCS and ExpressionTS are null, so no client-side formula is declared for
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolumeMks", DbType="numeric(38,10) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, Expression="(isnull(CONVERT([numeric](38,10),round((CONVERT([float],[DimensioniFattore]*[Altezza])*CONVERT" +
			"([float],[DimensioniFattore]*[Lunghezza]))*CONVERT([float],[DimensioniFattore]*[L" +
			"arghezza]),(8))),(0)))")]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(17)), Precision=((byte)(38)), Scale=((byte)(10)), SqlUserTypeId=((short)(108)), ExpressionCS=null, ExpressionTS=null, DepOnColums="Altezza,DimensioniFattore,Larghezza,Lunghezza", Description="Volume in metri cubi")]
		
		public decimal VolumeMks
		{
			get
			{
				return this._VolumeMks;
			}
			set
			{
				if ((this._VolumeMks != value))
				{
					this.OnVolumeMksChanging(value);
					this.SendPropertyChanging("VolumeMks", this._VolumeMks, value);
					this._VolumeMks = value;
					this.SendPropertyChanged("VolumeMks");
					this.OnVolumeMksChanged();
				}
			}
		}

		/// <summary>
		/// Returns zero for any dimensions. After RefreshComputedProperties runs, VolumeMks reads 0
		/// until AutoSync reads the database value again after a submit.
		/// </summary>
		[JsonIgnoreAttribute]
		
		public decimal VolumeMks_Computed
		{
			get
			{
				return decimal.Zero;
			}
		}
		
		/// <summary>
		/// Publication flags for two web channels: B2B defaults to true, and B2C, described as the
		/// Web Catalog flag, defaults to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2BPubblica", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(1)), Precision=((byte)(1)), SqlUserTypeId=((short)(104)), DefaultTS="true")]
		
		public bool WebB2BPubblica
		{
			get
			{
				return this._WebB2BPubblica;
			}
			set
			{
				if ((this._WebB2BPubblica != value))
				{
					this.OnWebB2BPubblicaChanging(value);
					this.SendPropertyChanging("WebB2BPubblica", this._WebB2BPubblica, value);
					this._WebB2BPubblica = value;
					this.SendPropertyChanged("WebB2BPubblica");
					this.OnWebB2BPubblicaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2CPubblica", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(1)), Precision=((byte)(1)), SqlUserTypeId=((short)(104)), DefaultTS="false", Description="True se l'articolo deve essere esposto nel Web Catalog")]
		
		public bool WebB2CPubblica
		{
			get
			{
				return this._WebB2CPubblica;
			}
			set
			{
				if ((this._WebB2CPubblica != value))
				{
					this.OnWebB2CPubblicaChanging(value);
					this.SendPropertyChanging("WebB2CPubblica", this._WebB2CPubblica, value);
					this._WebB2CPubblica = value;
					this.SendPropertyChanged("WebB2CPubblica");
					this.OnWebB2CPubblicaChanged();
				}
			}
		}
		
		/// <summary>
		/// Web catalog description of up to 80 characters, Not Null with an empty-string default.
		/// AdjustValue gets false, like the other Not Null strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(80)), SqlUserTypeId=((short)(167)), DefaultTS="\"\"", Description="Descrizione per il  Web Catalog")]
		
		public string WebDescrizione
		{
			get
			{
				return base.AdjustValue(this._WebDescrizione, false);
			}
			set
			{
				value = base.AdjustValue( value, false);
				if ((this._WebDescrizione != value))
				{
					this.OnWebDescrizioneChanging(value);
					this.SendPropertyChanging("WebDescrizione", this._WebDescrizione, value);
					this._WebDescrizione = value;
					this.SendPropertyChanged("WebDescrizione");
					this.OnWebDescrizioneChanged();
				}
			}
		}
		
		/// <summary>
		/// Web stock quantity, default 0. Unlike ScortaMinima and ScortaMassima, it carries no
		/// non-negative check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebGiacenza", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(9)), Precision=((byte)(18)), Scale=((byte)(8)), SqlUserTypeId=((short)(108)), DefaultTS="0")]
		
		public decimal WebGiacenza
		{
			get
			{
				return this._WebGiacenza;
			}
			set
			{
				if ((this._WebGiacenza != value))
				{
					this.OnWebGiacenzaChanging(value);
					this.SendPropertyChanging("WebGiacenza", this._WebGiacenza, value);
					this._WebGiacenza = value;
					this.SendPropertyChanged("WebGiacenza");
					this.OnWebGiacenzaChanged();
				}
			}
		}
		
		/// <summary>
		/// Not Null text of up to 128 characters, defaulting to the empty string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(128) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(128)), SqlUserTypeId=((short)(167)), DefaultTS="\"\"")]
		
		public string WebInfoLink
		{
			get
			{
				return base.AdjustValue(this._WebInfoLink, false);
			}
			set
			{
				value = base.AdjustValue( value, false);
				if ((this._WebInfoLink != value))
				{
					this.OnWebInfoLinkChanging(value);
					this.SendPropertyChanging("WebInfoLink", this._WebInfoLink, value);
					this._WebInfoLink = value;
					this.SendPropertyChanged("WebInfoLink");
					this.OnWebInfoLinkChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable text of unlimited length, handled like Note_AR, with AdjustValue receiving
		/// true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(-1)), SqlUserTypeId=((short)(167)))]
		
		public string WebNote_AR
		{
			get
			{
				return base.AdjustValue(this._WebNote_AR, true);
			}
			set
			{
				value = base.AdjustValue( value, true);
				if ((this._WebNote_AR != value))
				{
					this.OnWebNote_ARChanging(value);
					this.SendPropertyChanging("WebNote_AR", this._WebNote_AR, value);
					this._WebNote_AR = value;
					this.SendPropertyChanged("WebNote_AR");
					this.OnWebNote_ARChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server rowversion (timestamp, 8 bytes), generated by the database on every write and
		/// read back after inserts and updates. It is the version member for optimistic
		/// concurrency, so LINQ to SQL detects conflicts with it rather than with the UpdateCheck
		/// settings of the other columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=((short)(8)), SqlUserTypeId=((short)(189)))]
		
		public Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// Binary defines != over its bytes, so assigning a new Binary with the same
				// content is not treated as a change.
				if ((this._Ts != value))
				{
					this.OnTsChanging(value);
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
					this.OnTsChanged();
				}
			}
		}
		#endregion
		
	}
}
#pragma warning restore 1591
