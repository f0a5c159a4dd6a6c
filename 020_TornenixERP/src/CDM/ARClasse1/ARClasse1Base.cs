/*
 * Wraps a data-layer ARClasse1 row in a model-facing entity whose column properties read and write
 * straight through to the row held in base.Entity. After JSON deserialization the string columns
 * are passed through AdjustValue, and then the overridable OnJsonDeserialized hook runs. During a
 * save, the owning model calls AttachToContext on each entity to bind its row to a writable data
 * context. When validation is requested, it then calls ValidateChecks to collect check-constraint
 * messages from the row.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;


namespace Tornenix.ERP.CDM.ARClasse1
{
	/// <summary>
	///Entity <see cref="ARClasse1"/> (table <c>ARClasse1</c>)
	///</summary>
	public abstract class ARClasse1Base : CdmEntity<Tornenix.ERP.DBM.ARClasse1>
    {
		#region Properties

		// Columns
		public string Cd_ARClasse1 { get { return base.Entity.Cd_ARClasse1; } set { base.Entity.Cd_ARClasse1 = value; } }
		public string Descrizione { get { return base.Entity.Descrizione; } set { base.Entity.Descrizione = value; } }
		public string Provvigione { get { return base.Entity.Provvigione; } set { base.Entity.Provvigione = value; } }
		public string Sconto { get { return base.Entity.Sconto; } set { base.Entity.Sconto = value; } }
		public System.Data.Linq.Binary Ts { get { return base.Entity.Ts; } set { base.Entity.Ts = value; } }


		#endregion

		#region Json Deserialization

		/// <summary>
		/// Additional initialization after json deserialization (override it to perform any custom initialization)
		/// </summary>
		public virtual void OnJsonDeserialized(StreamingContext context) { }

		/// <summary>
		/// Runs once a serializer that honors OnDeserialized has populated the object; the
		/// adjustments come first, so an override of OnJsonDeserialized sees the adjusted values.
		/// </summary>
		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			// Cd_ARClasse1 (String: -3)
			this.Cd_ARClasse1 = base.AdjustValue(this.Cd_ARClasse1, false, 3);

			// Descrizione (String: 0)
			this.Descrizione = base.AdjustValue(this.Descrizione, false);

			// Provvigione (String: 0)
			this.Provvigione = base.AdjustValue(this.Provvigione, false);

			// Sconto (String: 0)
			this.Sconto = base.AdjustValue(this.Sconto, false);



			OnJsonDeserialized(context);
		}

		#endregion Json Deserialization

		#region Original DB entity

		/// <summary>
		/// Returns the original entity. Can be <c>null</c>.
		/// </summary>
		public ARClasse1 GetOriginalEntity()
		{
			return GetOriginalEntity<ARClasse1>();
		}

		/// <summary>
		/// Takes a lambda that selects a property, such as x =&gt; x.Descrizione, and forwards it
		/// to the generic base overload with ARClasse1Base as the source type.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<ARClasse1Base, T>> lamdba)
		{
			return GetMemberOriginalValue<ARClasse1Base, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<ARClasse1Base, T>> lamdba)
		{
			return IsMemberModified<ARClasse1Base, T>(lamdba);
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a fresh data row to wrap, so a new entity never has a null Entity.
		/// </summary>
		public ARClasse1Base() : base()
		{
			base.Entity = new Tornenix.ERP.DBM.ARClasse1();
			initialize();
		}

		/// <summary>
		/// Wraps the given row instead of creating one; this is how projected database rows become
		/// entities.
		/// </summary>
		public ARClasse1Base(Tornenix.ERP.DBM.ARClasse1 dbmEntity) : base()
		{
			base.Entity = dbmEntity;
			initialize();
		}

		void initialize()
		{ }
		
		#endregion
		
		#region LoadValidationEntities

		/// <summary>
		/// Ignores the list and returns an empty expando; the model stores it under the ARClasse1
		/// member of its own validation payload.
		/// </summary>
		public static object LoadValidationEntities(List<ARClasse1> entities)
		{
			return new ExpandoObject();
		}

		#endregion

		#region ValidateChecks

		/// <summary>
		/// Appends to the given list, creating one when null, and returns that same list. The model
		/// passes one shared list for all entities and treats any message in it as failure.
		/// </summary>
		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			messages = messages ?? new List<string>();
			base.Entity.ValidateCheck_CK_ARClasse1_Cd_ARClasse1(messages);
			base.Entity.ValidateCheck_CK_ARClasse1_Provvigione(messages);
			base.Entity.ValidateCheck_CK_ARClasse1_Sconto(messages);

			return messages;
		}

		#endregion

		#region AttachToContext

		public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			// Called for each entity from the model's AttachToContext, before validation and
			// before changes are submitted.
			base.Entity.AttachToContext(rwDc, false);
		}

		#endregion
	}
}
