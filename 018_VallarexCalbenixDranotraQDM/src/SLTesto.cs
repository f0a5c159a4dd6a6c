/*
 * Maps one row of SLTesto to LINQ to SQL: one text variant of a payment reminder. The key is
 * composite. Cd_SL names the parent SL row and Sollecito numbers the variant within it, so one SL
 * can have several rows. Ref_SL exposes that parent through an EntityRef joined on Cd_SL. The
 * three text columns follow the same rules as SL.Note_SL: null or "" is stored as null, other
 * values are trimmed, and a null reads back as "".
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Vallarex.Calbenix.Dranotra;
namespace Vallarex.Calbenix.Dranotra.QDM
{
    /// <summary>
    /// Articolazioni dei solleciti. Ogni sollecito può averene più di uno in dipendenza dalla situazione del cliente
    /// </summary>
    [Serializable()]
    [Table(Name = "SLTesto")]
    public class SLTesto 
    {
        #region Associazioni

        /// <summary>
        /// Holds no entity until one is assigned or the data context loads it through
        /// FK_SLTesto_SL.
        /// </summary>
        private EntityRef<SL> _Ref_SL = default(EntityRef<SL>);

        #endregion

        #region private fields

        private string _Cd_SL;
        private byte _Sollecito;
        private string _Oggetto;
        private string _Piede;
        private string _Testo;
        #endregion

        #region public properties
                
        /// <summary>
        /// Restituisce un array object[] con i campi chiave
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                // Holds two elements in key order, Cd_SL then Sollecito, for example { "A",
                // (byte)2 }.
                object[] PrimaryKey = new object[2];
                PrimaryKey[0] = this.Cd_SL;
                PrimaryKey[1] = this.Sollecito;
                return PrimaryKey;
            }
        }
		
        [Column(Name = "Cd_SL", Storage = "_Cd_SL", IsPrimaryKey = true)]
		public string Cd_SL
		{
			get
            {
				return this._Cd_SL;
			}
			set
            {
				this._Cd_SL = value;
			}
		}
		
        /// <summary>
        /// Second part of the composite key. As a byte it ranges from 0 to 255, so one Cd_SL can
        /// have at most 256 variants.
        /// </summary>
        [Column(Name = "Sollecito", Storage = "_Sollecito", IsPrimaryKey = true)]
		public byte Sollecito
		{
			get
            {
				return this._Sollecito;
			}
			set
            {
				this._Sollecito = value;
			}
		}
		
        [Column(Name = "Oggetto", Storage = "_Oggetto")]
		public string Oggetto
		{
			get
            {
				if ((this._Oggetto != null))
                {
					// Values loaded from the database reach the field directly and skip the
					// setter, so trimming is repeated on read.
					return this._Oggetto.TrimEnd();
				}
                else
                {
					return string.Empty;
				}
			}
			set
            {
				if ((string.IsNullOrEmpty(value) == true))
                {
					this._Oggetto = null;
				}
                else
                {
					this._Oggetto = value.TrimEnd();
				}
			}
		}
		
        [Column(Name = "Piede", Storage = "_Piede")]
		public string Piede
		{
			get
            {
				if ((this._Piede != null))
                {
					return this._Piede.TrimEnd();
				}
                else
                {
					return string.Empty;
				}
			}
			set
            {
				if ((string.IsNullOrEmpty(value) == true))
                {
					this._Piede = null;
				}
                else
                {
					this._Piede = value.TrimEnd();
				}
			}
		}
		
        [Column(Name = "Testo", Storage = "_Testo")]
		public string Testo
		{
			get
            {
				if ((this._Testo != null))
                {
					return this._Testo.TrimEnd();
				}
                else
                {
					return string.Empty;
				}
			}
			set
            {
				if ((string.IsNullOrEmpty(value) == true))
                {
					this._Testo = null;
				}
                else
                {
					this._Testo = value.TrimEnd();
				}
			}
		}
        #endregion


		#region Associazioni, proprietà

		[Association(Name = "FK_SLTesto_SL", Storage = "_Ref_SL", ThisKey = "Cd_SL", OtherKey = "Cd_SL", IsForeignKey = true)]
		public SL Ref_SL
		{
			get
            {
				return this._Ref_SL.Entity;
			}
			set
            {
				// Only the entity is assigned; Cd_SL keeps its current value.
				this._Ref_SL.Entity = value;
			}
		}

		#endregion

		/// <summary>
		/// Elenco delle chiavi
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[] {
					"Cd_SL,Sollecito"});
	}
}
