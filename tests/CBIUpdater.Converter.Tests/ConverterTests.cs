/*
 * Tests Converter's two entry points against sample XML files from the Data folder next to the
 * test assembly, plus tiny files that hold only a root namespace. GetFileVersion is checked alone
 * and as a check on conversion output. For ConvertFile the tests check which inputs it refuses,
 * the output path and version, how elements are rewritten, that the input file is left as it was,
 * and that the result deserializes into the Sepa_000401 model classes.
 */
using System.Xml.Linq;
using System.Xml.Serialization;
using CBIUpdater.Converter.CBIStructures.Sepa_000401;
using Xunit;

namespace CBIUpdater.Converter.Tests;

public class ConverterTests
{
    /// <summary>
    /// Target namespaces of the converted output, used to find elements when reading the converted
    /// files back.
    /// </summary>
    private static readonly XNamespace Sepa = "urn:CBI:xsd:CBIPaymentRequest.00.04.01";
    private static readonly XNamespace RidSdd = "urn:CBI:xsd:CBISDDReqLogMsg.00.01.01";

    // Copia un file di Data in una cartella temporanea, con l'eventuale modifica, perché ConvertFile scrive accanto all'input
    private static string CopySample(string sample, Action<XDocument>? change = null)
    {
        // A fresh temporary subdirectory for each call, so outputs written next to different
        // inputs never collide. It also keeps the sample's file name, from which the output name
        // is built.
        var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, sample);
        var xDoc = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Data", sample));
        change?.Invoke(xDoc);
        xDoc.Save(path);
        return path;
    }

    /// <summary>
    /// Writes a document that is only an empty root element in the given namespace. That is enough
    /// for GetFileVersion, as the version theory below shows.
    /// </summary>
    private static string WriteFile(string xNs)
    {
        var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "file.xml");
        File.WriteAllText(path, $"<Doc xmlns=\"{xNs}\"/>");
        return path;
    }

    [Theory]
    [InlineData("urn:CBI:xsd:CBIPaymentRequest.00.04.00", "CBIPaymentRequest.00.04.00")]
    [InlineData("urn:CBI:xsd:CBIPaymentRequest.00.04.01", "CBIPaymentRequest.00.04.01")]
    [InlineData("urn:CBI:xsd:CBISDDReqLogMsg.00.01.00", "CBISDDReqLogMsg.00.01.00")]
    [InlineData("urn:CBI:xsd:CBISDDReqLogMsg.00.01.01", "CBISDDReqLogMsg.00.01.01")]
    [InlineData("urn:CBI:xsd:CBIPaymentRequest.00.03.00", "Versione sconosciuta")]
    public void GetFileVersion_ReadsTheNamespace(string xNs, string version)
    {
        Assert.Equal(version, Converter.GetFileVersion(WriteFile(xNs)));
    }

    [Fact]
    public void ConvertFile_RefusesMissingOrNotConvertibleFiles()
    {
        var missing = Path.Combine(Path.GetTempPath(), "manca.xml");
        // The missing-file message has to match exactly, including the full path.
        Assert.Equal($"Path {missing} doesn't exist", Assert.Throws<Exception>(() => Converter.ConvertFile(missing)).Message);

        // A file already at 00.04.01 is refused, so converting its own output again fails.
        var converted = WriteFile("urn:CBI:xsd:CBIPaymentRequest.00.04.01");
        Assert.Equal("File non soggetto a conversione", Assert.Throws<Exception>(() => Converter.ConvertFile(converted)).Message);
    }

    [Fact]
    public void ConvertFile_Sepa_RewritesFor000401()
    {
        var path = CopySample("Sepa_V000400.xml");

        var converted = Converter.ConvertFile(path);

        // The output lands beside the input: "Sepa_V000400.xml" gives "Sepa_CV000401.xml".
        Assert.Equal(Path.Combine(Path.GetDirectoryName(path)!, "Sepa_CV000401.xml"), converted);
        Assert.Equal("CBIPaymentRequest.00.04.01", Converter.GetFileVersion(converted));
        var pmtInf = XDocument.Load(converted).Root!.Element(Sepa + "PmtInf")!;
        Assert.Equal("2026-12-15", pmtInf.Element(Sepa + "ReqdExctnDt")!.Element(Sepa + "Dt")!.Value);
        var dbtrAdr = pmtInf.Element(Sepa + "Dbtr")!.Element(Sepa + "PstlAdr")!;
        Assert.Equal("ADDR", dbtrAdr.Element(Sepa + "AdrTp")!.Element(Sepa + "Cd")!.Value);
        // Checks both which children the debtor address has and their order, with AdrTp first.
        Assert.Equal(["AdrTp", "StrtNm", "PstCd", "TwnNm", "Ctry"], dbtrAdr.Elements().Select(e => e.Name.LocalName));
        Assert.Equal(["ClrSysMmbId"], pmtInf.Element(Sepa + "DbtrAgt")!.Element(Sepa + "FinInstnId")!.Elements().Select(e => e.Name.LocalName));
        var transactions = pmtInf.Elements(Sepa + "CdtTrfTxInf").ToList();
        Assert.Equal("UNCRITMMXXX", transactions[0].Element(Sepa + "CdtrAgt")!.Element(Sepa + "FinInstnId")!.Element(Sepa + "BICFI")!.Value);
        // The first creditor keeps a country plus two address lines, while the second, below,
        // keeps a structured street, town and country.
        Assert.Equal(["Ctry", "AdrLine", "AdrLine"], transactions[0].Element(Sepa + "Cdtr")!.Element(Sepa + "PstlAdr")!.Elements().Select(e => e.Name.LocalName));
        Assert.Equal(["StrtNm", "TwnNm", "Ctry"], transactions[1].Element(Sepa + "Cdtr")!.Element(Sepa + "PstlAdr")!.Elements().Select(e => e.Name.LocalName));
    }

    [Fact]
    public void ConvertFile_Sepa_MovesQualifiedAttributesToTheNewNamespace()
    {
        // L'attributo Ccy del primo importo qualificato con il vecchio namespace
        var path = CopySample("Sepa_V000400.xml", xDoc =>
        {
            // Swaps the unqualified Ccy attribute on the first InstdAmt for one in the root's old
            // namespace, to test attribute namespace rewriting.
            var amount = xDoc.Descendants().First(e => e.Name.LocalName == "InstdAmt");
            amount.Attribute("Ccy")!.Remove();
            amount.SetAttributeValue(xDoc.Root!.Name.Namespace + "Ccy", "EUR");
        });

        // Single also asserts that Amt has exactly one child after conversion.
        var amount = XDocument.Load(Converter.ConvertFile(path)).Descendants(Sepa + "Amt").First().Elements().Single();

        Assert.Equal(Sepa + "InstdAmt", amount.Name);
        Assert.Equal("EUR", amount.Attribute(Sepa + "Ccy")!.Value);
    }

    [Theory]
    [InlineData("Sepa_V000400.xml", "DISTINTA_CV000401.XML", "CBIPaymentRequest.00.04.00")]
    [InlineData("RidSdd.xml", "DISTINTA_CV000101.XML", "CBISDDReqLogMsg.00.01.00")]
    public void ConvertFile_KeepsTheInputWhenTheNameHasNoVersion(string sample, string fileNameConverted, string version)
    {
        var copy = CopySample(sample);
        // Renames the copy so its name carries no version. The output gets a suffix such as
        // "_CV000401" and keeps the upper-case ".XML".
        var path = Path.Combine(Path.GetDirectoryName(copy)!, "DISTINTA.XML");
        File.Move(copy, path);

        Assert.Equal(Path.Combine(Path.GetDirectoryName(path)!, fileNameConverted), Converter.ConvertFile(path));
        // The input still reports its old version, so conversion did not overwrite it.
        Assert.Equal(version, Converter.GetFileVersion(path));
    }

    [Fact]
    public void ConvertFile_Sepa_IsReadByTheModelClasses()
    {
        var converted = Converter.ConvertFile(CopySample("Sepa_V000400.xml"));

        using var stream = File.OpenRead(converted);
        // Deserializing with XmlSerializer fails if element names or namespaces differ from those
        // the generated classes expect.
        var request = (CBIPaymentRequest000401)new XmlSerializer(typeof(CBIPaymentRequest000401)).Deserialize(stream)!;

        Assert.Equal("MSG0001", request.GrpHdr.MsgId);
        Assert.Equal("0123456A", request.GrpHdr.InitgPty.Id.OrgId[0].Id);
        Assert.Equal(AddressType2Code.ADDR, request.PmtInf.Dbtr.PstlAdr.AdrTp.Item);
        Assert.Equal("MILANO", request.PmtInf.Dbtr.PstlAdr.TwnNm);
    }

    [Theory]
    [InlineData("Ctry", "Tag Ctry mancante in PstlAdr")]
    [InlineData("TwnNm", "Tag TwnNm mancante in PstlAdr")]
    [InlineData("MsgId", "Error on WriteXmlFile")]
    public void ConvertFile_Sepa_RefusesBadFiles(string removed, string message)
    {
        // Toglie il primo tag con quel nome: il Ctry e il TwnNm dell'indirizzo strutturato del debitore, il MsgId di GrpHdr
        var path = CopySample("Sepa_V000400.xml", xDoc => xDoc.Descendants().First(e => e.Name.LocalName == removed).Remove());

        // StartsWith, because these messages can carry more text after the asserted prefix.
        Assert.StartsWith(message, Assert.Throws<Exception>(() => Converter.ConvertFile(path)).Message);
    }

    [Fact]
    public void ConvertFile_RidSdd_RewritesFor000101()
    {
        var path = CopySample("RidSdd.xml");

        var converted = Converter.ConvertFile(path);

        Assert.Equal(Path.Combine(Path.GetDirectoryName(path)!, "RidSdd_CV000101.xml"), converted);
        Assert.Equal("CBISDDReqLogMsg.00.01.01", Converter.GetFileVersion(converted));
        var pmtInf = XDocument.Load(converted).Root!.Element(RidSdd + "PmtInf")!;
        // In this format the collection date is read directly as the text of ReqdColltnDt, with no
        // Dt child.
        Assert.Equal("2026-12-20", pmtInf.Element(RidSdd + "ReqdColltnDt")!.Value);
        Assert.Equal(["ClrSysMmbId"], pmtInf.Element(RidSdd + "CdtrAgt")!.Element(RidSdd + "FinInstnId")!.Elements().Select(e => e.Name.LocalName));
        var debits = pmtInf.Elements(RidSdd + "DrctDbtTxInf").ToList();
        Assert.Equal("UNCRITMMXXX", debits[0].Element(RidSdd + "DbtrAgt")!.Element(RidSdd + "FinInstnId")!.Element(RidSdd + "BICFI")!.Value);
        var dbtrAdr = debits[0].Element(RidSdd + "Dbtr")!.Element(RidSdd + "PstlAdr")!;
        Assert.Equal("HOME", dbtrAdr.Element(RidSdd + "AdrTp")!.Element(RidSdd + "Cd")!.Value);
        Assert.Equal(["Ctry", "AdrLine", "AdrLine"], debits[1].Element(RidSdd + "Dbtr")!.Element(RidSdd + "PstlAdr")!.Elements().Select(e => e.Name.LocalName));
    }
}
