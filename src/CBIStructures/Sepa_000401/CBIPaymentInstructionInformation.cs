namespace CBIUpdater.Converter.CBIStructures.Sepa_000401;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class CBIPaymentInstructionInformation
{
    private PartyIdentification135 dbtrField;

    public PartyIdentification135 Dbtr
    {
        get => this.dbtrField;
        set => this.dbtrField = value;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class CBIBranchAndFinancialInstitutionIdentification1
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01", IncludeInSchema = false)]
public enum ItemChoiceType9
{
    Cd,

    Prtry,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class ActiveOrHistoricCurrencyAndAmount
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class Contact4
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public enum AddressType2Code
{
    ADDR,

    PBOX,

    HOME,

    BIZZ,

    MLTO,

    DLVY,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class PersonIdentification13
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace =
    "urn:CBI:xsd:CBIPaymentRequest.00.04.01")]
public class GenericOrganisationIdentification1
{
}
