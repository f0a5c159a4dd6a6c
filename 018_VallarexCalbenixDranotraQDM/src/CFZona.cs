/*
 * Maps rows of the CFZona table for LINQ to SQL, keyed by the string Cd_CFZona, which is stored
 * exactly as given. Only Descrizione has trailing spaces trimmed.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM {
	[Table(Name="CFZona")]
	[Serializable()]
	public class CFZona {
		[Column(Name="Cd_CFZona", Storage="_Cd_CFZona", IsPrimaryKey=true)]
		public string Cd_CFZona {
			get {
				return _Cd_CFZona;
			}
			set {
				_Cd_CFZona = value;
			}
		}
		
		[Column(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione {
			get {
				// Storage makes LINQ to SQL fill the field directly, so loaded text can keep its
				// padding. The getter trims it on each read.
				return (this._Descrizione==null) ? null : this._Descrizione.TrimEnd();
			}
			set {
				if (((this._Descrizione==null) 
							!= (value==null)) 
							|| ((value!=null) 
							&& (this._Descrizione != value.TrimEnd()))) {
					this._Descrizione = ((value==null) ? null : value.TrimEnd());
				}
			}
		}
		
		private string _Cd_CFZona;
		
		private string _Descrizione;
		
		public object[] PrimaryKey2 {
			get {
				return new object[] {
						this.Cd_CFZona};
			}
		}
		
		public static List<string> PrimaryKey0 = new List<string> { "Cd_CFZona" };
	}
}
