/*
 * Maps one row of the CSMovimento table to a LINQ to SQL entity. Each private field is the storage
 * named in a Column attribute, and each public property reads or writes it. Some string columns
 * are normalised on the way in and out: empty text becomes NULL and trailing blanks are trimmed.
 * Six EntityRef fields hold the rows reached through foreign keys, one of them another CSMovimento
 * row. PrimaryKey2 gives the key value and the static PrimaryKey0 the key column name, in matching
 * order. Setters only assign the field and raise no change event.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Vallarex.Calbenix.Dranotra.QDM
{
    #region CSMovimento
    [global::System.Serializable]
	[global::System.Data.Linq.Mapping.Table(Name="CSMovimento")]
	public class CSMovimento
	{
		
		private int _Id_CSMovimento;
		
		private string _Cd_CF;
		
		private string _Cd_CS;
		
		private string _Cd_CSCausale;
		
		/// <summary>
		/// Non-nullable, so a new instance holds DateTime.MinValue until a date is assigned.
		/// </summary>
		private System.DateTime _DataRegistrazione;
		
		private System.Nullable<System.DateTime> _DataRiferimento;
		
		private System.Nullable<int> _Id_CGMovR;
		
		private System.Nullable<int> _Id_CGMovT;
		
		private System.Nullable<int> _Id_CSMovimento_P;
		
		private decimal _ImportoAnticipato;
		
		private decimal _ImportoIndetraibile;
		
		private decimal _ImportoMovimento;
		
		private decimal _ImportoOrdinario;
		
		private decimal _ImportoRidotto;
		
		private string _Note_CSMovimento;
		
		private decimal _PercentualeAmmortamento;
		
		private decimal _PercentualeOrdinario;
		
		private int _Segno;
		
		private bool _Simulazione;
		
		private string _TipoCausale;
		
		private decimal _ValoreParteVenduta;
		
		private bool _Venditadefinitiva;

		/// <summary>
		/// Builds a new one-element array on every call, holding the boxed Id_CSMovimento. Index 0
		/// here pairs with "Id_CSMovimento" at index 0 of PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				object[] key = new object[1];
				key[0] = this.Id_CSMovimento;
				return key;
			}
			
		}
		
		/// <summary>
		/// IsDbGenerated together with IsPrimaryKey makes LINQ to SQL leave this column out of the
		/// INSERT. It then copies the database's value into _Id_CSMovimento after SubmitChanges, so
		/// a new instance reads 0 before that.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="Id_CSMovimento", Storage="_Id_CSMovimento", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_CSMovimento
		{
			get
			{
				return this._Id_CSMovimento;
			}
			set
			{
				// No notification follows the assignment, so the inequality test only skips a
				// redundant store. The same pattern recurs in every setter below.
				if ((this._Id_CSMovimento != value))
				{
					this._Id_CSMovimento = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Cd_CF", Storage="_Cd_CF")]
		public string Cd_CF
		{
			// A null in storage is shown as the empty string, so callers never get null from this
			// property.
			get
			{
				if (_Cd_CF == null)
				    return String.Empty;
				else
                    return this._Cd_CF;
			}
			set
			{
				if ((this._Cd_CF != value))
				{
					// The setter turns "" back into null, so an empty code is saved as a database
					// NULL rather than an empty string. No trimming is applied here, unlike Cd_CS.
					this._Cd_CF = (value == String.Empty) ? null : value; 
					
				}
			}
		}
		
		/// <summary>
		/// Both accessors call TrimEnd on the string itself. Reading while _Cd_CS is null raises
		/// NullReferenceException, and so does assigning null over a stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="Cd_CS", Storage="_Cd_CS")]
		public string Cd_CS
		{
			get
			{
				// LINQ to SQL writes loaded values straight into _Cd_CS through Storage, bypassing
				// the setter, so the getter trims again for rows read from the database.
				return this._Cd_CS.TrimEnd();
			}
			set
			{
				if ((this._Cd_CS != value))
				{
					// Trailing blanks are removed on write; "CS01   " is stored as "CS01".
					this._Cd_CS = value.TrimEnd(); 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Cd_CSCausale", Storage="_Cd_CSCausale")]
		public string Cd_CSCausale
		{
			get
			{
				// Same mapping as Cd_CF: a stored NULL reads as "", and an assigned "" is stored
				// as NULL.
				if (_Cd_CSCausale == null)
				    return String.Empty;
				else
                    return this._Cd_CSCausale;
			}
			set
			{
				if ((this._Cd_CSCausale != value))
				{
					this._Cd_CSCausale = (value == String.Empty) ? null : value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="DataRegistrazione", Storage="_DataRegistrazione")]
		public System.DateTime DataRegistrazione
		{
			get
			{
				return this._DataRegistrazione;
			}
			set
			{
				if ((this._DataRegistrazione != value))
				{
					this._DataRegistrazione = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="DataRiferimento", Storage="_DataRiferimento")]
		public System.Nullable<System.DateTime> DataRiferimento
		{
			get
			{
				return this._DataRiferimento;
			}
			set
			{
				// Lifted inequality treats two nulls as equal, so reassigning null is a no-op.
				if ((this._DataRiferimento != value))
				{
					this._DataRiferimento = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Id_CGMovR", Storage="_Id_CGMovR")]
		public System.Nullable<int> Id_CGMovR
		{
			get
			{
				return this._Id_CGMovR;
			}
			set
			{
				// Nullable foreign key joined through Ref_CGMovR; null means no linked row.
				// Id_CGMovT works the same way with Ref_CGMovT.
				if ((this._Id_CGMovR != value))
				{
					this._Id_CGMovR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Id_CGMovT", Storage="_Id_CGMovT")]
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
					this._Id_CGMovT = value;
				}
			}
		}
		
		/// <summary>
		/// Holds the Id_CSMovimento of another row of this same table, resolved through
		/// Ref_CSMovimento_P; null when there is none.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="Id_CSMovimento_P", Storage="_Id_CSMovimento_P")]
		public System.Nullable<int> Id_CSMovimento_P
		{
			get
			{
				return this._Id_CSMovimento_P;
			}
			set
			{
				if ((this._Id_CSMovimento_P != value))
				{
					this._Id_CSMovimento_P = value;
				}
			}
		}
		
		/// <summary>
		/// The amount and percentage columns accept any decimal, negatives and zero included;
		/// nothing here checks range or scale or derives one amount from another.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="ImportoAnticipato", Storage="_ImportoAnticipato")]
		public decimal ImportoAnticipato
		{
			get
			{
				return this._ImportoAnticipato;
			}
			set
			{
				if ((this._ImportoAnticipato != value))
				{
					this._ImportoAnticipato = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="ImportoIndetraibile", Storage="_ImportoIndetraibile")]
		public decimal ImportoIndetraibile
		{
			get
			{
				return this._ImportoIndetraibile;
			}
			set
			{
				if ((this._ImportoIndetraibile != value))
				{
					this._ImportoIndetraibile = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="ImportoMovimento", Storage="_ImportoMovimento")]
		public decimal ImportoMovimento
		{
			get
			{
				return this._ImportoMovimento;
			}
			set
			{
				if ((this._ImportoMovimento != value))
				{
					this._ImportoMovimento = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="ImportoOrdinario", Storage="_ImportoOrdinario")]
		public decimal ImportoOrdinario
		{
			get
			{
				return this._ImportoOrdinario;
			}
			set
			{
				if ((this._ImportoOrdinario != value))
				{
					this._ImportoOrdinario = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="ImportoRidotto", Storage="_ImportoRidotto")]
		public decimal ImportoRidotto
		{
			get
			{
				return this._ImportoRidotto;
			}
			set
			{
				if ((this._ImportoRidotto != value))
				{
					this._ImportoRidotto = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Note_CSMovimento", Storage="_Note_CSMovimento")]
		public string Note_CSMovimento
		{
			// A stored NULL reads as ""; otherwise trailing whitespace is trimmed on read as well
			// as on write.
			get
			{
				if (_Note_CSMovimento == null)
				    return String.Empty;
				else
                    return this._Note_CSMovimento.TrimEnd();
			}
			set
			{
				if ((this._Note_CSMovimento != value))
				{
					// Null and "" are both stored as null. A whitespace-only note such as "   "
					// trims to "" and is stored as an empty string, not null, yet it still reads
					// back as "".
					this._Note_CSMovimento = String.IsNullOrEmpty(value) ? null : value.TrimEnd(); 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="PercentualeAmmortamento", Storage="_PercentualeAmmortamento")]
		public decimal PercentualeAmmortamento
		{
			get
			{
				return this._PercentualeAmmortamento;
			}
			set
			{
				if ((this._PercentualeAmmortamento != value))
				{
					this._PercentualeAmmortamento = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="PercentualeOrdinario", Storage="_PercentualeOrdinario")]
		public decimal PercentualeOrdinario
		{
			get
			{
				return this._PercentualeOrdinario;
			}
			set
			{
				if ((this._PercentualeOrdinario != value))
				{
					this._PercentualeOrdinario = value; 
					
				}
			}
		}
		
		/// <summary>
		/// Marked IsDbGenerated, so LINQ to SQL leaves it out of the INSERT and uses the database's
		/// value rather than anything assigned here before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="Segno", Storage="_Segno", IsDbGenerated=true)]
		public int Segno
		{
			get
			{
				return this._Segno;
			}
			set
			{
				if ((this._Segno != value))
				{
					this._Segno = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Simulazione", Storage="_Simulazione")]
		public bool Simulazione
		{
			get
			{
				return this._Simulazione;
			}
			set
			{
				if ((this._Simulazione != value))
				{
					this._Simulazione = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="TipoCausale", Storage="_TipoCausale")]
		public string TipoCausale
		{
			get
			{
				// Same null/empty mapping as Cd_CF, again without trimming.
				if (_TipoCausale == null)
				    return String.Empty;
				else
                    return this._TipoCausale;
			}
			set
			{
				if ((this._TipoCausale != value))
				{
					this._TipoCausale = (value == String.Empty) ? null : value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="ValoreParteVenduta", Storage="_ValoreParteVenduta")]
		public decimal ValoreParteVenduta
		{
			get
			{
				return this._ValoreParteVenduta;
			}
			set
			{
				if ((this._ValoreParteVenduta != value))
				{
					this._ValoreParteVenduta = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Venditadefinitiva", Storage="_Venditadefinitiva")]
		public bool Venditadefinitiva
		{
			get
			{
				return this._Venditadefinitiva;
			}
			set
			{
				if ((this._Venditadefinitiva != value))
				{
					this._Venditadefinitiva = value; 
					
				}
			}
		}
		
		/// <summary>
		/// The EntityRef fields are the Storage named by each Association attribute. LINQ to SQL
		/// fills them when entities come from a DataContext. Until then they hold no entity and the
		/// Ref_ properties return null.
		/// </summary>
		private System.Data.Linq.EntityRef<CF> _Ref_CF;
		
		private System.Data.Linq.EntityRef<CGMovR> _Ref_CGMovR;
		
		private System.Data.Linq.EntityRef<CGMovT> _Ref_CGMovT;
		
		private System.Data.Linq.EntityRef<CS> _Ref_CS;
		
		private System.Data.Linq.EntityRef<CSCausale> _Ref_CSCausale;
		
		private System.Data.Linq.EntityRef<CSMovimento> _Ref_CSMovimento_P;
		
		/// <summary>
		/// Resolved by matching Cd_CF with CF.Cd_CF. The setter swaps only the referenced object:
		/// Cd_CF keeps its earlier value after an assignment here.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_CSMovimento_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				if ((this._Ref_CF.Entity != value))
				{
				    this._Ref_CF.Entity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Association(Name="FK_CSMovimento_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true)]
		public CGMovR Ref_CGMovR
		{
			get
			{
				return this._Ref_CGMovR.Entity;
			}
			set
			{
				if ((this._Ref_CGMovR.Entity != value))
				{
				    this._Ref_CGMovR.Entity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Association(Name="FK_CSMovimento_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
		public CGMovT Ref_CGMovT
		{
			get
			{
				return this._Ref_CGMovT.Entity;
			}
			set
			{
				if ((this._Ref_CGMovT.Entity != value))
				{
				    this._Ref_CGMovT.Entity = value;
				}
			}
		}
		
		/// <summary>
		/// Joins Cd_CS to CS.Cd_CS. Assigning here does not change Cd_CS.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_CSMovimento_CS", Storage="_Ref_CS", ThisKey="Cd_CS", OtherKey="Cd_CS", IsForeignKey=true)]
		public CS Ref_CS
		{
			get
			{
				return this._Ref_CS.Entity;
			}
			set
			{
				if ((this._Ref_CS.Entity != value))
				{
				    this._Ref_CS.Entity = value;
				}
			}
		}
		
		/// <summary>
		/// Joins Cd_CSCausale to CSCausale.Cd_CSCausale. Assigning here does not change
		/// Cd_CSCausale.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_CSMovimento_CSCausale", Storage="_Ref_CSCausale", ThisKey="Cd_CSCausale", OtherKey="Cd_CSCausale", IsForeignKey=true)]
		public CSCausale Ref_CSCausale
		{
			get
			{
				return this._Ref_CSCausale.Entity;
			}
			set
			{
				if ((this._Ref_CSCausale.Entity != value))
				{
				    this._Ref_CSCausale.Entity = value;
				}
			}
		}
		
		/// <summary>
		/// Self-association: Id_CSMovimento_P is matched against Id_CSMovimento of another
		/// CSMovimento row. While the key is null, Entity stays null.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_CSMovimento_CSMovimento_P", Storage="_Ref_CSMovimento_P", ThisKey="Id_CSMovimento_P", OtherKey="Id_CSMovimento", IsForeignKey=true)]
		public CSMovimento Ref_CSMovimento_P
		{
			get
			{
				return this._Ref_CSMovimento_P.Entity;
			}
			set
			{
				if ((this._Ref_CSMovimento_P.Entity != value))
				{
				    this._Ref_CSMovimento_P.Entity = value;
				}
			}
		}
		
		/// <summary>
		/// A single static list shared by all instances, giving the key column name in the same
		/// order as the values from PrimaryKey2.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> { "Id_CSMovimento" };
	}
	#endregion
}
