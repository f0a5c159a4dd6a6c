using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.SerializableAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CGLiqPlafondS")]
	public class CGLiqPlafondS
	{		
		public static List<string> PrimaryKey0 = new List<string>(new string[] { "Id_CGLiqPlafondS" });
		
		public object[] PrimaryKey2 
		{
			get {
			  object[] tmp = new object[1];
			  tmp[0] = Id_CGLiqPlafondS;
			  return tmp; }
			}

			
		private int _Id_CGLiqPlafondS;
		
		private decimal _CessionePrec01;
		
		private decimal _CessionePrec02;
		
		private decimal _CessionePrec03;
		
		private decimal _CessionePrec04;
		
		private decimal _CessionePrec05;
		
		private decimal _CessionePrec06;
		
		private decimal _CessionePrec07;
		
		private decimal _CessionePrec08;
		
		private decimal _CessionePrec09;
		
		private decimal _CessionePrec10;
		
		private decimal _CessionePrec11;
		
		private decimal _CessionePrec12;
		
		private decimal _CessionePrec13;
		
		private System.DateTime _DataInizio;
		
		private decimal _UtilizzoPrec;
    
		public CGLiqPlafondS()
		{
		}
		
		//Columns
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGLiqPlafondS", Storage="_Id_CGLiqPlafondS", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_CGLiqPlafondS
		{
			get
			{
				return this._Id_CGLiqPlafondS;
			}
			set
			{
				if ((this._Id_CGLiqPlafondS != value))
				{
					this._Id_CGLiqPlafondS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CessionePrec01", Storage="_CessionePrec01")]
		public decimal CessionePrec01
		{
			get
			{
				return this._CessionePrec01;
			}
			set
			{
				if ((this._CessionePrec01 != value))
				{
					this._CessionePrec01 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CessionePrec02", Storage="_CessionePrec02")]
		public decimal CessionePrec02
		{
			get
			{
				return this._CessionePrec02;
			}
			set
			{
				if ((this._CessionePrec02 != value))
				{
					this._CessionePrec02 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CessionePrec03", Storage="_CessionePrec03")]
		public decimal CessionePrec03
		{
			get
			{
				return this._CessionePrec03;
			}
			set
			{
				if ((this._CessionePrec03 != value))
				{
					this._CessionePrec03 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CessionePrec04", Storage="_CessionePrec04")]
		public decimal CessionePrec04
		{
			get
			{
				return this._CessionePrec04;
			}
			set
			{
				if ((this._CessionePrec04 != value))
				{
					this._CessionePrec04 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CessionePrec05", Storage="_CessionePrec05")]
		public decimal CessionePrec05
		{
			get
			{
				return this._CessionePrec05;
			}
			set
			{
				if ((this._CessionePrec05 != value))
				{
					this._CessionePrec05 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CessionePrec06", Storage="_CessionePrec06")]
		public decimal CessionePrec06
		{
			get
			{
				return this._CessionePrec06;
			}
			set
			{
				if ((this._CessionePrec06 != value))
				{
					this._CessionePrec06 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CessionePrec07", Storage="_CessionePrec07")]
		public decimal CessionePrec07
		{
			get
			{
				return this._CessionePrec07;
			}
			set
			{
				if ((this._CessionePrec07 != value))
				{
					this._CessionePrec07 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CessionePrec08", Storage="_CessionePrec08")]
		public decimal CessionePrec08
		{
			get
			{
				return this._CessionePrec08;
			}
			set
			{
				if ((this._CessionePrec08 != value))
				{
					this._CessionePrec08 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CessionePrec09", Storage="_CessionePrec09")]
		public decimal CessionePrec09
		{
			get
			{
				return this._CessionePrec09;
			}
			set
			{
				if ((this._CessionePrec09 != value))
				{
					this._CessionePrec09 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CessionePrec10", Storage="_CessionePrec10")]
		public decimal CessionePrec10
		{
			get
			{
				return this._CessionePrec10;
			}
			set
			{
				if ((this._CessionePrec10 != value))
				{
					this._CessionePrec10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CessionePrec11", Storage="_CessionePrec11")]
		public decimal CessionePrec11
		{
			get
			{
				return this._CessionePrec11;
			}
			set
			{
				if ((this._CessionePrec11 != value))
				{
					this._CessionePrec11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CessionePrec12", Storage="_CessionePrec12")]
		public decimal CessionePrec12
		{
			get
			{
				return this._CessionePrec12;
			}
			set
			{
				if ((this._CessionePrec12 != value))
				{
					this._CessionePrec12 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CessionePrec13", Storage="_CessionePrec13")]
		public decimal CessionePrec13
		{
			get
			{
				return this._CessionePrec13;
			}
			set
			{
				if ((this._CessionePrec13 != value))
				{
					this._CessionePrec13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataInizio", Storage="_DataInizio")]
		public System.DateTime DataInizio
		{
			get
			{
				return this._DataInizio;
			}
			set
			{
				if ((this._DataInizio != value))
				{
					this._DataInizio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UtilizzoPrec", Storage="_UtilizzoPrec")]
		public decimal UtilizzoPrec
		{
			get
			{
				return this._UtilizzoPrec;
			}
			set
			{
				if ((this._UtilizzoPrec != value))
				{
					this._UtilizzoPrec = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
