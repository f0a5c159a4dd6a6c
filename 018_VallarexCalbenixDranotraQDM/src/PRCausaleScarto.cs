namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
	
	
	/// <summary>
	/// Rappresenta l'elenco delle causali di scarto in produzione
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRCausaleScarto")]
	[System.Serializable()]
	public class PRCausaleScarto
	{
		
		private string _Cd_PRCausaleScarto;
		
		private string _Descrizione;
		
		private string _Note;
		
		public PRCausaleScarto()
		{
		}
		
		/// <summary>
		/// The key is the code string, not a generated id.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
                object[] pk_array = new object[1];
                pk_array[0] = this.Cd_PRCausaleScarto;
                return pk_array;
			}
		}
		
		/// <summary>
		/// Static and mutable, so it is shared across instances.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Cd_PRCausaleScarto"};

		
		/// <summary>
		/// Codice della casuale di scarto.
		/// </summary>
		/// <remarks>
		/// Il codice della causale di scarto è la stringa non ambigua che identifica la casuale di scarto
		/// </remarks>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRCausaleScarto", Storage="_Cd_PRCausaleScarto", IsPrimaryKey=true)]
		public string Cd_PRCausaleScarto
		{
			get
			{
				return this._Cd_PRCausaleScarto;
			}
			set
			{
				this._Cd_PRCausaleScarto = value;
			}
		}
		
		/// <summary>
		/// Descrizione parlata della casuale di scarto.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				// Throws when the stored value is null.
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
				// A missing note is returned as an empty string.
				if (this._Note != null)
				{
					return this._Note.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				// An empty note is stored as null.
				this._Note = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
	}
}
