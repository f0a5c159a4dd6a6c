/*
 * Maps a row of the RAAnagrafe table for LINQ to SQL, keyed by Cd_CF, which is also the foreign
 * key to CF, so each CF has at most one such row. Scalar columns are reached through private
 * Storage fields, so database values arrive untouched and the getters normalize them: text fields
 * are trimmed and read null as an empty string, while code fields get only the null-to-empty
 * mapping. The setters mirror this by storing null for null or empty input. Seven EntityRef fields
 * back the associations to CF, Nazione, Provincia, TipoReddito and Tributo, with the _Nas and _Res
 * sets each having their own Nazione and Provincia reference.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="RAAnagrafe")]
	[global::System.Serializable()]
	public class RAAnagrafe
	{
		
		/// <summary>
		/// Primary key and also ThisKey of Ref_CF; it is not database-generated, so its value comes
		/// from the caller, and it is kept raw with no trimming or null mapping.
		/// </summary>
		private string _Cd_CF;
		
		private string _CAP_Nas;
		
		private string _CAP_Res;
		
		private string _Cd_AE_Paese;
		
		private string _Cd_Nazione_Nas;
		
		private string _Cd_Nazione_Res;
		
		private string _Cd_Provincia_Nas;
		
		private string _Cd_Provincia_Res;
		
		private string _Cd_TipoReddito;
		
		private string _Cd_Tributo;
		
		private string _Cognome;
		
		private string _Comune_Nas;
		
		private string _Comune_Res;

		private System.Nullable<System.DateTime> _Data_Nas;

		private string _Indirizzo_Res;
		
		private string _Nome;
		
		private decimal _Perc_Imponibile;
		
		private decimal _Perc_Previdenza;
		
		private decimal _Perc_Ritenuta;
		
		private byte _Sesso;
		
		private string _StatoFederato;
		
		private byte _TipoAgente;
		
		private EntityRef<CF> _Ref_CF;
		
		private EntityRef<Nazione> _Ref_Nazione_Nas;
		
		private EntityRef<Nazione> _Ref_Nazione_Res;
		
		private EntityRef<Provincia> _Ref_Provincia_Nas;
		
		private EntityRef<Provincia> _Ref_Provincia_Res;
		
		private EntityRef<TipoReddito> _Ref_TipoReddito;
		
		private EntityRef<Tributo> _Ref_Tributo;

		/// <summary>
		/// Single-element key array in PrimaryKey0 order, holding Cd_CF as stored, which is null on
		/// a new instance until set.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
                object[] pk = new object[1];
                pk[0] = this.Cd_CF;
                return pk;
			}
		}
		
		/// <summary>
		/// Names of the key columns, paired by position with the values from PrimaryKey2.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() {"Cd_CF"};
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CF", Storage="_Cd_CF", IsPrimaryKey=true)]
		public string Cd_CF
		{
			get
			{
				return this._Cd_CF;
			}
			set
			{
				if ((this._Cd_CF != value))
				{
					this._Cd_CF = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CAP_Nas", Storage="_CAP_Nas")]
		public string CAP_Nas
		{
			get
			{
                // Trims padding left by the load through Storage and reads null as ""; for example
                // a stored "12345  " comes back as "12345".
                if (this._CAP_Nas != null)
                    return this._CAP_Nas.TrimEnd();

                return string.Empty;
			}
			set
			{
                // Null or "" is stored as null, so the column is written as NULL rather than an
                // empty string; other values lose trailing whitespace first.
                if ((this._CAP_Nas != value))
                {
                    this._CAP_Nas = (String.IsNullOrEmpty(value) ? null : value.TrimEnd());
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CAP_Res", Storage="_CAP_Res")]
		public string CAP_Res
		{
			get
			{
                if (this._CAP_Res != null)
                    return this._CAP_Res.TrimEnd();

                return string.Empty;
			}
			set
			{
                if ((this._CAP_Res != value))
                {
                    this._CAP_Res = (String.IsNullOrEmpty(value) ? null : value.TrimEnd());
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AE_Paese", Storage="_Cd_AE_Paese")]
		public string Cd_AE_Paese
		{
			get
			{
                // Code fields like this one skip TrimEnd in both directions; only null is mapped
                // to "", so padding stored in the column is returned as it is.
                if (this._Cd_AE_Paese != null)
                    return this._Cd_AE_Paese;

                return string.Empty;
			}
			set
			{
                // "" and null both end as null; since the getter returns "" for null, reading back
                // after setting "" gives "" again.
                if ((this._Cd_AE_Paese != value))
                {
                    this._Cd_AE_Paese = (String.IsNullOrEmpty(value) ? null : value);
                }
			}
		}
		
		/// <summary>
		/// Used alone as the key of Ref_Nazione_Nas and as the first column of Ref_Provincia_Nas,
		/// so changing it moves both keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione_Nas", Storage="_Cd_Nazione_Nas")]
		public string Cd_Nazione_Nas
		{
			get
			{
                if (this._Cd_Nazione_Nas != null)
                    return this._Cd_Nazione_Nas;

                return string.Empty;
			}
			set
			{
                if ((this._Cd_Nazione_Nas != value))
                {
                    this._Cd_Nazione_Nas = (String.IsNullOrEmpty(value) ? null : value);
                }
			}
		}
		
		/// <summary>
		/// Plays the same double role for Ref_Nazione_Res and Ref_Provincia_Res.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione_Res", Storage="_Cd_Nazione_Res")]
		public string Cd_Nazione_Res
		{
			get
			{
                if (this._Cd_Nazione_Res != null)
                    return this._Cd_Nazione_Res;

                return string.Empty;
			}
			set
			{
                if ((this._Cd_Nazione_Res != value))
                {
                    this._Cd_Nazione_Res = (String.IsNullOrEmpty(value) ? null : value);
                }
			}
		}
		
		/// <summary>
		/// Second column of the Ref_Provincia_Nas key; it matches a Provincia only together with
		/// Cd_Nazione_Nas.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Provincia_Nas", Storage="_Cd_Provincia_Nas")]
		public string Cd_Provincia_Nas
		{
			get
			{
                if (this._Cd_Provincia_Nas != null)
                    return this._Cd_Provincia_Nas;

                return string.Empty;
			}
			set
			{
                if ((this._Cd_Provincia_Nas != value))
                {
                    this._Cd_Provincia_Nas = (String.IsNullOrEmpty(value) ? null : value);
                }
			}
		}
		
		/// <summary>
		/// Second column of the Ref_Provincia_Res key, paired with Cd_Nazione_Res.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Provincia_Res", Storage="_Cd_Provincia_Res")]
		public string Cd_Provincia_Res
		{
			get
			{
                if (this._Cd_Provincia_Res != null)
                    return this._Cd_Provincia_Res;

                return string.Empty;
			}
			set
			{
                if ((this._Cd_Provincia_Res != value))
                {
                    this._Cd_Provincia_Res = (String.IsNullOrEmpty(value) ? null : value);
                }
			}
		}
		
		/// <summary>
		/// Key of Ref_TipoReddito, with the same null-to-empty handling and no trimming.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_TipoReddito", Storage="_Cd_TipoReddito")]
		public string Cd_TipoReddito
		{
			get
			{
                if (this._Cd_TipoReddito != null)
                    return this._Cd_TipoReddito;

                return string.Empty;
			}
			set
			{
                if ((this._Cd_TipoReddito != value))
                {
                    this._Cd_TipoReddito = (String.IsNullOrEmpty(value) ? null : value);
                }
			}
		}
		
		/// <summary>
		/// Key of Ref_Tributo, handled like the other code fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Tributo", Storage="_Cd_Tributo")]
		public string Cd_Tributo
		{
			get
			{
                if (this._Cd_Tributo != null)
                    return this._Cd_Tributo;

                return string.Empty;
			}
			set
			{
                if ((this._Cd_Tributo != value))
                {
                    this._Cd_Tributo = (String.IsNullOrEmpty(value) ? null : value);
                }
			}
		}
		
		/// <summary>
		/// Name and address fields return to the trimmed handling used for CAP_Nas.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cognome", Storage="_Cognome")]
		public string Cognome
		{
			get
			{
                if (this._Cognome != null)
                    return this._Cognome.TrimEnd();

                return string.Empty;
			}
			set
			{
                if ((this._Cognome != value))
                {
                    // Setting "X  " stores "X"; input of only spaces passes the IsNullOrEmpty test
                    // on the untrimmed value and is stored as "", not null.
                    this._Cognome = (String.IsNullOrEmpty(value) ? null : value.TrimEnd());
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Comune_Nas", Storage="_Comune_Nas")]
		public string Comune_Nas
		{
			get
			{
                if (this._Comune_Nas != null)
                    return this._Comune_Nas.TrimEnd();

                return string.Empty;
			}
			set
			{
                if ((this._Comune_Nas != value))
                {
                    this._Comune_Nas = (String.IsNullOrEmpty(value) ? null : value.TrimEnd());
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Comune_Res", Storage="_Comune_Res")]
		public string Comune_Res
		{
			get
			{
                if (this._Comune_Res != null)
                    return this._Comune_Res.TrimEnd();

                return string.Empty;
			}
			set
			{
                if ((this._Comune_Res != value))
                {
                    this._Comune_Res = (String.IsNullOrEmpty(value) ? null : value.TrimEnd());
                }
			}
		}

        /// <summary>
        /// Nullable, so an unknown value is stored as NULL; the lifted != treats two nulls as equal
        /// and skips the assignment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Data_Nas", Storage = "_Data_Nas")]
        public System.Nullable<System.DateTime> Data_Nas
		{
			get
			{
				return this._Data_Nas;
			}
			set
			{
				if ((this._Data_Nas != value))
				{
					this._Data_Nas = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Indirizzo_Res", Storage="_Indirizzo_Res")]
		public string Indirizzo_Res
		{
			get
			{
                if (this._Indirizzo_Res != null)
                    return this._Indirizzo_Res.TrimEnd();

                return string.Empty;
			}
			set
			{
                if ((this._Indirizzo_Res != value))
                {
                    this._Indirizzo_Res = (String.IsNullOrEmpty(value) ? null : value.TrimEnd());
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nome", Storage="_Nome")]
		public string Nome
		{
			get
			{
                if (this._Nome != null)
                    return this._Nome.TrimEnd();

                return string.Empty;
			}
			set
			{
                if ((this._Nome != value))
                {
                    this._Nome = (String.IsNullOrEmpty(value) ? null : value.TrimEnd());
                }
			}
		}
		
		/// <summary>
		/// Stored as given; no range check is applied to Perc_Imponibile, Perc_Previdenza or
		/// Perc_Ritenuta in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Perc_Imponibile", Storage="_Perc_Imponibile")]
		public decimal Perc_Imponibile
		{
			get
			{
				return this._Perc_Imponibile;
			}
			set
			{
				if ((this._Perc_Imponibile != value))
				{
					this._Perc_Imponibile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Perc_Previdenza", Storage="_Perc_Previdenza")]
		public decimal Perc_Previdenza
		{
			get
			{
				return this._Perc_Previdenza;
			}
			set
			{
				if ((this._Perc_Previdenza != value))
				{
					this._Perc_Previdenza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Perc_Ritenuta", Storage="_Perc_Ritenuta")]
		public decimal Perc_Ritenuta
		{
			get
			{
				return this._Perc_Ritenuta;
			}
			set
			{
				if ((this._Perc_Ritenuta != value))
				{
					this._Perc_Ritenuta = value;
				}
			}
		}
		
		/// <summary>
		/// Byte-coded column kept as a raw number; this class defines no meaning for its values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sesso", Storage="_Sesso")]
		public byte Sesso
		{
			get
			{
				return this._Sesso;
			}
			set
			{
				if ((this._Sesso != value))
				{
					this._Sesso = value;
				}
			}
		}
		
		/// <summary>
		/// Trimmed and null-mapped like the name fields, not like the code fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="StatoFederato", Storage="_StatoFederato")]
		public string StatoFederato
		{
			get
			{
                if (this._StatoFederato != null)
                    return this._StatoFederato.TrimEnd();

                return string.Empty;
			}
			set
			{
                if ((this._StatoFederato != value))
                {
                    this._StatoFederato = (String.IsNullOrEmpty(value) ? null : value.TrimEnd());
                }
			}
		}
		
		/// <summary>
		/// Another raw byte code, with no mapping or check here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoAgente", Storage="_TipoAgente")]
		public byte TipoAgente
		{
			get
			{
				return this._TipoAgente;
			}
			set
			{
				if ((this._TipoAgente != value))
				{
					this._TipoAgente = value;
				}
			}
		}
		
		/// <summary>
		/// One-to-one link: ThisKey and OtherKey are both Cd_CF, the same column that is this
		/// table's primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				this._Ref_CF.Entity = value;
			}
		}
		
		/// <summary>
		/// ThisKey Cd_Nazione_Nas matches Cd_Nazione in Nazione; Ref_Nazione_Res targets the same
		/// table through Cd_Nazione_Res, so the two references resolve independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_Nazione_Nas", Storage="_Ref_Nazione_Nas", ThisKey="Cd_Nazione_Nas", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Nas
		{
			get
			{
				return this._Ref_Nazione_Nas.Entity;
			}
			set
			{
				this._Ref_Nazione_Nas.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_Nazione_Res", Storage="_Ref_Nazione_Res", ThisKey="Cd_Nazione_Res", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Res
		{
			get
			{
				return this._Ref_Nazione_Res.Entity;
			}
			set
			{
				this._Ref_Nazione_Res.Entity = value;
			}
		}
		
		/// <summary>
		/// Composite key: Cd_Nazione_Nas pairs with Cd_Nazione and Cd_Provincia_Nas with
		/// Cd_Provincia, by position in the two lists.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_Provincia_Nas", Storage="_Ref_Provincia_Nas", ThisKey="Cd_Nazione_Nas,Cd_Provincia_Nas", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_Nas
		{
			get
			{
				return this._Ref_Provincia_Nas.Entity;
			}
			set
			{
				this._Ref_Provincia_Nas.Entity = value;
			}
		}
		
		/// <summary>
		/// Same pairing as Ref_Provincia_Nas, but built from the _Res codes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_Provincia_Res", Storage="_Ref_Provincia_Res", ThisKey="Cd_Nazione_Res,Cd_Provincia_Res", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_Res
		{
			get
			{
				return this._Ref_Provincia_Res.Entity;
			}
			set
			{
				this._Ref_Provincia_Res.Entity = value;
			}
		}
		
		/// <summary>
		/// Setting the reference does not write Cd_TipoReddito; the code column and the entity are
		/// separate members.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_TipoReddito", Storage="_Ref_TipoReddito", ThisKey="Cd_TipoReddito", OtherKey="Cd_TipoReddito", IsForeignKey=true)]
		public TipoReddito Ref_TipoReddito
		{
			get
			{
				return this._Ref_TipoReddito.Entity;
			}
			set
			{
				this._Ref_TipoReddito.Entity = value;
			}
		}
		
		/// <summary>
		/// Same one-column link as Ref_TipoReddito, through Cd_Tributo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_Tributo", Storage="_Ref_Tributo", ThisKey="Cd_Tributo", OtherKey="Cd_Tributo", IsForeignKey=true)]
		public Tributo Ref_Tributo
		{
			get
			{
				return this._Ref_Tributo.Entity;
			}
			set
			{
				this._Ref_Tributo.Entity = value;
			}
		}



	}
}
