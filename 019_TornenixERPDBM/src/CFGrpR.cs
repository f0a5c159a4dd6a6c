using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using Tornenix;
using Tornenix.Data.Linq;
using Tornenix.DBM;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
using System.Diagnostics;

namespace Tornenix.ERP.DBM
{
	// ==============================================================================

	/// <summary>
	/// La tabella "CFGrpR" di tipo ENTITY è coinvolta nelle seguenti Relazioni: 
	/// - ONE-TO-MANY se figlia della tabella "CFGrpT" tramite il campo ". ([FK_CFGrpR_CFGrpT])".
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("CFGrpR [{Id_CFGrpT},{Id_CFGrpR}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[System.Diagnostics.DebuggerStepThrough]  // Evita di occupare il debugger quando fa le [Data] per attrarre i valori delle proprietà.
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CFGrpR")]
	[DbTable(Name = "dbo.CFGrpR", PrimaryKeys = "Id_CFGrpT,Id_CFGrpR")]
	[Serializable]	// Abilita il serializzatore predefinito di .NET.
	public class CFGrpR: DbmEntity, ISqlIdentity
	{
		// =========================================
	
		public CFGrpR ()
		{
			ChangeTracker = new ChangeTracker();
			// New rows start as Include, the same value the column default gives, so a fresh
			// entity already passes CK_CFGrpR_InclEscl.
			this.InclEscl = "I";
			// TipoCF starts as "C", so a fresh row falls on the custom-filter side of
			// CK_CFGrpR_Repo. Setting all three Repo_ fields is not enough to switch a row to the
			// repository side: TipoCF must also be set to null, or the check fails.
			this.TipoCF = "C";
			_Ref_CFGrpT = default(EntityRef<CFGrpT>);
		}
	
		public CFGrpR(int id_CFGrpT, int id_CFGrpR) : this()
		{
			this.Id_CFGrpT = id_CFGrpT;
			this.Id_CFGrpR = id_CFGrpR;
		}

		[JsonIgnore]
		public override IPK IPK
		{
			// A new key object is built on every read, so later changes to the entity do not alter
			// a PK already taken.
			get { return new PK(this.Id_CFGrpT, this.Id_CFGrpR); }
		}

		[JsonIgnore]
		public PK PK1
		{
			get { return new PK(this.Id_CFGrpT, this.Id_CFGrpR); }
		}

		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get { return new object[]{this.Id_CFGrpT, this.Id_CFGrpR}; }
		}

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			// The literals come out in primary-key order, group id first, the same order as
			// PKAsObjectArray.
			get { return new string[]{this.Id_CFGrpT.ToSqlLiteral(), this.Id_CFGrpR.ToSqlLiteral()}; }
		}

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static System.Linq.Expressions.Expression <Func <CFGrpR, bool>> PkToWhere(object[] pks) { return new PK(pks).ToWhere(); }

		private static IQueryable<CFGrpR> findByPK(DC dc, int Id_CFGrpT, int Id_CFGrpR)
		{
			return dc.CFGrpR.Where(e => e.Id_CFGrpT == Id_CFGrpT && e.Id_CFGrpR == Id_CFGrpR);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static CFGrpR FindByPK(DC dc, int Id_CFGrpT, int Id_CFGrpR, string extraWhere = null) 
		{
			var query = findByPK(dc, Id_CFGrpT, Id_CFGrpR);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static CFGrpR FindByPK(DC dc, PK pk, string extraWhere = null) 
		{
			return FindByPK(dc, pk.Id_CFGrpT, pk.Id_CFGrpR, extraWhere);
		}

		public static CFGrpR FindByPK(DC dc, object[] pks, string extraWhere = null) 
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, int Id_CFGrpT, int Id_CFGrpR, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_CFGrpT, Id_CFGrpR);
			// extraWhere is applied before any projection, so it can name any entity member.
			if (extraWhere != null) query = query.Where(extraWhere);
			// The projection is dynamic LINQ text, for example "Id_CFGrpR, Sequenza", wrapped as
			// new(...). The result is an anonymous object, not a CFGrpR.
			if (projection != null) query = query.Select("new(" + projection + ")");
			// The query is fully materialised before the first element is taken; the key filter
			// limits it to at most one row.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_CFGrpT, pk.Id_CFGrpR, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_CFGrpT, int Id_CFGrpR, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_CFGrpT, Id_CFGrpR);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new(" + projection + ")");
			// The caller owns the returned reader and must dispose it. It reads the same filtered
			// query with no FirstOrDefault.
			return dc.GetSqlCommand(query).ExecReader();
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_CFGrpT, pk.Id_CFGrpR, extraWhere);
		}

		/// <summary>
		/// The object[] overload gets a distinct name, FindByPK1a; it still ends up in the same
		/// FindByPK1 query.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		// =========================================

		/// <summary>
		///	Attacca se stesso a un DataContext.
		///	Se IsNew==false, aggiorna le condizioni di modifiche affinchè chiamando dc.SubmitChanges() sia inoltrato a DB tutta la gerarchia di modifiche.
		///	Se IsNew==true, si limita ad aggiungere l'Entity in un buffer del DataContext: quando chiamo dc.SubmitChanges() sarà poi inoltrato a DB in automatico.
		/// Nota: è possibile che dopo il SubmitChanges su un'entity in stato (new) il suo Id non sia aggiornato con un valore (es. campo Indentity): nel caso chiamare il metodo [AttachToContext(dc)]. 
		///	Nota: normalmente Linq carica i figli di un Model appena acceduti e se sono già presenti non li sostituisce: siccome il tracking delle modifiche si basa sullo snapshot iniziale dell'entity creata da Linq
		///	      i figli caricati inizialmente restano memorizzati e la gestione delle modifiche viene fatta poi su di essi e non quelli presenti nell'Entity (OriginalEntity). Per cui se si è modificato un Entity prima di forzare
		///		  il suo upload a server si deve usare SEMPRE il metodo [entityModel.AttachToContext(dc)] per aggiornare le condizioni di tutti i figli nel dc.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Imponendo il setting [DeferredLoadingEnabled=false] su cn, ci sono degli ulteriori controlli nel metodo [AttachToContext] per sicurezza ma che non prevedo accadano.
			if (dc.DeferredLoadingEnabled == true) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);

			// This entity has no child sets, so there is nothing to attach when attachChildren is
			// true.
			if (attachChildren)
			{
			}
		}

		/// <summary>
		/// Clona l'Entity e le applica eventuali proprietà scalari modificate (non propaga al cloning le proprietà di figli).
		/// </summary>
		public CFGrpR Clone(Dictionary<string, object> changes = null)
		{
			CFGrpR clone = new CFGrpR();

			// With no changes, the raw backing fields are copied unadjusted. The reference to the
			// parent is not copied, so the clone starts with no parent reference, only the key.
			if (changes == null)
			{
				clone._Id_CFGrpR = _Id_CFGrpR;
				clone._Id_CFGrpT = _Id_CFGrpT;
				clone._Flt_CF = _Flt_CF;
				clone._Flt_CF_Def = _Flt_CF_Def;
				clone._Flt_CF_Desc = _Flt_CF_Desc;
				clone._Flt_CFContatto = _Flt_CFContatto;
				clone._Flt_CFContatto_Def = _Flt_CFContatto_Def;
				clone._Flt_CFContatto_Desc = _Flt_CFContatto_Desc;
				clone._InclEscl = _InclEscl;
				clone._Repo_Form = _Repo_Form;
				clone._Repo_Settings = _Repo_Settings;
				clone._Repo_Ud_Report = _Repo_Ud_Report;
				clone._Sequenza = _Sequenza;
				clone._TipoCF = _TipoCF;
				clone._Ts = _Ts;
			}
			else
			{
				// Keys missing from changes keep the current value. String values pass through the
				// same AdjustValue rules the setters use, so the clone is normalised the same way
				// the properties would normalise it.
				clone._Id_CFGrpR = changes.GetValueOrDefault<int>("Id_CFGrpR", _Id_CFGrpR);
				clone._Id_CFGrpT = changes.GetValueOrDefault<int>("Id_CFGrpT", _Id_CFGrpT);
				clone._Flt_CF = AdjustValue(changes.GetValueOrDefault<string>("Flt_CF", _Flt_CF), true);
				clone._Flt_CF_Def = AdjustValue(changes.GetValueOrDefault<string>("Flt_CF_Def", _Flt_CF_Def), true);
				clone._Flt_CF_Desc = AdjustValue(changes.GetValueOrDefault<string>("Flt_CF_Desc", _Flt_CF_Desc), true);
				clone._Flt_CFContatto = AdjustValue(changes.GetValueOrDefault<string>("Flt_CFContatto", _Flt_CFContatto), true);
				clone._Flt_CFContatto_Def = AdjustValue(changes.GetValueOrDefault<string>("Flt_CFContatto_Def", _Flt_CFContatto_Def), true);
				clone._Flt_CFContatto_Desc = AdjustValue(changes.GetValueOrDefault<string>("Flt_CFContatto_Desc", _Flt_CFContatto_Desc), true);
				// InclEscl is the only string adjusted with false, the same as its own getter and
				// setter; in the column it is char(1) Not Null, unlike every other string column
				// here.
				clone._InclEscl = AdjustValue(changes.GetValueOrDefault<string>("InclEscl", _InclEscl), false, 1);
				clone._Repo_Form = AdjustValue(changes.GetValueOrDefault<string>("Repo_Form", _Repo_Form), true);
				clone._Repo_Settings = AdjustValue(changes.GetValueOrDefault<string>("Repo_Settings", _Repo_Settings), true);
				clone._Repo_Ud_Report = AdjustValue(changes.GetValueOrDefault<Guid?>("Repo_Ud_Report", _Repo_Ud_Report));
				clone._Sequenza = changes.GetValueOrDefault<int>("Sequenza", _Sequenza);
				clone._TipoCF = AdjustValue(changes.GetValueOrDefault<string>("TipoCF", _TipoCF), true, 1);
				// Ts is copied as well, so the clone carries the source row's version stamp.
				clone._Ts = changes.GetValueOrDefault<Binary>("Ts", _Ts);
			}

			return clone;
		}

		/// <summary>
		/// Clona l'Entity e le applica gli eventuali campi modificati.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		/// <summary>
		/// Ritorna una CFGrpR inizializzata con le proprietà dell'Entity prima delle modifiche apportate o, se null, prima dell'attachamento al DataContext.
		/// </summary>
		public CFGrpR GetOriginalEntity()
		{
			return base.GetOriginalEntity<CFGrpR>();
		}

		/// <summary>
		/// Ritorna il valore originale della proprietà (ovvero prima dell'attach al context o della sua modifica).
		/// Da utilizzare come: MemberOriginalValue(e => e.Des)
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CFGrpR, T>> lamdba)
		{
			return (T)base.GetMemberOriginalValue< CFGrpR, T>(lamdba);
		}

		/// <summary>
		/// Ritorna true se la proprietà indicata è stata modificata. 
		/// Da utilizzare come: IsMemberModified(e => e.Des)
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<CFGrpR, T>> lamdba)
		{
			return base.IsMemberModified< CFGrpR, T>(lamdba);
		}

		/// <summary>
		/// Ritorna una stringa descrittiva del contenuto dell'Model.
		/// </summary>
		public override string ToString()
		{
			return string.Format("CFGrpR(Id_CFGrpT: {0},Id_CFGrpR: {1})", this.Id_CFGrpT, this.Id_CFGrpR); 
		}
	
		// =========================================
	
		/// <Doc>Identificativo del record.</Doc>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CFGrpR", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never, AutoSync=System.Data.Linq.Mapping.AutoSync.OnInsert)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			4, Precision=		10, SqlUserTypeId=		56)]
		public int Id_CFGrpR
		{
			get { return this._Id_CFGrpR; }
			set
			{
				if ((this._Id_CFGrpR != value))
				{
					this.SendPropertyChanging("Id_CFGrpR", _Id_CFGrpR, value);
					this._Id_CFGrpR = value;
					this.SendPropertyChanged("Id_CFGrpR");
				}
			}
		}
	
		/// <Doc>Identificativo del gruppo (Custom Filters Groups Table)</Doc>
		/// <TaggedValue name="VE_EntityName">CFGrpT</TaggedValue>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CFGrpT", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			4, Precision=		10, SqlUserTypeId=		56, VEName="CFGrpT")]
		public int Id_CFGrpT
		{
			get { return this._Id_CFGrpT; }
			set
			{
				if ((this._Id_CFGrpT != value))
				{
					// While a parent entity is loaded or assigned, the key may only change through
					// Ref_CFGrpT. Writing the raw key here would leave it out of step with the
					// reference, so LINQ to SQL's exception is thrown.
					if (_Ref_CFGrpT.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_CFGrpT", _Id_CFGrpT, value);
					this._Id_CFGrpT = value;
					this.SendPropertyChanged("Id_CFGrpT");
				}
			}
		}

		/// <Doc>Field predefinito di filtro.</Doc>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			-1, SqlUserTypeId=		167)]
		public string Flt_CF
		{
			get { return AdjustValue(this._Flt_CF, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Flt_CF != value))
				{
					this.SendPropertyChanging("Flt_CF", _Flt_CF, value);
					this._Flt_CF = value;
					this.SendPropertyChanged("Flt_CF");
				}
			}
		}

		/// <Doc>Field default di Flt_CF</Doc>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			-1, SqlUserTypeId=		167)]
		public string Flt_CF_Def
		{
			get { return AdjustValue(this._Flt_CF_Def, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Flt_CF_Def != value))
				{
					this.SendPropertyChanging("Flt_CF_Def", _Flt_CF_Def, value);
					this._Flt_CF_Def = value;
					this.SendPropertyChanged("Flt_CF_Def");
				}
			}
		}

		/// <Doc>Descrizione di Flt_CF_Def</Doc>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			-1, SqlUserTypeId=		167)]
		public string Flt_CF_Desc
		{
			get { return AdjustValue(this._Flt_CF_Desc, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Flt_CF_Desc != value))
				{
					this.SendPropertyChanging("Flt_CF_Desc", _Flt_CF_Desc, value);
					this._Flt_CF_Desc = value;
					this.SendPropertyChanged("Flt_CF_Desc");
				}
			}
		}

		/// <Doc>Field predefinito di filtro.</Doc>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			-1, SqlUserTypeId=		167)]
		public string Flt_CFContatto
		{
			get { return AdjustValue(this._Flt_CFContatto, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Flt_CFContatto != value))
				{
					this.SendPropertyChanging("Flt_CFContatto", _Flt_CFContatto, value);
					this._Flt_CFContatto = value;
					this.SendPropertyChanged("Flt_CFContatto");
				}
			}
		}

		/// <Doc>Field default di Flt_CFContatto</Doc>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			-1, SqlUserTypeId=		167)]
		public string Flt_CFContatto_Def
		{
			get { return AdjustValue(this._Flt_CFContatto_Def, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Flt_CFContatto_Def != value))
				{
					this.SendPropertyChanging("Flt_CFContatto_Def", _Flt_CFContatto_Def, value);
					this._Flt_CFContatto_Def = value;
					this.SendPropertyChanged("Flt_CFContatto_Def");
				}
			}
		}

		/// <Doc>Descrizione di Flt_CFContatto_Def</Doc>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			-1, SqlUserTypeId=		167)]
		public string Flt_CFContatto_Desc
		{
			get { return AdjustValue(this._Flt_CFContatto_Desc, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Flt_CFContatto_Desc != value))
				{
					this.SendPropertyChanging("Flt_CFContatto_Desc", _Flt_CFContatto_Desc, value);
					this._Flt_CFContatto_Desc = value;
					this.SendPropertyChanged("Flt_CFContatto_Desc");
				}
			}
		}

		/// <Doc>Determina se il gruppo deve essere incluso o escluso come specifica di ingresso nel repository. Solitamente il default è Include.</Doc>
		/// <TaggedValue name="VE_ChkName">CK_CFGrpR_InclEscl</TaggedValue>
		/// <TaggedValue name="VE_ChkExpr">InclEscl='E' OR InclEscl='I'</TaggedValue>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			1, SqlUserTypeId=		175, DefaultTS="\"I\"", ChkName="CK_CFGrpR_InclEscl", ChkExpr="([InclEscl]='E' OR [InclEscl]='I')")]
		public string InclEscl
		{
			get { return AdjustValue(this._InclEscl, false, 		1); }
			set
			{
				value = AdjustValue(value, false, 		1);
				if ((this._InclEscl != value))
				{
					this.SendPropertyChanging("InclEscl", _InclEscl, value);
					this._InclEscl = value;
					this.SendPropertyChanged("InclEscl");
				}
			}
		}

		/// <Doc>Forma da utilizzare per il composite modal.</Doc>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(60) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			60, SqlUserTypeId=		167)]
		public string Repo_Form
		{
			get { return AdjustValue(this._Repo_Form, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Repo_Form != value))
				{
					this.SendPropertyChanging("Repo_Form", _Repo_Form, value);
					this._Repo_Form = value;
					this.SendPropertyChanged("Repo_Form");
				}
			}
		}

		/// <Doc>Settings da utilizzare per il composite modal.</Doc>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			-1, SqlUserTypeId=		167)]
		public string Repo_Settings
		{
			get { return AdjustValue(this._Repo_Settings, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Repo_Settings != value))
				{
					this.SendPropertyChanging("Repo_Settings", _Repo_Settings, value);
					this._Repo_Settings = value;
					this.SendPropertyChanged("Repo_Settings");
				}
			}
		}

		/// <Doc>Identificativo del report.</Doc>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="uniqueidentifier Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			16, SqlUserTypeId=		36)]
		public System.Nullable<global::System.Guid> Repo_Ud_Report
		{
			get { return AdjustValue(this._Repo_Ud_Report); }
			set
			{
				value = AdjustValue(value);
				if ((this._Repo_Ud_Report != value))
				{
					this.SendPropertyChanging("Repo_Ud_Report", _Repo_Ud_Report, value);
					this._Repo_Ud_Report = value;
					this.SendPropertyChanged("Repo_Ud_Report");
				}
			}
		}

		/// <Doc>Sequenza di visualizzazione lanciando il DPK passando un IDG (ovvero senza passare l'Id_Nd ma un gruppo).</Doc>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sequenza", DbType="int Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			4, Precision=		10, SqlUserTypeId=		56)]
		public int Sequenza
		{
			get { return this._Sequenza; }
			set
			{
				if ((this._Sequenza != value))
				{
					this.SendPropertyChanging("Sequenza", _Sequenza, value);
					this._Sequenza = value;
					this.SendPropertyChanged("Sequenza");
				}
			}
		}

		/// <Doc>Determina il tipo di filtro: Custom Filters o Repository (una delle due possibilità, escludenti, deve essere sempre presente).</Doc>
		/// <TaggedValue name="VE_ChkName">CK_CFGrpR_TipoCF</TaggedValue>
		/// <TaggedValue name="VE_ChkExpr">TipoCF IS NULL OR TipoCF='S' OR TipoCF='P' OR TipoCF='F' OR TipoCF='C'</TaggedValue>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			1, SqlUserTypeId=		175, DefaultTS="\"C\"", ChkName="CK_CFGrpR_TipoCF", ChkExpr="([TipoCF] IS NULL OR [TipoCF]='S' OR [TipoCF]='P' OR [TipoCF]='F' OR [TipoCF]='C')")]
		public string TipoCF
		{
			get { return AdjustValue(this._TipoCF, true, 		1); }
			set
			{
				value = AdjustValue(value, true, 		1);
				if ((this._TipoCF != value))
				{
					this.SendPropertyChanging("TipoCF", _TipoCF, value);
					this._TipoCF = value;
					this.SendPropertyChanged("TipoCF");
				}
			}
		}

		/// <Doc>Serve per la gestione della Optimistic Concurrency (viene normalmente gestito in automatico da tutti i DB giocando sull'IsolationLevel).</Doc>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never, IsVersion=true, AutoSync=System.Data.Linq.Mapping.AutoSync.OnUpdate)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=			8, SqlUserTypeId=		189)]
		public global::System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", _Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		// =========================================
	
		/// <summary>
		/// ENTITY Referenziata dal campo [FK_CFGrpR_CFGrpT] tramite il campo ([Id_CFGrpT]).
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFGrpR_CFGrpT", Storage="_Ref_CFGrpT", ThisKey="Id_CFGrpT", OtherKey="Id_CFGrpT", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=			false)]
		[JsonIgnore]
		public CFGrpT Ref_CFGrpT
		{
			get
			{
				return this._Ref_CFGrpT.Entity;
			}
			set
			{
				global::Tornenix.ERP.DBM.CFGrpT previousValue = this._Ref_CFGrpT.Entity;
				// The setter runs even when the value is unchanged if the reference was never
				// loaded, so that the first assignment always wires up both sides of the link.
				if (((previousValue != value) 
							|| (this._Ref_CFGrpT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CFGrpT");
					if ((previousValue != null))
					{
						// The old reference is cleared before removing this row from the old
						// parent's set, so that the removal does not turn back and re-enter this
						// setter with a stale value.
						this._Ref_CFGrpT.Entity = null;
						previousValue.Set_CFGrpR.Remove(this);
					}
					this._Ref_CFGrpT.Entity = value;
					if ((value != null))
					{
						value.Set_CFGrpR.Add(this);
						// The raw field is written directly so the Id_CFGrpT setter is bypassed;
						// that setter would throw, because the reference has just been assigned.
						this._Id_CFGrpT = value.Id_CFGrpT;
					}
					else
					{
						// Clearing the parent resets the key to 0. DeleteOnNull=true on the
						// association means that on submit, a row detached this way is deleted,
						// not updated.
						this._Id_CFGrpT = default(int);
					}
					this.SendPropertyChanged("Ref_CFGrpT");
				}
			}
		}

		// ======================================
		// Check Table Methods
		// ======================================

		/// <summary>
		/// Valida tutti i vincoli CHECK di database (da utilizzare nel metodo [BusinessClass.OnModelValidate(ModelValidate modelValidate)]).
		/// </summary>
		/// <param name="messages">Riceve un elenco di descrizioni dei check non validati.</param>
		/// <returns>Vero se tutti i check sono stati validati con esito positivo.</returns>
		public override bool ValidateChecks_All(List<string> messages = null) 
		{ 
			// Each failing check adds its constraint name to messages. All three checks always
			// run, so every violation is reported, not just the first.
			messages = messages ?? new List<string>();
			bool ok = true;

			if (ValidateCheck_CK_CFGrpR_InclEscl(messages) == false) ok = false;
			if (ValidateCheck_CK_CFGrpR_Repo(messages) == false) ok = false;
			if (ValidateCheck_CK_CFGrpR_TipoCF(messages) == false) ok = false;

			return ok;
		}

		/// <summary>
		/// Valida il vincolo [CK_CFGrpR_InclEscl] di tipo Check.
		/// Campi derivati: [InclEscl], 
		///	Descrizione: TaggedValue.
		/// </summary>
		/// <param name="messages">Riceve un elenco di descrizioni dei check non validati.</param>
		/// <returns>Vero se il vincolo di check è verificato.</returns>
		[CheckMethod(Name="CK_CFGrpR_InclEscl", SourceCS="sf.NnIn(InclEscl, \"E\", \"I\")", SourceTS="sf.IsNotFalse(({0}.InclEscl === \"E\" || {0}.InclEscl === \"I\"))", Columns="InclEscl", SourceSQL="([InclEscl]='E' OR [InclEscl]='I')")]
		public bool ValidateCheck_CK_CFGrpR_InclEscl(List<string> messages)
		{
			// Null is not among the allowed values here, matching the Not Null column.
			if (sf.NnIn(InclEscl, "E","I")){ return true; }
			messages.Add("CK_CFGrpR_InclEscl");
			return false;
		}

		/// <summary>
		/// Valida il vincolo [CK_CFGrpR_Repo] di tipo Check.
		/// Campi derivati: [Repo_Form], [Repo_Settings], [Repo_Ud_Report], [TipoCF], 
		///	Descrizione: Definizione dei CFGrpT Repository.
		/// </summary>
		/// <param name="messages">Riceve un elenco di descrizioni dei check non validati.</param>
		/// <returns>Vero se il vincolo di check è verificato.</returns>
		[CheckMethod(Name="CK_CFGrpR_Repo", SourceCS="Repo_Form == null && Repo_Ud_Report == null && Repo_Settings == null && TipoCF != null || Repo_Form != null && Repo_Ud_Report != null && Repo_Settings != null && TipoCF == null", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.AND(sf.IsNull(sf.trimEnd({0}.Repo_Form)), sf.IsNull({0}.Repo_Ud_Report)), sf.IsNull(sf.trimEnd({0}.Repo_Settings))), sf.IsNotNull({0}.TipoCF)), sf.AND(sf.AND(sf.AND(sf.IsNotNull(sf.trimEnd({0}.Repo_Form)), sf.IsNotNull({0}.Repo_Ud_Report)), sf.IsNotNull(sf.trimEnd({0}.Repo_Settings))), sf.IsNull({0}.TipoCF))))", Columns="Repo_Form,Repo_Settings,Repo_Ud_Report,TipoCF", SourceSQL="([Repo_Form] IS NULL AND [Repo_Ud_Report] IS NULL AND [Repo_Settings] IS NULL AND [TipoCF] IS NOT NULL OR [Repo_Form] IS NOT NULL AND [Repo_Ud_Report] IS NOT NULL AND [Repo_Settings] IS NOT NULL AND [TipoCF] IS NULL)")]
		public bool ValidateCheck_CK_CFGrpR_Repo(List<string> messages)
		{
			// The row must be either a custom-filter row or a repository row, never a mix: all
			// three Repo_ fields null with TipoCF set, or all three set with TipoCF null. The
			// Repo_ string getters pass through AdjustValue, so this reads the adjusted values
			// rather than the raw fields. && binds tighter than ||, so each line is one whole
			// alternative.
			if (Repo_Form == null && Repo_Ud_Report==null && Repo_Settings==null && TipoCF!=null ||
			      Repo_Form != null && Repo_Ud_Report!=null && Repo_Settings!=null && TipoCF==null){ return true; }
			messages.Add("CK_CFGrpR_Repo");
			return false;
		}

		/// <summary>
		/// Valida il vincolo [CK_CFGrpR_TipoCF] di tipo Check.
		/// Campi derivati: [TipoCF], 
		///	Descrizione: TaggedValue.
		/// </summary>
		/// <param name="messages">Riceve un elenco di descrizioni dei check non validati.</param>
		/// <returns>Vero se il vincolo di check è verificato.</returns>
		[CheckMethod(Name="CK_CFGrpR_TipoCF", SourceCS="(sf.OR(sf.OR(sf.OR(sf.OR(TipoCF == null, sf.EQ(TipoCF, \"S\")), sf.EQ(TipoCF, \"P\")), sf.EQ(TipoCF, \"F\")), sf.EQ(TipoCF, \"C\"))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.OR(sf.OR(sf.OR(sf.IsNull({0}.TipoCF), sf.EQ({0}.TipoCF, \"S\")), sf.EQ({0}.TipoCF, \"P\")), sf.EQ({0}.TipoCF, \"F\")), sf.EQ({0}.TipoCF, \"C\")))", Columns="TipoCF", SourceSQL="([TipoCF] IS NULL OR [TipoCF]='S' OR [TipoCF]='P' OR [TipoCF]='F' OR [TipoCF]='C')")]
		public bool ValidateCheck_CK_CFGrpR_TipoCF(List<string> messages)
		{
			// TipoCF null is accepted here, because a repository row needs it to be null under
			// CK_CFGrpR_Repo.
			if ((sf.OR(sf.OR(sf.OR(sf.OR(TipoCF == null, sf.EQ(TipoCF, "S")), sf.EQ(TipoCF, "P")), sf.EQ(TipoCF, "F")), sf.EQ(TipoCF, "C"))).IsNotFalse()){ return true; }
			messages.Add("CK_CFGrpR_TipoCF");
			return false;
		}

		
		// ======================================
		// ISqlIdentity
		// ======================================
		
		public int SqlIdentityProperty
		{
			// The identity mapping goes to Id_CFGrpR, the database-generated half of the key;
			// Id_CFGrpT is not generated and must be set by the caller.
			get { return this.Id_CFGrpR; }
			set { this.Id_CFGrpR = value; }
		}
		
		// ======================================
		// Members
		// ======================================
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CFGrpR;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CFGrpT;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Flt_CF;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Flt_CF_Def;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Flt_CF_Desc;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Flt_CFContatto;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Flt_CFContatto_Def;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Flt_CFContatto_Desc;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _InclEscl;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Repo_Form;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Repo_Settings;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<global::System.Guid> _Repo_Ud_Report;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Sequenza;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TipoCF;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<global::Tornenix.ERP.DBM.CFGrpT> _Ref_CFGrpT;

		// ======================================

		/// <summary>
		/// Classe che identifica il PrimaryKey di un Model (efficiente).
		/// </summary>
		public class PK : IPK, IResourceId
		{
			/// <Doc>Identificativo del gruppo (Custom Filters Groups Table)</Doc>
			public int Id_CFGrpT;
	
			/// <Doc>Identificativo del record.</Doc>
			public int Id_CFGrpR;
	
			// Ritorna il Dominio di appartenza della Entity.
			public Domain Domain { get { return Domain.ERP; } }
	
			private void initialize(int Id_CFGrpT, int Id_CFGrpR) 
			{
				this.Id_CFGrpT = Id_CFGrpT;
				this.Id_CFGrpR = Id_CFGrpR;
			}
	
			public PK(int Id_CFGrpT, int Id_CFGrpR) 
			{
				this.initialize(Id_CFGrpT, Id_CFGrpR);
			}

			public PK(object[] pk, DC dc = null) 
			{
				// The array must hold at least two items, in key order: group id first, then row
				// id. Each item goes through Convert.ToInt32, so for example a string "12" is
				// accepted. The dc argument is not used here.
				this.initialize(Convert.ToInt32(pk[0]), Convert.ToInt32(pk[1]));
			}
	
			/// <summary>
			/// The resource id is decoded as two ints in the same order that ToResourceId encodes
			/// them.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int), typeof(int)), dc) {}

			/// <summary>
			/// Restituisce una stringa da utilizzare nella clausola [Where] per utilizzo con il metodo De*.SelectByWhere da utilizzare come filtro sul PK.
			/// Il campo filterDPK può contenere una serie di condizioni di filtro da utilizzare in primis per quelle tabelle che nel PK hanno delle FK verso tabelle di primo livello
			/// Es. {Id_CFGrpT=1} o {Id_CFGrpT>=100 AND Id_CFGrpR<200}.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// Example: group 3, row 15 gives "Id_CFGrpT = 3 && Id_CFGrpR = 15", with each
				// number formatted through ToDLinq.
				string filter1 = "Id_CFGrpT = " + this.Id_CFGrpT.ToDLinq() + " && Id_CFGrpR = " + this.Id_CFGrpR.ToDLinq();
				// A null or blank extra filter returns the key filter alone. Otherwise both
				// filters are parenthesised, so an OR inside the extra filter cannot widen the
				// match beyond this key.
				if (extraFilter.IsNullOrWhiteSpace()) return filter1;
				return "({0}) && ({1})".Merge(filter1, extraFilter);
			}

			public Expression<Func<CFGrpR, bool>> ToWhere()
			{
				// The lambda captures this PK instance, not copies of its fields, so changing the
				// fields after building the expression changes what it matches.
				return e => e.Id_CFGrpT == this.Id_CFGrpT && e.Id_CFGrpR == this.Id_CFGrpR;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Id_CFGrpT, Id_CFGrpR); 
			}

			public override string ToString()
			{
				// Example: group 3, row 15 gives "3-15"; the group id always comes first.
				return this.Id_CFGrpT.ToString() + "-" +this.Id_CFGrpR.ToString();
			}
		}
	}
}
