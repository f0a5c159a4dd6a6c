/*
 * Maps columns of the article table to properties of the partial class AR so LINQ to SQL can read
 * and write them. Each setter compares the incoming value with its storage field and, only when
 * they differ, calls SendPropertyChanging, writes the field, then calls SendPropertyChanged with
 * the property name. Setters of key columns that have a matching reference field first refuse the
 * change once that reference is loaded or assigned. String setters for not-null columns replace
 * null with a default, and some trim trailing whitespace. LarghezzaMks and LunghezzaMks have no
 * setter and compute their value from other properties.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	public partial class AR : IEntity<AR>
	{
		#region Column

		/// <summary>
		/// Classe di pianificazione
		/// </summary>
		[ColumnEx(Length=5, Description="Classe di pianificazione", VEName="ARPrdClasse", VEOtherKey="Cd_ARPrdClasse")]
		[Column(Storage="_Cd_ARPrdClasse", DbType="char(5) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARPrdClasse
		{
			get
			{
				// Returns the stored field as is, so an article read with a null column gives null
				// here, unlike the not-null string columns further down, whose getters replace
				// null with a default.
				return this._Cd_ARPrdClasse;
			}
			set
			{
				// For strings, != compares contents, not references. Setting the same code again,
				// such as "ABC" over "ABC", exits here with no notification and nothing for the
				// change tracker to record.
				if ((this._Cd_ARPrdClasse != value))
				{
					// Once the matching reference field has a loaded or assigned value, changing
					// the raw key would let key and reference disagree. The throw comes before any
					// notification or write, so a rejected assignment leaves the entity unchanged.
					if (this._Ref_ARPrdClasse.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The order is required. SendPropertyChanging runs while the field still holds
					// the old value, and SendPropertyChanged runs after the new value is stored.
					// Moving the write before the first call would hide the old value from
					// anything listening at that point.
					this.SendPropertyChanging();
					this._Cd_ARPrdClasse = value;
					this.SendPropertyChanged("Cd_ARPrdClasse");
				}
			}
		}

		/// <summary>
		/// Codice stato dell'Articolo.
		/// </summary>
		[ColumnEx(Length=3, Description="Codice stato dell\'Articolo.", VEName="ARStato", VEOtherKey="Cd_ARStato")]
		[Column(Storage="_Cd_ARStato", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARStato
		{
			get
			{
				return this._Cd_ARStato;
			}
			set
			{
				if ((this._Cd_ARStato != value))
				{
					// Same guard as for Cd_ARPrdClasse. Here it checks the reference for the
					// status code, and on a rejected change the field keeps its previous value.
					if (this._Ref_ARStato.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARStato = value;
					this.SendPropertyChanged("Cd_ARStato");
				}
			}
		}

		/// <summary>
		/// The four Cd_CAVda_* properties all point at the same target (VEName CAVda, key
		/// Cd_CAVda). Each has its own storage field and its own reference field, so a loaded
		/// reference on one suffix does not block the setters of the other three.
		/// </summary>
		[ColumnEx(Length=12, VEName="CAVda", VEOtherKey="Cd_CAVda")]
		[Column(Storage="_Cd_CAVda_AE", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CAVda_AE
		{
			get
			{
				return this._Cd_CAVda_AE;
			}
			set
			{
				if ((this._Cd_CAVda_AE != value))
				{
					if (this._Ref_CAVda_AE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CAVda_AE = value;
					this.SendPropertyChanged("Cd_CAVda_AE");
				}
			}
		}

		[ColumnEx(Length=12, VEName="CAVda", VEOtherKey="Cd_CAVda")]
		[Column(Storage="_Cd_CAVda_AI", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CAVda_AI
		{
			get
			{
				return this._Cd_CAVda_AI;
			}
			set
			{
				if ((this._Cd_CAVda_AI != value))
				{
					if (this._Ref_CAVda_AI.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CAVda_AI = value;
					this.SendPropertyChanged("Cd_CAVda_AI");
				}
			}
		}

		[ColumnEx(Length=12, VEName="CAVda", VEOtherKey="Cd_CAVda")]
		[Column(Storage="_Cd_CAVda_VE", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CAVda_VE
		{
			get
			{
				return this._Cd_CAVda_VE;
			}
			set
			{
				if ((this._Cd_CAVda_VE != value))
				{
					if (this._Ref_CAVda_VE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CAVda_VE = value;
					this.SendPropertyChanged("Cd_CAVda_VE");
				}
			}
		}

		[ColumnEx(Length=12, VEName="CAVda", VEOtherKey="Cd_CAVda")]
		[Column(Storage="_Cd_CAVda_VI", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CAVda_VI
		{
			get
			{
				return this._Cd_CAVda_VI;
			}
			set
			{
				if ((this._Cd_CAVda_VI != value))
				{
					if (this._Ref_CAVda_VI.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CAVda_VI = value;
					this.SendPropertyChanged("Cd_CAVda_VI");
				}
			}
		}

		/// <summary>
		/// The four Cd_CGConto_* properties follow the same scheme against CGConto. Each setter
		/// checks only the reference field with its own suffix, so AE, AI, VE and VI can be set and
		/// locked independently.
		/// </summary>
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[Column(Storage="_Cd_CGConto_AE", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_AE
		{
			get
			{
				return this._Cd_CGConto_AE;
			}
			set
			{
				if ((this._Cd_CGConto_AE != value))
				{
					if (this._Ref_CGConto_AE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_AE = value;
					this.SendPropertyChanged("Cd_CGConto_AE");
				}
			}
		}

		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[Column(Storage="_Cd_CGConto_AI", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_AI
		{
			get
			{
				return this._Cd_CGConto_AI;
			}
			set
			{
				if ((this._Cd_CGConto_AI != value))
				{
					if (this._Ref_CGConto_AI.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_AI = value;
					this.SendPropertyChanged("Cd_CGConto_AI");
				}
			}
		}

		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[Column(Storage="_Cd_CGConto_VE", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_VE
		{
			get
			{
				return this._Cd_CGConto_VE;
			}
			set
			{
				if ((this._Cd_CGConto_VE != value))
				{
					if (this._Ref_CGConto_VE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_VE = value;
					this.SendPropertyChanged("Cd_CGConto_VE");
				}
			}
		}

		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[Column(Storage="_Cd_CGConto_VI", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_VI
		{
			get
			{
				return this._Cd_CGConto_VI;
			}
			set
			{
				if ((this._Cd_CGConto_VI != value))
				{
					if (this._Ref_CGConto_VI.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_VI = value;
					this.SendPropertyChanged("Cd_CGConto_VI");
				}
			}
		}

		/// <summary>
		/// This key has no reference field, so the setter has nothing to check before storing. The
		/// CheckExpr text requires null, or six characters that isnumeric accepts, but it is only
		/// attribute metadata. The setter stores any string, for example "12A", and only the
		/// notification pair runs.
		/// </summary>
		[ColumnEx(Length=6, CheckName="CK_AR_Cd_IntraServizio", CheckExpr="([Cd_IntraServizio] IS NULL OR isnumeric([Cd_IntraServizio])=(1) AND len([Cd_IntraServizio])=(6))")]
		[Column(Storage="_Cd_IntraServizio", DbType="char(6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraServizio
		{
			get
			{
				return this._Cd_IntraServizio;
			}
			set
			{
				if ((this._Cd_IntraServizio != value))
				{
					this.SendPropertyChanging();
					this._Cd_IntraServizio = value;
					this.SendPropertyChanged("Cd_IntraServizio");
				}
			}
		}

		/// <summary>
		/// Two-character nullable key. Like the other referenced codes, it becomes read-only
		/// through this setter once its reference field is loaded or assigned.
		/// </summary>
		[ColumnEx(Length=2, VEName="VBReparto", VEOtherKey="Cd_VBReparto")]
		[Column(Storage="_Cd_VBReparto", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_VBReparto
		{
			get
			{
				return this._Cd_VBReparto;
			}
			set
			{
				if ((this._Cd_VBReparto != value))
				{
					if (this._Ref_VBReparto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_VBReparto = value;
					this.SendPropertyChanged("Cd_VBReparto");
				}
			}
		}

		[ColumnEx(Length=1, DefaultTS="\"\"", Description="Classe ABC ", CheckName="CK_AR_ClasseAbc", CheckExpr="([ClasseAbc]=\' \' OR ([ClasseAbc]=\'C\' OR ([ClasseAbc]=\'B\' OR [ClasseAbc]=\'A\')))")]
		[Column(Storage="_ClasseAbc", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string ClasseAbc
		{
			get
			{
				// The getter never returns null, because a null field reads as an empty string.
				// Callers can call string methods on the result without a null check.
				return this._ClasseAbc ?? string.Empty;
			}
			set
			{
				// Null is turned into an empty string before the comparison. Setting null while
				// the field already holds "" therefore counts as no change and raises no
				// notification. No trimming is done here, so a single space " " is stored as
				// given.
				value = value ?? string.Empty;
				if ((this._ClasseAbc != value))
				{
					this.SendPropertyChanging();
					this._ClasseAbc = value;
					this.SendPropertyChanged("ClasseAbc");
				}
			}
		}

		/// <summary>
		/// Decimal with six fractional digits in the database. The setter accepts negative values.
		/// The &gt;= 0 rule is only written in the CheckExpr metadata.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description="Costo Standard", CheckName="CK_AR_CostoStandard", CheckExpr="([CostoStandard]>=(0))")]
		[Column(Storage="_CostoStandard", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal CostoStandard
		{
			get
			{
				return this._CostoStandard;
			}
			set
			{
				if ((this._CostoStandard != value))
				{
					this.SendPropertyChanging();
					this._CostoStandard = value;
					this.SendPropertyChanged("CostoStandard");
				}
			}
		}

		/// <summary>
		/// Boolean flags such as this one use the plain compare-notify-store pattern. A bool can
		/// only change between true and false, so every real change raises both notifications
		/// exactly once.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, DefaultTS="false", Description="Articolo Fantasma se utilizzato in Distinta Base")]
		[Column(Storage="_DBFantasma", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool DBFantasma
		{
			get
			{
				return this._DBFantasma;
			}
			set
			{
				if ((this._DBFantasma != value))
				{
					this.SendPropertyChanging();
					this._DBFantasma = value;
					this.SendPropertyChanged("DBFantasma");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_DBKit", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool DBKit
		{
			get
			{
				return this._DBKit;
			}
			set
			{
				if ((this._DBKit != value))
				{
					this.SendPropertyChanging();
					this._DBKit = value;
					this.SendPropertyChanged("DBKit");
				}
			}
		}

		[ColumnEx(Length=80, DefaultTS="\"<Descrizione Mancante>\"", Description="Descrizione breve dell\'articolo.")]
		[Column(Storage="_Descrizione", DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				// A null field reads as the "<Descrizione Mancante>" placeholder rather than null
				// or an empty string. That is the same text the setter stores for a null input, so
				// reading after setting null returns the placeholder.
				return this._Descrizione ?? "<Descrizione Mancante>";
			}
			set
			{
				value = value ?? "<Descrizione Mancante>";
				// Only trailing whitespace is removed, and it is removed before the comparison.
				// With the field at "Vite M6", setting "Vite M6   " trims to an equal string and
				// raises nothing. Leading spaces are kept, and the 80-character length is not
				// checked here.
				value = value.TrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[ColumnEx(Length=40, DefaultTS="\"\"")]
		[Column(Storage="_DescrizioneBreve", DbType="varchar(40) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string DescrizioneBreve
		{
			get
			{
				// Unlike Descrizione, a missing value here reads as an empty string instead of a
				// placeholder.
				return this._DescrizioneBreve ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				// Trimming before the comparison means that adding or removing trailing spaces
				// alone never marks the entity as changed. The 40-character limit is not checked
				// in the setter.
				value = value.TrimEnd();
				if ((this._DescrizioneBreve != value))
				{
					this.SendPropertyChanging();
					this._DescrizioneBreve = value;
					this.SendPropertyChanged("DescrizioneBreve");
				}
			}
		}

		/// <summary>
		/// This value multiplies both Larghezza and Lunghezza in the two computed properties below.
		/// Changing it changes what LarghezzaMks and LunghezzaMks return, but only this property's
		/// own name is sent in SendPropertyChanged.
		/// </summary>
		[ColumnEx(Length=13, Precision=25, Scale=12, DefaultTS="1.0", Description="Fattore in cui sono espresse Altezza/Lunghezza/Larghezza")]
		[Column(Storage="_DimensioniFattore", DbType="numeric(25,12) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal DimensioniFattore
		{
			get
			{
				return this._DimensioniFattore;
			}
			set
			{
				if ((this._DimensioniFattore != value))
				{
					this.SendPropertyChanging();
					this._DimensioniFattore = value;
					this.SendPropertyChanged("DimensioniFattore");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_Fittizio", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Fittizio
		{
			get
			{
				return this._Fittizio;
			}
			set
			{
				if ((this._Fittizio != value))
				{
					this.SendPropertyChanging();
					this._Fittizio = value;
					this.SendPropertyChanged("Fittizio");
				}
			}
		}

		/// <summary>
		/// Comparing int? with != treats null as a value. null against 5 differs and proceeds to
		/// the guard, while null against null is equal and returns at once. The reference guard
		/// works the same way as for the string codes.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, VEName="ARCategoria", VEOtherKey="Id_ARCategoria")]
		[Column(Storage="_Id_ARCategoria", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_ARCategoria
		{
			get
			{
				return this._Id_ARCategoria;
			}
			set
			{
				if ((this._Id_ARCategoria != value))
				{
					if (this._Ref_ARCategoria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_ARCategoria = value;
					this.SendPropertyChanged("Id_ARCategoria");
				}
			}
		}

		[ColumnEx(Length=1, DefaultTS="\"B\"", CheckName="CK_AR_IntraTipo", CheckExpr="([IntraTipo]=\'S\' OR [IntraTipo]=\'B\')")]
		[Column(Storage="_IntraTipo", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string IntraTipo
		{
			get
			{
				// A missing value reads as "B", the same default named in DefaultTS.
				return this._IntraTipo ?? "B";
			}
			set
			{
				// Null becomes "B" before the comparison, so setting null on an article already at
				// "B" does nothing. Other strings are stored without trimming or case changes, for
				// example "s". The 'S' or 'B' rule is only written in CheckExpr.
				value = value ?? "B";
				if ((this._IntraTipo != value))
				{
					this.SendPropertyChanging();
					this._IntraTipo = value;
					this.SendPropertyChanged("IntraTipo");
				}
			}
		}

		/// <summary>
		/// Raw width, not scaled by DimensioniFattore. The setter accepts negatives, and the &gt;=
		/// 0 rule exists only as CheckExpr text.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=4, DefaultTS="0.0", Description="Larghezza", CheckName="CK_AR_Larghezza", CheckExpr="([Larghezza]>=(0))")]
		[Column(Storage="_Larghezza", DbType="numeric(18,4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Larghezza
		{
			get
			{
				return this._Larghezza;
			}
			set
			{
				if ((this._Larghezza != value))
				{
					this.SendPropertyChanging();
					this._Larghezza = value;
					this.SendPropertyChanged("Larghezza");
				}
			}
		}

		/// <summary>
		/// Read-only: the column is marked IsDbGenerated with AutoSync.Always, and the property has
		/// no setter. The getter does not return the synced storage field. It multiplies the
		/// current in-memory values, so unsaved edits show at once. For example, DimensioniFattore
		/// 0.01 and Larghezza 250 give 2.5, and T-SQL's isnull(...,0) cannot differ because neither
		/// decimal can be null.
		/// </summary>
		[ColumnEx(Length=17, Precision=38, Scale=10, Description="Larghezza in metri", ExpressionTSQL="(isnull([DimensioniFattore]*[Larghezza],(0)))", ExpressionTS="{0}.DimensioniFattore * {0}.Larghezza", DepOnColums="DimensioniFattore,Larghezza")]
		[Column(Storage="_LarghezzaMks", DbType="numeric(38,10) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public decimal LarghezzaMks
		{
			get
			{
				return DimensioniFattore * Larghezza;
			}
		}

		/// <summary>
		/// The minimum and multiple lot quantities keep eight decimals in the database. Both
		/// setters take any decimal, including negatives. The &gt;= 0 checks live only in the
		/// metadata.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, DefaultTS="0", Description="Lotto minimo di riordino", CheckName="CK_AR_LottoMinimo", CheckExpr="([LottoMinimo]>=(0))")]
		[Column(Storage="_LottoMinimo", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal LottoMinimo
		{
			get
			{
				return this._LottoMinimo;
			}
			set
			{
				if ((this._LottoMinimo != value))
				{
					this.SendPropertyChanging();
					this._LottoMinimo = value;
					this.SendPropertyChanged("LottoMinimo");
				}
			}
		}

		[ColumnEx(Length=9, Precision=18, Scale=8, DefaultTS="0", Description="Multipli del lotto di riordino.", CheckName="CK_AR_LottoRiordino", CheckExpr="([LottoRiordino]>=(0))")]
		[Column(Storage="_LottoRiordino", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal LottoRiordino
		{
			get
			{
				return this._LottoRiordino;
			}
			set
			{
				if ((this._LottoRiordino != value))
				{
					this.SendPropertyChanging();
					this._LottoRiordino = value;
					this.SendPropertyChanged("LottoRiordino");
				}
			}
		}

		/// <summary>
		/// Raw length, which feeds LunghezzaMks. It follows the same scale, default and check text
		/// as Larghezza.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=4, DefaultTS="0.0", Description="Lunghezza", CheckName="CK_AR_Lunghezza", CheckExpr="([Lunghezza]>=(0))")]
		[Column(Storage="_Lunghezza", DbType="numeric(18,4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Lunghezza
		{
			get
			{
				return this._Lunghezza;
			}
			set
			{
				if ((this._Lunghezza != value))
				{
					this.SendPropertyChanging();
					this._Lunghezza = value;
					this.SendPropertyChanged("Lunghezza");
				}
			}
		}

		[ColumnEx(Length=17, Precision=38, Scale=10, Description="Lunghezza in metri", ExpressionTSQL="(isnull([DimensioniFattore]*[Lunghezza],(0)))", ExpressionTS="{0}.DimensioniFattore * {0}.Lunghezza", DepOnColums="DimensioniFattore,Lunghezza")]
		[Column(Storage="_LunghezzaMks", DbType="numeric(38,10) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public decimal LunghezzaMks
		{
			get
			{
				// Computed the same way as LarghezzaMks, from current property values. For
				// example, DimensioniFattore 0.001 and Lunghezza 1200 give 1.2. Setting either
				// factor raises no notification under this property's name.
				return DimensioniFattore * Lunghezza;
			}
		}

		/// <summary>
		/// The three MG_* flags are plain not-null bits with DefaultTS "false". None of them is
		/// tied to any other property in these setters.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_MG_GiacenzaNonNegativa", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool MG_GiacenzaNonNegativa
		{
			get
			{
				return this._MG_GiacenzaNonNegativa;
			}
			set
			{
				if ((this._MG_GiacenzaNonNegativa != value))
				{
					this.SendPropertyChanging();
					this._MG_GiacenzaNonNegativa = value;
					this.SendPropertyChanged("MG_GiacenzaNonNegativa");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_MG_LottoObbligatorio", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool MG_LottoObbligatorio
		{
			get
			{
				return this._MG_LottoObbligatorio;
			}
			set
			{
				if ((this._MG_LottoObbligatorio != value))
				{
					this.SendPropertyChanging();
					this._MG_LottoObbligatorio = value;
					this.SendPropertyChanged("MG_LottoObbligatorio");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[Column(Storage="_MG_MatricolaObbligatoria", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool MG_MatricolaObbligatoria
		{
			get
			{
				return this._MG_MatricolaObbligatoria;
			}
			set
			{
				if ((this._MG_MatricolaObbligatoria != value))
				{
					this.SendPropertyChanging();
					this._MG_MatricolaObbligatoria = value;
					this.SendPropertyChanged("MG_MatricolaObbligatoria");
				}
			}
		}

		/// <summary>
		/// Same handling as DescrizioneBreve: null becomes "", trailing whitespace is removed
		/// before the comparison, and the 20-character limit is not checked here.
		/// </summary>
		[ColumnEx(Length=20, DefaultTS="\"\"")]
		[Column(Storage="_Modello", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Modello
		{
			get
			{
				return this._Modello ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Modello != value))
				{
					this.SendPropertyChanging();
					this._Modello = value;
					this.SendPropertyChanged("Modello");
				}
			}
		}

		/// <summary>
		/// Stored as a short, so the setter accepts -32768 to 32767. DefaultTS names 30 and
		/// CheckExpr asks for &gt;= 0, but neither is applied by this setter.
		/// </summary>
		[ColumnEx(Length=2, Precision=5, DefaultTS="30", Description="Giorni di copertura proposta ordine per l\'Mrp", CheckName="CK_AR_MrpGiorniCopertura", CheckExpr="([MrpGiorniCopertura]>=(0))")]
		[Column(Storage="_MrpGiorniCopertura", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public short MrpGiorniCopertura
		{
			get
			{
				return this._MrpGiorniCopertura;
			}
			set
			{
				if ((this._MrpGiorniCopertura != value))
				{
					this.SendPropertyChanging();
					this._MrpGiorniCopertura = value;
					this.SendPropertyChanged("MrpGiorniCopertura");
				}
			}
		}

		/// <summary>
		/// Same type and range as MrpGiorniCopertura. Its DefaultTS is 0 rather than 30.
		/// </summary>
		[ColumnEx(Length=2, Precision=5, DefaultTS="0", Description="Giorni di riordino.", CheckName="CK_AR_MrpGiorniRiordino", CheckExpr="([MrpGiorniRiordino]>=(0))")]
		[Column(Storage="_MrpGiorniRiordino", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public short MrpGiorniRiordino
		{
			get
			{
				return this._MrpGiorniRiordino;
			}
			set
			{
				if ((this._MrpGiorniRiordino != value))
				{
					this.SendPropertyChanging();
					this._MrpGiorniRiordino = value;
					this.SendPropertyChanged("MrpGiorniRiordino");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, DefaultTS="false", Description="True se l\'Mrp deve trattare l\'articolo come una materia prima")]
		[Column(Storage="_MrpIgnoraDistinta", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool MrpIgnoraDistinta
		{
			get
			{
				return this._MrpIgnoraDistinta;
			}
			set
			{
				if ((this._MrpIgnoraDistinta != value))
				{
					this.SendPropertyChanging();
					this._MrpIgnoraDistinta = value;
					this.SendPropertyChanged("MrpIgnoraDistinta");
				}
			}
		}

		/// <summary>
		/// One of three Mrp flags whose DefaultTS is "true". The setter does not apply that
		/// default; it only stores what it is given.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, DefaultTS="true", Description="Includi nell\'elaborazione Mrp")]
		[Column(Storage="_MrpIncludi", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool MrpIncludi
		{
			get
			{
				return this._MrpIncludi;
			}
			set
			{
				if ((this._MrpIncludi != value))
				{
					this.SendPropertyChanging();
					this._MrpIncludi = value;
					this.SendPropertyChanged("MrpIncludi");
				}
			}
		}

		/// <summary>
		/// The property name mentions the minimum lot, but its Description text talks about lot
		/// multiples. The code behaves like every other bool flag: compare, notify, store.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, DefaultTS="true", Description="True se l\'Mrp nelle proposte deve onorare anche i multipli del lotto.")]
		[Column(Storage="_MrpLottoMinimo", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool MrpLottoMinimo
		{
			get
			{
				return this._MrpLottoMinimo;
			}
			set
			{
				if ((this._MrpLottoMinimo != value))
				{
					this.SendPropertyChanging();
					this._MrpLottoMinimo = value;
					this.SendPropertyChanged("MrpLottoMinimo");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, DefaultTS="true", Description="True se l\'Mrp nelle proposte deve onorare anche il lotto di riordino")]
		[Column(Storage="_MrpLottoRiordino", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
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
					this.SendPropertyChanging();
					this._MrpLottoRiordino = value;
					this.SendPropertyChanged("MrpLottoRiordino");
				}
			}
		}

		/// <summary>
		/// Decimal with eight fractional digits and a &gt;= 0 rule in CheckExpr. The setter
		/// enforces no range, and it is the last column in this region.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, DefaultTS="0", Description="Produzione massima giornaliera.", CheckName="CK_AR_MrpProduzioneMassima", CheckExpr="([MrpProduzioneMassima]>=(0))")]
		[Column(Storage="_MrpProduzioneMassima", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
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
					this.SendPropertyChanging();
					this._MrpProduzioneMassima = value;
					this.SendPropertyChanged("MrpProduzioneMassima");
				}
			}
		}

		#endregion

	}
}
