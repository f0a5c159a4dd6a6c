/*
 * Declares the column and association half of the Intra entity for LINQ to SQL. Each column keeps
 * a private backing field named in its Storage setting. Each column setter returns early on an
 * equal value; otherwise it raises PropertyChanging, stores the value and raises PropertyChanged
 * with the column name. Most key columns that feed an association refuse to change once that
 * association has been loaded or assigned, and the association setters keep the key fields and the
 * other entity's reverse collection in step. Provvisorio and Sorgente are computed in their
 * getters from other columns, mirroring SQL expressions declared in their attributes.
 */
#pragma warning disable 1591

namespace Tornenix.Sme.QDM.ADB
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	using System.Collections.Generic;
    using System.Linq.Expressions;
	using Tornenix.Sme.Core.DataModels;
	using Newtonsoft.Json;
	   using Tornenix.Sme.Core.Extensions; 
	
	public partial class Intra : Tornenix.Sme.IEntity<Intra> , System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		#region Columns

		#region Id_Intra		

		/// <summary>
		/// Hidden from IntelliSense only. LINQ to SQL finds this field through the Storage string
		/// below, so renaming it without updating that string breaks the mapping, and the same
		/// holds for every column field here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _Id_Intra;

		/// <summary>
		/// With IsDbGenerated and AutoSync.OnInsert, the identity column produces the value and
		/// LINQ to SQL reads it back after an insert; until then a new entity holds 0. PK, FindByPK
		/// and ToString in the other part all key on this property.
		/// </summary>
		[ColumnEx(Length=4, Precision=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Intra", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		public int Id_Intra
		{
			get
			{
				return this._Id_Intra;
			}
			set
			{
				// Assigning the value already held returns here without events, so LINQ to SQL
				// records no change and listeners are not woken.
				if ((this._Id_Intra != value))
				{
					// PropertyChanging goes out before the field changes, which lets LINQ to SQL's
					// change tracking copy the original values first; moving the assignment above
					// it would lose them.
					this.SendPropertyChanging();
					this._Id_Intra = value;
					this.SendPropertyChanged("Id_Intra");
				}
			}
		}

		#endregion
		#region Anno		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Nullable<System.Int16> _Anno;

		/// <summary>
		/// A nullable smallint. After a JSON round trip through the hooks in the other part, both
		/// null and 0 arrive as null; for example, Anno 0 is written as 0 and read back as null.
		/// </summary>
		[ColumnEx(Length=2, Precision=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anno", DbType="smallint Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.Int16> Anno
		{
			get
			{
				return this._Anno;
			}
			set
			{
				if ((this._Anno != value))
				{
					this.SendPropertyChanging();
					this._Anno = value;
					this.SendPropertyChanged("Anno");
				}
			}
		}

		#endregion
		#region Cambio		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private decimal _Cambio;

		/// <summary>
		/// Not nullable, so the serialization hooks leave it alone, and the database keeps six
		/// decimal places. Its DefaultTS of "1" matches the 1M set by the constructor.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="1")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cambio", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Cambio
		{
			get
			{
				return this._Cambio;
			}
			set
			{
				if ((this._Cambio != value))
				{
					this.SendPropertyChanging();
					this._Cambio = value;
					this.SendPropertyChanged("Cambio");
				}
			}
		}

		#endregion
		#region Cd_ARNomenclatura		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_ARNomenclatura;

		/// <summary>
		/// A fixed-width char(8) code with no association or guard; an empty string becomes null
		/// after JSON input.
		/// </summary>
		[ColumnEx(Length=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARNomenclatura", DbType="char(8) Null", UpdateCheck=UpdateCheck.WhenChanged)]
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

		#endregion
		#region Cd_CF		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CF;

		/// <summary>
		/// VEName and VEOtherKey point at the same CF lookup that the Ref_CF association declares
		/// through Cd_CF.
		/// </summary>
		[ColumnEx(Length=7, VEName="CF", VEOtherKey="Cd_CF")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF
		{
			get
			{
				return this._Cd_CF;
			}
			set
			{
				if ((this._Cd_CF != value))
				{
					// Once Ref_CF has been loaded or assigned, the code can change only through
					// Ref_CF. Even assigning null to Ref_CF counts as assigned, so afterwards this
					// setter throws for any different value.
					if (this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}

		#endregion
		#region Cd_IntraConsegna		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_IntraConsegna;

		[ColumnEx(Length=1, VEName="IntraConsegna", VEOtherKey="Cd_IntraConsegna")]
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
					// Same rule as Cd_CF, tied to Ref_IntraConsegna: a loaded or assigned
					// reference makes a direct code change throw
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Ref_IntraConsegna.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_IntraConsegna = value;
					this.SendPropertyChanged("Cd_IntraConsegna");
				}
			}
		}

		#endregion
		#region Cd_IntraErogazione		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_IntraErogazione;

		[ColumnEx(Length=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraErogazione", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraErogazione
		{
			get
			{
				return this._Cd_IntraErogazione;
			}
			set
			{
				// No reference check here, although Ref_IntraCd_IntraErogazione in the other part
				// maps to this column. That property's setter never writes this field, so the two
				// can be changed independently.
				if ((this._Cd_IntraErogazione != value))
				{
					this.SendPropertyChanging();
					this._Cd_IntraErogazione = value;
					this.SendPropertyChanged("Cd_IntraErogazione");
				}
			}
		}

		#endregion
		#region Cd_IntraIncasso		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_IntraIncasso;

		[ColumnEx(Length=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraIncasso", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraIncasso
		{
			get
			{
				return this._Cd_IntraIncasso;
			}
			set
			{
				// As with Cd_IntraErogazione, there is no guard, and Ref_IntraCd_IntraIncasso
				// never writes this field.
				if ((this._Cd_IntraIncasso != value))
				{
					this.SendPropertyChanging();
					this._Cd_IntraIncasso = value;
					this.SendPropertyChanged("Cd_IntraIncasso");
				}
			}
		}

		#endregion
		#region Cd_IntraServizio		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_IntraServizio;

		/// <summary>
		/// A six-character code whose setter has no reference guard.
		/// </summary>
		[ColumnEx(Length=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraServizio", DbType="char(6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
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

		#endregion
		#region Cd_IntraTransazione		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_IntraTransazione;

		[ColumnEx(Length=1, VEName="IntraTransazione", VEOtherKey="Cd_IntraTransazione")]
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
					// Guarded by Ref_IntraTransazione; once that reference is loaded or assigned,
					// change the code through that property.
					if (this._Ref_IntraTransazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_IntraTransazione = value;
					this.SendPropertyChanged("Cd_IntraTransazione");
				}
			}
		}

		#endregion
		#region Cd_IntraTrasporto		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_IntraTrasporto;

		[ColumnEx(Length=1, VEName="IntraTrasporto", VEOtherKey="Cd_IntraTrasporto")]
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
					// Guarded by Ref_IntraTrasporto in the same way.
					if (this._Ref_IntraTrasporto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_IntraTrasporto = value;
					this.SendPropertyChanged("Cd_IntraTrasporto");
				}
			}
		}

		#endregion
		#region Cd_Nazione		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_Nazione;

		[ColumnEx(Length=2, VEName="Nazione", VEOtherKey="Cd_Nazione")]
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
					// Only Ref_Nazione guards this field; each of the other four country codes has
					// its own reference.
					if (this._Ref_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Nazione = value;
					this.SendPropertyChanged("Cd_Nazione");
				}
			}
		}

		#endregion
		#region Cd_Nazione_Destinazione		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_Nazione_Destinazione;

		[ColumnEx(Length=2, VEName="Nazione", VEOtherKey="Cd_Nazione")]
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
					// This code is the whole key of Ref_Nazione_Destinazione and also the first
					// half of Ref_Provincia_Destinazione's composite key, so either reference
					// being loaded or assigned blocks a direct change.
					if (this._Ref_Nazione_Destinazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_Provincia_Destinazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Nazione_Destinazione = value;
					this.SendPropertyChanged("Cd_Nazione_Destinazione");
				}
			}
		}

		#endregion
		#region Cd_Nazione_Origine		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_Nazione_Origine;

		[ColumnEx(Length=2, VEName="Nazione", VEOtherKey="Cd_Nazione")]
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
					// Same double check as Cd_Nazione_Destinazione, against Ref_Nazione_Origine
					// and Ref_Provincia_Origine.
					if (this._Ref_Nazione_Origine.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_Provincia_Origine.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Nazione_Origine = value;
					this.SendPropertyChanged("Cd_Nazione_Origine");
				}
			}
		}

		#endregion
		#region Cd_Nazione_Pagamento		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_Nazione_Pagamento;

		[ColumnEx(Length=2, VEName="Nazione", VEOtherKey="Cd_Nazione")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione_Pagamento", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione_Pagamento
		{
			get
			{
				return this._Cd_Nazione_Pagamento;
			}
			set
			{
				if ((this._Cd_Nazione_Pagamento != value))
				{
					// Tied only to Ref_Nazione_Pagamento; no province key shares this column.
					if (this._Ref_Nazione_Pagamento.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Nazione_Pagamento = value;
					this.SendPropertyChanged("Cd_Nazione_Pagamento");
				}
			}
		}

		#endregion
		#region Cd_Nazione_Provenienza		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_Nazione_Provenienza;

		[ColumnEx(Length=2, VEName="Nazione", VEOtherKey="Cd_Nazione")]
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
					// Tied only to Ref_Nazione_Provenienza.
					if (this._Ref_Nazione_Provenienza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Nazione_Provenienza = value;
					this.SendPropertyChanged("Cd_Nazione_Provenienza");
				}
			}
		}

		#endregion
		#region Cd_Provincia_Destinazione		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_Provincia_Destinazione;

		/// <summary>
		/// Second half of the composite key that pairs Cd_Nazione_Destinazione with
		/// Cd_Provincia_Destinazione, as VEThisKey lists. Only the province reference guards it,
		/// because Cd_Nazione_Destinazione's setter checks the country half.
		/// </summary>
		[ColumnEx(Length=3, VEName="Provincia", VEThisKey="Cd_Nazione_Destinazione,Cd_Provincia_Destinazione", VEOtherKey="Cd_Nazione,Cd_Provincia")]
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
					if (this._Ref_Provincia_Destinazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Provincia_Destinazione = value;
					this.SendPropertyChanged("Cd_Provincia_Destinazione");
				}
			}
		}

		#endregion
		#region Cd_Provincia_Origine		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_Provincia_Origine;

		/// <summary>
		/// Origin counterpart of Cd_Provincia_Destinazione, paired with Cd_Nazione_Origine.
		/// </summary>
		[ColumnEx(Length=3, VEName="Provincia", VEThisKey="Cd_Nazione_Origine,Cd_Provincia_Origine", VEOtherKey="Cd_Nazione,Cd_Provincia")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia_Origine", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Provincia_Origine
		{
			get
			{
				return this._Cd_Provincia_Origine;
			}
			set
			{
				if ((this._Cd_Provincia_Origine != value))
				{
					if (this._Ref_Provincia_Origine.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Provincia_Origine = value;
					this.SendPropertyChanged("Cd_Provincia_Origine");
				}
			}
		}

		#endregion
		#region Cd_Simulazione		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_Simulazione;

		/// <summary>
		/// Besides its association, this code drives Provvisorio: any non-null value, even an empty
		/// string, makes that getter return true. Setting it raises PropertyChanged only for
		/// Cd_Simulazione, not for Provvisorio.
		/// </summary>
		[ColumnEx(Length=3, VEName="Simulazione", VEOtherKey="Cd_Simulazione")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Simulazione", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Simulazione
		{
			get
			{
				return this._Cd_Simulazione;
			}
			set
			{
				if ((this._Cd_Simulazione != value))
				{
					if (this._Ref_Simulazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Simulazione = value;
					this.SendPropertyChanged("Cd_Simulazione");
				}
			}
		}

		#endregion
		#region Cd_VL		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_VL;

		/// <summary>
		/// DefaultTS "EUR" matches the constructor value, yet the column is nullable, and the
		/// Ref_VL setter clears it to null when given null.
		/// </summary>
		[ColumnEx(Length=3, DefaultTS="\"EUR\"", VEName="VL", VEOtherKey="Cd_VL")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VL", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_VL
		{
			get
			{
				return this._Cd_VL;
			}
			set
			{
				if ((this._Cd_VL != value))
				{
					if (this._Ref_VL.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}

		#endregion
		#region DataDoc		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataDoc;

		/// <summary>
		/// A nullable smalldatetime. The serialization hooks use default(DateTime) as its null
		/// placeholder, so a DataDoc that really holds that value also comes back null.
		/// </summary>
		[ColumnEx(Length=4, Precision=16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDoc", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> DataDoc
		{
			get
			{
				return this._DataDoc;
			}
			set
			{
				if ((this._DataDoc != value))
				{
					this.SendPropertyChanging();
					this._DataDoc = value;
					this.SendPropertyChanged("DataDoc");
				}
			}
		}

		#endregion
		#region DataReg		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.DateTime _DataReg;

		/// <summary>
		/// SQL Server's smalldatetime keeps whole minutes, so the DateTime.Now seeded by the
		/// constructor can come back from the database rounded; for instance, 10:15:40 reads back
		/// as 10:16.
		/// </summary>
		[ColumnEx(Length=4, Precision=16, DefaultTS="new Date()")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataReg", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.DateTime DataReg
		{
			get
			{
				return this._DataReg;
			}
			set
			{
				if ((this._DataReg != value))
				{
					this.SendPropertyChanging();
					this._DataReg = value;
					this.SendPropertyChanged("DataReg");
				}
			}
		}

		#endregion
		#region Decimali		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private byte _Decimali;

		/// <summary>
		/// tinyint maps to byte, so the range is 0 to 255; the constructor and DefaultTS both start
		/// it at 2.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, DefaultTS="2")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Decimali", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Decimali
		{
			get
			{
				return this._Decimali;
			}
			set
			{
				if ((this._Decimali != value))
				{
					this.SendPropertyChanging();
					this._Decimali = value;
					this.SendPropertyChanged("Decimali");
				}
			}
		}

		#endregion
		#region Id_CGMovT		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovT;

		/// <summary>
		/// Feeds Sorgente: when Id_DOTes is null, a value here makes Sorgente return "C". Changes
		/// raise PropertyChanged for Id_CGMovT only, so bindings to Sorgente are not told.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, VEName="CGMovT", VEOtherKey="Id_CGMovT")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<int> Id_CGMovT
		{
			get
			{
				return this._Id_CGMovT;
			}
			set
			{
				if ((this._Id_CGMovT != value))
				{
					// Guarded by Ref_CGMovT; once that reference is loaded or assigned, go through
					// Ref_CGMovT instead.
					if (this._Ref_CGMovT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
				}
			}
		}

		#endregion
		#region Id_DOTes		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_DOTes;

		/// <summary>
		/// Takes precedence in Sorgente: any value here yields "D", whatever Id_CGMovT holds.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, VEName="DOTes", VEOtherKey="Id_DOTes")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DOTes", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<int> Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				if ((this._Id_DOTes != value))
				{
					// Guarded by Ref_DOTes like the other key setters.
					if (this._Ref_DOTes.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_DOTes = value;
					this.SendPropertyChanged("Id_DOTes");
				}
			}
		}

		#endregion
		#region ImportoE		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private decimal _ImportoE;

		/// <summary>
		/// Two decimal places in the database, against six for ImportoV and Cambio. Both amounts
		/// start at 0 and are not nullable.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal ImportoE
		{
			get
			{
				return this._ImportoE;
			}
			set
			{
				if ((this._ImportoE != value))
				{
					this.SendPropertyChanging();
					this._ImportoE = value;
					this.SendPropertyChanged("ImportoE");
				}
			}
		}

		#endregion
		#region ImportoV		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private decimal _ImportoV;

		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal ImportoV
		{
			get
			{
				return this._ImportoV;
			}
			set
			{
				if ((this._ImportoV != value))
				{
					this.SendPropertyChanging();
					this._ImportoV = value;
					this.SendPropertyChanged("ImportoV");
				}
			}
		}

		#endregion
		#region MassaNetta		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Nullable<decimal> _MassaNetta;

		/// <summary>
		/// A nullable numeric(18,2). Like UnitaSupplettiva and ValoreStatistico, a value of 0 comes
		/// back as null after JSON input.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MassaNetta", DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<decimal> MassaNetta
		{
			get
			{
				return this._MassaNetta;
			}
			set
			{
				if ((this._MassaNetta != value))
				{
					this.SendPropertyChanging();
					this._MassaNetta = value;
					this.SendPropertyChanged("MassaNetta");
				}
			}
		}

		#endregion
		#region Mese		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Nullable<System.Int16> _Mese;

		/// <summary>
		/// A nullable smallint; 0 and null become indistinguishable across JSON, as for Anno and
		/// Trimestre.
		/// </summary>
		[ColumnEx(Length=2, Precision=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mese", DbType="smallint Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.Int16> Mese
		{
			get
			{
				return this._Mese;
			}
			set
			{
				if ((this._Mese != value))
				{
					this.SendPropertyChanging();
					this._Mese = value;
					this.SendPropertyChanged("Mese");
				}
			}
		}

		#endregion
		#region NumeroDoc		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _NumeroDoc;

		/// <summary>
		/// varchar(15), with values normalised by the setter below.
		/// </summary>
		[ColumnEx(Length=15)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroDoc", DbType="varchar(15) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string NumeroDoc
		{
			get
			{
				return this._NumeroDoc;
			}
			set
			{
				// The incoming value is run through NullSafeTrimEnd before the comparison, so the
				// change test and the stored text both use the normalised form. A value that
				// differs only in what that call removes raises no events.
				value = value.NullSafeTrimEnd();
				if ((this._NumeroDoc != value))
				{
					this.SendPropertyChanging();
					this._NumeroDoc = value;
					this.SendPropertyChanged("NumeroDoc");
				}
			}
		}

		#endregion
		#region PartitaIva		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PartitaIva;

		/// <summary>
		/// varchar(17), normalised the same way as NumeroDoc.
		/// </summary>
		[ColumnEx(Length=17)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartitaIva", DbType="varchar(17) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string PartitaIva
		{
			get
			{
				return this._PartitaIva;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._PartitaIva != value))
				{
					this.SendPropertyChanging();
					this._PartitaIva = value;
					this.SendPropertyChanged("PartitaIva");
				}
			}
		}

		#endregion
		#region Provvisorio		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Nullable<bool> _Provvisorio;

		/// <summary>
		/// The database computes this column with the ExpressionTSQL rule. With IsDbGenerated and
		/// AutoSync.Always, the result is read back into _Provvisorio after every insert and
		/// update. DepOnColums lists the two columns the rule uses.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, ExpressionTSQL="(CONVERT([bit],case when [ProvvisorioDaDocumento]=(1) OR [Cd_Simulazione] IS NOT NULL then (1) else (0) end,(0)))", ExpressionTS="(((({0}.ProvvisorioDaDocumento || !{0}.Cd_Simulazione.trimEnd()) ? 1 : 0))) != 0", DepOnColums="Cd_Simulazione,ProvvisorioDaDocumento")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvisorio", DbType="bit Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public System.Nullable<bool> Provvisorio
		{
			get
			{
				// Recomputes from current values instead of reading _Provvisorio, and has no
				// setter. Example: ProvvisorioDaDocumento false with Cd_Simulazione null gives
				// false, and Cd_Simulazione "S01" with the flag false gives true. The result is
				// never null despite the nullable type.
				return ((((ProvvisorioDaDocumento || (Cd_Simulazione != null)))==true) ? 1 : 0) != 0;
			}
		}

		#endregion
		#region ProvvisorioDaDocumento		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private bool _ProvvisorioDaDocumento;

		/// <summary>
		/// One of the two inputs of Provvisorio; changing it raises no PropertyChanged for
		/// Provvisorio.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvvisorioDaDocumento", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool ProvvisorioDaDocumento
		{
			get
			{
				return this._ProvvisorioDaDocumento;
			}
			set
			{
				if ((this._ProvvisorioDaDocumento != value))
				{
					this.SendPropertyChanging();
					this._ProvvisorioDaDocumento = value;
					this.SendPropertyChanged("ProvvisorioDaDocumento");
				}
			}
		}

		#endregion
		#region Ret_Anno		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Nullable<int> _Ret_Anno;

		/// <summary>
		/// A nullable int; 0 turns into null after JSON input, as for Ret_Prog.
		/// </summary>
		[ColumnEx(Length=4, Precision=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ret_Anno", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<int> Ret_Anno
		{
			get
			{
				return this._Ret_Anno;
			}
			set
			{
				if ((this._Ret_Anno != value))
				{
					this.SendPropertyChanging();
					this._Ret_Anno = value;
					this.SendPropertyChanged("Ret_Anno");
				}
			}
		}

		#endregion
		#region Ret_Del		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private bool _Ret_Del;

		/// <summary>
		/// Not nullable, and defaulted to false by both the constructor and DefaultTS, so the JSON
		/// hooks never touch it.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ret_Del", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Ret_Del
		{
			get
			{
				return this._Ret_Del;
			}
			set
			{
				if ((this._Ret_Del != value))
				{
					this.SendPropertyChanging();
					this._Ret_Del = value;
					this.SendPropertyChanged("Ret_Del");
				}
			}
		}

		#endregion
		#region Ret_Prog		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Nullable<int> _Ret_Prog;

		/// <summary>
		/// A nullable int handled like Ret_Anno.
		/// </summary>
		[ColumnEx(Length=4, Precision=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ret_Prog", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<int> Ret_Prog
		{
			get
			{
				return this._Ret_Prog;
			}
			set
			{
				if ((this._Ret_Prog != value))
				{
					this.SendPropertyChanging();
					this._Ret_Prog = value;
					this.SendPropertyChanged("Ret_Prog");
				}
			}
		}

		#endregion
		#region Ret_Protocollo		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Ret_Protocollo;

		/// <summary>
		/// varchar(6), normalised through NullSafeTrimEnd like NumeroDoc; Ret_Sezione below behaves
		/// the same way.
		/// </summary>
		[ColumnEx(Length=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ret_Protocollo", DbType="varchar(6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Ret_Protocollo
		{
			get
			{
				return this._Ret_Protocollo;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Ret_Protocollo != value))
				{
					this.SendPropertyChanging();
					this._Ret_Protocollo = value;
					this.SendPropertyChanged("Ret_Protocollo");
				}
			}
		}

		#endregion
		#region Ret_Sezione		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Ret_Sezione;

		[ColumnEx(Length=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ret_Sezione", DbType="varchar(6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Ret_Sezione
		{
			get
			{
				return this._Ret_Sezione;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Ret_Sezione != value))
				{
					this.SendPropertyChanging();
					this._Ret_Sezione = value;
					this.SendPropertyChanged("Ret_Sezione");
				}
			}
		}

		#endregion
		#region RettificaFuoriPeriodo		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private bool _RettificaFuoriPeriodo;

		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RettificaFuoriPeriodo", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool RettificaFuoriPeriodo
		{
			get
			{
				return this._RettificaFuoriPeriodo;
			}
			set
			{
				if ((this._RettificaFuoriPeriodo != value))
				{
					this.SendPropertyChanging();
					this._RettificaFuoriPeriodo = value;
					this.SendPropertyChanged("RettificaFuoriPeriodo");
				}
			}
		}

		#endregion
		#region Sorgente		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Sorgente;

		/// <summary>
		/// Computed by the database from the two ids and, like Provvisorio, read back into
		/// _Sorgente after inserts and updates. The SQL expression tests Id_DoTes before Id_CGMovT,
		/// the same order as the getter.
		/// </summary>
		[ColumnEx(Length=1, ExpressionTSQL="(case when [Id_DoTes] IS NOT NULL then 'D' when [Id_CGMovT] IS NOT NULL then 'C' else 'M' end)", ExpressionTS="((!{0}.Id_DOTes) ? \"D\" : ((!{0}.Id_CGMovT) ? \"C\" : \"M\"))", DepOnColums="Id_CGMovT,Id_DoTes")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sorgente", DbType="varchar(1) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string Sorgente
		{
			get
			{
				// Example: Id_DOTes 7 with Id_CGMovT 3 gives "D", Id_DOTes null with Id_CGMovT 3
				// gives "C", and both null give "M". _Sorgente is never read here.
				return (((Id_DOTes.HasValue)==true) ? "D" : (((Id_CGMovT.HasValue)==true) ? "C" : "M"));
			}
		}

		#endregion
		#region Tipo		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Tipo;

		/// <summary>
		/// char(1) NOT NULL, with "B" as the fallback in the constructor, the getter and the setter
		/// alike.
		/// </summary>
		[ColumnEx(Length=1, DefaultTS="\"B\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Tipo
		{
			get
			{
				// Covers a null that reaches _Tipo without going through the setter, such as a
				// direct field copy, so readers always get a value.
				return this._Tipo ?? "B";
			}
			set
			{
				// Null is turned into "B" before the comparison, so when _Tipo is already "B",
				// assigning null raises no events.
				value = value ?? "B";
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}

		#endregion
		#region Trimestre		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Nullable<System.Int16> _Trimestre;

		/// <summary>
		/// A nullable smallint; 0 and null merge across JSON, as for Anno and Mese.
		/// </summary>
		[ColumnEx(Length=2, Precision=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Trimestre", DbType="smallint Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.Int16> Trimestre
		{
			get
			{
				return this._Trimestre;
			}
			set
			{
				if ((this._Trimestre != value))
				{
					this.SendPropertyChanging();
					this._Trimestre = value;
					this.SendPropertyChanged("Trimestre");
				}
			}
		}

		#endregion
		#region UnitaSupplettiva		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Nullable<decimal> _UnitaSupplettiva;

		/// <summary>
		/// A nullable numeric(18,2), handled like MassaNetta.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitaSupplettiva", DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<decimal> UnitaSupplettiva
		{
			get
			{
				return this._UnitaSupplettiva;
			}
			set
			{
				if ((this._UnitaSupplettiva != value))
				{
					this.SendPropertyChanging();
					this._UnitaSupplettiva = value;
					this.SendPropertyChanged("UnitaSupplettiva");
				}
			}
		}

		#endregion
		#region ValoreStatistico		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Nullable<decimal> _ValoreStatistico;

		/// <summary>
		/// Same handling as MassaNetta and UnitaSupplettiva.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValoreStatistico", DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<decimal> ValoreStatistico
		{
			get
			{
				return this._ValoreStatistico;
			}
			set
			{
				if ((this._ValoreStatistico != value))
				{
					this.SendPropertyChanging();
					this._ValoreStatistico = value;
					this.SendPropertyChanged("ValoreStatistico");
				}
			}
		}

		#endregion
		#region Ts		

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// The row version. IsVersion makes LINQ to SQL include it in the WHERE clause of updates
		/// and deletes and raise ChangeConflictException when the row has changed since it was
		/// read. AutoSync.Always refreshes it after each write.
		/// </summary>
		[ColumnEx(Length=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsVersion=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// Binary compares contents with != rather than references, so assigning an equal
				// byte sequence raises no events.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion
		#endregion
		#region Associations

		/// <summary>
		/// Holds the CF reference. Cd_CF's setter checks its HasLoadedOrAssignedValue, and the
		/// constructor resets it.
		/// </summary>
		private EntityRef<CF> _Ref_CF = default(EntityRef<CF>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				// Example: with nothing loaded, assigning cfA adds this Intra to cfA.Set_Intra and
				// copies cfA.Cd_CF into _Cd_CF, and assigning cfB later first removes it from
				// cfA.Set_Intra. Because of the second condition, assigning null to a never-loaded
				// reference still runs, clearing Cd_CF and marking the reference assigned.
				CF previousValue = this._Ref_CF.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove runs, so any re-entry into this setter
						// during Remove finds no previous value and skips this branch.
						this._Ref_CF.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						// The key is written to the field directly, which bypasses Cd_CF's guard
						// and raises no PropertyChanged for Cd_CF; only "Ref_CF" is announced.
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						// Detaching clears the key to null, so the row then holds no CF code.
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		
		private EntityRef<CGMovT> _Ref_CGMovT = default(EntityRef<CGMovT>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true, DeleteRule="CASCADE")]
		public CGMovT Ref_CGMovT
		{
			get
			{
				return this._Ref_CGMovT.Entity;
			}
			set
			{
				CGMovT previousValue = this._Ref_CGMovT.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGMovT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGMovT.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_CGMovT.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						// Copies the id, so Sorgente becomes "C" unless Id_DOTes is set.
						this._Id_CGMovT = value.Id_CGMovT;
					}
					else
					{
						// Clearing the reference nulls Id_CGMovT, so Sorgente then falls back to
						// "M" unless Id_DOTes is set.
						this._Id_CGMovT = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_CGMovT");
				}
			}
		}
		
		private EntityRef<DOTes> _Ref_DOTes = default(EntityRef<DOTes>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true, DeleteRule="CASCADE")]
		public DOTes Ref_DOTes
		{
			get
			{
				return this._Ref_DOTes.Entity;
			}
			set
			{
				DOTes previousValue = this._Ref_DOTes.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOTes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_DOTes.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_DOTes.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						this._Id_DOTes = value.Id_DOTes;
					}
					else
					{
						// Clearing nulls Id_DOTes, so Sorgente becomes "C" or "M" depending on
						// Id_CGMovT.
						this._Id_DOTes = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_DOTes");
				}
			}
		}
		  
		/// <summary>
		/// The reverse side is IntraConsegna.Set_Intra; assignment and clearing follow the same
		/// steps as Ref_CF.
		/// </summary>
		private EntityRef<IntraConsegna> _Ref_IntraConsegna = default(EntityRef<IntraConsegna>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_INTRAConsegna", Storage="_Ref_IntraConsegna", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna", IsForeignKey=true)]
		public IntraConsegna Ref_IntraConsegna
		{
			get
			{
				return this._Ref_IntraConsegna.Entity;
			}
			set
			{
				IntraConsegna previousValue = this._Ref_IntraConsegna.Entity;
				if (((previousValue != value) 
							|| (this._Ref_IntraConsegna.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_IntraConsegna.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_IntraConsegna.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						this._Cd_IntraConsegna = value.Cd_IntraConsegna;
					}
					else
					{
						this._Cd_IntraConsegna = default(string);
					}
					this.SendPropertyChanged("Ref_IntraConsegna");
				}
			}
		}
		
		/// <summary>
		/// Same steps as Ref_CF, keeping Cd_IntraTransazione and IntraTransazione.Set_Intra in
		/// step.
		/// </summary>
		private EntityRef<IntraTransazione> _Ref_IntraTransazione = default(EntityRef<IntraTransazione>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_INTRATransazione", Storage="_Ref_IntraTransazione", ThisKey="Cd_IntraTransazione", OtherKey="Cd_IntraTransazione", IsForeignKey=true)]
		public IntraTransazione Ref_IntraTransazione
		{
			get
			{
				return this._Ref_IntraTransazione.Entity;
			}
			set
			{
				IntraTransazione previousValue = this._Ref_IntraTransazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_IntraTransazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_IntraTransazione.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_IntraTransazione.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						this._Cd_IntraTransazione = value.Cd_IntraTransazione;
					}
					else
					{
						this._Cd_IntraTransazione = default(string);
					}
					this.SendPropertyChanged("Ref_IntraTransazione");
				}
			}
		}
		
		/// <summary>
		/// Same steps as Ref_CF, keeping Cd_IntraTrasporto and IntraTrasporto.Set_Intra in step.
		/// </summary>
		private EntityRef<IntraTrasporto> _Ref_IntraTrasporto = default(EntityRef<IntraTrasporto>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_INTRATrasporto", Storage="_Ref_IntraTrasporto", ThisKey="Cd_IntraTrasporto", OtherKey="Cd_IntraTrasporto", IsForeignKey=true)]
		public IntraTrasporto Ref_IntraTrasporto
		{
			get
			{
				return this._Ref_IntraTrasporto.Entity;
			}
			set
			{
				IntraTrasporto previousValue = this._Ref_IntraTrasporto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_IntraTrasporto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_IntraTrasporto.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_IntraTrasporto.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						this._Cd_IntraTrasporto = value.Cd_IntraTrasporto;
					}
					else
					{
						this._Cd_IntraTrasporto = default(string);
					}
					this.SendPropertyChanged("Ref_IntraTrasporto");
				}
			}
		}
		  
		/// <summary>
		/// Nazione is the target of five associations here. This one uses Set_Intra, and the others
		/// each use their own collection: Set_Intra_Destinazione, Set_Intra_Origine,
		/// Set_Intra_Pagamento and Set_Intra_Provenienza.
		/// </summary>
		private EntityRef<Nazione> _Ref_Nazione = default(EntityRef<Nazione>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione
		{
			get
			{
				return this._Ref_Nazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Nazione.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione");
				}
			}
		}
		
		private EntityRef<Nazione> _Ref_Nazione_Destinazione = default(EntityRef<Nazione>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Nazione_Destinazione", Storage="_Ref_Nazione_Destinazione", ThisKey="Cd_Nazione_Destinazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Destinazione
		{
			get
			{
				return this._Ref_Nazione_Destinazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_Destinazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione_Destinazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Nazione_Destinazione.Entity = null;
						previousValue.Set_Intra_Destinazione.Remove(this);
					}
					this._Ref_Nazione_Destinazione.Entity = value;
					if ((value != null))
					{
						value.Set_Intra_Destinazione.Add(this);
						// Copies the country entity's own Cd_Nazione into Cd_Nazione_Destinazione,
						// because the key names differ on the two sides.
						this._Cd_Nazione_Destinazione = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione_Destinazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione_Destinazione");
				}
			}
		}
		
		private EntityRef<Nazione> _Ref_Nazione_Origine = default(EntityRef<Nazione>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Nazione_Origine", Storage="_Ref_Nazione_Origine", ThisKey="Cd_Nazione_Origine", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Origine
		{
			get
			{
				return this._Ref_Nazione_Origine.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_Origine.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione_Origine.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Nazione_Origine.Entity = null;
						previousValue.Set_Intra_Origine.Remove(this);
					}
					this._Ref_Nazione_Origine.Entity = value;
					if ((value != null))
					{
						value.Set_Intra_Origine.Add(this);
						this._Cd_Nazione_Origine = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione_Origine = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione_Origine");
				}
			}
		}
		
		private EntityRef<Nazione> _Ref_Nazione_Pagamento = default(EntityRef<Nazione>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Nazione_Pagamento", Storage="_Ref_Nazione_Pagamento", ThisKey="Cd_Nazione_Pagamento", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Pagamento
		{
			get
			{
				return this._Ref_Nazione_Pagamento.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_Pagamento.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione_Pagamento.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Nazione_Pagamento.Entity = null;
						previousValue.Set_Intra_Pagamento.Remove(this);
					}
					this._Ref_Nazione_Pagamento.Entity = value;
					if ((value != null))
					{
						value.Set_Intra_Pagamento.Add(this);
						this._Cd_Nazione_Pagamento = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione_Pagamento = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione_Pagamento");
				}
			}
		}
		
		private EntityRef<Nazione> _Ref_Nazione_Provenienza = default(EntityRef<Nazione>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Nazione_Provenienza", Storage="_Ref_Nazione_Provenienza", ThisKey="Cd_Nazione_Provenienza", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Provenienza
		{
			get
			{
				return this._Ref_Nazione_Provenienza.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_Provenienza.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione_Provenienza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Nazione_Provenienza.Entity = null;
						previousValue.Set_Intra_Provenienza.Remove(this);
					}
					this._Ref_Nazione_Provenienza.Entity = value;
					if ((value != null))
					{
						value.Set_Intra_Provenienza.Add(this);
						this._Cd_Nazione_Provenienza = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione_Provenienza = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione_Provenienza");
				}
			}
		}
		
		/// <summary>
		/// A composite key over two columns; the province entity tracks this Intra in its
		/// Set_Intra_Destinazione collection.
		/// </summary>
		private EntityRef<Provincia> _Ref_Provincia_Destinazione = default(EntityRef<Provincia>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Provincia_Destinazione", Storage="_Ref_Provincia_Destinazione", ThisKey="Cd_Nazione_Destinazione,Cd_Provincia_Destinazione", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_Destinazione
		{
			get
			{
				return this._Ref_Provincia_Destinazione.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia_Destinazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia_Destinazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Provincia_Destinazione.Entity = null;
						previousValue.Set_Intra_Destinazione.Remove(this);
					}
					this._Ref_Provincia_Destinazione.Entity = value;
					if ((value != null))
					{
						value.Set_Intra_Destinazione.Add(this);
						// Both key fields are overwritten, including Cd_Nazione_Destinazione,
						// which Ref_Nazione_Destinazione also uses. Example: a province with
						// Cd_Nazione "IT" and Cd_Provincia "MI" sets both codes, whatever country
						// Ref_Nazione_Destinazione holds.
						this._Cd_Nazione_Destinazione = value.Cd_Nazione;
						this._Cd_Provincia_Destinazione = value.Cd_Provincia;
					}
					else
					{
						// Clearing the province also nulls the country code, because the two
						// fields form one key here.
						this._Cd_Nazione_Destinazione = default(string);
						this._Cd_Provincia_Destinazione = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia_Destinazione");
				}
			}
		}
		
		/// <summary>
		/// Origin counterpart of Ref_Provincia_Destinazione, using Set_Intra_Origine and the two
		/// origin codes.
		/// </summary>
		private EntityRef<Provincia> _Ref_Provincia_Origine = default(EntityRef<Provincia>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Provincia_Origine", Storage="_Ref_Provincia_Origine", ThisKey="Cd_Nazione_Origine,Cd_Provincia_Origine", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_Origine
		{
			get
			{
				return this._Ref_Provincia_Origine.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia_Origine.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia_Origine.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Provincia_Origine.Entity = null;
						previousValue.Set_Intra_Origine.Remove(this);
					}
					this._Ref_Provincia_Origine.Entity = value;
					if ((value != null))
					{
						value.Set_Intra_Origine.Add(this);
						this._Cd_Nazione_Origine = value.Cd_Nazione;
						this._Cd_Provincia_Origine = value.Cd_Provincia;
					}
					else
					{
						this._Cd_Nazione_Origine = default(string);
						this._Cd_Provincia_Origine = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia_Origine");
				}
			}
		}
		  
		/// <summary>
		/// Assigning a Simulazione copies its code into Cd_Simulazione, which makes Provvisorio
		/// return true. Clearing it leaves Provvisorio to depend on ProvvisorioDaDocumento alone.
		/// </summary>
		private EntityRef<Simulazione> _Ref_Simulazione = default(EntityRef<Simulazione>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_Simulazione", Storage="_Ref_Simulazione", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione", IsForeignKey=true)]
		public Simulazione Ref_Simulazione
		{
			get
			{
				return this._Ref_Simulazione.Entity;
			}
			set
			{
				Simulazione previousValue = this._Ref_Simulazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Simulazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Simulazione.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_Simulazione.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						this._Cd_Simulazione = value.Cd_Simulazione;
					}
					else
					{
						this._Cd_Simulazione = default(string);
					}
					this.SendPropertyChanged("Ref_Simulazione");
				}
			}
		}
		
		/// <summary>
		/// Passing null clears Cd_VL to null, even though new entities start with "EUR".
		/// </summary>
		private EntityRef<VL> _Ref_VL = default(EntityRef<VL>);
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				VL previousValue = this._Ref_VL.Entity;
				if (((previousValue != value) 
							|| (this._Ref_VL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_VL.Entity = null;
						previousValue.Set_Intra.Remove(this);
					}
					this._Ref_VL.Entity = value;
					if ((value != null))
					{
						value.Set_Intra.Add(this);
						this._Cd_VL = value.Cd_VL;
					}
					else
					{
						this._Cd_VL = default(string);
					}
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}
		#endregion
		#region Client checks
		public bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}
		#endregion
	}
}
#pragma warning restore 1591
