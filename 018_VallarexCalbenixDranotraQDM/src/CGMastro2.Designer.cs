using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.SerializableAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CGMastro2")]
	public class CGMastro2
	{
		public static List<string> PrimaryKey0 = new List<string>(new string[] { "Cd_CGMastro2" });
		
		public object[] PrimaryKey2 
		{
			get {
			  object[] tmp = new object[1];
			  tmp[0] = Cd_CGMastro2;
			  return tmp; }
			}

			
		private string _Cd_CGMastro2;
		
		private string _Cd_CGMastro1;
		
		private string _Descrizione;
		
		private string _SezioneBilancio;
		
		private byte _TipoConto;
    
		public CGMastro2()
		{
		}
		
		//Columns
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGMastro2", Storage="_Cd_CGMastro2", IsPrimaryKey=true)]
		public string Cd_CGMastro2
		{
			get
			{
				return this._Cd_CGMastro2;
			}
			set
			{
				if ((this._Cd_CGMastro2 != value))
				{
					this._Cd_CGMastro2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGMastro1", Storage="_Cd_CGMastro1")]
		public string Cd_CGMastro1
		{
			get
			{
				return this._Cd_CGMastro1;
			}
			set
			{
				if ((this._Cd_CGMastro1 != value))
				{
					this._Cd_CGMastro1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return (this._Descrizione == null) ? null : this._Descrizione.TrimEnd();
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

	private EntityRef<CGMastro1> _Ref_CGMastro1;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMastro2_CGMastro1", Storage="_Ref_CGMastro1", ThisKey="Cd_CGMastro1", OtherKey="Cd_CGMastro1", IsForeignKey=true)]
		public CGMastro1 Ref_CGMastro1
		{
			get
			{
				return this._Ref_CGMastro1.Entity;
			}
			set
			{
					this._Ref_CGMastro1.Entity = value;
			}
		}
	}
}
#pragma warning restore 1591
