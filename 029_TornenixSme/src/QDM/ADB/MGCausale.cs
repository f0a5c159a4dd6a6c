/*
 * Maps one row of the MGCausale table as a LINQ to SQL entity and adds helpers for JSON round
 * trips, key lookups, cloning and attaching to a DC context. The serialization hooks fill nullable
 * members with defaults before writing and then undo part of that, so the JSON has no nulls while
 * the live object returns to null codes and ids. Every FindByPK and FindByPK1 overload funnels
 * into the private findByPK query, optionally narrowed by a dynamic Where string and reshaped by a
 * dynamic projection. Each one-character sign column ('+', '-' or blank) has a companion int
 * property that turns the sign into 1, -1 or 0, matching a computed database column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Tornenix.Sme.QDM.ADB
{
	#region MGCausale

	public partial class MGCausale : IEntity<MGCausale>
	{
        /// <summary>
        /// Runs just before the object is written. The flags keep the false they receive here, and
        /// _Ts gets a new 8-byte array only when it was null.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
		    // Every nullable member is filled with a default before writing, so the serialized
		    // output carries false, empty strings and 0 instead of nulls. OnJsonSerialized and
		    // OnJsonDeserialized turn the codes and ids back to null.
		    _ACFlag = _ACFlag ?? false;
		    _APFlag = _APFlag ?? false;
		    _Cd_MG_A = _Cd_MG_A ?? string.Empty;
		    _Cd_MG_P = _Cd_MG_P ?? string.Empty;
		    _CFlag = _CFlag ?? false;
		    _CSFlag = _CSFlag ?? false;
		    // The trailing trim runs first, so a null description still ends up as an empty string
		    // rather than null.
		    _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
		    _Id_MGMovDes_AC = _Id_MGMovDes_AC ?? 0;
		    _Id_MGMovDes_AP = _Id_MGMovDes_AP ?? 0;
		    _Id_MGMovDes_PC = _Id_MGMovDes_PC ?? 0;
		    _Id_MGMovDes_PP = _Id_MGMovDes_PP ?? 0;
		    _OIFlag = _OIFlag ?? false;
		    _PCFlag = _PCFlag ?? false;
		    _PFlag = _PFlag ?? false;
		    _PPFlag = _PPFlag ?? false;
		    _PRFlag = _PRFlag ?? false;
		    _REFlag = _REFlag ?? false;
		    _TRFlag = _TRFlag ?? false;
			_Ts = _Ts ?? new byte[8] ;
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            // After writing, the same cleanup as after reading runs, so codes and ids return to
            // null on the live object. The flags stay false and _Ts keeps the array set above.
            this.OnJsonDeserialized(context);
        }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
        }

        /// <summary>
        /// Also called from OnJsonSerialized, so it has to handle values that were just filled with
        /// defaults.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
		    // Trailing blanks from the char columns are dropped on every load.
		    _Descrizione = _Descrizione.NullSafeTrimEnd();
			// An empty code means no linked record, so it becomes null. The other code gets the
			// same treatment on the next line.
			if (_Cd_MG_A == string.Empty) { _Cd_MG_A = null; }
			if (_Cd_MG_P == string.Empty) { _Cd_MG_P = null; }
			// An id of 0 means no linked movement and becomes null, and a null stays null. The
			// next three lines do the same for the other ids.
			if (  _Id_MGMovDes_AC == 0 && _Id_MGMovDes_AC != null) { _Id_MGMovDes_AC = null; }
			if (  _Id_MGMovDes_AP == 0 && _Id_MGMovDes_AP != null) { _Id_MGMovDes_AP = null; }
			if (  _Id_MGMovDes_PC == 0 && _Id_MGMovDes_PC != null) { _Id_MGMovDes_PC = null; }
			if (  _Id_MGMovDes_PP == 0 && _Id_MGMovDes_PP != null) { _Id_MGMovDes_PP = null; }
        }

		/// <summary>
		/// The same column list as PKList2, reachable without an instance.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }

		/// <summary>
		/// Each read builds a new key from the current Cd_MGCausale, so a code changed later shows
		/// up in the next read. PK0 is the boxed key, PK1 the typed key and PK2 the key values as a
		/// one-element array.
		/// </summary>
		public object          PK0 { get { return new MGCausale.PK(this.Cd_MGCausale); } }
		public MGCausale.PK    PK1 { get { return new MGCausale.PK(this.Cd_MGCausale); } }
		public Object[]        PK2 { get { return new Object[] {this.Cd_MGCausale}; } }

		/// <summary>
		/// Returns a deferred query that has not run yet. Because Cd_MGCausale is the primary key,
		/// it matches at most one row.
		/// </summary>
		private static IQueryable<MGCausale> findByPK(DC dc, string Cd_MGCausale)
		{
			return
				from e in dc.MGCausale
				where	e.Cd_MGCausale == Cd_MGCausale
				select	e;
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter. Returns null when no row
		/// has the code.
		/// </summary>
		public static MGCausale FindByPK(DC dc, string Cd_MGCausale, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_MGCausale);
			// The string overload of Where from the imported dynamic LINQ namespace is used, so
			// the filter is text naming MGCausale members.
			if (extraWhere != null) query = query.Where(extraWhere);
			// The SQL runs only here. A missing code gives null, not an exception.
			return query.FirstOrDefault();
		}

		public static MGCausale FindByPK(DC dc, MGCausale.PK pk, string extraWhere = null)
		{
			return MGCausale.FindByPK(dc, pk.Cd_MGCausale, extraWhere);
		}

		public static MGCausale FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			// The array goes through the PK constructor, so its layout must match what that
			// constructor expects.
			return MGCausale.FindByPK(dc, new MGCausale.PK(pk), extraWhere);
		}

		/***********************************************************/
		
      public static Object FindByPK(DC dc, string projection, string Cd_MGCausale, string extraWhere = null)
      {
         // Held as a non-generic IQueryable because the projection below changes the element type
         // to a class built at runtime.
         IQueryable     query = findByPK(dc, Cd_MGCausale);

         if (extraWhere != null) {
            query = query.Where(extraWhere);
         }

         if (projection != null) {
            // extraWhere is applied before the projection, so the filter can name any member
            // of the entity. For example, projection "Descrizione" with filter "Descrizione !=
            // \"\"" works, and so does filtering on another column.
            query = query.Select("new(" + projection +")");
         }

         // This cast works for both the entity and the projected type because both are reference
         // types. ToList runs the query.
         var res = ((IEnumerable<object>)query).ToList();

         // With no matching row (the code is absent or extraWhere excludes it), the result is
         // null.
         return res.Count == 0 ? null : res[0];
      }

      public static Object FindByPK(DC dc, string projection, MGCausale.PK pk, string extraWhere = null)
      {
         return MGCausale.FindByPK(dc, projection, pk.Cd_MGCausale, extraWhere);
      }

      public static Object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null)
      {
         return MGCausale.FindByPK(dc, projection, new MGCausale.PK(pks), extraWhere);
      }

		/***********************************************************/
		
      public static DbDataReader FindByPK1(DC dc, string projection, string Cd_MGCausale, string extraWhere = null)
		{
			// Builds the same query as the Object overload above but does not materialize it.
			IQueryable  query = findByPK(dc, Cd_MGCausale);

			if (extraWhere != null)
				query = query.Where(extraWhere);

			if (projection != null)
				query = query.Select("new(" + projection + ")");

			// GetCommand gives the SQL command LINQ to SQL would run, and ExecuteReader returns
			// its raw rows. The reader's columns follow the projection, or all mapped columns when
			// there is none, and the caller owns and must close the reader.
			return ((DataContext)dc).GetCommand( query ).ExecuteReader();
		}

      public static DbDataReader FindByPK1(DC dc, string projection, MGCausale.PK pk, string extraWhere = null)
		{
			return MGCausale.FindByPK1(dc, projection, pk.Cd_MGCausale, extraWhere);
		}

      /// <summary>
      /// Converts the array through the PK constructor, then delegates to the PK overload of
      /// FindByPK1.
      /// </summary>
      public static DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			return MGCausale.FindByPK1(dc, projection, new MGCausale.PK(pks), extraWhere);
		}

	/// <summary>
	/// Attaches this entity and, for a new one, its child collections to dc in one pass.
	/// </summary>
	public void AttachToContext(DC dc)
	{
		// The Italian message says the DataContext used to save the view model must have
		// DeferredLoadingEnabled=false. The check runs before anything is attached, so a failed
		// call leaves dc unchanged.
		if (dc.DeferredLoadingEnabled)
			throw new Exception ("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
		dc.AttachEntity<MGCausale>(this);
		// Children are attached only when the change tracker marks this entity for insert. For an
		// existing entity the four collections are left alone.
		if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
		{
			// The parent is attached first, then each element of the four Set_ collections
			// attaches itself to the same dc.
			this.Set_DO.					ForEach(e => e.AttachToContext(dc));
			this.Set_DORig.				ForEach(e => e.AttachToContext(dc));
			this.Set_DOTes.				ForEach(e => e.AttachToContext(dc));
			this.Set_MGMovInt.			ForEach(e => e.AttachToContext(dc));
		}
	}

	#region ICloneable Members

	/// <summary>
	/// Copies the storage fields directly, so the copy raises no PropertyChanging or
	/// PropertyChanged events. The child collections and the change tracker are not copied. _Ts is
	/// a byte array, so the copy shares the same array instance.
	/// </summary>
	public MGCausale Clone()
	{
		return new MGCausale() {
			_Cd_MGCausale = this._Cd_MGCausale,
			_ACCarQA = this._ACCarQA,
			_ACCarQAs = this._ACCarQAs,
			_ACCarQP = this._ACCarQP,
			_ACCarQPs = this._ACCarQPs,
			_ACCarQs = this._ACCarQs,
			_ACCarQT = this._ACCarQT,
			_ACCarQTs = this._ACCarQTs,
			_ACCarVA = this._ACCarVA,
			_ACCarVAs = this._ACCarVAs,
			_ACCarVP = this._ACCarVP,
			_ACCarVPs = this._ACCarVPs,
			_ACCarVT = this._ACCarVT,
			_ACCarVTs = this._ACCarVTs,
			_ACFlag = this._ACFlag,
			_ACImpQ = this._ACImpQ,
			_ACImpQs = this._ACImpQs,
			_ACOrdQ = this._ACOrdQ,
			_ACOrdQs = this._ACOrdQs,
			_ACRetQ = this._ACRetQ,
			_ACRetQs = this._ACRetQs,
			_ACRetV = this._ACRetV,
			_ACRetVs = this._ACRetVs,
			_ACScaQP = this._ACScaQP,
			_ACScaQPs = this._ACScaQPs,
			_ACScaQs = this._ACScaQs,
			_ACScaQT = this._ACScaQT,
			_ACScaQTs = this._ACScaQTs,
			_ACScaQV = this._ACScaQV,
			_ACScaQVs = this._ACScaQVs,
			_ACScaVP = this._ACScaVP,
			_ACScaVPs = this._ACScaVPs,
			_ACScaVT = this._ACScaVT,
			_ACScaVTs = this._ACScaVTs,
			_ACScaVV = this._ACScaVV,
			_ACScaVVs = this._ACScaVVs,
			_ACVisMag = this._ACVisMag,
			_APCarQA = this._APCarQA,
			_APCarQAs = this._APCarQAs,
			_APCarQP = this._APCarQP,
			_APCarQPs = this._APCarQPs,
			_APCarQs = this._APCarQs,
			_APCarQT = this._APCarQT,
			_APCarQTs = this._APCarQTs,
			_APCarVA = this._APCarVA,
			_APCarVAs = this._APCarVAs,
			_APCarVP = this._APCarVP,
			_APCarVPs = this._APCarVPs,
			_APCarVT = this._APCarVT,
			_APCarVTs = this._APCarVTs,
			_APFlag = this._APFlag,
			_APImpQ = this._APImpQ,
			_APImpQs = this._APImpQs,
			_APOrdQ = this._APOrdQ,
			_APOrdQs = this._APOrdQs,
			_APRetQ = this._APRetQ,
			_APRetQs = this._APRetQs,
			_APRetV = this._APRetV,
			_APRetVs = this._APRetVs,
			_APScaQP = this._APScaQP,
			_APScaQPs = this._APScaQPs,
			_APScaQs = this._APScaQs,
			_APScaQT = this._APScaQT,
			_APScaQTs = this._APScaQTs,
			_APScaQV = this._APScaQV,
			_APScaQVs = this._APScaQVs,
			_APScaVP = this._APScaVP,
			_APScaVPs = this._APScaVPs,
			_APScaVT = this._APScaVT,
			_APScaVTs = this._APScaVTs,
			_APScaVV = this._APScaVV,
			_APScaVVs = this._APScaVVs,
			_APVisMag = this._APVisMag,
			_Cd_MG_A = this._Cd_MG_A,
			_Cd_MG_P = this._Cd_MG_P,
			_CFlag = this._CFlag,
			_CSFlag = this._CSFlag,
			_Descrizione = this._Descrizione,
			_Id_MGMovDes_AC = this._Id_MGMovDes_AC,
			_Id_MGMovDes_AP = this._Id_MGMovDes_AP,
			_Id_MGMovDes_PC = this._Id_MGMovDes_PC,
			_Id_MGMovDes_PP = this._Id_MGMovDes_PP,
			_MagAFlag = this._MagAFlag,
			_MagPFlag = this._MagPFlag,
			_OIFlag = this._OIFlag,
			_PCCarQA = this._PCCarQA,
			_PCCarQAs = this._PCCarQAs,
			_PCCarQP = this._PCCarQP,
			_PCCarQPs = this._PCCarQPs,
			_PCCarQs = this._PCCarQs,
			_PCCarQT = this._PCCarQT,
			_PCCarQTs = this._PCCarQTs,
			_PCCarVA = this._PCCarVA,
			_PCCarVAs = this._PCCarVAs,
			_PCCarVP = this._PCCarVP,
			_PCCarVPs = this._PCCarVPs,
			_PCCarVT = this._PCCarVT,
			_PCCarVTs = this._PCCarVTs,
			_PCFlag = this._PCFlag,
			_PCImpQ = this._PCImpQ,
			_PCImpQs = this._PCImpQs,
			_PCOrdQ = this._PCOrdQ,
			_PCOrdQs = this._PCOrdQs,
			_PCRetQ = this._PCRetQ,
			_PCRetQs = this._PCRetQs,
			_PCRetV = this._PCRetV,
			_PCRetVs = this._PCRetVs,
			_PCScaQP = this._PCScaQP,
			_PCScaQPs = this._PCScaQPs,
			_PCScaQs = this._PCScaQs,
			_PCScaQT = this._PCScaQT,
			_PCScaQTs = this._PCScaQTs,
			_PCScaQV = this._PCScaQV,
			_PCScaQVs = this._PCScaQVs,
			_PCScaVP = this._PCScaVP,
			_PCScaVPs = this._PCScaVPs,
			_PCScaVT = this._PCScaVT,
			_PCScaVTs = this._PCScaVTs,
			_PCScaVV = this._PCScaVV,
			_PCScaVVs = this._PCScaVVs,
			_PCVisMag = this._PCVisMag,
			_PFlag = this._PFlag,
			_PPCarQA = this._PPCarQA,
			_PPCarQAs = this._PPCarQAs,
			_PPCarQP = this._PPCarQP,
			_PPCarQPs = this._PPCarQPs,
			_PPCarQs = this._PPCarQs,
			_PPCarQT = this._PPCarQT,
			_PPCarQTs = this._PPCarQTs,
			_PPCarVA = this._PPCarVA,
			_PPCarVAs = this._PPCarVAs,
			_PPCarVP = this._PPCarVP,
			_PPCarVPs = this._PPCarVPs,
			_PPCarVT = this._PPCarVT,
			_PPCarVTs = this._PPCarVTs,
			_PPFlag = this._PPFlag,
			_PPImpQ = this._PPImpQ,
			_PPImpQs = this._PPImpQs,
			_PPOrdQ = this._PPOrdQ,
			_PPOrdQs = this._PPOrdQs,
			_PPRetQ = this._PPRetQ,
			_PPRetQs = this._PPRetQs,
			_PPRetV = this._PPRetV,
			_PPRetVs = this._PPRetVs,
			_PPScaQP = this._PPScaQP,
			_PPScaQPs = this._PPScaQPs,
			_PPScaQs = this._PPScaQs,
			_PPScaQT = this._PPScaQT,
			_PPScaQTs = this._PPScaQTs,
			_PPScaQV = this._PPScaQV,
			_PPScaQVs = this._PPScaQVs,
			_PPScaVP = this._PPScaVP,
			_PPScaVPs = this._PPScaVPs,
			_PPScaVT = this._PPScaVT,
			_PPScaVTs = this._PPScaVTs,
			_PPScaVV = this._PPScaVV,
			_PPScaVVs = this._PPScaVVs,
			_PPVisMag = this._PPVisMag,
			_PRFlag = this._PRFlag,
			_REFlag = this._REFlag,
			_TRFlag = this._TRFlag,
			_UIMagAFix = this._UIMagAFix,
			_UIMagPFix = this._UIMagPFix,
			_Ts = this._Ts
		};
	}

	#endregion
	#region Objects Members

	/// <summary>
	/// For code "A01" this gives "MGCausale(Cd_MGCausale: A01)". It reads the raw field, so a null
	/// code prints as nothing after the colon.
	/// </summary>
	public override string ToString()
	{
		return String.Format("MGCausale(Cd_MGCausale: {0})", this._Cd_MGCausale );
	}

	#endregion

#region Columns

		/// <summary>
		/// Primary key of at most three characters. CheckExpr rejects an empty code in the
		/// database, even though the getter below shows a null field as empty.
		/// </summary>
		[Column(Storage="_Cd_MGCausale", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Codice Causale.", Length=3, CheckName="CK_MGCausale_Cd_MGCausale", CheckExpr="([Cd_MGCausale]<>'')")] 
		public string Cd_MGCausale {
			get { return _Cd_MGCausale ??  string.Empty; }
			// A null value is stored as empty. No change events fire when the value is unchanged,
			// and the Changing event fires before the field is overwritten.
			set { value = value ?? string.Empty; if(_Cd_MGCausale != value) { SendPropertyChanging(); _Cd_MGCausale = value; SendPropertyChanged("Cd_MGCausale"); } } }



		/// <summary>
		/// The check constraint allows only '+', '-' or a single blank, and blank is the default.
		/// </summary>
		[Column(Storage="_ACCarQA", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Per il magazzino di arrivo per il componente:  + Incrementa la quantità di carico per acquisto.  - Decrementa la quantità di carico per acquisto.", Length=1, DefaultTS=@""" """, CheckName="CK_MGCausale_ACCarQA", CheckExpr="([ACCarQA]='-' OR ([ACCarQA]='+' OR [ACCarQA]=' '))")] 
		public string ACCarQA {
			get { return _ACCarQA ??  string.Empty; }
			set { value = value ?? string.Empty; if(_ACCarQA != value) { SendPropertyChanging(); _ACCarQA = value; SendPropertyChanged("ACCarQA"); } } }
		/// <summary>
		/// IsDbGenerated with AutoSync.Always means the database computes this column and the value
		/// is read back after insert and update. There is no setter.
		/// </summary>
		[Column(Storage="_ACCarQAs", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true,AutoSync=AutoSync.Always)]
		[ColumnEx(Precision=10, Length=4, ExpressionTSQL="(case [ACCarQA] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS="((({0}.ACCarQA.trimEnd() == \"+\")) ? 1 : ((({0}.ACCarQA.trimEnd() == \"-\")) ? -1 : 0))", DepOnColums="ACCarQA")] 
		public int ACCarQAs {
			// The sign is mapped here too, so the value is current before saving: "+" gives 1, "-"
			// gives -1, and a blank or anything else gives 0.
			get { return ((this.ACCarQA == "+") ? 1 : (this.ACCarQA == "-") ? -1 : 0); } }



		/// <summary>
		/// Same sign rules as ACCarQA, for the production load.
		/// </summary>
		[Column(Storage="_ACCarQP", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Per il magazzino di arrivo per il componente:  + Incrementa la quantità di carico per produzione.  - Decrementa la quantità di carico per produzione", Length=1, DefaultTS=@""" """, CheckName="CK_MGCausale_ACCarQP", CheckExpr="([ACCarQP]='-' OR ([ACCarQP]='+' OR [ACCarQP]=' '))")] 
		public string ACCarQP {
			get { return _ACCarQP ??  string.Empty; }
			set { value = value ?? string.Empty; if(_ACCarQP != value) { SendPropertyChanging(); _ACCarQP = value; SendPropertyChanged("ACCarQP"); } } }
		/// <summary>
		/// Database-computed counterpart of ACCarQP, refreshed after each save.
		/// </summary>
		[Column(Storage="_ACCarQPs", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true,AutoSync=AutoSync.Always)]
		[ColumnEx(Precision=10, Length=4, ExpressionTSQL="(case [ACCarQP] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS="((({0}.ACCarQP.trimEnd() == \"+\")) ? 1 : ((({0}.ACCarQP.trimEnd() == \"-\")) ? -1 : 0))", DepOnColums="ACCarQP")] 
		public int ACCarQPs {
			// "+" gives 1, "-" gives -1, and anything else gives 0.
			get { return ((this.ACCarQP == "+") ? 1 : (this.ACCarQP == "-") ? -1 : 0); } }



		/// <summary>
		/// Combines the three load signs, following the CASE in ExpressionTSQL.
		/// </summary>
		[Column(Storage="_ACCarQs", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true,AutoSync=AutoSync.Always)]
		[ColumnEx(Precision=10, Length=4, ExpressionTSQL="(case ltrim(rtrim(([ACCarQA]+[ACCarQP])+[ACCarQT])) when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS="((((({0}.ACCarQA.trimEnd() + {0}.ACCarQP.trimEnd() + {0}.ACCarQT.trimEnd()).trimEnd()).trimStart() == \"+\")) ? 1 : ((((({0}.ACCarQA.trimEnd() + {0}.ACCarQP.trimEnd() + {0}.ACCarQT.trimEnd()).trimEnd()).trimStart() == \"-\")) ? -1 : 0))", DepOnColums="ACCarQA,ACCarQP,ACCarQT")] 
		public int ACCarQs {
			// The three signs are joined and trimmed at both ends. With " ", "+", " " the result
			// is "+", giving 1. With "+", "+", " " the result is "++", and with "+", "-", " " it
			// is "+-", so both give 0. The result is nonzero only when exactly one of the three is
			// set.
			get { return ((this.ACCarQA + this.ACCarQP + this.ACCarQT).RTrim().LTrim().EQ("+").IsTrue() ? 1 : (this.ACCarQA + this.ACCarQP + this.ACCarQT).RTrim().LTrim().EQ("-").IsTrue() ? -1 : 0); } }



		/// <summary>
		/// Same sign rules as ACCarQA, for the transfer load.
		/// </summary>
		[Column(Storage="_ACCarQT", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Per il magazzino di arrivo per il componente:  + Incrementa la quantità di carico per trasferimento.  - Decrementa la quantità di carico per trasferimento.", Length=1, DefaultTS=@""" """, CheckName="CK_MGCausale_ACCarQT", CheckExpr="([ACCarQT]='-' OR ([ACCarQT]='+' OR [ACCarQT]=' '))")] 
		public string ACCarQT {
			get { return _ACCarQT ??  string.Empty; }
			set { value = value ?? string.Empty; if(_ACCarQT != value) { SendPropertyChanging(); _ACCarQT = value; SendPropertyChanged("ACCarQT"); } } }
		/// <summary>
		/// Database-computed, read back after each save.
		/// </summary>
		[Column(Storage="_ACCarQTs", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true,AutoSync=AutoSync.Always)]
		[ColumnEx(Precision=10, Length=4, ExpressionTSQL="(case [ACCarQT] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS="((({0}.ACCarQT.trimEnd() == \"+\")) ? 1 : ((({0}.ACCarQT.trimEnd() == \"-\")) ? -1 : 0))", DepOnColums="ACCarQT")] 
		public int ACCarQTs {
			// "+" gives 1, "-" gives -1, and anything else gives 0.
			get { return ((this.ACCarQT == "+") ? 1 : (this.ACCarQT == "-") ? -1 : 0); } }



		/// <summary>
		/// Unlike the quantity sign columns above, ColumnEx declares no CheckExpr here. Only the
		/// char(1) type and the blank default apply.
		/// </summary>
		[Column(Storage="_ACCarVA", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Per il magazzino di arrivo per il componente:  + Incrementa il valore di carico per acquisto.  - Decrementa il valore di carico per acquisto.", Length=1, DefaultTS=@""" """)] 
		public string ACCarVA {
			get { return _ACCarVA ??  string.Empty; }
			set { value = value ?? string.Empty; if(_ACCarVA != value) { SendPropertyChanging(); _ACCarVA = value; SendPropertyChanged("ACCarVA"); } } }
		/// <summary>
		/// Database-computed counterpart of ACCarVA, refreshed after each save.
		/// </summary>
		[Column(Storage="_ACCarVAs", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true,AutoSync=AutoSync.Always)]
		[ColumnEx(Precision=10, Length=4, ExpressionTSQL="(case [ACCarVA] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS="((({0}.ACCarVA.trimEnd() == \"+\")) ? 1 : ((({0}.ACCarVA.trimEnd() == \"-\")) ? -1 : 0))", DepOnColums="ACCarVA")] 
		public int ACCarVAs {
			// "+" gives 1, "-" gives -1, and a blank or any other character gives 0.
			get { return ((this.ACCarVA == "+") ? 1 : (this.ACCarVA == "-") ? -1 : 0); } }



		/// <summary>
		/// Sign for the production load value. Like ACCarVA, it has no CheckExpr.
		/// </summary>
		[Column(Storage="_ACCarVP", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description="Per il magazzino di arrivo per il componente:  + Incrementa il valore di carico per produzione.  - Decrementa il valore di carico per produzione.", Length=1, DefaultTS=@""" """)] 
		public string ACCarVP {
			// A null field reads as empty, so ACCarVP never returns null to callers.
			get { return _ACCarVP ??  string.Empty; }
			// A null value is stored as empty, and events fire only on a real change.
			set { value = value ?? string.Empty; if(_ACCarVP != value) { SendPropertyChanging(); _ACCarVP = value; SendPropertyChanged("ACCarVP"); } } }


#endregion Columns
    }

    #endregion

}
