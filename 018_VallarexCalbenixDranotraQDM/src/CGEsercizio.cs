/*
 * Maps one CGEsercizio row for LINQ to SQL under the single key Cd_CGEsercizio. It holds a start
 * date, an end date, a description and a group of LgUsd_ columns. It has no associations, and
 * every property except Descrizione passes its field through unchanged.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CGEsercizio")]
	public class CGEsercizio
	{		
		
		private string _Cd_CGEsercizio;
		
		private string _Descrizione;
		
		private System.DateTime _DtFine;
		
		private System.DateTime _DtInizio;
		
		private decimal _LgUsd_avere;
		
		private decimal _LgUsd_dare;
		
		private System.Nullable<System.DateTime> _LgUsd_data;
		
		private int _LgUsd_pagina;
		
		private int _LgUsd_riga;

    public static List<string> PrimaryKey0 = new List<string>() { "Cd_CGEsercizio" };
    public object[] PrimaryKey2 { get { return new object[] { Cd_CGEsercizio }; } }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGEsercizio", Storage="_Cd_CGEsercizio", IsPrimaryKey=true)]
		public string Cd_CGEsercizio
		{
			get
			{
				return this._Cd_CGEsercizio;
			}
			set
			{
				this._Cd_CGEsercizio = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			// As in CGConto, TrimEnd runs without a null check, so a null field or a null
			// assignment throws NullReferenceException. A non-null value such as "Name  " reads
			// back as "Name".
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// DtFine and DtInizio are non-nullable, so a new instance holds DateTime.MinValue until
		/// each is set. Nothing here checks that DtInizio comes before DtFine.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LgUsd_avere", Storage="_LgUsd_avere")]
		public decimal LgUsd_avere
		{
			get
			{
				return this._LgUsd_avere;
			}
			set
			{
				this._LgUsd_avere = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LgUsd_dare", Storage="_LgUsd_dare")]
		public decimal LgUsd_dare
		{
			get
			{
				return this._LgUsd_dare;
			}
			set
			{
				this._LgUsd_dare = value;
			}
		}
		
		/// <summary>
		/// LgUsd_data is the only nullable LgUsd_ column, so it can report no value. The two
		/// decimals and two ints beside it default to zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LgUsd_data", Storage="_LgUsd_data")]
		public System.Nullable<System.DateTime> LgUsd_data
		{
			get
			{
				return this._LgUsd_data;
			}
			set
			{
				this._LgUsd_data = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LgUsd_pagina", Storage="_LgUsd_pagina")]
		public int LgUsd_pagina
		{
			get
			{
				return this._LgUsd_pagina;
			}
			set
			{
				this._LgUsd_pagina = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LgUsd_riga", Storage="_LgUsd_riga")]
		public int LgUsd_riga
		{
			get
			{
				return this._LgUsd_riga;
			}
			set
			{
				this._LgUsd_riga = value;
			}
		}
	}
}
#pragma warning restore 1591
