/*
 * Maps each row of the VL table to an object for LINQ to SQL, keyed by the text code Cd_VL. The
 * other properties carry per-row settings: two decimal counts, a Euro flag with an optional rate
 * and date, a description and several text columns. Optional text columns are stored as null when
 * empty and returned as string.Empty. VLFixing rows reference this type through Cd_VL.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;

	[global::System.Serializable][global::System.Data.Linq.Mapping.TableAttribute(Name="VL")]
	public class VL
	{
		/// <summary>
		/// Primary key that the database does not generate, so the caller must set it before
		/// insert. No trimming is applied, unlike most text columns here.
		/// </summary>
		private string _Cd_VL;
		/// <summary>
		/// Byte columns, so each count is limited to 0 through 255.
		/// </summary>
		private byte _Decimali;
		private byte _DecimaliPrzUn;
		private string _Descrizione;
		private bool _Euro;
		private System.Nullable<decimal> _EuroCambio;
		private System.Nullable<System.DateTime> _EuroData;
		private string _PicNor;
		private string _PicNorPrzUn;
		private string _PicSep;
		private string _PicSepPrzUn;
		private string _Simbolo;
		

		#region primary key
		/// <summary>
		/// Static list shared by all instances, naming the single key column.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Cd_VL" };

		/// <summary>
		/// Returns a new array with Cd_VL in slot 0 on each read.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				object[] parms = new object[1];
				parms[0] = this.Cd_VL;
				return parms;
			}
		}
		#endregion  primary key
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_VL", Storage="_Cd_VL", IsPrimaryKey=true)]
		public string Cd_VL
		{
			get
			{
				return this._Cd_VL;
			}
			set
			{
				this._Cd_VL = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Decimali", Storage="_Decimali")]
		public byte Decimali
		{
			get
			{
				return this._Decimali;
			}
			set
			{
				this._Decimali = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DecimaliPrzUn", Storage="_DecimaliPrzUn")]
		public byte DecimaliPrzUn
		{
			get
			{
				return this._DecimaliPrzUn;
			}
			set
			{
				this._DecimaliPrzUn = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				// TrimEnd is called without a null check, so Descrizione must never be null in
				// either direction.
				return this._Descrizione.TrimEnd(null);
			}
			set
			{
				this._Descrizione = value.TrimEnd(null);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Euro", Storage="_Euro")]
		public bool Euro
		{
			get
			{
				return this._Euro;
			}
			set
			{
				this._Euro = value;
			}
		}
		
		/// <summary>
		/// Nullable, so a row may have no rate or date even when Euro is true; nothing here checks
		/// that the three values agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EuroCambio", Storage="_EuroCambio")]
		public System.Nullable<decimal> EuroCambio
		{
			get
			{
				return this._EuroCambio;
			}
			set
			{
				this._EuroCambio = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EuroData", Storage="_EuroData")]
		public System.Nullable<System.DateTime> EuroData
		{
			get
			{
				return this._EuroData;
			}
			set
			{
				this._EuroData = value;
			}
		}
		
		/// <summary>
		/// PicNor, PicNorPrzUn, PicSep, PicSepPrzUn and Simbolo all store empty input as null, trim
		/// trailing whitespace, and return string.Empty for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PicNor", Storage="_PicNor")]
		public string PicNor
		{
			get
			{
				if (this._PicNor != null)
					return this._PicNor.TrimEnd(null);
				return string.Empty;
			}
			set
			{
				this._PicNor = (string.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PicNorPrzUn", Storage="_PicNorPrzUn")]
		public string PicNorPrzUn
		{
			get
			{
				if (this._PicNorPrzUn != null)
					return this._PicNorPrzUn.TrimEnd(null);
				return string.Empty;
			}
			set
			{
				this._PicNorPrzUn = (string.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PicSep", Storage="_PicSep")]
		public string PicSep
		{
			get
			{
				if (this._PicSep != null)
					return this._PicSep.TrimEnd(null);
				return string.Empty;
			}
			set
			{
				this._PicSep = (string.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PicSepPrzUn", Storage="_PicSepPrzUn")]
		public string PicSepPrzUn
		{
			get
			{
				if (this._PicSepPrzUn != null)
					return this._PicSepPrzUn.TrimEnd(null);
				return string.Empty;
			}
			set
			{
				this._PicSepPrzUn = (string.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Simbolo", Storage="_Simbolo")]
		public string Simbolo
		{
			get
			{
				if (this._Simbolo != null)
					return this._Simbolo.TrimEnd(null);
				return string.Empty;
			}
			set
			{
				this._Simbolo = (string.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
	}
}
#pragma warning restore 1591
