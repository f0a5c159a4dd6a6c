#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="ARLingua")]
	[global::System.Serializable()]
	public class ARLingua
	{
		
		private string _Cd_AR;
		
		private short _Id_Lingua;
		
		private string _Descrizione;
		
		private string _Note_ARLingua;
		
		private string _WebDescrizione;
		
		private string _WebNote_ARLingua;

        public object[] PrimaryKey2
        {
            get
            {
                return new object[]
				{
					this.Cd_AR,
					this.Id_Lingua,
				};
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AR", Name="Cd_AR", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Lingua", Name="Id_Lingua", IsPrimaryKey=true)]
		public short Id_Lingua
		{
			get
			{
				return this._Id_Lingua;
			}
			set
			{
				this._Id_Lingua = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_ARLingua", Name="Note_ARLingua")]
		public string Note_ARLingua
		{
			get
			{
                if (this._Note_ARLingua != null)
                {
				    return this._Note_ARLingua.TrimEnd();
                }

                return string.Empty;
			}
			set
			{
				this._Note_ARLingua = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebDescrizione", Name="WebDescrizione")]
		public string WebDescrizione
		{
			get
			{
				return this._WebDescrizione.TrimEnd();
			}
			set
			{
				this._WebDescrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebNote_ARLingua", Name="WebNote_ARLingua")]
		public string WebNote_ARLingua
		{
			get
			{
                if (this._WebNote_ARLingua != null)
                {
				    return this._WebNote_ARLingua.TrimEnd();
                }

                return string.Empty;
			}
			set
			{
				this._WebNote_ARLingua = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		private EntityRef<Calbenix.Dranotra.QDM.AR> _Ref_AR;
		
		private EntityRef<Calbenix.Dranotra.QDM.Lingua> _Ref_Lingua;

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARLingua_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARLingua_Lingua", Storage="_Ref_Lingua", ThisKey="Id_Lingua", OtherKey="Id_Lingua", IsForeignKey=true)]
        public Calbenix.Dranotra.QDM.Lingua Ref_Lingua
        {
            get
            {
                return this._Ref_Lingua.Entity;
            }
            set
            {
                 this._Ref_Lingua.Entity = value;
            }
        }

        public static List<string> PrimaryKey0 = new List<string>
        {
            "Cd_AR,Id_Lingua",
        };
    }
}
#pragma warning restore 1591
