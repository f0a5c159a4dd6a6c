namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
	
	
	/// <summary>
	/// Rappresenta l'elenco delle causali di fermo in produzione
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRCausaleFermo")]
	[System.Serializable()]
	public class PRCausaleFermo
	{
		
		private string _Cd_PRCausaleFermo;
		
		private string _Descrizione;
		
		private string _Note;
		
		public PRCausaleFermo()
		{
		}
		
		/// <summary>
		/// The key is the code string itself, so renaming a code changes the row's identity.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
                object[] pk_array = new object[1];
                pk_array[0] = this.Cd_PRCausaleFermo;
                return pk_array;
			}
		}
		
		/// <summary>
		/// Static and mutable, so it is shared across instances.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Cd_PRCausaleFermo"};

		
		/// <summary>
		/// Codice della casuale di fermo.
		/// </summary>
		/// <remarks>
		/// Il codice della causale di fermo è la stringa non ambigua che identifica la casuale di fermo
		/// </remarks>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRCausaleFermo", Storage="_Cd_PRCausaleFermo", IsPrimaryKey=true)]
		public string Cd_PRCausaleFermo
		{
			get
			{
				return this._Cd_PRCausaleFermo;
			}
			set
			{
				this._Cd_PRCausaleFermo = value;
			}
		}
		
		/// <summary>
		/// Descrizione parlata della casuale di fermo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				// Fails with NullReferenceException when the stored description is null.
				return this._Descrizione.TrimEnd();
			}
			set
			{
				// Assigning null throws.
				this._Descrizione = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Campo note riferito al codice del causale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Note", Storage="_Note")]
		public string Note
		{
			get
			{
				// A null column is read back as an empty string.
				if (this._Note != null)
				{
					return this._Note.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				// Both empty and null are stored as null, and other values are trimmed at the end.
				this._Note = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
	}
}
