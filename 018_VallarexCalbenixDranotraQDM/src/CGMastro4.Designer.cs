using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.SerializableAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CGMastro4")]
	public class CGMastro4
	{
		public static List<string> PrimaryKey0 = new List<string>(new string[] { "Cd_CGMastro4" });
		
		public object[] PrimaryKey2 
		{
			get {
			  object[] tmp = new object[1];
			  tmp[0] = Cd_CGMastro4;
			  return tmp; }
			}

			
		private string _Cd_CGMastro4;
		
		private string _Cd_CGMastro3;
		
		private string _Descrizione;
		
		private string _SezioneBilancio;
		
		private byte _TipoConto;
    
		public CGMastro4()
		{
		}
		
		//Columns
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGMastro4", Storage="_Cd_CGMastro4", IsPrimaryKey=true)]
		public string Cd_CGMastro4
		{
			get
			{
				return this._Cd_CGMastro4;
			}
			set
			{
				if ((this._Cd_CGMastro4 != value))
				{
					this._Cd_CGMastro4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGMastro3", Storage="_Cd_CGMastro3")]
		public string Cd_CGMastro3
		{
			get
			{
				return this._Cd_CGMastro3;
			}
			set
			{
				if ((this._Cd_CGMastro3 != value))
				{
					this._Cd_CGMastro3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione == null ? null : this._Descrizione.TrimEnd();
			}
			set
			{
				if ((this._Descrizione != value))
				{
					this._Descrizione = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SezioneBilancio", Storage="_SezioneBilancio", IsDbGenerated=true)]
		public string SezioneBilancio
		{
			get
			{
				return this._SezioneBilancio;
			}
			set
			{
				if ((this._SezioneBilancio != value))
				{
					this._SezioneBilancio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoConto", Storage="_TipoConto")]
		public byte TipoConto
		{
			get
			{
				return this._TipoConto;
			}
			set
			{
				if ((this._TipoConto != value))
				{
					this._TipoConto = value;
				}
			}
		}

	private EntityRef<CGMastro3> _Ref_CGMastro3;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMastro4_CGMastro3", Storage="_Ref_CGMastro3", ThisKey="Cd_CGMastro3", OtherKey="Cd_CGMastro3", IsForeignKey=true)]
		public CGMastro3 Ref_CGMastro3
		{
			get
			{
				return this._Ref_CGMastro3.Entity;
			}
			set
			{
					this._Ref_CGMastro3.Entity = value;
			}
		}
	}
}
#pragma warning restore 1591
