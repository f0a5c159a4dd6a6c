namespace Vallarex.Calbenix.Dranotra.QDM
{    
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlClient;

	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;

	/// <summary>
	/// Tabella delle esenzioni dei clienti-fornitori
	/// </summary>
	[Table(Name="CFEsenzione")]
	[Serializable]
	public class CFEsenzione{
		/// <summary>
		/// An exemption is identified by the customer-supplier code together with both dates. The
		/// same customer can hold several periods that differ only in their dates.
		/// </summary>
		private string _Cd_CF;
		
		/// <summary>
		/// The dates are non-nullable DateTime, so an unset date is DateTime.MinValue (year 1).
		/// That value is below the lowest date a SQL Server datetime column can hold, which starts
		/// at 1753.
		/// </summary>
		private System.DateTime _DataFine;
		
		private System.DateTime _DataInizio;
		
		private string _Cd_Aliquota;
		
		private string _Dichiarazione;
		
		private EntityRef<Aliquota> _Ref_Aliquota;
		
		private EntityRef<CF> _Ref_CF;
		
		public CFEsenzione() {
			this._Ref_Aliquota = default(EntityRef<Aliquota>);
			this._Ref_CF = default(EntityRef<CF>);
		}
		
		/// <summary>
		/// Codice del cliente-fornitore
		/// </summary>
		[Column(Name="Cd_CF", Storage="_Cd_CF", IsPrimaryKey=true)]
		public string Cd_CF {
			get {
				return this._Cd_CF;
			}
			set {
				this._Cd_CF = value;
			}
		}
		
		/// <summary>
		/// Data di fine validita dell'esenzione
		/// </summary>
		[Column(Name="DataFine", Storage="_DataFine", IsPrimaryKey=true)]
		public System.DateTime DataFine {
			get {
				return this._DataFine;
			}
			set {
				this._DataFine = value;
			}
		}
		
		/// <summary>
		/// Data di inizio validita dell'esenzione
		/// </summary>
		[Column(Name="DataInizio", Storage="_DataInizio", IsPrimaryKey=true)]
		public System.DateTime DataInizio {
			get {
				return this._DataInizio;
			}
			set {
				this._DataInizio = value;
			}
		}
		
		/// <summary>
		/// Aliquota
		/// </summary>
		[Column(Name="Cd_Aliquota", Storage="_Cd_Aliquota")]
		public string Cd_Aliquota {
			// Unlike CFDest.Cd_Aliquota, this code has no normalization. An empty string is stored
			// as is rather than as null, and a null reads back as null.
			get {
				return this._Cd_Aliquota;
			}
			set {
				this._Cd_Aliquota = value;
			}
		}

		/// <summary>
		/// Dichiarazione dell'esenzione
		/// </summary>
		[Column(Name="Dichiarazione", Storage="_Dichiarazione")]
		public string Dichiarazione
		{
			// A null in the row reads back as an empty string. An empty string written stores
			// null, and trailing spaces are dropped both ways.
			get { return _Dichiarazione == null ? String.Empty : _Dichiarazione.TrimEnd(); }
			set { _Dichiarazione = String.IsNullOrEmpty(value) == true ? null : value.TrimEnd(); }
		}
		
		/// <summary>
		/// Associazioni con le altre tabelle -> Aliquota.Cd_Aliquota
		/// </summary>
		[Association(Name="FK_CFEsenzione_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota {
			get {
				return this._Ref_Aliquota.Entity;
			}
			set {
				this._Ref_Aliquota.Entity = value;
			}
		}

		/// <summary>
		/// Associazioni con le altre tabelle -> CF.Cd_CF
		/// </summary>
		[Association(Name="FK_CFEsenzione_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF {
			get {
				return this._Ref_CF.Entity;
			}
			set {
				this._Ref_CF.Entity = value;
			}
		}

		/// <summary>
		/// Identificazione delle chiavi primarie
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() {
															"Cd_CF,DataFine,DataInizio"};
		
		/// <summary>
		/// Identificazione delle chiavi primarie come proprietà
		/// </summary>
		public object[] PrimaryKey2 {
			// The order is Cd_CF, DataFine, DataInizio, which matches PrimaryKey0. The end date
			// comes before the start date, so callers must not swap them.
			get {
				return new object[] { 
									this.Cd_CF,
									this.DataFine,
									this.DataInizio};
			}
		}
	}
}
