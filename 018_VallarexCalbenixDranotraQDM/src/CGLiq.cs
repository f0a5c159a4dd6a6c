/*
 * Maps one CGLiq row for LINQ to SQL under the key Cd_CGLiq, with a description, two flags and a
 * decimal percentage column. Descrizione is the one normalized property, and unlike the same
 * property in CGConto and CGEsercizio it tolerates null.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CGLiq")]
	public class CGLiq
	{		
		
		private string _Cd_CGLiq;
		
		private string _Descrizione;
		
		private bool _Prorata;
		
		private decimal _Prorata_Perc;
		
		private bool _Trasporto;

    public static List<string> PrimaryKey0 = new List<string>() { "Cd_CGLiq" };
    public object[] PrimaryKey2 { get { return new object[] { Cd_CGLiq }; } }
		
		/// <summary>
		/// The key is passed through unchanged, so a new instance returns null until it is
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGLiq", Storage="_Cd_CGLiq", IsPrimaryKey=true)]
		public string Cd_CGLiq
		{
			get
			{
				return this._Cd_CGLiq;
			}
			set
			{
				this._Cd_CGLiq = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				// Trims trailing spaces, both when reading and when writing; null stays null.
				return this._Descrizione == null ? null : this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value == null ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Prorata", Storage="_Prorata")]
		public bool Prorata
		{
			get
			{
				return this._Prorata;
			}
			set
			{
				this._Prorata = value;
			}
		}
		
		/// <summary>
		/// Prorata_Perc is stored independently of the Prorata flag. Nothing here clears or checks
		/// one when the other changes, and the decimal has no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Prorata_Perc", Storage="_Prorata_Perc")]
		public decimal Prorata_Perc
		{
			get
			{
				return this._Prorata_Perc;
			}
			set
			{
				this._Prorata_Perc = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Trasporto", Storage="_Trasporto")]
		public bool Trasporto
		{
			get
			{
				return this._Trasporto;
			}
			set
			{
				this._Trasporto = value;
			}
		}
	}
}
#pragma warning restore 1591
