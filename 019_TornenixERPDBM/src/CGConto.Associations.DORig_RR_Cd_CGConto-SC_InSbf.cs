/*
 * Exposes on the CGConto account entity the LINQ to SQL one-to-many links whose child rows point
 * back to this account's Cd_CGConto key through one of their own columns. Each link uses the same
 * pattern. An attribute-mapped EntitySet property returns a backing field, and its setter copies a
 * sequence into that field with Assign. Private attach and detach methods set or clear the
 * matching back-reference on a single child. FactoringConfig, Impostazione, RBCausaleConto,
 * ReverseCharge, RRTes and SC are each linked more than once, each link keyed on a different child
 * column, so one account can appear in several sets of the same child type.
 */
using Tornenix.DBM;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	///  CGConto entity class.
	/// </summary>
	public partial class CGConto : DbmEntity
    {


        /// <summary>
        /// Maps the DORig rows whose RR_Cd_CGConto member equals this account's Cd_CGConto. ThisKey
        /// names the member on CGConto and OtherKey names the member on DORig. Storage makes LINQ
        /// to SQL read and write the _Set_DORig_RR_Cd_CGConto field directly, so materializing the
        /// relation does not run this property's setter. For example, an account whose Cd_CGConto
        /// is A01 collects the DORig rows whose RR_Cd_CGConto is A01.
        /// </summary>
        [Association(Name = "FK_DoRig_RR_Cd_CGConto", Storage = "_Set_DORig_RR_Cd_CGConto", ThisKey = "Cd_CGConto", OtherKey = "RR_Cd_CGConto")]
        public EntitySet<DORig> Set_DORig_RR_Cd_CGConto
        {
            // Hands out the live EntitySet, not a snapshot. With deferred loading enabled, LINQ to
            // SQL fills it from the database on first enumeration. Adding or removing items
            // through it changes which rows reference this account when changes are submitted.
            get
            {
                return this._Set_DORig_RR_Cd_CGConto;
            }
            // Assign empties the existing set and adds the given entities rather than replacing
            // the field. The same EntitySet instance, with whatever add and remove callbacks it
            // was built with, stays in place. Every entity that leaves or enters therefore passes
            // through the set's normal remove and add path.
            set
            {
                this._Set_DORig_RR_Cd_CGConto.Assign(value);
            }
        }


        /// <summary>
        /// Has the Action&lt;DORig&gt; shape that an EntitySet accepts as its add callback. It
        /// points the child's back-reference at this account, so both ends of the link agree after
        /// an item is added to the set.
        /// </summary>
        private void attach_DORig_RR_Cd_CGConto(DORig entity)
        {
            // The changing notification is raised on this account, not on the child, and names the
            // child's reference property. It fires before the assignment, so listeners still see
            // the state from before the change.
            this.SendPropertyChanging("Ref_RR_Cd_CGConto");
            entity.Ref_RR_Cd_CGConto = this;
        }

        /// <summary>
        /// Counterpart of the attach method, run when a DORig leaves the set. It only clears the
        /// child's back-reference on this link and does not remove the child row itself.
        /// </summary>
        private void detach_DORig_RR_Cd_CGConto(DORig entity)
        {
            this.SendPropertyChanging("Ref_RR_Cd_CGConto");
            entity.Ref_RR_Cd_CGConto = null;
        }



        /// <summary>
        /// Links DORigSpesa rows through a child member that is also named Cd_CGConto, so both keys
        /// in the attribute carry the same name.
        /// </summary>
        [Association(Name = "FK_DORigSpesa_CGConto", Storage = "_Set_DORigSpesa", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<DORigSpesa> Set_DORigSpesa
        {
            get
            {
                return this._Set_DORigSpesa;
            }
            set
            {
                this._Set_DORigSpesa.Assign(value);
            }
        }


        /// <summary>
        /// Sets only the child's Ref_CGConto, the reference that belongs to the
        /// FK_DORigSpesa_CGConto link.
        /// </summary>
        private void attach_DORigSpesa(DORigSpesa entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Nulling Ref_CGConto detaches the child from this account on this link only.
        /// </summary>
        private void detach_DORigSpesa(DORigSpesa entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }



        /// <summary>
        /// Links DOSpesa rows by their Cd_CGConto member. It follows the same property, attach and
        /// detach shape as the DORigSpesa link above it.
        /// </summary>
        [Association(Name = "FK_DOSpesa_CGConto", Storage = "_Set_DOSpesa", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<DOSpesa> Set_DOSpesa
        {
            get
            {
                return this._Set_DOSpesa;
            }
            set
            {
                this._Set_DOSpesa.Assign(value);
            }
        }


        /// <summary>
        /// Keeps the DOSpesa side consistent when a DOSpesa is added to this account's set.
        /// </summary>
        private void attach_DOSpesa(DOSpesa entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        private void detach_DOSpesa(DOSpesa entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }



        /// <summary>
        /// Links F24CreditiDebiti rows by a child member named Cd_CGConto. It is the first of four
        /// F24 links whose keys have identical names on both sides.
        /// </summary>
        [Association(Name = "FK_F24CreditiDebiti_CGConto", Storage = "_Set_F24CreditiDebiti", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<F24CreditiDebiti> Set_F24CreditiDebiti
        {
            get
            {
                return this._Set_F24CreditiDebiti;
            }
            set
            {
                this._Set_F24CreditiDebiti.Assign(value);
            }
        }


        /// <summary>
        /// Points the F24CreditiDebiti child's Ref_CGConto back at this account after it enters the
        /// set.
        /// </summary>
        private void attach_F24CreditiDebiti(F24CreditiDebiti entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        private void detach_F24CreditiDebiti(F24CreditiDebiti entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }



        /// <summary>
        /// Links F24DelegaEnte rows by their Cd_CGConto member and uses the same Assign-based
        /// setter as the other sets.
        /// </summary>
        [Association(Name = "FK_F24DelegaEnte_CGConto", Storage = "_Set_F24DelegaEnte", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<F24DelegaEnte> Set_F24DelegaEnte
        {
            get
            {
                return this._Set_F24DelegaEnte;
            }
            set
            {
                this._Set_F24DelegaEnte.Assign(value);
            }
        }


        /// <summary>
        /// The notification comes before the reference assignment, in the same order as every
        /// attach method in this class.
        /// </summary>
        private void attach_F24DelegaEnte(F24DelegaEnte entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        private void detach_F24DelegaEnte(F24DelegaEnte entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }



        /// <summary>
        /// Links F24DelegaErario rows by their Cd_CGConto member. The getter and setter work
        /// directly on the _Set_F24DelegaErario field.
        /// </summary>
        [Association(Name = "FK_F24DelegaErario_CGConto", Storage = "_Set_F24DelegaErario", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<F24DelegaErario> Set_F24DelegaErario
        {
            get
            {
                return this._Set_F24DelegaErario;
            }
            set
            {
                this._Set_F24DelegaErario.Assign(value);
            }
        }


        /// <summary>
        /// Back-links a F24DelegaErario child to this account when it is added.
        /// </summary>
        private void attach_F24DelegaErario(F24DelegaErario entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        private void detach_F24DelegaErario(F24DelegaErario entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }



        /// <summary>
        /// Links F24DelegaInps rows by their Cd_CGConto member. It is the last of the four F24
        /// links.
        /// </summary>
        [Association(Name = "FK_F24DelegaInps_CGConto", Storage = "_Set_F24DelegaInps", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<F24DelegaInps> Set_F24DelegaInps
        {
            get
            {
                return this._Set_F24DelegaInps;
            }
            set
            {
                this._Set_F24DelegaInps.Assign(value);
            }
        }


        private void attach_F24DelegaInps(F24DelegaInps entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears the F24DelegaInps child's Ref_CGConto when the child is removed from this set.
        /// </summary>
        private void detach_F24DelegaInps(F24DelegaInps entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }



        /// <summary>
        /// First of six links to FactoringConfig, each on a different child member. If a
        /// FactoringConfig row names this same account in several of its columns, it appears in
        /// several of these sets at once. Each pair of attach and detach methods touches only its
        /// own reference property. This one matches on Cd_CGConto_Commissioni.
        /// </summary>
        [Association(Name = "FK_FactoringConfig_Cd_CGConto_Commissioni", Storage = "_Set_FactoringConfig_Commissioni", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Commissioni")]
        public EntitySet<FactoringConfig> Set_FactoringConfig_Commissioni
        {
            get
            {
                return this._Set_FactoringConfig_Commissioni;
            }
            set
            {
                this._Set_FactoringConfig_Commissioni.Assign(value);
            }
        }


        /// <summary>
        /// Sets only Ref_CGConto_Commissioni. The child's other five account references are left as
        /// they were.
        /// </summary>
        private void attach_FactoringConfig_Commissioni(FactoringConfig entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Commissioni");
            entity.Ref_CGConto_Commissioni = this;
        }

        /// <summary>
        /// Clearing Ref_CGConto_Commissioni does not affect the same child's membership in the
        /// other FactoringConfig sets.
        /// </summary>
        private void detach_FactoringConfig_Commissioni(FactoringConfig entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Commissioni");
            entity.Ref_CGConto_Commissioni = null;
        }



        /// <summary>
        /// Second FactoringConfig link, matched on the child's Cd_CGConto_CreditoFactor member.
        /// </summary>
        [Association(Name = "FK_FactoringConfig_Cd_CGConto_CreditoFactor", Storage = "_Set_FactoringConfig_CreditoFactor", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_CreditoFactor")]
        public EntitySet<FactoringConfig> Set_FactoringConfig_CreditoFactor
        {
            get
            {
                return this._Set_FactoringConfig_CreditoFactor;
            }
            set
            {
                this._Set_FactoringConfig_CreditoFactor.Assign(value);
            }
        }


        /// <summary>
        /// Updates only the CreditoFactor reference on the child.
        /// </summary>
        private void attach_FactoringConfig_CreditoFactor(FactoringConfig entity)
        {
            this.SendPropertyChanging("Ref_CGConto_CreditoFactor");
            entity.Ref_CGConto_CreditoFactor = this;
        }

        private void detach_FactoringConfig_CreditoFactor(FactoringConfig entity)
        {
            this.SendPropertyChanging("Ref_CGConto_CreditoFactor");
            entity.Ref_CGConto_CreditoFactor = null;
        }



        /// <summary>
        /// Third FactoringConfig link, matched on Cd_CGConto_DebitoFactor. An account can be the
        /// credit account of one configuration and the debit account of another, so it appears in
        /// both sets.
        /// </summary>
        [Association(Name = "FK_FactoringConfig_Cd_CGConto_DebitoFactor", Storage = "_Set_FactoringConfig_DebitoFactor", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_DebitoFactor")]
        public EntitySet<FactoringConfig> Set_FactoringConfig_DebitoFactor
        {
            get
            {
                return this._Set_FactoringConfig_DebitoFactor;
            }
            set
            {
                this._Set_FactoringConfig_DebitoFactor.Assign(value);
            }
        }


        /// <summary>
        /// Updates only the DebitoFactor reference on the child.
        /// </summary>
        private void attach_FactoringConfig_DebitoFactor(FactoringConfig entity)
        {
            this.SendPropertyChanging("Ref_CGConto_DebitoFactor");
            entity.Ref_CGConto_DebitoFactor = this;
        }

        private void detach_FactoringConfig_DebitoFactor(FactoringConfig entity)
        {
            this.SendPropertyChanging("Ref_CGConto_DebitoFactor");
            entity.Ref_CGConto_DebitoFactor = null;
        }



        /// <summary>
        /// Fourth FactoringConfig link, matched on Cd_CGConto_Interessi.
        /// </summary>
        [Association(Name = "FK_FactoringConfig_Cd_CGConto_Interessi", Storage = "_Set_FactoringConfig_Interessi", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Interessi")]
        public EntitySet<FactoringConfig> Set_FactoringConfig_Interessi
        {
            get
            {
                return this._Set_FactoringConfig_Interessi;
            }
            set
            {
                this._Set_FactoringConfig_Interessi.Assign(value);
            }
        }


        /// <summary>
        /// Updates only the Interessi reference on the child.
        /// </summary>
        private void attach_FactoringConfig_Interessi(FactoringConfig entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Interessi");
            entity.Ref_CGConto_Interessi = this;
        }

        private void detach_FactoringConfig_Interessi(FactoringConfig entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Interessi");
            entity.Ref_CGConto_Interessi = null;
        }



        /// <summary>
        /// Fifth FactoringConfig link, matched on Cd_CGConto_SistemaRischi_A. It pairs with the _D
        /// link below, which uses its own child member.
        /// </summary>
        [Association(Name = "FK_FactoringConfig_Cd_CGConto_SistemaRischi_A", Storage = "_Set_FactoringConfig_SistemaRischi_A", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_SistemaRischi_A")]
        public EntitySet<FactoringConfig> Set_FactoringConfig_SistemaRischi_A
        {
            get
            {
                return this._Set_FactoringConfig_SistemaRischi_A;
            }
            set
            {
                this._Set_FactoringConfig_SistemaRischi_A.Assign(value);
            }
        }


        /// <summary>
        /// Updates only the SistemaRischi_A reference on the child.
        /// </summary>
        private void attach_FactoringConfig_SistemaRischi_A(FactoringConfig entity)
        {
            this.SendPropertyChanging("Ref_CGConto_SistemaRischi_A");
            entity.Ref_CGConto_SistemaRischi_A = this;
        }

        private void detach_FactoringConfig_SistemaRischi_A(FactoringConfig entity)
        {
            this.SendPropertyChanging("Ref_CGConto_SistemaRischi_A");
            entity.Ref_CGConto_SistemaRischi_A = null;
        }



        /// <summary>
        /// Sixth and last FactoringConfig link, matched on Cd_CGConto_SistemaRischi_D.
        /// </summary>
        [Association(Name = "FK_FactoringConfig_Cd_CGConto_SistemaRischi_D", Storage = "_Set_FactoringConfig_SistemaRischi_D", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_SistemaRischi_D")]
        public EntitySet<FactoringConfig> Set_FactoringConfig_SistemaRischi_D
        {
            get
            {
                return this._Set_FactoringConfig_SistemaRischi_D;
            }
            set
            {
                this._Set_FactoringConfig_SistemaRischi_D.Assign(value);
            }
        }


        private void attach_FactoringConfig_SistemaRischi_D(FactoringConfig entity)
        {
            this.SendPropertyChanging("Ref_CGConto_SistemaRischi_D");
            entity.Ref_CGConto_SistemaRischi_D = this;
        }

        /// <summary>
        /// Clears only the SistemaRischi_D reference on the child.
        /// </summary>
        private void detach_FactoringConfig_SistemaRischi_D(FactoringConfig entity)
        {
            this.SendPropertyChanging("Ref_CGConto_SistemaRischi_D");
            entity.Ref_CGConto_SistemaRischi_D = null;
        }



        /// <summary>
        /// Links FFTipologia rows through their Cd_CGConto_CostoRicavo member. The association name
        /// carries no column suffix, but the property, storage field and back-reference all use the
        /// CostoRicavo suffix.
        /// </summary>
        [Association(Name = "FK_FFTipologia_CGConto", Storage = "_Set_FFTipologia_CostoRicavo", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_CostoRicavo")]
        public EntitySet<FFTipologia> Set_FFTipologia_CostoRicavo
        {
            get
            {
                return this._Set_FFTipologia_CostoRicavo;
            }
            set
            {
                this._Set_FFTipologia_CostoRicavo.Assign(value);
            }
        }


        /// <summary>
        /// Points the child's Ref_CGConto_CostoRicavo at this account.
        /// </summary>
        private void attach_FFTipologia_CostoRicavo(FFTipologia entity)
        {
            this.SendPropertyChanging("Ref_CGConto_CostoRicavo");
            entity.Ref_CGConto_CostoRicavo = this;
        }

        private void detach_FFTipologia_CostoRicavo(FFTipologia entity)
        {
            this.SendPropertyChanging("Ref_CGConto_CostoRicavo");
            entity.Ref_CGConto_CostoRicavo = null;
        }



        /// <summary>
        /// First of four Impostazione links, numbered 1 to 4. Each matches a child member with the
        /// same suffix, here Cd_CGConto_1, so Set_Impostazione_N holds the rows whose Cd_CGConto_N
        /// equals this account's code.
        /// </summary>
        [Association(Name = "FK_Impostazione_CGConto_1", Storage = "_Set_Impostazione_1", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_1")]
        public EntitySet<Impostazione> Set_Impostazione_1
        {
            get
            {
                return this._Set_Impostazione_1;
            }
            set
            {
                this._Set_Impostazione_1.Assign(value);
            }
        }


        /// <summary>
        /// Sets only Ref_CGConto_1. The numbered suffix in each method must match the one in its
        /// property and child member.
        /// </summary>
        private void attach_Impostazione_1(Impostazione entity)
        {
            this.SendPropertyChanging("Ref_CGConto_1");
            entity.Ref_CGConto_1 = this;
        }

        private void detach_Impostazione_1(Impostazione entity)
        {
            this.SendPropertyChanging("Ref_CGConto_1");
            entity.Ref_CGConto_1 = null;
        }



        /// <summary>
        /// Second Impostazione link, on the child's Cd_CGConto_2.
        /// </summary>
        [Association(Name = "FK_Impostazione_CGConto_2", Storage = "_Set_Impostazione_2", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_2")]
        public EntitySet<Impostazione> Set_Impostazione_2
        {
            get
            {
                return this._Set_Impostazione_2;
            }
            set
            {
                this._Set_Impostazione_2.Assign(value);
            }
        }


        /// <summary>
        /// Sets only Ref_CGConto_2 on the child.
        /// </summary>
        private void attach_Impostazione_2(Impostazione entity)
        {
            this.SendPropertyChanging("Ref_CGConto_2");
            entity.Ref_CGConto_2 = this;
        }

        private void detach_Impostazione_2(Impostazione entity)
        {
            this.SendPropertyChanging("Ref_CGConto_2");
            entity.Ref_CGConto_2 = null;
        }



        /// <summary>
        /// Third Impostazione link, on the child's Cd_CGConto_3.
        /// </summary>
        [Association(Name = "FK_Impostazione_CGConto_3", Storage = "_Set_Impostazione_3", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_3")]
        public EntitySet<Impostazione> Set_Impostazione_3
        {
            get
            {
                return this._Set_Impostazione_3;
            }
            set
            {
                this._Set_Impostazione_3.Assign(value);
            }
        }


        /// <summary>
        /// Sets only Ref_CGConto_3 on the child.
        /// </summary>
        private void attach_Impostazione_3(Impostazione entity)
        {
            this.SendPropertyChanging("Ref_CGConto_3");
            entity.Ref_CGConto_3 = this;
        }

        private void detach_Impostazione_3(Impostazione entity)
        {
            this.SendPropertyChanging("Ref_CGConto_3");
            entity.Ref_CGConto_3 = null;
        }



        /// <summary>
        /// Fourth Impostazione link, on the child's Cd_CGConto_4.
        /// </summary>
        [Association(Name = "FK_Impostazione_CGConto_4", Storage = "_Set_Impostazione_4", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_4")]
        public EntitySet<Impostazione> Set_Impostazione_4
        {
            get
            {
                return this._Set_Impostazione_4;
            }
            set
            {
                this._Set_Impostazione_4.Assign(value);
            }
        }


        private void attach_Impostazione_4(Impostazione entity)
        {
            this.SendPropertyChanging("Ref_CGConto_4");
            entity.Ref_CGConto_4 = this;
        }

        /// <summary>
        /// Clears only Ref_CGConto_4 on the child.
        /// </summary>
        private void detach_Impostazione_4(Impostazione entity)
        {
            this.SendPropertyChanging("Ref_CGConto_4");
            entity.Ref_CGConto_4 = null;
        }



        /// <summary>
        /// Links ParcR rows through a member spelled CD_CGContoParc, with an uppercase D, while
        /// this side uses Cd_CGConto. OtherKey is resolved against ParcR's members, so it has to be
        /// written exactly as the member is named there.
        /// </summary>
        [Association(Name = "FK_ParcR_CD_CGContoParc", Storage = "_Set_ParcRParc", ThisKey = "Cd_CGConto", OtherKey = "CD_CGContoParc")]
        public EntitySet<ParcR> Set_ParcRParc
        {
            get
            {
                return this._Set_ParcRParc;
            }
            set
            {
                this._Set_ParcRParc.Assign(value);
            }
        }


        /// <summary>
        /// Sets the child's Ref_CGContoParc, the reference that goes with CD_CGContoParc.
        /// </summary>
        private void attach_ParcRParc(ParcR entity)
        {
            this.SendPropertyChanging("Ref_CGContoParc");
            entity.Ref_CGContoParc = this;
        }

        private void detach_ParcRParc(ParcR entity)
        {
            this.SendPropertyChanging("Ref_CGContoParc");
            entity.Ref_CGContoParc = null;
        }



        /// <summary>
        /// Links ParcRConto rows through their CD_CGContoParc member. This is the same key name as
        /// the ParcR link, but on a different child type.
        /// </summary>
        [Association(Name = "FK_ParcRConto_CD_CGContoParc", Storage = "_Set_ParcRContoParc", ThisKey = "Cd_CGConto", OtherKey = "CD_CGContoParc")]
        public EntitySet<ParcRConto> Set_ParcRContoParc
        {
            get
            {
                return this._Set_ParcRContoParc;
            }
            set
            {
                this._Set_ParcRContoParc.Assign(value);
            }
        }


        /// <summary>
        /// Points the ParcRConto child's Ref_CGContoParc at this account.
        /// </summary>
        private void attach_ParcRContoParc(ParcRConto entity)
        {
            this.SendPropertyChanging("Ref_CGContoParc");
            entity.Ref_CGContoParc = this;
        }

        private void detach_ParcRContoParc(ParcRConto entity)
        {
            this.SendPropertyChanging("Ref_CGContoParc");
            entity.Ref_CGContoParc = null;
        }



        /// <summary>
        /// Links PGRata rows through their Cd_CGConto_Spese member.
        /// </summary>
        [Association(Name = "FK_PGRata_CGConto_Spese", Storage = "_Set_PGRata_Spese", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Spese")]
        public EntitySet<PGRata> Set_PGRata_Spese
        {
            get
            {
                return this._Set_PGRata_Spese;
            }
            set
            {
                this._Set_PGRata_Spese.Assign(value);
            }
        }


        /// <summary>
        /// Sets only Ref_CGConto_Spese on the PGRata child.
        /// </summary>
        private void attach_PGRata_Spese(PGRata entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Spese");
            entity.Ref_CGConto_Spese = this;
        }

        private void detach_PGRata_Spese(PGRata entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Spese");
            entity.Ref_CGConto_Spese = null;
        }



        /// <summary>
        /// First of three RBCausaleConto links. It matches the plain Cd_CGConto member, while the
        /// other two use CD_CGConto_DifA and CD_CGConto_DifD.
        /// </summary>
        [Association(Name = "FK_RBCausaleConto_CD_CGConto", Storage = "_Set_RBCausaleConto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<RBCausaleConto> Set_RBCausaleConto
        {
            get
            {
                return this._Set_RBCausaleConto;
            }
            set
            {
                this._Set_RBCausaleConto.Assign(value);
            }
        }


        /// <summary>
        /// Sets the child's plain Ref_CGConto and leaves its DifA and DifD references untouched.
        /// </summary>
        private void attach_RBCausaleConto(RBCausaleConto entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        private void detach_RBCausaleConto(RBCausaleConto entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }



        /// <summary>
        /// Second RBCausaleConto link, on the child's CD_CGConto_DifA member, spelled with an
        /// uppercase D.
        /// </summary>
        [Association(Name = "FK_RBCausaleConto_CD_CGConto_DifA", Storage = "_Set_RBCausaleConto_DifA", ThisKey = "Cd_CGConto", OtherKey = "CD_CGConto_DifA")]
        public EntitySet<RBCausaleConto> Set_RBCausaleConto_DifA
        {
            get
            {
                return this._Set_RBCausaleConto_DifA;
            }
            set
            {
                this._Set_RBCausaleConto_DifA.Assign(value);
            }
        }


        /// <summary>
        /// Sets only Ref_CGConto_DifA on the child.
        /// </summary>
        private void attach_RBCausaleConto_DifA(RBCausaleConto entity)
        {
            this.SendPropertyChanging("Ref_CGConto_DifA");
            entity.Ref_CGConto_DifA = this;
        }

        private void detach_RBCausaleConto_DifA(RBCausaleConto entity)
        {
            this.SendPropertyChanging("Ref_CGConto_DifA");
            entity.Ref_CGConto_DifA = null;
        }



        /// <summary>
        /// Third RBCausaleConto link, on CD_CGConto_DifD.
        /// </summary>
        [Association(Name = "FK_RBCausaleConto_CD_CGConto_DifD", Storage = "_Set_RBCausaleConto_DifD", ThisKey = "Cd_CGConto", OtherKey = "CD_CGConto_DifD")]
        public EntitySet<RBCausaleConto> Set_RBCausaleConto_DifD
        {
            get
            {
                return this._Set_RBCausaleConto_DifD;
            }
            set
            {
                this._Set_RBCausaleConto_DifD.Assign(value);
            }
        }


        /// <summary>
        /// Sets only Ref_CGConto_DifD on the child.
        /// </summary>
        private void attach_RBCausaleConto_DifD(RBCausaleConto entity)
        {
            this.SendPropertyChanging("Ref_CGConto_DifD");
            entity.Ref_CGConto_DifD = this;
        }

        private void detach_RBCausaleConto_DifD(RBCausaleConto entity)
        {
            this.SendPropertyChanging("Ref_CGConto_DifD");
            entity.Ref_CGConto_DifD = null;
        }



        /// <summary>
        /// First of three ReverseCharge links, each on its own Iva member. This one uses
        /// Cd_CGConto_Iva_Acq.
        /// </summary>
        [Association(Name = "FK_ReverseCharge_CGConto_Iva_Acq", Storage = "_Set_ReverseCharge_Iva_Acq", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Iva_Acq")]
        public EntitySet<ReverseCharge> Set_ReverseCharge_Iva_Acq
        {
            get
            {
                return this._Set_ReverseCharge_Iva_Acq;
            }
            set
            {
                this._Set_ReverseCharge_Iva_Acq.Assign(value);
            }
        }


        /// <summary>
        /// Sets only Ref_CGConto_Iva_Acq on the child.
        /// </summary>
        private void attach_ReverseCharge_Iva_Acq(ReverseCharge entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Iva_Acq");
            entity.Ref_CGConto_Iva_Acq = this;
        }

        private void detach_ReverseCharge_Iva_Acq(ReverseCharge entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Iva_Acq");
            entity.Ref_CGConto_Iva_Acq = null;
        }



        /// <summary>
        /// Second ReverseCharge link, on Cd_CGConto_Iva_CC.
        /// </summary>
        [Association(Name = "FK_ReverseCharge_CGConto_Iva_CC", Storage = "_Set_ReverseCharge_Iva_CC", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Iva_CC")]
        public EntitySet<ReverseCharge> Set_ReverseCharge_Iva_CC
        {
            get
            {
                return this._Set_ReverseCharge_Iva_CC;
            }
            set
            {
                this._Set_ReverseCharge_Iva_CC.Assign(value);
            }
        }


        /// <summary>
        /// Sets only Ref_CGConto_Iva_CC on the child.
        /// </summary>
        private void attach_ReverseCharge_Iva_CC(ReverseCharge entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Iva_CC");
            entity.Ref_CGConto_Iva_CC = this;
        }

        private void detach_ReverseCharge_Iva_CC(ReverseCharge entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Iva_CC");
            entity.Ref_CGConto_Iva_CC = null;
        }



        /// <summary>
        /// Third ReverseCharge link, on Cd_CGConto_Iva_Ven.
        /// </summary>
        [Association(Name = "FK_ReverseCharge_CGConto_Iva_Ven", Storage = "_Set_ReverseCharge_Iva_Ven", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Iva_Ven")]
        public EntitySet<ReverseCharge> Set_ReverseCharge_Iva_Ven
        {
            get
            {
                return this._Set_ReverseCharge_Iva_Ven;
            }
            set
            {
                this._Set_ReverseCharge_Iva_Ven.Assign(value);
            }
        }


        /// <summary>
        /// Sets only Ref_CGConto_Iva_Ven on the child.
        /// </summary>
        private void attach_ReverseCharge_Iva_Ven(ReverseCharge entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Iva_Ven");
            entity.Ref_CGConto_Iva_Ven = this;
        }

        private void detach_ReverseCharge_Iva_Ven(ReverseCharge entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Iva_Ven");
            entity.Ref_CGConto_Iva_Ven = null;
        }



        /// <summary>
        /// Links RRConfig rows by a child member named Cd_CGConto.
        /// </summary>
        [Association(Name = "FK_RRConfig_Cd_CGConto", Storage = "_Set_RRConfig", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<RRConfig> Set_RRConfig
        {
            get
            {
                return this._Set_RRConfig;
            }
            set
            {
                this._Set_RRConfig.Assign(value);
            }
        }


        /// <summary>
        /// Points the RRConfig child's Ref_CGConto at this account.
        /// </summary>
        private void attach_RRConfig(RRConfig entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        private void detach_RRConfig(RRConfig entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }



        /// <summary>
        /// Links RRInfra rows through their Cd_CGContoRett member.
        /// </summary>
        [Association(Name = "FK_RRInfra_Cd_CGContoRett", Storage = "_Set_RRInfraRett", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGContoRett")]
        public EntitySet<RRInfra> Set_RRInfraRett
        {
            get
            {
                return this._Set_RRInfraRett;
            }
            set
            {
                this._Set_RRInfraRett.Assign(value);
            }
        }


        /// <summary>
        /// Sets the child's Ref_CGContoRett, the reference that goes with Cd_CGContoRett.
        /// </summary>
        private void attach_RRInfraRett(RRInfra entity)
        {
            this.SendPropertyChanging("Ref_CGContoRett");
            entity.Ref_CGContoRett = this;
        }

        private void detach_RRInfraRett(RRInfra entity)
        {
            this.SendPropertyChanging("Ref_CGContoRett");
            entity.Ref_CGContoRett = null;
        }



        /// <summary>
        /// First of two RRTes links. This one matches the child's plain Cd_CGConto member.
        /// </summary>
        [Association(Name = "FK_RRTes_Cd_CGConto", Storage = "_Set_RRTes", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
        public EntitySet<RRTes> Set_RRTes
        {
            get
            {
                return this._Set_RRTes;
            }
            set
            {
                this._Set_RRTes.Assign(value);
            }
        }


        /// <summary>
        /// Sets only the plain Ref_CGConto on the RRTes child.
        /// </summary>
        private void attach_RRTes(RRTes entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        private void detach_RRTes(RRTes entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }



        /// <summary>
        /// Second RRTes link, on the child's RR_Cd_CGConto member. It has the same shape as the
        /// DORig link at the top, so an RRTes row can sit in both RRTes sets.
        /// </summary>
        [Association(Name = "FK_RRTes_RR_Cd_CGConto", Storage = "_Set_RRTes_RR_Cd_CGConto", ThisKey = "Cd_CGConto", OtherKey = "RR_Cd_CGConto")]
        public EntitySet<RRTes> Set_RRTes_RR_Cd_CGConto
        {
            get
            {
                return this._Set_RRTes_RR_Cd_CGConto;
            }
            set
            {
                this._Set_RRTes_RR_Cd_CGConto.Assign(value);
            }
        }


        /// <summary>
        /// Sets only Ref_RR_Cd_CGConto on the RRTes child, leaving its plain Ref_CGConto as it was.
        /// </summary>
        private void attach_RRTes_RR_Cd_CGConto(RRTes entity)
        {
            this.SendPropertyChanging("Ref_RR_Cd_CGConto");
            entity.Ref_RR_Cd_CGConto = this;
        }

        private void detach_RRTes_RR_Cd_CGConto(RRTes entity)
        {
            this.SendPropertyChanging("Ref_RR_Cd_CGConto");
            entity.Ref_RR_Cd_CGConto = null;
        }



        /// <summary>
        /// First of three SC links. It matches the child's Cd_CGConto_Banca member, although the
        /// property, storage field and back-reference are all suffixed Incasso.
        /// </summary>
        [Association(Name = "FK_SC_CGConto_Incasso", Storage = "_Set_SC_Incasso", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_Banca")]
        public EntitySet<SC> Set_SC_Incasso
        {
            get
            {
                return this._Set_SC_Incasso;
            }
            set
            {
                this._Set_SC_Incasso.Assign(value);
            }
        }


        /// <summary>
        /// Sets the child's Ref_CGConto_Incasso, the reference tied to the Cd_CGConto_Banca key in
        /// the attribute above.
        /// </summary>
        private void attach_SC_Incasso(SC entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Incasso");
            entity.Ref_CGConto_Incasso = this;
        }

        private void detach_SC_Incasso(SC entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Incasso");
            entity.Ref_CGConto_Incasso = null;
        }



        /// <summary>
        /// Second SC link, on the child's Cd_CGConto_InPortafoglio member.
        /// </summary>
        [Association(Name = "FK_SC_CGConto_InPortafoglio", Storage = "_Set_SC_InPortafoglio", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_InPortafoglio")]
        public EntitySet<SC> Set_SC_InPortafoglio
        {
            get
            {
                return this._Set_SC_InPortafoglio;
            }
            set
            {
                this._Set_SC_InPortafoglio.Assign(value);
            }
        }


        /// <summary>
        /// Sets only Ref_CGConto_InPortafoglio on the SC child.
        /// </summary>
        private void attach_SC_InPortafoglio(SC entity)
        {
            this.SendPropertyChanging("Ref_CGConto_InPortafoglio");
            entity.Ref_CGConto_InPortafoglio = this;
        }

        private void detach_SC_InPortafoglio(SC entity)
        {
            this.SendPropertyChanging("Ref_CGConto_InPortafoglio");
            entity.Ref_CGConto_InPortafoglio = null;
        }



        /// <summary>
        /// Third SC link, on the child's Cd_CGConto_InSbf member.
        /// </summary>
        [Association(Name = "FK_SC_CGConto_InSbf", Storage = "_Set_SC_InSbf", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto_InSbf")]
        public EntitySet<SC> Set_SC_InSbf
        {
            get
            {
                return this._Set_SC_InSbf;
            }
            set
            {
                this._Set_SC_InSbf.Assign(value);
            }
        }


        /// <summary>
        /// Points the SC child's Ref_CGConto_InSbf at this account when it is added to the set.
        /// </summary>
        private void attach_SC_InSbf(SC entity)
        {
            // Raises the changing notification before the child's reference is reassigned, as in
            // every other attach method here.
            this.SendPropertyChanging("Ref_CGConto_InSbf");
            entity.Ref_CGConto_InSbf = this;
        }

     }
}
