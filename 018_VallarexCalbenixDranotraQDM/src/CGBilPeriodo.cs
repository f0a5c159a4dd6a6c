/*
 * Maps rows of the CGBilPeriodo table for LINQ to SQL, with a database-generated int key. The two
 * string columns are trimmed of trailing spaces on read and on assignment. The dates, flags and
 * the decimal are passed through unchanged. PrimaryKey2 returns the key value and PrimaryKey0
 * names its column.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM {
	[Table(Name="CGBilPeriodo")]
	[Serializable()]
	public class CGBilPeriodo {
		/// <summary>
		/// The database fills this key on insert, and LINQ to SQL writes it back to the field, so
		/// it reads 0 before the row is saved.
		/// </summary>
		[Column(Name="Id_CGBilPeriodo", Storage="_Id_CGBilPeriodo", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_CGBilPeriodo {
			get {
				return _Id_CGBilPeriodo;
			}
			set {
				_Id_CGBilPeriodo = value;
			}
		}
		
		[Column(Name="Cd_CGBilPeriodo", Storage="_Cd_CGBilPeriodo")]
		public string Cd_CGBilPeriodo {
			get {
				return (this._Cd_CGBilPeriodo==null) ? null : this._Cd_CGBilPeriodo.TrimEnd();
			}
			set {
				if (((this._Cd_CGBilPeriodo==null) 
							!= (value==null)) 
							|| ((value!=null) 
							&& (this._Cd_CGBilPeriodo != value.TrimEnd()))) {
					this._Cd_CGBilPeriodo = ((value==null) ? null : value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// DataFine and DataInizio are non-nullable DateTime, so an unset value is
		/// DateTime.MinValue. No check ties DataInizio to be before DataFine.
		/// </summary>
		[Column(Name="DataFine", Storage="_DataFine")]
		public System.DateTime DataFine {
			get {
				return _DataFine;
			}
			set {
				_DataFine = value;
			}
		}
		
		[Column(Name="DataInizio", Storage="_DataInizio")]
		public System.DateTime DataInizio {
			get {
				return _DataInizio;
			}
			set {
				_DataInizio = value;
			}
		}
		
		[Column(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione {
			get {
				return (this._Descrizione==null) ? null : this._Descrizione.TrimEnd();
			}
			set {
				// Assigning null when text is stored clears the field. Assigning "Q1 " when "Q1"
				// is stored changes nothing, because the trimmed value already matches.
				if (((this._Descrizione==null) 
							!= (value==null)) 
							|| ((value!=null) 
							&& (this._Descrizione != value.TrimEnd()))) {
					this._Descrizione = ((value==null) ? null : value.TrimEnd());
				}
			}
		}
		
		[Column(Name="EsercizioIntero", Storage="_EsercizioIntero")]
        public bool EsercizioIntero {
			get {
				return _EsercizioIntero;
			}
			set {
				_EsercizioIntero = value;
			}
		}
		
		[Column(Name="IncludeProvvisori", Storage="_IncludeProvvisori")]
        public bool IncludeProvvisori {
			get {
				return _IncludeProvvisori;
			}
			set {
				_IncludeProvvisori = value;
			}
		}
		
		/// <summary>
		/// Stored as decimal with no rounding or sign check, so the value saved is exactly what was
		/// assigned or loaded.
		/// </summary>
		[Column(Name="UtilePerdita", Storage="_UtilePerdita")]
		public decimal UtilePerdita {
			get {
				return _UtilePerdita;
			}
			set {
				_UtilePerdita = value;
			}
		}
		
		private int _Id_CGBilPeriodo;
		
		private string _Cd_CGBilPeriodo;
		
		private System.DateTime _DataFine;
		
		private System.DateTime _DataInizio;
		
		private string _Descrizione;
		
        private bool _EsercizioIntero;
		
        private bool _IncludeProvvisori;
		
		private decimal _UtilePerdita;
		
		public object[] PrimaryKey2 {
			get {
				return new object[] {
						this.Id_CGBilPeriodo};
			}
		}
		
		public static List<string> PrimaryKey0 = new List<string> { "Id_CGBilPeriodo" };
	}
}
