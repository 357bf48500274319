namespace CBIUpdater.Converter.CBIStructures.Sepa_000401;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CBIPaymentRequest.00.04.01",
    Namespace = "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
[System.Xml.Serialization.XmlRootAttribute("CBIPaymentRequest",
    Namespace = "urn:CBI:xsd:CBIPaymentRequest.00.04.01", IsNullable = false)]
public class CBIPaymentRequest000401
{
    private CBIGroupHeader grpHdrField;

    private CBIPaymentInstructionInformation pmtInfField;

    public CBIGroupHeader GrpHdr
    {
        get => this.grpHdrField;
        set => this.grpHdrField = value;
    }

    public CBIPaymentInstructionInformation PmtInf
    {
        get => this.pmtInfField;
        set => this.pmtInfField = value;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    Namespace = "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class CBIGroupHeader
{
    private string msgIdField;

    private System.DateTime creDtTmField;

    private string nbOfTxsField;

    private decimal ctrlSumField;

    private CBIPartyIdentification1 initgPtyField;

    private CBIBranchAndFinancialInstitutionIdentification1 fwdgAgtField;

    public string MsgId
    {
        get => this.msgIdField;
        set => this.msgIdField = value;
    }

    public System.DateTime CreDtTm
    {
        get => this.creDtTmField;
        set => this.creDtTmField = value;
    }

    public string NbOfTxs
    {
        get => this.nbOfTxsField;
        set => this.nbOfTxsField = value;
    }

    public decimal CtrlSum
    {
        get => this.ctrlSumField;
        set => this.ctrlSumField = value;
    }

    public CBIPartyIdentification1 InitgPty
    {
        get => this.initgPtyField;
        set => this.initgPtyField = value;
    }

    public CBIBranchAndFinancialInstitutionIdentification1 FwdgAgt
    {
        get => this.fwdgAgtField;
        set => this.fwdgAgtField = value;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class CBIPartyIdentification1
{
    private string nmField;

    private CBIIdType1 idField;

    public string Nm
    {
        get => this.nmField;
        set => this.nmField = value;
    }

    public CBIIdType1 Id
    {
        get => this.idField;
        set => this.idField = value;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class CBIIdType1
{
    private CBIGenericIdentification1[] orgIdField;

    [System.Xml.Serialization.XmlArrayItemAttribute("Othr", IsNullable = false)]
    public CBIGenericIdentification1[] OrgId
    {
        get => this.orgIdField;
        set => this.orgIdField = value;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class CBIGenericIdentification1
{
    private string idField;

    private string issrField;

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
}
