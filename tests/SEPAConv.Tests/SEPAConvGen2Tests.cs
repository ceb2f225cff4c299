/*
 * Runs the transfer converter end to end on the orders.txt test data and checks the pain.001 XML
 * it writes, what becomes of the input file afterwards, the error path for a missing file, and the
 * text parser on its own. Conversion blocks on a modal payment-type dialog or message box, so each
 * converter call sits inside a Dialogs.Answer block whose timer is already polling for that
 * window. Disposing the timer when the block ends stops polling for a window that never appeared.
 * Each test copies its data into a new temp folder of its own, so files from one run never feed
 * another.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using SEPAConvGen2;
using Xunit;

namespace SEPAConv.Tests
{
    public class SEPAConvGen2Tests
    {
        // Converts orders.txt as Program does, answering the payment-type dialog with the named
        // button, or closing it when button is null; returns the dialog's Detail caption.
        private static string Convert(string language, string button, string txtFile, string xmlFile, bool deleteTxtFile)
        {
            // Stays null if no payment-type dialog was found before conversion returned, and the
            // caption check in the calling test then fails.
            string caption = null;
            SEPATxtToXmlConverter converter = new SEPATxtToXmlConverter(language);
            // The timer must be running before Convert, because Convert does not return until the
            // modal dialog is answered; the match is by type, so the first TransactionTypeForm
            // found is the one answered.
            using (Dialogs.Answer(f => f is TransactionTypeForm, form =>
            {
                // The caption is read before clicking, since the click or Close ends the dialog.
                caption = Dialogs.Text(form, "btnDetail");
                if (button == null)
                    form.Close();
                else
                    ((Button)form.Controls.Find(button, true).Single()).PerformClick();
            }))
            {
                converter.Convert(txtFile, xmlFile, deleteTxtFile);
            }
            return caption;
        }

        private static string CopyOrders(string folder)
        {
            string txtFile = Path.Combine(folder, "orders.txt");
            // A fresh copy is needed because a conversion may delete its txt input; File.Copy
            // throws if orders.txt already exists in the folder, so each folder takes one copy.
            File.Copy(Dialogs.DataFile("orders.txt"), txtFile);
            return txtFile;
        }

        /// <summary>
        /// Closing the dialog without a choice gives the same two payments as btnDetail, so closing
        /// falls back to one payment per order; btnGlobal folds both orders into one payment whose
        /// id matches the input file's base name.
        /// </summary>
        [Theory]
        [InlineData("fr", "btnDetail", "Un paiement par ordre", new[] { "Ordering Company", "Invoice 2 of December" })]
        [InlineData("nl", "btnGlobal", "Eén betaling per opdracht", new[] { "orders" })]
        [InlineData("en", null, "One payment per order", new[] { "Ordering Company", "Invoice 2 of December" })]
        public void Convert_GroupsTheOrdersAsChosenInTheDialog(string language, string button, string caption, string[] paymentIds)
        {
            string folder = Dialogs.NewFolder();
            string xmlFile = Path.Combine(folder, "orders.xml");

            Assert.Equal(caption, Convert(language, button, CopyOrders(folder), xmlFile, false));

            // Single() requires the root to hold exactly one child, the initiation message.
            XElement pain = XDocument.Load(xmlFile).Root.Elements().Single();
            Assert.Equal("CstmrCdtTrfInitn", pain.Name.LocalName);
            Assert.Equal("urn:iso:std:iso:20022:tech:xsd:pain.001.001.03", pain.Name.NamespaceName);
            // The first child of each PmtInf is its identification, so this checks both the number
            // of payments and their ids.
            Assert.Equal(paymentIds, pain.Elements(pain.Name.Namespace + "PmtInf").Select(p => p.Elements().First().Value));
            // The amounts are whole cents with the point put before the last two digits.
            Assert.Equal(new[] { "123.45", "0.05" }, pain.Descendants(pain.Name.Namespace + "InstdAmt").Select(a => a.Value));
            // BEN charges go to the creditor (with the charges account), OUR to the debtor; the
            // combined payment takes the first order's.
            Assert.Equal(paymentIds.Length == 1 ? new[] { "CRED" } : new[] { "CRED", "DEBT" }, pain.Descendants(pain.Name.Namespace + "ChrgBr").Select(c => c.Value));
            // Exactly one charges account is expected in either grouping; Othr's Value joins its
            // descendant text, here a single identifier.
            Assert.Equal(new[] { "BE71096123456769" }, pain.Descendants(pain.Name.Namespace + "ChrgsAcct").Select(a => a.Element(pain.Name.Namespace + "Id").Element(pain.Name.Namespace + "Othr").Value));
            // The second order's bank is given by its clearing code alone.
            Assert.Equal(new[] { "BEBRU0001" }, pain.Descendants(pain.Name.Namespace + "ClrSysMmbId").Select(c => c.Element(pain.Name.Namespace + "MmbId").Value));
            // A +++ reference becomes a structured SCOR reference, a message an unstructured one.
            Assert.Equal(new[] { "090933755493" }, pain.Descendants(pain.Name.Namespace + "Ref").Select(r => r.Value));
            // Exactly one Ustrd and one Ref are expected whatever the grouping, one for each
            // order.
            Assert.Equal(new[] { "Invoice 2 of December" }, pain.Descendants(pain.Name.Namespace + "Ustrd").Select(u => u.Value));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Convert_DeletesTheTxtFileUnlessAskedToKeepIt(bool deleteTxtFile)
        {
            string folder = Dialogs.NewFolder();
            string txtFile = CopyOrders(folder);

            // The dialog must still be answered or Convert would block; which button is clicked
            // does not matter here.
            Convert("nl", "btnDetail", txtFile, Path.Combine(folder, "orders.xml"), deleteTxtFile);

            Assert.True(File.Exists(Path.Combine(folder, "orders.xml")));
            // With deleteTxtFile true the copied input must be gone after a successful conversion;
            // with false it must remain.
            Assert.Equal(!deleteTxtFile, File.Exists(txtFile));
        }

        [Fact]
        public void Convert_MissingInputFile_ShowsAMessageNamingItAndWritesNothing()
        {
            string folder = Dialogs.NewFolder();
            string missing = Path.Combine(folder, "missing.txt");
            string message = null;
            SEPATxtToXmlConverter converter = new SEPATxtToXmlConverter("nl");
            // Mono's message box is a form that keeps its text in a private field.
            using (Dialogs.Answer(f => f.GetType().Name == "MessageBoxForm", form =>
            {
                // Scans every private string field of the box for the one holding the error text;
                // if none matches, message stays null and the Contains check below fails.
                message = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(field => field.FieldType == typeof(string))
                    .Select(field => (string)field.GetValue(form))
                    .FirstOrDefault(text => text != null && text.Contains("could not find"));
                form.Close();
            }))
            {
                converter.Convert(missing, Path.Combine(folder, "orders.xml"), true);
            }

            Assert.Contains("'" + missing + "'", message);
            // No file may remain at all: neither an XML output nor any file created along the way.
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void Parse_GroupsDetailLinesBySequenceNumber()
        {
            TxtPayments payments = new TxtPayments();
            // Parsing runs without the converter, so no dialog has to be answered.
            payments.Parse(Dialogs.DataFile("orders.txt"));

            Assert.Equal("0000000042", payments.HeaderRecord.FileRegistrationNumber);
            // Record 01 and record 06 lines sharing a sequence number are merged into one data
            // record, giving two records in file order.
            Assert.Equal(new[] { 1, 2 }, payments.DataRecords.Select(r => r.TxtDataRecord01.SequenceNumber));
            Assert.Equal(new[] { "Supplier One", "Supplier Two" }, payments.DataRecords.Select(r => r.TxtDataRecord06.NameBeneficiary));
            // A blank memo date is made from the ddmmyy execution date.
            Assert.Equal("2026-12-15", payments.DataRecords[0].TxtDataRecord01.MemoDate);
            // The trailer total is in cents and equals the two orders' amounts: 12345 + 5 = 12350,
            // the 123.45 and 0.05 seen in the XML.
            Assert.Equal(12350, payments.TrailerRecord.TotalAmount);
        }
    }
}
