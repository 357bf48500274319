namespace CBIUpdater.Converter.CBIStructures.Sepa_000401;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class GarnishmentType1Choice
{
    private string itemField;

    private ItemChoiceType9 itemElementNameField;

    [System.Xml.Serialization.XmlElementAttribute("Cd", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("Prtry", typeof(string))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public string Item
    {
        get => this.itemField;
        set => this.itemField = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType9 ItemElementName
    {
        get => this.itemElementNameField;
        set => this.itemElementNameField = value;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class GarnishmentType1
{
    private GarnishmentType1Choice cdOrPrtryField;

    private string issrField;

    public GarnishmentType1Choice CdOrPrtry
    {
        get => this.cdOrPrtryField;
        set => this.cdOrPrtryField = value;
    }

    public string Issr
    {
        get => this.issrField;
        set => this.issrField = value;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class Garnishment3
{
    private GarnishmentType1 tpField;

    private PartyIdentification135 grnsheeField;

    private PartyIdentification135 grnshmtAdmstrField;

    private string refNbField;

    private System.DateTime dtField;

    private bool dtFieldSpecified;

    private ActiveOrHistoricCurrencyAndAmount rmtdAmtField;

    private bool fmlyMdclInsrncIndField;

    private bool fmlyMdclInsrncIndFieldSpecified;

    private bool mplyeeTermntnIndField;

    private bool mplyeeTermntnIndFieldSpecified;

    public GarnishmentType1 Tp
    {
        get => this.tpField;
        set => this.tpField = value;
    }

    public PartyIdentification135 Grnshee
    {
        get => this.grnsheeField;
        set => this.grnsheeField = value;
    }

    public PartyIdentification135 GrnshmtAdmstr
    {
        get => this.grnshmtAdmstrField;
        set => this.grnshmtAdmstrField = value;
    }

    public string RefNb
    {
        get => this.refNbField;
        set => this.refNbField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime Dt
    {
        get => this.dtField;
        set => this.dtField = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DtSpecified
    {
        get => this.dtFieldSpecified;
        set => this.dtFieldSpecified = value;
    }

    public ActiveOrHistoricCurrencyAndAmount RmtdAmt
    {
        get => this.rmtdAmtField;
        set => this.rmtdAmtField = value;
    }

    public bool FmlyMdclInsrncInd
    {
        get => this.fmlyMdclInsrncIndField;
        set => this.fmlyMdclInsrncIndField = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FmlyMdclInsrncIndSpecified
    {
        get => this.fmlyMdclInsrncIndFieldSpecified;
        set => this.fmlyMdclInsrncIndFieldSpecified = value;
    }

    public bool MplyeeTermntnInd
    {
        get => this.mplyeeTermntnIndField;
        set => this.mplyeeTermntnIndField = value;
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MplyeeTermntnIndSpecified
    {
        get => this.mplyeeTermntnIndFieldSpecified;
        set => this.mplyeeTermntnIndFieldSpecified = value;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class PartyIdentification135
{
    private string nmField;

    private PostalAddress24 pstlAdrField;

    private Party38Choice idField;

    private string ctryOfResField;

    private Contact4 ctctDtlsField;

    public string Nm
    {
        get => this.nmField;
        set => this.nmField = value;
    }

    public PostalAddress24 PstlAdr
    {
        get => this.pstlAdrField;
        set => this.pstlAdrField = value;
    }

    public Party38Choice Id
    {
        get => this.idField;
        set => this.idField = value;
    }

    public string CtryOfRes
    {
        get => this.ctryOfResField;
        set => this.ctryOfResField = value;
    }

    public Contact4 CtctDtls
    {
        get => this.ctctDtlsField;
        set => this.ctctDtlsField = value;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class PostalAddress24
{
    private AddressType3Choice adrTpField;

    private string deptField;

    private string subDeptField;

    private string strtNmField;

    private string bldgNbField;

    private string bldgNmField;

    private string flrField;

    private string pstBxField;

    private string roomField;

    private string pstCdField;

    private string twnNmField;

    private string twnLctnNmField;

    private string dstrctNmField;

    private string ctrySubDvsnField;

    private string ctryField;

    private string[] adrLineField;

    public AddressType3Choice AdrTp
    {
        get => this.adrTpField;
        set => this.adrTpField = value;
    }

    public string Dept
    {
        get => this.deptField;
        set => this.deptField = value;
    }

    public string SubDept
    {
        get => this.subDeptField;
        set => this.subDeptField = value;
    }

    public string StrtNm
    {
        get => this.strtNmField;
        set => this.strtNmField = value;
    }

    public string BldgNb
    {
        get => this.bldgNbField;
        set => this.bldgNbField = value;
    }

    public string BldgNm
    {
        get => this.bldgNmField;
        set => this.bldgNmField = value;
    }

    public string Flr
    {
        get => this.flrField;
        set => this.flrField = value;
    }

    public string PstBx
    {
        get => this.pstBxField;
        set => this.pstBxField = value;
    }

    public string Room
    {
        get => this.roomField;
        set => this.roomField = value;
    }

    public string PstCd
    {
        get => this.pstCdField;
        set => this.pstCdField = value;
    }

    public string TwnNm
    {
        get => this.twnNmField;
        set => this.twnNmField = value;
    }

    public string TwnLctnNm
    {
        get => this.twnLctnNmField;
        set => this.twnLctnNmField = value;
    }

    public string DstrctNm
    {
        get => this.dstrctNmField;
        set => this.dstrctNmField = value;
    }

    public string CtrySubDvsn
    {
        get => this.ctrySubDvsnField;
        set => this.ctrySubDvsnField = value;
    }

    public string Ctry
    {
        get => this.ctryField;
        set => this.ctryField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute("AdrLine")]
    public string[] AdrLine
    {
        get => this.adrLineField;
        set => this.adrLineField = value;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class AddressType3Choice
{
    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("Cd", typeof(AddressType2Code))]
    [System.Xml.Serialization.XmlElementAttribute("Prtry", typeof(GenericIdentification30))]
    public object Item
    {
        get => this.itemField;
        set => this.itemField = value;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class GenericIdentification30
{
    private string idField;

    private string issrField;

    private string schmeNmField;

    public string Id
    {
        get => this.idField;
        set => this.idField = value;
    }

    public string Issr
    {
        get => this.issrField;
        set => this.issrField = value;
    }

    public string SchmeNm
    {
        get => this.schmeNmField;
        set => this.schmeNmField = value;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class Party38Choice
{
    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("OrgId", typeof(OrganisationIdentification29))]
    [System.Xml.Serialization.XmlElementAttribute("PrvtId", typeof(PersonIdentification13))]
    public object Item
    {
        get => this.itemField;
        set => this.itemField = value;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class OrganisationIdentification29
{
    private string anyBICField;

    private string lEIField;

    private GenericOrganisationIdentification1[] othrField;

    public string AnyBIC
    {
        get => this.anyBICField;
        set => this.anyBICField = value;
    }

    public string LEI
    {
        get => this.lEIField;
        set => this.lEIField = value;
    }

    [System.Xml.Serialization.XmlElementAttribute("Othr")]
    public GenericOrganisationIdentification1[] Othr
    {
        get => this.othrField;
        set => this.othrField = value;
    }
}
