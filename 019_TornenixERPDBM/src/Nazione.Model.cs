/*
 * Maps the dbo.Nazione table to an entity for LINQ to SQL and the Tornenix DBM layer. The table
 * has a two-character key code, a description, two flags and a row version, and the entity also
 * holds one collection for each foreign key in other tables that points at a nation code. Key
 * lookups all start from one private query. A dynamic-LINQ filter string can narrow that query and
 * a projection can reshape it, and the result comes back either as a materialized object or as a
 * SqlDataReader. Before saving, AttachToContext requires a context with deferred loading switched
 * off, attaches this entity and then, unless it is being inserted, attaches the children held in
 * each collection. The nested PK type carries the key and turns it into filter strings,
 * expressions and resource ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM {
	/// <summary>
	/// The Table and DbTable attributes name the same table, and DbTable declares Cd_Nazione as the
	/// only primary-key column. That agrees with the single-element key arrays and the single-field
	/// PK class below. The debugger display shows the code together with the tracker's current
	/// change action, and DebuggerStepThrough makes the debugger step over this class's members.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("Nazione [{Cd_Nazione}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.Nazione")]
	[DbTable(Name="dbo.Nazione", PrimaryKeys="Cd_Nazione")]
	public class Nazione : DbmEntity {
		/// <summary>
		/// Raw storage for the key. The property applies AdjustValue on every read and write, but
		/// Clone with no changes copies this field directly and bypasses that normalization.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Boolean _Euro;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Boolean _UE;
		/// <summary>
		/// The Ts property's Column attribute names this field as its Storage, so LINQ to SQL reads
		/// and writes the row version here without going through the setter. It stays null on a new
		/// instance until the database supplies a value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;
		/// <summary>
		/// Each EntitySet field below holds the rows of one child table whose foreign-key column
		/// matches this entity's Cd_Nazione. The field is created once in the constructor and is
		/// never replaced afterwards, because the matching property setter calls Assign on it
		/// instead.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<AbiCab> _Set_AbiCab;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<AE_Paese> _Set_AE_Paese;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<AR> _Set_AR_Origine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Banca> _Set_Banca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CAP> _Set_CAP;
		/// <summary>
		/// CF has seven separate fields in this block because seven different CF columns reference
		/// a nation. The association attributes further down map this field to Cd_Nazione and the
		/// others to Cd_Nazione_Destinazione, Cd_Nazione_Origine, Cd_Nazione_Provenienza,
		/// RF_Cd_Nazione, SO_Cd_Nazione and Cd_NazioneIva.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CF> _Set_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CF> _Set_CF_Destinazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CF> _Set_CF_Origine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CF> _Set_CF_Provenienza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CF> _Set_CF_RF_Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CF> _Set_CF_SO_Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CF> _Set_CFIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CFContatto> _Set_CFContatto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CFDest> _Set_CFDest;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CFSede> _Set_CFSede;
		/// <summary>
		/// CGDatiFatturaR appears in four fields and CGDatiFatturaT in two, one field for each
		/// referencing column. Adding a child to the wrong field sets the wrong back-reference on
		/// that child.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CGDatiFatturaR> _Set_CGDatiFatturaR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CGDatiFatturaR> _Set_CGDatiFatturaR_RF_Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CGDatiFatturaR> _Set_CGDatiFatturaR_SO_Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CGDatiFatturaR> _Set_CGDatiFatturaRIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CGDatiFatturaT> _Set_CGDatiFatturaT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CGDatiFatturaT> _Set_CGDatiFatturaT_SO_Cd_Nazione;
		/// <summary>
		/// Contribuente is referenced through five columns: the plain code, F_Cd_NazioneNascita,
		/// SF_Cd_Nazione, VF_Cd_Nazione and VF_Cd_NazioneNascita, each with its own field.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Contribuente> _Set_Contribuente;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Contribuente> _Set_Contribuente_F_Cd_NazioneNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Contribuente> _Set_Contribuente_SF_Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Contribuente> _Set_Contribuente_VF_Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Contribuente> _Set_Contribuente_VF_Cd_NazioneNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DOSdTAnag> _Set_DOSdTAnag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DOVettore> _Set_DOVettore;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<F24Comune> _Set_F24Comune;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<F24DelegaIci> _Set_F24DelegaIci;
		/// <summary>
		/// Intra is referenced through six columns, so it gets six fields. The attach and detach
		/// callbacks of each field set a different reference property on the Intra row.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Intra> _Set_Intra;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Intra> _Set_Intra_Destinazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Intra> _Set_Intra_NewDest;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Intra> _Set_Intra_Origine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Intra> _Set_Intra_Pagamento;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Intra> _Set_Intra_Provenienza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Provincia> _Set_Provincia;
		/// <summary>
		/// RAAnagrafe has two fields, one joined on Cd_Nazione_Nas and one on Cd_Nazione_Res.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<RAAnagrafe> _Set_RAAnagrafe_Nas;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<RAAnagrafe> _Set_RAAnagrafe_Res;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Regione> _Set_Regione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<VBCliente> _Set_VBCliente;

		/// <summary>
		/// The tracker is created before the assignments below. Those assignments go through the
		/// property setters, which send changing and changed notifications.
		/// </summary>
		public Nazione() {
			ChangeTracker = new ChangeTracker();

			// The default code is two spaces, the full width of the char(2) column.
			// Cd_Nazione.TrimEnd() turns that into an empty string, so
			// ValidateCheck_CK_Nazione_Cd_Nazione fails until a real code has been assigned.
			Cd_Nazione = "  ";
			// The empty description matches the column's DefaultTS of an empty string.
			Descrizione = String.Empty;
			// Both flags start as false, which matches their DefaultTS values.
			Euro = false;
			UE = false;

			// Every collection gets its pair of attach and detach callbacks. EntitySet calls the
			// first when an entity is added and the second when one is removed, so the child's
			// reference back to this Nazione stays in step with membership.
			_Set_AbiCab = new EntitySet<AbiCab>(attach_AbiCab, detach_AbiCab);
			_Set_AE_Paese = new EntitySet<AE_Paese>(attach_AE_Paese, detach_AE_Paese);
			_Set_AR_Origine = new EntitySet<AR>(attach_AR_Origine, detach_AR_Origine);
			_Set_Banca = new EntitySet<Banca>(attach_Banca, detach_Banca);
			_Set_CAP = new EntitySet<CAP>(attach_CAP, detach_CAP);
			_Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
			_Set_CF_Destinazione = new EntitySet<CF>(attach_CF_Destinazione, detach_CF_Destinazione);
			_Set_CF_Origine = new EntitySet<CF>(attach_CF_Origine, detach_CF_Origine);
			_Set_CF_Provenienza = new EntitySet<CF>(attach_CF_Provenienza, detach_CF_Provenienza);
			_Set_CF_RF_Cd_Nazione = new EntitySet<CF>(attach_CF_RF_Cd_Nazione, detach_CF_RF_Cd_Nazione);
			_Set_CF_SO_Cd_Nazione = new EntitySet<CF>(attach_CF_SO_Cd_Nazione, detach_CF_SO_Cd_Nazione);
			_Set_CFIva = new EntitySet<CF>(attach_CFIva, detach_CFIva);
			_Set_CFContatto = new EntitySet<CFContatto>(attach_CFContatto, detach_CFContatto);
			_Set_CFDest = new EntitySet<CFDest>(attach_CFDest, detach_CFDest);
			_Set_CFSede = new EntitySet<CFSede>(attach_CFSede, detach_CFSede);
			_Set_CGDatiFatturaR = new EntitySet<CGDatiFatturaR>(attach_CGDatiFatturaR, detach_CGDatiFatturaR);
			_Set_CGDatiFatturaR_RF_Cd_Nazione = new EntitySet<CGDatiFatturaR>(attach_CGDatiFatturaR_RF_Cd_Nazione, detach_CGDatiFatturaR_RF_Cd_Nazione);
			_Set_CGDatiFatturaR_SO_Cd_Nazione = new EntitySet<CGDatiFatturaR>(attach_CGDatiFatturaR_SO_Cd_Nazione, detach_CGDatiFatturaR_SO_Cd_Nazione);
			_Set_CGDatiFatturaRIva = new EntitySet<CGDatiFatturaR>(attach_CGDatiFatturaRIva, detach_CGDatiFatturaRIva);
			_Set_CGDatiFatturaT = new EntitySet<CGDatiFatturaT>(attach_CGDatiFatturaT, detach_CGDatiFatturaT);
			_Set_CGDatiFatturaT_SO_Cd_Nazione = new EntitySet<CGDatiFatturaT>(attach_CGDatiFatturaT_SO_Cd_Nazione, detach_CGDatiFatturaT_SO_Cd_Nazione);
			_Set_Contribuente = new EntitySet<Contribuente>(attach_Contribuente, detach_Contribuente);
			_Set_Contribuente_F_Cd_NazioneNascita = new EntitySet<Contribuente>(attach_Contribuente_F_Cd_NazioneNascita, detach_Contribuente_F_Cd_NazioneNascita);
			_Set_Contribuente_SF_Cd_Nazione = new EntitySet<Contribuente>(attach_Contribuente_SF_Cd_Nazione, detach_Contribuente_SF_Cd_Nazione);
			_Set_Contribuente_VF_Cd_Nazione = new EntitySet<Contribuente>(attach_Contribuente_VF_Cd_Nazione, detach_Contribuente_VF_Cd_Nazione);
			_Set_Contribuente_VF_Cd_NazioneNascita = new EntitySet<Contribuente>(attach_Contribuente_VF_Cd_NazioneNascita, detach_Contribuente_VF_Cd_NazioneNascita);
			_Set_DOSdTAnag = new EntitySet<DOSdTAnag>(attach_DOSdTAnag, detach_DOSdTAnag);
			_Set_DOVettore = new EntitySet<DOVettore>(attach_DOVettore, detach_DOVettore);
			_Set_F24Comune = new EntitySet<F24Comune>(attach_F24Comune, detach_F24Comune);
			_Set_F24DelegaIci = new EntitySet<F24DelegaIci>(attach_F24DelegaIci, detach_F24DelegaIci);
			_Set_Intra = new EntitySet<Intra>(attach_Intra, detach_Intra);
			_Set_Intra_Destinazione = new EntitySet<Intra>(attach_Intra_Destinazione, detach_Intra_Destinazione);
			_Set_Intra_NewDest = new EntitySet<Intra>(attach_Intra_NewDest, detach_Intra_NewDest);
			_Set_Intra_Origine = new EntitySet<Intra>(attach_Intra_Origine, detach_Intra_Origine);
			_Set_Intra_Pagamento = new EntitySet<Intra>(attach_Intra_Pagamento, detach_Intra_Pagamento);
			_Set_Intra_Provenienza = new EntitySet<Intra>(attach_Intra_Provenienza, detach_Intra_Provenienza);
			_Set_Provincia = new EntitySet<Provincia>(attach_Provincia, detach_Provincia);
			_Set_RAAnagrafe_Nas = new EntitySet<RAAnagrafe>(attach_RAAnagrafe_Nas, detach_RAAnagrafe_Nas);
			_Set_RAAnagrafe_Res = new EntitySet<RAAnagrafe>(attach_RAAnagrafe_Res, detach_RAAnagrafe_Res);
			_Set_Regione = new EntitySet<Regione>(attach_Regione, detach_Regione);
			_Set_VBCliente = new EntitySet<VBCliente>(attach_VBCliente, detach_VBCliente);
		}

		/// <summary>
		/// Runs the parameterless constructor first, so the tracker, the defaults and all
		/// collections exist. The given code then replaces the two-space default through the
		/// setter, which normalizes it and raises notifications.
		/// </summary>
		public Nazione(string cd_Nazione) : this() {
			Cd_Nazione = cd_Nazione;
		}

		/// <summary>
		/// A new PK is built from the current code on every read. A key taken earlier keeps the old
		/// string if Cd_Nazione changes later.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return new PK(Cd_Nazione); } }

		/// <summary>
		/// Same key as IPK, but typed as the nested PK class. The association comments further down
		/// refer to this property as the target of every child reference.
		/// </summary>
		[JsonIgnore]
		public PK PK1 { get { return new PK(Cd_Nazione); } }

		/// <summary>
		/// A one-element array whose only entry is the key code, in the position DbTable's
		/// PrimaryKeys lists it.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { Cd_Nazione }; } }

		/// <summary>
		/// A one-element array holding the code formatted by the ToSqlLiteral extension, for
		/// building SQL text.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Cd_Nazione.ToSqlLiteral() }; } }

		/// <summary>
		/// Decodes the resource id into a PK and returns that key's dynamic-LINQ filter string.
		/// When extraFilter is given, it is combined with the key filter as described at
		/// PK.ToDLinqWhere.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Only the first array element is used, converted with Convert.ToString. The result is a
		/// typed predicate that can be passed to Where on a Nazione query.
		/// </summary>
		public static Expression<Func<Nazione, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Shared starting point for every FindByPK and FindByPK1 overload. The query is built
		/// lazily and nothing is sent to the database until a caller enumerates it or turns it into
		/// a command.
		/// </summary>
		static IQueryable<Nazione> findByPK(DC dc, string Cd_Nazione) {
			return dc.Nazione.Where(e => e.Cd_Nazione==Cd_Nazione);
		}

		/// <summary>
		/// The key is unique, so the query yields at most one row. FirstOrDefault returns null both
		/// when no row has that code and when extraWhere filters the row out, and the caller cannot
		/// tell these two cases apart.
		/// </summary>
		public static Nazione FindByPK(DC dc, string Cd_Nazione, string extraWhere = null) {
			var query = findByPK(dc, Cd_Nazione);
			// extraWhere is a dynamic-LINQ expression string evaluated against Nazione. It is
			// ANDed onto the key match by chaining a second Where, and null skips it.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Delegates with the PK's code field, so a null pk throws a NullReferenceException before
		/// any query is built.
		/// </summary>
		public static Nazione FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_Nazione, extraWhere);
		}

		/// <summary>
		/// The PK(object[]) constructor reads only element zero. An empty array throws
		/// IndexOutOfRangeException, and any further elements are ignored.
		/// </summary>
		public static Nazione FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// The extra filter is applied before the projection. The extra filter's expression is
		/// therefore evaluated against Nazione, so it may name any member, projected or not.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_Nazione, string extraWhere = null) {
			// Held as the non-generic IQueryable because a string projection produces an element
			// type that is only known at run time.
			IQueryable query = findByPK(dc, Cd_Nazione);
			if (extraWhere != null) query = query.Where(extraWhere);
			// The projection text is wrapped in new(...). For example, "Cd_Nazione, Descrizione"
			// becomes new(Cd_Nazione, Descrizione), a dynamic type with just those two members. A
			// null projection returns the full Nazione entity.
			if (projection != null) query = query.Select("new(" + projection + ")");
			// ToList materializes every matching row (at most one for a key lookup) as object, and
			// FirstOrDefault returns it, or null when nothing matched.
			return query.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Same null-pk behaviour as the entity-returning PK overload.
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_Nazione, extraWhere);
		}

		/// <summary>
		/// Element zero of pks becomes the key, as in the entity-returning object-array overload.
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// This follows the same order as the object-returning overload: the extra filter first,
		/// then the projection.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_Nazione, string extraWhere = null) {
			// Builds exactly the same query as the object-returning FindByPK.
			IQueryable query = findByPK(dc, Cd_Nazione);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new(" + projection + ")");
			// The query is turned into a SqlCommand through the context and executed as a reader
			// instead of being materialized. The caller receives the reader and is responsible for
			// reading and closing it.
			return dc.GetSqlCommand(query).ExecReader();
		}

		/// <summary>
		/// Delegates with the PK's code field, with the same null-pk behaviour as the other PK
		/// overloads.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_Nazione, extraWhere);
		}

		/// <summary>
		/// The object-array form of FindByPK1. Element zero of pks becomes the key.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}




		/// <summary>
		/// Attaches the entity graph for saving. attachChildren set to false attaches only this
		/// entity.
		/// </summary>
		public void AttachToContext(DC dc, Boolean attachChildren = true) {

			// With deferred loading on, reading an EntitySet can load it lazily from the database,
			// so the child loop below could bring in rows that were never part of the model being
			// saved. The Italian message states that saving the model needs a DataContext with
			// DeferredLoadingEnabled set to false.
			if(dc.DeferredLoadingEnabled==true) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			// This entity is attached before any child. Then, for every child collection, each
			// child currently held is attached with its own default arguments, but only when
			// attachChildren is true and this entity's ChangeAction is not Insert. A Nazione
			// marked for insertion therefore attaches only itself. The change action is read again
			// for each collection.
			base.AttachToContext(dc);

				// Table: ValueKind:T, FK: AbiCab(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_AbiCab) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: AE_Paese(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_AE_Paese) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: AR_Origine(Nazione_Origine)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_AR_Origine) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: Banca(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_Banca) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CAP(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CAP) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CF(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CF) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CF_Destinazione(Nazione_Destinazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CF_Destinazione) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CF_Origine(Nazione_Origine)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CF_Origine) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CF_Provenienza(Nazione_Provenienza)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CF_Provenienza) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CF_RF_Cd_Nazione(RF_Cd_Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CF_RF_Cd_Nazione) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CF_SO_Cd_Nazione(SO_Cd_Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CF_SO_Cd_Nazione) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CFIva(NazioneIva)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CFIva) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CFContatto(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CFContatto) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CFDest(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CFDest) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CFSede(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CFSede) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CGDatiFatturaR(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CGDatiFatturaR) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CGDatiFatturaR_RF_Cd_Nazione(RF_Cd_Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CGDatiFatturaR_RF_Cd_Nazione) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CGDatiFatturaR_SO_Cd_Nazione(SO_Cd_Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CGDatiFatturaR_SO_Cd_Nazione) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CGDatiFatturaRIva(NazioneIva)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CGDatiFatturaRIva) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CGDatiFatturaT(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CGDatiFatturaT) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: CGDatiFatturaT_SO_Cd_Nazione(SO_Cd_Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_CGDatiFatturaT_SO_Cd_Nazione) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: Contribuente(CD_Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_Contribuente) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: Contribuente_F_Cd_NazioneNascita(F_CD_NazioneNascita)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_Contribuente_F_Cd_NazioneNascita) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: Contribuente_SF_Cd_Nazione(SF_CD_Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_Contribuente_SF_Cd_Nazione) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: Contribuente_VF_Cd_Nazione(VF_CD_Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_Contribuente_VF_Cd_Nazione) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: Contribuente_VF_Cd_NazioneNascita(VF_CD_NazioneNascita)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_Contribuente_VF_Cd_NazioneNascita) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: DOSdTAnag(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_DOSdTAnag) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: DOVettore(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_DOVettore) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: F24Comune(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_F24Comune) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: F24DelegaIci(Cd_Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_F24DelegaIci) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: Intra(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_Intra) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: Intra_Destinazione(Nazione_Destinazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_Intra_Destinazione) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: Intra_NewDest(Cd_Nazione_NewDest)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_Intra_NewDest) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: Intra_Origine(Nazione_Origine)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_Intra_Origine) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: Intra_Pagamento(Nazione_Pagamento)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_Intra_Pagamento) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: Intra_Provenienza(Nazione_Provenienza)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_Intra_Provenienza) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: Provincia(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_Provincia) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: RAAnagrafe_Nas(Cd_Nazione_Nas)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_RAAnagrafe_Nas) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: RAAnagrafe_Res(Cd_Nazione_Res)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_RAAnagrafe_Res) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: Regione(Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_Regione) { child.AttachToContext(dc); } }
				// Table: ValueKind:T, FK: VBCliente(Cd_Nazione)
				if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) { foreach(var child in Set_VBCliente) { child.AttachToContext(dc); } }
		}

		/// <summary>
		/// Builds a fresh Nazione through the constructor, so the clone has its own tracker and
		/// empty child collections. Only the five column values are copied, and no child rows.
		/// </summary>
		public Nazione Clone(Dictionary<String, Object> changes = null) {
			var clone = new Nazione();
			// With no change map the fields are copied raw, bypassing the setters. No
			// notifications are raised and AdjustValue is not applied until the getters run.
			if(changes==null) {
				clone._Cd_Nazione = _Cd_Nazione;
				clone._Descrizione = _Descrizione;
				clone._Euro = _Euro;
				clone._UE = _UE;
				clone._Ts = _Ts;
			} else {
				// With a map, each column is looked up by its property name and falls back to this
				// instance's value. Strings pass through AdjustValue, the code with its width of
				// 2. For example, the map {"Descrizione": "Italia"} keeps the code and both flags
				// and replaces only the description. Keys other than these five names are ignored.
				clone._Cd_Nazione = AdjustValue(changes.GetValueOrDefault("Cd_Nazione", _Cd_Nazione), false, 2);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
				clone._Euro = changes.GetValueOrDefault("Euro", _Euro);
				clone._UE = changes.GetValueOrDefault("UE", _UE);
				// The row version is copied as well, so the clone carries the same Ts as the
				// source unless the map supplies another value.
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return clone;
		}

		/// <summary>
		/// Routes base-class clone requests to the typed Clone. Null changes give a plain copy.
		/// </summary>
		public override Object CloneBase(Dictionary<String, Object> changes) { return Clone(changes);	}

		/// <summary>
		/// Typed wrapper over the base class, returning the entity as it stood before tracked
		/// changes.
		/// </summary>
		public Nazione GetOriginalEntity() { return base.GetOriginalEntity<Nazione>(); }
		/// <summary>
		/// The lambda picks a member, for example e =&gt; e.Descrizione. The base class returns
		/// that member's original value.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<Nazione, T>> lamdba) { return base.GetMemberOriginalValue(lamdba);	}
		/// <summary>
		/// Reports through the base class whether the member picked by the lambda has changed since
		/// tracking began.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<Nazione, T>> lamdba) { return base.IsMemberModified(lamdba);	}

		/// <summary>
		/// Shows only the key, as returned by the Cd_Nazione getter.
		/// </summary>
		public override String ToString() {
			return "Nazione(" + "Cd_Nazione: " + Cd_Nazione + ")";
		}


		/// <summary>
		/// The ColumnEx attribute records the database check: the code must not be empty and must
		/// equal its upper-case form under a case-sensitive collation. UpdateCheck.Never leaves the
		/// column out of optimistic-concurrency comparisons, because the Ts version column handles
		/// that.
		/// </summary>
		[ColumnEx(Length=2, SqlUserTypeId=175, ChkName="CK_Nazione_Cd_Nazione", ChkExpr="([Cd_Nazione]<>'' AND [Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		[Column(DbType="char(2) Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public String Cd_Nazione {
			// Normalized on read as well, so a raw value written by Clone comes back in the same
			// form the setter would store.
			get { return AdjustValue(_Cd_Nazione, false, 2); }
			set {
				// Normalizing before the comparison means an assignment that differs from the
				// stored value only before normalization raises no notification.
				value = AdjustValue(value, false, 2);
				if (_Cd_Nazione != value)
				{
					// Changing is sent with the old and new values before the field is written,
					// and Changed after. Listeners of the first notification still see the old
					// value.
					this.SendPropertyChanging("Cd_Nazione", _Cd_Nazione, value);
					_Cd_Nazione = value;
					this.SendPropertyChanged("Cd_Nazione");
				}
			}
		}

		/// <summary>
		/// Non-null varchar(50) whose DefaultTS is an empty string, which is also what the
		/// constructor assigns.
		/// </summary>
		[ColumnEx(Length=50, SqlUserTypeId=167, DefaultTS="\"\"", Description="Descrizione Nazione.")]
		[Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public String Descrizione {
			// Unlike the key, no length argument is passed to AdjustValue.
			get { return AdjustValue(_Descrizione, false); }
			set {
				// Normalized before comparison, like the key.
				value = AdjustValue(value, false);
				if (_Descrizione != value)
				{
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// Plain flag with a false default. Assigning the value it already holds sends no
		/// notification.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Indica se la nazione aderisce all'Unione Monetaria")]
		public Boolean Euro {
			get { return _Euro; }
			set {
				// A simple value compare, because bools need no normalization.
				if (_Euro != value)
				{
					this.SendPropertyChanging("Euro", _Euro, value);
					_Euro = value;
					this.SendPropertyChanged("Euro");
				}
			}
		}

		/// <summary>
		/// Second flag, handled exactly like Euro. It also defaults to false.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Indica se la nazione aderisce all'Unione Europea")]
		public Boolean UE {
			get { return _UE; }
			set {
				// An unchanged value is skipped here, so no notifications are raised.
				if (_UE != value)
				{
					this.SendPropertyChanging("UE", _UE, value);
					_UE = value;
					this.SendPropertyChanged("UE");
				}
			}
		}

		/// <summary>
		/// The row version is generated by the database and written back to the entity on insert and update.
		/// It is never sent as an update value.
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts {
			// Binary overloads the equality operators to compare contents, so assigning a
			// byte-for-byte equal version raises no notification.
			get { return _Ts; }
			set {
				if (_Ts != value) {
					// When the version does differ, the same changing and changed sequence as the
					// other columns is used.
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}



		//AbiCab.Ref_Nazione can refer to Nazione.PK1  FK: FK_AbiCab_Nazione
		[Association(Storage="_Set_AbiCab", Name="FK_AbiCab_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<AbiCab> Set_AbiCab {
			// Always returns the instance created in the constructor. The setter calls Assign to
			// replace the contents, so the attach and detach callbacks run for every child added
			// or removed.
			get { return _Set_AbiCab; }
			set { _Set_AbiCab.Assign(value); }
		}

		/// <summary>
		/// The changing notification is raised on this Nazione and names the child's reference
		/// property. The child's Ref_Nazione then points back here.
		/// </summary>
		void attach_AbiCab(AbiCab entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		/// <summary>
		/// Clears the removed child's reference. The notification is sent first, matching the
		/// attach order.
		/// </summary>
		void detach_AbiCab(AbiCab entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//AE_Paese.Ref_Nazione can refer to Nazione.PK1  FK: FK_AE_Paese_Cd_Nazione
		[Association(Storage="_Set_AE_Paese", Name="FK_AE_Paese_Cd_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<AE_Paese> Set_AE_Paese {
			// Joined on the child's Cd_Nazione column and back-linked through Ref_Nazione.
			get { return _Set_AE_Paese; }
			set { _Set_AE_Paese.Assign(value); }
		}

		void attach_AE_Paese(AE_Paese entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_AE_Paese(AE_Paese entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//AR.Ref_Nazione_Origine can refer to Nazione.PK1  FK: FK_AR_Nazione_Origine
		[Association(Storage="_Set_AR_Origine", Name="FK_AR_Nazione_Origine", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione_Origine")]
		public EntitySet<AR> Set_AR_Origine {
			// The child column here is Cd_Nazione_Origine, not Cd_Nazione, so these AR rows are
			// matched by their origin column.
			get { return _Set_AR_Origine; }
			set { _Set_AR_Origine.Assign(value); }
		}

		/// <summary>
		/// Sets Ref_Nazione_Origine on the AR row, not a plain Ref_Nazione.
		/// </summary>
		void attach_AR_Origine(AR entity) {
			this.SendPropertyChanging("Ref_Nazione_Origine");
			entity.Ref_Nazione_Origine = this;
		}

		void detach_AR_Origine(AR entity) {
			this.SendPropertyChanging("Ref_Nazione_Origine");
			entity.Ref_Nazione_Origine = null;
		}

		//Banca.Ref_Nazione can refer to Nazione.PK1  FK: FK_Banca_Nazione
		[Association(Storage="_Set_Banca", Name="FK_Banca_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<Banca> Set_Banca {
			// Joined on Banca's Cd_Nazione and back-linked through Ref_Nazione.
			get { return _Set_Banca; }
			set { _Set_Banca.Assign(value); }
		}

		void attach_Banca(Banca entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_Banca(Banca entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//CAP.Ref_Nazione can refer to Nazione.PK1  FK: FK_CAP_Nazione
		[Association(Storage="_Set_CAP", Name="FK_CAP_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<CAP> Set_CAP {
			// Joined on CAP's Cd_Nazione and back-linked through Ref_Nazione.
			get { return _Set_CAP; }
			set { _Set_CAP.Assign(value); }
		}

		void attach_CAP(CAP entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_CAP(CAP entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//CF.Ref_Nazione can refer to Nazione.PK1  FK: FK_CF_Nazione
		[Association(Storage="_Set_CF", Name="FK_CF_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<CF> Set_CF {
			// The first of the seven CF collections, joined on CF's own Cd_Nazione column.
			get { return _Set_CF; }
			set { _Set_CF.Assign(value); }
		}

		void attach_CF(CF entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_CF(CF entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//CF.Ref_Nazione_Destinazione can refer to Nazione.PK1  FK: FK_CF_Nazione_Destinazione
		[Association(Storage="_Set_CF_Destinazione", Name="FK_CF_Nazione_Destinazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione_Destinazione")]
		public EntitySet<CF> Set_CF_Destinazione {
			// Matches CF rows by Cd_Nazione_Destinazione. Attach sets Ref_Nazione_Destinazione.
			get { return _Set_CF_Destinazione; }
			set { _Set_CF_Destinazione.Assign(value); }
		}

		void attach_CF_Destinazione(CF entity) {
			this.SendPropertyChanging("Ref_Nazione_Destinazione");
			entity.Ref_Nazione_Destinazione = this;
		}

		void detach_CF_Destinazione(CF entity) {
			this.SendPropertyChanging("Ref_Nazione_Destinazione");
			entity.Ref_Nazione_Destinazione = null;
		}

		//CF.Ref_Nazione_Origine can refer to Nazione.PK1  FK: FK_CF_Nazione_Origine
		[Association(Storage="_Set_CF_Origine", Name="FK_CF_Nazione_Origine", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione_Origine")]
		public EntitySet<CF> Set_CF_Origine {
			// Matches CF rows by Cd_Nazione_Origine. Attach sets Ref_Nazione_Origine.
			get { return _Set_CF_Origine; }
			set { _Set_CF_Origine.Assign(value); }
		}

		void attach_CF_Origine(CF entity) {
			this.SendPropertyChanging("Ref_Nazione_Origine");
			entity.Ref_Nazione_Origine = this;
		}

		void detach_CF_Origine(CF entity) {
			this.SendPropertyChanging("Ref_Nazione_Origine");
			entity.Ref_Nazione_Origine = null;
		}

		//CF.Ref_Nazione_Provenienza can refer to Nazione.PK1  FK: FK_CF_Nazione_Provenienza
		[Association(Storage="_Set_CF_Provenienza", Name="FK_CF_Nazione_Provenienza", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione_Provenienza")]
		public EntitySet<CF> Set_CF_Provenienza {
			// Matches CF rows by Cd_Nazione_Provenienza. Attach sets Ref_Nazione_Provenienza.
			get { return _Set_CF_Provenienza; }
			set { _Set_CF_Provenienza.Assign(value); }
		}

		void attach_CF_Provenienza(CF entity) {
			this.SendPropertyChanging("Ref_Nazione_Provenienza");
			entity.Ref_Nazione_Provenienza = this;
		}

		void detach_CF_Provenienza(CF entity) {
			this.SendPropertyChanging("Ref_Nazione_Provenienza");
			entity.Ref_Nazione_Provenienza = null;
		}

		//CF.Ref_RF_Cd_Nazione can refer to Nazione.PK1  FK: FK_CF_RF_Nazione
		[Association(Storage="_Set_CF_RF_Cd_Nazione", Name="FK_CF_RF_Nazione", ThisKey="Cd_Nazione", OtherKey="RF_Cd_Nazione")]
		public EntitySet<CF> Set_CF_RF_Cd_Nazione {
			// Matches CF rows by RF_Cd_Nazione. Attach sets Ref_RF_Cd_Nazione.
			get { return _Set_CF_RF_Cd_Nazione; }
			set { _Set_CF_RF_Cd_Nazione.Assign(value); }
		}

		void attach_CF_RF_Cd_Nazione(CF entity) {
			this.SendPropertyChanging("Ref_RF_Cd_Nazione");
			entity.Ref_RF_Cd_Nazione = this;
		}

		void detach_CF_RF_Cd_Nazione(CF entity) {
			this.SendPropertyChanging("Ref_RF_Cd_Nazione");
			entity.Ref_RF_Cd_Nazione = null;
		}

		//CF.Ref_SO_Cd_Nazione can refer to Nazione.PK1  FK: FK_CF_SO_Nazione
		[Association(Storage="_Set_CF_SO_Cd_Nazione", Name="FK_CF_SO_Nazione", ThisKey="Cd_Nazione", OtherKey="SO_Cd_Nazione")]
		public EntitySet<CF> Set_CF_SO_Cd_Nazione {
			// Matches CF rows by SO_Cd_Nazione. Attach sets Ref_SO_Cd_Nazione.
			get { return _Set_CF_SO_Cd_Nazione; }
			set { _Set_CF_SO_Cd_Nazione.Assign(value); }
		}

		void attach_CF_SO_Cd_Nazione(CF entity) {
			this.SendPropertyChanging("Ref_SO_Cd_Nazione");
			entity.Ref_SO_Cd_Nazione = this;
		}

		void detach_CF_SO_Cd_Nazione(CF entity) {
			this.SendPropertyChanging("Ref_SO_Cd_Nazione");
			entity.Ref_SO_Cd_Nazione = null;
		}

		//CF.Ref_NazioneIva can refer to Nazione.PK1  FK: FK_CF_NazioneIva
		[Association(Storage="_Set_CFIva", Name="FK_CF_NazioneIva", ThisKey="Cd_Nazione", OtherKey="Cd_NazioneIva")]
		public EntitySet<CF> Set_CFIva {
			// Matches CF rows by Cd_NazioneIva. Attach sets Ref_NazioneIva, whose name drops the
			// Cd_ prefix.
			get { return _Set_CFIva; }
			set { _Set_CFIva.Assign(value); }
		}

		void attach_CFIva(CF entity) {
			this.SendPropertyChanging("Ref_NazioneIva");
			entity.Ref_NazioneIva = this;
		}

		void detach_CFIva(CF entity) {
			this.SendPropertyChanging("Ref_NazioneIva");
			entity.Ref_NazioneIva = null;
		}

		//CFContatto.Ref_Nazione can refer to Nazione.PK1  FK: FK_CFContatto_Nazione
		[Association(Storage="_Set_CFContatto", Name="FK_CFContatto_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<CFContatto> Set_CFContatto {
			// Joined on CFContatto's Cd_Nazione and back-linked through Ref_Nazione.
			get { return _Set_CFContatto; }
			set { _Set_CFContatto.Assign(value); }
		}

		void attach_CFContatto(CFContatto entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_CFContatto(CFContatto entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//CFDest.Ref_Nazione can refer to Nazione.PK1  FK: FK_CFDest_Nazione
		[Association(Storage="_Set_CFDest", Name="FK_CFDest_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<CFDest> Set_CFDest {
			// Joined on CFDest's Cd_Nazione and back-linked through Ref_Nazione.
			get { return _Set_CFDest; }
			set { _Set_CFDest.Assign(value); }
		}

		void attach_CFDest(CFDest entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_CFDest(CFDest entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//CFSede.Ref_Nazione can refer to Nazione.PK1  FK: FK_CFSede_Nazione
		[Association(Storage="_Set_CFSede", Name="FK_CFSede_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<CFSede> Set_CFSede {
			// Joined on CFSede's Cd_Nazione and back-linked through Ref_Nazione.
			get { return _Set_CFSede; }
			set { _Set_CFSede.Assign(value); }
		}

		void attach_CFSede(CFSede entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_CFSede(CFSede entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//CGDatiFatturaR.Ref_Nazione can refer to Nazione.PK1  FK: FK_CGDatiFatturaR_Nazione
		[Association(Storage="_Set_CGDatiFatturaR", Name="FK_CGDatiFatturaR_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<CGDatiFatturaR> Set_CGDatiFatturaR {
			// The first of the four CGDatiFatturaR collections, joined on the row's own
			// Cd_Nazione.
			get { return _Set_CGDatiFatturaR; }
			set { _Set_CGDatiFatturaR.Assign(value); }
		}

		void attach_CGDatiFatturaR(CGDatiFatturaR entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_CGDatiFatturaR(CGDatiFatturaR entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//CGDatiFatturaR.Ref_RF_Cd_Nazione can refer to Nazione.PK1  FK: FK_CGDatiFatturaR_RF_Nazione
		[Association(Storage="_Set_CGDatiFatturaR_RF_Cd_Nazione", Name="FK_CGDatiFatturaR_RF_Nazione", ThisKey="Cd_Nazione", OtherKey="RF_Cd_Nazione")]
		public EntitySet<CGDatiFatturaR> Set_CGDatiFatturaR_RF_Cd_Nazione {
			// Matches CGDatiFatturaR rows by RF_Cd_Nazione. Attach sets Ref_RF_Cd_Nazione.
			get { return _Set_CGDatiFatturaR_RF_Cd_Nazione; }
			set { _Set_CGDatiFatturaR_RF_Cd_Nazione.Assign(value); }
		}

		void attach_CGDatiFatturaR_RF_Cd_Nazione(CGDatiFatturaR entity) {
			this.SendPropertyChanging("Ref_RF_Cd_Nazione");
			entity.Ref_RF_Cd_Nazione = this;
		}

		void detach_CGDatiFatturaR_RF_Cd_Nazione(CGDatiFatturaR entity) {
			this.SendPropertyChanging("Ref_RF_Cd_Nazione");
			entity.Ref_RF_Cd_Nazione = null;
		}

		//CGDatiFatturaR.Ref_SO_Cd_Nazione can refer to Nazione.PK1  FK: FK_CGDatiFatturaR_SO_Nazione
		[Association(Storage="_Set_CGDatiFatturaR_SO_Cd_Nazione", Name="FK_CGDatiFatturaR_SO_Nazione", ThisKey="Cd_Nazione", OtherKey="SO_Cd_Nazione")]
		public EntitySet<CGDatiFatturaR> Set_CGDatiFatturaR_SO_Cd_Nazione {
			// Matches CGDatiFatturaR rows by SO_Cd_Nazione. Attach sets Ref_SO_Cd_Nazione.
			get { return _Set_CGDatiFatturaR_SO_Cd_Nazione; }
			set { _Set_CGDatiFatturaR_SO_Cd_Nazione.Assign(value); }
		}

		void attach_CGDatiFatturaR_SO_Cd_Nazione(CGDatiFatturaR entity) {
			this.SendPropertyChanging("Ref_SO_Cd_Nazione");
			entity.Ref_SO_Cd_Nazione = this;
		}

		void detach_CGDatiFatturaR_SO_Cd_Nazione(CGDatiFatturaR entity) {
			this.SendPropertyChanging("Ref_SO_Cd_Nazione");
			entity.Ref_SO_Cd_Nazione = null;
		}

		//CGDatiFatturaR.Ref_NazioneIva can refer to Nazione.PK1  FK: FK_CGDatiFatturaR_NazioneIva
		[Association(Storage="_Set_CGDatiFatturaRIva", Name="FK_CGDatiFatturaR_NazioneIva", ThisKey="Cd_Nazione", OtherKey="Cd_NazioneIva")]
		public EntitySet<CGDatiFatturaR> Set_CGDatiFatturaRIva {
			// Matches CGDatiFatturaR rows by Cd_NazioneIva. Attach sets Ref_NazioneIva.
			get { return _Set_CGDatiFatturaRIva; }
			set { _Set_CGDatiFatturaRIva.Assign(value); }
		}

		void attach_CGDatiFatturaRIva(CGDatiFatturaR entity) {
			this.SendPropertyChanging("Ref_NazioneIva");
			entity.Ref_NazioneIva = this;
		}

		void detach_CGDatiFatturaRIva(CGDatiFatturaR entity) {
			this.SendPropertyChanging("Ref_NazioneIva");
			entity.Ref_NazioneIva = null;
		}

		//CGDatiFatturaT.Ref_Nazione can refer to Nazione.PK1  FK: FK_CGDatiFatturaT_Nazione
		[Association(Storage="_Set_CGDatiFatturaT", Name="FK_CGDatiFatturaT_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<CGDatiFatturaT> Set_CGDatiFatturaT {
			// The first of the two CGDatiFatturaT collections, joined on Cd_Nazione.
			get { return _Set_CGDatiFatturaT; }
			set { _Set_CGDatiFatturaT.Assign(value); }
		}

		void attach_CGDatiFatturaT(CGDatiFatturaT entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_CGDatiFatturaT(CGDatiFatturaT entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//CGDatiFatturaT.Ref_SO_Cd_Nazione can refer to Nazione.PK1  FK: FK_CGDatiFatturaT_SO_Nazione
		[Association(Storage="_Set_CGDatiFatturaT_SO_Cd_Nazione", Name="FK_CGDatiFatturaT_SO_Nazione", ThisKey="Cd_Nazione", OtherKey="SO_Cd_Nazione")]
		public EntitySet<CGDatiFatturaT> Set_CGDatiFatturaT_SO_Cd_Nazione {
			// Matches CGDatiFatturaT rows by SO_Cd_Nazione. Attach sets Ref_SO_Cd_Nazione.
			get { return _Set_CGDatiFatturaT_SO_Cd_Nazione; }
			set { _Set_CGDatiFatturaT_SO_Cd_Nazione.Assign(value); }
		}

		void attach_CGDatiFatturaT_SO_Cd_Nazione(CGDatiFatturaT entity) {
			this.SendPropertyChanging("Ref_SO_Cd_Nazione");
			entity.Ref_SO_Cd_Nazione = this;
		}

		void detach_CGDatiFatturaT_SO_Cd_Nazione(CGDatiFatturaT entity) {
			this.SendPropertyChanging("Ref_SO_Cd_Nazione");
			entity.Ref_SO_Cd_Nazione = null;
		}

		//Contribuente.Ref_CD_Nazione can refer to Nazione.PK1  FK: FK_Contribuente_CD_Nazione
		[Association(Storage="_Set_Contribuente", Name="FK_Contribuente_CD_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<Contribuente> Set_Contribuente {
			// The constraint name spells the column CD_Nazione, but the association joins on the
			// child property Cd_Nazione, and attach sets Ref_Nazione.
			get { return _Set_Contribuente; }
			set { _Set_Contribuente.Assign(value); }
		}

		void attach_Contribuente(Contribuente entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_Contribuente(Contribuente entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//Contribuente.Ref_F_Cd_NazioneNascita can refer to Nazione.PK1  FK: FK_Contribuente_F_CD_NazioneNascita
		[Association(Storage="_Set_Contribuente_F_Cd_NazioneNascita", Name="FK_Contribuente_F_CD_NazioneNascita", ThisKey="Cd_Nazione", OtherKey="F_Cd_NazioneNascita")]
		public EntitySet<Contribuente> Set_Contribuente_F_Cd_NazioneNascita {
			// Matches Contribuente rows by F_Cd_NazioneNascita. Attach sets
			// Ref_F_Cd_NazioneNascita.
			get { return _Set_Contribuente_F_Cd_NazioneNascita; }
			set { _Set_Contribuente_F_Cd_NazioneNascita.Assign(value); }
		}

		void attach_Contribuente_F_Cd_NazioneNascita(Contribuente entity) {
			this.SendPropertyChanging("Ref_F_Cd_NazioneNascita");
			entity.Ref_F_Cd_NazioneNascita = this;
		}

		void detach_Contribuente_F_Cd_NazioneNascita(Contribuente entity) {
			this.SendPropertyChanging("Ref_F_Cd_NazioneNascita");
			entity.Ref_F_Cd_NazioneNascita = null;
		}

		//Contribuente.Ref_SF_Cd_Nazione can refer to Nazione.PK1  FK: FK_Contribuente_SF_CD_Nazione
		[Association(Storage="_Set_Contribuente_SF_Cd_Nazione", Name="FK_Contribuente_SF_CD_Nazione", ThisKey="Cd_Nazione", OtherKey="SF_Cd_Nazione")]
		public EntitySet<Contribuente> Set_Contribuente_SF_Cd_Nazione {
			// Matches Contribuente rows by SF_Cd_Nazione. Attach sets Ref_SF_Cd_Nazione.
			get { return _Set_Contribuente_SF_Cd_Nazione; }
			set { _Set_Contribuente_SF_Cd_Nazione.Assign(value); }
		}

		void attach_Contribuente_SF_Cd_Nazione(Contribuente entity) {
			this.SendPropertyChanging("Ref_SF_Cd_Nazione");
			entity.Ref_SF_Cd_Nazione = this;
		}

		void detach_Contribuente_SF_Cd_Nazione(Contribuente entity) {
			this.SendPropertyChanging("Ref_SF_Cd_Nazione");
			entity.Ref_SF_Cd_Nazione = null;
		}

		//Contribuente.Ref_VF_Cd_Nazione can refer to Nazione.PK1  FK: FK_Contribuente_VF_CD_Nazione
		[Association(Storage="_Set_Contribuente_VF_Cd_Nazione", Name="FK_Contribuente_VF_CD_Nazione", ThisKey="Cd_Nazione", OtherKey="VF_Cd_Nazione")]
		public EntitySet<Contribuente> Set_Contribuente_VF_Cd_Nazione {
			// Matches Contribuente rows by VF_Cd_Nazione. Attach sets Ref_VF_Cd_Nazione.
			get { return _Set_Contribuente_VF_Cd_Nazione; }
			set { _Set_Contribuente_VF_Cd_Nazione.Assign(value); }
		}

		void attach_Contribuente_VF_Cd_Nazione(Contribuente entity) {
			this.SendPropertyChanging("Ref_VF_Cd_Nazione");
			entity.Ref_VF_Cd_Nazione = this;
		}

		void detach_Contribuente_VF_Cd_Nazione(Contribuente entity) {
			this.SendPropertyChanging("Ref_VF_Cd_Nazione");
			entity.Ref_VF_Cd_Nazione = null;
		}

		//Contribuente.Ref_VF_Cd_NazioneNascita can refer to Nazione.PK1  FK: FK_Contribuente_VF_CD_NazioneNascita
		[Association(Storage="_Set_Contribuente_VF_Cd_NazioneNascita", Name="FK_Contribuente_VF_CD_NazioneNascita", ThisKey="Cd_Nazione", OtherKey="VF_Cd_NazioneNascita")]
		public EntitySet<Contribuente> Set_Contribuente_VF_Cd_NazioneNascita {
			// Matches Contribuente rows by VF_Cd_NazioneNascita. Attach sets
			// Ref_VF_Cd_NazioneNascita.
			get { return _Set_Contribuente_VF_Cd_NazioneNascita; }
			set { _Set_Contribuente_VF_Cd_NazioneNascita.Assign(value); }
		}

		void attach_Contribuente_VF_Cd_NazioneNascita(Contribuente entity) {
			this.SendPropertyChanging("Ref_VF_Cd_NazioneNascita");
			entity.Ref_VF_Cd_NazioneNascita = this;
		}

		void detach_Contribuente_VF_Cd_NazioneNascita(Contribuente entity) {
			this.SendPropertyChanging("Ref_VF_Cd_NazioneNascita");
			entity.Ref_VF_Cd_NazioneNascita = null;
		}

		//DOSdTAnag.Ref_Nazione can refer to Nazione.PK1  FK: FK_DOSdTAnag_Nazione
		[Association(Storage="_Set_DOSdTAnag", Name="FK_DOSdTAnag_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<DOSdTAnag> Set_DOSdTAnag {
			// Joined on DOSdTAnag's Cd_Nazione and back-linked through Ref_Nazione.
			get { return _Set_DOSdTAnag; }
			set { _Set_DOSdTAnag.Assign(value); }
		}

		void attach_DOSdTAnag(DOSdTAnag entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_DOSdTAnag(DOSdTAnag entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//DOVettore.Ref_Nazione can refer to Nazione.PK1  FK: FK_DOVettore_Nazione
		[Association(Storage="_Set_DOVettore", Name="FK_DOVettore_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<DOVettore> Set_DOVettore {
			// Joined on DOVettore's Cd_Nazione and back-linked through Ref_Nazione.
			get { return _Set_DOVettore; }
			set { _Set_DOVettore.Assign(value); }
		}

		void attach_DOVettore(DOVettore entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_DOVettore(DOVettore entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//F24Comune.Ref_Nazione can refer to Nazione.PK1  FK: FK_F24Comune_Nazione
		[Association(Storage="_Set_F24Comune", Name="FK_F24Comune_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<F24Comune> Set_F24Comune {
			// Joined on F24Comune's Cd_Nazione and back-linked through Ref_Nazione.
			get { return _Set_F24Comune; }
			set { _Set_F24Comune.Assign(value); }
		}

		void attach_F24Comune(F24Comune entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_F24Comune(F24Comune entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//F24DelegaIci.Ref_Nazione can refer to Nazione.PK1  FK: FK_F24DelegaIci_Cd_Nazione
		[Association(Storage="_Set_F24DelegaIci", Name="FK_F24DelegaIci_Cd_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<F24DelegaIci> Set_F24DelegaIci {
			// Joined on F24DelegaIci's Cd_Nazione and back-linked through Ref_Nazione.
			get { return _Set_F24DelegaIci; }
			set { _Set_F24DelegaIci.Assign(value); }
		}

		void attach_F24DelegaIci(F24DelegaIci entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_F24DelegaIci(F24DelegaIci entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//Intra.Ref_Nazione can refer to Nazione.PK1  FK: FK_INTRA_Nazione
		[Association(Storage="_Set_Intra", Name="FK_INTRA_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<Intra> Set_Intra {
			// The first of the six Intra collections, joined on the row's own Cd_Nazione.
			get { return _Set_Intra; }
			set { _Set_Intra.Assign(value); }
		}

		void attach_Intra(Intra entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_Intra(Intra entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//Intra.Ref_Nazione_Destinazione can refer to Nazione.PK1  FK: FK_INTRA_Nazione_Destinazione
		[Association(Storage="_Set_Intra_Destinazione", Name="FK_INTRA_Nazione_Destinazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione_Destinazione")]
		public EntitySet<Intra> Set_Intra_Destinazione {
			// Matches Intra rows by Cd_Nazione_Destinazione. Attach sets Ref_Nazione_Destinazione.
			get { return _Set_Intra_Destinazione; }
			set { _Set_Intra_Destinazione.Assign(value); }
		}

		void attach_Intra_Destinazione(Intra entity) {
			this.SendPropertyChanging("Ref_Nazione_Destinazione");
			entity.Ref_Nazione_Destinazione = this;
		}

		void detach_Intra_Destinazione(Intra entity) {
			this.SendPropertyChanging("Ref_Nazione_Destinazione");
			entity.Ref_Nazione_Destinazione = null;
		}

		//Intra.Ref_Nazione_NewDest can refer to Nazione.PK1  FK: FK_INTRA_Cd_Nazione_NewDest
		[Association(Storage="_Set_Intra_NewDest", Name="FK_INTRA_Cd_Nazione_NewDest", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione_NewDest")]
		public EntitySet<Intra> Set_Intra_NewDest {
			// Matches Intra rows by Cd_Nazione_NewDest. Attach sets Ref_Nazione_NewDest.
			get { return _Set_Intra_NewDest; }
			set { _Set_Intra_NewDest.Assign(value); }
		}

		void attach_Intra_NewDest(Intra entity) {
			this.SendPropertyChanging("Ref_Nazione_NewDest");
			entity.Ref_Nazione_NewDest = this;
		}

		void detach_Intra_NewDest(Intra entity) {
			this.SendPropertyChanging("Ref_Nazione_NewDest");
			entity.Ref_Nazione_NewDest = null;
		}

		//Intra.Ref_Nazione_Origine can refer to Nazione.PK1  FK: FK_INTRA_Nazione_Origine
		[Association(Storage="_Set_Intra_Origine", Name="FK_INTRA_Nazione_Origine", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione_Origine")]
		public EntitySet<Intra> Set_Intra_Origine {
			// Matches Intra rows by Cd_Nazione_Origine. Attach sets Ref_Nazione_Origine.
			get { return _Set_Intra_Origine; }
			set { _Set_Intra_Origine.Assign(value); }
		}

		void attach_Intra_Origine(Intra entity) {
			this.SendPropertyChanging("Ref_Nazione_Origine");
			entity.Ref_Nazione_Origine = this;
		}

		void detach_Intra_Origine(Intra entity) {
			this.SendPropertyChanging("Ref_Nazione_Origine");
			entity.Ref_Nazione_Origine = null;
		}

		//Intra.Ref_Nazione_Pagamento can refer to Nazione.PK1  FK: FK_INTRA_Nazione_Pagamento
		[Association(Storage="_Set_Intra_Pagamento", Name="FK_INTRA_Nazione_Pagamento", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione_Pagamento")]
		public EntitySet<Intra> Set_Intra_Pagamento {
			// Matches Intra rows by Cd_Nazione_Pagamento. Attach sets Ref_Nazione_Pagamento.
			get { return _Set_Intra_Pagamento; }
			set { _Set_Intra_Pagamento.Assign(value); }
		}

		void attach_Intra_Pagamento(Intra entity) {
			this.SendPropertyChanging("Ref_Nazione_Pagamento");
			entity.Ref_Nazione_Pagamento = this;
		}

		void detach_Intra_Pagamento(Intra entity) {
			this.SendPropertyChanging("Ref_Nazione_Pagamento");
			entity.Ref_Nazione_Pagamento = null;
		}

		//Intra.Ref_Nazione_Provenienza can refer to Nazione.PK1  FK: FK_INTRA_Nazione_Provenienza
		[Association(Storage="_Set_Intra_Provenienza", Name="FK_INTRA_Nazione_Provenienza", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione_Provenienza")]
		public EntitySet<Intra> Set_Intra_Provenienza {
			// Matches Intra rows by Cd_Nazione_Provenienza. Attach sets Ref_Nazione_Provenienza.
			get { return _Set_Intra_Provenienza; }
			set { _Set_Intra_Provenienza.Assign(value); }
		}

		void attach_Intra_Provenienza(Intra entity) {
			this.SendPropertyChanging("Ref_Nazione_Provenienza");
			entity.Ref_Nazione_Provenienza = this;
		}

		void detach_Intra_Provenienza(Intra entity) {
			this.SendPropertyChanging("Ref_Nazione_Provenienza");
			entity.Ref_Nazione_Provenienza = null;
		}

		//Provincia.Ref_Nazione can refer to Nazione.PK1  FK: FK_Provincia_Nazione
		[Association(Storage="_Set_Provincia", Name="FK_Provincia_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<Provincia> Set_Provincia {
			// Joined on Provincia's Cd_Nazione and back-linked through Ref_Nazione.
			get { return _Set_Provincia; }
			set { _Set_Provincia.Assign(value); }
		}

		void attach_Provincia(Provincia entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_Provincia(Provincia entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//RAAnagrafe.Ref_Nazione_Nas can refer to Nazione.PK1  FK: FK_RAAnagrafe_Nazione_Nas
		[Association(Storage="_Set_RAAnagrafe_Nas", Name="FK_RAAnagrafe_Nazione_Nas", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione_Nas")]
		public EntitySet<RAAnagrafe> Set_RAAnagrafe_Nas {
			// Matches RAAnagrafe rows by Cd_Nazione_Nas. Attach sets Ref_Nazione_Nas.
			get { return _Set_RAAnagrafe_Nas; }
			set { _Set_RAAnagrafe_Nas.Assign(value); }
		}

		void attach_RAAnagrafe_Nas(RAAnagrafe entity) {
			this.SendPropertyChanging("Ref_Nazione_Nas");
			entity.Ref_Nazione_Nas = this;
		}

		void detach_RAAnagrafe_Nas(RAAnagrafe entity) {
			this.SendPropertyChanging("Ref_Nazione_Nas");
			entity.Ref_Nazione_Nas = null;
		}

		//RAAnagrafe.Ref_Nazione_Res can refer to Nazione.PK1  FK: FK_RAAnagrafe_Nazione_Res
		[Association(Storage="_Set_RAAnagrafe_Res", Name="FK_RAAnagrafe_Nazione_Res", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione_Res")]
		public EntitySet<RAAnagrafe> Set_RAAnagrafe_Res {
			// Matches RAAnagrafe rows by Cd_Nazione_Res. Attach sets Ref_Nazione_Res.
			get { return _Set_RAAnagrafe_Res; }
			set { _Set_RAAnagrafe_Res.Assign(value); }
		}

		void attach_RAAnagrafe_Res(RAAnagrafe entity) {
			this.SendPropertyChanging("Ref_Nazione_Res");
			entity.Ref_Nazione_Res = this;
		}

		void detach_RAAnagrafe_Res(RAAnagrafe entity) {
			this.SendPropertyChanging("Ref_Nazione_Res");
			entity.Ref_Nazione_Res = null;
		}

		//Regione.Ref_Nazione can refer to Nazione.PK1  FK: FK_Regione_Nazione
		[Association(Storage="_Set_Regione", Name="FK_Regione_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<Regione> Set_Regione {
			// Joined on Regione's Cd_Nazione and back-linked through Ref_Nazione.
			get { return _Set_Regione; }
			set { _Set_Regione.Assign(value); }
		}

		void attach_Regione(Regione entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_Regione(Regione entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		//VBCliente.Ref_Nazione can refer to Nazione.PK1  FK: FK_VBCliente_Nazione
		[Association(Storage="_Set_VBCliente", Name="FK_VBCliente_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione")]
		public EntitySet<VBCliente> Set_VBCliente {
			// Joined on VBCliente's Cd_Nazione. This is the last child collection, and the final
			// attach loop in AttachToContext walks it.
			get { return _Set_VBCliente; }
			set { _Set_VBCliente.Assign(value); }
		}

		void attach_VBCliente(VBCliente entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = this;
		}

		void detach_VBCliente(VBCliente entity) {
			this.SendPropertyChanging("Ref_Nazione");
			entity.Ref_Nazione = null;
		}

		// Checks
		//  CK_Nazione_Cd_Nazione. SourceCS:"Cd_Nazione.TrimEnd() != String.Empty && sf.NnIsUpper(Cd_Nazione)"  SourceTS:"sf.IsNotFalse(sf.AND(sf.NE({0}.Cd_Nazione, \"\"), sf.isUpperCase({0}.Cd_Nazione)))"  SourceSQL:"([Cd_Nazione]<>'' AND [Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)" Table: Nazione Columns: Cd_Nazione
		public override bool ValidateChecks_All(List<String> messages = null) {
			messages = messages ?? new List<String>();
			var ok = true;
			// The table has one check. If more are added, each needs its own test here so that a
			// failure still clears ok.
			if(!ValidateCheck_CK_Nazione_Cd_Nazione(messages)) {
				ok = false;
			}
			// The result is true only when every check passed.
			return ok;
		}

		/// <summary>
		/// The attribute carries the same rule in its C#, TypeScript and SQL forms.
		/// </summary>
		[CheckMethod(Name="CK_Nazione_Cd_Nazione", Columns="Cd_Nazione", SourceCS="Cd_Nazione.TrimEnd() != String.Empty && sf.NnIsUpper(Cd_Nazione)", SourceSQL="([Cd_Nazione]<>'' AND [Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)", SourceTS="sf.IsNotFalse(sf.AND(sf.NE({0}.Cd_Nazione, \"\"), sf.isUpperCase({0}.Cd_Nazione)))")]
		public bool ValidateCheck_CK_Nazione_Cd_Nazione(List<String> messages) {
			// The code is trimmed at the end before the emptiness test, so the two-space default
			// from the constructor fails here. A failure adds the check's name to messages and
			// returns false.
			if((Cd_Nazione.TrimEnd() != String.Empty && sf.NnIsUpper(Cd_Nazione))==false) { messages.Add("CK_Nazione_Cd_Nazione"); return false; }
			return true;
		}

		// PK
		public class PK : IPK, IResourceId {
			/// <summary>
			/// Public and writable. PK.ToWhere reads this field each time its predicate is
			/// evaluated, so assigning it later changes the results of an expression built earlier.
			/// </summary>
			public String Cd_Nazione;

			/// <summary>
			/// Keys of this type always report the ERP domain.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			/// <summary>
			/// Shared by the constructors so that every path sets the field in one place.
			/// </summary>
			void initialize(String Cd_Nazione) {
				this.Cd_Nazione = Cd_Nazione;
			}

			public PK(String Cd_Nazione) {
				initialize(Cd_Nazione);
			}

			/// <summary>
			/// Only pk[0] is read, through Convert.ToString, so a null first element yields an
			/// empty string rather than an exception. An empty array throws
			/// IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// The resource id is decoded with String as the type of its only key part. The result
			/// is cast to object[] and passed to the array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[]) resourceId.DecodeKey(typeof(String)), dc) {
			}

			public String ToDLinqWhere(string extraFilter = null) {
				// The code is formatted for dynamic LINQ by the ToDLinq extension.
				var filter = "Cd_Nazione = " + Cd_Nazione.ToDLinq();
				// A null, empty or whitespace-only extra filter leaves the key filter on its own.
				if(extraFilter.IsNullOrWhiteSpace()) return filter;
				// Each side is wrapped in parentheses before the && so that an extra filter
				// containing || cannot bind to the key comparison.
				return "({0}) && ({1})".Merge(filter, extraFilter);
			}

			public Expression<Func<Nazione, bool>> ToWhere() {
				// The lambda reads this PK's field when the expression is evaluated, not when it
				// is built.
				return (e => e.Cd_Nazione==Cd_Nazione);
			}

			public string ToResourceId(bool skipTenant = false) {
				// Only the code is encoded, the inverse of the ResourceId constructor, which
				// decodes a single String part.
				return ResourceId.Encode(Cd_Nazione);
			}

			/// <summary>
			/// Returns the bare code, with no type name around it.
			/// </summary>
			public override string ToString() { return Cd_Nazione.ToString(); }
		}
	}
}
