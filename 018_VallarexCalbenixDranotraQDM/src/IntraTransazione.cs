/*
 * Maps the IntraTransazione lookup table referenced by Intra.Cd_IntraTransazione: a string key and
 * a description mapped for LINQ to SQL.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
	using System;
	using System.Collections.Generic;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="IntraTransazione")]
	[global::System.Serializable()]
	public class IntraTransazione {
		private string _Cd_IntraTransazione;
		private string _Descrizione;

		public IntraTransazione(){}

		public static List<string> PrimaryKey0 = new List<string> { "Cd_IntraTransazione" };

		/// <summary>
		/// A new array on each read, holding Cd_IntraTransazione in the order of PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				var result = new object[1];
				result[0] = this.Cd_IntraTransazione; // 0
				return result;
			}
		}

		/// <summary>
		/// Stored as given; no trimming or empty-to-null step is applied to the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_IntraTransazione", Storage="_Cd_IntraTransazione", IsPrimaryKey=true)]
		public string Cd_IntraTransazione {
			get {
				return this._Cd_IntraTransazione;
			}
			set {
				if ((this._Cd_IntraTransazione != value)) {
					this._Cd_IntraTransazione = value;
				}
			}
		}
		
		/// <summary>
		/// Trailing spaces are cut on read and on write, so a stored "AB  " reads as "AB".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione {
			get {
				return this._Descrizione.TrimEnd();
			}
			set {
				if ((this._Descrizione != value)) {
					this._Descrizione = value.TrimEnd();
				}
			}
		}
	}
}
