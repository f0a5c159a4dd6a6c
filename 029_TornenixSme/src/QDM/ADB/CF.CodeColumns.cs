/*
 * Maps the code columns of the dbo.CF table onto string properties of the CF entity for LINQ to
 * SQL, and most of these codes point at a row of another table through an association reference.
 * Every settable property follows one path. An unchanged value is ignored. A change is refused if
 * the matching reference has already been loaded or assigned. Otherwise the Changing hook runs,
 * PropertyChanging is raised, the field is stored, PropertyChanged is raised and the Changed hook
 * runs. Columns that share a multi-column association all test the same reference, and
 * Cd_NazioneProvincia is read-only and computed from Cd_Nazione and Cd_Provincia.
 */
namespace Tornenix.Sme.QDM.ADB
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;
	using Tornenix.Sme.Core.Extensions;

	#pragma warning disable 1591

	[global::Tornenix.Sme.Core.DataModels.TableExAttribute(Description="dbo.CF", IsView=false, PrimaryKeys="Cd_CF")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CF")]
	[DebuggerDisplay("CF [{Cd_CF}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[global::System.Serializable]
	public partial class CF : IEntity<CF>, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<CF>
	{
		/// <summary>
		/// Refers to a CACda row by its Cd_CACda key. It is varchar(20) where the other codes here
		/// are char, and it is the only setter in this class that normalises its input. Because the
		/// mapping names _Cd_CACda as Storage, LINQ to SQL fills the field directly when loading,
		/// so values read from the database skip the normalisation in the setter.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="CACda", VEOtherKey="Cd_CACda", Length=(short)20)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CACda", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CACda
		{
			get
			{
				return this._Cd_CACda;
			}
			set
			{
				// The value is normalised by NullSafeTrimEnd before the comparison below. The
				// equality test, both hooks and the stored field therefore all see the normalised
				// string, and a value that normalises to what is already stored changes nothing
				// and raises no events.
				value = value.NullSafeTrimEnd();
				// String inequality compares contents ordinally. Equal text in a different
				// instance is a no-op, while null and an empty string count as different and do
				// trigger a change.
				if ((this._Cd_CACda != value))
				{
					// Once _Ref_CACda has loaded or been assigned an entity, the key can no longer
					// be set directly. The exception keeps the key from disagreeing with the
					// entity that the reference already holds, and it is thrown before any hook or
					// event, so nothing is left half-changed.
					if (this._Ref_CACda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The Changing hook receives the incoming value while the field still holds
					// the old one. An exception thrown here leaves the field and all listeners
					// untouched.
					this.Cd_CACdaChanging(value);
					// PropertyChanging must be raised before the assignment so subscribers, such
					// as the LINQ to SQL change tracker, can capture the original value. Moving it
					// below the assignment would let them see only the new value.
					this.SendPropertyChanging();
					this._Cd_CACda = value;
					// The property name is passed as a literal string, so renaming the property
					// without updating this text would notify listeners of a name that no longer
					// exists.
					this.SendPropertyChanged("Cd_CACda");
					this.Cd_CACdaChanged();
				}
			}
		}
		
		/// <summary>
		/// Points to a row of this same CF table through its primary key Cd_CF, so one CF record
		/// can reference another. The column is char(7), matching the length the attribute gives
		/// that key.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="CF", VEOtherKey="Cd_CF", Length=(short)7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF_Fatt", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF_Fatt
		{
			get
			{
				return this._Cd_CF_Fatt;
			}
			set
			{
				// Unlike Cd_CACda, this setter stores the value exactly as given, with no
				// trimming.
				if ((this._Cd_CF_Fatt != value))
				{
					if (this._Ref_CF_Fatt.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_CF_FattChanging(value);
					this.SendPropertyChanging();
					this._Cd_CF_Fatt = value;
					this.SendPropertyChanged("Cd_CF_Fatt");
					this.Cd_CF_FattChanged();
				}
			}
		}
		
		/// <summary>
		/// First of three codes that together form the key of the CFClasse3 association, as
		/// VEThisKey on Cd_CFClasse3 lists. This column has no reference field of its own.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)3, Description="Codice Classificazione statistica anagrafica livello 1.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFClasse1", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFClasse1
		{
			get
			{
				return this._Cd_CFClasse1;
			}
			set
			{
				if ((this._Cd_CFClasse1 != value))
				{
					// Tests _Ref_CFClasse3 rather than a reference of its own, because this column
					// is one part of that three-column key. With the level-3 entity in place,
					// changing any single level would make the composite key point at a different
					// row.
					if (this._Ref_CFClasse3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_CFClasse1Changing(value);
					this.SendPropertyChanging();
					this._Cd_CFClasse1 = value;
					this.SendPropertyChanged("Cd_CFClasse1");
					this.Cd_CFClasse1Changed();
				}
			}
		}
		
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)3, Description="Codice Classificazione statistica anagrafica livello 2.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFClasse2", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFClasse2
		{
			get
			{
				return this._Cd_CFClasse2;
			}
			set
			{
				if ((this._Cd_CFClasse2 != value))
				{
					// Uses the same shared lock as Cd_CFClasse1, so level 2 is frozen by the
					// level-3 reference as well.
					if (this._Ref_CFClasse3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_CFClasse2Changing(value);
					this.SendPropertyChanging();
					this._Cd_CFClasse2 = value;
					this.SendPropertyChanged("Cd_CFClasse2");
					this.Cd_CFClasse2Changed();
				}
			}
		}
		
		/// <summary>
		/// Carries the association metadata for the whole classification triple. Cd_CFClasse1,
		/// Cd_CFClasse2 and Cd_CFClasse3 are paired, in that order, with the same-named columns of
		/// CFClasse3.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="CFClasse3", VEThisKey="Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3", VEOtherKey="Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3", Length=(short)3, Description="Codice Classificazione statistica anagrafica livello 3.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFClasse3", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFClasse3
		{
			get
			{
				return this._Cd_CFClasse3;
			}
			set
			{
				if ((this._Cd_CFClasse3 != value))
				{
					// All three levels test this one reference. Once it is loaded or assigned,
					// none of Cd_CFClasse1, Cd_CFClasse2 or Cd_CFClasse3 can be set directly.
					if (this._Ref_CFClasse3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_CFClasse3Changing(value);
					this.SendPropertyChanging();
					this._Cd_CFClasse3 = value;
					this.SendPropertyChanged("Cd_CFClasse3");
					this.Cd_CFClasse3Changed();
				}
			}
		}
		
		/// <summary>
		/// Group codes mirror the classification triple. Cd_CFGruppo1, Cd_CFGruppo2 and
		/// Cd_CFGruppo3 form one composite key to CFGruppo3.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)3, Description="Codice Gruppo clienti/fornitori per i listini particolari livello 1.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFGruppo1", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFGruppo1
		{
			get
			{
				return this._Cd_CFGruppo1;
			}
			set
			{
				if ((this._Cd_CFGruppo1 != value))
				{
					// This is the shared composite-key lock, and it is the same reference that the
					// level 2 and level 3 setters test.
					if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_CFGruppo1Changing(value);
					this.SendPropertyChanging();
					this._Cd_CFGruppo1 = value;
					this.SendPropertyChanged("Cd_CFGruppo1");
					this.Cd_CFGruppo1Changed();
				}
			}
		}
		
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=(short)3, Description="Codice Gruppo clienti/fornitori per i listini particolari livello 2.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFGruppo2", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFGruppo2
		{
			get
			{
				return this._Cd_CFGruppo2;
			}
			set
			{
				if ((this._Cd_CFGruppo2 != value))
				{
					if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_CFGruppo2Changing(value);
					this.SendPropertyChanging();
					this._Cd_CFGruppo2 = value;
					this.SendPropertyChanged("Cd_CFGruppo2");
					this.Cd_CFGruppo2Changed();
				}
			}
		}
		
		/// <summary>
		/// The order of the three columns matters, because they are matched positionally against
		/// the same-named columns of CFGruppo3.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="CFGruppo3", VEThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", VEOtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", Length=(short)3, Description="Codice Gruppo clienti/fornitori per i listini particolari livello 3.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFGruppo3", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFGruppo3
		{
			get
			{
				return this._Cd_CFGruppo3;
			}
			set
			{
				if ((this._Cd_CFGruppo3 != value))
				{
					if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_CFGruppo3Changing(value);
					this.SendPropertyChanging();
					this._Cd_CFGruppo3 = value;
					this.SendPropertyChanged("Cd_CFGruppo3");
					this.Cd_CFGruppo3Changed();
				}
			}
		}
		
		/// <summary>
		/// Single-column key to CFSettore. UpdateCheck.WhenChanged means LINQ to SQL uses this
		/// column's original value in the optimistic-concurrency check of an update only when this
		/// member has been changed.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="CFSettore", VEOtherKey="Cd_CFSettore", Length=(short)3, Description="Codice Settore ")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFSettore", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFSettore
		{
			get
			{
				return this._Cd_CFSettore;
			}
			set
			{
				if ((this._Cd_CFSettore != value))
				{
					if (this._Ref_CFSettore.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_CFSettoreChanging(value);
					this.SendPropertyChanging();
					this._Cd_CFSettore = value;
					this.SendPropertyChanged("Cd_CFSettore");
					this.Cd_CFSettoreChanged();
				}
			}
		}
		
		/// <summary>
		/// The CFStato association matches TipoCF together with this code, so the referenced row
		/// depends on both columns. This setter guards itself with _Ref_CFStato.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="CFStato", VEThisKey="TipoCF,Cd_CFStato", VEOtherKey="TipoCF,Cd_CFStato", Length=(short)3, Description="Codice blocco cliente/fornitore")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFStato", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFStato
		{
			get
			{
				return this._Cd_CFStato;
			}
			set
			{
				if ((this._Cd_CFStato != value))
				{
					if (this._Ref_CFStato.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_CFStatoChanging(value);
					this.SendPropertyChanging();
					this._Cd_CFStato = value;
					this.SendPropertyChanged("Cd_CFStato");
					this.Cd_CFStatoChanged();
				}
			}
		}
		
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="CFZona", VEOtherKey="Cd_CFZona", Length=(short)3, Description="Codice Zona")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFZona", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFZona
		{
			get
			{
				return this._Cd_CFZona;
			}
			set
			{
				if ((this._Cd_CFZona != value))
				{
					if (this._Ref_CFZona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_CFZonaChanging(value);
					this.SendPropertyChanging();
					this._Cd_CFZona = value;
					this.SendPropertyChanged("Cd_CFZona");
					this.Cd_CFZonaChanged();
				}
			}
		}
		
		/// <summary>
		/// Cd_CGConto_Banca, Cd_CGConto_Mastro and Cd_CGConto_Merce all reference CGConto by
		/// Cd_CGConto. Each has its own reference field, so locking one of them does not lock the
		/// others.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="CGConto", VEOtherKey="Cd_CGConto", Length=(short)12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Banca", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Banca
		{
			get
			{
				return this._Cd_CGConto_Banca;
			}
			set
			{
				if ((this._Cd_CGConto_Banca != value))
				{
					// Only _Ref_CGConto_Banca is consulted here, so an already loaded mastro or
					// merce account leaves this key free to change.
					if (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_CGConto_BancaChanging(value);
					this.SendPropertyChanging();
					this._Cd_CGConto_Banca = value;
					this.SendPropertyChanged("Cd_CGConto_Banca");
					this.Cd_CGConto_BancaChanged();
				}
			}
		}
		
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="CGConto", VEOtherKey="Cd_CGConto", Length=(short)12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Mastro", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Mastro
		{
			get
			{
				return this._Cd_CGConto_Mastro;
			}
			set
			{
				if ((this._Cd_CGConto_Mastro != value))
				{
					// Guarded by its own reference, independent of the other two account codes.
					if (this._Ref_CGConto_Mastro.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_CGConto_MastroChanging(value);
					this.SendPropertyChanging();
					this._Cd_CGConto_Mastro = value;
					this.SendPropertyChanged("Cd_CGConto_Mastro");
					this.Cd_CGConto_MastroChanged();
				}
			}
		}
		
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="CGConto", VEOtherKey="Cd_CGConto", Length=(short)12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Merce", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Merce
		{
			get
			{
				return this._Cd_CGConto_Merce;
			}
			set
			{
				if ((this._Cd_CGConto_Merce != value))
				{
					// The same independent guard applies, this time through _Ref_CGConto_Merce.
					if (this._Ref_CGConto_Merce.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_CGConto_MerceChanging(value);
					this.SendPropertyChanging();
					this._Cd_CGConto_Merce = value;
					this.SendPropertyChanged("Cd_CGConto_Merce");
					this.Cd_CGConto_MerceChanged();
				}
			}
		}
		
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="DOPorto", VEOtherKey="Cd_DOPorto", Length=(short)3, Description="Codice Porto ")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOPorto", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DOPorto
		{
			get
			{
				return this._Cd_DOPorto;
			}
			set
			{
				if ((this._Cd_DOPorto != value))
				{
					if (this._Ref_DOPorto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_DOPortoChanging(value);
					this.SendPropertyChanging();
					this._Cd_DOPorto = value;
					this.SendPropertyChanged("Cd_DOPorto");
					this.Cd_DOPortoChanged();
				}
			}
		}
		
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="DOSped", VEOtherKey="Cd_DOSped", Length=(short)3, Description="Codice Spedizione")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOSped", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DOSped
		{
			get
			{
				return this._Cd_DOSped;
			}
			set
			{
				if ((this._Cd_DOSped != value))
				{
					if (this._Ref_DOSped.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_DOSpedChanging(value);
					this.SendPropertyChanging();
					this._Cd_DOSped = value;
					this.SendPropertyChanged("Cd_DOSped");
					this.Cd_DOSpedChanged();
				}
			}
		}
		
		/// <summary>
		/// Porto, Sped and Vettore each have their own reference. Cd_DOVettore is two characters
		/// wide, where the other two are three.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="DOVettore", VEOtherKey="Cd_DOVettore", Length=(short)2, Description="Codice Vettore ")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOVettore", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DOVettore
		{
			get
			{
				return this._Cd_DOVettore;
			}
			set
			{
				if ((this._Cd_DOVettore != value))
				{
					if (this._Ref_DOVettore.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_DOVettoreChanging(value);
					this.SendPropertyChanging();
					this._Cd_DOVettore = value;
					this.SendPropertyChanged("Cd_DOVettore");
					this.Cd_DOVettoreChanged();
				}
			}
		}
		
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="F24Comune", VEOtherKey="Cd_F24Comune", Length=(short)4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_F24Comune", DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_F24Comune
		{
			get
			{
				return this._Cd_F24Comune;
			}
			set
			{
				if ((this._Cd_F24Comune != value))
				{
					if (this._Ref_F24Comune.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_F24ComuneChanging(value);
					this.SendPropertyChanging();
					this._Cd_F24Comune = value;
					this.SendPropertyChanged("Cd_F24Comune");
					this.Cd_F24ComuneChanged();
				}
			}
		}
		
		/// <summary>
		/// The three INTRA codes are single characters. The Length in the attribute is metadata
		/// only, and this setter accepts a string of any length.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="IntraConsegna", VEOtherKey="Cd_IntraConsegna", Length=(short)1, Description="Codice modalità di consegna INTRA.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraConsegna", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraConsegna
		{
			get
			{
				return this._Cd_IntraConsegna;
			}
			set
			{
				if ((this._Cd_IntraConsegna != value))
				{
					if (this._Ref_IntraConsegna.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_IntraConsegnaChanging(value);
					this.SendPropertyChanging();
					this._Cd_IntraConsegna = value;
					this.SendPropertyChanged("Cd_IntraConsegna");
					this.Cd_IntraConsegnaChanged();
				}
			}
		}
		
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="IntraTransazione", VEOtherKey="Cd_IntraTransazione", Length=(short)1, Description="Codice transazione INTRA.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraTransazione", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraTransazione
		{
			get
			{
				return this._Cd_IntraTransazione;
			}
			set
			{
				if ((this._Cd_IntraTransazione != value))
				{
					if (this._Ref_IntraTransazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_IntraTransazioneChanging(value);
					this.SendPropertyChanging();
					this._Cd_IntraTransazione = value;
					this.SendPropertyChanged("Cd_IntraTransazione");
					this.Cd_IntraTransazioneChanged();
				}
			}
		}
		
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="IntraTrasporto", VEOtherKey="Cd_IntraTrasporto", Length=(short)1, Description="Codice modalità di trasporto INTRA.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraTrasporto", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraTrasporto
		{
			get
			{
				return this._Cd_IntraTrasporto;
			}
			set
			{
				if ((this._Cd_IntraTrasporto != value))
				{
					if (this._Ref_IntraTrasporto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_IntraTrasportoChanging(value);
					this.SendPropertyChanging();
					this._Cd_IntraTrasporto = value;
					this.SendPropertyChanged("Cd_IntraTrasporto");
					this.Cd_IntraTrasportoChanged();
				}
			}
		}
		
		/// <summary>
		/// Both price-list columns reference LS through Cd_LS, and each has its own reference
		/// field.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="LS", VEOtherKey="Cd_LS", Length=(short)7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_LS_1", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_LS_1
		{
			get
			{
				return this._Cd_LS_1;
			}
			set
			{
				if ((this._Cd_LS_1 != value))
				{
					if (this._Ref_LS_1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_LS_1Changing(value);
					this.SendPropertyChanging();
					this._Cd_LS_1 = value;
					this.SendPropertyChanged("Cd_LS_1");
					this.Cd_LS_1Changed();
				}
			}
		}
		
		/// <summary>
		/// The check expression names four codes that Cd_LS_2 may not hold, and Cd_LS_1 carries no
		/// such rule. The setter itself does not test for these codes.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="LS", VEOtherKey="Cd_LS", Length=(short)7, CheckName="CK_CF_Cd_LS_2", CheckExpr="(NOT ([Cd_LS_2]='UACQ_F' OR [Cd_LS_2]='UACQ' OR [Cd_LS_2]='UVEN_C' OR [Cd_LS_2]='UVEN'))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_LS_2", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_LS_2
		{
			get
			{
				return this._Cd_LS_2;
			}
			set
			{
				if ((this._Cd_LS_2 != value))
				{
					if (this._Ref_LS_2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_LS_2Changing(value);
					this.SendPropertyChanging();
					this._Cd_LS_2 = value;
					this.SendPropertyChanged("Cd_LS_2");
					this.Cd_LS_2Changed();
				}
			}
		}
		
		/// <summary>
		/// The check expression requires the code to equal its uppercase form under a
		/// case-sensitive collation, so lower-case input such as "it" would fail it. The setter
		/// does no case conversion.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="Nazione", VEOtherKey="Cd_Nazione", Length=(short)2, Description="Codice ISO", CheckName="CK_CF_Cd_Nazione", CheckExpr="([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione
		{
			get
			{
				return this._Cd_Nazione;
			}
			set
			{
				if ((this._Cd_Nazione != value))
				{
					// Two references guard this key. Nazione guards it directly, and Provincia
					// guards it because the Provincia key is Cd_Nazione plus Cd_Provincia. If
					// either entity is loaded or assigned, an exception is thrown before any hook
					// or event.
					if (this._Ref_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// This check runs second, so when both references are present the first check
					// is the one that throws. Either way no state has changed yet.
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_NazioneChanging(value);
					this.SendPropertyChanging();
					this._Cd_Nazione = value;
					this.SendPropertyChanged("Cd_Nazione");
					this.Cd_NazioneChanged();
				}
			}
		}
		
		/// <summary>
		/// Also one half of the Provincia_Destinazione key, as VEThisKey on
		/// Cd_Provincia_Destinazione lists. This is why its setter tests two references.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="Nazione", VEOtherKey="Cd_Nazione", Length=(short)2, Description="Proposto come default Pease destinazione per INTRA (Cessioni)  Non è possibile gestire la relazione con Cd_Provincia_destinazione su Provincia in quanto nazione viene utilizzata su cessioni mentre provincia su acquisti.", CheckName="CK_CF_Cd_Nazione_Destinazione", CheckExpr="([Cd_Nazione_Destinazione]=upper([Cd_Nazione_Destinazione]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione_Destinazione", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione_Destinazione
		{
			get
			{
				return this._Cd_Nazione_Destinazione;
			}
			set
			{
				if ((this._Cd_Nazione_Destinazione != value))
				{
					if (this._Ref_Nazione_Destinazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// A loaded destination province locks the destination country code too, since
					// the country code is part of that province's key.
					if (this._Ref_Provincia_Destinazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_Nazione_DestinazioneChanging(value);
					this.SendPropertyChanging();
					this._Cd_Nazione_Destinazione = value;
					this.SendPropertyChanged("Cd_Nazione_Destinazione");
					this.Cd_Nazione_DestinazioneChanged();
				}
			}
		}
		
		/// <summary>
		/// Tests both _Ref_Nazione_Origine and _Ref_Provincia_Origine, so either reference being
		/// set blocks a direct change of this code.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="Nazione", VEOtherKey="Cd_Nazione", Length=(short)2, Description="Proposto come default Pease origine per INTRA (Acquisti)  Non è possibile gestire la relazione con Cd_Provincia_Origine su Provincia in quanto nazione viene utilizzata su acquisti mentre provincia su cessioni.", CheckName="CK_CF_Cd_Nazione_Origine", CheckExpr="([Cd_Nazione_Origine]=upper([Cd_Nazione_Origine]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione_Origine", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione_Origine
		{
			get
			{
				return this._Cd_Nazione_Origine;
			}
			set
			{
				if ((this._Cd_Nazione_Origine != value))
				{
					if (this._Ref_Nazione_Origine.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_Provincia_Origine.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_Nazione_OrigineChanging(value);
					this.SendPropertyChanging();
					this._Cd_Nazione_Origine = value;
					this.SendPropertyChanged("Cd_Nazione_Origine");
					this.Cd_Nazione_OrigineChanged();
				}
			}
		}
		
		/// <summary>
		/// Only one reference guards this code, and it is not part of any composite key in this
		/// class.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="Nazione", VEOtherKey="Cd_Nazione", Length=(short)2, Description="Proposto come default Nazione provenienza per INTRA (Acquisti)  ", CheckName="CK_CF_Cd_Nazione_Provenienza", CheckExpr="([Cd_Nazione_Provenienza]=upper([Cd_Nazione_Provenienza]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione_Provenienza", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione_Provenienza
		{
			get
			{
				return this._Cd_Nazione_Provenienza;
			}
			set
			{
				if ((this._Cd_Nazione_Provenienza != value))
				{
					if (this._Ref_Nazione_Provenienza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_Nazione_ProvenienzaChanging(value);
					this.SendPropertyChanging();
					this._Cd_Nazione_Provenienza = value;
					this.SendPropertyChanged("Cd_Nazione_Provenienza");
					this.Cd_Nazione_ProvenienzaChanged();
				}
			}
		}
		
		/// <summary>
		/// Read-only combined key whose T-SQL expression concatenates the country with the
		/// province, or with three spaces when the province is null. IsDbGenerated together with
		/// AutoSync.Always lets LINQ to SQL read the stored value back into _Cd_NazioneProvincia
		/// after a submit. For example, "IT" and "MI " give "ITMI ", five characters as char(5)
		/// expects.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(ExpressionTSQL="([Cd_Nazione]+isnull([Cd_Provincia],space((3))))", ExpressionTS="{0}.Cd_Nazione.trimEnd() + ({0}.Cd_Provincia.trimEnd() ? {0}.Cd_Provincia.trimEnd() : SqlFunctions.space(3))", DepOnColums="Cd_Nazione,Cd_Provincia", Length=(short)5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_NazioneProvincia", DbType="char(5) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string Cd_NazioneProvincia
		{
			get
			{
				// The getter computes the value from the current properties instead of reading the
				// storage field, so it reflects unsaved edits. When Cd_Provincia is null, the
				// result of sf.Space(3) is appended instead. C# concatenation treats a null
				// Cd_Nazione as empty, so in that case the result starts with the province part.
				return (Cd_Nazione + (Cd_Provincia ?? sf.Space(3)));
			}
		}
		
		/// <summary>
		/// A payment code to PG. Once the PG reference is set, any different code is rejected, even
		/// one equal to the referenced entity's key, because the guard never compares against that
		/// entity.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="PG", VEOtherKey="Cd_PG", Length=(short)4, Description="Codice Pagamento ")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_PG", DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_PG
		{
			get
			{
				return this._Cd_PG;
			}
			set
			{
				if ((this._Cd_PG != value))
				{
					if (this._Ref_PG.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_PGChanging(value);
					this.SendPropertyChanging();
					this._Cd_PG = value;
					this.SendPropertyChanged("Cd_PG");
					this.Cd_PGChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the Provincia key, together with Cd_Nazione. Its setter checks only
		/// _Ref_Provincia, while Cd_Nazione checks both references, so a loaded province locks both
		/// columns of the pair.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="Provincia", VEThisKey="Cd_Nazione,Cd_Provincia", VEOtherKey="Cd_Nazione,Cd_Provincia", Length=(short)3, CheckName="CK_CF_Cd_Provincia", CheckExpr="([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Provincia
		{
			get
			{
				return this._Cd_Provincia;
			}
			set
			{
				if ((this._Cd_Provincia != value))
				{
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_ProvinciaChanging(value);
					this.SendPropertyChanging();
					this._Cd_Provincia = value;
					this.SendPropertyChanged("Cd_Provincia");
					this.Cd_ProvinciaChanged();
				}
			}
		}
		
		/// <summary>
		/// Pairs with Cd_Nazione_Destinazione in the Provincia_Destinazione association, which is
		/// matched against Cd_Nazione and Cd_Provincia on Provincia.
		/// </summary>
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="Provincia", VEThisKey="Cd_Nazione_Destinazione,Cd_Provincia_Destinazione", VEOtherKey="Cd_Nazione,Cd_Provincia", Length=(short)3, Description="Proposto come default provincia destinazione per INTRA (Acquisti)  Non è possibile gestire la relazione con Cd_Nazione_destinazione su Provincia in quanto nazione viene utilizzata su cessioni mentre provincia su acquisti.", CheckName="CK_CF_Cd_Provincia_Destinazione", CheckExpr="([Cd_Provincia_Destinazione]=upper([Cd_Provincia_Destinazione]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia_Destinazione", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Provincia_Destinazione
		{
			get
			{
				return this._Cd_Provincia_Destinazione;
			}
			set
			{
				if ((this._Cd_Provincia_Destinazione != value))
				{
					// Locks only this column directly. The country half of the same key is locked
					// by this reference from the Cd_Nazione_Destinazione setter.
					if (this._Ref_Provincia_Destinazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Cd_Provincia_DestinazioneChanging(value);
					this.SendPropertyChanging();
					this._Cd_Provincia_Destinazione = value;
					this.SendPropertyChanged("Cd_Provincia_Destinazione");
					this.Cd_Provincia_DestinazioneChanged();
				}
			}
		}

		#region Extensibility Method Definitions
		/// <summary>
		/// Each property has a Changing hook that takes the new value and a Changed hook that takes
		/// nothing. If no implementing declaration is supplied, the call to a partial method does
		/// nothing.
		/// </summary>
		partial void Cd_CACdaChanging(string value);
		partial void Cd_CACdaChanged();
		partial void Cd_CF_FattChanging(string value);
		partial void Cd_CF_FattChanged();
		partial void Cd_CFClasse1Changing(string value);
		partial void Cd_CFClasse1Changed();
		partial void Cd_CFClasse2Changing(string value);
		partial void Cd_CFClasse2Changed();
		partial void Cd_CFClasse3Changing(string value);
		partial void Cd_CFClasse3Changed();
		partial void Cd_CFGruppo1Changing(string value);
		partial void Cd_CFGruppo1Changed();
		partial void Cd_CFGruppo2Changing(string value);
		partial void Cd_CFGruppo2Changed();
		partial void Cd_CFGruppo3Changing(string value);
		partial void Cd_CFGruppo3Changed();
		partial void Cd_CFSettoreChanging(string value);
		partial void Cd_CFSettoreChanged();
		partial void Cd_CFStatoChanging(string value);
		partial void Cd_CFStatoChanged();
		partial void Cd_CFZonaChanging(string value);
		partial void Cd_CFZonaChanged();
		partial void Cd_CGConto_BancaChanging(string value);
		partial void Cd_CGConto_BancaChanged();
		partial void Cd_CGConto_MastroChanging(string value);
		partial void Cd_CGConto_MastroChanged();
		partial void Cd_CGConto_MerceChanging(string value);
		partial void Cd_CGConto_MerceChanged();
		partial void Cd_DOPortoChanging(string value);
		partial void Cd_DOPortoChanged();
		partial void Cd_DOSpedChanging(string value);
		partial void Cd_DOSpedChanged();
		partial void Cd_DOVettoreChanging(string value);
		partial void Cd_DOVettoreChanged();
		partial void Cd_F24ComuneChanging(string value);
		partial void Cd_F24ComuneChanged();
		partial void Cd_IntraConsegnaChanging(string value);
		partial void Cd_IntraConsegnaChanged();
		partial void Cd_IntraTransazioneChanging(string value);
		partial void Cd_IntraTransazioneChanged();
		partial void Cd_IntraTrasportoChanging(string value);
		partial void Cd_IntraTrasportoChanged();
		partial void Cd_LS_1Changing(string value);
		partial void Cd_LS_1Changed();
		partial void Cd_LS_2Changing(string value);
		partial void Cd_LS_2Changed();
		partial void Cd_NazioneChanging(string value);
		partial void Cd_NazioneChanged();
		partial void Cd_Nazione_DestinazioneChanging(string value);
		partial void Cd_Nazione_DestinazioneChanged();
		partial void Cd_Nazione_OrigineChanging(string value);
		partial void Cd_Nazione_OrigineChanged();
		partial void Cd_Nazione_ProvenienzaChanging(string value);
		partial void Cd_Nazione_ProvenienzaChanged();
		partial void Cd_PGChanging(string value);
		partial void Cd_PGChanged();
		partial void Cd_ProvinciaChanging(string value);
		partial void Cd_ProvinciaChanged();
		/// <summary>
		/// Changed hooks run after PropertyChanged has been raised. Read the property inside the
		/// hook to get the value that was just stored.
		/// </summary>
		partial void Cd_Provincia_DestinazioneChanging(string value);
		partial void Cd_Provincia_DestinazioneChanged();
		#endregion
	}
	#pragma warning restore 1591
}
