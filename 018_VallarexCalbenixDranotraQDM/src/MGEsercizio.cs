/*
 * Maps one row of the MGEsercizio table for LINQ to SQL, with Cd_MGEsercizio as its only key
 * column. PrimaryKey0 names the key column and PrimaryKey2 returns its value at the same position,
 * so callers can pair names with values. Descrizione drops trailing whitespace on both read and
 * write.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Serializable()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="MGEsercizio")]
	public class MGEsercizio
	{
		/// <summary>
		/// Builds a new one-element array on every read, so changing the array does not change the
		/// entity.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				object[] key = new object[1];
				key[0] = this.Cd_MGEsercizio;
				return key;
			}
		}
		
		private string _Cd_MGEsercizio;
		
		private string _Descrizione;
		
		private System.DateTime _DtFine;
		
		private System.DateTime _DtInizio;
		
		public MGEsercizio()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MGEsercizio", Storage="_Cd_MGEsercizio", IsPrimaryKey=true)]
		public string Cd_MGEsercizio
		{
			get
			{
				return this._Cd_MGEsercizio;
			}
			set
			{
				this._Cd_MGEsercizio = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				// Trimming here as well as in the setter covers values that LINQ to SQL writes
				// straight into the Storage field when loading, such as padded text: "Anno  "
				// reads as "Anno".
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DtFine", Storage="_DtFine")]
		public System.DateTime DtFine
		{
			get
			{
				return this._DtFine;
			}
			set
			{
				this._DtFine = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DtInizio", Storage="_DtInizio")]
		public System.DateTime DtInizio
		{
			get
			{
				return this._DtInizio;
			}
			set
			{
				this._DtInizio = value;
			}
		}
		
		public static List<string> PrimaryKey0 = new List<string> {
			"Cd_MGEsercizio"
		};
	}
}
#pragma warning restore 1591
