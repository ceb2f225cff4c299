/*
 * Converts a parsed payment text file into a credit-transfer initiation XML document and writes it
 * as UTF-8 without a byte order mark. Convert parses the input through TxtPayments and records the
 * file name in mFilename. It then builds the Document root with its namespace attributes and hands
 * off to CreatePain, which asks the user in a modal dialog whether all transactions go into one
 * payment block or each gets its own. The group header and each block are assembled from small
 * builder methods, most of which return a node that the caller appends, so element order follows
 * call order. After saving, the input file may be deleted.
 */
namespace SEPAConvGen2
{
    using System.Threading;
    using System.Globalization;

    using System;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Windows.Forms;
    using System.IO;
    using System.Text.RegularExpressions;

    /// <summary>
    /// The only state kept between methods is mFilename, which Convert overwrites on each call
    /// before any node is built.
    /// </summary>
    public class SEPATxtToXmlConverter
    {
        /// <summary>
        /// Input file name with ".txt" removed; CreateGlobalPaymentInformations reads it as the
        /// PmtInfId, so it must be assigned before CreatePain runs.
        /// </summary>
        public string mFilename;

        /// <summary>
        /// Sets the UI culture of the calling thread, so later UI on this thread is resolved
        /// against it; a neutral name such as "nl" is turned into a specific culture.
        /// </summary>
        public SEPATxtToXmlConverter(string UILanguage)
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(UILanguage);
        }

        /// <summary>
        /// When txtFileName does not exist, only a message box is shown and nothing is written. The
        /// empty name that Program passes when no argument is given also ends up there. Otherwise
        /// the whole document is built in memory and written once complete.
        /// </summary>
        public void Convert(string txtFileName, string xmlFileName, bool deleteTxtFile)
        {
            if (File.Exists(txtFileName))
            {
                TxtPayments txtPayments = new TxtPayments();
                // Parse must run before any builder, since every later step reads HeaderRecord,
                // TrailerRecord or DataRecords from this object.
                txtPayments.Parse(txtFileName);

                // Gets the filename without extension.
                FileInfo fi = new System.IO.FileInfo(txtFileName);
                // Every occurrence of ".txt" in the bare file name is removed, e.g. "pay.txt"
                // becomes "pay", while "pay.csv" stays as is.
                mFilename = fi.Name.Replace(".txt", "");

                XmlDocument doc = new XmlDocument();

                // The root is created with an empty namespace URI; the namespace declarations are
                // added afterwards as plain attributes by AddRootElementAttributes.
                XmlNode nodeDocument = doc.CreateNode(XmlNodeType.Element, "Document", string.Empty);
                doc.AppendChild(nodeDocument);
                // Must follow AppendChild, because AddRootElementAttributes finds the root through
                // DocumentElement and silently does nothing while that is null.
                AddRootElementAttributes(doc);

                nodeDocument.AppendChild(this.CreatePain(doc, txtPayments));

                // UTF8Encoding(false) writes no byte order mark, and the false passed to
                // StreamWriter overwrites an existing output file instead of appending to it.
                using (StreamWriter writer = new StreamWriter(xmlFileName, false, new UTF8Encoding(false)))
                {
                    doc.Save(writer);
                }

                if (deleteTxtFile)
                {
                    // Runs only after the XML has been saved, so an exception while building or
                    // writing leaves the input file in place.
                    System.IO.File.Delete(txtFileName);
                }
            }
            else
            {
                // The message names the running executable by its bare file name, taken from the
                // location of the executing assembly.
                string fullProgramName = System.Reflection.Assembly.GetExecutingAssembly().Location;
                string programName = System.IO.Path.GetFileName(fullProgramName);
                MessageBox.Show(string.Format("{0} could not find the file: '{1}'", programName, txtFileName));
            }
        }

        // Adds namespaces to the root element.
        private void AddRootElementAttributes(XmlDocument doc)
        {
            // Both guards make the method a no-op when it is called before a document or root
            // element exists.
            if (doc == null)
                return;

            XmlNode nodeDocument = doc.DocumentElement;
            if (nodeDocument == null)
                return;

            XmlAttribute attr = doc.CreateAttribute("xmlns");
            // Default namespace of the pain.001.001.03 schema, declared on the Document element
            // only; every child element is still created with an empty namespace URI.
            attr.Value = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
            nodeDocument.Attributes.Append(attr);

            attr = doc.CreateAttribute("xmlns:xsi");
            attr.Value = "http://www.w3.org/2001/XMLSchema-instance";
            nodeDocument.Attributes.Append(attr);
        }

        private XmlNode CreatePain(XmlDocument doc, TxtPayments txtPayments)
        {
            // Builds CstmrCdtTrfInitn: the group header first, then the payment information blocks
            // in the mode the user picks.
            XmlNode nodePain = doc.CreateNode(XmlNodeType.Element, "CstmrCdtTrfInitn", string.Empty);

            TransactionTypeForm form = new TransactionTypeForm();
            // Blocks until the user closes the dialog. TransactionType is read afterwards, and
            // Dispose is called explicitly because a form shown with ShowDialog is not disposed
            // when it closes.
            form.ShowDialog();
            TransactionType transactionType = form.TransactionType;
            form.Dispose();

            nodePain.AppendChild(this.CreateGroupHeader(doc, txtPayments, transactionType));

            // Global yields one PmtInf holding every transaction; any other value yields one
            // PmtInf per data record.
            if (transactionType == TransactionType.Global)
            {
                this.CreateGlobalPaymentInformations(doc, nodePain, txtPayments);
            }
            else
            {
                this.CreateDetailPaymentInformations(doc, nodePain, txtPayments);
            }

            return nodePain;
        }

        private XmlNode CreateGroupHeader(XmlDocument doc, TxtPayments txtPayments, TransactionType transactionType)
        {
            XmlNode nodeGroupHeader = doc.CreateNode(XmlNodeType.Element, "GrpHdr", string.Empty);

            XmlNode nodeMsgId = doc.CreateNode(XmlNodeType.Element, "MsgId", string.Empty);
            // The message id is the header's creation date followed directly by its registration
            // number, with no separator, e.g. "abc" and "001" give "abc001".
            nodeMsgId.InnerText = txtPayments.HeaderRecord.FileCreationDate + txtPayments.HeaderRecord.FileRegistrationNumber;
            nodeGroupHeader.AppendChild(nodeMsgId);

            XmlNode nodeCreDt = doc.CreateNode(XmlNodeType.Element, "CreDtTm", string.Empty);
            // Local time formatted by hand as year-MM-ddTHH:mm:ss, with each part after the year
            // padded to two digits, e.g. month 3 becomes "03" and hour 9 becomes "09"; no time
            // zone offset is added.
            nodeCreDt.InnerText = string.Format("{0}-{1}-{2}T{3}:{4}:{5}", DateTime.Now.Year, DateTime.Now.Month.ToString().PadLeft(2, '0'), DateTime.Now.Day.ToString().PadLeft(2, '0'), DateTime.Now.Hour.ToString().PadLeft(2, '0'), DateTime.Now.Minute.ToString().PadLeft(2, '0'), DateTime.Now.Second.ToString().PadLeft(2, '0'));
            nodeGroupHeader.AppendChild(nodeCreDt);

            XmlNode nodeNbOfTxs = doc.CreateNode(XmlNodeType.Element, "NbOfTxs", string.Empty);
            // The transaction count comes from the trailer record rather than DataRecords.Count,
            // so it reflects what the input file states.
            nodeNbOfTxs.InnerText = txtPayments.TrailerRecord.NumberOfPaymentOrders.ToString();
            nodeGroupHeader.AppendChild(nodeNbOfTxs);

            XmlNode nodeInitgPty = doc.CreateNode(XmlNodeType.Element, "InitgPty", string.Empty);
            nodeGroupHeader.AppendChild(nodeInitgPty);

            XmlNode nodeNm = doc.CreateNode(XmlNodeType.Element, "Nm", string.Empty);

            // The initiating party name is taken from the first data record; with no records the
            // Nm element is written empty.
            if (txtPayments.DataRecords.Count > 0)
                nodeNm.InnerText = txtPayments.DataRecords[0].TxtDataRecord02.NameOfOrderingCustomer2;

            nodeInitgPty.AppendChild(nodeNm);

            return nodeGroupHeader;
        }
       
        /// <summary>
        /// Emits one complete PmtInf per data record, each with its own debtor, execution date and
        /// charges settings, and exactly one CdtTrfTxInf.
        /// </summary>
        private void CreateDetailPaymentInformations(XmlDocument doc, XmlNode painNode, TxtPayments txtPayments)
        {
            foreach (TxtDataRecord dataRecord in txtPayments.DataRecords)
            {
                XmlNode nodePmtInf = doc.CreateNode(XmlNodeType.Element, "PmtInf", string.Empty);
                painNode.AppendChild(nodePmtInf);

                XmlNode nodePmtInfId = doc.CreateNode(XmlNodeType.Element, "PmtInfId", string.Empty);

                // PmtInfId is the first beneficiary message line, falling back to the ordering
                // customer's name when that line is null or empty. Either value is cut to its
                // first 30 characters, so a 42-character message keeps characters 0 to 29.
                if (!string.IsNullOrEmpty(dataRecord.TxtDataRecord07.MessageLine1ForBeneficiary))
                {
                    if (dataRecord.TxtDataRecord07.MessageLine1ForBeneficiary.Length > 30)
                    {
                        nodePmtInfId.InnerText = dataRecord.TxtDataRecord07.MessageLine1ForBeneficiary.Substring(0, 30);
                    }
                    else
                    {
                        nodePmtInfId.InnerText = dataRecord.TxtDataRecord07.MessageLine1ForBeneficiary;
                    }
                }
                else
                {
                    if (dataRecord.TxtDataRecord02.NameOfOrderingCustomer.Length > 30)
                    {
                        nodePmtInfId.InnerText = dataRecord.TxtDataRecord02.NameOfOrderingCustomer.Substring(0, 30);
                    }
                    else
                    {
                        nodePmtInfId.InnerText = dataRecord.TxtDataRecord02.NameOfOrderingCustomer;
                    }
                }

                nodePmtInf.AppendChild(nodePmtInfId);

                XmlNode nodePmtMtd = doc.CreateNode(XmlNodeType.Element, "PmtMtd", string.Empty);
                nodePmtMtd.InnerText = "TRF";
                nodePmtInf.AppendChild(nodePmtMtd);

                XmlNode nodeBtchBookg = doc.CreateNode(XmlNodeType.Element, "BtchBookg", string.Empty);
                // Batch booking is always switched off in this mode; the global mode writes no
                // BtchBookg element at all.
                nodeBtchBookg.InnerText = "false";
                nodePmtInf.AppendChild(nodeBtchBookg);

                XmlNode nodeReqdExctnDt = doc.CreateNode(XmlNodeType.Element, "ReqdExctnDt", string.Empty);

                // MemoDate is copied as is, without reformatting. When it is empty, today's local
                // date is written as year-MM-dd.
                if (!string.IsNullOrEmpty(dataRecord.TxtDataRecord01.MemoDate))
                {
                    nodeReqdExctnDt.InnerText = dataRecord.TxtDataRecord01.MemoDate;
                }
                else
                {
                    nodeReqdExctnDt.InnerText = string.Format("{0}-{1}-{2}", DateTime.Now.Year, DateTime.Now.Month.ToString().PadLeft(2, '0'), DateTime.Now.Day.ToString().PadLeft(2, '0'));
                }

                nodePmtInf.AppendChild(nodeReqdExctnDt);             

                // Debtor, debtor account and debtor agent are appended in this order, after
                // ReqdExctnDt and before ChrgBr.
                nodePmtInf.AppendChild(this.CreateDebtorNode(doc, dataRecord));
                nodePmtInf.AppendChild(this.CreateDebtorAccountNode(doc, dataRecord));
                nodePmtInf.AppendChild(this.CreateDebtorAgentNode(doc, dataRecord));

                XmlNode nodeChrgBr = doc.CreateNode(XmlNodeType.Element, "ChrgBr", string.Empty);
                // Charges code mapping: BEN becomes CRED, OUR becomes DEBT, and anything else,
                // including an empty or null code, becomes SLEV. The comparison is case-sensitive,
                // so "ben" also yields SLEV.
                if (dataRecord.TxtDataRecord10.ChargesCode == "BEN")
                {
                    nodeChrgBr.InnerText = "CRED";
                }
                else if(dataRecord.TxtDataRecord10.ChargesCode == "OUR")
                {
                    nodeChrgBr.InnerText = "DEBT";
                }
                else
                {
                    nodeChrgBr.InnerText = "SLEV";
                }
                nodePmtInf.AppendChild(nodeChrgBr);

                // A ChrgsAcct block is added only for BEN. It holds the beneficiary BBAN stripped
                // of every character outside a-z, A-Z and 0-9, e.g. "AB-12 34" becomes "AB1234".
                if (dataRecord.TxtDataRecord10.ChargesCode == "BEN")
                {
                    XmlNode nodeChrgsAcct = doc.CreateNode(XmlNodeType.Element, "ChrgsAcct", string.Empty);
                    nodePmtInf.AppendChild(nodeChrgsAcct);

                    XmlNode nodeChrgsAcctId = doc.CreateNode(XmlNodeType.Element, "Id", string.Empty);
                    nodeChrgsAcct.AppendChild(nodeChrgsAcctId);

                    XmlNode nodeChrgsAcctOthr = doc.CreateNode(XmlNodeType.Element, "Othr", string.Empty);
                    nodeChrgsAcctId.AppendChild(nodeChrgsAcctOthr);

                    nodeChrgBr = doc.CreateNode(XmlNodeType.Element, "Id", string.Empty);
                    string cleanBBANBeneficiary = Regex.Replace(dataRecord.TxtDataRecord06.BBANBeneficiary, "[^a-zA-Z0-9]", string.Empty);
                    nodeChrgBr.InnerText = cleanBBANBeneficiary;
                    nodeChrgsAcctOthr.AppendChild(nodeChrgBr);
                }

                // The transaction node is appended last, so it follows the charges elements inside
                // PmtInf.
                nodePmtInf.AppendChild(this.CreateCreditTransferTransactionInformationNode(doc, dataRecord));
            }
        }

        private void CreateGlobalPaymentInformations(XmlDocument doc, XmlNode painNode, TxtPayments txtPayments)
        {
            // Without data records no PmtInf is written, which leaves CstmrCdtTrfInitn with only
            // its group header.
            if (txtPayments.DataRecords.Count == 0)
                return;

            // The execution date, debtor details and charges code for the whole block come from
            // the first record only; these fields in later records do not affect the block.
            TxtDataRecord dataRecord = txtPayments.DataRecords[0];

            XmlNode nodePmtInf = doc.CreateNode(XmlNodeType.Element, "PmtInf", string.Empty);
            painNode.AppendChild(nodePmtInf);

            XmlNode nodePmtInfId = doc.CreateNode(XmlNodeType.Element, "PmtInfId", string.Empty);
            // PmtInfId is the input file name without ".txt", which relies on Convert having set
            // mFilename before building.
            nodePmtInfId.InnerText = this.mFilename;
            nodePmtInf.AppendChild(nodePmtInfId);

            XmlNode nodePmtMtd = doc.CreateNode(XmlNodeType.Element, "PmtMtd", string.Empty);
            nodePmtMtd.InnerText = "TRF";
            nodePmtInf.AppendChild(nodePmtMtd);

            XmlNode nodeReqdExctnDt = doc.CreateNode(XmlNodeType.Element, "ReqdExctnDt", string.Empty);

            if (!string.IsNullOrEmpty(dataRecord.TxtDataRecord01.MemoDate))
            {
                nodeReqdExctnDt.InnerText = dataRecord.TxtDataRecord01.MemoDate;
            }
            else
            {
                nodeReqdExctnDt.InnerText = string.Format("{0}-{1}-{2}", DateTime.Now.Year, DateTime.Now.Month.ToString().PadLeft(2, '0'), DateTime.Now.Day.ToString().PadLeft(2, '0'));
            }

            nodePmtInf.AppendChild(nodeReqdExctnDt);            

            nodePmtInf.AppendChild(this.CreateDebtorNode(doc, dataRecord));
            nodePmtInf.AppendChild(this.CreateDebtorAccountNode(doc, dataRecord));
            nodePmtInf.AppendChild(this.CreateDebtorAgentNode(doc, dataRecord));

            XmlNode nodeChrgBr = doc.CreateNode(XmlNodeType.Element, "ChrgBr", string.Empty);
            if (dataRecord.TxtDataRecord10.ChargesCode == "BEN")
            {
                nodeChrgBr.InnerText = "CRED";
            }
            else if(dataRecord.TxtDataRecord10.ChargesCode == "OUR")
            {
                nodeChrgBr.InnerText = "DEBT";
            }
            else
            {
                nodeChrgBr.InnerText = "SLEV";
            }
            nodePmtInf.AppendChild(nodeChrgBr);

            // As in the per-record mode, the ChrgsAcct id is the cleaned beneficiary BBAN, here
            // taken from the first record.
            if (dataRecord.TxtDataRecord10.ChargesCode == "BEN")
            {
                XmlNode nodeChrgsAcct = doc.CreateNode(XmlNodeType.Element, "ChrgsAcct", string.Empty);
                nodePmtInf.AppendChild(nodeChrgsAcct);

                XmlNode nodeChrgsAcctId = doc.CreateNode(XmlNodeType.Element, "Id", string.Empty);
                nodeChrgsAcct.AppendChild(nodeChrgsAcctId);

                XmlNode nodeChrgsAcctOthr = doc.CreateNode(XmlNodeType.Element, "Othr", string.Empty);
                nodeChrgsAcctId.AppendChild(nodeChrgsAcctOthr);

                nodeChrgBr = doc.CreateNode(XmlNodeType.Element, "Id", string.Empty);
                string cleanBBANBeneficiary = Regex.Replace(dataRecord.TxtDataRecord06.BBANBeneficiary, "[^a-zA-Z0-9]", string.Empty);
                nodeChrgBr.InnerText = cleanBBANBeneficiary;
                nodeChrgsAcctOthr.AppendChild(nodeChrgBr);
            }

            // Every record, the first one included, contributes one CdtTrfTxInf, in list order.
            foreach (TxtDataRecord tdr in txtPayments.DataRecords)
            {
                nodePmtInf.AppendChild(this.CreateCreditTransferTransactionInformationNode(doc, tdr));
            }
        }

        private XmlNode CreateDebtorNode(XmlDocument doc, TxtDataRecord dataRecord)
        {
            XmlNode nodeDebtor = doc.CreateNode(XmlNodeType.Element, "Dbtr", string.Empty);

            XmlNode nodeName = doc.CreateNode(XmlNodeType.Element, "Nm", string.Empty);
            // The debtor name uses NameOfOrderingCustomer2, the same field the group header uses
            // for the initiating party.
            nodeName.InnerText = dataRecord.TxtDataRecord02.NameOfOrderingCustomer2;
            nodeDebtor.AppendChild(nodeName);

            XmlNode nodePstlAdr = doc.CreateNode(XmlNodeType.Element, "PstlAdr", string.Empty);
            nodeDebtor.AppendChild(nodePstlAdr);

            XmlNode nodeCtry = doc.CreateNode(XmlNodeType.Element, "Ctry", string.Empty);
            // Ctry is filled from the TxtDataRecord03 field AddressOfOrderingCustomer, while the
            // first AdrLine comes from the TxtDataRecord02 field of the same name.
            nodeCtry.InnerText = dataRecord.TxtDataRecord03.AddressOfOrderingCustomer;
            nodePstlAdr.AppendChild(nodeCtry);

            XmlNode nodeAdrLine = doc.CreateNode(XmlNodeType.Element, "AdrLine", string.Empty);
            nodeAdrLine.InnerText = dataRecord.TxtDataRecord02.AddressOfOrderingCustomer;
            nodePstlAdr.AppendChild(nodeAdrLine);

            // A second AdrLine, holding zip code and city joined by one space, is added only when
            // the zip code is non-empty, e.g. "1000" and "Town" give "1000 Town"; a city without a
            // zip code is not written.
            if (!string.IsNullOrEmpty(dataRecord.TxtDataRecord02.ZipCodeOfOrderingCustomer))
            {
                nodeAdrLine = doc.CreateNode(XmlNodeType.Element, "AdrLine", string.Empty);
                nodeAdrLine.InnerText = string.Format("{0} {1}", dataRecord.TxtDataRecord02.ZipCodeOfOrderingCustomer, dataRecord.TxtDataRecord02.CityOfOrderingCustomer);
                nodePstlAdr.AppendChild(nodeAdrLine);
            }

            return nodeDebtor;
        }

        private XmlNode CreateDebtorAccountNode(XmlDocument doc, TxtDataRecord dataRecord)
        {
            XmlNode nodeDbtrAcct = doc.CreateNode(XmlNodeType.Element, "DbtrAcct", string.Empty);

            XmlNode nodeDbtrAcctId = doc.CreateNode(XmlNodeType.Element, "Id", string.Empty);
            nodeDbtrAcct.AppendChild(nodeDbtrAcctId);

            XmlNode nodeIBAN = doc.CreateNode(XmlNodeType.Element, "IBAN", string.Empty);
            // The debtor account is identified by IBAN, unlike the creditor account, which uses
            // Othr/Id; Ccy follows Id inside DbtrAcct.
            nodeIBAN.InnerText = dataRecord.TxtDataRecord01.IBANAccountNumberToBeDebited;
            nodeDbtrAcctId.AppendChild(nodeIBAN);

            XmlNode nodeCcy = doc.CreateNode(XmlNodeType.Element, "Ccy", string.Empty);
            nodeCcy.InnerText = dataRecord.TxtDataRecord01.CurrencyOfDebtorAccountISO3;
            nodeDbtrAcct.AppendChild(nodeCcy);

            return nodeDbtrAcct;
        }

        private XmlNode CreateDebtorAgentNode(XmlDocument doc, TxtDataRecord dataRecord)
        {
            XmlNode nodeDbtrAgt = doc.CreateNode(XmlNodeType.Element, "DbtrAgt", string.Empty);

            XmlNode nodeFinInstnId = doc.CreateNode(XmlNodeType.Element, "FinInstnId", string.Empty);
            nodeDbtrAgt.AppendChild(nodeFinInstnId);

            XmlNode nodeBIC = doc.CreateNode(XmlNodeType.Element, "BIC", string.Empty);
            // The debtor agent's BIC comes from the TxtDataRecord01 record, the same record that
            // supplies the debtor IBAN.
            nodeBIC.InnerText = dataRecord.TxtDataRecord01.BICAccountNumberToBeDebited;
            nodeFinInstnId.AppendChild(nodeBIC);

            return nodeDbtrAgt;
        }

        private XmlNode CreateCreditTransferTransactionInformationNode(XmlDocument doc, TxtDataRecord dataRecord)
        {
            XmlNode nodeCdtTrfTxInf = doc.CreateNode(XmlNodeType.Element, "CdtTrfTxInf", string.Empty);

            XmlNode nodePmtId = doc.CreateNode(XmlNodeType.Element, "PmtId", string.Empty);
            nodeCdtTrfTxInf.AppendChild(nodePmtId);

            XmlNode nodeEndToEndId = doc.CreateNode(XmlNodeType.Element, "EndToEndId", string.Empty);
            // EndToEndID is written unchanged here; CreateRemittanceInformationNode checks the
            // same value for a structured reference.
            nodeEndToEndId.InnerText = dataRecord.TxtDataRecord01.EndToEndID;
            nodePmtId.AppendChild(nodeEndToEndId);

            XmlNode nodeAmt = doc.CreateNode(XmlNodeType.Element, "Amt", string.Empty);
            nodeCdtTrfTxInf.AppendChild(nodeAmt);

            XmlNode nodeInstdAmt = doc.CreateNode(XmlNodeType.Element, "InstdAmt", string.Empty);
            XmlAttribute attrCcy = doc.CreateAttribute("Ccy");
            // The instructed amount's currency is CurrencyISO3, a separate field from the debtor
            // account currency CurrencyOfDebtorAccountISO3.
            attrCcy.Value = dataRecord.TxtDataRecord01.CurrencyISO3;
            nodeInstdAmt.Attributes.Append(attrCcy);
            // AmountToBePaid is treated as a count of cents. Its text is padded to at least three
            // digits and a dot is put before the last two, so 12345 gives "123.45", 7 becomes
            // "007" and gives "0.07", and 50 gives "0.50".
            string amountToBePaid = dataRecord.TxtDataRecord01.AmountToBePaid.ToString();
            if (amountToBePaid.Length < 3) amountToBePaid = amountToBePaid.PadLeft(3, '0');
            nodeInstdAmt.InnerText = string.Format("{0}.{1}", amountToBePaid.Substring(0, amountToBePaid.Length - 2), amountToBePaid.Substring(amountToBePaid.Length - 2, 2));
            nodeAmt.AppendChild(nodeInstdAmt);

            // Children follow a fixed order: PmtId, Amt, CdtrAgt, Cdtr, CdtrAcct, then RmtInf if
            // there is one.
            nodeCdtTrfTxInf.AppendChild(this.CreateCreditorAgentNode(doc, dataRecord));
            nodeCdtTrfTxInf.AppendChild(this.CreateCreditorNode(doc, dataRecord));
            nodeCdtTrfTxInf.AppendChild(this.CreateCreditorAccountNode(doc, dataRecord));

            XmlNode nodeRmtInf = this.CreateRemittanceInformationNode(doc, dataRecord);
            // RmtInf is left out entirely when the builder returns null, meaning there is neither
            // a structured reference nor any message text.
            if (nodeRmtInf != null)
            {
                nodeCdtTrfTxInf.AppendChild(nodeRmtInf);
            }

            return nodeCdtTrfTxInf;
        }

        private XmlNode CreateCreditorAgentNode(XmlDocument doc, TxtDataRecord dataRecord)
        {
            XmlNode nodeCdtrAgt = doc.CreateNode(XmlNodeType.Element, "CdtrAgt", string.Empty);

            // We build a finInstnId node but we add particulars later into it.
            XmlNode nodeFinInstnId = doc.CreateNode(XmlNodeType.Element, "FinInstnId", string.Empty);
            nodeCdtrAgt.AppendChild(nodeFinInstnId);

            // Clearing code and number are concatenated, e.g. "XY" and "123" give "XY123"; the
            // result is empty only when both parts are null or empty.
            string ClearingCode = string.Format("{0}{1}", dataRecord.TxtDataRecord04.ClearingCode, dataRecord.TxtDataRecord04.ClearingNumber);

            // The first three branches cover the cases where exactly one of BIC, clearing code and
            // bank name is present; only the bank-name case nests name and address inside
            // NmAndAdr.
            if (!string.IsNullOrEmpty(dataRecord.TxtDataRecord04.BICCode) && string.IsNullOrEmpty(ClearingCode) && string.IsNullOrEmpty(dataRecord.TxtDataRecord04.BankName))
            {
                XmlNode nodeBIC = doc.CreateNode(XmlNodeType.Element, "BIC", string.Empty);
                nodeBIC.InnerText = dataRecord.TxtDataRecord04.BICCode;
                nodeFinInstnId.AppendChild(nodeBIC);
            }
            else if(string.IsNullOrEmpty(dataRecord.TxtDataRecord04.BICCode) && !string.IsNullOrEmpty(ClearingCode) && string.IsNullOrEmpty(dataRecord.TxtDataRecord04.BankName))
            {
                XmlNode nodeClrSysMmbId = doc.CreateNode(XmlNodeType.Element, "ClrSysMmbId", string.Empty);
                nodeFinInstnId.AppendChild(nodeClrSysMmbId);

                XmlNode nodeId = doc.CreateNode(XmlNodeType.Element, "MmbId", string.Empty);
                nodeId.InnerText = ClearingCode;
                nodeClrSysMmbId.AppendChild(nodeId);
            }
            else if(string.IsNullOrEmpty(dataRecord.TxtDataRecord04.BICCode) && string.IsNullOrEmpty(ClearingCode) && !string.IsNullOrEmpty(dataRecord.TxtDataRecord04.BankName))
            {
                XmlNode nodenmAndAdr = doc.CreateNode(XmlNodeType.Element, "NmAndAdr", string.Empty);
                nodeFinInstnId.AppendChild(nodenmAndAdr);

                XmlNode nodeNm = doc.CreateNode(XmlNodeType.Element, "Nm", string.Empty);
                nodeNm.InnerText = dataRecord.TxtDataRecord04.BankName;
                nodenmAndAdr.AppendChild(nodeNm);

                XmlNode nodePstlAdr = doc.CreateNode(XmlNodeType.Element, "PstlAdr", string.Empty);
                nodenmAndAdr.AppendChild(nodePstlAdr);

                nodeNm = doc.CreateNode(XmlNodeType.Element, "Ctry", string.Empty);
                // The bank's country is always written in this case, even when BankCountryCodeISO2
                // is empty, while each address line is optional.
                nodeNm.InnerText = dataRecord.TxtDataRecord04.BankCountryCodeISO2;
                nodePstlAdr.AppendChild(nodeNm);

                if (!string.IsNullOrEmpty(dataRecord.TxtDataRecord04.BankAddress1))
                {
                    nodeNm = doc.CreateNode(XmlNodeType.Element, "AdrLine", string.Empty);
                    nodeNm.InnerText = dataRecord.TxtDataRecord04.BankAddress1;
                    nodePstlAdr.AppendChild(nodeNm);
                }

                if (!string.IsNullOrEmpty(dataRecord.TxtDataRecord04.BankAddress2))
                {
                    nodeNm = doc.CreateNode(XmlNodeType.Element, "AdrLine", string.Empty);
                    nodeNm.InnerText = dataRecord.TxtDataRecord04.BankAddress2;
                    nodePstlAdr.AppendChild(nodeNm);
                }
            }
            else
            {
                // Reached when two or more identifiers are present, or none. Each present one is
                // appended directly under FinInstnId without NmAndAdr, and with none present
                // FinInstnId stays empty.
                if (!string.IsNullOrEmpty(dataRecord.TxtDataRecord04.BICCode))
                {
                    XmlNode nodeBIC = doc.CreateNode(XmlNodeType.Element, "BIC", string.Empty);
                    nodeBIC.InnerText = dataRecord.TxtDataRecord04.BICCode;
                    nodeFinInstnId.AppendChild(nodeBIC);
                }
                
                if (!string.IsNullOrEmpty(ClearingCode))
                {
                    XmlNode nodeClrSysMmbId = doc.CreateNode(XmlNodeType.Element, "ClrSysMmbId", string.Empty);
                    nodeFinInstnId.AppendChild(nodeClrSysMmbId);

                    XmlNode nodeId = doc.CreateNode(XmlNodeType.Element, "MmbId", string.Empty);
                    nodeId.InnerText = ClearingCode;
                    nodeClrSysMmbId.AppendChild(nodeId);
                }
                
                if (!string.IsNullOrEmpty(dataRecord.TxtDataRecord04.BankName))
                {
                    XmlNode nodeNm = doc.CreateNode(XmlNodeType.Element, "Nm", string.Empty);
                    nodeNm.InnerText = dataRecord.TxtDataRecord04.BankName;
                    nodeFinInstnId.AppendChild(nodeNm);

                    XmlNode nodePstlAdr = doc.CreateNode(XmlNodeType.Element, "PstlAdr", string.Empty);
                    nodeFinInstnId.AppendChild(nodePstlAdr);

                    nodeNm = doc.CreateNode(XmlNodeType.Element, "Ctry", string.Empty);
                    nodeNm.InnerText = dataRecord.TxtDataRecord04.BankCountryCodeISO2;
                    nodePstlAdr.AppendChild(nodeNm);

                    if (!string.IsNullOrEmpty(dataRecord.TxtDataRecord04.BankAddress1))
                    {
                        nodeNm = doc.CreateNode(XmlNodeType.Element, "AdrLine", string.Empty);
                        nodeNm.InnerText = dataRecord.TxtDataRecord04.BankAddress1;
                        nodePstlAdr.AppendChild(nodeNm);
                    }

                    if (!string.IsNullOrEmpty(dataRecord.TxtDataRecord04.BankAddress2))
                    {
                        nodeNm = doc.CreateNode(XmlNodeType.Element, "AdrLine", string.Empty);
                        nodeNm.InnerText = dataRecord.TxtDataRecord04.BankAddress2;
                        nodePstlAdr.AppendChild(nodeNm);
                    }
                }
            }

            return nodeCdtrAgt;
        }

        private XmlNode CreateCreditorNode(XmlDocument doc, TxtDataRecord dataRecord)
        {
            XmlNode nodeCdtr = doc.CreateNode(XmlNodeType.Element, "Cdtr", string.Empty);

            XmlNode nodeNm = doc.CreateNode(XmlNodeType.Element, "Nm", string.Empty);
            // The creditor name and first address line come from TxtDataRecord06, the country from
            // TxtDataRecord10, and an optional second address line from TxtDataRecord07.
            nodeNm.InnerText = dataRecord.TxtDataRecord06.NameBeneficiary;
            nodeCdtr.AppendChild(nodeNm);

            XmlNode nodePstlAdr = doc.CreateNode(XmlNodeType.Element, "PstlAdr", string.Empty);
            nodeCdtr.AppendChild(nodePstlAdr);

            nodeNm = doc.CreateNode(XmlNodeType.Element, "Ctry", string.Empty);
            nodeNm.InnerText = dataRecord.TxtDataRecord10.CountryISO2Beneficiary;
            nodePstlAdr.AppendChild(nodeNm);

            nodeNm = doc.CreateNode(XmlNodeType.Element, "AdrLine", string.Empty);
            nodeNm.InnerText = dataRecord.TxtDataRecord06.AddressBeneficiary;
            nodePstlAdr.AppendChild(nodeNm);

            if (!string.IsNullOrEmpty(dataRecord.TxtDataRecord07.AddressBeneficiary))
            {
                nodeNm = doc.CreateNode(XmlNodeType.Element, "AdrLine", string.Empty);
                nodeNm.InnerText = dataRecord.TxtDataRecord07.AddressBeneficiary;
                nodePstlAdr.AppendChild(nodeNm);
            }

            return nodeCdtr;
        }

        private XmlNode CreateCreditorAccountNode(XmlDocument doc, TxtDataRecord dataRecord)
        {
            XmlNode nodeCdtrAcct = doc.CreateNode(XmlNodeType.Element, "CdtrAcct", string.Empty);

            XmlNode nodeId = doc.CreateNode(XmlNodeType.Element, "Id", string.Empty);

            XmlNode nodeOthr = doc.CreateNode(XmlNodeType.Element, "Othr", string.Empty);
            XmlNode nodeIdInner = doc.CreateNode(XmlNodeType.Element, "Id", string.Empty);
            // The creditor account is written as Othr/Id rather than IBAN, using the BBAN cleaned
            // the same way as for ChrgsAcct.
            string cleanBBANBeneficiary = Regex.Replace(dataRecord.TxtDataRecord06.BBANBeneficiary, "[^a-zA-Z0-9]", string.Empty);
            nodeIdInner.InnerText = cleanBBANBeneficiary;
            nodeOthr.AppendChild(nodeIdInner);
            nodeId.AppendChild(nodeOthr);

            nodeCdtrAcct.AppendChild(nodeId);

            return nodeCdtrAcct;
        }

        private XmlNode CreateRemittanceInformationNode(XmlDocument doc, TxtDataRecord dataRecord)
        {
            // A RmtInf node is build.
            XmlNode nodeRmtInf = doc.CreateNode(XmlNodeType.Element, "RmtInf", string.Empty);

            // The EndToEndId is checked on pattern for a creditor reference.
            if (dataRecord.TxtDataRecord01.EndToEndID.StartsWith("+++"))
            {
                // A leading "+++" marks a structured reference. It is written as Strd/CdtrRefInf
                // with type code SCOR and issuer BBA, keeping only the digits of EndToEndID, e.g.
                // "+++123/4567/89012+++" gives "123456789012".
                XmlNode nodeStrd = doc.CreateNode(XmlNodeType.Element, "Strd", string.Empty);
                nodeRmtInf.AppendChild(nodeStrd);

                XmlNode nodeCdtrRefInf = doc.CreateNode(XmlNodeType.Element, "CdtrRefInf", string.Empty);
                nodeStrd.AppendChild(nodeCdtrRefInf);

                XmlNode nodeTp = doc.CreateNode(XmlNodeType.Element, "Tp", string.Empty);
                nodeCdtrRefInf.AppendChild(nodeTp);

                XmlNode nodeCdOrPrtry = doc.CreateNode(XmlNodeType.Element, "CdOrPrtry", string.Empty);
                nodeTp.AppendChild(nodeCdOrPrtry);

                XmlNode nodeCd = doc.CreateNode(XmlNodeType.Element, "Cd", string.Empty);
                nodeCd.InnerText = "SCOR";
                nodeCdOrPrtry.AppendChild(nodeCd);

                nodeCd = doc.CreateNode(XmlNodeType.Element, "Issr", string.Empty);
                nodeCd.InnerText = "BBA";
                nodeTp.AppendChild(nodeCd);

                nodeCd = doc.CreateNode(XmlNodeType.Element, "Ref", string.Empty);
                nodeCd.InnerText = Regex.Replace(dataRecord.TxtDataRecord01.EndToEndID, "[^0-9]", string.Empty);
                nodeCdtrRefInf.AppendChild(nodeCd);
            }
            else
            {
                // No reference for the EndToEndID so the messages are used as Ustrd field.
                string ustrd = string.Format("{0}{1}{2}{3}", dataRecord.TxtDataRecord07.MessageLine1ForBeneficiary, dataRecord.TxtDataRecord08.MessageLine2ForBeneficiary, dataRecord.TxtDataRecord08.MessageLine3ForBeneficiary, dataRecord.TxtDataRecord08.MessageLine4ForBeneficiary);
                // The four message lines are joined with no separator, starting with the
                // TxtDataRecord07 line. Null lines count as empty in string.Format, so ustrd is
                // empty only when all four are null or empty; null is then returned and the caller
                // omits RmtInf.
                if (!string.IsNullOrEmpty(ustrd))
                {
                    XmlNode nodeUstrd = doc.CreateNode(XmlNodeType.Element, "Ustrd", string.Empty);
                    nodeUstrd.InnerText = ustrd;
                    nodeRmtInf.AppendChild(nodeUstrd);
                }
                else
                {
                    // The node is cleared.
                    nodeRmtInf = null;
                }
            }

            // The result is either a populated RmtInf or null, never an empty RmtInf element.
            return nodeRmtInf;
        }
    }
}
