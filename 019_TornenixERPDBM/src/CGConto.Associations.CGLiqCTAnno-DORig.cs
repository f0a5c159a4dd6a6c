/*
 * Maps the CGConto entity to the child rows whose foreign-key columns hold its Cd_CGConto code,
 * through LINQ to SQL association attributes on EntitySet properties. Each association pairs a set
 * property with an attach and a detach method. The attach method calls SendPropertyChanging on
 * this account with the name of the child's reference property, then points that property at this
 * account. The detach method does the same but sets the reference to null. When a child type
 * refers to the account through several columns (CGMovR, CRConf, CS, CSGruppo, DOIva), each column
 * gets its own set and its own callback pair, so every link is kept apart from the others.
 */
namespace Tornenix.ERP.DBM
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System;

    /// <summary>
    /// Conti Generali
    /// </summary>
    public partial class CGConto : global::Tornenix.DBM.DbmEntity
    {
        /// <summary>
        /// Links a CGContoParc row to this account through its Ref_CGContoTrans reference. The
        /// detach_CGContoParcTrans method below undoes this. The string given to
        /// SendPropertyChanging names the same reference property that the next line assigns, so
        /// the notice and the change refer to the same link.
        /// </summary>
        private void attach_CGContoParcTrans(global::Tornenix.ERP.DBM.CGContoParc entity)
        {
            // Runs before the assignment, so the change notice is raised while the row still holds
            // its old reference.
            this.SendPropertyChanging("Ref_CGContoTrans");
            entity.Ref_CGContoTrans = this;
        }

        /// <summary>
        /// Clears the CGContoParc row's Ref_CGContoTrans link. Only that reference is set to null;
        /// the row's other properties are not touched here.
        /// </summary>
        private void detach_CGContoParcTrans(global::Tornenix.ERP.DBM.CGContoParc entity)
        {
            this.SendPropertyChanging("Ref_CGContoTrans");
            entity.Ref_CGContoTrans = null;
        }

        /// <summary>
        /// ThisKey and OtherKey pair this account's Cd_CGConto with CGLiqCTAnno.Cd_CGConto, so the
        /// set stands for every CGLiqCTAnno row whose Cd_CGConto equals this account's code.
        /// Storage names the backing field that LINQ to SQL reads and writes directly, bypassing
        /// the property.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqCTAnno_CGConto", Storage="_Set_CGLiqCTAnno", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto")]
        public global::System.Data.Linq.EntitySet<CGLiqCTAnno> Set_CGLiqCTAnno
        {
            get
            {
                // Returns the backing EntitySet itself, not a copy, so a caller that adds or
                // removes rows acts on the same set this association maps.
                return this._Set_CGLiqCTAnno;
            }
            set
            {
                // Assign moves value's rows into the existing EntitySet instead of replacing the
                // field. The object named by Storage therefore stays the one in use, along with
                // anything it was built with.
                this._Set_CGLiqCTAnno.Assign(value);
            }
        }

        /// <summary>
        /// Counterpart of Set_CGLiqCTAnno, matched by name. It points the CGLiqCTAnno row's
        /// Ref_CGConto at this account, after raising the change notice under that property's name.
        /// </summary>
        private void attach_CGLiqCTAnno(global::Tornenix.ERP.DBM.CGLiqCTAnno entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears the row's Ref_CGConto, leaving the CGLiqCTAnno row with no account on that
        /// reference.
        /// </summary>
        private void detach_CGLiqCTAnno(global::Tornenix.ERP.DBM.CGLiqCTAnno entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// First of two associations to CGMovR. This one follows CGMovR.Cd_CGConto and the next
        /// follows RR_Cd_CGConto. A CGMovR row whose Cd_CGConto and RR_Cd_CGConto both equal this
        /// account's code belongs to both sets.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGConto", Storage="_Set_CGMovR", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto")]
        public global::System.Data.Linq.EntitySet<CGMovR> Set_CGMovR
        {
            get
            {
                return this._Set_CGMovR;
            }
            set
            {
                // Replaces the rows in the existing set rather than swapping in the caller's
                // collection.
                this._Set_CGMovR.Assign(value);
            }
        }

        /// <summary>
        /// Sets only Ref_CGConto on the CGMovR row; its Ref_RR_Cd_CGConto link is handled by the
        /// separate pair below.
        /// </summary>
        private void attach_CGMovR(global::Tornenix.ERP.DBM.CGMovR entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Setting Ref_CGConto to null leaves the row's RR link unchanged, so detaching from
        /// Set_CGMovR does not remove the row from Set_CGMovR_RR_Cd_CGConto.
        /// </summary>
        private void detach_CGMovR(global::Tornenix.ERP.DBM.CGMovR entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// Maps CGMovR.RR_Cd_CGConto to this account's Cd_CGConto. Its callbacks use
        /// Ref_RR_Cd_CGConto rather than Ref_CGConto, so the two links on one CGMovR row change
        /// independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_RR_Cd_CGConto", Storage="_Set_CGMovR_RR_Cd_CGConto", ThisKey="Cd_CGConto", OtherKey="RR_Cd_CGConto")]
        public global::System.Data.Linq.EntitySet<CGMovR> Set_CGMovR_RR_Cd_CGConto
        {
            get
            {
                return this._Set_CGMovR_RR_Cd_CGConto;
            }
            set
            {
                this._Set_CGMovR_RR_Cd_CGConto.Assign(value);
            }
        }

        /// <summary>
        /// Points the CGMovR row's RR reference at this account. The notice name Ref_RR_Cd_CGConto
        /// matches the property set on the next line.
        /// </summary>
        private void attach_CGMovR_RR_Cd_CGConto(global::Tornenix.ERP.DBM.CGMovR entity)
        {
            this.SendPropertyChanging("Ref_RR_Cd_CGConto");
            entity.Ref_RR_Cd_CGConto = this;
        }

        /// <summary>
        /// Clears only the RR reference. With the example above, a row linked on both columns keeps
        /// its Ref_CGConto link after this call.
        /// </summary>
        private void detach_CGMovR_RR_Cd_CGConto(global::Tornenix.ERP.DBM.CGMovR entity)
        {
            this.SendPropertyChanging("Ref_RR_Cd_CGConto");
            entity.Ref_RR_Cd_CGConto = null;
        }

        /// <summary>
        /// Pairs this account's Cd_CGConto with CGMovT.Cd_CGConto. It is a single association, so
        /// CGMovT rows have only the Ref_CGConto reference back to this account.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_CGConto", Storage="_Set_CGMovT", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto")]
        public global::System.Data.Linq.EntitySet<CGMovT> Set_CGMovT
        {
            get
            {
                return this._Set_CGMovT;
            }
            set
            {
                this._Set_CGMovT.Assign(value);
            }
        }

        /// <summary>
        /// Links a CGMovT row to this account through Ref_CGConto.
        /// </summary>
        private void attach_CGMovT(global::Tornenix.ERP.DBM.CGMovT entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears a CGMovT row's Ref_CGConto.
        /// </summary>
        private void detach_CGMovT(global::Tornenix.ERP.DBM.CGMovT entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// Covers CGRicVoceConto rows whose Cd_CGConto equals this account's code.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGRicVoceConto_CGConto", Storage="_Set_CGRicVoceConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto")]
        public global::System.Data.Linq.EntitySet<CGRicVoceConto> Set_CGRicVoceConto
        {
            get
            {
                return this._Set_CGRicVoceConto;
            }
            set
            {
                this._Set_CGRicVoceConto.Assign(value);
            }
        }

        /// <summary>
        /// Points the CGRicVoceConto row's Ref_CGConto at this account.
        /// </summary>
        private void attach_CGRicVoceConto(global::Tornenix.ERP.DBM.CGRicVoceConto entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Sets the CGRicVoceConto row's Ref_CGConto to null.
        /// </summary>
        private void detach_CGRicVoceConto(global::Tornenix.ERP.DBM.CGRicVoceConto entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// First of six associations to CRConf, one per column: Cd_CGConto_Incasso, _Iva,
        /// _IvaNonRiscossoOmaggio, _Merce, _NonRiscossoOmaggio and _Vendita. A CRConf row whose six
        /// columns all hold this account's code appears in all six sets, each with its own
        /// reference property.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CRConf_Cd_CGConto_Incasso", Storage="_Set_CRConf_Incasso", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Incasso")]
        public global::System.Data.Linq.EntitySet<CRConf> Set_CRConf_Incasso
        {
            get
            {
                return this._Set_CRConf_Incasso;
            }
            set
            {
                this._Set_CRConf_Incasso.Assign(value);
            }
        }

        /// <summary>
        /// Sets only Ref_CGConto_Incasso. The other five CRConf references are handled by their own
        /// attach methods.
        /// </summary>
        private void attach_CRConf_Incasso(global::Tornenix.ERP.DBM.CRConf entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Incasso");
            entity.Ref_CGConto_Incasso = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_Incasso alone; any other CRConf links to this account remain.
        /// </summary>
        private void detach_CRConf_Incasso(global::Tornenix.ERP.DBM.CRConf entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Incasso");
            entity.Ref_CGConto_Incasso = null;
        }

        /// <summary>
        /// Follows CRConf.Cd_CGConto_Iva. It is separate from the IvaNonRiscossoOmaggio association
        /// further on, although both names contain Iva.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CRConf_Cd_CGConto_Iva", Storage="_Set_CRConf_Iva", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Iva")]
        public global::System.Data.Linq.EntitySet<CRConf> Set_CRConf_Iva
        {
            get
            {
                return this._Set_CRConf_Iva;
            }
            set
            {
                this._Set_CRConf_Iva.Assign(value);
            }
        }

        /// <summary>
        /// Points CRConf.Ref_CGConto_Iva at this account.
        /// </summary>
        private void attach_CRConf_Iva(global::Tornenix.ERP.DBM.CRConf entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Iva");
            entity.Ref_CGConto_Iva = this;
        }

        /// <summary>
        /// Clears CRConf.Ref_CGConto_Iva.
        /// </summary>
        private void detach_CRConf_Iva(global::Tornenix.ERP.DBM.CRConf entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Iva");
            entity.Ref_CGConto_Iva = null;
        }

        /// <summary>
        /// Follows CRConf.Cd_CGConto_IvaNonRiscossoOmaggio. Its Storage field and callbacks are
        /// distinct from those of the NonRiscossoOmaggio association below.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CRConf_Cd_CGConto_IvaNonRiscossoOmaggio", Storage="_Set_CRConf_IvaNonRiscossoOmaggio", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_IvaNonRiscossoOmaggio")]
        public global::System.Data.Linq.EntitySet<CRConf> Set_CRConf_IvaNonRiscossoOmaggio
        {
            get
            {
                return this._Set_CRConf_IvaNonRiscossoOmaggio;
            }
            set
            {
                this._Set_CRConf_IvaNonRiscossoOmaggio.Assign(value);
            }
        }

        /// <summary>
        /// Points Ref_CGConto_IvaNonRiscossoOmaggio at this account. The notice name and the
        /// assigned property must name the same reference for the notice to describe this change.
        /// </summary>
        private void attach_CRConf_IvaNonRiscossoOmaggio(global::Tornenix.ERP.DBM.CRConf entity)
        {
            this.SendPropertyChanging("Ref_CGConto_IvaNonRiscossoOmaggio");
            entity.Ref_CGConto_IvaNonRiscossoOmaggio = this;
        }

        /// <summary>
        /// Clears Ref_CGConto_IvaNonRiscossoOmaggio.
        /// </summary>
        private void detach_CRConf_IvaNonRiscossoOmaggio(global::Tornenix.ERP.DBM.CRConf entity)
        {
            this.SendPropertyChanging("Ref_CGConto_IvaNonRiscossoOmaggio");
            entity.Ref_CGConto_IvaNonRiscossoOmaggio = null;
        }

        /// <summary>
        /// Follows CRConf.Cd_CGConto_Merce.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CRConf_Cd_CGConto_Merce", Storage="_Set_CRConf_Merce", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Merce")]
        public global::System.Data.Linq.EntitySet<CRConf> Set_CRConf_Merce
        {
            get
            {
                return this._Set_CRConf_Merce;
            }
            set
            {
                this._Set_CRConf_Merce.Assign(value);
            }
        }

        /// <summary>
        /// Points CRConf.Ref_CGConto_Merce at this account.
        /// </summary>
        private void attach_CRConf_Merce(global::Tornenix.ERP.DBM.CRConf entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Merce");
            entity.Ref_CGConto_Merce = this;
        }

        /// <summary>
        /// Clears CRConf.Ref_CGConto_Merce.
        /// </summary>
        private void detach_CRConf_Merce(global::Tornenix.ERP.DBM.CRConf entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Merce");
            entity.Ref_CGConto_Merce = null;
        }

        /// <summary>
        /// Follows CRConf.Cd_CGConto_NonRiscossoOmaggio. This is a different column from
        /// Cd_CGConto_IvaNonRiscossoOmaggio, so a row can link to different accounts through the
        /// two.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CRConf_Cd_CGConto_NonRiscossoOmaggio", Storage="_Set_CRConf_NonRiscossoOmaggio", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_NonRiscossoOmaggio")]
        public global::System.Data.Linq.EntitySet<CRConf> Set_CRConf_NonRiscossoOmaggio
        {
            get
            {
                return this._Set_CRConf_NonRiscossoOmaggio;
            }
            set
            {
                this._Set_CRConf_NonRiscossoOmaggio.Assign(value);
            }
        }

        /// <summary>
        /// Points CRConf.Ref_CGConto_NonRiscossoOmaggio at this account.
        /// </summary>
        private void attach_CRConf_NonRiscossoOmaggio(global::Tornenix.ERP.DBM.CRConf entity)
        {
            this.SendPropertyChanging("Ref_CGConto_NonRiscossoOmaggio");
            entity.Ref_CGConto_NonRiscossoOmaggio = this;
        }

        /// <summary>
        /// Clears CRConf.Ref_CGConto_NonRiscossoOmaggio.
        /// </summary>
        private void detach_CRConf_NonRiscossoOmaggio(global::Tornenix.ERP.DBM.CRConf entity)
        {
            this.SendPropertyChanging("Ref_CGConto_NonRiscossoOmaggio");
            entity.Ref_CGConto_NonRiscossoOmaggio = null;
        }

        /// <summary>
        /// Last of the six CRConf associations; it follows Cd_CGConto_Vendita.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CRConf_Cd_CGConto_Vendita", Storage="_Set_CRConf_Vendita", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Vendita")]
        public global::System.Data.Linq.EntitySet<CRConf> Set_CRConf_Vendita
        {
            get
            {
                return this._Set_CRConf_Vendita;
            }
            set
            {
                this._Set_CRConf_Vendita.Assign(value);
            }
        }

        /// <summary>
        /// Points CRConf.Ref_CGConto_Vendita at this account.
        /// </summary>
        private void attach_CRConf_Vendita(global::Tornenix.ERP.DBM.CRConf entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Vendita");
            entity.Ref_CGConto_Vendita = this;
        }

        /// <summary>
        /// Clears CRConf.Ref_CGConto_Vendita.
        /// </summary>
        private void detach_CRConf_Vendita(global::Tornenix.ERP.DBM.CRConf entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Vendita");
            entity.Ref_CGConto_Vendita = null;
        }

        /// <summary>
        /// Covers CRInca rows whose Cd_CGConto equals this account's code.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CRInca_CGConto", Storage="_Set_CRInca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto")]
        public global::System.Data.Linq.EntitySet<CRInca> Set_CRInca
        {
            get
            {
                return this._Set_CRInca;
            }
            set
            {
                this._Set_CRInca.Assign(value);
            }
        }

        /// <summary>
        /// Links a CRInca row through Ref_CGConto.
        /// </summary>
        private void attach_CRInca(global::Tornenix.ERP.DBM.CRInca entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Sets a CRInca row's Ref_CGConto to null.
        /// </summary>
        private void detach_CRInca(global::Tornenix.ERP.DBM.CRInca entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// Covers CRRepa rows whose Cd_CGConto equals this account's code.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CRRepa_CGConto", Storage="_Set_CRRepa", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto")]
        public global::System.Data.Linq.EntitySet<CRRepa> Set_CRRepa
        {
            get
            {
                return this._Set_CRRepa;
            }
            set
            {
                this._Set_CRRepa.Assign(value);
            }
        }

        /// <summary>
        /// Links a CRRepa row through Ref_CGConto.
        /// </summary>
        private void attach_CRRepa(global::Tornenix.ERP.DBM.CRRepa entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Sets a CRRepa row's Ref_CGConto to null.
        /// </summary>
        private void detach_CRRepa(global::Tornenix.ERP.DBM.CRRepa entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// First of twelve associations to CS, each on its own Cd_CGConto_* column. From Anticipati
        /// through RiservaAnticipato, every one has a matching Ref_CGConto_* property on CS. One CS
        /// row can therefore refer to up to twelve accounts, and appear in several sets of this
        /// account if some of those columns hold the same code.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CS_CGConto_Anticipati", Storage="_Set_CS_Anticipati", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Anticipati")]
        public global::System.Data.Linq.EntitySet<CS> Set_CS_Anticipati
        {
            get
            {
                return this._Set_CS_Anticipati;
            }
            set
            {
                this._Set_CS_Anticipati.Assign(value);
            }
        }

        /// <summary>
        /// Sets only CS.Ref_CGConto_Anticipati; the other eleven CS references stay as they are.
        /// </summary>
        private void attach_CS_Anticipati(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Anticipati");
            entity.Ref_CGConto_Anticipati = this;
        }

        /// <summary>
        /// Clears CS.Ref_CGConto_Anticipati.
        /// </summary>
        private void detach_CS_Anticipati(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Anticipati");
            entity.Ref_CGConto_Anticipati = null;
        }

        /// <summary>
        /// Follows CS.Cd_CGConto_Contributo.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CS_Cd_CGConto_Contributo", Storage="_Set_CS_Contributo", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Contributo")]
        public global::System.Data.Linq.EntitySet<CS> Set_CS_Contributo
        {
            get
            {
                return this._Set_CS_Contributo;
            }
            set
            {
                this._Set_CS_Contributo.Assign(value);
            }
        }

        /// <summary>
        /// Points CS.Ref_CGConto_Contributo at this account.
        /// </summary>
        private void attach_CS_Contributo(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Contributo");
            entity.Ref_CGConto_Contributo = this;
        }

        /// <summary>
        /// Clears CS.Ref_CGConto_Contributo.
        /// </summary>
        private void detach_CS_Contributo(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Contributo");
            entity.Ref_CGConto_Contributo = null;
        }

        /// <summary>
        /// Follows CS.Cd_CGConto_CostoAnticipati. It is a different column from
        /// Cd_CGConto_Anticipati, so the two sets can hold different CS rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CS_CGConto_CostoAnticipati", Storage="_Set_CS_CostoAnticipati", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_CostoAnticipati")]
        public global::System.Data.Linq.EntitySet<CS> Set_CS_CostoAnticipati
        {
            get
            {
                return this._Set_CS_CostoAnticipati;
            }
            set
            {
                this._Set_CS_CostoAnticipati.Assign(value);
            }
        }

        /// <summary>
        /// Points CS.Ref_CGConto_CostoAnticipati at this account.
        /// </summary>
        private void attach_CS_CostoAnticipati(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_CostoAnticipati");
            entity.Ref_CGConto_CostoAnticipati = this;
        }

        /// <summary>
        /// Clears CS.Ref_CGConto_CostoAnticipati.
        /// </summary>
        private void detach_CS_CostoAnticipati(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_CostoAnticipati");
            entity.Ref_CGConto_CostoAnticipati = null;
        }

        /// <summary>
        /// Follows CS.Cd_CGConto_CostoIndeducibile.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CS_CGConto_CostoIndeducibile", Storage="_Set_CS_CostoIndeducibile", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_CostoIndeducibile")]
        public global::System.Data.Linq.EntitySet<CS> Set_CS_CostoIndeducibile
        {
            get
            {
                return this._Set_CS_CostoIndeducibile;
            }
            set
            {
                this._Set_CS_CostoIndeducibile.Assign(value);
            }
        }

        /// <summary>
        /// Points CS.Ref_CGConto_CostoIndeducibile at this account.
        /// </summary>
        private void attach_CS_CostoIndeducibile(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_CostoIndeducibile");
            entity.Ref_CGConto_CostoIndeducibile = this;
        }

        /// <summary>
        /// Clears CS.Ref_CGConto_CostoIndeducibile.
        /// </summary>
        private void detach_CS_CostoIndeducibile(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_CostoIndeducibile");
            entity.Ref_CGConto_CostoIndeducibile = null;
        }

        /// <summary>
        /// Follows CS.Cd_CGConto_CostoOrdinari. CSGruppo has a column with the same name, but that
        /// association uses a separate set further on.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CS_CGConto_CostoOrdinari", Storage="_Set_CS_CostoOrdinari", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_CostoOrdinari")]
        public global::System.Data.Linq.EntitySet<CS> Set_CS_CostoOrdinari
        {
            get
            {
                return this._Set_CS_CostoOrdinari;
            }
            set
            {
                this._Set_CS_CostoOrdinari.Assign(value);
            }
        }

        /// <summary>
        /// Points CS.Ref_CGConto_CostoOrdinari at this account.
        /// </summary>
        private void attach_CS_CostoOrdinari(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_CostoOrdinari");
            entity.Ref_CGConto_CostoOrdinari = this;
        }

        /// <summary>
        /// Clears CS.Ref_CGConto_CostoOrdinari.
        /// </summary>
        private void detach_CS_CostoOrdinari(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_CostoOrdinari");
            entity.Ref_CGConto_CostoOrdinari = null;
        }

        /// <summary>
        /// Follows CS.Cd_CGConto_CredImp.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CS_Cd_CGConto_CredImp", Storage="_Set_CS_CredImp", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_CredImp")]
        public global::System.Data.Linq.EntitySet<CS> Set_CS_CredImp
        {
            get
            {
                return this._Set_CS_CredImp;
            }
            set
            {
                this._Set_CS_CredImp.Assign(value);
            }
        }

        /// <summary>
        /// Points CS.Ref_CGConto_CredImp at this account.
        /// </summary>
        private void attach_CS_CredImp(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_CredImp");
            entity.Ref_CGConto_CredImp = this;
        }

        /// <summary>
        /// Clears CS.Ref_CGConto_CredImp.
        /// </summary>
        private void detach_CS_CredImp(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_CredImp");
            entity.Ref_CGConto_CredImp = null;
        }

        /// <summary>
        /// Follows CS.Cd_CGConto_Immobilizzazioni.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CS_CGConto_Immobilizzazioni", Storage="_Set_CS_Immobilizzazioni", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Immobilizzazioni")]
        public global::System.Data.Linq.EntitySet<CS> Set_CS_Immobilizzazioni
        {
            get
            {
                return this._Set_CS_Immobilizzazioni;
            }
            set
            {
                this._Set_CS_Immobilizzazioni.Assign(value);
            }
        }

        /// <summary>
        /// Points CS.Ref_CGConto_Immobilizzazioni at this account.
        /// </summary>
        private void attach_CS_Immobilizzazioni(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Immobilizzazioni");
            entity.Ref_CGConto_Immobilizzazioni = this;
        }

        /// <summary>
        /// Clears CS.Ref_CGConto_Immobilizzazioni.
        /// </summary>
        private void detach_CS_Immobilizzazioni(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Immobilizzazioni");
            entity.Ref_CGConto_Immobilizzazioni = null;
        }

        /// <summary>
        /// Follows CS.Cd_CGConto_MinusValenza. The PlusValenza association below uses a different
        /// column and set.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CS_CGConto_MinusValenza", Storage="_Set_CS_MinusValenza", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_MinusValenza")]
        public global::System.Data.Linq.EntitySet<CS> Set_CS_MinusValenza
        {
            get
            {
                return this._Set_CS_MinusValenza;
            }
            set
            {
                this._Set_CS_MinusValenza.Assign(value);
            }
        }

        /// <summary>
        /// Points CS.Ref_CGConto_MinusValenza at this account.
        /// </summary>
        private void attach_CS_MinusValenza(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_MinusValenza");
            entity.Ref_CGConto_MinusValenza = this;
        }

        /// <summary>
        /// Clears CS.Ref_CGConto_MinusValenza.
        /// </summary>
        private void detach_CS_MinusValenza(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_MinusValenza");
            entity.Ref_CGConto_MinusValenza = null;
        }

        /// <summary>
        /// Follows CS.Cd_CGConto_Ordinari. This is separate from CostoOrdinari, so a CS row can
        /// name different accounts in the two columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CS_CGConto_Ordinari", Storage="_Set_CS_Ordinari", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Ordinari")]
        public global::System.Data.Linq.EntitySet<CS> Set_CS_Ordinari
        {
            get
            {
                return this._Set_CS_Ordinari;
            }
            set
            {
                this._Set_CS_Ordinari.Assign(value);
            }
        }

        /// <summary>
        /// Points CS.Ref_CGConto_Ordinari at this account.
        /// </summary>
        private void attach_CS_Ordinari(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Ordinari");
            entity.Ref_CGConto_Ordinari = this;
        }

        /// <summary>
        /// Clears CS.Ref_CGConto_Ordinari.
        /// </summary>
        private void detach_CS_Ordinari(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Ordinari");
            entity.Ref_CGConto_Ordinari = null;
        }

        /// <summary>
        /// Follows CS.Cd_CGConto_PlusValenza.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CS_CGConto_PlusValenza", Storage="_Set_CS_PlusValenza", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_PlusValenza")]
        public global::System.Data.Linq.EntitySet<CS> Set_CS_PlusValenza
        {
            get
            {
                return this._Set_CS_PlusValenza;
            }
            set
            {
                this._Set_CS_PlusValenza.Assign(value);
            }
        }

        /// <summary>
        /// Points CS.Ref_CGConto_PlusValenza at this account.
        /// </summary>
        private void attach_CS_PlusValenza(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_PlusValenza");
            entity.Ref_CGConto_PlusValenza = this;
        }

        /// <summary>
        /// Clears CS.Ref_CGConto_PlusValenza.
        /// </summary>
        private void detach_CS_PlusValenza(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_PlusValenza");
            entity.Ref_CGConto_PlusValenza = null;
        }

        /// <summary>
        /// Follows CS.Cd_CGConto_Risconto.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CS_Cd_CGConto_Risconto", Storage="_Set_CS_Risconto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Risconto")]
        public global::System.Data.Linq.EntitySet<CS> Set_CS_Risconto
        {
            get
            {
                return this._Set_CS_Risconto;
            }
            set
            {
                this._Set_CS_Risconto.Assign(value);
            }
        }

        /// <summary>
        /// Points CS.Ref_CGConto_Risconto at this account.
        /// </summary>
        private void attach_CS_Risconto(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Risconto");
            entity.Ref_CGConto_Risconto = this;
        }

        /// <summary>
        /// Clears CS.Ref_CGConto_Risconto.
        /// </summary>
        private void detach_CS_Risconto(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Risconto");
            entity.Ref_CGConto_Risconto = null;
        }

        /// <summary>
        /// The twelfth CS association; it follows Cd_CGConto_RiservaAnticipato.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CS_CGConto_RiservaAnticipato", Storage="_Set_CS_RiservaAnticipato", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_RiservaAnticipato")]
        public global::System.Data.Linq.EntitySet<CS> Set_CS_RiservaAnticipato
        {
            get
            {
                return this._Set_CS_RiservaAnticipato;
            }
            set
            {
                this._Set_CS_RiservaAnticipato.Assign(value);
            }
        }

        /// <summary>
        /// Points CS.Ref_CGConto_RiservaAnticipato at this account.
        /// </summary>
        private void attach_CS_RiservaAnticipato(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_RiservaAnticipato");
            entity.Ref_CGConto_RiservaAnticipato = this;
        }

        /// <summary>
        /// Clears CS.Ref_CGConto_RiservaAnticipato.
        /// </summary>
        private void detach_CS_RiservaAnticipato(global::Tornenix.ERP.DBM.CS entity)
        {
            this.SendPropertyChanging("Ref_CGConto_RiservaAnticipato");
            entity.Ref_CGConto_RiservaAnticipato = null;
        }

        /// <summary>
        /// First of five associations to CSGruppo. They reuse CS column names (CostoOrdinari,
        /// Immobilizzazioni, MinusValenza, Ordinari, PlusValenza) but are separate sets with
        /// CSGruppo callbacks, so Set_CSGruppo_CostoOrdinari and Set_CS_CostoOrdinari never share
        /// rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSGruppo_CGConto_CostoOrdinari", Storage="_Set_CSGruppo_CostoOrdinari", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_CostoOrdinari")]
        public global::System.Data.Linq.EntitySet<CSGruppo> Set_CSGruppo_CostoOrdinari
        {
            get
            {
                return this._Set_CSGruppo_CostoOrdinari;
            }
            set
            {
                this._Set_CSGruppo_CostoOrdinari.Assign(value);
            }
        }

        /// <summary>
        /// Sets CSGruppo.Ref_CGConto_CostoOrdinari. The parameter type is CSGruppo, which keeps
        /// this method apart from the CS method of the same suffix.
        /// </summary>
        private void attach_CSGruppo_CostoOrdinari(global::Tornenix.ERP.DBM.CSGruppo entity)
        {
            this.SendPropertyChanging("Ref_CGConto_CostoOrdinari");
            entity.Ref_CGConto_CostoOrdinari = this;
        }

        /// <summary>
        /// Clears CSGruppo.Ref_CGConto_CostoOrdinari.
        /// </summary>
        private void detach_CSGruppo_CostoOrdinari(global::Tornenix.ERP.DBM.CSGruppo entity)
        {
            this.SendPropertyChanging("Ref_CGConto_CostoOrdinari");
            entity.Ref_CGConto_CostoOrdinari = null;
        }

        /// <summary>
        /// Follows CSGruppo.Cd_CGConto_Immobilizzazioni.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSGruppo_CGConto_Immobilizzazioni", Storage="_Set_CSGruppo_Immobilizzazioni", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Immobilizzazioni")]
        public global::System.Data.Linq.EntitySet<CSGruppo> Set_CSGruppo_Immobilizzazioni
        {
            get
            {
                return this._Set_CSGruppo_Immobilizzazioni;
            }
            set
            {
                this._Set_CSGruppo_Immobilizzazioni.Assign(value);
            }
        }

        /// <summary>
        /// Points CSGruppo.Ref_CGConto_Immobilizzazioni at this account.
        /// </summary>
        private void attach_CSGruppo_Immobilizzazioni(global::Tornenix.ERP.DBM.CSGruppo entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Immobilizzazioni");
            entity.Ref_CGConto_Immobilizzazioni = this;
        }

        /// <summary>
        /// Clears CSGruppo.Ref_CGConto_Immobilizzazioni.
        /// </summary>
        private void detach_CSGruppo_Immobilizzazioni(global::Tornenix.ERP.DBM.CSGruppo entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Immobilizzazioni");
            entity.Ref_CGConto_Immobilizzazioni = null;
        }

        /// <summary>
        /// Follows CSGruppo.Cd_CGConto_MinusValenza.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSGruppo_CGConto_MinusValenza", Storage="_Set_CSGruppo_MinusValenza", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_MinusValenza")]
        public global::System.Data.Linq.EntitySet<CSGruppo> Set_CSGruppo_MinusValenza
        {
            get
            {
                return this._Set_CSGruppo_MinusValenza;
            }
            set
            {
                this._Set_CSGruppo_MinusValenza.Assign(value);
            }
        }

        /// <summary>
        /// Points CSGruppo.Ref_CGConto_MinusValenza at this account.
        /// </summary>
        private void attach_CSGruppo_MinusValenza(global::Tornenix.ERP.DBM.CSGruppo entity)
        {
            this.SendPropertyChanging("Ref_CGConto_MinusValenza");
            entity.Ref_CGConto_MinusValenza = this;
        }

        /// <summary>
        /// Clears CSGruppo.Ref_CGConto_MinusValenza.
        /// </summary>
        private void detach_CSGruppo_MinusValenza(global::Tornenix.ERP.DBM.CSGruppo entity)
        {
            this.SendPropertyChanging("Ref_CGConto_MinusValenza");
            entity.Ref_CGConto_MinusValenza = null;
        }

        /// <summary>
        /// Follows CSGruppo.Cd_CGConto_Ordinari.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSGruppo_CGConto_Ordinari", Storage="_Set_CSGruppo_Ordinari", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Ordinari")]
        public global::System.Data.Linq.EntitySet<CSGruppo> Set_CSGruppo_Ordinari
        {
            get
            {
                return this._Set_CSGruppo_Ordinari;
            }
            set
            {
                this._Set_CSGruppo_Ordinari.Assign(value);
            }
        }

        /// <summary>
        /// Points CSGruppo.Ref_CGConto_Ordinari at this account.
        /// </summary>
        private void attach_CSGruppo_Ordinari(global::Tornenix.ERP.DBM.CSGruppo entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Ordinari");
            entity.Ref_CGConto_Ordinari = this;
        }

        /// <summary>
        /// Clears CSGruppo.Ref_CGConto_Ordinari.
        /// </summary>
        private void detach_CSGruppo_Ordinari(global::Tornenix.ERP.DBM.CSGruppo entity)
        {
            this.SendPropertyChanging("Ref_CGConto_Ordinari");
            entity.Ref_CGConto_Ordinari = null;
        }

        /// <summary>
        /// Last CSGruppo association; it follows Cd_CGConto_PlusValenza.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSGruppo_CGConto_PlusValenza", Storage="_Set_CSGruppo_PlusValenza", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_PlusValenza")]
        public global::System.Data.Linq.EntitySet<CSGruppo> Set_CSGruppo_PlusValenza
        {
            get
            {
                return this._Set_CSGruppo_PlusValenza;
            }
            set
            {
                this._Set_CSGruppo_PlusValenza.Assign(value);
            }
        }

        /// <summary>
        /// Points CSGruppo.Ref_CGConto_PlusValenza at this account.
        /// </summary>
        private void attach_CSGruppo_PlusValenza(global::Tornenix.ERP.DBM.CSGruppo entity)
        {
            this.SendPropertyChanging("Ref_CGConto_PlusValenza");
            entity.Ref_CGConto_PlusValenza = this;
        }

        /// <summary>
        /// Clears CSGruppo.Ref_CGConto_PlusValenza.
        /// </summary>
        private void detach_CSGruppo_PlusValenza(global::Tornenix.ERP.DBM.CSGruppo entity)
        {
            this.SendPropertyChanging("Ref_CGConto_PlusValenza");
            entity.Ref_CGConto_PlusValenza = null;
        }

        /// <summary>
        /// First of two DOIva associations, as with CGMovR. This one follows DOIva.Cd_CGConto and
        /// the next follows RR_Cd_CGConto, so one DOIva row can be in both sets.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOIva_CGConto", Storage="_Set_DOIva", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto")]
        public global::System.Data.Linq.EntitySet<DOIva> Set_DOIva
        {
            get
            {
                return this._Set_DOIva;
            }
            set
            {
                this._Set_DOIva.Assign(value);
            }
        }

        /// <summary>
        /// Sets only DOIva.Ref_CGConto; the row's RR reference is handled by the separate pair
        /// below.
        /// </summary>
        private void attach_DOIva(global::Tornenix.ERP.DBM.DOIva entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Clears DOIva.Ref_CGConto and leaves Ref_RR_Cd_CGConto in place.
        /// </summary>
        private void detach_DOIva(global::Tornenix.ERP.DBM.DOIva entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }

        /// <summary>
        /// Maps DOIva.RR_Cd_CGConto to this account's code. The constraint Name differs in form
        /// from the Storage field name, but only Storage is used to locate the backing field.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOIva_RR_CGConto", Storage="_Set_DOIva_RR_Cd_CGConto", ThisKey="Cd_CGConto", OtherKey="RR_Cd_CGConto")]
        public global::System.Data.Linq.EntitySet<DOIva> Set_DOIva_RR_Cd_CGConto
        {
            get
            {
                return this._Set_DOIva_RR_Cd_CGConto;
            }
            set
            {
                this._Set_DOIva_RR_Cd_CGConto.Assign(value);
            }
        }

        /// <summary>
        /// Points DOIva.Ref_RR_Cd_CGConto at this account, independently of the row's Ref_CGConto.
        /// </summary>
        private void attach_DOIva_RR_Cd_CGConto(global::Tornenix.ERP.DBM.DOIva entity)
        {
            this.SendPropertyChanging("Ref_RR_Cd_CGConto");
            entity.Ref_RR_Cd_CGConto = this;
        }

        /// <summary>
        /// Clears only DOIva.Ref_RR_Cd_CGConto.
        /// </summary>
        private void detach_DOIva_RR_Cd_CGConto(global::Tornenix.ERP.DBM.DOIva entity)
        {
            this.SendPropertyChanging("Ref_RR_Cd_CGConto");
            entity.Ref_RR_Cd_CGConto = null;
        }

        /// <summary>
        /// Covers DORig rows whose Cd_CGConto equals this account's code. It is the only
        /// association to DORig.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_CGConto", Storage="_Set_DORig", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto")]
        public global::System.Data.Linq.EntitySet<DORig> Set_DORig
        {
            get
            {
                return this._Set_DORig;
            }
            set
            {
                // As with the other sets, Assign fills the existing EntitySet, so the field named
                // in Storage stays the one in use.
                this._Set_DORig.Assign(value);
            }
        }

        /// <summary>
        /// Points the DORig row's Ref_CGConto at this account, after the change notice under that
        /// name.
        /// </summary>
        private void attach_DORig(global::Tornenix.ERP.DBM.DORig entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = this;
        }

        /// <summary>
        /// Sets the DORig row's Ref_CGConto to null, leaving the row with no account on that
        /// reference.
        /// </summary>
        private void detach_DORig(global::Tornenix.ERP.DBM.DORig entity)
        {
            this.SendPropertyChanging("Ref_CGConto");
            entity.Ref_CGConto = null;
        }
    }

}
