/*
 * Maps the IntraTrasporto lookup table that Intra.Ref_IntraTrasporto joins on: a string key and a
 * description mapped for LINQ to SQL.
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
	using System;
	using System.Collections.Generic;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="IntraTrasporto")]
	[global::System.Serializable()]
	public class IntraTrasporto {
		private string _Cd_IntraTrasporto;
		private string _Descrizione;

		public IntraTrasporto(){}
		
		public static List<string> PrimaryKey0 = new List<string> { "Cd_IntraTrasporto" };

		/// <summary>
		/// Each read builds a new one-element array with Cd_IntraTrasporto, matching PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				var result = new object[1];
				result[0] = this.Cd_IntraTrasporto; // 0
				return result;
			}
		}

		/// <summary>
		/// Kept exactly as assigned; the key gets no trimming or empty-to-null step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_IntraTrasporto", Storage="_Cd_IntraTrasporto", IsPrimaryKey=true)]
		public string Cd_IntraTrasporto {
			get {
				return this._Cd_IntraTrasporto;
			}
			set {
				if ((this._Cd_IntraTrasporto != value)) {
					this._Cd_IntraTrasporto = value;
				}
			}
		}
		
		/// <summary>
		/// Cut of trailing spaces both when stored and when read, so "AB  " comes back as "AB".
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
