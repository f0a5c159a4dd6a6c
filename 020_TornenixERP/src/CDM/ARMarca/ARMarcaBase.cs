/*
 * Wraps a DBM ARMarca row and exposes its columns as properties that read and write straight
 * through Entity. After JSON deserialization, each string column is passed through AdjustValue
 * before an overridable hook runs. It also offers original-value and modification queries through
 * the generic base, runs the DBM check constraint for validation, and attaches the row to a DC.
 * ModelBase calls ValidateChecks and AttachToContext on every root during Save.
 */
using System;
using System.Data.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Dynamic;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.CDM;
using Tornenix.Remoting;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.ARMarca
{
	public abstract class ARMarcaBase : CdmEntity<Tornenix.ERP.DBM.ARMarca>
	{
		//------------------------------------------------------------
		// PROPERTIES
		//------------------------------------------------------------
		//------------------------------------------------------------
		// Cd_ARMarca	/ Cd_ARMarca / Cd_ARMarca / varchar(5) / false / false / false / false
		//------------------------------------------------------------
		public string Cd_ARMarca { get { return this.Entity.Cd_ARMarca; } set { this.Entity.Cd_ARMarca = value; } }
		
		//------------------------------------------------------------
		// Descrizione	/ Descrizione / Descrizione / varchar(40) / false / false / false / false
		//------------------------------------------------------------
		public string Descrizione { get { return this.Entity.Descrizione; } set { this.Entity.Descrizione = value; } }
		
		//------------------------------------------------------------
		// NoteARMarca	/ NoteARMarca / NoteARMarca / varchar(Max) / false / false / false / false
		//------------------------------------------------------------
		public string NoteARMarca { get { return this.Entity.NoteARMarca; } set { this.Entity.NoteARMarca = value; } }
		
		//------------------------------------------------------------
		// Ts	/ Ts / Ts / timestamp / false / false / false / false
		//------------------------------------------------------------
		public Binary Ts { get { return this.Entity.Ts; } set { this.Entity.Ts = value; } }
		
		//------------------------------------------------------------
		// JSON
		//------------------------------------------------------------
		public virtual void OnJsonDeserialized(StreamingContext context) { }
		/// <summary>
		/// This runs once deserialization completes. The flag is true only for the varchar(Max)
		/// note column and false for the varchar(5) and varchar(40) columns, and the overridable
		/// hook is called last so subclasses see the adjusted values.
		/// </summary>
		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			this.Cd_ARMarca = AdjustValue(this.Cd_ARMarca, false);
			this.Descrizione = AdjustValue(this.Descrizione, false);
			this.NoteARMarca = AdjustValue(this.NoteARMarca, true);
			this.OnJsonDeserialized(context);
		}
		

		//------------------------------------------------------------
		// GetOriginalEntity
		//------------------------------------------------------------
		public Tornenix.ERP.CDM.ARMarca.ARMarca GetOriginalEntity()
		{
			return this.GetOriginalEntity<Tornenix.ERP.CDM.ARMarca.ARMarca>();
		}

		/// <summary>
		/// Forwards a member-selecting lambda, such as x =&gt; x.Descrizione, to the generic base
		/// overload with ARMarcaBase fixed as the source type; IsMemberModified below works the
		/// same way.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<ARMarcaBase, T>> lamdba)
		{
			return base.GetMemberOriginalValue<ARMarcaBase, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<ARMarcaBase, T>> lamdba)
		{
			return base.IsMemberModified<ARMarcaBase, T>(lamdba);
		}

		//------------------------------------------------------------
		// ARMarcaBase Constructors
		//------------------------------------------------------------
		public ARMarcaBase()
		{
			// The parameterless path creates a fresh DBM row, so the pass-through property setters
			// have an Entity to write into.
			this.Entity = new Tornenix.ERP.DBM.ARMarca();
			this.initialize();
		}

		public ARMarcaBase(Tornenix.ERP.DBM.ARMarca dbmEntity)
		: base()
		{
			// Entity is set before initialize in both constructors; initialize is currently empty.
			this.Entity = dbmEntity;
			this.initialize();
		}

		private void initialize()
		{
		}


		//------------------------------------------------------------
		// LOAD VALIDATION ENTITIES
		//------------------------------------------------------------
		public static object LoadValidationEntities(List<Tornenix.ERP.CDM.ARMarca.ARMarca> entities)
		{
			// Returns a new empty ExpandoObject whatever list is passed;
			// ModelBase.LoadValidationEntities stores it under its ARMarca member.
			return new ExpandoObject();
		}

		//------------------------------------------------------------
		// VALIDATE CHECKS
		//------------------------------------------------------------
		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			// A null list is replaced by a new one, and the same instance is returned, so
			// ModelBase.Validate can pass one list through every root and collect all messages.
			messages = messages ?? new List<string>();
			this.Entity.ValidateCheck_CK_ARMarca_Cd_ARMarca(messages);
			return messages;
		}

		//------------------------------------------------------------
		// ATTACH TO CONTEXT
		//------------------------------------------------------------
		public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			// Only the DBM entity is attached, with false as its second argument; saveCtx is not
			// consulted here.
			Entity.AttachToContext(rwDc, false);
		}
	}
}
