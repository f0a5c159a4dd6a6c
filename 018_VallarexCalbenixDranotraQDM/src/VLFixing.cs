/*
 * Maps each row of the VLFixing table to an object for LINQ to SQL. Rows are keyed by the pair
 * Cd_VL and Data, with a nullable Cambio and a Decimali count. Ref_VL reaches the VL row whose
 * code matches Cd_VL.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;

	[global::System.Serializable][global::System.Data.Linq.Mapping.TableAttribute(Name="VLFixing")]
	public class VLFixing
	{
		private string _Cd_VL;
		private System.DateTime _Data;
		private System.Nullable<decimal> _Cambio;
		private byte _Decimali;
		
		private EntityRef<VL> _Ref_VL;

		#region primary key
		/// <summary>
		/// A single entry holding both column names joined by a comma, whereas PrimaryKey2 returns
		/// two separate values.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Cd_VL,Data" };

		/// <summary>
		/// Cd_VL goes in slot 0 and Data in slot 1, the same order as the names in PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				object[] parms = new object[2];
				parms[0] = this.Cd_VL;
				parms[1] = this.Data;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data", Storage="_Data", IsPrimaryKey=true)]
		public System.DateTime Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				this._Data = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cambio", Storage="_Cambio")]
		public System.Nullable<decimal> Cambio
		{
			get
			{
				return this._Cambio;
			}
			set
			{
				this._Cambio = value;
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
		
		/// <summary>
		/// The setter replaces only the held VL; Cd_VL, which is also part of the key, is not
		/// updated by it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VLFixing_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				this._Ref_VL.Entity = value;
			}
		}
	}
}
#pragma warning restore 1591
