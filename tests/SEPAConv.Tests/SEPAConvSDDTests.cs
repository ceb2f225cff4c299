/*
 * Checks the direct-debit converter: it writes one pain.008 XML file per debit type present, shows
 * a result window with a row per written type, prints a localized summary, and its record parser
 * rejects unknown schemes and sequences. Each test builds its own input by filtering
 * directdebits.txt down to chosen types, parses it into a TxtDirectDebit and converts it into a
 * new temp folder; the same TxtDirectDebit then feeds the result window. Tests set the current
 * thread's UI culture first, because the window and the printed report take their texts from it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using SEPAConvSDD;
using Xunit;

namespace SEPAConv.Tests
{
    public class SEPAConvSDDTests
    {
        /// <summary>
        /// The four type codes as they appear at characters 1 to 7 of a data line; used to build
        /// the per-type label names.
        /// </summary>
        private static readonly string[] Types = { "B2BFRST", "B2BRCUR", "B2CFRST", "B2CRCUR" };

        // Writes GKC_sdd.txt with the header, the debits of the given types and the trailer of
        // directdebits.txt, and parses and converts it as Program does.
        private static TxtDirectDebit Convert(string folder, params string[] types)
        {
            string txtFile = Path.Combine(folder, "GKC_sdd.txt");
            // Lines not starting with '1' (header and trailer) are always kept; a line starting
            // with '1' is a debit and is kept only if its seven-character type, such as B2CRCUR,
            // was asked for.
            File.WriteAllLines(txtFile, File.ReadAllLines(Dialogs.DataFile("directdebits.txt"))
                .Where(line => line[0] != '1' || types.Contains(line.Substring(1, 7))));
            TxtDirectDebit txtDirectDebit = new TxtDirectDebit();
            txtDirectDebit.Parse(txtFile);
            // Output names start from the txt name without extension, so every file written here
            // begins with GKC_sdd.
            new SEPATxtToXmlConverter().Convert(txtDirectDebit, Path.GetFileNameWithoutExtension(txtFile), folder);
            return txtDirectDebit;
        }

        [Fact]
        public void Convert_WritesOneFilePerTypeWithThatTypesDebits()
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture("en");
            string folder = Dialogs.NewFolder();
            TxtDirectDebit txtDirectDebit = Convert(folder, "B2BFRST", "B2CRCUR");

            // Only the two requested types get a file and the input txt is left in place; ordinal
            // sorting makes the order fixed.
            Assert.Equal(new[] { "GKC_sdd.txt", "GKC_sdd_B2B_FRST.xml", "GKC_sdd_B2C_RCUR.xml" },
                Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));

            // Single() asserts that the file holds exactly one payment block.
            XElement pmtInf = XDocument.Load(Path.Combine(folder, "GKC_sdd_B2C_RCUR.xml")).Descendants().Single(e => e.Name.LocalName == "PmtInf");
            XNamespace ns = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02";
            Assert.Equal(ns, pmtInf.Name.Namespace);
            // B2C debits map to the CORE scheme, while B2B keeps its own name, as checked further
            // down.
            Assert.Equal("CORE", pmtInf.Element(ns + "PmtTpInf").Element(ns + "LclInstrm").Value);
            Assert.Equal("RCUR", pmtInf.Element(ns + "PmtTpInf").Element(ns + "SeqTp").Value);
            Assert.Equal("2026-12-20", pmtInf.Element(ns + "ReqdColltnDt").Value);
            // The creditor scheme id sits in the innermost Id, so the last Id descendant is taken.
            Assert.Equal("BE68ZZZ0123456789", pmtInf.Element(ns + "CdtrSchmeId").Descendants(ns + "Id").Last().Value);
            // As with 10000 giving 100.00 for the B2B debit, amounts are whole cents written with
            // two decimals; both debits of this type appear in file order with their mandates.
            Assert.Equal(new[] { "25.50", "7.00" }, pmtInf.Descendants(ns + "InstdAmt").Select(a => a.Value));
            Assert.Equal(new[] { "MANDATE-2", "MANDATE-5" }, pmtInf.Descendants(ns + "MndtId").Select(m => m.Value));

            XElement b2b = XDocument.Load(Path.Combine(folder, "GKC_sdd_B2B_FRST.xml")).Root;
            // Skip(1) drops the first child of PmtTpInf, leaving the local instrument and the
            // sequence type.
            Assert.Equal(new[] { "B2B", "FRST" }, b2b.Descendants(ns + "PmtTpInf").Elements().Skip(1).Select(e => e.Value));
            Assert.Equal(new[] { "100.00" }, b2b.Descendants(ns + "InstdAmt").Select(a => a.Value));

            // The file-name labels are filled when the window is built, so they can be read
            // without showing it.
            using (XMLFileCreationResult window = new XMLFileCreationResult(txtDirectDebit, folder))
            {
                Assert.Equal("GKC_sdd_B2B_FRST.xml", Dialogs.Text(window, "lblFileNameB2BFRST"));
                Assert.Equal("GKC_sdd_B2C_RCUR.xml", Dialogs.Text(window, "lblFileNameB2CRCUR"));
            }
        }

        [Theory]
        [InlineData("nl", new[] { "B2CRCUR" }, "1 bestand werd aangemaakt op de volgende locatie:")]
        [InlineData("fr", new[] { "B2BFRST", "B2BRCUR", "B2CFRST", "B2CRCUR" }, "4 fichiers ont été créés à l'emplacement suivant :")]
        public void ResultWindow_ShowsJustTheRowsOfTheTypesWritten(string language, string[] types, string filesCreated)
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(language);
            string folder = Dialogs.NewFolder();
            TxtDirectDebit txtDirectDebit = Convert(folder, types);

            using (XMLFileCreationResult window = new XMLFileCreationResult(txtDirectDebit, folder))
            {
                // Control.Visible reports true only once the form is shown, and DoEvents lets the
                // load and layout messages run before sizes and visibility are read.
                window.Show();
                Application.DoEvents();

                Assert.Equal(filesCreated, Dialogs.Text(window, "lblFilesAreCreatedInLocation"));
                Assert.Equal(folder, Dialogs.Text(window, "lblFolder"));
                foreach (string type in Types)
                {
                    // Each of the four types has its own label pair, found by name; a type with no
                    // file must have both hidden.
                    Control fileName = window.Controls.Find("lblFileName" + type, true).Single();
                    Assert.Equal(types.Contains(type), fileName.Visible);
                    Assert.Equal(types.Contains(type), window.Controls.Find("lblExplanation" + type, true).Single().Visible);
                    // Insert(3, "_") turns B2CRCUR into B2C_RCUR, the form used in the file name.
                    if (fileName.Visible)
                        Assert.Equal("GKC_sdd_" + type.Insert(3, "_") + ".xml", fileName.Text);
                }
                // The rows of the missing types close up: the first shown type takes the first
                // row, and every shown text fits whole inside the window.
                Assert.Equal(window.Controls.Find("lblType", true).Single().Bottom, window.Controls.Find("lblType" + types[0], true).Single().Top);
                // Only visible children of layoutControl are checked, since hidden rows may lie
                // anywhere.
                foreach (Control control in window.Controls.Find("layoutControl", true).Single().Controls.Cast<Control>().Where(c => c.Visible))
                {
                    Assert.True(window.ClientRectangle.Contains(control.Bounds), control.Name + " lies outside the window");
                    // PreferredSize is the width the text needs, so a narrower control would clip
                    // it.
                    Assert.True(control.PreferredSize.Width <= control.Width, control.Name + " is cut off");
                }
            }
        }

        [Theory]
        [InlineData("nl", "Schuldeiser")]
        [InlineData("fr", "Créancier")]
        [InlineData("en", "Creditor")]
        public void Print_ShowsTheSummaryInTheUILanguageAndThenClosesTheWindow(string language, string creditorCaption)
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(language);
            string folder = Dialogs.NewFolder();
            TxtDirectDebit txtDirectDebit = Convert(folder, "B2BRCUR", "B2CRCUR");
            string[] printed = null;

            // Not in a using block: the test expects printing to dispose the window itself,
            // checked at the end.
            XMLFileCreationResult window = new XMLFileCreationResult(txtDirectDebit, folder);
            window.Show();
            // The preview is matched by a title that carries the UI language, so it is found only
            // if it was built for the culture set above.
            using (Dialogs.Answer(f => f.Text == "Report_" + language, preview =>
            {
                // Only the preview's top-level controls are read, in collection order, which the
                // tail check below depends on.
                printed = preview.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                preview.Close();
            }))
            {
                ((Button)window.Controls.Find("btnPrint", true).Single()).PerformClick();
            }

            Assert.Contains(creditorCaption, printed);
            Assert.Contains("Creditor Company NV", printed);
            Assert.Contains("GKC", printed);
            // The collection date is printed as day/month/year, unlike the 2026-12-20 written into
            // the XML.
            Assert.Contains("20/12/2026", printed);
            // One line for each type, in the order of the file: its type, file and number of debits.
            Assert.Equal(new[] { "B2C_RCUR", "GKC_sdd_B2C_RCUR.xml", "2", "B2B_RCUR", "GKC_sdd_B2B_RCUR.xml", "1" }, printed.Skip(printed.Length - 6));
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void Parse_UnknownSchemeOrSequence_Throws()
        {
            // Index 1 is the first line after the header, the B2B FRST debit of 100.00.
            string line = File.ReadAllLines(Dialogs.DataFile("directdebits.txt"))[1];
            TxtDataRecord record = new TxtDataRecord();

            record.Parse(line);
            Assert.Equal(SDDTypes.B2B_FRST, record.SDDType);
            Assert.Equal(10000, record.Amount);
            // Replacing characters 1 to 3 changes only the scheme part of the type, and characters
            // 4 to 7 only the sequence part; each change must be rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => record.Parse(line.Substring(0, 1) + "COR" + line.Substring(4)));
            Assert.Throws<ArgumentException>(() => record.Parse(line.Substring(0, 4) + "OOFF" + line.Substring(8)));
        }
    }
}
