/*
 * Keeps an AR object's links to its related rows in step for LINQ to SQL: the many-to-one
 * references to lookup rows, a one-to-one link to a DB row, and the child sets of ARAlias and
 * ARARMisura rows. Each Ref_ setter updates three things in one step, in a set order: the entity
 * cached in its EntityRef storage, the parent's collection of AR objects, and AR's own foreign-key
 * fields. The whole update sits between a changing and a changed notification. The class, group
 * and origin-place references share key fields, so assigning a lower level also rewrites the
 * upper-level key columns. The two child sets hand out EntitySet storage, and their attach and
 * detach handlers point each child's Ref_AR back at this AR or clear it.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    public partial class AR
    {
        /// <summary>
        /// Maps AR.Cd_ARMarca to ARMarca.Cd_ARMarca, with AR as the foreign-key side that holds the
        /// key. JsonIgnore keeps serialization from following the reference into ARMarca and back
        /// through its Set_AR collection.
        /// </summary>
        [Association(Storage = nameof(_Ref_ARMarca), OtherKey = "Cd_ARMarca", ThisKey = "Cd_ARMarca", IsForeignKey = true, Name = "FK_AR_ARMarca")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public ARMarca Ref_ARMarca
        {
            // Returns whatever the EntityRef holds; with LINQ to SQL, reading Entity on a
            // reference not yet loaded can trigger its deferred load.
            get { return this._Ref_ARMarca.Entity; }
            set
            {
                // The old parent is captured before anything changes, so it can still be detached
                // after the storage is overwritten.
                ARMarca previousValue = this._Ref_ARMarca.Entity;
                // Skips the body when the same object is assigned again, but still runs it if the
                // reference was never loaded or assigned, so the first assignment always goes
                // through.
                if (((previousValue != value) 
                            || (this._Ref_ARMarca.HasLoadedOrAssignedValue == false)))
                {
                    // The changing notification goes out before any field is written, so anything
                    // listening sees the state from before the change.
                    this.SendPropertyChanging("Ref_ARMarca");
                    if ((previousValue != null))
                    {
                        // Storage is cleared before the removal. If removing from the parent's
                        // collection calls back into this setter with null, the equality check
                        // then finds null equal to null and returns instead of recursing.
                        this._Ref_ARMarca.Entity = null;
                        // Takes this AR out of the old parent's collection so the old ARMarca no
                        // longer lists it.
                        previousValue.Set_AR.Remove(this);
                    }
                    // The new entity is stored before it is added to its collection. A callback
                    // that assigns the same value back then meets previousValue == value and does
                    // nothing.
                    this._Ref_ARMarca.Entity = value;
                    if ((value != null))
                    {
                        // After the add, the key field is copied from the parent, so the column
                        // written to the database always matches the object link. For example, a
                        // parent whose Cd_ARMarca is "M1" leaves _Cd_ARMarca as "M1".
                        value.Set_AR.Add(this);
                        this._Cd_ARMarca = value.Cd_ARMarca;
                    }
                    else
                    {
                        // Assigning null clears the key, so the stored row points at no ARMarca
                        // rather than at a stale code.
                        this._Cd_ARMarca = null;
                    }
                    // The changed notification goes out only after the storage, the collections
                    // and the key all agree.
                    this.SendPropertyChanged("Ref_ARMarca");
                }
            }
        }

        /// <summary>
        /// Same pattern as Ref_ARMarca, but the storage field is named by a string literal, so
        /// renaming the field will not update this attribute by itself.
        /// </summary>
        [Association(Storage = "_Ref_ARMisura", OtherKey = "Cd_ARMisura", ThisKey = "Cd_ARMisura", IsForeignKey = true, Name = "FK_AR_ARMisura")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public ARMisura Ref_ARMisura
        {
            get { return this._Ref_ARMisura.Entity; }
            set
            {
                ARMisura previousValue = this._Ref_ARMisura.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARMisura.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_ARMisura");
                    if ((previousValue != null))
                    {
                        this._Ref_ARMisura.Entity = null;
                        // Detaches from the previous ARMisura's Set_AR before the new one is
                        // linked.
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARMisura.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR.Add(this);
                        // The key field follows the new parent, as in Ref_ARMarca.
                        this._Cd_ARMisura = value.Cd_ARMisura;
                    }
                    else
                    {
                        this._Cd_ARMisura = null;
                    }
                    this.SendPropertyChanged("Ref_ARMisura");
                }
            }
        }

        /// <summary>
        /// Attribute order does not matter. The mapping pairs AR.Cd_ARStato with
        /// ARStato.Cd_ARStato.
        /// </summary>
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [Association(Storage = "_Ref_ARStato", ThisKey = "Cd_ARStato", OtherKey = "Cd_ARStato", IsForeignKey = true, Name = "FK_AR_ARStato")]
        public ARStato Ref_ARStato
        {
            get { return this._Ref_ARStato.Entity; }
            set
            {
                ARStato previousValue = this._Ref_ARStato.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARStato.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_ARStato");
                    if ((previousValue != null))
                    {
                        this._Ref_ARStato.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARStato.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR.Add(this);                        
                        // Copies the parent's code into AR so the key stays in step with the
                        // object link.
                        this._Cd_ARStato = value.Cd_ARStato;
                    }
                    else
                    {
                        this._Cd_ARStato = null;
                    }
                    this.SendPropertyChanged("Ref_ARStato");
                }
            }
        }

        /// <summary>
        /// This association is keyed on a nullable integer Id_ARCategoria rather than on a code
        /// field.
        /// </summary>
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [Association(Storage = "_Ref_ARCategoria", OtherKey = "Id_ARCategoria", ThisKey = "Id_ARCategoria", 
            IsForeignKey = true, 
            Name = "FK_AR_ARCategoria")]
        public ARCategoria Ref_ARCategoria
        {
            get { return this._Ref_ARCategoria.Entity; }
            set
            {
                ARCategoria previousValue = this._Ref_ARCategoria.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARCategoria.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_ARCategoria");
                    if ((previousValue != null))
                    {
                        this._Ref_ARCategoria.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARCategoria.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR.Add(this);                        
                        // The int? key takes the parent's Id_ARCategoria as it is.
                        this._Id_ARCategoria = value.Id_ARCategoria;
                    }
                    else
                    {
                        // default(Nullable<int>) is null, so clearing the reference leaves the key
                        // empty, as in the string-keyed references.
                        this._Id_ARCategoria = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_ARCategoria");
                }
            }
        }

        /// <summary>
        /// Single-column reference on Cd_ARPrdClasse; it follows the same detach, attach and
        /// key-copy order as the others.
        /// </summary>
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [Association(Storage = "_Ref_ARPrdClasse", OtherKey = "Cd_ARPrdClasse", ThisKey = "Cd_ARPrdClasse", IsForeignKey = true, Name = "FK_AR_ARPrdClasse")]
        public ARPrdClasse Ref_ARPrdClasse
        {
            get { return this._Ref_ARPrdClasse.Entity; }
            set
            {
                ARPrdClasse previousValue = this._Ref_ARPrdClasse.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARPrdClasse.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_ARPrdClasse");
                    if ((previousValue != null))
                    {
                        this._Ref_ARPrdClasse.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARPrdClasse.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR.Add(this);
                        this._Cd_ARPrdClasse = value.Cd_ARPrdClasse;
                    }
                    else
                    {
                        this._Cd_ARPrdClasse = null;
                    }
                    this.SendPropertyChanged("Ref_ARPrdClasse");
                }
            }
        }

        /// <summary>
        /// Top level of a three-level class hierarchy. Its key field Cd_ARClasse1 is also the first
        /// column of the ARClasse2 and ARClasse3 mappings.
        /// </summary>
        [Association(Storage = "_Ref_ARClasse1", OtherKey = "Cd_ARClasse1", ThisKey = "Cd_ARClasse1", IsForeignKey = true, Name = "FK_AR_ARClasse1")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public ARClasse1 Ref_ARClasse1
        {
            get { return this._Ref_ARClasse1.Entity; }
            set
            {
                ARClasse1 previousValue = this._Ref_ARClasse1.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARClasse1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_ARClasse1");
                    if ((previousValue != null))
                    {
                        this._Ref_ARClasse1.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARClasse1.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR.Add(this);
                        // Writing _Cd_ARClasse1 here also changes the key column that
                        // Ref_ARClasse2 and Ref_ARClasse3 map to. Their cached entities are not
                        // touched by this setter.
                        this._Cd_ARClasse1 = value.Cd_ARClasse1;
                    }
                    else
                    {
                        this._Cd_ARClasse1 = null;
                    }
                    this.SendPropertyChanged("Ref_ARClasse1");
                }
            }
        }

        /// <summary>
        /// A composite key: the ThisKey and OtherKey lists are paired by position, so Cd_ARClasse1
        /// matches Cd_ARClasse1 and Cd_ARClasse2 matches Cd_ARClasse2. Changing the order in either
        /// list breaks the pairing.
        /// </summary>
        [Association(Storage = "_Ref_ARClasse2", OtherKey = "Cd_ARClasse1,Cd_ARClasse2", ThisKey = "Cd_ARClasse1,Cd_ARClasse2", IsForeignKey = true, Name = "FK_AR_ARClasse2")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public ARClasse2 Ref_ARClasse2
        {
            get { return this._Ref_ARClasse2.Entity; }
            set
            {
                ARClasse2 previousValue = this._Ref_ARClasse2.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARClasse2.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_ARClasse2");
                    if ((previousValue != null))
                    {
                        this._Ref_ARClasse2.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARClasse2.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR.Add(this);
                        // Both key columns come from the parent. An ARClasse2 with codes "A" and
                        // "B" leaves AR holding "A" and "B", so the first-level code is
                        // overwritten as well.
                        this._Cd_ARClasse1 = value.Cd_ARClasse1;
                        this._Cd_ARClasse2 = value.Cd_ARClasse2;
                    }
                    else
                    {
                        // Clearing this reference nulls the first-level key too, not just the
                        // second.
                        this._Cd_ARClasse1 = null;
                        this._Cd_ARClasse2 = null;
                    }
                    this.SendPropertyChanged("Ref_ARClasse2");
                }
            }
        }

        /// <summary>
        /// Three-column composite key. It shares its first two columns with Ref_ARClasse1 and
        /// Ref_ARClasse2.
        /// </summary>
        [Association(Storage = "_Ref_ARClasse3", OtherKey = "Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", ThisKey = "Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", IsForeignKey = true, Name = "FK_AR_ARClasse3")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public ARClasse3 Ref_ARClasse3
        {
            get { return this._Ref_ARClasse3.Entity; }
            set
            {
                ARClasse3 previousValue = this._Ref_ARClasse3.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARClasse3.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_ARClasse3");
                    if ((previousValue != null))
                    {
                        this._Ref_ARClasse3.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARClasse3.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR.Add(this);                        
                        // All three key fields are copied. An ARClasse3 with "A", "B", "C" sets
                        // _Cd_ARClasse1 to "A", _Cd_ARClasse2 to "B" and _Cd_ARClasse3 to "C".
                        this._Cd_ARClasse1 = value.Cd_ARClasse1;
                        this._Cd_ARClasse2 = value.Cd_ARClasse2;
                        this._Cd_ARClasse3 = value.Cd_ARClasse3;
                    }
                    else
                    {
                        // Setting null empties all three levels at once.
                        this._Cd_ARClasse1 = null;
                        this._Cd_ARClasse2 = null;
                        this._Cd_ARClasse3 = null;
                    }
                    this.SendPropertyChanged("Ref_ARClasse3");
                }
            }
        }

        /// <summary>
        /// The group hierarchy follows the class hierarchy: Cd_ARGruppo1 is shared with the
        /// ARGruppo2 and ARGruppo3 mappings.
        /// </summary>
        [Association(Storage = "_Ref_ARGruppo1", OtherKey = "Cd_ARGruppo1", ThisKey = "Cd_ARGruppo1", 
                    IsForeignKey = true, 
                    Name = "FK_AR_ARGruppo1")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public ARGruppo1 Ref_ARGruppo1
        {
            get { return this._Ref_ARGruppo1.Entity; }
            set
            {
                ARGruppo1 previousValue = this._Ref_ARGruppo1.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARGruppo1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_ARGruppo1");
                    if ((previousValue != null))
                    {
                        this._Ref_ARGruppo1.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARGruppo1.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR.Add(this);
                        // Only the first-level group key is written here.
                        this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
                    }
                    else
                    {
                        this._Cd_ARGruppo1 = null;
                    }
                    this.SendPropertyChanged("Ref_ARGruppo1");
                }
            }
        }

        /// <summary>
        /// The key pairs (Cd_ARGruppo1, Cd_ARGruppo2) on AR with the same pair on ARGruppo2, by
        /// position.
        /// </summary>
        [Association(Storage = "_Ref_ARGruppo2", OtherKey = "Cd_ARGruppo1,Cd_ARGruppo2", ThisKey = "Cd_ARGruppo1,Cd_ARGruppo2", IsForeignKey = true, Name = "FK_AR_ARGruppo2")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public ARGruppo2 Ref_ARGruppo2
        {
            get { return this._Ref_ARGruppo2.Entity; }
            set
            {
                ARGruppo2 previousValue = this._Ref_ARGruppo2.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARGruppo2.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_ARGruppo2");
                    if ((previousValue != null))
                    {
                        this._Ref_ARGruppo2.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARGruppo2.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR.Add(this);
                        // Both columns come from the parent, so the first-level group code follows
                        // whatever ARGruppo2 is assigned.
                        this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
                        this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
                    }
                    else
                    {
                        // Clearing also nulls _Cd_ARGruppo1, so the key of the ARGruppo1 link is
                        // cleared as well.
                        this._Cd_ARGruppo1 = null;
                        this._Cd_ARGruppo2 = null;
                    }
                    this.SendPropertyChanged("Ref_ARGruppo2");
                }
            }
        }

        /// <summary>
        /// Three-column key. The first two columns are the ones Ref_ARGruppo1 and Ref_ARGruppo2
        /// use.
        /// </summary>
        [Association(Storage = "_Ref_ARGruppo3", OtherKey = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", ThisKey = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", IsForeignKey = true, Name = "FK_AR_ARGruppo3")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public ARGruppo3 Ref_ARGruppo3
        {
            get { return this._Ref_ARGruppo3.Entity; }
            set
            {
                ARGruppo3 previousValue = this._Ref_ARGruppo3.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARGruppo3.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_ARGruppo3");
                    if ((previousValue != null))
                    {
                        this._Ref_ARGruppo3.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARGruppo3.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR.Add(this);
                        // All three group codes are taken from the parent, overwriting any codes
                        // set earlier through the upper levels.
                        this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
                        this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
                        this._Cd_ARGruppo3 = value.Cd_ARGruppo3;
                    }
                    else
                    {
                        // Null clears every group level together.
                        this._Cd_ARGruppo1 = null;
                        this._Cd_ARGruppo2 = null;
                        this._Cd_ARGruppo3 = null;
                    }
                    this.SendPropertyChanged("Ref_ARGruppo3");
                }
            }
        }

        /// <summary>
        /// Single-column link on Cd_VBReparto, handled like Ref_ARMarca.
        /// </summary>
        [Association(Storage = "_Ref_VBReparto", OtherKey = "Cd_VBReparto", ThisKey = "Cd_VBReparto", IsForeignKey = true, Name = "FK_AR_VbReparto")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public VBReparto Ref_VBReparto
        {
            get { return this._Ref_VBReparto.Entity; }
            set
            {
                VBReparto previousValue = this._Ref_VBReparto.Entity;
                if (((previousValue != value) 
                            || (this._Ref_VBReparto.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_VBReparto");
                    if ((previousValue != null))
                    {
                        this._Ref_VBReparto.Entity = null;
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_VBReparto.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR.Add(this);
                        // Copies the parent's code into AR so the key and the link agree.
                        this._Cd_VBReparto = value.Cd_VBReparto;
                    }
                    else
                    {
                        this._Cd_VBReparto = null;
                    }
                    this.SendPropertyChanged("Ref_VBReparto");
                }
            }
        }

        /// <summary>
        /// The key names differ between the two sides: AR.Cd_Nazione_Origine matches
        /// Nazione.Cd_Nazione. The parent's collection is Set_AR_Origine rather than Set_AR, so
        /// this role is kept apart from any other collection of AR on Nazione.
        /// </summary>
        [Association(Storage = "_Ref_Nazione_Origine", OtherKey = "Cd_Nazione", ThisKey = "Cd_Nazione_Origine", IsForeignKey = true, Name = "FK_AR_Nazione_Origine")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public Nazione Ref_Nazione_Origine
        {
            get { return this._Ref_Nazione_Origine.Entity; }
            set
            {
                Nazione previousValue = this._Ref_Nazione_Origine.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Nazione_Origine.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_Nazione_Origine");
                    if ((previousValue != null))
                    {
                        this._Ref_Nazione_Origine.Entity = null;
                        // Removal uses Set_AR_Origine, matching the collection that Add used.
                        previousValue.Set_AR_Origine.Remove(this);
                    }
                    this._Ref_Nazione_Origine.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_Origine.Add(this);
                        // The parent's Cd_Nazione is stored under AR's own column name,
                        // Cd_Nazione_Origine.
                        this._Cd_Nazione_Origine = value.Cd_Nazione;
                    }
                    else
                    {
                        this._Cd_Nazione_Origine = null;
                    }
                    this.SendPropertyChanged("Ref_Nazione_Origine");
                }
            }
        }

        /// <summary>
        /// Composite key (Cd_Nazione_Origine, Cd_Provincia_Origine) against Provincia's
        /// (Cd_Nazione, Cd_Provincia). Its first column is the same field Ref_Nazione_Origine
        /// writes.
        /// </summary>
        [Association(Storage = "_Ref_Provincia_Origine", OtherKey = "Cd_Nazione,Cd_Provincia", ThisKey = "Cd_Nazione_Origine,Cd_Provincia_Origine", IsForeignKey = true, Name = "FK_AR_Cd_Provincia_Origine")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public Provincia Ref_Provincia_Origine
        {
            get { return this._Ref_Provincia_Origine.Entity; }
            set
            {
                Provincia previousValue = this._Ref_Provincia_Origine.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Provincia_Origine.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_Provincia_Origine");
                    if ((previousValue != null))
                    {
                        this._Ref_Provincia_Origine.Entity = null;
                        previousValue.Set_AR_Origine.Remove(this);
                    }
                    this._Ref_Provincia_Origine.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_Origine.Add(this);
                        // A Provincia with nation "N1" and province "P1" sets both origin fields.
                        // The origin nation code therefore changes even if Ref_Nazione_Origine was
                        // set to another nation.
                        this._Cd_Nazione_Origine = value.Cd_Nazione;
                        this._Cd_Provincia_Origine = value.Cd_Provincia;
                    }
                    else
                    {
                        // Clearing the province also clears the origin nation code.
                        this._Cd_Nazione_Origine = null;
                        this._Cd_Provincia_Origine = null;
                    }
                    this.SendPropertyChanged("Ref_Provincia_Origine");
                }
            }
        }

        /// <summary>
        /// The first of four CGConto roles (AE, AI, VE, VI). Each role has its own key field on AR
        /// and its own collection on CGConto, so one CGConto can serve several roles for the same
        /// AR.
        /// </summary>
        [Association(Storage = "_Ref_CGConto_AE", OtherKey = "Cd_CGConto", ThisKey = "Cd_CGConto_AE", IsForeignKey = true, Name = "FK_AR_CGConto_AE")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public CGConto Ref_CGConto_AE
        {
            get { return this._Ref_CGConto_AE.Entity; }
            set
            {
                CGConto previousValue = this._Ref_CGConto_AE.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGConto_AE.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGConto_AE");
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto_AE.Entity = null;
                        // Only the AE collection is touched, so the same CGConto stays listed in
                        // any other roles it fills.
                        previousValue.Set_AR_AE.Remove(this);
                    }
                    this._Ref_CGConto_AE.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_AE.Add(this);
                        // The parent's Cd_CGConto goes into the AE-specific key field.
                        this._Cd_CGConto_AE = value.Cd_CGConto;
                    }
                    else
                    {
                        this._Cd_CGConto_AE = null;
                    }
                    this.SendPropertyChanged("Ref_CGConto_AE");
                }
            }
        }

        /// <summary>
        /// AI role: key Cd_CGConto_AI, collection Set_AR_AI.
        /// </summary>
        [Association(Storage = "_Ref_CGConto_AI", OtherKey = "Cd_CGConto", ThisKey = "Cd_CGConto_AI", IsForeignKey = true, Name = "FK_AR_CGConto_AI")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public CGConto Ref_CGConto_AI
        {
            get { return this._Ref_CGConto_AI.Entity; }
            set
            {
                CGConto previousValue = this._Ref_CGConto_AI.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGConto_AI.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGConto_AI");
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto_AI.Entity = null;
                        previousValue.Set_AR_AI.Remove(this);
                    }
                    this._Ref_CGConto_AI.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_AI.Add(this);
                        // Writes only the AI key, leaving the other three account keys as they
                        // were.
                        this._Cd_CGConto_AI = value.Cd_CGConto;
                    }
                    else
                    {
                        this._Cd_CGConto_AI = null;
                    }
                    this.SendPropertyChanged("Ref_CGConto_AI");
                }
            }
        }

        /// <summary>
        /// VE role: key Cd_CGConto_VE, collection Set_AR_VE.
        /// </summary>
        [Association(Storage = "_Ref_CGConto_VE", OtherKey = "Cd_CGConto", ThisKey = "Cd_CGConto_VE", IsForeignKey = true, Name = "FK_AR_CGConto_VE")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public CGConto Ref_CGConto_VE
        {
            get { return this._Ref_CGConto_VE.Entity; }
            set
            {
                CGConto previousValue = this._Ref_CGConto_VE.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGConto_VE.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGConto_VE");
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto_VE.Entity = null;
                        previousValue.Set_AR_VE.Remove(this);
                    }
                    this._Ref_CGConto_VE.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_VE.Add(this);
                        this._Cd_CGConto_VE = value.Cd_CGConto;
                    }
                    else
                    {
                        this._Cd_CGConto_VE = null;
                    }
                    this.SendPropertyChanged("Ref_CGConto_VE");
                }
            }
        }
        
        /// <summary>
        /// VI role: key Cd_CGConto_VI, collection Set_AR_VI.
        /// </summary>
        [Association(Storage = "_Ref_CGConto_VI", OtherKey = "Cd_CGConto", ThisKey = "Cd_CGConto_VI", IsForeignKey = true, Name = "FK_AR_CGConto_VI")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public CGConto Ref_CGConto_VI
        {
            get { return this._Ref_CGConto_VI.Entity; }
            set
            {
                CGConto previousValue = this._Ref_CGConto_VI.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGConto_VI.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGConto_VI");
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto_VI.Entity = null;
                        previousValue.Set_AR_VI.Remove(this);
                    }
                    this._Ref_CGConto_VI.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_VI.Add(this);
                        // Writes only the VI key.
                        this._Cd_CGConto_VI = value.Cd_CGConto;
                    }
                    else
                    {
                        this._Cd_CGConto_VI = null;
                    }
                    this.SendPropertyChanged("Ref_CGConto_VI");
                }
            }
        }

        /// <summary>
        /// CAVda uses the same four-role layout as CGConto, with separate keys and separate
        /// collections on the parent for AE, AI, VE and VI.
        /// </summary>
        [Association(Storage = "_Ref_CAVda_AE", OtherKey = "Cd_CAVda", ThisKey = "Cd_CAVda_AE", IsForeignKey = true, Name = "FK_AR_CAVda_AE")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public CAVda Ref_CAVda_AE
        {
            get { return this._Ref_CAVda_AE.Entity; }
            set
            {
                CAVda previousValue = this._Ref_CAVda_AE.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CAVda_AE.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CAVda_AE");
                    if ((previousValue != null))
                    {
                        this._Ref_CAVda_AE.Entity = null;
                        // Removal targets the AE collection of the previous CAVda, matching the
                        // Add below.
                        previousValue.Set_AR_AE.Remove(this);
                    }
                    this._Ref_CAVda_AE.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_AE.Add(this);
                        this._Cd_CAVda_AE = value.Cd_CAVda;
                    }
                    else
                    {
                        this._Cd_CAVda_AE = null;
                    }
                    this.SendPropertyChanged("Ref_CAVda_AE");
                }
            }
        }

        /// <summary>
        /// AI role of CAVda, keyed on Cd_CAVda_AI.
        /// </summary>
        [Association(Storage = "_Ref_CAVda_AI", OtherKey = "Cd_CAVda", ThisKey = "Cd_CAVda_AI", IsForeignKey = true, Name = "FK_AR_CAVda_AI")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public CAVda Ref_CAVda_AI
        {
            get { return this._Ref_CAVda_AI.Entity; }
            set
            {
                CAVda previousValue = this._Ref_CAVda_AI.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CAVda_AI.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CAVda_AI");
                    if ((previousValue != null))
                    {
                        this._Ref_CAVda_AI.Entity = null;
                        previousValue.Set_AR_AI.Remove(this);
                    }
                    this._Ref_CAVda_AI.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_AI.Add(this);
                        this._Cd_CAVda_AI = value.Cd_CAVda;
                    }
                    else
                    {
                        this._Cd_CAVda_AI = null;
                    }
                    this.SendPropertyChanged("Ref_CAVda_AI");
                }
            }
        }

        /// <summary>
        /// VE role of CAVda, keyed on Cd_CAVda_VE.
        /// </summary>
        [Association(Storage = "_Ref_CAVda_VE", OtherKey = "Cd_CAVda", ThisKey = "Cd_CAVda_VE", IsForeignKey = true, Name = "FK_AR_CAVda_VE")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public CAVda Ref_CAVda_VE
        {
            get { return this._Ref_CAVda_VE.Entity; }
            set
            {
                CAVda previousValue = this._Ref_CAVda_VE.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CAVda_VE.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CAVda_VE");
                    if ((previousValue != null))
                    {
                        this._Ref_CAVda_VE.Entity = null;
                        previousValue.Set_AR_VE.Remove(this);
                    }
                    this._Ref_CAVda_VE.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_VE.Add(this);
                        this._Cd_CAVda_VE = value.Cd_CAVda;
                    }
                    else
                    {
                        this._Cd_CAVda_VE = null;
                    }
                    this.SendPropertyChanged("Ref_CAVda_VE");
                }
            }
        }
        
        /// <summary>
        /// VI role of CAVda, keyed on Cd_CAVda_VI.
        /// </summary>
        [Association(Storage = "_Ref_CAVda_VI", OtherKey = "Cd_CAVda", ThisKey = "Cd_CAVda_VI", IsForeignKey = true, Name = "FK_AR_CAVda_VI")]
        [JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        public CAVda Ref_CAVda_VI
        {
            get { return this._Ref_CAVda_VI.Entity; }
            set
            {
                CAVda previousValue = this._Ref_CAVda_VI.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CAVda_VI.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CAVda_VI");
                    if ((previousValue != null))
                    {
                        this._Ref_CAVda_VI.Entity = null;
                        previousValue.Set_AR_VI.Remove(this);
                    }
                    this._Ref_CAVda_VI.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_VI.Add(this);
                        // Writes only the VI key, leaving the other CAVda keys as they were.
                        this._Cd_CAVda_VI = value.Cd_CAVda;
                    }
                    else
                    {
                        this._Cd_CAVda_VI = null;
                    }
                    this.SendPropertyChanged("Ref_CAVda_VI");
                }
            }
        }

        /// <summary>
        /// One-to-one link. IsUnique is set and IsForeignKey is not, and ThisKey is AR's own Cd_AR,
        /// so the key is held on the DB side.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Storage = "_Ext_DB", OtherKey = "Cd_AR", Name = "FK_DB_AR", ThisKey = "Cd_AR", 
            IsUnique = true)]
        public DB Ext_DB
        {
            get
            {
                // Returns the cached DB object, or null if none is linked.
                return this._Ext_DB.Entity;
            }
            set
            {
                // Captured so the previous DB can have its back-reference cleared.
                DB previousValue = this._Ext_DB.Entity;
                if (((previousValue != value) 
                            || (this._Ext_DB.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ext_DB");
                    if ((previousValue != null))
                    {
                        // Storage is cleared before the old DB's Ref_AR is nulled. If that setter
                        // calls back here with null, the equality check returns at once.
                        this._Ext_DB.Entity = null;
                        // With one-to-one, the old partner's single reference is reset instead of
                        // removing this AR from a collection.
                        previousValue.Ref_AR = null;
                    }
                    this._Ext_DB.Entity = value;
                    if ((value != null))
                    {
                        // The new DB's Ref_AR is pointed at this AR. No key field is copied into
                        // AR, because the key lives on DB.
                        value.Ref_AR = this;
                    }
                    this.SendPropertyChanged("Ext_DB");
                }
            }
        }


        /// <summary>
        /// One-to-many: ARAlias.Cd_AR matches AR.Cd_AR, and each ARAlias points back through its
        /// Ref_AR.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Storage = "_Set_ARAlias", ThisKey = "Cd_AR", OtherKey = "Cd_AR", Name = "FK_ARAlias_AR")]
        public System.Data.Linq.EntitySet<ARAlias> Set_ARAlias
        {
            get
            {
                // Returns the live EntitySet, so adding to or removing from it acts directly on
                // this AR's aliases.
                return this._Set_ARAlias;
            }
            set
            {
                // Assign replaces the set's contents with the given sequence rather than swapping
                // in another set object.
                this._Set_ARAlias.Assign(value);
            }
        }

        /// <summary>
        /// Links a child that joins the alias set. The changing notification is raised before the
        /// child's reference is written.
        /// </summary>
        private void attach_ARAlias(ARAlias entity)
        {
            this.SendPropertyChanging("Ref_AR");
            // Assigning Ref_AR makes the child point at this AR, so both ends of the link agree.
            entity.Ref_AR = this;
        }

        /// <summary>
        /// Unlinks a child that leaves the alias set, raising the changing notification first.
        /// </summary>
        private void detach_ARAlias(ARAlias entity)
        {
            this.SendPropertyChanging("Ref_AR");
            // Nulling the back-reference leaves the alias with no owning AR.
            entity.Ref_AR = null;
        }


        /// <summary>
        /// One-to-many to ARARMisura on Cd_AR, handled the same way as the alias set.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Storage = "_Set_ARARMisura", ThisKey = "Cd_AR", OtherKey = "Cd_AR", Name = "FK_ARARMisura_AR")]
        public System.Data.Linq.EntitySet<ARARMisura> Set_ARARMisura
        {
            get
            {
                // Returns the EntitySet itself, so changes made through it apply to this AR.
                return this._Set_ARARMisura;
            }
            set
            {
                // Assign replaces the current members with the given ones.
                this._Set_ARARMisura.Assign(value);
            }
        }

        /// <summary>
        /// Links a child that joins the ARARMisura set by setting its Ref_AR to this AR, after the
        /// changing notification.
        /// </summary>
        private void attach_ARARMisura(ARARMisura entity)
        {
            this.SendPropertyChanging("Ref_AR");
            entity.Ref_AR = this;
        }

        /// <summary>
        /// Unlinks a child that leaves the ARARMisura set by clearing its Ref_AR, after the
        /// changing notification.
        /// </summary>
        private void detach_ARARMisura(ARARMisura entity)
        {
            this.SendPropertyChanging("Ref_AR");
            entity.Ref_AR = null;
        }
    }
}
