/*
 * Declares part of the DORig line entity for LINQ to SQL: two commission values, a row-version
 * column and its many-to-one links to related records. Each commission value is calculated by the
 * database from the column attribute's SQL expression. It is also recalculated in memory by a
 * matching _Computed property, and RefreshComputedProperties copies such recalculated values into
 * the stored properties. Every association setter keeps both ends of a link in step: it takes the
 * row out of the old parent's collection and adds it to the new one. It then copies the parent's
 * key into this row's foreign-key backing field, or resets that field when the link is cleared.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
namespace Tornenix.ERP.DBM {
	public partial class DORig : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity {

		/// <summary>
		/// ExpressionCS : (sf.Round(((Qta * (PrezzoUnitarioV * (1 - FattoreScontoTotale) + PrezzoAddizionaleV)) * FattoreProvv_1) / ((ImportiIvati == true) ? Cambio : 1),Decimali) ?? 0m)
		/// ExpressionTS : (sf.round(((({0}.Qta * ({0}.PrezzoUnitarioV * (1 - {0}.FattoreScontoTotale) + {0}.PrezzoAddizionaleV)) * {0}.FattoreProvv_1) / ((sf.EQ({0}.ImportiIvati, true)) ? {0}.Cambio : 1)), {0}.Decimali) ? sf.round(((({0}.Qta * ({0}.PrezzoUnitarioV * (1 - {0}.FattoreScontoTotale) + {0}.PrezzoAddizionaleV)) * {0}.FattoreProvv_1) / ((sf.EQ({0}.ImportiIvati, true)) ? {0}.Cambio : 1)), {0}.Decimali) : 0)
		/// DepOn : Cambio,Decimali,FattoreProvv_1,FattoreScontoTotale,ImportiIvati,PrezzoAddizionaleV,PrezzoUnitarioV,Qta
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValProvvigione_1", DbType="numeric(38,6) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(round((([Qta]*([PrezzoUnitarioV]*((1)-[FattoreScontoTotale])+[PrezzoAddizionaleV]))*[FattoreProvv_1])/case when [ImportiIvati]=(1) then [Cambio] else (1) end,[Decimali]),(0)))", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnUpdate)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length = 17, Precision = 38, Scale = 6, SqlUserTypeId = 108, ExpressionCS = "(sf.Round(((Qta * (PrezzoUnitarioV * (1 - FattoreScontoTotale) + PrezzoAddizionaleV)) * FattoreProvv_1) / ((ImportiIvati == true) ? Cambio : 1),Decimali) ?? 0m)", ExpressionTS = "(sf.round(((({0}.Qta * ({0}.PrezzoUnitarioV * (1 - {0}.FattoreScontoTotale) + {0}.PrezzoAddizionaleV)) * {0}.FattoreProvv_1) / ((sf.EQ({0}.ImportiIvati, true)) ? {0}.Cambio : 1)), {0}.Decimali) ? sf.round(((({0}.Qta * ({0}.PrezzoUnitarioV * (1 - {0}.FattoreScontoTotale) + {0}.PrezzoAddizionaleV)) * {0}.FattoreProvv_1) / ((sf.EQ({0}.ImportiIvati, true)) ? {0}.Cambio : 1)), {0}.Decimali) : 0)", DepOnColums = "Cambio,Decimali,FattoreProvv_1,FattoreScontoTotale,ImportiIvati,PrezzoAddizionaleV,PrezzoUnitarioV,Qta")]
		public decimal ValProvvigione_1 {
			get {
				return this._ValProvvigione_1;
			}
			// Change notifications are raised only when the new value differs, so assigning the
			// current value is a no-op. The old and new values go to SendPropertyChanging before
			// the field is written, and SendPropertyChanged follows the write.
			set {
				if ((this._ValProvvigione_1 != value)) {
					this.SendPropertyChanging("ValProvvigione_1", this._ValProvvigione_1, value);
					this._ValProvvigione_1 = value;
					this.SendPropertyChanged("ValProvvigione_1");
				}
			}
		}

		/// <summary>
		/// JsonIgnore keeps this derived value out of serialized JSON, so only the stored
		/// ValProvvigione_1 travels.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		public decimal ValProvvigione_1_Computed {
			get {
				// Follows the same formula as the SQL expression on ValProvvigione_1, so the
				// in-memory value can be set without a round trip. Example: Qta 10,
				// PrezzoUnitarioV 20, FattoreScontoTotale 0.1, PrezzoAddizionaleV 2,
				// FattoreProvv_1 0.05 and ImportiIvati false give 20 * 0.9 + 2 = 20, then 20 * 10
				// * 0.05 / 1 = 10, rounded to Decimali places. With ImportiIvati true and Cambio 2
				// the result is 5. If ImportiIvati is true and Cambio is 0, decimal division
				// throws DivideByZeroException. A null from sf.Round becomes 0.
				return sf.Round((Qta * (PrezzoUnitarioV * (decimal.One - FattoreScontoTotale) + PrezzoAddizionaleV) * FattoreProvv_1 / (ImportiIvati ? (Cambio) : decimal.One)),Decimali)??0m;
			}
		}

		/// <summary>
		/// ExpressionCS : (sf.Round(((Qta * (PrezzoUnitarioV * (1 - FattoreScontoTotale) + PrezzoAddizionaleV)) * FattoreProvv_2) / ((ImportiIvati == true) ? Cambio : 1),Decimali) ?? 0m)
		/// ExpressionTS : (sf.round(((({0}.Qta * ({0}.PrezzoUnitarioV * (1 - {0}.FattoreScontoTotale) + {0}.PrezzoAddizionaleV)) * {0}.FattoreProvv_2) / ((sf.EQ({0}.ImportiIvati, true)) ? {0}.Cambio : 1)), {0}.Decimali) ? sf.round(((({0}.Qta * ({0}.PrezzoUnitarioV * (1 - {0}.FattoreScontoTotale) + {0}.PrezzoAddizionaleV)) * {0}.FattoreProvv_2) / ((sf.EQ({0}.ImportiIvati, true)) ? {0}.Cambio : 1)), {0}.Decimali) : 0)
		/// DepOn : Cambio,Decimali,FattoreProvv_2,FattoreScontoTotale,ImportiIvati,PrezzoAddizionaleV,PrezzoUnitarioV,Qta
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValProvvigione_2", DbType="numeric(38,6) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(round((([Qta]*([PrezzoUnitarioV]*((1)-[FattoreScontoTotale])+[PrezzoAddizionaleV]))*[FattoreProvv_2])/case when [ImportiIvati]=(1) then [Cambio] else (1) end,[Decimali]),(0)))", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnUpdate)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length = 17, Precision = 38, Scale = 6, SqlUserTypeId = 108, ExpressionCS = "(sf.Round(((Qta * (PrezzoUnitarioV * (1 - FattoreScontoTotale) + PrezzoAddizionaleV)) * FattoreProvv_2) / ((ImportiIvati == true) ? Cambio : 1),Decimali) ?? 0m)", ExpressionTS = "(sf.round(((({0}.Qta * ({0}.PrezzoUnitarioV * (1 - {0}.FattoreScontoTotale) + {0}.PrezzoAddizionaleV)) * {0}.FattoreProvv_2) / ((sf.EQ({0}.ImportiIvati, true)) ? {0}.Cambio : 1)), {0}.Decimali) ? sf.round(((({0}.Qta * ({0}.PrezzoUnitarioV * (1 - {0}.FattoreScontoTotale) + {0}.PrezzoAddizionaleV)) * {0}.FattoreProvv_2) / ((sf.EQ({0}.ImportiIvati, true)) ? {0}.Cambio : 1)), {0}.Decimali) : 0)", DepOnColums = "Cambio,Decimali,FattoreProvv_2,FattoreScontoTotale,ImportiIvati,PrezzoAddizionaleV,PrezzoUnitarioV,Qta")]
		public decimal ValProvvigione_2 {
			get {
				return this._ValProvvigione_2;
			}
			// Follows the same notify-only-on-change rule as ValProvvigione_1. The database fills
			// this column on insert, and AutoSync.OnUpdate reads it back after each update.
			set {
				if ((this._ValProvvigione_2 != value)) {
					this.SendPropertyChanging("ValProvvigione_2", this._ValProvvigione_2, value);
					this._ValProvvigione_2 = value;
					this.SendPropertyChanged("ValProvvigione_2");
				}
			}
		}

		/// <summary>
		/// Excluded from JSON for the same reason as ValProvvigione_1_Computed.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		public decimal ValProvvigione_2_Computed {
			get {
				// Identical to ValProvvigione_1_Computed except that FattoreProvv_2 is the rate.
				// With the same inputs and FattoreProvv_2 0.03, the result is 200 * 0.03 = 6
				// before rounding.
				return sf.Round((Qta * (PrezzoUnitarioV * (decimal.One - FattoreScontoTotale) + PrezzoAddizionaleV) * FattoreProvv_2 / (ImportiIvati ? (Cambio) : decimal.One)),Decimali)??0m;
			}
		}

		/// <summary>
		/// IsVersion makes LINQ to SQL use this timestamp for optimistic concurrency on update, and
		/// UpdateCheck.Never keeps it out of its own check. The server generates the value, and
		/// AutoSync.OnUpdate refreshes it after each successful update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion=true, AutoSync=AutoSync.OnUpdate)]
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length = 8, SqlUserTypeId = 189)]
		public global::System.Data.Linq.Binary Ts {
			get {
				return this._Ts;
			}
			set {
				if ((this._Ts != value)) {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>
		/// Assigns each listed property from its _Computed counterpart through the public setter,
		/// so change tracking and notifications go through the normal path. The inputs each
		/// commission value depends on do not include any property assigned earlier in this method,
		/// so moving these two lines within the sequence does not change their results.
		/// </summary>
		public override void RefreshComputedProperties() {
			DataConsegna_R = DataConsegna_R_Computed;
			ExtraInfoPresent = ExtraInfoPresent_Computed;
			PrezzoResiduoE = PrezzoResiduoE_Computed;
			PrezzoResiduoV = PrezzoResiduoV_Computed;
			PrezzoTotaleE = PrezzoTotaleE_Computed;
			PrezzoUnitarioScontatoV = PrezzoUnitarioScontatoV_Computed;
			ScontoTotale = ScontoTotale_Computed;
			// Both commission lines go through the setters above, which raise notifications only
			// when the recalculated value differs from the stored one.
			ValProvvigione_1 = ValProvvigione_1_Computed;
			ValProvvigione_2 = ValProvvigione_2_Computed;
		}
		
		/// <summary>
		/// Optional link to an Aliquota through Cd_Aliquota. It is hidden from JSON so that
		/// serializing a row does not walk into related entities.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public Aliquota Ref_Aliquota {
			get {
				return this._Ref_Aliquota.Entity;
			}
			// Runs when the entity changes, and also when the reference has never been loaded or
			// assigned. For example, on a new row, setting null still clears Cd_Aliquota and marks
			// the reference as assigned. The old parent's reference is cleared before this row
			// leaves its Set_DORig, and the new entity is set before this row is added to the new
			// parent's collection. The key is written to the backing field directly, so only the
			// Ref_Aliquota notification is raised.
			set {
				Aliquota previousValue = this._Ref_Aliquota.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Aliquota.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_Aliquota");
					if ((previousValue != null)) {
						this._Ref_Aliquota.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_Aliquota.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						// Copies the parent's code into the foreign-key field so the saved row
						// points at the same record the object graph does.
						this._Cd_Aliquota = value.Cd_Aliquota;
					}
					else {
						this._Cd_Aliquota = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota");
				}
			}
		}

		/// <summary>
		/// A second link to the same Aliquota table, keyed by Cd_Aliquota_E. It updates Set_DORig_E
		/// rather than Set_DORig, so one Aliquota can hold this row in a different collection for
		/// each role.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_Aliquota_E", Storage="_Ref_Aliquota_E", ThisKey="Cd_Aliquota_E", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public Aliquota Ref_Aliquota_E {
			get {
				return this._Ref_Aliquota_E.Entity;
			}
			set {
				// Uses the same detach-then-attach sequence as Ref_Aliquota, applied to
				// Cd_Aliquota_E and Set_DORig_E.
				Aliquota previousValue = this._Ref_Aliquota_E.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Aliquota_E.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_Aliquota_E");
					if ((previousValue != null)) {
						this._Ref_Aliquota_E.Entity = null;
						previousValue.Set_DORig_E.Remove(this);
					}
					this._Ref_Aliquota_E.Entity = value;
					if ((value != null)) {
						value.Set_DORig_E.Add(this);
						this._Cd_Aliquota_E = value.Cd_Aliquota;
					}
					else {
						this._Cd_Aliquota_E = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota_E");
				}
			}
		}

		/// <summary>
		/// A third Aliquota role, keyed by Cd_Aliquota_R, with Set_DORig_R as the inverse
		/// collection on the parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_Aliquota_R", Storage="_Ref_Aliquota_R", ThisKey="Cd_Aliquota_R", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public Aliquota Ref_Aliquota_R {
			get {
				return this._Ref_Aliquota_R.Entity;
			}
			set {
				Aliquota previousValue = this._Ref_Aliquota_R.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Aliquota_R.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_Aliquota_R");
					if ((previousValue != null)) {
						this._Ref_Aliquota_R.Entity = null;
						previousValue.Set_DORig_R.Remove(this);
					}
					this._Ref_Aliquota_R.Entity = value;
					if ((value != null)) {
						value.Set_DORig_R.Add(this);
						this._Cd_Aliquota_R = value.Cd_Aliquota;
					}
					else {
						this._Cd_Aliquota_R = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota_R");
				}
			}
		}

		/// <summary>
		/// Optional link to AR through Cd_AR. Clearing it resets Cd_AR to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public AR Ref_AR {
			get {
				return this._Ref_AR.Entity;
			}
			set {
				AR previousValue = this._Ref_AR.Entity;
				if (((previousValue != value) 
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_AR");
					if ((previousValue != null)) {
						this._Ref_AR.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						this._Cd_AR = value.Cd_AR;
					}
					else {
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}

		/// <summary>
		/// Composite link matching both Cd_AR and Cd_ARLotto on ARLotto.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public ARLotto Ref_ARLotto {
			get {
				return this._Ref_ARLotto.Entity;
			}
			set {
				// Cd_AR is also the key behind Ref_AR. Assigning a lot therefore rewrites the
				// article code that Ref_AR's key field holds, and clearing the lot resets both
				// codes to null.
				ARLotto previousValue = this._Ref_ARLotto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARLotto.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_ARLotto");
					if ((previousValue != null)) {
						this._Ref_ARLotto.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_ARLotto.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						this._Cd_AR = value.Cd_AR;
						this._Cd_ARLotto = value.Cd_ARLotto;
					}
					else {
						this._Cd_AR = default(string);
						this._Cd_ARLotto = default(string);
					}
					this.SendPropertyChanged("Ref_ARLotto");
				}
			}
		}

		/// <summary>
		/// Optional link to ARMisura through Cd_ARMisura. The setter follows the same sequence as
		/// Ref_Aliquota.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public ARMisura Ref_ARMisura {
			get {
				return this._Ref_ARMisura.Entity;
			}
			set {
				ARMisura previousValue = this._Ref_ARMisura.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARMisura.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_ARMisura");
					if ((previousValue != null)) {
						this._Ref_ARMisura.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_ARMisura.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						this._Cd_ARMisura = value.Cd_ARMisura;
					}
					else {
						this._Cd_ARMisura = default(string);
					}
					this.SendPropertyChanged("Ref_ARMisura");
				}
			}
		}

		/// <summary>
		/// Optional link to CACda through Cd_CACda. The old parent's Set_DORig loses this row
		/// before the new parent's gains it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public CACda Ref_CACda {
			get {
				return this._Ref_CACda.Entity;
			}
			set {
				CACda previousValue = this._Ref_CACda.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CACda.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CACda");
					if ((previousValue != null)) {
						this._Ref_CACda.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_CACda.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						this._Cd_CACda = value.Cd_CACda;
					}
					else {
						this._Cd_CACda = default(string);
					}
					this.SendPropertyChanged("Ref_CACda");
				}
			}
		}

		/// <summary>
		/// Optional link to CAFormula through Cd_CAFormula. Clearing it resets that code to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_CAFormula", Storage="_Ref_CAFormula", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public CAFormula Ref_CAFormula {
			get {
				return this._Ref_CAFormula.Entity;
			}
			set {
				CAFormula previousValue = this._Ref_CAFormula.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CAFormula.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CAFormula");
					if ((previousValue != null)) {
						this._Ref_CAFormula.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_CAFormula.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						this._Cd_CAFormula = value.Cd_CAFormula;
					}
					else {
						this._Cd_CAFormula = default(string);
					}
					this.SendPropertyChanged("Ref_CAFormula");
				}
			}
		}

		/// <summary>
		/// Optional link to CAVda through Cd_CAVda, with Set_DORig as the inverse collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_CAVda", Storage="_Ref_CAVda", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public CAVda Ref_CAVda {
			get {
				return this._Ref_CAVda.Entity;
			}
			set {
				CAVda previousValue = this._Ref_CAVda.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CAVda.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CAVda");
					if ((previousValue != null)) {
						this._Ref_CAVda.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_CAVda.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						this._Cd_CAVda = value.Cd_CAVda;
					}
					else {
						this._Cd_CAVda = default(string);
					}
					this.SendPropertyChanged("Ref_CAVda");
				}
			}
		}

		/// <summary>
		/// Optional link to CF through Cd_CF. Setting the same already-loaded CF again does
		/// nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public CF Ref_CF {
			get {
				return this._Ref_CF.Entity;
			}
			set {
				CF previousValue = this._Ref_CF.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CF");
					if ((previousValue != null)) {
						this._Ref_CF.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						this._Cd_CF = value.Cd_CF;
					}
					else {
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}

		/// <summary>
		/// Optional link to CGConto through Cd_CGConto, maintained in that account's Set_DORig.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public CGConto Ref_CGConto {
			get {
				return this._Ref_CGConto.Entity;
			}
			set {
				CGConto previousValue = this._Ref_CGConto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CGConto");
					if ((previousValue != null)) {
						this._Ref_CGConto.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else {
						this._Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}

		/// <summary>
		/// A second CGConto role, keyed by RR_Cd_CGConto. The inverse collection is
		/// Set_DORig_RR_Cd_CGConto, so the two account links of one row stay in separate
		/// collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoRig_RR_Cd_CGConto", Storage="_Ref_RR_Cd_CGConto", ThisKey="RR_Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public CGConto Ref_RR_Cd_CGConto {
			get {
				return this._Ref_RR_Cd_CGConto.Entity;
			}
			set {
				CGConto previousValue = this._Ref_RR_Cd_CGConto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_RR_Cd_CGConto");
					if ((previousValue != null)) {
						this._Ref_RR_Cd_CGConto.Entity = null;
						previousValue.Set_DORig_RR_Cd_CGConto.Remove(this);
					}
					this._Ref_RR_Cd_CGConto.Entity = value;
					if ((value != null)) {
						value.Set_DORig_RR_Cd_CGConto.Add(this);
						this._RR_Cd_CGConto = value.Cd_CGConto;
					}
					else {
						this._RR_Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_RR_Cd_CGConto");
				}
			}
		}

		/// <summary>
		/// Optional link to DO through Cd_DO. The code is copied from the parent when assigned and
		/// reset to null when cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_DO", Storage="_Ref_DO", ThisKey="Cd_DO", OtherKey="Cd_DO", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public DO Ref_DO {
			get {
				return this._Ref_DO.Entity;
			}
			set {
				DO previousValue = this._Ref_DO.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DO.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_DO");
					if ((previousValue != null)) {
						this._Ref_DO.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_DO.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						this._Cd_DO = value.Cd_DO;
					}
					else {
						this._Cd_DO = default(string);
					}
					this.SendPropertyChanged("Ref_DO");
				}
			}
		}

		/// <summary>
		/// Optional link to DODB through the nullable integer Id_DODB. Clearing it resets the key
		/// to null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_DoDB", Storage="_Ref_DODB", ThisKey="Id_DODB", OtherKey="Id_DODB", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public DODB Ref_DODB {
			get {
				return this._Ref_DODB.Entity;
			}
			set {
				DODB previousValue = this._Ref_DODB.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DODB.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_DODB");
					if ((previousValue != null)) {
						this._Ref_DODB.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_DODB.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						this._Id_DODB = value.Id_DODB;
					}
					else {
						this._Id_DODB = default(int?);
					}
					this.SendPropertyChanged("Ref_DODB");
				}
			}
		}

		/// <summary>
		/// Self-reference to another DORig row through Id_DORig_Evade. The referenced row lists
		/// this one in its own Set_DORig_Evade.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_DORig", Storage="_Ref_DORig_Evade", ThisKey="Id_DORig_Evade", OtherKey="Id_DORig", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public DORig Ref_DORig_Evade {
			get {
				return this._Ref_DORig_Evade.Entity;
			}
			set {
				// The key copied is the other row's Id_DORig, taken at the moment of assignment.
				DORig previousValue = this._Ref_DORig_Evade.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DORig_Evade.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_DORig_Evade");
					if ((previousValue != null)) {
						this._Ref_DORig_Evade.Entity = null;
						previousValue.Set_DORig_Evade.Remove(this);
					}
					this._Ref_DORig_Evade.Entity = value;
					if ((value != null)) {
						value.Set_DORig_Evade.Add(this);
						this._Id_DORig_Evade = value.Id_DORig;
					}
					else {
						this._Id_DORig_Evade = default(int?);
					}
					this.SendPropertyChanged("Ref_DORig_Evade");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public DOSottoCommessa Ref_DOSottoCommessa {
			get {
				return this._Ref_DOSottoCommessa.Entity;
			}
			set {
				DOSottoCommessa previousValue = this._Ref_DOSottoCommessa.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_DOSottoCommessa");
					if ((previousValue != null)) {
						this._Ref_DOSottoCommessa.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_DOSottoCommessa.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						this._Cd_DOSottoCommessa = value.Cd_DOSottoCommessa;
					}
					else {
						this._Cd_DOSottoCommessa = default(string);
					}
					this.SendPropertyChanged("Ref_DOSottoCommessa");
				}
			}
		}

		/// <summary>
		/// The only link declared non-nullable here. DeleteOnNull tells LINQ to SQL to delete this
		/// row on submit when the link is set to null, and DeleteRule records a cascading delete
		/// from DOTes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=false)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public DOTes Ref_DOTes {
			get {
				return this._Ref_DOTes.Entity;
			}
			set {
				DOTes previousValue = this._Ref_DOTes.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOTes.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_DOTes");
					if ((previousValue != null)) {
						this._Ref_DOTes.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_DOTes.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						this._Id_DOTes = value.Id_DOTes;
					}
					else {
						this._Id_DOTes = default(int);
					}
					this.SendPropertyChanged("Ref_DOTes");
				}
			}
		}

		/// <summary>
		/// Optional link to LS, where this row's Cd_LS_C matches LS.Cd_LS. The inverse collection
		/// on the list is Set_DORig_C.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_LS_C", Storage="_Ref_LS_C", ThisKey="Cd_LS_C", OtherKey="Cd_LS", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public LS Ref_LS_C {
			get {
				return this._Ref_LS_C.Entity;
			}
			set {
				LS previousValue = this._Ref_LS_C.Entity;
				if (((previousValue != value) 
							|| (this._Ref_LS_C.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_LS_C");
					if ((previousValue != null)) {
						this._Ref_LS_C.Entity = null;
						previousValue.Set_DORig_C.Remove(this);
					}
					this._Ref_LS_C.Entity = value;
					if ((value != null)) {
						value.Set_DORig_C.Add(this);
						this._Cd_LS_C = value.Cd_LS;
					}
					else {
						this._Cd_LS_C = default(string);
					}
					this.SendPropertyChanged("Ref_LS_C");
				}
			}
		}

		/// <summary>
		/// Optional link to LSArticolo through the nullable Id_LSArticolo. Clearing it resets the
		/// id to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_LSArticolo", Storage="_Ref_LSArticolo", ThisKey="Id_LSArticolo", OtherKey="Id_LSArticolo", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public LSArticolo Ref_LSArticolo {
			get {
				return this._Ref_LSArticolo.Entity;
			}
			set {
				LSArticolo previousValue = this._Ref_LSArticolo.Entity;
				if (((previousValue != value) 
							|| (this._Ref_LSArticolo.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_LSArticolo");
					if ((previousValue != null)) {
						this._Ref_LSArticolo.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_LSArticolo.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						this._Id_LSArticolo = value.Id_LSArticolo;
					}
					else {
						this._Id_LSArticolo = default(int?);
					}
					this.SendPropertyChanged("Ref_LSArticolo");
				}
			}
		}

		/// <summary>
		/// Optional link to LSScaglione through the nullable Id_LSScaglione, maintained in that
		/// record's Set_DORig.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_LSScaglione", Storage="_Ref_LSScaglione", ThisKey="Id_LSScaglione", OtherKey="Id_LSScaglione", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::Newtonsoft.Json.JsonIgnore()]
		public LSScaglione Ref_LSScaglione {
			get {
				return this._Ref_LSScaglione.Entity;
			}
			set {
				// Uses the same detach-then-attach sequence as the other links; when cleared,
				// Id_LSScaglione becomes null.
				LSScaglione previousValue = this._Ref_LSScaglione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_LSScaglione.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_LSScaglione");
					if ((previousValue != null)) {
						this._Ref_LSScaglione.Entity = null;
						previousValue.Set_DORig.Remove(this);
					}
					this._Ref_LSScaglione.Entity = value;
					if ((value != null)) {
						value.Set_DORig.Add(this);
						this._Id_LSScaglione = value.Id_LSScaglione;
					}
					else {
						this._Id_LSScaglione = default(int?);
					}
					this.SendPropertyChanged("Ref_LSScaglione");
				}
			}
		}
	}
}
