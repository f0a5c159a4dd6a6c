namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="DOSdTAnag")]
	[global::System.Serializable()]
	public class DOSdTAnag
	{
		#region Attributi

		private string _Cd_DOSdTAnag;

		private string _CAP;

		private string _Cd_Nazione;

		private string _Cd_Provincia;

		private string _Descrizione;

		private string _Email;

		private string _Fax;

		private string _Indirizzo;

		private string _Localita;

		private string _PartitaIva;

		private string _Telefono;

        private EntityRef<Nazione> _Ref_Nazione;

        private EntityRef<Provincia> _Ref_Provincia;
		#endregion
		
		#region Proprietà di Accesso

		public static List<string> PrimaryKey0 = new List<string>() { "Cd_DOSdTAnag" };

		public object[] PrimaryKey2
		{
			get
			{
				object[] val = new object[1];
				val[0] = this.Cd_DOSdTAnag;
				return val;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_DOSdTAnag", Storage="_Cd_DOSdTAnag", IsPrimaryKey=true)]
		public string Cd_DOSdTAnag
		{
			get
			{
				return this._Cd_DOSdTAnag;
			}
			set
			{
				this._Cd_DOSdTAnag = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CAP", Storage="_CAP")]
		public string CAP
		{
			get
			{
				return ((string)(this._CAP == null ? string.Empty : this._CAP.TrimEnd()));
			}
			set
			{
				if (string.IsNullOrEmpty(value)) this._CAP = null; else this._CAP = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione", Storage="_Cd_Nazione")]
		public string Cd_Nazione
		{
			get
			{
				return ((string)(this._Cd_Nazione == null ? string.Empty : this._Cd_Nazione));
			}
			set
			{
				this._Cd_Nazione = (string.IsNullOrEmpty(value) ? null : value);
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_Provincia", Storage = "_Cd_Provincia")]
        public string Cd_Provincia
		{
			get
			{
				return ((string)(this._Cd_Provincia == null ? string.Empty : this._Cd_Provincia));
			}
			set
			{
				this._Cd_Provincia = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return ((string)(this._Descrizione == null ? string.Empty : this._Descrizione.TrimEnd()));
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Email", Storage="_Email")]
		public string Email
		{
			get
			{
				return ((string)(this._Email == null ? string.Empty : this._Email.TrimEnd()));
			}
			set
			{
				if (string.IsNullOrEmpty(value)) this._Email = null; else this._Email = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Fax", Storage="_Fax")]
		public string Fax
		{
			get
			{
				return ((string)(this._Fax == null ? string.Empty : this._Fax.TrimEnd()));
			}
			set
			{
				if (string.IsNullOrEmpty(value)) this._Fax = null; else this._Fax = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Indirizzo", Storage="_Indirizzo")]
		public string Indirizzo
		{
			get
			{
				return ((string)(this._Indirizzo == null ? string.Empty : this._Indirizzo.TrimEnd()));
			}
			set
			{
				if (string.IsNullOrEmpty(value)) this._Indirizzo = null; else this._Indirizzo = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Localita", Storage="_Localita")]
		public string Localita
		{
			get
			{
				return ((string)(this._Localita == null ? string.Empty : this._Localita.TrimEnd()));
			}
			set
			{
				if (string.IsNullOrEmpty(value)) this._Localita = null; else this._Localita = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PartitaIva", Storage="_PartitaIva")]
		public string PartitaIva
		{
			get
			{
				return ((string)(this._PartitaIva == null ? string.Empty : this._PartitaIva.TrimEnd()));
			}
			set
			{
				if (string.IsNullOrEmpty(value)) this._PartitaIva = null; else this._PartitaIva = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Telefono", Storage="_Telefono")]
		public string Telefono
		{
			get
			{
				return ((string)(this._Telefono == null ? string.Empty : this._Telefono.TrimEnd()));
			}
			set
			{
				if (string.IsNullOrEmpty(value)) this._Telefono = null; else this._Telefono = value.TrimEnd();
			}
		}
		#endregion
		
		#region Proprietà di Relazione
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSdTAnag_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione
		{
			get
			{
				return this._Ref_Nazione.Entity;
			}
			set
			{
				this._Ref_Nazione.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSdTAnag_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia
		{
			get
			{
				return this._Ref_Provincia.Entity;
			}
			set
			{
				this._Ref_Provincia.Entity = value;
			}
		}
		#endregion

		#region Inizializzazione
		
		public DOSdTAnag()
		{
		}
		#endregion
	}
}
#pragma warning restore 1591
