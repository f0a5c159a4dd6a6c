/*
 * Maps one PRAttivita row for LINQ to SQL. The row holds an activity code as primary key, the
 * PRRisorsa code it belongs to, a description, the MaterialiUI flag and notes, plus a reference to
 * the matching PRRisorsa row. Code and description properties strip trailing spaces on both get
 * and set. Notes turn empty input into null and a null field into an empty string. Each column
 * names its field in Storage, so LINQ to SQL loads straight into the fields and loaded values are
 * trimmed only when read.
 */
using System; 
using System.Collections.Generic; 
namespace Vallarex.Calbenix.Dranotra.QDM 
{ 
	/// <summary>
	/// Produzione - Tabella Attività
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRAttivita")]
	[global::System.Serializable()]
	public partial class PRAttivita 
	{		private string _Cd_PRAttivita; 
		private string _Cd_PRRisorsa; 
		private string _Descrizione; 
		private bool _MaterialiUI; 
		private string _NotePrAttivita; 
		/// <summary>
		/// Builds a new one-element array on each call, holding the activity code in the same
		/// position as the single name in PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2 
		{ 
			get 
			{ 
				var key = new object[1]; 
				key[0] = Cd_PRAttivita; 
				return key; 
			} 
		} 
		
		/// <summary>
		/// Codice Attività
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRAttivita", Storage="_Cd_PRAttivita", IsPrimaryKey=true)]
		public string Cd_PRAttivita 
		{ 
			get 
			{ 
				// This getter and those of Cd_PRRisorsa and Descrizione have no null check, so
				// reading a value never set, as on a fresh instance, throws
				// NullReferenceException; setting null throws too, and "A01   " reads back as
				// "A01".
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
		/// Descrizione Attività
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione 
		{ 
			get 
			{ 
				return this._Descrizione.TrimEnd();
			} 
			set 
			{ 
				_Descrizione = value.TrimEnd();
			} 
		} 
		
		/// <summary>
		/// Materiali U.I.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MaterialiUI", Storage="_MaterialiUI")]
		public bool MaterialiUI 
		{ 
			get 
			{ 
				return this._MaterialiUI;
			} 
			set 
			{ 
				_MaterialiUI = value;
			} 
		} 
		
		/// <summary>
		/// Note
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NotePrAttivita", Storage="_NotePrAttivita")]
		public string NotePrAttivita 
		{ 
			get 
			{ 
				if((this._NotePrAttivita != null)) 
				{ 
					return this._NotePrAttivita.TrimEnd();
				} 
				else 
				{ 
					return string.Empty; 
				} 
			} 
			set 
			{ 
				// Null or "" stores null, but "   " is not empty, so it trims to "" and is stored
				// as an empty string.
				if (string.IsNullOrEmpty(value)) _NotePrAttivita = null; else _NotePrAttivita = value.TrimEnd(); 
			} 
		} 
		
		/// <summary>
		/// Risorse Produzione
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrAttivita_PrRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		public PRRisorsa Ref_PRRisorsa 
		{ 
			get 
			{ 
				return _Ref_PRRisorsa.Entity;
			} 
			set 
			{ 
				// Only the referenced object changes; Cd_PRRisorsa is not rewritten here, so the
				// code column has to be set on its own.
				_Ref_PRRisorsa.Entity = value;
			} 
		} 
		private global::System.Data.Linq.EntityRef<PRRisorsa> _Ref_PRRisorsa = default(global::System.Data.Linq.EntityRef<PRRisorsa>); 
		public PRAttivita() 
		{ 
		} 
		
		/// <summary>
		/// Static and mutable, so every instance shares this one list of key column names.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> {
			              "Cd_PRAttivita" };
	}
}
