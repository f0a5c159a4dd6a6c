/*
 * Maps the DBFase table to a LINQ to SQL entity. Each row belongs to one DBCiclo row through
 * Id_DBCiclo and can point to another DBFase row through Id_DBFase_Next. Besides an identity key,
 * it carries text and code columns, decimal columns in E/I pairs, quantities, a level and a
 * sequence. Seven EntityRef fields resolve related rows, including two separate links to ARMisura.
 * As in the other entities, setters only store values, some string columns are trimmed or mapped
 * between "" and NULL, and PrimaryKey2 with PrimaryKey0 expose the key.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Vallarex.Calbenix.Dranotra.QDM
{
    #region DBFase
    [global::System.Serializable]
	[global::System.Data.Linq.Mapping.Table(Name="DBFase")]
	public class DBFase
	{
		
		private int _Id_DBFase;
		
		private string _Articolo;
		
		private decimal _AttesaE;
		
		private decimal _AttesaI;
		
		private decimal _AttrezzaggioE;
		
		private decimal _AttrezzaggioI;
		
		private string _Cd_AR;
		
		private string _Cd_ARMisura;
		
		private string _Cd_ARMisura_Fatt;
		
		private string _Cd_PRAttivita;
		
		private string _Cd_PRRisorsa;
		
		private decimal _CodaE;
		
		private decimal _CodaI;
		
		private string _Descrizione;
		
		private decimal _DivisoreGenericoE;
		
		private decimal _DivisoreGenericoI;
		
		private decimal _EsecuzioneE;
		
		private decimal _EsecuzioneI;
		
		private decimal _FattoreMksE;
		
		private decimal _FattoreMksI;
		
		private decimal _FattoreToUM1;
		
		/// <summary>
		/// Required link to DBCiclo; 0 on a new instance.
		/// </summary>
		private int _Id_DBCiclo;
		
		/// <summary>
		/// Optional link to another DBFase row; null means there is no next row.
		/// </summary>
		private System.Nullable<int> _Id_DBFase_Next;
		
		/// <summary>
		/// Byte column, so values range from 0 to 255. An int must be cast explicitly: (byte)300
		/// gives 44 in an unchecked context and throws OverflowException in a checked one.
		/// </summary>
		private byte _Livello;
		
		private string _NoteDBFase;
		
		private decimal _Quantita;
		
		private decimal _Quantita_Fatt;
		
		private System.Nullable<decimal> _QuantitaUM1;
		
		private int _Sequenza;

		/// <summary>
		/// Returns a new one-element array with Id_DBFase, matching the single name in PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				object[] key = new object[1];
				key[0] = this.Id_DBFase;
				return key;
			}
			
		}
		
		/// <summary>
		/// Identity key; the database assigns it on insert and LINQ to SQL copies it back, so it is
		/// 0 before then.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="Id_DBFase", Storage="_Id_DBFase", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_DBFase
		{
			get
			{
				return this._Id_DBFase;
			}
			set
			{
				if ((this._Id_DBFase != value))
				{
					this._Id_DBFase = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Articolo", Storage="_Articolo")]
		public string Articolo
		{
			get
			{
				// Required text: both accessors call TrimEnd, so a null stored value makes the
				// getter throw NullReferenceException.
				return this._Articolo.TrimEnd();
			}
			set
			{
				if ((this._Articolo != value))
				{
					// "AB12  " is stored as "AB12".
					this._Articolo = value.TrimEnd(); 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="AttesaE", Storage="_AttesaE")]
		public decimal AttesaE
		{
			get
			{
				return this._AttesaE;
			}
			set
			{
				if ((this._AttesaE != value))
				{
					this._AttesaE = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="AttesaI", Storage="_AttesaI")]
		public decimal AttesaI
		{
			get
			{
				return this._AttesaI;
			}
			set
			{
				if ((this._AttesaI != value))
				{
					this._AttesaI = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="AttrezzaggioE", Storage="_AttrezzaggioE")]
		public decimal AttrezzaggioE
		{
			get
			{
				return this._AttrezzaggioE;
			}
			set
			{
				if ((this._AttrezzaggioE != value))
				{
					this._AttrezzaggioE = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="AttrezzaggioI", Storage="_AttrezzaggioI")]
		public decimal AttrezzaggioI
		{
			get
			{
				return this._AttrezzaggioI;
			}
			set
			{
				if ((this._AttrezzaggioI != value))
				{
					this._AttrezzaggioI = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR
		{
			get
			{
				// Optional code: a stored NULL reads as "", and other values are read back
				// trimmed.
				if (_Cd_AR == null)
				    return String.Empty;
				else
                    return this._Cd_AR.TrimEnd();
			}
			set
			{
				if ((this._Cd_AR != value))
				{
					// Null and "" are stored as null, and other values are trimmed first, so "AR01
					// " becomes "AR01". This differs from DB.Cd_AR, which always expects a value.
					// Ref_AR joins the stored code to AR.Cd_AR.
					this._Cd_AR = String.IsNullOrEmpty(value) ? null : value.TrimEnd(); 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Cd_ARMisura", Storage="_Cd_ARMisura")]
		public string Cd_ARMisura
		{
			get
			{
				// Stored and returned verbatim, with no trimming and no null mapping, even though
				// Ref_ARMisura matches it against ARMisura.Cd_ARMisura.
				return this._Cd_ARMisura;
			}
			set
			{
				if ((this._Cd_ARMisura != value))
				{
					this._Cd_ARMisura = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Cd_ARMisura_Fatt", Storage="_Cd_ARMisura_Fatt")]
		public string Cd_ARMisura_Fatt
		{
			get
			{
				// Second unit code, also verbatim. Ref_ARMisura_Fatt matches it against the same
				// ARMisura.Cd_ARMisura column, so the two codes may name different ARMisura rows.
				return this._Cd_ARMisura_Fatt;
			}
			set
			{
				if ((this._Cd_ARMisura_Fatt != value))
				{
					this._Cd_ARMisura_Fatt = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Cd_PRAttivita", Storage="_Cd_PRAttivita")]
		public string Cd_PRAttivita
		{
			get
			{
				// Required code, trimmed both ways; it is the value Ref_PRAttivita matches against
				// PRAttivita.Cd_PRAttivita.
				return this._Cd_PRAttivita.TrimEnd();
			}
			set
			{
				if ((this._Cd_PRAttivita != value))
				{
					this._Cd_PRAttivita = value.TrimEnd(); 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Cd_PRRisorsa", Storage="_Cd_PRRisorsa")]
		public string Cd_PRRisorsa
		{
			get
			{
				// Required code, trimmed both ways; it is the value Ref_PRRisorsa matches against
				// PRRisorsa.Cd_PRRisorsa.
				return this._Cd_PRRisorsa.TrimEnd();
			}
			set
			{
				if ((this._Cd_PRRisorsa != value))
				{
					this._Cd_PRRisorsa = value.TrimEnd(); 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="CodaE", Storage="_CodaE")]
		public decimal CodaE
		{
			get
			{
				return this._CodaE;
			}
			set
			{
				if ((this._CodaE != value))
				{
					this._CodaE = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="CodaI", Storage="_CodaI")]
		public decimal CodaI
		{
			get
			{
				return this._CodaI;
			}
			set
			{
				if ((this._CodaI != value))
				{
					this._CodaI = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				// Required and trimmed both ways; a null stored value makes TrimEnd throw.
				return this._Descrizione.TrimEnd();
			}
			set
			{
				if ((this._Descrizione != value))
				{
					this._Descrizione = value.TrimEnd(); 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="DivisoreGenericoE", Storage="_DivisoreGenericoE")]
		public decimal DivisoreGenericoE
		{
			get
			{
				// Any decimal, zero included, is accepted; nothing in this class divides by it.
				return this._DivisoreGenericoE;
			}
			set
			{
				if ((this._DivisoreGenericoE != value))
				{
					this._DivisoreGenericoE = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="DivisoreGenericoI", Storage="_DivisoreGenericoI")]
		public decimal DivisoreGenericoI
		{
			get
			{
				return this._DivisoreGenericoI;
			}
			set
			{
				if ((this._DivisoreGenericoI != value))
				{
					this._DivisoreGenericoI = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="EsecuzioneE", Storage="_EsecuzioneE")]
		public decimal EsecuzioneE
		{
			get
			{
				return this._EsecuzioneE;
			}
			set
			{
				if ((this._EsecuzioneE != value))
				{
					this._EsecuzioneE = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="EsecuzioneI", Storage="_EsecuzioneI")]
		public decimal EsecuzioneI
		{
			get
			{
				return this._EsecuzioneI;
			}
			set
			{
				if ((this._EsecuzioneI != value))
				{
					this._EsecuzioneI = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="FattoreMksE", Storage="_FattoreMksE")]
		public decimal FattoreMksE
		{
			get
			{
				return this._FattoreMksE;
			}
			set
			{
				if ((this._FattoreMksE != value))
				{
					this._FattoreMksE = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="FattoreMksI", Storage="_FattoreMksI")]
		public decimal FattoreMksI
		{
			get
			{
				return this._FattoreMksI;
			}
			set
			{
				if ((this._FattoreMksI != value))
				{
					this._FattoreMksI = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="FattoreToUM1", Storage="_FattoreToUM1")]
		public decimal FattoreToUM1
		{
			get
			{
				// Plain decimal; nothing here applies it to Quantita or QuantitaUM1.
				return this._FattoreToUM1;
			}
			set
			{
				if ((this._FattoreToUM1 != value))
				{
					this._FattoreToUM1 = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Id_DBCiclo", Storage="_Id_DBCiclo")]
		public int Id_DBCiclo
		{
			get
			{
				return this._Id_DBCiclo;
			}
			set
			{
				// Ref_DBCiclo matches this against DBCiclo.Id_DBCiclo. A new instance holds 0
				// until assigned.
				if ((this._Id_DBCiclo != value))
				{
					this._Id_DBCiclo = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Id_DBFase_Next", Storage="_Id_DBFase_Next")]
		public System.Nullable<int> Id_DBFase_Next
		{
			get
			{
				return this._Id_DBFase_Next;
			}
			set
			{
				// Following Ref_DBFase_Next from row to row ends where this key is null. The class
				// does not check for a self-reference or a loop.
				if ((this._Id_DBFase_Next != value))
				{
					this._Id_DBFase_Next = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Livello", Storage="_Livello")]
		public byte Livello
		{
			get
			{
				return this._Livello;
			}
			set
			{
				if ((this._Livello != value))
				{
					this._Livello = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="NoteDBFase", Storage="_NoteDBFase")]
		public string NoteDBFase
		{
			get
			{
				// A stored NULL reads as ""; otherwise trailing blanks are trimmed.
				if (_NoteDBFase == null)
				    return String.Empty;
				else
                    return this._NoteDBFase.TrimEnd();
			}
			set
			{
				if ((this._NoteDBFase != value))
				{
					// Null and "" are stored as null, and a whitespace-only note is stored as "".
					this._NoteDBFase = String.IsNullOrEmpty(value) ? null : value.TrimEnd(); 
					
				}
			}
		}
		
		/// <summary>
		/// Quantita and Quantita_Fatt are independent decimals; no relation between them is
		/// enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="Quantita", Storage="_Quantita")]
		public decimal Quantita
		{
			get
			{
				return this._Quantita;
			}
			set
			{
				if ((this._Quantita != value))
				{
					this._Quantita = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Quantita_Fatt", Storage="_Quantita_Fatt")]
		public decimal Quantita_Fatt
		{
			get
			{
				return this._Quantita_Fatt;
			}
			set
			{
				if ((this._Quantita_Fatt != value))
				{
					this._Quantita_Fatt = value; 
					
				}
			}
		}
		
		/// <summary>
		/// Marked IsDbGenerated, so LINQ to SQL leaves it out of the INSERT and takes the
		/// database's value. A value assigned here before insert does not reach the table. It stays
		/// null until the row has been read or synced back.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="QuantitaUM1", Storage="_QuantitaUM1", IsDbGenerated=true)]
		public System.Nullable<decimal> QuantitaUM1
		{
			get
			{
				return this._QuantitaUM1;
			}
			set
			{
				if ((this._QuantitaUM1 != value))
				{
					this._QuantitaUM1 = value;
				}
			}
		}
		
		/// <summary>
		/// Plain integer; nothing here keeps it unique within a DBCiclo row.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="Sequenza", Storage="_Sequenza")]
		public int Sequenza
		{
			get
			{
				return this._Sequenza;
			}
			set
			{
				if ((this._Sequenza != value))
				{
					this._Sequenza = value; 
					
				}
			}
		}
		
		private System.Data.Linq.EntityRef<AR> _Ref_AR;
		
		/// <summary>
		/// Two separate EntityRef&lt;ARMisura&gt; fields, one per unit-code column, so each
		/// association keeps its own loaded entity.
		/// </summary>
		private System.Data.Linq.EntityRef<ARMisura> _Ref_ARMisura;
		
		private System.Data.Linq.EntityRef<ARMisura> _Ref_ARMisura_Fatt;
		
		private System.Data.Linq.EntityRef<DBCiclo> _Ref_DBCiclo;
		
		private System.Data.Linq.EntityRef<DBFase> _Ref_DBFase_Next;
		
		private System.Data.Linq.EntityRef<PRAttivita> _Ref_PRAttivita;
		
		private System.Data.Linq.EntityRef<PRRisorsa> _Ref_PRRisorsa;
		
		/// <summary>
		/// Joins Cd_AR to AR.Cd_AR. Assigning an AR object here does not change Cd_AR, and this
		/// holds for every Ref_ setter below.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_DBFase_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			set
			{
				if ((this._Ref_AR.Entity != value))
				{
				    this._Ref_AR.Entity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Association(Name="FK_DBFase_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura
		{
			get
			{
				return this._Ref_ARMisura.Entity;
			}
			set
			{
				if ((this._Ref_ARMisura.Entity != value))
				{
				    this._Ref_ARMisura.Entity = value;
				}
			}
		}
		
		/// <summary>
		/// Matches Cd_ARMisura_Fatt against ARMisura.Cd_ARMisura, the same target column used by
		/// Ref_ARMisura.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_DBFase_ARMisura_Fatt", Storage="_Ref_ARMisura_Fatt", ThisKey="Cd_ARMisura_Fatt", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura_Fatt
		{
			get
			{
				return this._Ref_ARMisura_Fatt.Entity;
			}
			set
			{
				if ((this._Ref_ARMisura_Fatt.Entity != value))
				{
				    this._Ref_ARMisura_Fatt.Entity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Association(Name="FK_DBFase_DBCiclo", Storage="_Ref_DBCiclo", ThisKey="Id_DBCiclo", OtherKey="Id_DBCiclo", IsForeignKey=true)]
		public DBCiclo Ref_DBCiclo
		{
			get
			{
				return this._Ref_DBCiclo.Entity;
			}
			set
			{
				if ((this._Ref_DBCiclo.Entity != value))
				{
				    this._Ref_DBCiclo.Entity = value;
				}
			}
		}
		
		/// <summary>
		/// Self-association: Id_DBFase_Next is matched against Id_DBFase of another DBFase row.
		/// While the key is null, Entity stays null.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_DBFase_DBFase", Storage="_Ref_DBFase_Next", ThisKey="Id_DBFase_Next", OtherKey="Id_DBFase", IsForeignKey=true)]
		public DBFase Ref_DBFase_Next
		{
			get
			{
				return this._Ref_DBFase_Next.Entity;
			}
			set
			{
				if ((this._Ref_DBFase_Next.Entity != value))
				{
				    this._Ref_DBFase_Next.Entity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Association(Name="FK_DBFase_PRAttivita", Storage="_Ref_PRAttivita", ThisKey="Cd_PRAttivita", OtherKey="Cd_PRAttivita", IsForeignKey=true)]
		public PRAttivita Ref_PRAttivita
		{
			get
			{
				return this._Ref_PRAttivita.Entity;
			}
			set
			{
				if ((this._Ref_PRAttivita.Entity != value))
				{
				    this._Ref_PRAttivita.Entity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Association(Name="FK_DBFase_PrRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		public PRRisorsa Ref_PRRisorsa
		{
			get
			{
				return this._Ref_PRRisorsa.Entity;
			}
			set
			{
				if ((this._Ref_PRRisorsa.Entity != value))
				{
				    this._Ref_PRRisorsa.Entity = value;
				}
			}
		}
		
		/// <summary>
		/// Static list shared by all instances; its single name lines up with the value from
		/// PrimaryKey2.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> { "Id_DBFase" };
	}
	#endregion
}
