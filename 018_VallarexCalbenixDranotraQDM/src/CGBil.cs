/*
 * Maps rows of the CGBil table for LINQ to SQL. Each column is a property over a private field
 * named in its Storage argument, which LINQ to SQL reads and writes directly when loading and
 * saving. Because of that, trimming happens in two places: the getters trim padding from loaded
 * text, and the setters trim what callers assign. The int and bool columns are passed through
 * unchanged, with no range or consistency checks. PrimaryKey2 and PrimaryKey0 expose the key value
 * and key column name.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM {
	[Table(Name="CGBil")]
	[Serializable()]
	public class CGBil {
		/// <summary>
		/// IsDbGenerated means the database assigns this key on insert and LINQ to SQL copies it
		/// back. Before that it holds the int default of 0.
		/// </summary>
		[Column(Name="Id_CGBil", Storage="_Id_CGBil", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_CGBil {
			get {
				return _Id_CGBil;
			}
			set {
				_Id_CGBil = value;
			}
		}
		
		[Column(Name="Cd_CGBil", Storage="_Cd_CGBil")]
		public string Cd_CGBil {
			get {
				return (this._Cd_CGBil==null) ? null : this._Cd_CGBil.TrimEnd();
			}
			set {
				// The field is written only when null-ness changes or the trimmed value differs.
				// For example, with "A1" stored, assigning "A1  " trims to "A1", matches, and
				// leaves the field alone. With a loaded "A1  " stored, assigning "A1" differs and
				// stores "A1".
				if (((this._Cd_CGBil==null) 
							!= (value==null)) 
							|| ((value!=null) 
							&& (this._Cd_CGBil != value.TrimEnd()))) {
					this._Cd_CGBil = ((value==null) ? null : value.TrimEnd());
				}
			}
		}
		
		[Column(Name="Cd_Confluenza", Storage="_Cd_Confluenza")]
		public string Cd_Confluenza {
			get {
				return (this._Cd_Confluenza==null) ? null : this._Cd_Confluenza.TrimEnd();
			}
			set {
				if (((this._Cd_Confluenza==null) 
							!= (value==null)) 
							|| ((value!=null) 
							&& (this._Cd_Confluenza != value.TrimEnd()))) {
					this._Cd_Confluenza = ((value==null) ? null : value.TrimEnd());
				}
			}
		}
		
		[Column(Name="Cd_Padre", Storage="_Cd_Padre")]
		public string Cd_Padre {
			get {
				return (this._Cd_Padre==null) ? null : this._Cd_Padre.TrimEnd();
			}
			set {
				if (((this._Cd_Padre==null) 
							!= (value==null)) 
							|| ((value!=null) 
							&& (this._Cd_Padre != value.TrimEnd()))) {
					this._Cd_Padre = ((value==null) ? null : value.TrimEnd());
				}
			}
		}
		
		/// <summary>
		/// The bool and int columns that follow have no wrapping logic. A new instance holds false
		/// or 0 until set or loaded.
		/// </summary>
		[Column(Name="Child_in_Level", Storage="_Child_in_Level")]
        public bool Child_in_Level {
			get {
				return _Child_in_Level;
			}
			set {
				_Child_in_Level = value;
			}
		}
		
		[Column(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione {
			get {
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
		
		[Column(Name="Foglia", Storage="_Foglia")]
        public bool Foglia {
			get {
				return _Foglia;
			}
			set {
				_Foglia = value;
			}
		}
		
		[Column(Name="Livello", Storage="_Livello")]
		public int Livello {
			get {
				return _Livello;
			}
			set {
				_Livello = value;
			}
		}
		
		[Column(Name="Ordine", Storage="_Ordine")]
		public int Ordine {
			get {
				return _Ordine;
			}
			set {
				_Ordine = value;
			}
		}
		
		[Column(Name="Sezione", Storage="_Sezione")]
		public string Sezione {
			get {
				return (this._Sezione==null) ? null : this._Sezione.TrimEnd();
			}
			set {
				if (((this._Sezione==null) 
							!= (value==null)) 
							|| ((value!=null) 
							&& (this._Sezione != value.TrimEnd()))) {
					this._Sezione = ((value==null) ? null : value.TrimEnd());
				}
			}
		}
		
		[Column(Name="Totale", Storage="_Totale")]
        public bool Totale {
			get {
				return _Totale;
			}
			set {
				_Totale = value;
			}
		}
		
		[Column(Name="Utile", Storage="_Utile")]
        public bool Utile {
			get {
				return _Utile;
			}
			set {
				_Utile = value;
			}
		}
		
		private int _Id_CGBil;
		
		private string _Cd_CGBil;
		
		private string _Cd_Confluenza;
		
		private string _Cd_Padre;
		
        private bool _Child_in_Level;
		
		private string _Descrizione;
		
        private bool _Foglia;
		
		private int _Livello;
		
		private int _Ordine;
		
		private string _Sezione;
		
        private bool _Totale;
		
        private bool _Utile;
		
		/// <summary>
		/// Builds a fresh one-element array on each read, holding Id_CGBil in the same order as the
		/// names in PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2 {
			get {
				return new object[] {
						this.Id_CGBil};
			}
		}
		
		/// <summary>
		/// A single static list shared by every CGBil instance. It names the key column that
		/// PrimaryKey2 supplies values for.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> { "Id_CGBil" };
	}
}
