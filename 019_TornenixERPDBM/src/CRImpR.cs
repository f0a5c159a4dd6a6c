using Tornenix.DBM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;

using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
 
namespace Tornenix.ERP.DBM
{
	#region class CRImpR 

	/// <summary>
	/// This object represents the properties and methods of a CRImpR.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CRImpR")]
	[DbTable(Name="dbo.CRImpR", PrimaryKeys="Id_CRImpR")]
	[DebuggerDisplay("CRImpR [{Id_CRImpR}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough]
	[Serializable]
	public class CRImpR 
		: DbmEntity
		, ISqlIdentity
	{

		#region private vars declaration

		 
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32 _Id_CRImpR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _AliquotaIVA;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _Ammontare;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _BeniInSospeso;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_Aliquota;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_CRRepa;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_Natura;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _CodiceAttivita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32 _Id_CRImpT;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _Imponibile;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _ImportoIva;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _ImportoParziale;
				
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.Decimal> _NonRiscossoAltri;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _NonRiscossoDCRaSSN;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _NonRiscossoFatture;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _NonRiscossoOmaggio;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _NonRiscossoServizi;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _RifNormativo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32 _Riga;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32 _RigaGruppo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _TipoMovimento;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32 _TipoRiga;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _TotaleAmmontareAnnulli;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _TotaleAmmontareResi;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _TotaleDaFattureRT;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Boolean _VentilazioneIVA;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		 

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntityRef<Aliquota> _Ref_Aliquota;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntityRef<CRImpT> _Ref_CRImpT;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntityRef<CRRepa> _Ref_CRRepa;

		#endregion

		#region class constructor
		public CRImpR()
		{
			this.ChangeTracker = new ChangeTracker();
			// These defaults match each column's DefaultTS, so a new entity inserted without
			// changes holds the same values the database would give it.
			this.AliquotaIVA = 0;
			this.Ammontare = 0;
			this.BeniInSospeso = 0;
			this.Imponibile = 0;
			this.ImportoIva = 0;
			this.ImportoParziale = 0;
			this.NonRiscossoDCRaSSN = 0;
			this.NonRiscossoFatture = 0;
			this.NonRiscossoOmaggio = 0;
			this.NonRiscossoServizi = 0;
			// "V" marks a sales row; the other values in the column description are A and R.
			this.TipoMovimento = "V";
			this.TipoRiga = 0;
			this.TotaleAmmontareAnnulli = 0;
			this.TotaleAmmontareResi = 0;
			this.TotaleDaFattureRT = 0;
			this.VentilazioneIVA = false;
			// Ts starts as eight zero bytes, the length of a SQL timestamp, so the non-null
			// version column has a value before the first insert; the database replaces it on
			// every write.
			this.Ts = new Binary(new byte[8]);
			// NonRiscossoAltri is set last because it sums five fields that must already be
			// assigned; with all of them zero the starting sum is 0 rather than null.
			this.NonRiscossoAltri = BeniInSospeso + NonRiscossoServizi + NonRiscossoFatture + TotaleDaFattureRT + NonRiscossoDCRaSSN;


            #region construct EntityRef

            // The three references start empty, so HasLoadedOrAssignedValue is false and the
            // foreign-key setters accept a code until a related entity is loaded or assigned.
            _Ref_Aliquota = default(EntityRef<Aliquota>);
            _Ref_CRImpT = default(EntityRef<CRImpT>);
            _Ref_CRRepa = default(EntityRef<CRRepa>);
            #endregion

		}

		public CRImpR(System.Int32 id_CRImpR) : this()
		{			
			// Setting the id goes through the property, so it is change-tracked like any other
			// assignment.
			this.Id_CRImpR = id_CRImpR;
		}



		#endregion

		#region IPK

		[JsonIgnore]
		public override IPK IPK
		{
			get
			{
				// A new PK object is built on each call, so compare keys by their Id_CRImpR value,
				// not by reference.
				return new PK(Id_CRImpR);
			}
		}

		[JsonIgnore]
		public PK PK1
		{
			get
			{
				return new PK(Id_CRImpR);
			}
		}

		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[] { Id_CRImpR };
			}
		}

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				// ToSqlLiteral turns the int into SQL literal text for building queries by hand.
				return new string[] { Id_CRImpR.ToSqlLiteral() };
			}
		}

		/// <summary>
		/// This class defines the complete set of columns that defines the primary key for a CRImpR type.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public System.Int32 Id_CRImpR;


			#region IResourceId
			public Domain Domain { get { return Domain.ERP; } }
			#endregion


			#region private vars 


			#endregion
			private void initialize(System.Int32 Id_CRImpR)
			{
				this.Id_CRImpR = Id_CRImpR;
			
			}

			public PK(System.Int32 Id_CRImpR)
			{
				initialize(Id_CRImpR);
			}

			/// <summary>
			/// Only pk[0] is read and converted with Convert.ToInt32; an empty array throws
			/// IndexOutOfRangeException, and a null element gives 0.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize
				(
					 Convert.ToInt32(pk[0])
				);
			}

			/// <summary>
			/// The resource id is decoded as a single Int32 key and then handled by the
			/// object-array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(System.Int32) }), dc) { }
				

			public string ToDLinqWhere(string extraFilter = null)
			{
				var where = $"Id_CRImpR = {Id_CRImpR.ToDLinq()}";
				// An extra filter is wrapped in parentheses and joined with &&, so an || inside it
				// cannot widen the key match. For example, Id 5 with filter "Riga > 1" gives
				// "(Id_CRImpR = …) && (Riga > 1)".
				return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
			}

			public Expression<Func<CRImpR, bool>> ToWhere()
			{
				// The lambda reads this.Id_CRImpR when the query runs, not when it is built, so
				// changing the PK afterwards changes the filter.
				return (e => e.Id_CRImpR == this.Id_CRImpR);
			}

			public string ToResourceId(bool skipTenant = false)
			{
 
				// skipTenant is not used, since the key has only the id.
				return ResourceId.Encode(Id_CRImpR);
			}

			public override string ToString()
			{
				return Id_CRImpR.ToString();
			}
		}


		#region static method ToDLinqWhere

		/// <summary>
		/// Restituisce il ToDLinqWhere della chiave CRImpR.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		#endregion


		#region static method PkToWhere

		/// <summary>
		/// Restituisce il ToWhere della chiave CRImpR.
		/// </summary>
		public static Expression<Func<CRImpR, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		#endregion


		#region static method FindByPK methods

		#region private static method findByPK
		/// <summary>
		/// Preleva i dati nella tabella [dbo].[CRImpR] cercandoli dalla chiave primaria.
		/// Prima di chiamare questo metodo occorre impostare esplicitamente i filtri di validità necessari,
		/// ad esempio: c.ValidFrom(DateTime.Today).ValidTo(DateTime.Today)
		/// </summary>
		private static IQueryable<CRImpR> findByPK(DC dc, System.Int32 Id_CRImpR)
		{
			return dc.CRImpR.Where(e =>
				e.Id_CRImpR == Id_CRImpR
				);
		}
		#endregion

		#region public static method findByPK

		/// <summary>
		/// Restituisce CRImpR.
		/// Prima di chiamare questo metodo occorre impostare esplicitamente i filtri di validità necessari,
		/// ad esempio: c.ValidFrom(DateTime.Today).ValidTo(DateTime.Today)
		/// </summary>
		public static CRImpR FindByPK(DC dc, System.Int32 Id_CRImpR, string extraWhere = null)
		{			
 			// extraWhere, when given, is applied on top of the key filter.
 			var query = findByPK(dc, Id_CRImpR);
 			if (extraWhere != null) query = query.Where(extraWhere);
 			return query.FirstOrDefault();
		}
		
		/// <summary>
		/// Restituisce CRImpR.
		/// Prima di chiamare questo metodo occorre impostare esplicitamente i filtri di validità necessari,
		/// ad esempio: c.ValidFrom(DateTime.Today).ValidTo(DateTime.Today)
		/// </summary>
		public static CRImpR FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// extraWhere is passed on with the key.
			return CRImpR.FindByPK(dc, pk.Id_CRImpR, extraWhere);
		}

		
		/// <summary>
		/// Restituisce CRImpR.
		/// Prima di chiamare questo metodo occorre impostare esplicitamente i filtri di validità necessari,
		/// ad esempio: c.ValidFrom(DateTime.Today).ValidTo(DateTime.Today)
		/// </summary>
		public static CRImpR FindByPK(DC dc, object[] pks, string extraWhere = null)
		{			 
			return CRImpR.FindByPK(dc, new PK(pks, dc), extraWhere);
		}


		#endregion

		#region public static method FindByPK on projection


		/// <summary>
		/// Restituisce la proiezione specificata.      
		/// La proiezione deve essere una lista di campi separata da virgola, ad esempio "Field1, Field2, etc..", che verrà eseguita con Select(this).
		/// La proiezione può essere null, ma in questo caso viene restituito CRImpR completo (come  FindByPK(DC, Id_CRImpR)).
		/// Prima di chiamare questo metodo occorre impostare esplicitamente i filtri di validità necessari,
		/// ad esempio: c.ValidFrom(DateTime.Today).ValidTo(DateTime.Today)
		/// </summary> 
		public static object FindByPK(DC dc, string projection, System.Int32 Id_CRImpR, string extraWhere = null)
		{ 			
			IQueryable query = findByPK(dc, Id_CRImpR);

			// extraWhere is applied before the projection, so it can use any CRImpR field, projected
			// or not.
			if(extraWhere != null)
			{
				query = query.Where(extraWhere);
			}

			if(projection != null)
			{
				// The projection text goes into a dynamic LINQ "new(...)" select, so it must be a
				// comma-separated list of property names on CRImpR.
				query = query.Select("new(" + projection + ")", Type.EmptyTypes);
			}

			// Every matching row is materialised before the first one is taken; since the filter
			// is on the primary key there is at most one.
			return query.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Restituisce la proiezione specificata.      
		/// La proiezione deve essere una lista di campi separata da virgola, ad esempio "Field1, Field2, etc..", che verrà eseguita con Select(this).
		/// La proiezione può essere null, ma in questo caso viene restituito CRImpR completo (come  FindByPK(DC, Id_CRImpR)).
		/// Prima di chiamare questo metodo occorre impostare esplicitamente i filtri di validità necessari,
		/// ad esempio: c.ValidFrom(DateTime.Today).ValidTo(DateTime.Today)
		/// </summary> 
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{ 
			return CRImpR.FindByPK(dc, projection, pk.Id_CRImpR, extraWhere);
		}

		/// <summary>
		/// Restituisce la proiezione specificata.      
		/// La proiezione deve essere una lista di campi separata da virgola, ad esempio "Field1, Field2, etc..", che verrà eseguita con Select(this).
		/// La proiezione può essere null, ma in questo caso viene restituito CRImpR completo (come  FindByPK(DC, Id_CRImpR)).
		/// Prima di chiamare questo metodo occorre impostare esplicitamente i filtri di validità necessari,
		/// ad esempio: c.ValidFrom(DateTime.Today).ValidTo(DateTime.Today)
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return CRImpR.FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion


		#region public static method FindByPK1 on projection (fast)

		/// <summary>
		/// Restituisce la proiezione specificata.      
		/// La proiezione deve essere una lista di campi separata da virgola, ad esempio "Field1, Field2, etc..", che verrà eseguita con Select(this).
		/// La proiezione può essere null, ma in questo caso viene restituito CRImpR completo (come  FindByPK(DC, Id_CRImpR)).
		/// Prima di chiamare questo metodo occorre impostare esplicitamente i filtri di validità necessari,
		/// ad esempio: c.ValidFrom(DateTime.Today).ValidTo(DateTime.Today)
		/// </summary> 
		public static SqlDataReader FindByPK1(DC dc, string projection, System.Int32 Id_CRImpR, string extraWhere = null)
		{ 			
			IQueryable query = findByPK(dc, Id_CRImpR);

			if(extraWhere != null)
			{
				query = query.Where(extraWhere);
			}

			if(projection != null)
			{
				query = query.Select("new(" + projection + ")", Type.EmptyTypes);
			}

            // The returned reader is open and bound to the context's connection; the caller must
            // read it and dispose of it.
            return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
            
		}

		/// <summary>
		/// Restituisce la proiezione specificata.      
		/// La proiezione deve essere una lista di campi separata da virgola, ad esempio "Field1, Field2, etc..", che verrà eseguita con Select(this).
		/// La proiezione può essere null, ma in questo caso viene restituito CRImpR completo (come  FindByPK(DC, Id_CRImpR)).
		/// Prima di chiamare questo metodo occorre impostare esplicitamente i filtri di validità necessari,
		/// ad esempio: c.ValidFrom(DateTime.Today).ValidTo(DateTime.Today)
		/// </summary> 
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{ 
			return CRImpR.FindByPK1(dc, projection, pk.Id_CRImpR, extraWhere);
		}

		/// <summary>
		/// Restituisce la proiezione specificata.      
		/// La proiezione deve essere una lista di campi separata da virgola, ad esempio "Field1, Field2, etc..", che verrà eseguita con Select(this).
		/// La proiezione può essere null, ma in questo caso viene restituito CRImpR completo (come  FindByPK(DC, Id_CRImpR)).
		/// Prima di chiamare questo metodo occorre impostare esplicitamente i filtri di validità necessari,
		/// ad esempio: c.ValidFrom(DateTime.Today).ValidTo(DateTime.Today)
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return CRImpR.FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion

		#endregion

		#endregion


		#region AttachToContext

		/// <summary>
		/// Attacca l'oggetto al dc inserendo l'entità se non presente.
		/// </summary>
		/// <param name="dc">Contesto a cui agganciare l'oggetto</param> 
		/// <param name="attachChildren">True per agganciare anche le entità figlie.</param>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Saving requires deferred loading to be off; otherwise touching a reference here
			// could lazily query the database while the entity is being attached.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception(@"Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			base.AttachToContext(dc);


			// This entity has no child collections, so every ChangeAction case does nothing; the
			// switch only keeps the same shape as entities that do have children.
			if (attachChildren)
			{
				switch (this.ChangeTracker.ChangeAction)
				{
					case ChangeAction.None:
					case ChangeAction.Insert:
					case ChangeAction.Update:
					case ChangeAction.Delete:
						break;
				}
			}
		}

		#endregion


		#region Clone

		/// <summary>
		/// Clona l'entità CRImpR
		/// tramite autoclonazione delle property dotate del custom attribute ColumnAttribute (eccetto Identity e Timestamp) e, se presenti, IPK e IResource.
		/// Per non perdere il ChangeAction, che di default viene impostato per i nuovo oggetti in stato ChangeActionEnum.Insert, 
		/// clonare l'oggetto con un DataContext nuovo di zecca invece che con un DataContext attached.
		/// </summary>
		public CRImpR Clone(Dictionary<string, object> changes = null)
		{
			// The new instance runs the default constructor first, so the clone gets a fresh
			// ChangeTracker; the field assignments below raise no change notifications.
			CRImpR xCRImpR = new CRImpR();

			// Without a change set every backing field is copied as it is, including the identity
			// and Ts, so the clone stands for the same database row and version.
			if (changes == null)
			{
				xCRImpR._Id_CRImpR = this._Id_CRImpR;
				xCRImpR._AliquotaIVA = this._AliquotaIVA;
				xCRImpR._Ammontare = this._Ammontare;
				xCRImpR._BeniInSospeso = this._BeniInSospeso;
				xCRImpR._Cd_Aliquota = this._Cd_Aliquota;
				xCRImpR._Cd_CRRepa = this._Cd_CRRepa;
				xCRImpR._Cd_Natura = this._Cd_Natura;
				xCRImpR._CodiceAttivita = this._CodiceAttivita;
				xCRImpR._Id_CRImpT = this._Id_CRImpT;
				xCRImpR._Imponibile = this._Imponibile;
				xCRImpR._ImportoIva = this._ImportoIva;
				xCRImpR._ImportoParziale = this._ImportoParziale;
				xCRImpR._NonRiscossoAltri = this._NonRiscossoAltri;
				xCRImpR._NonRiscossoDCRaSSN = this._NonRiscossoDCRaSSN;
				xCRImpR._NonRiscossoFatture = this._NonRiscossoFatture;
				xCRImpR._NonRiscossoOmaggio = this._NonRiscossoOmaggio;
				xCRImpR._NonRiscossoServizi = this._NonRiscossoServizi;
				xCRImpR._RifNormativo = this._RifNormativo;
				xCRImpR._Riga = this._Riga;
				xCRImpR._RigaGruppo = this._RigaGruppo;
				xCRImpR._TipoMovimento = this._TipoMovimento;
				xCRImpR._TipoRiga = this._TipoRiga;
				xCRImpR._TotaleAmmontareAnnulli = this._TotaleAmmontareAnnulli;
				xCRImpR._TotaleAmmontareResi = this._TotaleAmmontareResi;
				xCRImpR._TotaleDaFattureRT = this._TotaleDaFattureRT;
				xCRImpR._VentilazioneIVA = this._VentilazioneIVA;
				xCRImpR._Ts = this._Ts;
			}
			else
			{
				// Each key in changes overrides the matching field and missing keys keep the
				// current value. Key names must match the property names exactly; any other key is
				// ignored.
				xCRImpR._Id_CRImpR = changes.GetValueOrDefault("Id_CRImpR", this._Id_CRImpR);
				xCRImpR._AliquotaIVA = changes.GetValueOrDefault("AliquotaIVA", this._AliquotaIVA);
				xCRImpR._Ammontare = changes.GetValueOrDefault("Ammontare", this._Ammontare);
				xCRImpR._BeniInSospeso = changes.GetValueOrDefault("BeniInSospeso", this._BeniInSospeso);
                // Values from changes go through the same AdjustValue as the setters, so a clone
                // holds the same padded or trimmed strings and lengths as an entity filled through
                // its properties.
                xCRImpR._Cd_Aliquota = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota", this._Cd_Aliquota), true, 3);
                xCRImpR._Cd_CRRepa = AdjustValue(changes.GetValueOrDefault("Cd_CRRepa", this._Cd_CRRepa), true, 10);
                xCRImpR._Cd_Natura = AdjustValue(changes.GetValueOrDefault("Cd_Natura", this._Cd_Natura), true, 4);
                xCRImpR._CodiceAttivita = AdjustValue(changes.GetValueOrDefault("CodiceAttivita", this._CodiceAttivita), true);
                xCRImpR._Id_CRImpT = changes.GetValueOrDefault("Id_CRImpT", this._Id_CRImpT);
				xCRImpR._Imponibile = changes.GetValueOrDefault("Imponibile", this._Imponibile);
				xCRImpR._ImportoIva = changes.GetValueOrDefault("ImportoIva", this._ImportoIva);
				xCRImpR._ImportoParziale = changes.GetValueOrDefault("ImportoParziale", this._ImportoParziale);
                // The computed sum is copied, or taken from changes, without being recalculated;
                // call RefreshComputedProperties on the clone if its parts were changed.
                xCRImpR._NonRiscossoAltri = AdjustValue(changes.GetValueOrDefault("NonRiscossoAltri", this._NonRiscossoAltri));
                xCRImpR._NonRiscossoDCRaSSN = changes.GetValueOrDefault("NonRiscossoDCRaSSN", this._NonRiscossoDCRaSSN);
				xCRImpR._NonRiscossoFatture = changes.GetValueOrDefault("NonRiscossoFatture", this._NonRiscossoFatture);
				xCRImpR._NonRiscossoOmaggio = changes.GetValueOrDefault("NonRiscossoOmaggio", this._NonRiscossoOmaggio);
				xCRImpR._NonRiscossoServizi = changes.GetValueOrDefault("NonRiscossoServizi", this._NonRiscossoServizi);
                xCRImpR._RifNormativo = AdjustValue(changes.GetValueOrDefault("RifNormativo", this._RifNormativo), true);
                xCRImpR._Riga = changes.GetValueOrDefault("Riga", this._Riga);
				xCRImpR._RigaGruppo = changes.GetValueOrDefault("RigaGruppo", this._RigaGruppo);
                xCRImpR._TipoMovimento = AdjustValue(changes.GetValueOrDefault("TipoMovimento", this._TipoMovimento), false, 1);
                xCRImpR._TipoRiga = changes.GetValueOrDefault("TipoRiga", this._TipoRiga);
				xCRImpR._TotaleAmmontareAnnulli = changes.GetValueOrDefault("TotaleAmmontareAnnulli", this._TotaleAmmontareAnnulli);
				xCRImpR._TotaleAmmontareResi = changes.GetValueOrDefault("TotaleAmmontareResi", this._TotaleAmmontareResi);
				xCRImpR._TotaleDaFattureRT = changes.GetValueOrDefault("TotaleDaFattureRT", this._TotaleDaFattureRT);
				xCRImpR._VentilazioneIVA = changes.GetValueOrDefault("VentilazioneIVA", this._VentilazioneIVA);
				xCRImpR._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}

			return xCRImpR;
		}

		/// <summary>
		/// Clona l'entità DbmEntity
		/// tramite autoclonazione delle property dotate del custom attribute ColumnAttribute (eccetto Identity e Timestamp) e, se presenti, IPK e IResource.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		public CRImpR GetOriginalEntity()
		{
			return this.GetOriginalEntity<CRImpR>();
		}
		#endregion GetOriginalEntity


		#region GetMemberOriginalValue

		/// <summary>
		/// Recupera il valore originale di una property.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CRImpR, T>> lamdba)
		{
			return GetMemberOriginalValue<CRImpR, T>(lamdba);
		}
		#endregion

		#region IsMemberModified

		/// <summary>
		/// Verifica se la property è variata.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<CRImpR, T>> lamdba)
		{
			return IsMemberModified<CRImpR, T>(lamdba);
		}
		#endregion


        #region ToString 
        
        public override string ToString()
		{
			// Only the key appears here, so unsaved rows show the default id 0.
			return string.Format(@"CRImpR(Id_CRImpR: {0})", Id_CRImpR);
		}
        #endregion

        #region public properties

        /// <summary>
        ///  Id_CRImpR ( Storage = "_Id_CRImpR", DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true ). 
        /// </summary>
        [Column(Storage="_Id_CRImpR", DbType="int Indentity(1,1) Not Null", CanBeNull=false, AutoSync=AutoSync.OnInsert, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        public System.Int32 Id_CRImpR
		{
			get
			{
				return this._Id_CRImpR;
			}
			set
			{
				if (this._Id_CRImpR != value)
				{
					this.SendPropertyChanging("Id_CRImpR", _Id_CRImpR, value);
                    _Id_CRImpR = value;
					this.SendPropertyChanged("Id_CRImpR");
				}
			}
		}

		/// <summary>
		///  AliquotaIVA ( Storage = "_AliquotaIVA", DbType = "numeric(18,2) Not Null"). 
		/// </summary>
		[Column(Storage="_AliquotaIVA", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "% aliquota Iva presente nel file XML")]
		public System.Decimal AliquotaIVA
		{
			get
			{
				return this._AliquotaIVA;
			}
			set
			{
				if (this._AliquotaIVA != value)
				{
					this.SendPropertyChanging("AliquotaIVA", _AliquotaIVA, value);
                    _AliquotaIVA = value;
					this.SendPropertyChanged("AliquotaIVA");
				}
			}
		}

		/// <summary>
		///  Ammontare ( Storage = "_Ammontare", DbType = "numeric(18,2) Not Null"). 
		/// </summary>
		[Column(Storage="_Ammontare", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Ammontare")]
		public System.Decimal Ammontare
		{
			get
			{
				return this._Ammontare;
			}
			set
			{
				if (this._Ammontare != value)
				{
					this.SendPropertyChanging("Ammontare", _Ammontare, value);
                    _Ammontare = value;
					this.SendPropertyChanged("Ammontare");
				}
			}
		}

		/// <summary>
		///  BeniInSospeso ( Storage = "_BeniInSospeso", DbType = "numeric(18,2) Not Null"). 
		/// </summary>
		[Column(Storage="_BeniInSospeso", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "BeniInSospeso")]
		public System.Decimal BeniInSospeso
		{
			get
			{
				return this._BeniInSospeso;
			}
			set
			{
				if (this._BeniInSospeso != value)
				{
					this.SendPropertyChanging("BeniInSospeso", _BeniInSospeso, value);
                    _BeniInSospeso = value;
					this.SendPropertyChanged("BeniInSospeso");
				}
			}
		}

		/// <summary>
		///  Cd_Aliquota ( DbType = "char(3) Null", IsForeignKey = true). 
		/// </summary>
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice Assoggettamento", VEName = "Aliquota")]
		public System.String Cd_Aliquota
		{
			get
			{
				// Every read and write passes through AdjustValue with length 3, the width of the
				// char(3) column, so padded database values and unpadded assigned values compare
				// equal.
				return AdjustValue(this._Cd_Aliquota, true, 3);
			}
			set
			{
				// The value is adjusted before the comparison so that assigning the same code with
				// different padding is not tracked as a change.
				value = AdjustValue(value, true, 3);

				if (this._Cd_Aliquota != value)
				{
					// Once a related Aliquota has been loaded or assigned, the code can only
					// change through Ref_Aliquota; changing it here would leave the key and the
					// reference out of step, so LINQ to SQL's own exception is thrown.
					if (this._Ref_Aliquota.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Aliquota", _Cd_Aliquota, value);
                    _Cd_Aliquota = value;
					this.SendPropertyChanged("Cd_Aliquota");
				}
			}
		}

		/// <summary>
		///  Cd_CRRepa ( DbType = "char(10) Null", IsForeignKey = true). 
		/// </summary>
		[Column(DbType="char(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 10, SqlUserTypeId = 175, Description = "Reparto", VEName = "CRRepa")]
		public System.String Cd_CRRepa
		{
			get
			{
				return AdjustValue(this._Cd_CRRepa, true, 10);
			}
			set
			{
				value = AdjustValue(value, true, 10);

				if (this._Cd_CRRepa != value)
				{
					// The same rule as Cd_Aliquota applies here, using Ref_CRRepa and the
					// 10-character code.
					if (this._Ref_CRRepa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CRRepa", _Cd_CRRepa, value);
                    _Cd_CRRepa = value;
					this.SendPropertyChanged("Cd_CRRepa");
				}
			}
		}

		/// <summary>
		///  Cd_Natura ( DbType = "char(4) Null"). 
		/// </summary>
		[Column(DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, SqlUserTypeId = 175, Description = "Codice Natura presente nel file XML")]
		public System.String Cd_Natura
		{
			get
			{
				return AdjustValue(this._Cd_Natura, true, 4);
			}
			set
			{
				value = AdjustValue(value, true, 4);

				if (this._Cd_Natura != value)
				{ 
					this.SendPropertyChanging("Cd_Natura", _Cd_Natura, value);
                    _Cd_Natura = value;
					this.SendPropertyChanged("Cd_Natura");
				}
			}
		}

		/// <summary>
		///  CodiceAttivita ( DbType = "varchar(6) Null"). 
		/// </summary>
		[Column(DbType="varchar(6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 6, SqlUserTypeId = 167, Description = "Riferimento Normativo")]
		public System.String CodiceAttivita
		{
			get
			{
				return AdjustValue(this._CodiceAttivita, true);
			}
			set
			{
				value = AdjustValue(value, true);

				if (this._CodiceAttivita != value)
				{
					this.SendPropertyChanging("CodiceAttivita", _CodiceAttivita, value);
                    _CodiceAttivita = value;
					this.SendPropertyChanged("CodiceAttivita");
				}
			}
		}

		/// <summary>
		///  Id_CRImpT ( Storage = "_Id_CRImpT", DbType = "int Not Null", IsForeignKey = true). 
		/// </summary>
		[Column(Storage="_Id_CRImpT", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = "ID della testa corrispettivo", VEName = "CRImpT")]
		public System.Int32 Id_CRImpT
		{
			get
			{
				return this._Id_CRImpT;
			}
			set
			{
				if (this._Id_CRImpT != value)
				{
					// The header id cannot change while Ref_CRImpT holds an entity; to move this
					// row to another header, set Ref_CRImpT instead.
					if (this._Ref_CRImpT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CRImpT", _Id_CRImpT, value);
                    _Id_CRImpT = value;
					this.SendPropertyChanged("Id_CRImpT");
				}
			}
		}

		/// <summary>
		///  Imponibile ( Storage = "_Imponibile", DbType = "numeric(18,2) Not Null"). 
		/// </summary>
		[Column(Storage="_Imponibile", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Imponibile")]
		public System.Decimal Imponibile
		{
			get
			{
				return this._Imponibile;
			}
			set
			{
				if (this._Imponibile != value)
				{
					this.SendPropertyChanging("Imponibile", _Imponibile, value);
                    _Imponibile = value;
					this.SendPropertyChanged("Imponibile");
				}
			}
		}

		/// <summary>
		///  ImportoIva ( Storage = "_ImportoIva", DbType = "numeric(18,2) Not Null"). 
		/// </summary>
		[Column(Storage="_ImportoIva", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Importo Iva")]
		public System.Decimal ImportoIva
		{
			get
			{
				return this._ImportoIva;
			}
			set
			{
				if (this._ImportoIva != value)
				{
					this.SendPropertyChanging("ImportoIva", _ImportoIva, value);
                    _ImportoIva = value;
					this.SendPropertyChanged("ImportoIva");
				}
			}
		}
         
        /// <summary>
        ///  ImportoParziale ( Storage = "_ImportoParziale", DbType = "numeric(18,2) Not Null"). 
        /// </summary>
        [Column(Storage="_ImportoParziale", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "ImportoParziale")]
		public System.Decimal ImportoParziale
		{
			get
			{
				return this._ImportoParziale;
			}
			set
			{
				if (this._ImportoParziale != value)
				{
					this.SendPropertyChanging("ImportoParziale", _ImportoParziale, value);
                    _ImportoParziale = value;
					this.SendPropertyChanged("ImportoParziale");
				}
			}
		}

		/// <summary>
		///  NonRiscossoAltri ( DbType = "numeric(22,2) Null"). 
		/// </summary>
		[Column(DbType="numeric(22,2) Null", AutoSync=AutoSync.Always, IsDbGenerated=true, Expression="(((([BeniInSospeso]+[NonRiscossoServizi])+[NonRiscossoFatture])+[TotaleDaFattureRT])+[NonRiscossoDCRaSSN])", UpdateCheck=UpdateCheck.Never)]
		[ColumnEx(Length = 13, Precision = 22, Scale = 2, SqlUserTypeId = 108, Description = "Somma degli importi non riscossi escluso Non Corrisposto (Non Riscosso Beni - Arrotondamento x Difetto)", ExpressionCS = "(((BeniInSospeso + NonRiscossoServizi) + NonRiscossoFatture) + TotaleDaFattureRT) + NonRiscossoDCRaSSN", ExpressionTS = "((({0}.BeniInSospeso + {0}.NonRiscossoServizi) + {0}.NonRiscossoFatture) + {0}.TotaleDaFattureRT) + {0}.NonRiscossoDCRaSSN", DepOnColums = "BeniInSospeso,NonRiscossoDCRaSSN,NonRiscossoFatture,NonRiscossoServizi,TotaleDaFattureRT")]
        public System.Nullable<System.Decimal> NonRiscossoAltri
		{
			get
			{
				// AdjustValue is applied both on read and on write, so the field and the property
				// give the same value however the field was filled.
				return AdjustValue(_NonRiscossoAltri);
			}
			set
			{
                value = AdjustValue(value);

				// The comparison runs after AdjustValue, so a value that only differs before
				// adjustment raises no change notification.
				if (this._NonRiscossoAltri != value)
				{
					this.SendPropertyChanging("NonRiscossoAltri", _NonRiscossoAltri, value);
                    _NonRiscossoAltri = value;
					this.SendPropertyChanged("NonRiscossoAltri");
				}
			}
		}

		[JsonIgnore]
		public System.Nullable<System.Decimal> NonRiscossoAltri_Computed
		{
			get
			{
				// This mirrors the SQL expression on the column and must stay in step with it and
				// with DepOnColums. NonRiscossoOmaggio, TotaleAmmontareAnnulli and
				// TotaleAmmontareResi are not part of it. The sum of non-nullable decimals is
				// never null, even though the property type allows it.
				return (BeniInSospeso + NonRiscossoServizi + NonRiscossoFatture + TotaleDaFattureRT + NonRiscossoDCRaSSN);
			}
		}
        
        /// <summary>
        ///  NonRiscossoDCRaSSN ( Storage = "_NonRiscossoDCRaSSN", DbType = "numeric(18,2) Not Null"). 
        /// </summary>
        [Column(Storage="_NonRiscossoDCRaSSN", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "NonRiscossoDCRaSSN")]
		public System.Decimal NonRiscossoDCRaSSN
		{
			get
			{
				return this._NonRiscossoDCRaSSN;
			}
			set
			{
				if (this._NonRiscossoDCRaSSN != value)
				{
					this.SendPropertyChanging("NonRiscossoDCRaSSN", _NonRiscossoDCRaSSN, value);
                    _NonRiscossoDCRaSSN = value;
					this.SendPropertyChanged("NonRiscossoDCRaSSN");
				}
			}
		}
        
        /// <summary>
        ///  NonRiscossoFatture ( Storage = "_NonRiscossoFatture", DbType = "numeric(18,2) Not Null"). 
        /// </summary>
        [Column(Storage="_NonRiscossoFatture", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "NonRiscossoFatture")]
		public System.Decimal NonRiscossoFatture
		{
			get
			{
				return this._NonRiscossoFatture;
			}
			set
			{
				if (this._NonRiscossoFatture != value)
				{
					this.SendPropertyChanging("NonRiscossoFatture", _NonRiscossoFatture, value);
                    _NonRiscossoFatture = value;
					this.SendPropertyChanged("NonRiscossoFatture");
				}
			}
		}

		/// <summary>
		///  NonRiscossoOmaggio ( Storage = "_NonRiscossoOmaggio", DbType = "numeric(18,2) Not Null"). 
		/// </summary>
		[Column(Storage="_NonRiscossoOmaggio", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "NonRiscossoOmaggio")]
		public System.Decimal NonRiscossoOmaggio
		{
			get
			{
				return this._NonRiscossoOmaggio;
			}
			set
			{
				if (this._NonRiscossoOmaggio != value)
				{
					this.SendPropertyChanging("NonRiscossoOmaggio", _NonRiscossoOmaggio, value);
                    _NonRiscossoOmaggio = value;
					this.SendPropertyChanged("NonRiscossoOmaggio");
				}
			}
		}

		/// <summary>
		///  NonRiscossoServizi ( Storage = "_NonRiscossoServizi", DbType = "numeric(18,2) Not Null"). 
		/// </summary>
		[Column(Storage="_NonRiscossoServizi", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "NonRiscossoServizi")]
		public System.Decimal NonRiscossoServizi
		{
			get
			{
				return this._NonRiscossoServizi;
			}
			set
			{
				if (this._NonRiscossoServizi != value)
				{
					this.SendPropertyChanging("NonRiscossoServizi", _NonRiscossoServizi, value);
                    _NonRiscossoServizi = value;
					this.SendPropertyChanged("NonRiscossoServizi");
				}
			}
		}

		/// <summary>
		///  RifNormativo ( DbType = "varchar(100) Null"). 
		/// </summary>
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 100, SqlUserTypeId = 167, Description = "Riferimento Normativo")]
		public System.String RifNormativo
		{
			get
			{
				return AdjustValue(this._RifNormativo, true);
			}
			set
			{
				value = AdjustValue(value, true);

				if (this._RifNormativo != value)
				{
					this.SendPropertyChanging("RifNormativo", _RifNormativo, value);
                    _RifNormativo = value;
					this.SendPropertyChanged("RifNormativo");
				}
			}
		}

		/// <summary>
		///  Riga ( Storage = "_Riga", DbType = "int Not Null"). 
		/// </summary>
		[Column(Storage="_Riga", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = "Riga Progressiva")]
		public System.Int32 Riga
		{
			get
			{
				return this._Riga;
			}
			set
			{
				if (this._Riga != value)
				{
					this.SendPropertyChanging("Riga", _Riga, value);
                    _Riga = value;
					this.SendPropertyChanged("Riga");
				}
			}
		}

		/// <summary>
		///  RigaGruppo ( Storage = "_RigaGruppo", DbType = "int Not Null"). 
		/// </summary>
		[Column(Storage="_RigaGruppo", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = "Nr Riga della riga iva del file XML")]
		public System.Int32 RigaGruppo
		{
			get
			{
				return this._RigaGruppo;
			}
			set
			{
				if (this._RigaGruppo != value)
				{
					this.SendPropertyChanging("RigaGruppo", _RigaGruppo, value);
                    _RigaGruppo = value;
					this.SendPropertyChanged("RigaGruppo");
				}
			}
		}

		/// <summary>
		///  TipoMovimento ( DbType = "char(1) Not Null"). 
		/// </summary>
		[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"V\"", Description = "V = Vendite (Ammontare), A = Annulli, R = Resi")]
		public System.String TipoMovimento
		{
			get
			{
				return AdjustValue(this._TipoMovimento, false, 1);
			}
			set
			{
				value = AdjustValue(value, false, 1);

				if (this._TipoMovimento != value)
				{
					this.SendPropertyChanging("TipoMovimento", _TipoMovimento, value);
                    _TipoMovimento = value;
					this.SendPropertyChanged("TipoMovimento");
				}
			}
		}

		/// <summary>
		///  TipoRiga ( Storage = "_TipoRiga", DbType = "int Not Null"). 
		/// </summary>
		[Column(Storage="_TipoRiga", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", Description = "0 = RigaOriginaria XML | 1 = Riga per reparto")]
		public System.Int32 TipoRiga
		{
			get
			{
				return this._TipoRiga;
			}
			set
			{
				if (this._TipoRiga != value)
				{
					this.SendPropertyChanging("TipoRiga", _TipoRiga, value);
                    _TipoRiga = value;
					this.SendPropertyChanged("TipoRiga");
				}
			}
		}

		/// <summary>
		///  TotaleAmmontareAnnulli ( Storage = "_TotaleAmmontareAnnulli", DbType = "numeric(18,2) Not Null"). 
		/// </summary>
		[Column(Storage="_TotaleAmmontareAnnulli", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "TotaleAmmontareAnnulli")]
		public System.Decimal TotaleAmmontareAnnulli
		{
			get
			{
				return this._TotaleAmmontareAnnulli;
			}
			set
			{
				if (this._TotaleAmmontareAnnulli != value)
				{
					this.SendPropertyChanging("TotaleAmmontareAnnulli", _TotaleAmmontareAnnulli, value);
                    _TotaleAmmontareAnnulli = value;
					this.SendPropertyChanged("TotaleAmmontareAnnulli");
				}
			}
		}

		/// <summary>
		///  TotaleAmmontareResi ( Storage = "_TotaleAmmontareResi", DbType = "numeric(18,2) Not Null"). 
		/// </summary>
		[Column(Storage="_TotaleAmmontareResi", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "TotaleAmmontareResi")]
		public System.Decimal TotaleAmmontareResi
		{
			get
			{
				return this._TotaleAmmontareResi;
			}
			set
			{
				if (this._TotaleAmmontareResi != value)
				{
					this.SendPropertyChanging("TotaleAmmontareResi", _TotaleAmmontareResi, value);
                    _TotaleAmmontareResi = value;
					this.SendPropertyChanged("TotaleAmmontareResi");
				}
			}
		}

		/// <summary>
		///  TotaleDaFattureRT ( Storage = "_TotaleDaFattureRT", DbType = "numeric(18,2) Not Null"). 
		/// </summary>
		[Column(Storage="_TotaleDaFattureRT", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "TotaleDaFattureRT")]
		public System.Decimal TotaleDaFattureRT
		{
			get
			{
				return this._TotaleDaFattureRT;
			}
			set
			{
				if (this._TotaleDaFattureRT != value)
				{
					this.SendPropertyChanging("TotaleDaFattureRT", _TotaleDaFattureRT, value);
                    _TotaleDaFattureRT = value;
					this.SendPropertyChanged("TotaleDaFattureRT");
				}
			}
		}

		/// <summary>
		///  VentilazioneIVA ( Storage = "_VentilazioneIVA", DbType = "bit Not Null"). 
		/// </summary>
		[Column(Storage="_VentilazioneIVA", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Riga soggetta a Ventilazione IVA")]
		public System.Boolean VentilazioneIVA
		{
			get
			{
				return this._VentilazioneIVA;
			}
			set
			{
				if (this._VentilazioneIVA != value)
				{
					this.SendPropertyChanging("VentilazioneIVA", _VentilazioneIVA, value);
                    _VentilazioneIVA = value;
					this.SendPropertyChanged("VentilazioneIVA");
				}
			}
		}

		/// <summary>
		///  Ts ( Storage = "_Ts", DbType = "timestamp Not Null", IsDbGenerated = true, IsVersion = true ). 
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, AutoSync=AutoSync.Always, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if (this._Ts != value)
				{
					this.SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
        #endregion
         
        
		/// <summary>
		/// Ricalcola il valore delle proprietà calcolate.
		/// </summary>
		public override void RefreshComputedProperties()
		{
			// The computed column is stored by the database and synced back after each write
			// (AutoSync.Always), so the in-memory value goes stale when one of its five parts
			// changes. This copies the client-side sum in, for example 10.00 + 2.50 + 0 + 1.25 + 0
			// = 13.75.
			NonRiscossoAltri = NonRiscossoAltri_Computed; 
		}

		#region Associazioni
		 

        [JsonIgnore]
        [Association(Name="FK_CRImpR_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		[AssociationEx(IsNullable = true)]
		public Aliquota Ref_Aliquota
		{
			get
			{
				return this._Ref_Aliquota.Entity;
			}
			set
			{
				Aliquota previousValue = this._Ref_Aliquota.Entity;
				// The block also runs when the new value equals the current one if nothing has
				// been loaded yet, so assigning null on a fresh entity still marks the reference
				// as assigned.
				if (((previousValue != value) 
							|| (_Ref_Aliquota.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Aliquota");
					// The old link is cleared before the row is removed from the old Aliquota's
					// set, so the set's remove handler does not reach back into this setter.
					if ((previousValue != null))
					{
						this._Ref_Aliquota.Entity = null;
						previousValue.Set_CRImpR.Remove(this);
					}
					this._Ref_Aliquota.Entity = value;
					if ((value != null))
					{
						value.Set_CRImpR.Add(this);
						// The key is written to the field directly, bypassing Cd_Aliquota, because
						// that setter would throw now that a reference is assigned; no change
						// notification is raised for the key itself.
						this._Cd_Aliquota = value.Cd_Aliquota;
					}
					else
					{
						// With a null reference the key falls back to null, which the nullable
						// char(3) column accepts.
						this._Cd_Aliquota = default(System.String);
					}
					this.SendPropertyChanged("Ref_Aliquota");
				}
			}
		}

        [JsonIgnore]
        [Association(Name="FK_CRImpR_CRImpT", Storage="_Ref_CRImpT", ThisKey="Id_CRImpT", OtherKey="Id_CRImpT", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[AssociationEx(IsNullable = false)]
		public CRImpT Ref_CRImpT
		{
			get
			{
				return this._Ref_CRImpT.Entity;
			}
			set
			{
				CRImpT previousValue = this._Ref_CRImpT.Entity;
				if (((previousValue != value) 
							|| (_Ref_CRImpT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CRImpT");
					if ((previousValue != null))
					{
						this._Ref_CRImpT.Entity = null;
						previousValue.Set_CRImpR.Remove(this);
					}
					this._Ref_CRImpT.Entity = value;
					if ((value != null))
					{
						value.Set_CRImpR.Add(this);
						this._Id_CRImpT = value.Id_CRImpT;
					}
					else
					{
						// The non-nullable header id falls back to 0, which refers to no header.
						this._Id_CRImpT = default(System.Int32);
					}
					this.SendPropertyChanged("Ref_CRImpT");
				}
			}
		}

        [JsonIgnore]
        [Association(Name="FK_CRImpR_CRRepa", Storage="_Ref_CRRepa", ThisKey="Cd_CRRepa", OtherKey="Cd_CRRepa", IsForeignKey=true)]
		[AssociationEx(IsNullable = true)]
		public CRRepa Ref_CRRepa
		{
			get
			{
				return this._Ref_CRRepa.Entity;
			}
			set
			{
				CRRepa previousValue = this._Ref_CRRepa.Entity;
				if (((previousValue != value) 
							|| (_Ref_CRRepa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CRRepa");
					if ((previousValue != null))
					{
						this._Ref_CRRepa.Entity = null;
						previousValue.Set_CRImpR.Remove(this);
					}
					this._Ref_CRRepa.Entity = value;
					if ((value != null))
					{
						value.Set_CRImpR.Add(this);
						// As with Ref_Aliquota, the department code is written straight to the
						// field so the guarded Cd_CRRepa setter is not hit.
						this._Cd_CRRepa = value.Cd_CRRepa;
					}
					else
					{
						this._Cd_CRRepa = default(System.String);
					}
					this.SendPropertyChanged("Ref_CRRepa");
				}
			}
		}
		#endregion

        /// <summary>
        /// No checks are defined for this entity, so validation always passes and adds no messages.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
			var check = true;

			return check;
        }

		#region ISqlIdentity

		/// <summary>
		/// This exposes the identity key through ISqlIdentity. Setting it goes through Id_CRImpR,
		/// so a real change is tracked.
		/// </summary>
		public int SqlIdentityProperty
		{
			get
			{
 				return this.Id_CRImpR;
			}
			set
			{
 				this.Id_CRImpR = value;
			}
		}
		#endregion
	}
	#endregion
}
