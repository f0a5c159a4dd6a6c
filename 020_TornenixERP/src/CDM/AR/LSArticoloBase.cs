/*
 * Holds one row of LS article data as a change-tracked entity. String setters normalize input
 * through AdjustValue, and every setter skips a value equal to the stored one and wraps the field
 * write in SendPropertyChanging and SendPropertyChanged. After deserialization a hook pushes each
 * string property back through its setter, then calls the overridable OnJsonDeserialized. Typed
 * wrappers forward original-value and modification queries to the inherited generic methods, and
 * the constructor gives each instance its own ChangeTracker. Validation and context attachment are
 * virtual hooks that subclasses fill in.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.Serialization;

namespace Tornenix.ERP.CDM.AR
{
	public abstract class LSArticoloBase : CdmEntity
	{
		/// <summary>
		/// Backing fields hold whatever was last stored. String getters still pass them through
		/// AdjustValue, so a read can differ from the raw field.
		/// </summary>
		private string _Cd_AR;
		private string _Cd_LS;
		private string _Cd_VL;
		private string _Descrizione;
		private int _Id_LSArticolo;
		private int _Id_LSRevisione;
		private Boolean _Ivato;
		private string _PicSepPrzUn;
		private Decimal _Prezzo;
		private string _Provvigione;
		private string _Sconto;
		private string _Simbolo;
		private byte _TipoLS;
		private byte _VL_Decimali;
		private byte _VL_DecimaliPrzUn;
		#region members

		public string Cd_AR
		{
			get { return AdjustValue(_Cd_AR, false); }
			set
			{
				// Normalizing before the comparison means that assigning a value which adjusts to
				// the stored one raises no notifications and changes nothing.
				value = AdjustValue(value, false);
				if (_Cd_AR != value)
				{
					// Changing is raised before the write so it can carry both the old and the new
					// value. Changed follows once the field holds the new value; every setter
					// keeps this order.
					SendPropertyChanging("Cd_AR", _Cd_AR, value);
					_Cd_AR = value;
					SendPropertyChanged("Cd_AR");
				}
			}
		}

		public string Cd_LS
		{
			// The extra argument 7 appears in the getter, the setter and the deserialization hook,
			// so all three must change together or reads, writes and reloads will normalize
			// differently.
			get { return AdjustValue(_Cd_LS, false, 7); }
			set
			{
				value = AdjustValue(value, false, 7);
				if (_Cd_LS != value)
				{
					SendPropertyChanging("Cd_LS", _Cd_LS, value);
					_Cd_LS = value;
					SendPropertyChanged("Cd_LS");
				}
			}
		}

		public string Cd_VL
		{
			// As with Cd_LS, the argument 3 is repeated in the getter, the setter and the
			// deserialization hook.
			get { return AdjustValue(_Cd_VL, false, 3); }
			set
			{
				value = AdjustValue(value, false, 3);
				if (_Cd_VL != value)
				{
					SendPropertyChanging("Cd_VL", _Cd_VL, value);
					_Cd_VL = value;
					SendPropertyChanged("Cd_VL");
				}
			}
		}

		public string Descrizione
		{
			get { return AdjustValue(_Descrizione, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Descrizione != value)
				{
					SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}

		public int Id_LSArticolo
		{
			get { return _Id_LSArticolo; }
			set
			{
				// Non-string properties compare the raw value directly, with no normalization step
				// before the equality check.
				if (_Id_LSArticolo != value)
				{
					SendPropertyChanging("Id_LSArticolo", _Id_LSArticolo, value);
					_Id_LSArticolo = value;
					SendPropertyChanged("Id_LSArticolo");
				}
			}
		}

		public int Id_LSRevisione
		{
			get { return _Id_LSRevisione; }
			set
			{
				if (_Id_LSRevisione != value)
				{
					SendPropertyChanging("Id_LSRevisione", _Id_LSRevisione, value);
					_Id_LSRevisione = value;
					SendPropertyChanged("Id_LSRevisione");
				}
			}
		}

		public Boolean Ivato
		{
			get { return _Ivato; }
			set
			{
				if (_Ivato != value)
				{
					SendPropertyChanging("Ivato", _Ivato, value);
					_Ivato = value;
					SendPropertyChanged("Ivato");
				}
			}
		}

		public string PicSepPrzUn
		{
			get { return AdjustValue(_PicSepPrzUn, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_PicSepPrzUn != value)
				{
					SendPropertyChanging("PicSepPrzUn", _PicSepPrzUn, value);
					_PicSepPrzUn = value;
					SendPropertyChanged("PicSepPrzUn");
				}
			}
		}

		public Decimal Prezzo
		{
			get { return _Prezzo; }
			set
			{
				if (_Prezzo != value)
				{
					SendPropertyChanging("Prezzo", _Prezzo, value);
					_Prezzo = value;
					SendPropertyChanged("Prezzo");
				}
			}
		}

		public string Provvigione
		{
			get { return AdjustValue(_Provvigione, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Provvigione != value)
				{
					SendPropertyChanging("Provvigione", _Provvigione, value);
					_Provvigione = value;
					SendPropertyChanged("Provvigione");
				}
			}
		}

		public string Sconto
		{
			get { return AdjustValue(_Sconto, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Sconto != value)
				{
					SendPropertyChanging("Sconto", _Sconto, value);
					_Sconto = value;
					SendPropertyChanged("Sconto");
				}
			}
		}

		public string Simbolo
		{
			get { return AdjustValue(_Simbolo, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Simbolo != value)
				{
					SendPropertyChanging("Simbolo", _Simbolo, value);
					_Simbolo = value;
					SendPropertyChanged("Simbolo");
				}
			}
		}

		public byte TipoLS
		{
			get { return _TipoLS; }
			set
			{
				if (_TipoLS != value)
				{
					SendPropertyChanging("TipoLS", _TipoLS, value);
					_TipoLS = value;
					SendPropertyChanged("TipoLS");
				}
			}
		}

		public byte VL_Decimali
		{
			get { return _VL_Decimali; }
			set
			{
				if (_VL_Decimali != value)
				{
					SendPropertyChanging("VL_Decimali", _VL_Decimali, value);
					_VL_Decimali = value;
					SendPropertyChanged("VL_Decimali");
				}
			}
		}

		public byte VL_DecimaliPrzUn
		{
			get { return _VL_DecimaliPrzUn; }
			set
			{
				if (_VL_DecimaliPrzUn != value)
				{
					SendPropertyChanging("VL_DecimaliPrzUn", _VL_DecimaliPrzUn, value);
					_VL_DecimaliPrzUn = value;
					SendPropertyChanged("VL_DecimaliPrzUn");
				}
			}
		}

		#endregion

		public virtual void OnJsonDeserialized(StreamingContext context)
		{
		}

		/// <summary>
		/// [OnDeserialized] makes the serializer call this once the object has been filled, before
		/// the caller receives it.
		/// </summary>
		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			// Each line reads through the getter and writes through the setter. A field whose
			// adjusted form differs from what the serializer stored is replaced and raises change
			// notifications; a field already in adjusted form stays silent. Non-string properties
			// are not touched.
			Cd_AR = AdjustValue(Cd_AR, false);
			Cd_LS = AdjustValue(Cd_LS, false, 7);
			Cd_VL = AdjustValue(Cd_VL, false, 3);
			Descrizione = AdjustValue(Descrizione, false);
			PicSepPrzUn = AdjustValue(PicSepPrzUn, false);
			Provvigione = AdjustValue(Provvigione, false);
			Sconto = AdjustValue(Sconto, false);
			Simbolo = AdjustValue(Simbolo, false);

			// Called last so that overrides see the normalized strings.
			OnJsonDeserialized(context);
		}

		public LSArticolo GetOriginalEntity()
		{
			// Typed shortcut that forwards to the inherited generic method with LSArticolo as the
			// type argument.
			return GetOriginalEntity<LSArticolo>();
		}

		/// <summary>
		/// The lambda picks a property, for example x =&gt; x.Prezzo. It is passed on with
		/// LSArticoloBase fixed as the entity type, so callers only supply the result type.
		/// </summary>
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<LSArticoloBase, T>> lamdba)
		{
			return GetMemberOriginalValue<LSArticoloBase, T>(lamdba);
		}

		public Boolean IsMemberModified<T>(System.Linq.Expressions.Expression<Func<LSArticoloBase, T>> lamdba)
		{
			return IsMemberModified<LSArticoloBase, T>(lamdba);
		}
		#region constructors

		public LSArticoloBase()
		{
			initialize();
		}

		private void initialize()
		{
			// Each instance gets its own tracker at construction, before any property is set.
			this.ChangeTracker = new ChangeTracker();
		}
		#endregion

		public static Object LoadValidationEntities(List<LSArticolo> entities)
		{
            return new ExpandoObject();
		}

		#region Virtual Validate Methods
		
		public virtual List<String> ValidateChecks(List<string> messages, SaveCtx saveCtx) 
		{
			// A null list is replaced, so the result is never null. Otherwise the caller's own
			// list comes back as the same instance, which lets overrides append to it and callers
			// chain calls.
			if (messages == null) messages = new List<string>();
			return messages;
		}
		#endregion

		public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
		}
	}
}
