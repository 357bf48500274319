/*
 * Converts CBI XML files from an older payment-request or direct-debit namespace to the next one,
 * writes the result next to the input, then validates it against the matching schema. ConvertFile
 * picks the case by searching the serialized XML for a namespace string, loads the file as an
 * XDocument and runs the rewrite helpers on its root. All helpers change that one document in
 * place. UpdateNamespace runs first because the other helpers look elements up in the new
 * namespace. GenerateFile writes the file before validating it, so a file that fails validation is
 * already on disk when the exception is raised.
 */
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace CBIUpdater.Converter;

public static class Converter
{
    /// <summary>
    /// Joined with the version constants below to form full namespace URIs, which are matched as
    /// plain substrings of the document text.
    /// </summary>
    private const string NamespacePrefix = "urn:CBI:xsd:";
    private const string SepaVersion0400 = "CBIPaymentRequest.00.04.00";
    private const string SepaVersion0401 = "CBIPaymentRequest.00.04.01";
    private const string RidSddVersion0100 = "CBISDDReqLogMsg.00.01.00";
    private const string RidSddVersion0101 = "CBISDDReqLogMsg.00.01.01";

    /// <summary>
    /// Converte un file sepa in versione V400 nella versione V401<br />
    /// </summary>
    /// <param name="pathFile">Path del file da convertire</param>
    /// <returns>Nome del file convertito</returns>
    public static string ConvertFile(string pathFile)
    {
        if (!File.Exists(pathFile))
        {
            throw new Exception($"Path {pathFile} doesn't exist");
        }

        // The whole document is turned into one string, so the namespace text can match anywhere
        // in the file, not only on the root.
        var contentFile = GetContentFile(pathFile);
        string fileNameConverted;
        string pathSchema;
        XDocument xDoc;

        // Cases are tested in order. Files already in 00.04.01 or 00.01.01 match neither case and
        // reach the default throw.
        switch (contentFile)
        {
            case var contentSepaVersion0400 when contentSepaVersion0400.Contains(NamespacePrefix + SepaVersion0400):
            {
                XNamespace oldNs = XNamespace.Get(NamespacePrefix + SepaVersion0400);
                XNamespace newNs = XNamespace.Get(NamespacePrefix + SepaVersion0401);

                xDoc = XDocument.Load(pathFile);
                XElement? root = xDoc.Root;

                // Namespace renaming must come first: the later helpers query names in newNs and
                // would find nothing if the elements still carried oldNs.
                UpdateNamespace(root, oldNs, newNs);
                // The due-date rewrite is done only for the payment-request conversion, not for
                // the direct-debit one.
                UpdateDateTag(root, newNs);
                UpdateAddresses(root, newNs);
                UpdateBicTag(root, newNs);

                var fileName = Path.GetFileName(pathFile);
                const string version0401 = "CV000401";
                // For example, "PAY_V000400.xml" becomes "PAY_CV000401.xml", while "pay.xml",
                // which lacks the marker, becomes "pay_CV000401.xml".
                var fileNameConvert = fileName.Contains("V000400")
                    ? fileName.Replace("V000400", version0401)
                    : Path.GetFileNameWithoutExtension(fileName) + "_" + version0401 + Path.GetExtension(fileName);
                // The converted file is written in the input's directory, and its path is returned
                // to the caller.
                fileNameConverted = pathFile.Replace(fileName, fileNameConvert);

                // The schema path is relative, so it resolves against the process working
                // directory.
                pathSchema = Path.Combine("CBIStructures", "Sepa", "CBIPaymentRequest.00.04.01.xsd");
                break;
            }
            
            case var contentRidSddVersion0100 when contentRidSddVersion0100.Contains(NamespacePrefix + RidSddVersion0100):
            {
                XNamespace oldNs = XNamespace.Get(NamespacePrefix + RidSddVersion0100);
                XNamespace newNs = XNamespace.Get(NamespacePrefix + RidSddVersion0101);

                xDoc = XDocument.Load(pathFile);
                XElement? root = xDoc.Root;

                UpdateNamespace(root, oldNs, newNs);
                UpdateAddresses(root, newNs);
                UpdateBicTag(root, newNs);

                // Same naming rule as the payment case: "DD_V000100.xml" becomes
                // "DD_CV000101.xml", otherwise "_CV000101" is added before the extension.
                const string version0101 = "CV000101";
                var fileName = Path.GetFileName(pathFile);
                var fileNameConvert = fileName.Contains("V000100")
                    ? fileName.Replace("V000100", version0101)
                    : Path.GetFileNameWithoutExtension(fileName) + "_" + version0101 + Path.GetExtension(fileName);
                fileNameConverted = pathFile.Replace(fileName, fileNameConvert);

                pathSchema = Path.Combine("CBIStructures", "RidSdd", "CBISDDReqLogMsg.00.01.01.xsd");
                break;
            }
            
            default:
                throw new Exception("File non soggetto a conversione");
        }

        GenerateFile(fileNameConverted, xDoc, pathSchema);

        return fileNameConverted;
    }

    /// <summary>
    /// Ottieni il contenuto del file
    /// </summary>
    /// <param name="pathFile">Path del file da convertire</param>
    private static string GetContentFile(string pathFile)
    {
        var xDocument = new XmlDocument();
        // Load parses the file, so malformed XML throws here before any version is detected.
        xDocument.Load(pathFile);
        return xDocument.InnerXml;
    }

    /// <summary>
    /// Ottieni la versione sepa del file
    /// </summary>
    /// <param name="pathFile">Path del file da verificare</param>
    public static string GetFileVersion(string pathFile)
    {
        var contentFile = GetContentFile(pathFile);
        // The first namespace found wins. A file matching none gets a descriptive text back
        // instead of an exception.
        if (contentFile.Contains(NamespacePrefix + SepaVersion0400))
        {
            return SepaVersion0400;
        }

        if (contentFile.Contains(NamespacePrefix + SepaVersion0401))
        {
            return SepaVersion0401;
        }

        if (contentFile.Contains(NamespacePrefix + RidSddVersion0100))
        {
            return RidSddVersion0100;
        }

        if (contentFile.Contains(NamespacePrefix + RidSddVersion0101))
        {
            return RidSddVersion0101;
        }

        return "Versione sconosciuta";
    }

    /// <summary>
    /// Aggiorna i tag degli indirizzi
    /// </summary>
    /// <param name="root">Root del documento xml</param>
    /// <param name="xNs">Namespace degli indirizzi</param>
    private static void UpdateAddresses(XElement? root, XNamespace xNs)
    {
        //ottieni i tag "PstlAdr" del beneficiario
        var addressBeneficiaryTags = root?
            .Elements(xNs.GetName("PmtInf"))
            .Descendants(xNs.GetName("CdtTrfTxInf"))
            .Descendants(xNs.GetName("Cdtr"))
            .Descendants(xNs.GetName("PstlAdr"));

        //ottieni i tag "PstlAdr" del debitore
        var addressDebtorTags = root?
            .Elements(xNs.GetName("PmtInf"))
            .Descendants(xNs.GetName("Dbtr"))
            .Descendants(xNs.GetName("PstlAdr"));

        // The null-coalescing fallback makes both loops do nothing when the root is null.
        foreach (var addressTag in addressBeneficiaryTags ?? new List<XElement>())
        {
            UpdateAddress(xNs, addressTag);
        }

        foreach (var addressTag in addressDebtorTags ?? new List<XElement>())
        {
            UpdateAddress(xNs, addressTag);
        }
    }

    /// <summary>
    /// Aggiorna un singolo tag dell'indirizzo
    /// </summary>
    /// <param name="xNs">Namespace del tag</param>
    /// <param name="xElement">Tag da modificare</param>
    private static void UpdateAddress(XNamespace xNs, XElement xElement)
    {
        var addressTypeTagName = xNs.GetName("AdrTp");
        // The child list is copied up front, so the checks below see the children as they were
        // before any removal.
        var innerTagsAddress = xElement.Elements().ToList();
        // Wraps the text in a Cd child: <AdrTp>X</AdrTp> becomes <AdrTp><Cd>X</Cd></AdrTp>.
        // Clearing Value first removes the old text node.
        foreach (var innerTag in innerTagsAddress.Where(e => e.Name == addressTypeTagName))
        {
            var oldValue = innerTag.Value;
            innerTag.Value = string.Empty;

            var xTag = new XElement(xNs.GetName("Cd")) { Value = oldValue };
            innerTag.Add(xTag);
        }

        var adrLineNameTagName = xNs.GetName("AdrLine");
        var ctryNameTagName = xNs.GetName("Ctry");
        // If any AdrLine exists, every child except AdrLine and Ctry is removed, including the
        // AdrTp just wrapped. Without AdrLine, Ctry and then TwnNm are required, and the first one
        // missing throws.
        if (innerTagsAddress.Any(e => e.Name == adrLineNameTagName))
        {
            var tagAccepted = new List<XName> { adrLineNameTagName, ctryNameTagName };
            xElement.Elements().Where(e => !tagAccepted.Contains(e.Name)).Remove();
        }
        else if (innerTagsAddress.All(e => e.Name != ctryNameTagName))
        {
            throw new Exception($"Tag {ctryNameTagName.LocalName} mancante in PstlAdr");
        }
        else if (innerTagsAddress.All(e => e.Name != xNs.GetName("TwnNm")))
        {
            throw new Exception("Tag TwnNm mancante in PstlAdr");
        }
    }

    /// <summary>
    /// Aggiorna il tag della data
    /// </summary>
    /// <param name="root">Root del file xml</param>
    /// <param name="newXNs">Namespace del tag "ReqdExctnDt"</param>
    private static void UpdateDateTag(XElement? root, XNamespace newXNs)
    {
        // Only the first ReqdExctnDt under a root-level PmtInf is wrapped. Any later ones keep
        // their plain text.
        var dueDateTag = root?
            .Elements(newXNs.GetName("PmtInf"))
            .Descendants(newXNs.GetName("ReqdExctnDt"))
            .FirstOrDefault();
        
        if (!Equals(null, dueDateTag))
        {
            // Moves the text into a new Dt child, in the same way as AdrTp gains a Cd child.
            var dueDateValue = dueDateTag.Value;
            dueDateTag.Value = string.Empty;

            var xTag = new XElement(newXNs.GetName("Dt")) { Value = dueDateValue };
            dueDateTag.Add(xTag);
        }
    }

    /// <summary>
    /// Aggiorna il tag "BICFI"
    /// </summary>
    /// <param name="root">Root del file xml</param>
    /// <param name="newXNs">Namespace del tag "BICFI"</param>
    private static void UpdateBicTag(XElement? root, XNamespace newXNs)
    {
        // Only FinInstnId elements that have a BIC somewhere below them are selected.
        var finInstnIdTags = root?.Descendants(newXNs.GetName("FinInstnId"))
            .Where(n => n.Descendants(newXNs.GetName("BIC")).Any());

        foreach (var finInstnIdTag in finInstnIdTags!)
        {
            // ClrSysMmbId decides the outcome: when it is present, the BIC is dropped and nothing
            // replaces it. When it is absent, a BICFI holding the first BIC's value is appended as
            // the last child of FinInstnId.
            var clrSysMmbIdTag = finInstnIdTag.Descendants(newXNs.GetName("ClrSysMmbId")).FirstOrDefault();
            var bicTag = finInstnIdTag.Descendants(newXNs.GetName("BIC")).First();
            var bicValue = bicTag.Value;

            // Removes every BIC descendant, not only the first one whose value was kept.
            finInstnIdTag.Descendants(bicTag.Name).Remove();

            if (Equals(null, clrSysMmbIdTag))
            {
                var xTag = new XElement(newXNs.GetName("BICFI")) { Value = bicValue };
                finInstnIdTag.Add(xTag);
            }
        }
    }

    /// <summary>
    /// Aggiorna il namespace del file
    /// </summary>
    /// <param name="root">Root del file xml</param>
    /// <param name="oldNs">Vecchio namespace</param>
    /// <param name="newXNs">Nuovo namespace</param>
    private static void UpdateNamespace(XElement? root, XNamespace oldNs, XNamespace newXNs)
    {
        // Acts only when the root declares the old namespace as its default xmlns. A prefixed
        // declaration leaves the document unchanged.
        var rootNsAttribute = root?.Attributes()
            .FirstOrDefault(a => a.Name == "xmlns" && a.Value == oldNs.NamespaceName);
        if (!Equals(rootNsAttribute, null))
        {
            rootNsAttribute.Value = newXNs.NamespaceName;

            // Every element, the root included, whose name is in the old namespace is renamed to
            // the same local name in the new one.
            var nodes = root?.DescendantsAndSelf()
                .Where(d => d.Name == oldNs.GetName(d.Name.LocalName)) ?? new List<XElement>();
            foreach (var node in nodes)
            {
                node.Name = newXNs.GetName(node.Name.LocalName);
                // The attributes are copied with ToList because they are removed and re-added
                // while looping. Each one in the old namespace is recreated under the new
                // namespace with the same value.
                foreach (var attr in node.Attributes()
                             .Where(a => a.Name == oldNs.GetName(a.Name.LocalName)).ToList())
                {
                    attr.Remove();
                    node.SetAttributeValue(newXNs.GetName(attr.Name.LocalName), attr.Value);
                }
            }
        }
    }

    /// <summary>
    /// Genera il file xml convertito
    /// </summary>
    /// <param name="fileName">Nome del file xml convertito</param>
    /// <param name="xDoc">Oggetto della struttura del file xml</param>
    /// <param name="pathSchema">Path del file "schema" relativo alla versione del file xml</param>
    private static void GenerateFile(string fileName, XDocument xDoc, string pathSchema)
    {
        // OmitDuplicates drops namespace declarations that repeat an ancestor's, and
        // UTF8Encoding(false) writes no byte order mark.
        var writerSettings = new XmlWriterSettings
        {
            NamespaceHandling = NamespaceHandling.OmitDuplicates,
            Encoding = new UTF8Encoding(false)
        };
        using (var xmlWriter = XmlWriter.Create(fileName, writerSettings))
        {
            xDoc.Save(xmlWriter);
        }

        var schemas = new XmlSchemaSet();
        // The schema is registered under the root's namespace, which after conversion is the new
        // version's.
        schemas.Add(xDoc.Root!.Name.NamespaceName, pathSchema);

        // The handler throws on the first validation event, whether it is a warning or an error,
        // so validation stops at the first problem.
        xDoc.Validate(schemas, (o, e) =>
        {
            throw new Exception($"Error on WriteXmlFile: {e.Message} {e.Exception.InnerException}");
        });
    }
}
