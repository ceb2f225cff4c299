using System.Drawing;
using DevExpress.XtraReports.UI;

namespace SEPAConvSDD
{
    /// <summary>
    /// The summary of a direct-debit file, printed from a one-item list of TxtDirectDebit: the
    /// creditor, the reporting financial institution, the requested collection date, and a line for
    /// each type with its file name and number of debits. Report_nl, Report_fr and Report_en give
    /// the captions.
    /// </summary>
    public class DirectDebitReport : XtraReport
    {
        public DirectDebitReport(string title, string creditor, string financialInstitution, string collectionDate, string type, string fileName, string numberOfDebits)
        {
            DetailBand detail = new DetailBand();
            detail.HeightF = 150;
            detail.Controls.Add(NewLabel(title, 0, 0, 600));
            AddLine(detail, 30, creditor, "HeaderRecord.CreditorName");
            // IBAN and BIC are literal captions, the same for every subclass; the other captions
            // come from the constructor.
            AddLine(detail, 50, "IBAN", "HeaderRecord.CreditorIBAN");
            AddLine(detail, 70, "BIC", "HeaderRecord.CreditorBIC");
            AddLine(detail, 90, financialInstitution, "ReportingFinancialInstitution");
            AddLine(detail, 110, collectionDate, "HeaderRecord.ReportingRequestedCollectionDate");
            // The headings use the same x and widths as the three typeLine values, 0/100, 100/300
            // and 400/200, so each heading sits over its column.
            detail.Controls.Add(NewLabel(type, 0, 130, 100));
            detail.Controls.Add(NewLabel(fileName, 100, 130, 300));
            detail.Controls.Add(NewLabel(numberOfDebits, 400, 130, 200));
            Bands.Add(detail);

            DetailBand typeLine = new DetailBand();
            typeLine.HeightF = 20;
            AddValue(typeLine, 0, 0, 100, "SDDType");
            AddValue(typeLine, 100, 0, 300, "ReportingFileName");
            AddValue(typeLine, 400, 0, 200, "DataRecords.Count");
            DetailReportBand types = new DetailReportBand();
            // Names a list property of the row; each item, an SDDTypeDataRecords, is printed with
            // typeLine, so DataRecords.Count gives that type's number of debits.
            types.DataMember = "TypeDataRecords";
            types.Bands.Add(typeLine);
            Bands.Add(types);
        }

        private static XRLabel NewLabel(string text, float x, float y, float width)
        {
            XRLabel label = new XRLabel();
            label.Text = text;
            label.LocationF = new PointF(x, y);
            label.SizeF = new SizeF(width, 20);
            return label;
        }

        private static void AddLine(Band band, float y, string caption, string dataMember)
        {
            band.Controls.Add(NewLabel(caption, 0, y, 200));
            AddValue(band, 200, y, 400, dataMember);
        }

        private static void AddValue(Band band, float x, float y, float width, string dataMember)
        {
            XRLabel label = NewLabel(string.Empty, x, y, width);
            // With a null data source the binding reads dataMember from the row that the band is
            // printing.
            label.DataBindings.Add("Text", null, dataMember);
            band.Controls.Add(label);
        }
    }
}
