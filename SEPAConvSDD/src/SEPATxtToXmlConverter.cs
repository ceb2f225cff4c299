/*
 * Turns a parsed direct-debit file into XML. Convert walks the type groups, names each file,
 * builds a Document root with the pain namespaces and saves it as UTF-8. CreatePain fills one
 * group header and one payment block from the shared header record, then appends one transaction
 * node for each record through CreateDirectDebitTransactionInformationNode. AddNode builds every
 * nested element, and ToIsoDate rewrites the six-digit dates. ReportingFileName has to be set
 * before CreatePain runs, because the message and payment ids are read from it.
 */
namespace SEPAConvSDD
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Writes one pain.008.001.02 file for each type of direct debit in a parsed file.
    /// </summary>
    public class SEPATxtToXmlConverter
    {
        /// <summary>
        /// Each file is named after the input file and its type, for example "sdd_B2B_FRST.xml",
        /// and that name is kept in the type's ReportingFileName.
        /// </summary>
        public void Convert(TxtDirectDebit txtDirectDebit, string baseFileName, string exportFolder)
        {
            foreach (SDDTypeDataRecords typeDataRecords in txtDirectDebit.TypeDataRecords)
            {
                // Set first because CreatePain derives the ids from it and the report shows it; a
                // group with no records still gets a file, with NbOfTxs 0.
                typeDataRecords.ReportingFileName = string.Format("{0}_{1}.xml", baseFileName, typeDataRecords.SDDType);

                XmlDocument doc = new XmlDocument();
                XmlNode nodeDocument = doc.CreateNode(XmlNodeType.Element, "Document", string.Empty);
                doc.AppendChild(nodeDocument);
                // AddRootElementAttributes reads doc.DocumentElement, so it must run after the
                // Document node has been appended.
                AddRootElementAttributes(doc);

                nodeDocument.AppendChild(this.CreatePain(doc, txtDirectDebit.HeaderRecord, typeDataRecords));

                // The false argument overwrites any existing file of that name, and
                // UTF8Encoding(false) writes no byte-order mark.
                using (StreamWriter writer = new StreamWriter(Path.Combine(exportFolder, typeDataRecords.ReportingFileName), false, new UTF8Encoding(false)))
                {
                    doc.Save(writer);
                }
            }
        }

        // Adds namespaces to the root element.
        private void AddRootElementAttributes(XmlDocument doc)
        {
            XmlAttribute attr = doc.CreateAttribute("xmlns");
            attr.Value = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02";
            doc.DocumentElement.Attributes.Append(attr);

            attr = doc.CreateAttribute("xmlns:xsi");
            attr.Value = "http://www.w3.org/2001/XMLSchema-instance";
            doc.DocumentElement.Attributes.Append(attr);
        }

        private XmlNode CreatePain(XmlDocument doc, TxtHeaderRecord header, SDDTypeDataRecords typeDataRecords)
        {
            XmlNode nodePain = doc.CreateNode(XmlNodeType.Element, "CstmrDrctDbtInitn", string.Empty);
            // The file name without extension identifies both the message and its one payment.
            string id = Path.GetFileNameWithoutExtension(typeDataRecords.ReportingFileName);

            XmlNode nodeGrpHdr = AddNode(doc, nodePain, "GrpHdr", null);
            AddNode(doc, nodeGrpHdr, "MsgId", id);
            // Local clock time when the file is built, with no offset; the invariant culture keeps
            // the separators the same on any machine.
            AddNode(doc, nodeGrpHdr, "CreDtTm", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
            // Counts this group's records only, which is also the number of DrctDbtTxInf nodes
            // appended at the end.
            AddNode(doc, nodeGrpHdr, "NbOfTxs", typeDataRecords.DataRecords.Count.ToString());
            AddNode(doc, AddNode(doc, nodeGrpHdr, "InitgPty", null), "Nm", header.CreditorName);

            XmlNode nodePmtInf = AddNode(doc, nodePain, "PmtInf", null);
            // The same id as MsgId, since each file holds exactly one payment block.
            AddNode(doc, nodePmtInf, "PmtInfId", id);
            AddNode(doc, nodePmtInf, "PmtMtd", "DD");

            // B2B_FRST gives the local instrument B2B and sequence FRST; B2C is the CORE scheme.
            string[] type = typeDataRecords.SDDType.ToString().Split('_');
            XmlNode nodePmtTpInf = AddNode(doc, nodePmtInf, "PmtTpInf", null);
            AddNode(doc, AddNode(doc, nodePmtTpInf, "SvcLvl", null), "Cd", "SEPA");
            // Only two schemes exist in SDDTypes, so anything that is not B2B is B2C and is
            // written as CORE.
            AddNode(doc, AddNode(doc, nodePmtTpInf, "LclInstrm", null), "Cd", type[0] == "B2B" ? "B2B" : "CORE");
            // type[1] is FRST or RCUR and is written as it stands.
            AddNode(doc, nodePmtTpInf, "SeqTp", type[1]);

            AddNode(doc, nodePmtInf, "ReqdColltnDt", ToIsoDate(header.RequestedCollectionDate));
            AddNode(doc, AddNode(doc, nodePmtInf, "Cdtr", null), "Nm", header.CreditorName);
            AddNode(doc, AddNode(doc, AddNode(doc, nodePmtInf, "CdtrAcct", null), "Id", null), "IBAN", header.CreditorIBAN);
            AddNode(doc, AddNode(doc, AddNode(doc, nodePmtInf, "CdtrAgt", null), "FinInstnId", null), "BIC", header.CreditorBIC);
            AddNode(doc, nodePmtInf, "ChrgBr", "SLEV");

            // Builds the chain CdtrSchmeId/Id/PrvtId/Othr and keeps Othr, so that both the
            // creditor identifier and SchmeNm/Prtry go under it.
            XmlNode nodeOthr = AddNode(doc, AddNode(doc, AddNode(doc, AddNode(doc, nodePmtInf, "CdtrSchmeId", null), "Id", null), "PrvtId", null), "Othr", null);
            AddNode(doc, nodeOthr, "Id", header.CreditorIdentification);
            AddNode(doc, AddNode(doc, nodeOthr, "SchmeNm", null), "Prtry", "SEPA");

            // Transactions are appended after every payment-level element, so they come last in
            // PmtInf.
            foreach (TxtDataRecord dataRecord in typeDataRecords.DataRecords)
            {
                nodePmtInf.AppendChild(this.CreateDirectDebitTransactionInformationNode(doc, dataRecord));
            }

            return nodePain;
        }

        private XmlNode CreateDirectDebitTransactionInformationNode(XmlDocument doc, TxtDataRecord dataRecord)
        {
            XmlNode nodeDrctDbtTxInf = doc.CreateNode(XmlNodeType.Element, "DrctDbtTxInf", string.Empty);
            AddNode(doc, AddNode(doc, nodeDrctDbtTxInf, "PmtId", null), "EndToEndId", dataRecord.EndToEndReference);

            // The amount is in cents: 12345 gives 123.45.
            XmlNode nodeInstdAmt = AddNode(doc, nodeDrctDbtTxInf, "InstdAmt", (dataRecord.Amount / 100m).ToString("0.00", CultureInfo.InvariantCulture));
            // The currency is always EUR; no currency is read from the record.
            XmlAttribute attrCcy = doc.CreateAttribute("Ccy");
            attrCcy.Value = "EUR";
            nodeInstdAmt.Attributes.Append(attrCcy);

            XmlNode nodeMndtRltdInf = AddNode(doc, AddNode(doc, nodeDrctDbtTxInf, "DrctDbtTx", null), "MndtRltdInf", null);
            AddNode(doc, nodeMndtRltdInf, "MndtId", dataRecord.MandateID);
            // A blank signature field parses to an empty string, and ToIsoDate then throws
            // ArgumentOutOfRangeException.
            AddNode(doc, nodeMndtRltdInf, "DtOfSgntr", ToIsoDate(dataRecord.MandateSignatureDate));

            AddNode(doc, AddNode(doc, AddNode(doc, nodeDrctDbtTxInf, "DbtrAgt", null), "FinInstnId", null), "BIC", dataRecord.DebtorBIC);
            AddNode(doc, AddNode(doc, nodeDrctDbtTxInf, "Dbtr", null), "Nm", dataRecord.DebtorName);
            AddNode(doc, AddNode(doc, AddNode(doc, nodeDrctDbtTxInf, "DbtrAcct", null), "Id", null), "IBAN", dataRecord.DebtorIBAN);

            // Without a message the RmtInf element is left out.
            if (!string.IsNullOrEmpty(dataRecord.Message))
            {
                AddNode(doc, AddNode(doc, nodeDrctDbtTxInf, "RmtInf", null), "Ustrd", dataRecord.Message);
            }

            return nodeDrctDbtTxInf;
        }

        // Appends an element, with its text unless text is null.
        private static XmlNode AddNode(XmlDocument doc, XmlNode parent, string name, string text)
        {
            XmlNode node = doc.CreateNode(XmlNodeType.Element, name, string.Empty);
            // Callers pass null for container elements that only get children; any other string
            // becomes the text.
            if (text != null)
                node.InnerText = text;
            parent.AppendChild(node);
            return node;
        }

        // Turns ddmmyy into yyyy-mm-dd, with the century fixed at 20: "311224" gives "2024-12-31".
        private static string ToIsoDate(string ddmmyy)
        {
            // Substring needs at least six characters, so a shorter value throws
            // ArgumentOutOfRangeException; characters beyond the sixth are ignored.
            return string.Format("20{0}-{1}-{2}", ddmmyy.Substring(4, 2), ddmmyy.Substring(2, 2), ddmmyy.Substring(0, 2));
        }
    }
}
