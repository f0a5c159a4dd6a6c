/*
 * Maps a set of DORig table columns onto properties of the partial DORig entity for LINQ to SQL.
 * Each property carries a LINQ to SQL Column attribute, which drives mapping, concurrency checks
 * and refresh after a save, and a ColumnEx attribute that holds lengths, defaults, check
 * expressions and descriptions. Every setter follows the same steps: it ignores an equal value,
 * calls SendPropertyChanging with the old and new value, writes the field, then calls
 * SendPropertyChanged. The Id_DODB, Id_DORig_Evade, Id_LSArticolo and Id_LSScaglione setters also
 * refuse a new key once their related reference has been loaded or assigned.
 */
using System.Data;
using System.Data.Linq;
using System.Xml.Linq;
using Tornenix.DBM;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{	
	public partial class DORig : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
	{
		#region Colonne Private

		/// <summary>
		/// IsDbGenerated=true tells LINQ to SQL that the database supplies this value, so it is
		/// left out of the INSERT. AutoSync.Always reads it back after each insert and update, so
		/// the field matches the stored value (default 2) once SubmitChanges returns.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="2", Description="Decimali della valuta  ")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Decimali", CanBeNull=false, DbType="tinyint Not Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public byte Decimali
		{
			get
			{
				return this._Decimali;
			}
			set
			{
				// The equality guard keeps an unchanged assignment silent. Writing 2 over an
				// existing 2 raises no notifications, so the entity is not marked dirty for this
				// column.
				if ((this._Decimali != value))
				{
					// The changing call runs before the field is written, so it still sees the old
					// value alongside the new one. If the order were reversed, both arguments
					// would carry the new value.
					this.SendPropertyChanging("Decimali", this._Decimali, value);
					this._Decimali = value;
					this.SendPropertyChanged("Decimali");
				}
			}
		}

		/// <summary>
		/// This column has the same generated-and-synced mapping as Decimali, with its own default
		/// of 2, and is kept separately for unit prices.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="2", Description="Decimali per i prezzi unitari  ")]
		[global::System.Data.Linq.Mapping.Column(Storage="_DecimaliPrzUn", CanBeNull=false, DbType="tinyint Not Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public byte DecimaliPrzUn
		{
			get
			{
				return this._DecimaliPrzUn;
			}
			set
			{
				if ((this._DecimaliPrzUn != value))
				{
					this.SendPropertyChanging("DecimaliPrzUn", this._DecimaliPrzUn, value);
					this._DecimaliPrzUn = value;
					this.SendPropertyChanged("DecimaliPrzUn");
				}
			}
		}

		/// <summary>
		/// The Column attribute names no Storage, so LINQ to SQL reads and writes through this
		/// property instead of the field. Loaded values therefore pass through the setter and its
		/// AdjustValue call too.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=80, SqlUserTypeId=167, Description="Descrizione della riga di documento: può essere la descizione dell'articolo o una riga inserita manualmente.  ABL Default: AR.Descrizione")]
		[global::System.Data.Linq.Mapping.Column(DbType="varchar(80) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public string Descrizione
		{
			get
			{
				// AdjustValue is applied on read as well as on write, so callers get the adjusted
				// form even if the field was filled some other way.
				return this.AdjustValue(this._Descrizione, true);
			}
			set
			{
				// The value is adjusted before the comparison. Two inputs that AdjustValue maps to
				// the same result count as no change.
				value = this.AdjustValue(value, true);
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// This bit column is not database-generated and has no AutoSync. The value set here is
		/// what gets inserted, and it is not refreshed after saving.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.Column(Storage="_DoIntentoFix", CanBeNull=false, DbType="bit Not Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool DoIntentoFix
		{
			get
			{
				return this._DoIntentoFix;
			}
			set
			{
				if ((this._DoIntentoFix != value))
				{
					this.SendPropertyChanging("DoIntentoFix", this._DoIntentoFix, value);
					this._DoIntentoFix = value;
					this.SendPropertyChanged("DoIntentoFix");
				}
			}
		}

		/// <summary>
		/// This column is database-generated with AutoSync.Always. A value set here is not sent on
		/// insert, and the stored value replaces it after the save.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Esecutivo", CanBeNull=false, DbType="bit Not Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public bool Esecutivo
		{
			get
			{
				return this._Esecutivo;
			}
			set
			{
				if ((this._Esecutivo != value))
				{
					this.SendPropertyChanging("Esecutivo", this._Esecutivo, value);
					this._Esecutivo = value;
					this.SendPropertyChanged("Esecutivo");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="true", Description="Flag che indica l'evadibilità della riga. ", ChkName="CK_DORig_Evadibile", ChkExpr="([Evadibile]=(1))")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Evadibile", CanBeNull=false, DbType="bit Not Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Evadibile
		{
			get
			{
				return this._Evadibile;
			}
			set
			{
				if ((this._Evadibile != value))
				{
					this.SendPropertyChanging("Evadibile", this._Evadibile, value);
					this._Evadibile = value;
					this.SendPropertyChanged("Evadibile");
				}
			}
		}

		/// <summary>
		/// The database fills this flag and AutoSync refreshes it after each save. Per its
		/// description, QtaEvadibile 0 gives true and QtaEvadibile 5 gives false.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Vale 1 (true) quando la riga è (completamente) evasa.  Come fosse una colonna calcolata:   \tCase QtaEvadibile When 0 Then 1 Else 0 End  Non è stata creata come colonna calcolata vera e proprio xché se inclusa nell'indice poi non viene utilizzata.")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Evasa", CanBeNull=false, DbType="bit Not Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public bool Evasa
		{
			get
			{
				return this._Evasa;
			}
			set
			{
				if ((this._Evasa != value))
				{
					this.SendPropertyChanging("Evasa", this._Evasa, value);
					this._Evasa = value;
					this.SendPropertyChanged("Evasa");
				}
			}
		}

		/// <summary>
		/// The XML column is excluded from Newtonsoft JSON output by JsonIgnore. UpdateCheck.Never
		/// keeps it out of optimistic-concurrency WHERE clauses, because xml values are not
		/// compared there.
		/// </summary>
		[JsonIgnore()]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=241)]
		[global::System.Data.Linq.Mapping.Column(Storage="_ExtraInfo", DbType="xml Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public XElement ExtraInfo
		{
			get
			{
				return this._ExtraInfo;
			}
			set
			{
				// XElement does not overload !=, so this is a reference comparison. Editing the
				// same instance in place raises no notification and is not seen as a change.
				// Assigning a new instance with identical content is seen as a change.
				if ((this._ExtraInfo != value))
				{
					this.SendPropertyChanging("ExtraInfo", this._ExtraInfo, value);
					this._ExtraInfo = value;
					this.SendPropertyChanged("ExtraInfo");
				}
			}
		}
						
		/// <summary>
		/// The database computes this as 1 when ExtraInfo is non-null and 0 otherwise, and AutoSync
		/// reloads it after each save. Setting ExtraInfo does not touch this field, so until the
		/// next save it can disagree with ExtraInfoPresent_Computed.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, ExpressionCS="((((ExtraInfo == null) ? 0 : 1))) != 0", ExpressionTS="+(((sf.IsNull({0}.ExtraInfo)) ? 0 : 1)) != 0", DepOnColums="ExtraInfo")]
		[global::System.Data.Linq.Mapping.Column(Storage="_ExtraInfoPresent", DbType="bit Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, Expression="(CONVERT([bit],case when [ExtraInfo] IS NULL then (0) else (1) end,0))")]
		public bool? ExtraInfoPresent
		{
			get
			{
				return this._ExtraInfoPresent;
			}
			set
			{
				if ((this._ExtraInfoPresent != value))
				{
					this.SendPropertyChanging("ExtraInfoPresent", this._ExtraInfoPresent, value);
					this._ExtraInfoPresent = value;
					this.SendPropertyChanged("ExtraInfoPresent");
				}
			}
		}

		/// <summary>
		/// Gives the in-memory answer without waiting for a save. It is excluded from JSON like the
		/// XML columns.
		/// </summary>
		[JsonIgnore()]
		public bool? ExtraInfoPresent_Computed
		{
			get
			{
				// The comparison against false has no effect, so the result is simply ExtraInfo !=
				// null. It is never null despite the nullable type: a null ExtraInfo gives false,
				// and any element gives true.
				return ((ExtraInfo!= null) != false);
			}
		}

		/// <summary>
		/// This is mapped like ExtraInfo: reference-compared in the setter, excluded from JSON, and
		/// kept out of concurrency checks.
		/// </summary>
		[JsonIgnore()]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=241)]
		[global::System.Data.Linq.Mapping.Column(Storage="_ExtraInfoRiv", DbType="xml Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public XElement ExtraInfoRiv
		{
			get
			{
				return this._ExtraInfoRiv;
			}
			set
			{
				if ((this._ExtraInfoRiv != value))
				{
					this.SendPropertyChanging("ExtraInfoRiv", this._ExtraInfoRiv, value);
					this._ExtraInfoRiv = value;
					this.SendPropertyChanged("ExtraInfoRiv");
				}
			}
		}
						
		/// <summary>
		/// numeric(10,9) keeps nine decimals, and the check expression limits the value to 0
		/// through 1. The value is also database-generated with default 0, so a value set before
		/// insert is replaced by what the database stores.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=10, Scale=9, SqlUserTypeId=108, DefaultTS="0", Description="Fattore relativo alla provvigione 1", ChkName="CK_DORig_FattoreProvv_1", ChkExpr="([FattoreProvv_1]>=(0) AND [FattoreProvv_1]<=(1))")]
		[global::System.Data.Linq.Mapping.Column(Storage="_FattoreProvv_1", CanBeNull=false, DbType="numeric(10,9) Not Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public decimal FattoreProvv_1
		{
			get
			{
				return this._FattoreProvv_1;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so assigning 0.5m over 0.500m counts as
				// equal and raises no change.
				if ((this._FattoreProvv_1 != value))
				{
					this.SendPropertyChanging("FattoreProvv_1", this._FattoreProvv_1, value);
					this._FattoreProvv_1 = value;
					this.SendPropertyChanged("FattoreProvv_1");
				}
			}
		}

		[global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=10, Scale=9, SqlUserTypeId=108, DefaultTS="0", Description="Fattore relativo alla provvigione 2", ChkName="CK_DORig_FattoreProvv_2", ChkExpr="([FattoreProvv_2]>=(0) AND [FattoreProvv_2]<=(1))")]
		[global::System.Data.Linq.Mapping.Column(Storage="_FattoreProvv_2", CanBeNull=false, DbType="numeric(10,9) Not Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public decimal FattoreProvv_2
		{
			get
			{
				return this._FattoreProvv_2;
			}
			set
			{
				if ((this._FattoreProvv_2 != value))
				{
					this.SendPropertyChanging("FattoreProvv_2", this._FattoreProvv_2, value);
					this._FattoreProvv_2 = value;
					this.SendPropertyChanged("FattoreProvv_2");
				}
			}
		}

		/// <summary>
		/// Unlike the commission factors, the check here allows -1 through 1, so a negative value
		/// passes. For example, -0.1 is accepted and 1.2 is rejected by the database.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=10, Scale=9, SqlUserTypeId=108, DefaultTS="0", Description="Fattore di sconto addizionale della riga", ChkName="CK_DORig_FattoreScontoAddizionale", ChkExpr="([FattoreScontoAddizionale]>=(-1) AND [FattoreScontoAddizionale]<=(1))")]
		[global::System.Data.Linq.Mapping.Column(Storage="_FattoreScontoAddizionale", CanBeNull=false, DbType="numeric(10,9) Not Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public decimal FattoreScontoAddizionale
		{
			get
			{
				return this._FattoreScontoAddizionale;
			}
			set
			{
				if ((this._FattoreScontoAddizionale != value))
				{
					this.SendPropertyChanging("FattoreScontoAddizionale", this._FattoreScontoAddizionale, value);
					this._FattoreScontoAddizionale = value;
					this.SendPropertyChanged("FattoreScontoAddizionale");
				}
			}
		}

		/// <summary>
		/// The check range here is -2 through 1, wider than the additional discount on the negative
		/// side. For example, -1.5 is accepted.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=10, Scale=9, SqlUserTypeId=108, DefaultTS="0", Description="Fattore di sconto della riga", ChkName="CK_DORig_FattoreScontoRiga", ChkExpr="([FattoreScontoRiga]>=(-2) AND [FattoreScontoRiga]<=(1))")]
		[global::System.Data.Linq.Mapping.Column(Storage="_FattoreScontoRiga", CanBeNull=false, DbType="numeric(10,9) Not Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public decimal FattoreScontoRiga
		{
			get
			{
				return this._FattoreScontoRiga;
			}
			set
			{
				if ((this._FattoreScontoRiga != value))
				{
					this.SendPropertyChanging("FattoreScontoRiga", this._FattoreScontoRiga, value);
					this._FattoreScontoRiga = value;
					this.SendPropertyChanged("FattoreScontoRiga");
				}
			}
		}

		/// <summary>
		/// This has no check expression, unlike the other factors. It is database-generated and
		/// resynced after each save, so values assigned in memory do not survive an insert.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=10, Scale=9, SqlUserTypeId=108, DefaultTS="0")]
		[global::System.Data.Linq.Mapping.Column(Storage="_FattoreScontoTotale", CanBeNull=false, DbType="numeric(10,9) Not Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public decimal FattoreScontoTotale
		{
			get
			{
				return this._FattoreScontoTotale;
			}
			set
			{
				if ((this._FattoreScontoTotale != value))
				{
					this.SendPropertyChanging("FattoreScontoTotale", this._FattoreScontoTotale, value);
					this._FattoreScontoTotale = value;
					this.SendPropertyChanged("FattoreScontoTotale");
				}
			}
		}

		/// <summary>
		/// This is not database-generated, so the assigned value is inserted, with ColumnEx default
		/// 1. AutoSync.Always still reloads it after insert and update, so any change the database
		/// makes replaces the in-memory value.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, DefaultTS="1", Description="Fattore di conversione all'unità di misura principale  ABL:  Se Cd_ARMisura NULL viene messo a 1 in automatico.  Se Cd_ARMisura NOT NULL e FattoreToUM1 non specificato e Cd_ARMisura è tra le unità di misura dell'Articolo (nella tavola ARARMisura) allora")]
		[global::System.Data.Linq.Mapping.Column(Storage="_FattoreToUM1", CanBeNull=false, DbType="numeric(18,8) Not Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public decimal FattoreToUM1
		{
			get
			{
				return this._FattoreToUM1;
			}
			set
			{
				if ((this._FattoreToUM1 != value))
				{
					this.SendPropertyChanging("FattoreToUM1", this._FattoreToUM1, value);
					this._FattoreToUM1 = value;
					this.SendPropertyChanged("FattoreToUM1");
				}
			}
		}

		/// <summary>
		/// This XML column is handled like ExtraInfo: excluded from JSON, never used in concurrency
		/// checks, and replaced only by assigning a new instance.
		/// </summary>
		[JsonIgnore()]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=241)]
		[global::System.Data.Linq.Mapping.Column(Storage="_FTE_Xml", DbType="xml Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public XElement FTE_Xml
		{
			get
			{
				return this._FTE_Xml;
			}
			set
			{
				if ((this._FTE_Xml != value))
				{
					this.SendPropertyChanging("FTE_Xml", this._FTE_Xml, value);
					this._FTE_Xml = value;
					this.SendPropertyChanged("FTE_Xml");
				}
			}
		}

		/// <summary>
		/// A nullable foreign key, where null means no related row. It has no AutoSync, so it is
		/// not refreshed after saving.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="DODB")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Id_DODB", DbType="int Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int? Id_DODB
		{
			get
			{
				return this._Id_DODB;
			}
			set
			{
				if ((this._Id_DODB != value))
				{
							// Once the associated reference is loaded or assigned, changing the
							// raw key would leave the key and the object out of step, so the
							// setter throws. In that state, change the association instead. An
							// equal value never reaches this check.
							if (this._Ref_DODB.HasLoadedOrAssignedValue == true)
								throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
								this.SendPropertyChanging("Id_DODB", this._Id_DODB, value);
								this._Id_DODB = value;
								this.SendPropertyChanged("Id_DODB");
				}
			}
		}

		/// <summary>
		/// This is a self-referencing key to another DORig row. AutoSync.Always reloads it after
		/// each save, so database-side changes replace the in-memory value.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description="Id della riga che viene evasa da questa riga per una quantità pari a QtaEvasa.  Se NOT NULL allora QtaEvase deve essere != 0 (table constraint).", VEName="DORig")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Id_DORig_Evade", DbType="int Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public int? Id_DORig_Evade
		{
			get
			{
				return this._Id_DORig_Evade;
			}
			set
			{
				if ((this._Id_DORig_Evade != value))
				{
							// The same guard applies: a loaded or assigned referenced row makes
							// any different key value throw.
							if (this._Ref_DORig_Evade.HasLoadedOrAssignedValue == true)
								throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
								this.SendPropertyChanging("Id_DORig_Evade", this._Id_DORig_Evade, value);
								this._Id_DORig_Evade = value;
								this.SendPropertyChanged("Id_DORig_Evade");
				}
			}
		}

		/// <summary>
		/// The attribute describes this foreign key as disabled in the database, so existence is
		/// not enforced there. The setter still guards against a loaded or assigned reference.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description="Collegamento con LSArticolo. La FK è disabilitata.", VEName="LSArticolo")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Id_LSArticolo", DbType="int Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int? Id_LSArticolo
		{
			get
			{
				return this._Id_LSArticolo;
			}
			set
			{
				if ((this._Id_LSArticolo != value))
				{
							// The key cannot change while the LSArticolo reference holds a value.
							// Assigning null also throws in that state if the current key is
							// non-null.
							if (this._Ref_LSArticolo.HasLoadedOrAssignedValue == true)
								throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
								this.SendPropertyChanging("Id_LSArticolo", this._Id_LSArticolo, value);
								this._Id_LSArticolo = value;
								this.SendPropertyChanged("Id_LSArticolo");
				}
			}
		}

		/// <summary>
		/// This is mapped like Id_LSArticolo: a disabled database foreign key with the same
		/// loaded-reference guard in the setter.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description="Collegamento con LSScaglione. La FK è disabilitata.", VEName="LSScaglione")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Id_LSScaglione", DbType="int Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int? Id_LSScaglione
		{
			get
			{
				return this._Id_LSScaglione;
			}
			set
			{
				if ((this._Id_LSScaglione != value))
				{
							if (this._Ref_LSScaglione.HasLoadedOrAssignedValue == true)
								throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
								this.SendPropertyChanging("Id_LSScaglione", this._Id_LSScaglione, value);
								this._Id_LSScaglione = value;
								this.SendPropertyChanged("Id_LSScaglione");
				}
			}
		}

		/// <summary>
		/// This key has no reference guard, so it can be changed freely whether or not anything
		/// related has been loaded.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description="Movimento di carico associato per i resi.")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Id_MGMov_Carico", DbType="int Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int? Id_MGMov_Carico
		{
			get
			{
				return this._Id_MGMov_Carico;
			}
			set
			{
				if ((this._Id_MGMov_Carico != value))
				{
					this.SendPropertyChanging("Id_MGMov_Carico", this._Id_MGMov_Carico, value);
					this._Id_MGMov_Carico = value;
					this.SendPropertyChanged("Id_MGMov_Carico");
				}
			}
		}

		/// <summary>
		/// This is not generated, but AutoSync.Always reloads it after insert and update, so the
		/// stored value wins after a save.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.Column(Storage="_ImportiIvati", CanBeNull=false, DbType="bit Not Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public bool ImportiIvati
		{
			get
			{
				return this._ImportiIvati;
			}
			set
			{
				if ((this._ImportiIvati != value))
				{
					this.SendPropertyChanging("ImportiIvati", this._ImportiIvati, value);
					this._ImportiIvati = value;
					this.SendPropertyChanged("ImportiIvati");
				}
			}
		}

		/// <summary>
		/// This is a plain bit flag with no generation and no AutoSync. It keeps whatever the code
		/// assigns until it is saved.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Flag per indicare che le righe sono state modificate")]
		[global::System.Data.Linq.Mapping.Column(Storage="_IsChangedRivRit", CanBeNull=false, DbType="bit Not Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool IsChangedRivRit
		{
			get
			{
				return this._IsChangedRivRit;
			}
			set
			{
				if ((this._IsChangedRivRit != value))
				{
					this.SendPropertyChanging("IsChangedRivRit", this._IsChangedRivRit, value);
					this._IsChangedRivRit = value;
					this.SendPropertyChanged("IsChangedRivRit");
				}
			}
		}

		/// <summary>
		/// Another XML column excluded from JSON and from concurrency checks. Only replacing the
		/// element instance registers as an edit.
		/// </summary>
		[JsonIgnore()]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=241)]
		[global::System.Data.Linq.Mapping.Column(Storage="_Matricole", DbType="xml Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public XElement Matricole
		{
			get
			{
				return this._Matricole;
			}
			set
			{
				if ((this._Matricole != value))
				{
					this.SendPropertyChanging("Matricole", this._Matricole, value);
					this._Matricole = value;
					this.SendPropertyChanged("Matricole");
				}
			}
		}

		/// <summary>
		/// varchar(max) has no length limit, unlike Descrizione's 80. Like the other string columns
		/// without Storage, it is read and written through AdjustValue in this property.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=167, Description="Note sulla riga del documento.")]
		[global::System.Data.Linq.Mapping.Column(DbType="varchar(max) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string NoteRiga
		{
			get
			{
				return this.AdjustValue(this._NoteRiga, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._NoteRiga != value))
				{
					this.SendPropertyChanging("NoteRiga", this._NoteRiga, value);
					this._NoteRiga = value;
					this.SendPropertyChanged("NoteRiga");
				}
			}
		}

		[JsonIgnore()]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=241)]
		[global::System.Data.Linq.Mapping.Column(Storage="_NoteXML", DbType="xml Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public XElement NoteXML
		{
			get
			{
				return this._NoteXML;
			}
			set
			{
				if ((this._NoteXML != value))
				{
					this.SendPropertyChanging("NoteXML", this._NoteXML, value);
					this._NoteXML = value;
					this.SendPropertyChanged("NoteXML");
				}
			}
		}

		/// <summary>
		/// This string is database-generated and synced, so the value set here is not inserted. The
		/// stored number reloads through this setter and its AdjustValue call after each save.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=10, SqlUserTypeId=167, Description="Numero documento.")]
		[global::System.Data.Linq.Mapping.Column(DbType="varchar(10) Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public string NumeroDoc
		{
			get
			{
				return this.AdjustValue(this._NumeroDoc, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._NumeroDoc != value))
				{
					this.SendPropertyChanging("NumeroDoc", this._NumeroDoc, value);
					this._NumeroDoc = value;
					this.SendPropertyChanged("NumeroDoc");
				}
			}
		}

		/// <summary>
		/// The check limits the value to 1 through 3 with default 1. Per the description, 1 means
		/// no gift, 2 means taxable amount and 3 means taxable amount plus VAT. Values 0 or 4 fit
		/// in a byte but are rejected by the database.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="1", Description="Tipo di omaggio sulla riga:     1 - Nessuno     2 - Imponibile     3 - Imponibile + IVA", ChkName="CK_DORig_Omaggio", ChkExpr="([Omaggio]>=(1) AND [Omaggio]<=(3))")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Omaggio", CanBeNull=false, DbType="tinyint Not Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public byte Omaggio
		{
			get
			{
				return this._Omaggio;
			}
			set
			{
				if ((this._Omaggio != value))
				{
					this.SendPropertyChanging("Omaggio", this._Omaggio, value);
					this._Omaggio = value;
					this.SendPropertyChanged("Omaggio");
				}
			}
		}

		/// <summary>
		/// This is limited to 20 characters in the database. It is read and written through
		/// AdjustValue like the other string columns without Storage.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=20, SqlUserTypeId=167, Description="Codice x il Packing List")]
		[global::System.Data.Linq.Mapping.Column(DbType="varchar(20) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string PackListRef
		{
			get
			{
				return this.AdjustValue(this._PackListRef, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._PackListRef != value))
				{
					this.SendPropertyChanging("PackListRef", this._PackListRef, value);
					this._PackListRef = value;
					this.SendPropertyChanged("PackListRef");
				}
			}
		}

		/// <summary>
		/// numeric(18,2) holds two decimal places. The value is not synced after saving, so the
		/// in-memory value stays as assigned.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description="% su Imponibile")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Perc_Imponibile", CanBeNull=false, DbType="numeric(18,2) Not Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal Perc_Imponibile
		{
			get
			{
				return this._Perc_Imponibile;
			}
			set
			{
				if ((this._Perc_Imponibile != value))
				{
					this.SendPropertyChanging("Perc_Imponibile", this._Perc_Imponibile, value);
					this._Perc_Imponibile = value;
					this.SendPropertyChanged("Perc_Imponibile");
				}
			}
		}

		/// <summary>
		/// Stored with two decimals like Perc_Imponibile, with the same default of 0 and no
		/// AutoSync.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description="% RitenutaCassa")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Perc_RitenutaCassa", CanBeNull=false, DbType="numeric(18,2) Not Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal Perc_RitenutaCassa
		{
			get
			{
				return this._Perc_RitenutaCassa;
			}
			set
			{
				if ((this._Perc_RitenutaCassa != value))
				{
					this.SendPropertyChanging("Perc_RitenutaCassa", this._Perc_RitenutaCassa, value);
					this._Perc_RitenutaCassa = value;
					this.SendPropertyChanged("Perc_RitenutaCassa");
				}
			}
		}

		/// <summary>
		/// Per the description, the line total adds this price to the discounted unit price before
		/// multiplying by quantity. For example, Qta 3, discounted price 10 and PrezzoAddizionaleV
		/// 2 give 3 × (10 + 2) = 36.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, DefaultTS="0", Description="Prezzo addizionale che va ad influire sul totale di riga.  ABL: TotaleRiga = Qta * (PrezzoUnitarioScontatoV + PrezzoAddizionale)")]
		[global::System.Data.Linq.Mapping.Column(Storage="_PrezzoAddizionaleV", CanBeNull=false, DbType="numeric(18,8) Not Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public decimal PrezzoAddizionaleV
		{
			get
			{
				return this._PrezzoAddizionaleV;
			}
			set
			{
				// The equality test uses decimal value equality, so 2.00000000 replacing 2 causes
				// no notification. AutoSync then reloads the stored value after each save.
				if ((this._PrezzoAddizionaleV != value))
				{
					this.SendPropertyChanging("PrezzoAddizionaleV", this._PrezzoAddizionaleV, value);
					this._PrezzoAddizionaleV = value;
					this.SendPropertyChanged("PrezzoAddizionaleV");
				}
			}
		}

		#endregion

	}
}
