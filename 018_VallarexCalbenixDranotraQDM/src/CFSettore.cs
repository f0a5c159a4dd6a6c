/*
 * Maps a CFSettore row for LINQ to SQL as a string code key plus a Descrizione text trimmed of
 * trailing spaces.
 */
using System;
using System.Xml.Xsl;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CFSettore")]
	public class CFSettore {
		
		/// <summary>
		/// The key is kept exactly as given, with no trimming or null conversion.
		/// </summary>
		private string _Cd_CFSettore;
		
		private string _Descrizione;

		// Chiave primaria : Cd_CFSettore
		public object[] PrimaryKey2 {
			get {
				// One-element array built fresh on each read.
				object[] k = new object[1];
				k[0] = this.Cd_CFSettore;
				return k;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFSettore", Storage="_Cd_CFSettore", IsPrimaryKey=true)]
		public string Cd_CFSettore {
			get {
				return this._Cd_CFSettore;
			}
			set {
				if ((this._Cd_CFSettore != value)) {
					this._Cd_CFSettore = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione {
			get {
				// Needs a non-null stored value, or TrimEnd throws NullReferenceException. The
				// setter also throws on null.
				return this._Descrizione.TrimEnd();
			}
			set {
				if ((this._Descrizione != value)) {
					this._Descrizione = value.TrimEnd();
				}
			}
		}

		public CFSettore() {
		}

		#region Documentation
		/// <summary>
		/// Static and shared by all instances, with one key column name.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[] {
					"Cd_CFSettore" });
		#endregion
	}
}
