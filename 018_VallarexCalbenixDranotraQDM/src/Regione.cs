/*
 * Maps one Regione row through LINQ to SQL, keyed by the pair of nation and region codes, with a
 * description, a binary Poligono column and a link to its Nazione row through Cd_Nazione.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Regione")]
	public class Regione
	{
		
		private string _Cd_Nazione;
		
		private string _Cd_Regione;
		
		private string _Descrizione;
		
		private System.Data.Linq.Binary _Poligono;
		
		private EntityRef<Nazione> _Ref_Nazione;
		
		public Regione()
		{
			this._Ref_Nazione = default(EntityRef<Nazione>);
		}
		/// <summary>
		/// Holds one list entry with both key names joined by a comma, while PrimaryKey2 returns
		/// two separate values.
		/// </summary>
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>() { ("Cd_Nazione,Cd_Regione") };
		public System.Object[] PrimaryKey2 {
			get { 
				// Returns a new two-element array on each read, with the values in Cd_Nazione,
				// Cd_Regione order.
				System.Object[] key = new System.Object[2];
				key[0] = this.Cd_Nazione;
				key[1] = this.Cd_Regione;
				return key;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione", Storage="_Cd_Nazione", IsPrimaryKey=true)]
		public string Cd_Nazione
		{
			get
			{
				return this._Cd_Nazione;
			}
			set
			{
				this._Cd_Nazione = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Regione", Storage="_Cd_Regione", IsPrimaryKey=true)]
		public string Cd_Regione
		{
			get
			{
				return this._Cd_Regione;
			}
			set
			{
				this._Cd_Regione = value;
			}
		}
		
		/// <summary>
		/// Unlike Descrizione in RRConfig, this one is stored and returned exactly as given,
		/// including null and trailing spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione;
			}
			set
			{
				this._Descrizione = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Poligono", Storage="_Poligono")]
		public System.Data.Linq.Binary Poligono
		{
			get
			{
				return this._Poligono;
			}
			set
			{
				this._Poligono = value;
			}
		}
		
		/// <summary>
		/// Cd_Nazione is both part of the key and the foreign key; setting Ref_Nazione does not
		/// change it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Regione_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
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
	}
}
#pragma warning restore 1591
