/*
 * Maps the IntraConsegna lookup table that Intra.Ref_IntraConsegna joins on: one string key plus a
 * description, which LINQ to SQL reads and writes through the Storage fields.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
	using System;
	using System.Collections.Generic;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="IntraConsegna")]
	[global::System.Serializable()]
	public class IntraConsegna {
		private string _Cd_IntraConsegna;
		private string _Descrizione;

		public IntraConsegna(){}
		
		public static List<string> PrimaryKey0 = new List<string> { "Cd_IntraConsegna" };

		/// <summary>
		/// Returns a new array holding the single key value, matching the one name in PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				var result = new object[1];
				result[0] = this.Cd_IntraConsegna; // 0
				return result;
			}
		}
		
		/// <summary>
		/// The key is stored as given, with no empty-to-null or trimming step, unlike
		/// Intra.Cd_IntraConsegna.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_IntraConsegna", Storage="_Cd_IntraConsegna", IsPrimaryKey=true)]
		public string Cd_IntraConsegna {
			get {
				return this._Cd_IntraConsegna;
			}
			set {
				if ((this._Cd_IntraConsegna != value)) {
					this._Cd_IntraConsegna = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione {
			get {
				// A null description stays null on read, and also on write; otherwise it is
				// trimmed through TrimEnd.
				return this._Descrizione == null ? null : this._Descrizione.TrimEnd();
			}
			set {
				if ((this._Descrizione != value)) {
					this._Descrizione = value == null ? null : value.TrimEnd();
				}
			}
		}
	}
}
