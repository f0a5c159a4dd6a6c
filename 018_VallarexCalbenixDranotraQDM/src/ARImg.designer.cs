#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="ARImg")]
	[global::System.Serializable()]
	public class ARImg
	{
		
		private int _Id_ARImg;
		
		private string _Cd_AR;
		
		private string _Descrizione;
		
		private string _Note_ARImg;
		
		private int _Picture1ActualLen;
		
		private System.Data.Linq.Binary _Picture1Ole;
		
		private string _Picture1OriginalFile;
		
		private int _Picture1OriginalLen;
		
		private System.Data.Linq.Binary _Picture1Raw;
		
		private byte _Riga;
		
		private string _TipoImg;

        public object[] PrimaryKey2
        {
            get
            {
                return new object[]
				{
					this.Id_ARImg,
				};
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_ARImg", Name="Id_ARImg", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_ARImg
		{
			get
			{
				return this._Id_ARImg;
			}
			set
			{
				this._Id_ARImg = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AR", Name="Cd_AR")]
		public string Cd_AR
		{
			get
			{
				return this._Cd_AR.TrimEnd();
			}
			set
			{
				this._Cd_AR = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", Name="Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_ARImg", Name="Note_ARImg")]
		public string Note_ARImg
		{
			get
			{
                if (this._Note_ARImg != null)
                {
				    return this._Note_ARImg.TrimEnd();
                }

                return string.Empty;
			}
			set
			{
				this._Note_ARImg = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture1ActualLen", Name="Picture1ActualLen", IsDbGenerated=true)]
		public int Picture1ActualLen
		{
			get
			{
				return this._Picture1ActualLen;
			}
			set
			{
				this._Picture1ActualLen = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture1Ole", Name="Picture1Ole")]
		public System.Data.Linq.Binary Picture1Ole
		{
			get
			{
				return this._Picture1Ole;
			}
			set
			{
				this._Picture1Ole = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture1OriginalFile", Name="Picture1OriginalFile")]
		public string Picture1OriginalFile
		{
			get
			{
                if (this._Picture1OriginalFile != null)
                {
				    return this._Picture1OriginalFile.TrimEnd();
                }

                return string.Empty;
			}
			set
			{
				this._Picture1OriginalFile = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture1OriginalLen", Name="Picture1OriginalLen")]
		public int Picture1OriginalLen
		{
			get
			{
				return this._Picture1OriginalLen;
			}
			set
			{
				this._Picture1OriginalLen = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture1Raw", Name="Picture1Raw")]
		public System.Data.Linq.Binary Picture1Raw
		{
			get
			{
				return this._Picture1Raw;
			}
			set
			{
				this._Picture1Raw = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Riga", Name="Riga")]
		public byte Riga
		{
			get
			{
				return this._Riga;
			}
			set
			{
				this._Riga = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoImg", Name="TipoImg")]
		public string TipoImg
		{
			get
			{
				return this._TipoImg;
			}
			set
			{
				this._TipoImg = value;
			}
		}
		
		private EntityRef<Calbenix.Dranotra.QDM.AR> _Ref_AR;

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARImg_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
        public Calbenix.Dranotra.QDM.AR Ref_AR
        {
            get
            {
                return this._Ref_AR.Entity;
            }
            set
            {
                 this._Ref_AR.Entity = value;
            }
        }

        public static List<string> PrimaryKey0 = new List<string>
        {
            "Id_ARImg",
        };
    }
}
#pragma warning restore 1591
