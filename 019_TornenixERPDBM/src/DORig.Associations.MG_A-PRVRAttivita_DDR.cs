#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Xml.Linq;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.Data.Linq;
using Tornenix.DBM.Attributes;
using Tornenix.ERP;
using Tornenix.Extensions;
#if NET462 || NET471 || NET48

#endif


#endregion

namespace Tornenix.ERP.DBM
{
	public partial class DORig : Tornenix.DBM.DbmEntity , Tornenix.DBM.ISqlIdentity
	{
		

		#region Extensibility Method Declarations
		
		#endregion
#region Associations

		[JsonIgnore]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[System.Data.Linq.Mapping.Association(Name="FK_DORig_MG_A", Storage="_Ref_MG_A", ThisKey="Cd_MG_A", OtherKey="Cd_MG", IsForeignKey=true)]
		
		
public MG Ref_MG_A
{
    get
    {
        return this._Ref_MG_A.Entity;
    }

    set
    {
        var previousValue = this._Ref_MG_A.Entity;

        if ((previousValue != value) || (this._Ref_MG_A.HasLoadedOrAssignedValue == false))
        {
            this.SendPropertyChanging("Ref_MG_A");

            if (previousValue != null)
            {
                this._Ref_MG_A.Entity = null;

                previousValue.Set_DORig_A.Remove(this);
            }

            this._Ref_MG_A.Entity = value;

            if (value != null)
            {
            
    value.Set_DORig_A.Add(this);
    _Cd_MG_A = value.Cd_MG;

            }
            else    
            {
                _Cd_MG_A = default(System.String);
            }

            this.SendPropertyChanged("Ref_MG_A");
        }
    }
}

	
		[JsonIgnore]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[System.Data.Linq.Mapping.Association(Name="FK_DORig_MG_P", Storage="_Ref_MG_P", ThisKey="Cd_MG_P", OtherKey="Cd_MG", IsForeignKey=true)]
		
		
public MG Ref_MG_P
{
    get
    {
        return this._Ref_MG_P.Entity;
    }

    set
    {
        var previousValue = this._Ref_MG_P.Entity;

        if ((previousValue != value) || (this._Ref_MG_P.HasLoadedOrAssignedValue == false))
        {
            this.SendPropertyChanging("Ref_MG_P");

            if (previousValue != null)
            {
                this._Ref_MG_P.Entity = null;

                previousValue.Set_DORig_P.Remove(this);
            }

            this._Ref_MG_P.Entity = value;

            if (value != null)
            {
            
    value.Set_DORig_P.Add(this);
    _Cd_MG_P = value.Cd_MG;

            }
            else    
            {
                _Cd_MG_P = default(System.String);
            }

            this.SendPropertyChanged("Ref_MG_P");
        }
    }
}

	
		[JsonIgnore]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[System.Data.Linq.Mapping.Association(Name="FK_DORig_MGCausale", Storage="_Ref_MGCausale", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale", IsForeignKey=true)]
		
		
public MGCausale Ref_MGCausale
{
    get
    {
        return this._Ref_MGCausale.Entity;
    }

    set
    {
        var previousValue = this._Ref_MGCausale.Entity;

        if ((previousValue != value) || (this._Ref_MGCausale.HasLoadedOrAssignedValue == false))
        {
            this.SendPropertyChanging("Ref_MGCausale");

            if (previousValue != null)
            {
                this._Ref_MGCausale.Entity = null;

                previousValue.Set_DORig.Remove(this);
            }

            this._Ref_MGCausale.Entity = value;

            if (value != null)
            {
            
    value.Set_DORig.Add(this);
    _Cd_MGCausale = value.Cd_MGCausale;

            }
            else    
            {
                _Cd_MGCausale = default(System.String);
            }

            this.SendPropertyChanged("Ref_MGCausale");
        }
    }
}

	
		[JsonIgnore]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[System.Data.Linq.Mapping.Association(Name="FK_DORig_MGEsercizio", Storage="_Ref_MGEsercizio", ThisKey="Cd_MGEsercizio", OtherKey="Cd_MGEsercizio", IsForeignKey=true)]
		
		
public MGEsercizio Ref_MGEsercizio
{
    get
    {
        return this._Ref_MGEsercizio.Entity;
    }

    set
    {
        var previousValue = this._Ref_MGEsercizio.Entity;

        if ((previousValue != value) || (this._Ref_MGEsercizio.HasLoadedOrAssignedValue == false))
        {
            this.SendPropertyChanging("Ref_MGEsercizio");

            if (previousValue != null)
            {
                this._Ref_MGEsercizio.Entity = null;

                previousValue.Set_DORig.Remove(this);
            }

            this._Ref_MGEsercizio.Entity = value;

            if (value != null)
            {
            
    value.Set_DORig.Add(this);
    _Cd_MGEsercizio = value.Cd_MGEsercizio;

            }
            else    
            {
                _Cd_MGEsercizio = default(string);
            }

            this.SendPropertyChanged("Ref_MGEsercizio");
        }
    }
}

	
		[JsonIgnore]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[System.Data.Linq.Mapping.Association(Name="FK_DORig_MGUbicazione_A", Storage="_Ref_MgUbicazione_A", ThisKey="Cd_MG_A,Cd_MGUbicazione_A", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
		
		
public MGUbicazione Ref_MgUbicazione_A
{
    get
    {
        return this._Ref_MgUbicazione_A.Entity;
    }

    set
    {
        var previousValue = this._Ref_MgUbicazione_A.Entity;

        if ((previousValue != value) || (this._Ref_MgUbicazione_A.HasLoadedOrAssignedValue == false))
        {
            this.SendPropertyChanging("Ref_MgUbicazione_A");

            if (previousValue != null)
            {
                this._Ref_MgUbicazione_A.Entity = null;

                previousValue.Set_DoRig_MGUbicazione_A.Remove(this);
            }

            this._Ref_MgUbicazione_A.Entity = value;

            if (value != null)
            {
            
    value.Set_DoRig_MGUbicazione_A.Add(this);
    _Cd_MG_A = value.Cd_MG;
    _Cd_MGUbicazione_A = value.Cd_MGUbicazione;

            }
            else    
            {
                _Cd_MG_A = default(System.String);
                _Cd_MGUbicazione_A = default(System.String);
            }

            this.SendPropertyChanged("Ref_MgUbicazione_A");
        }
    }
}

	
		[JsonIgnore]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[System.Data.Linq.Mapping.Association(Name="FK_DORig_MGUbicazione_P", Storage="_Ref_MgUbicazione_P", ThisKey="Cd_MG_P,Cd_MGUbicazione_P", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
		
		
public MGUbicazione Ref_MgUbicazione_P
{
    get
    {
        return this._Ref_MgUbicazione_P.Entity;
    }

    set
    {
        var previousValue = this._Ref_MgUbicazione_P.Entity;

        if ((previousValue != value) || (this._Ref_MgUbicazione_P.HasLoadedOrAssignedValue == false))
        {
            this.SendPropertyChanging("Ref_MgUbicazione_P");

            if (previousValue != null)
            {
                this._Ref_MgUbicazione_P.Entity = null;

                previousValue.Set_DoRig_MGUbicazione_P.Remove(this);
            }

            this._Ref_MgUbicazione_P.Entity = value;

            if (value != null)
            {
            
    value.Set_DoRig_MGUbicazione_P.Add(this);
    _Cd_MG_P = value.Cd_MG;
    _Cd_MGUbicazione_P = value.Cd_MGUbicazione;

            }
            else    
            {
                _Cd_MG_P = default(System.String);
                _Cd_MGUbicazione_P = default(System.String);
            }

            this.SendPropertyChanged("Ref_MgUbicazione_P");
        }
    }
}

	
		[JsonIgnore]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[System.Data.Linq.Mapping.Association(Name="FK_DoRig_ReverseCharge", Storage="_Ref_ReverseCharge", ThisKey="Cd_ReverseCharge", OtherKey="Cd_ReverseCharge", IsForeignKey=true)]
		
		
public ReverseCharge Ref_ReverseCharge
{
    get
    {
        return this._Ref_ReverseCharge.Entity;
    }

    set
    {
        var previousValue = this._Ref_ReverseCharge.Entity;

        if ((previousValue != value) || (this._Ref_ReverseCharge.HasLoadedOrAssignedValue == false))
        {
            this.SendPropertyChanging("Ref_ReverseCharge");

            if (previousValue != null)
            {
                this._Ref_ReverseCharge.Entity = null;

                previousValue.Set_DORig.Remove(this);
            }

            this._Ref_ReverseCharge.Entity = value;

            if (value != null)
            {
            
    value.Set_DORig.Add(this);
    _Cd_ReverseCharge = value.Cd_ReverseCharge;

            }
            else    
            {
                _Cd_ReverseCharge = default(string);
            }

            this.SendPropertyChanged("Ref_ReverseCharge");
        }
    }
}

	
		[JsonIgnore]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[System.Data.Linq.Mapping.Association(Name="FK_DORig_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		
		
public VL Ref_VL
{
    get
    {
        return this._Ref_VL.Entity;
    }

    set
    {
        var previousValue = this._Ref_VL.Entity;

        if ((previousValue != value) || (this._Ref_VL.HasLoadedOrAssignedValue == false))
        {
            this.SendPropertyChanging("Ref_VL");

            if (previousValue != null)
            {
                this._Ref_VL.Entity = null;

                previousValue.Set_DORig.Remove(this);
            }

            this._Ref_VL.Entity = value;

            if (value != null)
            {
            
    value.Set_DORig.Add(this);
    _Cd_VL = value.Cd_VL;

            }
            else    
            {
                _Cd_VL = default(System.String);
            }

            this.SendPropertyChanged("Ref_VL");
        }
    }
}

	
	

		[System.Data.Linq.Mapping.Association(Name="FK_CATes_DORig", Storage="_Set_CATes", ThisKey="Id_DORig", OtherKey="Id_DORig")]
		
		
public System.Data.Linq.EntitySet<CATes> Set_CATes
{
    get
    {
        return this._Set_CATes;
    }

    set
    {
        this._Set_CATes.Assign(value);
    }
}

// Attach
private void attach_CATes(CATes entity)
{
    this.SendPropertyChanging("Ref_DORig");
    entity.Ref_DORig = this;
}

// Detach
private void detach_CATes(CATes entity)
{
    this.SendPropertyChanging("Ref_DORig");
    entity.Ref_DORig = null;
}


		[System.Data.Linq.Mapping.Association(Name="FK_DORig_DORig", Storage="_Set_DORig_Evade", ThisKey="Id_DORig", OtherKey="Id_DORig_Evade")]
		
		
public System.Data.Linq.EntitySet<DORig> Set_DORig_Evade
{
    get
    {
        return this._Set_DORig_Evade;
    }

    set
    {
        this._Set_DORig_Evade.Assign(value);
    }
}

// Attach
private void attach_DORig_Evade(DORig entity)
{
    this.SendPropertyChanging("Ref_DORig_Evade");
    entity.Ref_DORig_Evade = this;
}

// Detach
private void detach_DORig_Evade(DORig entity)
{
    this.SendPropertyChanging("Ref_DORig_Evade");
    entity.Ref_DORig_Evade = null;
}


		[System.Data.Linq.Mapping.Association(Name="FK_DoRigPackList_DORig", Storage="_Set_DORigPackList", ThisKey="Id_DORig", OtherKey="Id_DORig")]
		
		
public System.Data.Linq.EntitySet<DORigPackList> Set_DORigPackList
{
    get
    {
        return this._Set_DORigPackList;
    }

    set
    {
        this._Set_DORigPackList.Assign(value);
    }
}

// Attach
private void attach_DORigPackList(DORigPackList entity)
{
    this.SendPropertyChanging("Ref_DORig");
    entity.Ref_DORig = this;
}

// Detach
private void detach_DORigPackList(DORigPackList entity)
{
    this.SendPropertyChanging("Ref_DORig");
    entity.Ref_DORig = null;
}


		[System.Data.Linq.Mapping.Association(Name="FK_MGMov_DORig", Storage="_Set_MGMov", ThisKey="Id_DORig", OtherKey="Id_DORig")]
		
		
public System.Data.Linq.EntitySet<MGMov> Set_MGMov
{
    get
    {
        return this._Set_MGMov;
    }

    set
    {
        this._Set_MGMov.Assign(value);
    }
}

// Attach
private void attach_MGMov(MGMov entity)
{
    this.SendPropertyChanging("Ref_DORig");
    entity.Ref_DORig = this;
}

// Detach
private void detach_MGMov(MGMov entity)
{
    this.SendPropertyChanging("Ref_DORig");
    entity.Ref_DORig = null;
}


		[System.Data.Linq.Mapping.Association(Name="FK_MGOrdImp_DoRig", Storage="_Set_MGOrdImp", ThisKey="Id_DORig", OtherKey="Id_DORig")]
		
		
public System.Data.Linq.EntitySet<MGOrdImp> Set_MGOrdImp
{
    get
    {
        return this._Set_MGOrdImp;
    }

    set
    {
        this._Set_MGOrdImp.Assign(value);
    }
}

// Attach
private void attach_MGOrdImp(MGOrdImp entity)
{
    this.SendPropertyChanging("Ref_DORig");
    entity.Ref_DORig = this;
}

// Detach
private void detach_MGOrdImp(MGOrdImp entity)
{
    this.SendPropertyChanging("Ref_DORig");
    entity.Ref_DORig = null;
}


		[System.Data.Linq.Mapping.Association(Name="FK_PrBLAttivita_DoRig_DDL", Storage="_Set_PRBLAttivita_DDL", ThisKey="Id_DORig", OtherKey="Id_DORig_DDL")]
		
		
public System.Data.Linq.EntitySet<PRBLAttivita> Set_PRBLAttivita_DDL
{
    get
    {
        return this._Set_PRBLAttivita_DDL;
    }

    set
    {
        this._Set_PRBLAttivita_DDL.Assign(value);
    }
}

// Attach
private void attach_PRBLAttivita_DDL(PRBLAttivita entity)
{
    this.SendPropertyChanging("Ref_DORig_DDL");
    entity.Ref_DORig_DDL = this;
}

// Detach
private void detach_PRBLAttivita_DDL(PRBLAttivita entity)
{
    this.SendPropertyChanging("Ref_DORig_DDL");
    entity.Ref_DORig_DDL = null;
}


		[System.Data.Linq.Mapping.Association(Name="FK_PrVRAttivita_DoRig_DDR", Storage="_Set_PRVRAttivita_DDR", ThisKey="Id_DORig", OtherKey="Id_DORig_DDR")]
		
		
public System.Data.Linq.EntitySet<PRVRAttivita> Set_PRVRAttivita_DDR
{
    get
    {
        return this._Set_PRVRAttivita_DDR;
    }

    set
    {
        this._Set_PRVRAttivita_DDR.Assign(value);
    }
}

// Attach
private void attach_PRVRAttivita_DDR(PRVRAttivita entity)
{
    this.SendPropertyChanging("Ref_DORig_DDR");
    entity.Ref_DORig_DDR = this;
}

// Detach
private void detach_PRVRAttivita_DDR(PRVRAttivita entity)
{
    this.SendPropertyChanging("Ref_DORig_DDR");
    entity.Ref_DORig_DDR = null;
}

#endregion
#region Checks

		
public override bool ValidateChecks_All(System.Collections.Generic.List<string> messages = null)
{
    messages = messages ?? new System.Collections.Generic.List<string>();

	var ret = true;
	
	if (!ValidateCheck_CK_DORig_CADurata(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_CAFormula(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_Cambio(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_Cd_AR(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_Cd_DOSottoCommessa(messages)) { ret = false; }
	if (!ValidateCheck_CK_DoRig_Cd_LS_C(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_Cd_MG_A(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_Cd_MG_P(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_Cd_MGUbicazione_A(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_Cd_MGUbicazione_P(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_Evadibile(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_FattoreProvv_1(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_FattoreProvv_2(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_FattoreScontoAddizionale(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_FattoreScontoRiga(messages)) { ret = false; }
	if (!ValidateCheck_CK_DoRig_Id_DoDB_TipoPC(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_MG_MGUbicazione_A(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_MG_MGUbicazione_P(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_Omaggio(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_ProvvigioneRiga_1(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_ProvvigioneRiga_2(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_QtaEvadibile(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_Riga(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_RigaNonVuota(messages)) { ret = false; }
	if (!ValidateCheck_CK_DoRig_RR_Data(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_ScontoAddizionale(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_ScontoRiga(messages)) { ret = false; }
	if (!ValidateCheck_CK_DoRig_TipoPC(messages)) { ret = false; }
	if (!ValidateCheck_CK_DORig_TipoRigaRif(messages)) { ret = false; }
	
	
	return ret;
}

		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DORig_CADurata", SourceCS="CADurata >= 0 && CADurata <= 240", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.CADurata, 0), sf.LE({0}.CADurata, 240)))", Columns="CADurata", SourceSQL="([CADurata]>=(0) AND [CADurata]<=(240))")]
		
public bool ValidateCheck_CK_DORig_CADurata(System.Collections.Generic.List<string> messages)
{
    if (CADurata >= 0 && CADurata <= 240) { return true; }

    messages.Add("CK_DORig_CADurata");
    return false;
    
}
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DORig_CAFormula", SourceCS="Cd_CAFormula == null || Cd_CACda == null", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.Cd_CAFormula)), sf.IsNull(sf.trimEnd({0}.Cd_CACda))))", Columns="Cd_CACda,Cd_CAFormula", SourceSQL="([Cd_CAFormula] IS NULL OR [Cd_CACda] IS NULL)")]
		
public bool ValidateCheck_CK_DORig_CAFormula(System.Collections.Generic.List<string> messages)
{
    if (Cd_CAFormula == null || Cd_CACda == null) { return true; }

    messages.Add("CK_DORig_CAFormula");
    return false;
    
}
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DORig_Cambio", SourceCS="Cambio > 0", SourceTS="sf.IsNotFalse(sf.GT({0}.Cambio, 0))", Columns="Cambio", SourceSQL="([Cambio]>(0))")]
		
public bool ValidateCheck_CK_DORig_Cambio(System.Collections.Generic.List<string> messages)
{
    if (Cambio > 0) { return true; }

    messages.Add("CK_DORig_Cambio");
    return false;
    
}
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DORig_Cd_AR", SourceCS="(sf.NIsUpper(Cd_AR)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", Columns="Cd_AR", SourceSQL="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		
public bool ValidateCheck_CK_DORig_Cd_AR(System.Collections.Generic.List<string> messages)
{
    if (sf.NIsUpper(Cd_AR).IsNotFalse()) { return true; }

    messages.Add("CK_DORig_Cd_AR");
    return false;
    
}
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DORig_Cd_DOSottoCommessa", SourceCS="(sf.NIsUpper(Cd_DOSottoCommessa)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_DOSottoCommessa)))", Columns="Cd_DOSottoCommessa", SourceSQL="([Cd_DOSottoCommessa]=upper([Cd_DOSottoCommessa]) collate Latin1_General_CS_AS)")]
		
public bool ValidateCheck_CK_DORig_Cd_DOSottoCommessa(System.Collections.Generic.List<string> messages)
{
    if (sf.NIsUpper(Cd_DOSottoCommessa).IsNotFalse()) { return true; }

    messages.Add("CK_DORig_Cd_DOSottoCommessa");
    return false;
    
}
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DoRig_Cd_LS_C", SourceCS="Cd_LS_C == null", SourceTS="sf.IsNotFalse(sf.IsNull({0}.Cd_LS_C))", Columns="Cd_LS_C", SourceSQL="([Cd_LS_C] IS NULL)")]
		
public bool ValidateCheck_CK_DoRig_Cd_LS_C(System.Collections.Generic.List<string> messages)
{
    if (Cd_LS_C == null) { return true; }

    messages.Add("CK_DoRig_Cd_LS_C");
    return false;
    
}
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DORig_Cd_MG_A", SourceCS="(sf.NIsUpper(Cd_MG_A)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase({0}.Cd_MG_A))", Columns="Cd_MG_A", SourceSQL="([Cd_MG_A]=upper([Cd_MG_A]) collate Latin1_General_CS_AS)")]
		
public bool ValidateCheck_CK_DORig_Cd_MG_A(System.Collections.Generic.List<string> messages)
{
    if (sf.NIsUpper(Cd_MG_A).IsNotFalse()) { return true; }

    messages.Add("CK_DORig_Cd_MG_A");
    return false;
    
}
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DORig_Cd_MG_P", SourceCS="(sf.NIsUpper(Cd_MG_P)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase({0}.Cd_MG_P))", Columns="Cd_MG_P", SourceSQL="([Cd_MG_P]=upper([Cd_MG_P]) collate Latin1_General_CS_AS)")]
		
public bool ValidateCheck_CK_DORig_Cd_MG_P(System.Collections.Generic.List<string> messages)
{
    if (sf.NIsUpper(Cd_MG_P).IsNotFalse()) { return true; }

    messages.Add("CK_DORig_Cd_MG_P");
    return false;
    
}
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DORig_Cd_MGUbicazione_A", SourceCS="(sf.NIsUpper(Cd_MGUbicazione_A)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_MGUbicazione_A)))", Columns="Cd_MGUbicazione_A", SourceSQL="([Cd_MGUbicazione_A]=upper([Cd_MGUbicazione_A]) collate Latin1_General_CS_AS)")]
		
public bool ValidateCheck_CK_DORig_Cd_MGUbicazione_A(System.Collections.Generic.List<string> messages)
{
    if (sf.NIsUpper(Cd_MGUbicazione_A).IsNotFalse()) { return true; }

    messages.Add("CK_DORig_Cd_MGUbicazione_A");
    return false;
    
}
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DORig_Cd_MGUbicazione_P", SourceCS="(sf.NIsUpper(Cd_MGUbicazione_P)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_MGUbicazione_P)))", Columns="Cd_MGUbicazione_P", SourceSQL="([Cd_MGUbicazione_P]=upper([Cd_MGUbicazione_P]) collate Latin1_General_CS_AS)")]
		
public bool ValidateCheck_CK_DORig_Cd_MGUbicazione_P(System.Collections.Generic.List<string> messages)
{
    if (sf.NIsUpper(Cd_MGUbicazione_P).IsNotFalse()) { return true; }

    messages.Add("CK_DORig_Cd_MGUbicazione_P");
    return false;
    
}
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DORig_Evadibile", SourceCS="Evadibile == true", SourceTS="sf.IsNotFalse(sf.EQ({0}.Evadibile, true))", Columns="Evadibile", SourceSQL="([Evadibile]=(1))")]
		
public bool ValidateCheck_CK_DORig_Evadibile(System.Collections.Generic.List<string> messages)
{
    if (Evadibile) { return true; }

    messages.Add("CK_DORig_Evadibile");
    return false;
    
}
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DORig_FattoreProvv_1", SourceCS="FattoreProvv_1 >= 0 && FattoreProvv_1 <= 1", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.FattoreProvv_1, 0), sf.LE({0}.FattoreProvv_1, 1)))", Columns="FattoreProvv_1", SourceSQL="([FattoreProvv_1]>=(0) AND [FattoreProvv_1]<=(1))")]
		
public bool ValidateCheck_CK_DORig_FattoreProvv_1(System.Collections.Generic.List<string> messages)
{
    if (FattoreProvv_1 >= 0 && FattoreProvv_1 <= 1) { return true; }

    messages.Add("CK_DORig_FattoreProvv_1");
    return false;
    
}
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DORig_FattoreProvv_2", SourceCS="FattoreProvv_2 >= 0 && FattoreProvv_2 <= 1", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.FattoreProvv_2, 0), sf.LE({0}.FattoreProvv_2, 1)))", Columns="FattoreProvv_2", SourceSQL="([FattoreProvv_2]>=(0) AND [FattoreProvv_2]<=(1))")]
		
public bool ValidateCheck_CK_DORig_FattoreProvv_2(System.Collections.Generic.List<string> messages)
{
    if (FattoreProvv_2 >= 0 && FattoreProvv_2 <= 1) { return true; }

    messages.Add("CK_DORig_FattoreProvv_2");
    return false;
    
}
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DORig_FattoreScontoAddizionale", SourceCS="FattoreScontoAddizionale >= -1 && FattoreScontoAddizionale <= 1", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.FattoreScontoAddizionale, -1), sf.LE({0}.FattoreScontoAddizionale, 1)))", Columns="FattoreScontoAddizionale", SourceSQL="([FattoreScontoAddizionale]>=(-1) AND [FattoreScontoAddizionale]<=(1))")]
		
public bool ValidateCheck_CK_DORig_FattoreScontoAddizionale(System.Collections.Generic.List<string> messages)
{
    if (FattoreScontoAddizionale >= -1 && FattoreScontoAddizionale <= 1) { return true; }

    messages.Add("CK_DORig_FattoreScontoAddizionale");
    return false;
    
}
		
		[Tornenix.DBM.Attributes.CheckMethod(Name="CK_DORig_FattoreScontoRiga", SourceCS="FattoreScontoRiga >= -2 && FattoreScontoRiga <= 1", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.FattoreScontoRiga, -2), sf.LE({0}.FattoreScontoRiga, 1)))", Columns="FattoreScontoRiga", SourceSQL="([FattoreScontoRiga]>=(-2) AND [FattoreScontoRiga]<=(1))")]
		
public bool ValidateCheck_CK_DORig_FattoreScontoRiga(System.Collections.Generic.List<string> messages)
{
    if (FattoreScontoRiga >= -2 && FattoreScontoRiga <= 1) { return true; }

    messages.Add("CK_DORig_FattoreScontoRiga");
    return false;
    
}
#endregion
#region Chiavi primarie virtuali

#endregion
#region Mapping Lib

#endregion
#region Generazione pdf/xml
#endregion
}
}
