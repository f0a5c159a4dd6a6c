/*
 * Maps a PRAttivitaRisorsa row for LINQ to SQL, pairing an activity code with a resource code
 * under a database-generated integer key. Each pair carries four decimal factors, a sequence
 * number and notes. Two EntityRef fields resolve the PRAttivita and PRRisorsa rows whose codes
 * match Cd_PRAttivita and Cd_PRRisorsa. Code strings lose trailing spaces when read or written,
 * notes follow the empty-to-null rule, and the numeric columns pass through unchanged.
 */
using System; 
using System.Collections.Generic; 
namespace Vallarex.Calbenix.Dranotra.QDM 
{ 
	/// <summary>
	/// Produzione - Tabella Attivitè Risorse
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRAttivitaRisorsa")]
	[global::System.Serializable()]
	public partial class PRAttivitaRisorsa 
	{		private int _Id_PRAttivitaRisorsa; 
		private string _Cd_PRAttivita; 
		private string _Cd_PRRisorsa; 
		private decimal _FattAttesa; 
		private decimal _FattAttrezzaggio; 
		private decimal _FattCoda; 
		private decimal _FattEsecuzione; 
		private string _NotePrAttivitaRisorsa; 
		private int _Sequenza; 
		/// <summary>
		/// The key is the generated Id rather than a code, so an instance not yet inserted returns
		/// a key array holding 0.
		/// </summary>
		public object[] PrimaryKey2 
		{ 
			get 
			{ 
				var key = new object[1]; 
				key[0] = Id_PRAttivitaRisorsa; 
				return key; 
			} 
		} 
		
		/// <summary>
		/// Chiave
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRAttivitaRisorsa", Storage="_Id_PRAttivitaRisorsa", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_PRAttivitaRisorsa 
		{ 
			get 
			{ 
				return _Id_PRAttivitaRisorsa; 
			} 
			// IsDbGenerated tells LINQ to SQL that the database supplies this value, which it
			// reads back into the field after an insert.
			set 
			{ 
				_Id_PRAttivitaRisorsa = value; 
			} 
		} 
		
		/// <summary>
		/// Codice Attività
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRAttivita", Storage="_Cd_PRAttivita")]
		public string Cd_PRAttivita 
		{ 
			get 
			{ 
				// Both code getters trim without a null check, so each code must be assigned
				// before it is read. Assigning null throws in the setter, since TrimEnd is called
				// on the value.
				return this._Cd_PRAttivita.TrimEnd();
			} 
			set 
			{ 
				_Cd_PRAttivita = value.TrimEnd();
			} 
		} 
		
		/// <summary>
		/// Codice Risorsa
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRRisorsa", Storage="_Cd_PRRisorsa")]
		public string Cd_PRRisorsa 
		{ 
			get 
			{ 
				return this._Cd_PRRisorsa.TrimEnd();
			} 
			set 
			{ 
				_Cd_PRRisorsa = value.TrimEnd();
			} 
		} 
		
		/// <summary>
		/// Fatt. Attesa
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattAttesa", Storage="_FattAttesa")]
		public decimal FattAttesa 
		{ 
			get 
			{ 
				// The four factors are plain decimals with no range check here; zero or negative
				// values are stored as given.
				return this._FattAttesa;
			} 
			set 
			{ 
				_FattAttesa = value;
			} 
		} 
		
		/// <summary>
		/// Fatt. Attrezzaggio
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattAttrezzaggio", Storage="_FattAttrezzaggio")]
		public decimal FattAttrezzaggio 
		{ 
			get 
			{ 
				return this._FattAttrezzaggio;
			} 
			set 
			{ 
				_FattAttrezzaggio = value;
			} 
		} 
		
		/// <summary>
		/// Fatt. Coda
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattCoda", Storage="_FattCoda")]
		public decimal FattCoda 
		{ 
			get 
			{ 
				return this._FattCoda;
			} 
			set 
			{ 
				_FattCoda = value;
			} 
		} 
		
		/// <summary>
		/// Fatt. Esecuzione
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattEsecuzione", Storage="_FattEsecuzione")]
		public decimal FattEsecuzione 
		{ 
			get 
			{ 
				return this._FattEsecuzione;
			} 
			set 
			{ 
				_FattEsecuzione = value;
			} 
		} 
		
		/// <summary>
		/// Note
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NotePrAttivitaRisorsa", Storage="_NotePrAttivitaRisorsa")]
		public string NotePrAttivitaRisorsa 
		{ 
			get 
			{ 
				if((this._NotePrAttivitaRisorsa != null)) 
				{ 
					return this._NotePrAttivitaRisorsa.TrimEnd();
				} 
				else 
				{ 
					return string.Empty; 
				} 
			} 
			set 
			{ 
				// Null or "" stores null; "  " trims to "" and is stored as an empty string;
				// reading a null field gives "".
				if (string.IsNullOrEmpty(value)) _NotePrAttivitaRisorsa = null; else _NotePrAttivitaRisorsa = value.TrimEnd(); 
			} 
		} 
		
		/// <summary>
		/// Sequenza
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sequenza", Storage="_Sequenza")]
		public int Sequenza 
		{ 
			get 
			{ 
				// Stored as given; nothing here keeps Sequenza unique or ordered among rows for
				// the same activity.
				return this._Sequenza;
			} 
			set 
			{ 
				_Sequenza = value;
			} 
		} 
		
		/// <summary>
		/// Produzione - Tabella Attività
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRAttivitaRisorsa_PrAttivita", Storage="_Ref_PRAttivita", ThisKey="Cd_PRAttivita", OtherKey="Cd_PRAttivita", IsForeignKey=true)]
		public PRAttivita Ref_PRAttivita 
		{ 
			get 
			{ 
				return _Ref_PRAttivita.Entity;
			} 
			set 
			{ 
				// Setting the object leaves Cd_PRAttivita unchanged; the key string and the
				// reference are updated separately.
				_Ref_PRAttivita.Entity = value;
			} 
		} 
		
		/// <summary>
		/// Risorse Produzione
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRAttivitaRisorsa_PrRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		public PRRisorsa Ref_PRRisorsa 
		{ 
			get 
			{ 
				return _Ref_PRRisorsa.Entity;
			} 
			set 
			{ 
				_Ref_PRRisorsa.Entity = value;
			} 
		} 
		/// <summary>
		/// Both references start as default EntityRef values holding no entity until LINQ to SQL or
		/// a setter supplies one.
		/// </summary>
		private global::System.Data.Linq.EntityRef<PRAttivita> _Ref_PRAttivita = default(global::System.Data.Linq.EntityRef<PRAttivita>); 
		private global::System.Data.Linq.EntityRef<PRRisorsa> _Ref_PRRisorsa = default(global::System.Data.Linq.EntityRef<PRRisorsa>); 
		public PRAttivitaRisorsa() 
		{ 
		} 
		
		/// <summary>
		/// Names the single key column, matching the one value PrimaryKey2 returns.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> {
			              "Id_PRAttivitaRisorsa" };
	}
}
