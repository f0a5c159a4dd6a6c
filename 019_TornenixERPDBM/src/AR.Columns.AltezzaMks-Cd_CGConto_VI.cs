/*
 * Maps a group of columns of the AR table onto properties of the partial AR entity for LINQ to
 * SQL, each backed by an underscore-prefixed field. Every setter follows one path: optionally
 * normalize the incoming value through AdjustValue, return early if it equals the stored one,
 * raise SendPropertyChanging with old and new values, store it, then raise SendPropertyChanged.
 * Code setters tied to an association first check the matching EntityRef and throw once it is
 * loaded or assigned. Columns computed by the database are marked for read-back after saves, and
 * paired _Computed properties evaluate the same formula from the current in-memory values.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace Tornenix.ERP.DBM
{
	public partial class AR : DbmEntity
	{
		/// <summary>
		/// Database-computed column: LINQ to SQL never writes it (IsDbGenerated) and re-reads it
		/// after every insert and update (AutoSync.Always), so a value set through this property is
		/// overwritten by the server's result. The SQL expression turns a null product into 0,
		/// which fits the non-nullable decimal type. UpdateCheck.Never keeps it out of optimistic
		/// concurrency comparisons.
		/// </summary>
		[ColumnEx(Length = 17, Precision = 38, Scale = 10, SqlUserTypeId = 108, Description = "Altezza in metri", ExpressionCS = "DimensioniFattore * Altezza", ExpressionTS = "{0}.DimensioniFattore * {0}.Altezza", DepOnColums = "Altezza,DimensioniFattore")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltezzaMks", DbType="numeric(38,10) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull([DimensioniFattore]*[Altezza],(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		public decimal AltezzaMks
		{
			get
			{
				return this._AltezzaMks;
			}
			set
			{
				// The equality guard means assigning the current value raises no change
				// notifications and does not mark the entity as modified.
				if (this._AltezzaMks != value)
				{
					// Changing is raised before the field is overwritten so listeners still
					// receive the old value alongside the new one; Changed follows only after the
					// store.
					this.SendPropertyChanging("AltezzaMks", this._AltezzaMks, value);
					this._AltezzaMks = value;
					this.SendPropertyChanged("AltezzaMks");
				}
			}
		}
		/// <summary>
		/// Excluded from JSON output and not mapped to any column. It mirrors the SQL expression in
		/// memory, so it reflects edits to Altezza or DimensioniFattore that AltezzaMks itself will
		/// only show after the next save and read-back.
		/// </summary>
		[JsonIgnore]
		public decimal AltezzaMks_Computed
		{
			get
			{
				// Worked example: DimensioniFattore 0.01 and Altezza 250 give 2.5. Unlike the SQL
				// side, there is no isnull fallback here; the result depends only on the two C#
				// property values.
				return this.DimensioniFattore * this.Altezza;
			}
		}
		/// <summary>
		/// Plain bit column with no association. WhenChanged includes it in the concurrency check
		/// only when this property was modified; DefaultTS carries "false" as the default value
		/// text for the ColumnEx consumer.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmsManaged", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool AmsManaged
		{
			get
			{
				return this._AmsManaged;
			}
			set
			{
				if (this._AmsManaged != value)
				{
					this.SendPropertyChanging("AmsManaged", this._AmsManaged, value);
					this._AmsManaged = value;
					this.SendPropertyChanged("AmsManaged");
				}
			}
		}
		/// <summary>
		/// XML column held as an XElement and excluded from JSON serialization. UpdateCheck.Never
		/// keeps it out of the WHERE clause of updates, since xml values are not compared there.
		/// </summary>
		[ColumnEx(Length = -1, SqlUserTypeId = 241)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attributi", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		[JsonIgnore]
		public global::System.Xml.Linq.XElement Attributi
		{
			get
			{
				return this._Attributi;
			}
			set
			{
				// XElement does not overload !=, so this compares references: editing the same
				// element in place raises no notifications, and only assigning a different element
				// instance registers a change.
				if (this._Attributi != value)
				{
					this.SendPropertyChanging("Attributi", this._Attributi, value);
					this._Attributi = value;
					this.SendPropertyChanged("Attributi");
				}
			}
		}
		/// <summary>
		/// Purchase VAT code, a fixed-length char(3) column with an association guard. The getter
		/// and setter both pass the value through AdjustValue with length 3, so the equality test
		/// below compares normalized values rather than raw input.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice IVA acquisti", VEName = "Aliquota")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Aliquota_A
		{
			get
			{
				return this.AdjustValue(this._Cd_Aliquota_A, true, 3);
			}
			set
			{
				// Normalizing before the comparison keeps a value that only differs before
				// adjustment from being treated as a change.
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_Aliquota_A != value)
				{
					// With LINQ to SQL, once the related entity has been loaded or assigned, the
					// foreign key must be changed through the association; changing the raw key
					// here would leave the two out of step, so the setter throws instead.
					if (this._Ref_Aliquota_A.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_Aliquota_A", this._Cd_Aliquota_A, value);
					this._Cd_Aliquota_A = value;
					this.SendPropertyChanged("Cd_Aliquota_A");
				}
			}
		}
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice IVA vendite", VEName = "Aliquota")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Aliquota_V
		{
			get
			{
				return this.AdjustValue(this._Cd_Aliquota_V, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_Aliquota_V != value)
				{
					if (this._Ref_Aliquota_V.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_Aliquota_V", this._Cd_Aliquota_V, value);
					this._Cd_Aliquota_V = value;
					this.SendPropertyChanged("Cd_Aliquota_V");
				}
			}
		}
		/// <summary>
		/// First level of the three-level class code. Its setter checks all three class
		/// associations, not just its own, so a loaded or assigned second- or third-level reference
		/// also blocks changing this code.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice classe di primo livello", VEName = "ARClasse1")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARClasse1
		{
			get
			{
				return this.AdjustValue(this._Cd_ARClasse1, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_ARClasse1 != value)
				{
					// Any of these three references being loaded or assigned throws
					// ForeignKeyReferenceAlreadyHasValueException before notifications are raised,
					// leaving the field untouched.
					if (this._Ref_ARClasse1.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_ARClasse2.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_ARClasse3.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARClasse1", this._Cd_ARClasse1, value);
					this._Cd_ARClasse1 = value;
					this.SendPropertyChanged("Cd_ARClasse1");
				}
			}
		}
		/// <summary>
		/// Concatenation of levels one and two computed by the database, char(6) for two
		/// 3-character parts. It is re-read after each save and never written, so assigning it
		/// changes the in-memory value only until the next read-back.
		/// </summary>
		[ColumnEx(Length = 6, SqlUserTypeId = 175, ExpressionCS = "Cd_ARClasse1 + Cd_ARClasse2", ExpressionTS = "{0}.Cd_ARClasse1 + {0}.Cd_ARClasse2", DepOnColums = "Cd_ARClasse1,Cd_ARClasse2")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.Always, DbType="char(6) Null", IsDbGenerated=true, Expression="([Cd_ARClasse1]+[Cd_ARClasse2])", UpdateCheck=UpdateCheck.Never)]
		public string Cd_ARClasse12
		{
			get
			{
				return this.AdjustValue(this._Cd_ARClasse12, true, 6);
			}
			set
			{
				// Uses length 6 here, the combined width, rather than the 3 used by each part.
				value = this.AdjustValue(value, true, 6);
				if (this._Cd_ARClasse12 != value)
				{
					this.SendPropertyChanging("Cd_ARClasse12", this._Cd_ARClasse12, value);
					this._Cd_ARClasse12 = value;
					this.SendPropertyChanged("Cd_ARClasse12");
				}
			}
		}
		/// <summary>
		/// In-memory counterpart of Cd_ARClasse12, excluded from JSON. It reads through the public
		/// getters, so it concatenates the values already passed through AdjustValue.
		/// </summary>
		[JsonIgnore]
		public string Cd_ARClasse12_Computed
		{
			get
			{
				// Example: "A01" and "B02" give "A01B02". C# string concatenation treats a null
				// operand as empty, so a null second level still yields the first-level code
				// alone.
				return this.Cd_ARClasse1 + this.Cd_ARClasse2;
			}
		}
		/// <summary>
		/// Three-level concatenation computed by the database, char(9) for three 3-character parts,
		/// with the same never-written, always-read-back behaviour as the two-level column.
		/// </summary>
		[ColumnEx(Length = 9, SqlUserTypeId = 175, ExpressionCS = "(Cd_ARClasse1 + Cd_ARClasse2) + Cd_ARClasse3", ExpressionTS = "({0}.Cd_ARClasse1 + {0}.Cd_ARClasse2) + {0}.Cd_ARClasse3", DepOnColums = "Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.Always, DbType="char(9) Null", IsDbGenerated=true, Expression="(([Cd_ARClasse1]+[Cd_ARClasse2])+[Cd_ARClasse3])", UpdateCheck=UpdateCheck.Never)]
		public string Cd_ARClasse123
		{
			get
			{
				return this.AdjustValue(this._Cd_ARClasse123, true, 9);
			}
			set
			{
				value = this.AdjustValue(value, true, 9);
				if (this._Cd_ARClasse123 != value)
				{
					this.SendPropertyChanging("Cd_ARClasse123", this._Cd_ARClasse123, value);
					this._Cd_ARClasse123 = value;
					this.SendPropertyChanged("Cd_ARClasse123");
				}
			}
		}
		[JsonIgnore]
		public string Cd_ARClasse123_Computed
		{
			get
			{
				// Example: "A01", "B02", "C03" give "A01B02C03"; a null level contributes nothing,
				// so the result can be shorter than nine characters.
				return this.Cd_ARClasse1 + this.Cd_ARClasse2 + this.Cd_ARClasse3;
			}
		}
		/// <summary>
		/// Second class level. Its setter guards its own association and the third-level one, but
		/// not the first-level association.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "codice classe di secondo livello", VEName = "ARClasse2")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARClasse2
		{
			get
			{
				return this.AdjustValue(this._Cd_ARClasse2, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_ARClasse2 != value)
				{
					if (this._Ref_ARClasse2.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_ARClasse3.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARClasse2", this._Cd_ARClasse2, value);
					this._Cd_ARClasse2 = value;
					this.SendPropertyChanged("Cd_ARClasse2");
				}
			}
		}
		/// <summary>
		/// Third and last class level; only its own association is checked before the code may
		/// change.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice classe di terzo livello  Ci sarà a livello di trigger una routine per valorizzare i tre campi Cd_ARClasse1/2/3 con valori di Default.", VEName = "ARClasse3")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARClasse3
		{
			get
			{
				return this.AdjustValue(this._Cd_ARClasse3, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_ARClasse3 != value)
				{
					if (this._Ref_ARClasse3.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARClasse3", this._Cd_ARClasse3, value);
					this._Cd_ARClasse3 = value;
					this.SendPropertyChanged("Cd_ARClasse3");
				}
			}
		}
		/// <summary>
		/// First level of the three-level group code, built the same way as the class levels: the
		/// setter is blocked by any loaded or assigned group association at levels one through
		/// three.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice Gruppo di primo livello", VEName = "ARGruppo1")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARGruppo1
		{
			get
			{
				return this.AdjustValue(this._Cd_ARGruppo1, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_ARGruppo1 != value)
				{
					// The three checks run in order and the first loaded reference found throws;
					// none of the notifications fire in that case.
					if (this._Ref_ARGruppo1.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_ARGruppo2.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARGruppo1", this._Cd_ARGruppo1, value);
					this._Cd_ARGruppo1 = value;
					this.SendPropertyChanged("Cd_ARGruppo1");
				}
			}
		}
		/// <summary>
		/// Database-computed concatenation of group levels one and two, char(6), never written and
		/// re-read after each save.
		/// </summary>
		[ColumnEx(Length = 6, SqlUserTypeId = 175, ExpressionCS = "Cd_ARGruppo1 + Cd_ARGruppo2", ExpressionTS = "{0}.Cd_ARGruppo1 + {0}.Cd_ARGruppo2", DepOnColums = "Cd_ARGruppo1,Cd_ARGruppo2")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.Always, DbType="char(6) Null", IsDbGenerated=true, Expression="([Cd_ARGruppo1]+[Cd_ARGruppo2])", UpdateCheck=UpdateCheck.Never)]
		public string Cd_ARGruppo12
		{
			get
			{
				return this.AdjustValue(this._Cd_ARGruppo12, true, 6);
			}
			set
			{
				value = this.AdjustValue(value, true, 6);
				if (this._Cd_ARGruppo12 != value)
				{
					this.SendPropertyChanging("Cd_ARGruppo12", this._Cd_ARGruppo12, value);
					this._Cd_ARGruppo12 = value;
					this.SendPropertyChanged("Cd_ARGruppo12");
				}
			}
		}
		[JsonIgnore]
		public string Cd_ARGruppo12_Computed
		{
			get
			{
				return this.Cd_ARGruppo1 + this.Cd_ARGruppo2;
			}
		}
		/// <summary>
		/// Database-computed concatenation of all three group levels, char(9), handled like
		/// Cd_ARGruppo12.
		/// </summary>
		[ColumnEx(Length = 9, SqlUserTypeId = 175, ExpressionCS = "(Cd_ARGruppo1 + Cd_ARGruppo2) + Cd_ARGruppo3", ExpressionTS = "({0}.Cd_ARGruppo1 + {0}.Cd_ARGruppo2) + {0}.Cd_ARGruppo3", DepOnColums = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.Always, DbType="char(9) Null", IsDbGenerated=true, Expression="(([Cd_ARGruppo1]+[Cd_ARGruppo2])+[Cd_ARGruppo3])", UpdateCheck=UpdateCheck.Never)]
		public string Cd_ARGruppo123
		{
			get
			{
				return this.AdjustValue(this._Cd_ARGruppo123, true, 9);
			}
			set
			{
				value = this.AdjustValue(value, true, 9);
				if (this._Cd_ARGruppo123 != value)
				{
					this.SendPropertyChanging("Cd_ARGruppo123", this._Cd_ARGruppo123, value);
					this._Cd_ARGruppo123 = value;
					this.SendPropertyChanged("Cd_ARGruppo123");
				}
			}
		}
		[JsonIgnore]
		public string Cd_ARGruppo123_Computed
		{
			get
			{
				// Example: "G01", "G02", "G03" give "G01G02G03"; reading through the getters means
				// each part has already been adjusted to length 3.
				return this.Cd_ARGruppo1 + this.Cd_ARGruppo2 + this.Cd_ARGruppo3;
			}
		}
		/// <summary>
		/// Second group level; blocked by its own association and the third-level one.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice gruppo di secondo livello", VEName = "ARGruppo2")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARGruppo2
		{
			get
			{
				return this.AdjustValue(this._Cd_ARGruppo2, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_ARGruppo2 != value)
				{
					if (this._Ref_ARGruppo2.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARGruppo2", this._Cd_ARGruppo2, value);
					this._Cd_ARGruppo2 = value;
					this.SendPropertyChanged("Cd_ARGruppo2");
				}
			}
		}
		/// <summary>
		/// Third group level; only its own association is checked.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice Gruppo di terzo livello.  Ci sarà a livello di trigger una routine per valorizzare i tre campi Cd_ARGruppo1/2/3 con valori di Default.", VEName = "ARGruppo3")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARGruppo3
		{
			get
			{
				return this.AdjustValue(this._Cd_ARGruppo3, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_ARGruppo3 != value)
				{
					if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARGruppo3", this._Cd_ARGruppo3, value);
					this._Cd_ARGruppo3 = value;
					this.SendPropertyChanged("Cd_ARGruppo3");
				}
			}
		}
		/// <summary>
		/// Variable-length varchar(20) column, so AdjustValue is called without a length argument,
		/// unlike the fixed-length char columns in this class.
		/// </summary>
		[ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "ARMarca")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARMarca
		{
			get
			{
				return this.AdjustValue(this._Cd_ARMarca, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if (this._Cd_ARMarca != value)
				{
					if (this._Ref_ARMarca.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARMarca", this._Cd_ARMarca, value);
					this._Cd_ARMarca = value;
					this.SendPropertyChanged("Cd_ARMarca");
				}
			}
		}
		/// <summary>
		/// Unit-of-measure code, char(2), guarded by its association like the other foreign-key
		/// codes.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "ARMisura")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARMisura
		{
			get
			{
				return this.AdjustValue(this._Cd_ARMisura, true, 2);
			}
			set
			{
				value = this.AdjustValue(value, true, 2);
				if (this._Cd_ARMisura != value)
				{
					if (this._Ref_ARMisura.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARMisura", this._Cd_ARMisura, value);
					this._Cd_ARMisura = value;
					this.SendPropertyChanged("Cd_ARMisura");
				}
			}
		}
		/// <summary>
		/// Fixed-length char(8) code with no association, so its setter skips the EntityRef check
		/// and only normalizes, compares and notifies.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 175, Description = "Codice Nomenclatura combinata")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(8) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARNomenclatura
		{
			get
			{
				return this.AdjustValue(this._Cd_ARNomenclatura, true, 8);
			}
			set
			{
				value = this.AdjustValue(value, true, 8);
				if (this._Cd_ARNomenclatura != value)
				{
					this.SendPropertyChanging("Cd_ARNomenclatura", this._Cd_ARNomenclatura, value);
					this._Cd_ARNomenclatura = value;
					this.SendPropertyChanged("Cd_ARNomenclatura");
				}
			}
		}
		/// <summary>
		/// Planning class code, char(5), adjusted to length 5 and guarded by its association.
		/// </summary>
		[ColumnEx(Length = 5, SqlUserTypeId = 175, Description = "Classe di pianificazione", VEName = "ARPrdClasse")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(5) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARPrdClasse
		{
			get
			{
				return this.AdjustValue(this._Cd_ARPrdClasse, true, 5);
			}
			set
			{
				value = this.AdjustValue(value, true, 5);
				if (this._Cd_ARPrdClasse != value)
				{
					if (this._Ref_ARPrdClasse.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARPrdClasse", this._Cd_ARPrdClasse, value);
					this._Cd_ARPrdClasse = value;
					this.SendPropertyChanged("Cd_ARPrdClasse");
				}
			}
		}
		/// <summary>
		/// Unlike the other plain code columns, AutoSync.Always makes LINQ to SQL read this value
		/// back after inserts and updates, so a value produced on the server replaces the one
		/// assigned here.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice stato dell'Articolo.", VEName = "ARStato")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string Cd_ARStato
		{
			get
			{
				return this.AdjustValue(this._Cd_ARStato, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_ARStato != value)
				{
					if (this._Ref_ARStato.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARStato", this._Cd_ARStato, value);
					this._Cd_ARStato = value;
					this.SendPropertyChanged("Cd_ARStato");
				}
			}
		}
		/// <summary>
		/// First of four char(12) codes that share the CAVda association target; each has its own
		/// EntityRef, so each is guarded independently.
		/// </summary>
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CAVda")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CAVda_AE
		{
			get
			{
				return this.AdjustValue(this._Cd_CAVda_AE, true, 12);
			}
			set
			{
				value = this.AdjustValue(value, true, 12);
				if (this._Cd_CAVda_AE != value)
				{
					if (this._Ref_CAVda_AE.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CAVda_AE", this._Cd_CAVda_AE, value);
					this._Cd_CAVda_AE = value;
					this.SendPropertyChanged("Cd_CAVda_AE");
				}
			}
		}
		/// <summary>
		/// Same shape as Cd_CAVda_AE, guarded only by its own reference.
		/// </summary>
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CAVda")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CAVda_AI
		{
			get
			{
				return this.AdjustValue(this._Cd_CAVda_AI, true, 12);
			}
			set
			{
				value = this.AdjustValue(value, true, 12);
				if (this._Cd_CAVda_AI != value)
				{
					if (this._Ref_CAVda_AI.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CAVda_AI", this._Cd_CAVda_AI, value);
					this._Cd_CAVda_AI = value;
					this.SendPropertyChanged("Cd_CAVda_AI");
				}
			}
		}
		/// <summary>
		/// Same shape as the other CAVda codes, guarded only by its own reference.
		/// </summary>
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CAVda")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CAVda_VE
		{
			get
			{
				return this.AdjustValue(this._Cd_CAVda_VE, true, 12);
			}
			set
			{
				value = this.AdjustValue(value, true, 12);
				if (this._Cd_CAVda_VE != value)
				{
					if (this._Ref_CAVda_VE.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CAVda_VE", this._Cd_CAVda_VE, value);
					this._Cd_CAVda_VE = value;
					this.SendPropertyChanged("Cd_CAVda_VE");
				}
			}
		}
		/// <summary>
		/// Last CAVda code; changing it is blocked only when its own reference is loaded or
		/// assigned.
		/// </summary>
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CAVda")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CAVda_VI
		{
			get
			{
				return this.AdjustValue(this._Cd_CAVda_VI, true, 12);
			}
			set
			{
				value = this.AdjustValue(value, true, 12);
				if (this._Cd_CAVda_VI != value)
				{
					if (this._Ref_CAVda_VI.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CAVda_VI", this._Cd_CAVda_VI, value);
					this._Cd_CAVda_VI = value;
					this.SendPropertyChanged("Cd_CAVda_VI");
				}
			}
		}
		/// <summary>
		/// First of four char(12) codes that reference CGConto, each with a separate EntityRef and
		/// guard.
		/// </summary>
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_AE
		{
			get
			{
				return this.AdjustValue(this._Cd_CGConto_AE, true, 12);
			}
			set
			{
				value = this.AdjustValue(value, true, 12);
				if (this._Cd_CGConto_AE != value)
				{
					if (this._Ref_CGConto_AE.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CGConto_AE", this._Cd_CGConto_AE, value);
					this._Cd_CGConto_AE = value;
					this.SendPropertyChanged("Cd_CGConto_AE");
				}
			}
		}
		/// <summary>
		/// Same pattern as Cd_CGConto_AE, guarded by its own reference only.
		/// </summary>
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_AI
		{
			get
			{
				return this.AdjustValue(this._Cd_CGConto_AI, true, 12);
			}
			set
			{
				value = this.AdjustValue(value, true, 12);
				if (this._Cd_CGConto_AI != value)
				{
					if (this._Ref_CGConto_AI.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CGConto_AI", this._Cd_CGConto_AI, value);
					this._Cd_CGConto_AI = value;
					this.SendPropertyChanged("Cd_CGConto_AI");
				}
			}
		}
		/// <summary>
		/// Same pattern as the other CGConto codes, guarded by its own reference only.
		/// </summary>
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_VE
		{
			get
			{
				return this.AdjustValue(this._Cd_CGConto_VE, true, 12);
			}
			set
			{
				value = this.AdjustValue(value, true, 12);
				if (this._Cd_CGConto_VE != value)
				{
					if (this._Ref_CGConto_VE.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CGConto_VE", this._Cd_CGConto_VE, value);
					this._Cd_CGConto_VE = value;
					this.SendPropertyChanged("Cd_CGConto_VE");
				}
			}
		}
		/// <summary>
		/// Last CGConto code; like the others, it adjusts to length 12 before comparing.
		/// </summary>
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_VI
		{
			get
			{
				return this.AdjustValue(this._Cd_CGConto_VI, true, 12);
			}
			set
			{
				value = this.AdjustValue(value, true, 12);
				if (this._Cd_CGConto_VI != value)
				{
					// Throws before any notification, so a blocked assignment leaves both the
					// field and the change tracking untouched.
					if (this._Ref_CGConto_VI.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CGConto_VI", this._Cd_CGConto_VI, value);
					this._Cd_CGConto_VI = value;
					this.SendPropertyChanged("Cd_CGConto_VI");
				}
			}
		}
	}
}
