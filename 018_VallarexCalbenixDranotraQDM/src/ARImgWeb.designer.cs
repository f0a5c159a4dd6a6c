#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="ARImgWeb")]
	[global::System.Serializable()]
	public class ARImgWeb
	{
		
		private int _Id_ARImgWeb;
		
		private string _Cd_AR;
		
		private string _Descrizione;
		
		private long _Picture1ActualLen;
		
		private int _Picture1Height;
		
		private string _Picture1OriginalFile;
		
		private System.Data.Linq.Binary _Picture1Raw;
		
		private int _Picture1Width;
		
		private byte _Riga;
		
		private string _Type;

        public object[] PrimaryKey2
        {
            get
            {
                return new object[]
				{
					this.Id_ARImgWeb,
				};
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_ARImgWeb", Name="Id_ARImgWeb", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_ARImgWeb
		{
			get
			{
				return this._Id_ARImgWeb;
			}
			set
			{
				this._Id_ARImgWeb = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture1ActualLen", Name="Picture1ActualLen", IsDbGenerated=true)]
		public long Picture1ActualLen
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture1Height", Name="Picture1Height")]
		public int Picture1Height
		{
			get
			{
				return this._Picture1Height;
			}
			set
			{
				this._Picture1Height = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture1Width", Name="Picture1Width")]
		public int Picture1Width
		{
			get
			{
				return this._Picture1Width;
			}
			set
			{
				this._Picture1Width = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", Name="Type")]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				this._Type = value;
			}
		}
		
		private EntityRef<Calbenix.Dranotra.QDM.AR> _Ref_AR;

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARImgWeb_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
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
            "Id_ARImgWeb",
        };
    }
}
#pragma warning restore 1591
