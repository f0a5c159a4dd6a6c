using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.CDM;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.DOSdTAnag
{
	/// <summary>This is a base class. Most likely you won't be using it. Unless you absolutely know what you're doing, <br />use <see cref="DOSdTAnag"/> class instead.<br />In addition to class description below, it might also be useful to look at<br />available, class' members' description in underlying DBM Entity object <see cref="Tornenix.ERP.DBM.DOSdTAnag"/></summary>
	public abstract class DOSdTAnagBase : Tornenix.CDM.CdmEntity<Tornenix.ERP.DBM.DOSdTAnag>
	{
		#region Constructors

		/// <summary>Creates instance of <see cref="DOSdTAnag"/></summary>
		public DOSdTAnagBase()
			: base()
		{
			// Every forwarding property reads and writes Entity, so the default constructor gives
			// it a fresh DBM instance first.
			Entity = new Tornenix.ERP.DBM.DOSdTAnag();
			initialize();
		}

		/// <summary>Creates instance of <see cref="DOSdTAnag"/> based on given<br />instance of <see cref="Tornenix.ERP.DBM.DOSdTAnag"/></summary>
		/// <param name="dbmEntity"></param>
		public DOSdTAnagBase(Tornenix.ERP.DBM.DOSdTAnag dbmEntity)
			: base()
		{
			// Stores the given instance itself, so the properties below read and change that same
			// object. A null argument leaves every forwarding property without a target.
			Entity = dbmEntity;
			initialize();
		}

		private void initialize()
		{
		}

		#endregion

		#region Public properties

		/// <summary>This is a convenient propety. Changes done to this property are done also<br />on the underlying object <see cref="Tornenix.ERP.DBM.DOSdTAnag"/> --> <see cref="Tornenix.ERP.DBM.DOSdTAnag.CAP"/></summary>
		public string CAP
		{
			get { return Entity.CAP; }
			set { Entity.CAP = value; }
		}

		/// <summary>This is a convenient propety. Changes done to this property are done also<br />on the underlying object <see cref="Tornenix.ERP.DBM.DOSdTAnag"/> --> <see cref="Tornenix.ERP.DBM.DOSdTAnag.Cd_DOSdTAnag"/></summary>
		public string Cd_DOSdTAnag
		{
			get { return Entity.Cd_DOSdTAnag; }
			set { Entity.Cd_DOSdTAnag = value; }
		}

		/// <summary>This is a convenient propety. Changes done to this property are done also<br />on the underlying object <see cref="Tornenix.ERP.DBM.DOSdTAnag"/> --> <see cref="Tornenix.ERP.DBM.DOSdTAnag.Cd_Nazione"/></summary>
		public string Cd_Nazione
		{
			get { return Entity.Cd_Nazione; }
			set { Entity.Cd_Nazione = value; }
		}

		/// <summary>This is a convenient propety. Changes done to this property are done also<br />on the underlying object <see cref="Tornenix.ERP.DBM.DOSdTAnag"/> --> <see cref="Tornenix.ERP.DBM.DOSdTAnag.Cd_Provincia"/></summary>
		public string Cd_Provincia
		{
			get { return Entity.Cd_Provincia; }
			set { Entity.Cd_Provincia = value; }
		}

		/// <summary>
		/// This value is held on the wrapper, not on Entity. Saving, which attaches only Entity,
		/// does not carry it.
		/// </summary>
		private string _DescByTypeSDTAnag;
		/// <summary>DescByTypeSDTAnag property.</summary>
		public string DescByTypeSDTAnag
		{
			get { return AdjustValue(_DescByTypeSDTAnag, false); }
			set
			{
				// The value is normalized before the comparison, so a value that AdjustValue maps
				// to the current one raises no change notifications.
				value = AdjustValue(value, false);
				if (_DescByTypeSDTAnag != value)
				{
					// Changing fires while the field still holds the old value, and Changed fires
					// after the assignment. Listeners depend on that order.
					SendPropertyChanging("DescByTypeSDTAnag", _DescByTypeSDTAnag, value);
					_DescByTypeSDTAnag = value;
					SendPropertyChanged("DescByTypeSDTAnag");
				}
			}
		}

		/// <summary>This is a convenient propety. Changes done to this property are done also<br />on the underlying object <see cref="Tornenix.ERP.DBM.DOSdTAnag"/> --> <see cref="Tornenix.ERP.DBM.DOSdTAnag.Descrizione"/></summary>
		public string Descrizione
		{
			get { return Entity.Descrizione; }
			set { Entity.Descrizione = value; }
		}

		/// <summary>This is a convenient propety. Changes done to this property are done also<br />on the underlying object <see cref="Tornenix.ERP.DBM.DOSdTAnag"/> --> <see cref="Tornenix.ERP.DBM.DOSdTAnag.Email"/></summary>
		public string Email
		{
			get { return Entity.Email; }
			set { Entity.Email = value; }
		}

		/// <summary>This is a convenient propety. Changes done to this property are done also<br />on the underlying object <see cref="Tornenix.ERP.DBM.DOSdTAnag"/> --> <see cref="Tornenix.ERP.DBM.DOSdTAnag.Fax"/></summary>
		public string Fax
		{
			get { return Entity.Fax; }
			set { Entity.Fax = value; }
		}

		/// <summary>This is a convenient propety. Changes done to this property are done also<br />on the underlying object <see cref="Tornenix.ERP.DBM.DOSdTAnag"/> --> <see cref="Tornenix.ERP.DBM.DOSdTAnag.Indirizzo"/></summary>
		public string Indirizzo
		{
			get { return Entity.Indirizzo; }
			set { Entity.Indirizzo = value; }
		}

		/// <summary>This is a convenient propety. Changes done to this property are done also<br />on the underlying object <see cref="Tornenix.ERP.DBM.DOSdTAnag"/> --> <see cref="Tornenix.ERP.DBM.DOSdTAnag.Localita"/></summary>
		public string Localita
		{
			get { return Entity.Localita; }
			set { Entity.Localita = value; }
		}

		/// <summary>This is a convenient propety. Changes done to this property are done also<br />on the underlying object <see cref="Tornenix.ERP.DBM.DOSdTAnag"/> --> <see cref="Tornenix.ERP.DBM.DOSdTAnag.PartitaIva"/></summary>
		public string PartitaIva
		{
			get { return Entity.PartitaIva; }
			set { Entity.PartitaIva = value; }
		}

		/// <summary>This is a convenient propety. Changes done to this property are done also<br />on the underlying object <see cref="Tornenix.ERP.DBM.DOSdTAnag"/> --> <see cref="Tornenix.ERP.DBM.DOSdTAnag.Telefono"/></summary>
		public string Telefono
		{
			get { return Entity.Telefono; }
			set { Entity.Telefono = value; }
		}

		/// <summary>This is a convenient propety. Changes done to this property are done also<br />on the underlying object <see cref="Tornenix.ERP.DBM.DOSdTAnag"/> --> <see cref="Tornenix.ERP.DBM.DOSdTAnag.Ts"/></summary>
		public Binary Ts
		{
			get { return Entity.Ts; }
			set { Entity.Ts = value; }
		}

		/// <summary>
		/// Held only on the wrapper, like DescByTypeSDTAnag. It is a short, so no AdjustValue pass
		/// is needed.
		/// </summary>
		private short _TypeSDTAnag;
		/// <summary>TypeSDTAnag property.</summary>
		public short TypeSDTAnag
		{
			get { return _TypeSDTAnag; }
			set
			{
				if (_TypeSDTAnag != value)
				{
					SendPropertyChanging("TypeSDTAnag", _TypeSDTAnag, value);
					_TypeSDTAnag = value;
					SendPropertyChanged("TypeSDTAnag");
				}
			}
		}


		#endregion

		#region JSON Deserialization

		/// <summary> This is virtual and can be overriden by any deriving class. <br /> It is called after json deserialization has done and after AdjustValues
		/// method has been called on this instance. If overriden, don't forget to call base.OnJsonDeserialized(context).</summary>
		/// <param name="context">StreamingContext as passed by Json.NET</param>
		public virtual void OnJsonDeserialized(StreamingContext context)
		{
		}
		/// <summary>
		/// Runs after deserialization and reassigns each string through AdjustValue, using
		/// per-field arguments. The forwarding setters push the results back into Entity.
		/// DescByTypeSDTAnag uses the same false flag as its own getter and setter.
		/// </summary>
		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			//CAP
			CAP = AdjustValue(CAP, true);

			//Cd_DOSdTAnag
			Cd_DOSdTAnag = AdjustValue(Cd_DOSdTAnag, false, 3);

			//Cd_Nazione
			Cd_Nazione = AdjustValue(Cd_Nazione, true, 2);

			//Cd_Provincia
			Cd_Provincia = AdjustValue(Cd_Provincia, true, 3);

			//DescByTypeSDTAnag
			DescByTypeSDTAnag = AdjustValue(DescByTypeSDTAnag, false);

			//Descrizione
			Descrizione = AdjustValue(Descrizione, false);

			//Email
			Email = AdjustValue(Email, true);

			//Fax
			Fax = AdjustValue(Fax, true);

			//Indirizzo
			Indirizzo = AdjustValue(Indirizzo, true);

			//Localita
			Localita = AdjustValue(Localita, true);

			//PartitaIva
			PartitaIva = AdjustValue(PartitaIva, true);

			//Telefono
			Telefono = AdjustValue(Telefono, true);

			// The derived hook runs last, so overrides see the already adjusted values.
			OnJsonDeserialized(context);
		}
		#endregion

		#region Other public methods

		/// <summary>Returns the original instance of <see cref="DOSdTAnag"/></summary>
		/// <returns><see cref="DOSdTAnag"/></returns>
		public DOSdTAnag GetOriginalEntity()
		{
			return base.GetOriginalEntity<DOSdTAnag>();
		}

		/// <summary>Returns ORIGINAL (before last save) value of property that <paramref name="lamdba"/> expression points to.<br />E.g. cdmEntityInstance.GetMemberOriginalValue(a => a.Status);</summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="lamdba"></param>
		/// <returns><typeparamref name="T"/>?</returns>
		public T GetMemberOriginalValue<T>(Expression<Func<DOSdTAnagBase, T>> lamdba)
		{
			return GetMemberOriginalValue<DOSdTAnagBase, T>(lamdba);
		}

		/// <summary>Returns a value whether property referenced by <paramref name="lamdba"/> expression has been modified<br />since last save.<br />E.g. cdmEntityInstance.IsMemberModified(a => a.Status);</summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="lamdba"></param>
		/// <returns>bool</returns>
		public bool IsMemberModified<T>(Expression<Func<DOSdTAnagBase, T>> lamdba)
		{
			return IsMemberModified<DOSdTAnagBase, T>(lamdba);
		}



		#endregion

		#region Private and internal methods

		/// <summary>
		/// Builds lookup data for each foreign key, and each lookup opens its own read-only
		/// context. Provinces are matched on the pair Cd_Nazione,Cd_Provincia, not on Cd_Provincia
		/// alone.
		/// </summary>
		public static object LoadValidationEntities(List<DOSdTAnag> entities)
		{
			dynamic result = new ExpandoObject();

			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				result.Cd_Nazione = Cdm_Extensions.GetValidationEntities<DOSdTAnag, DBM.Nazione>(dc, entities
					, "Cd_Nazione"
					, "Cd_Nazione,Descrizione");
			}
			using (var dc = Tornenix.ERP.DBM.DC.CreateRo())
			{
				result.Cd_Provincia = Cdm_Extensions.GetValidationEntities<DOSdTAnag, DBM.Provincia>(dc, entities
					, "Cd_Nazione,Cd_Provincia"
					, "Cd_Nazione,Cd_Provincia,Descrizione");
			}

			return result;

		}

		/// <summary>Validates data on this instance without Linq to SQL context on Entity.</summary>
		/// <param name="messages">List of string to fill with human readable validation errors messages</param>
		/// <param name="saveCtx">Save context</param>
		/// <returns>List of string</returns>
		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			// A null list is accepted. The same list is returned, so callers can collect messages
			// from many entities into one list.
			messages = messages ?? new List<string>();

			// Every check appends to the shared list. Whether any entry stops the save is left to
			// the caller.
			Entity.ValidateCheck_CK_DOSdTAnag_Cd_DOSdTAnag(messages);
			Entity.ValidateCheck_CK_DOSdTAnag_Cd_Nazione(messages);
			Entity.ValidateCheck_CK_DOSdTAnag_Cd_Nazione_Cd_Provincia(messages);
			Entity.ValidateCheck_CK_DOSdTAnag_Cd_Provincia(messages);

			return messages;

		}

		/// <summary>Method that is called before any write to database.<br />Attaches local Entity instance on specified context.</summary>
		///<param name="rwDc">DataContext on top of DBM read/write connection/transaction.</param>
		///<param name="saveCtx">Save context</param>
		public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
			Entity.AttachToContext(rwDc, false);
		}


		#endregion

	}

}
