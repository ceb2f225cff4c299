/*
 * Summarises an export run for the user and lets them print a report about it. The constructor
 * stores the direct-debit data and export folder, then Init adjusts the designer-built form. Init
 * hides every per-type row, shows only the types found in the records, and shrinks the form to
 * fit. It also fills in the file names, the folder and the file count. The print button builds a
 * report in the UI language from the same data, shows it modally and then closes this form.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SEPAConvSDD
{
    public partial class XMLFileCreationResult : XtraForm
    {
        private TxtDirectDebit _txtDirectDebit;
        private string _exportFolder;

        /// <summary>
        /// Order matters here: the controls must exist before Init changes them, and both fields
        /// must be set first because Init reads them.
        /// </summary>
        public XMLFileCreationResult(TxtDirectDebit txtDirectDebit, string exportFolder)
        {
            InitializeComponent();

            _txtDirectDebit = txtDirectDebit;
            _exportFolder = exportFolder;

            Init();
        }

        /// <summary>
        /// Applies the requirements for the window.
        /// Hides controls when no information is available.
        /// </summary>
        private void Init()
        {
            // Every type row is hidden first, so only the types actually present in
            // TypeDataRecords are shown afterwards.
            lciTypeB2BFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciFileNameB2BFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciExplanationB2BFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciExplanationTextB2BFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciTypeB2BRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciFileNameB2BRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciExplanationB2BRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciExplanationTextB2BRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciTypeB2CFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciFileNameB2CFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciExplanationB2CFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciExplanationTextB2CFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lciTypeB2CRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciFileNameB2CRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciExplanationB2CRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciExplanationTextB2CRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            int countAvailableData = 0;
            // The count goes up once per matching record, not once per distinct type. A type that
            // occurs twice shows its row once, with the later record's file name, but adds two to
            // the count. Types other than these four cases are skipped and not counted.
            foreach (SDDTypeDataRecords d in _txtDirectDebit.TypeDataRecords)
            {
                switch (d.SDDType)
                {
                    case SDDTypes.B2B_FRST:
                        lciTypeB2BFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciFileNameB2BFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciExplanationB2BFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciExplanationTextB2BFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                        lblFileNameB2BFRST.Text = d.ReportingFileName;
                        ++countAvailableData;
                        break;
                    case SDDTypes.B2B_RCUR:
                        lciTypeB2BRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciFileNameB2BRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciExplanationB2BRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciExplanationTextB2BRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                        lblFileNameB2BRCUR.Text = d.ReportingFileName;
                        ++countAvailableData;
                        break;
                    case SDDTypes.B2C_FRST:
                        lciTypeB2CFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciFileNameB2CFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciExplanationB2CFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciExplanationTextB2CFRST.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                        lblFileNameB2CFRST.Text = d.ReportingFileName;
                        ++countAvailableData;
                        break;
                    case SDDTypes.B2C_RCUR:
                        lciTypeB2CRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciFileNameB2CRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciExplanationB2CRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciExplanationTextB2CRCUR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                        lblFileNameB2CRCUR.Text = d.ReportingFileName;
                        ++countAvailableData;
                        break;
                }
            }
            // Each absent type frees two rows: a type/file-name row and an explanation row. For
            // example, if the item reports the designer height of 17, one missing row is (17 - 1)
            // * 2 = 32 pixels. With two types present, the form becomes 64 pixels shorter. If the
            // count is 4 or more, the height is left unchanged.
            if (countAvailableData < 4)
            {
                int countMissing = 4 - countAvailableData;
                int heightMissingRow = (lciTypeB2BFRST.Size.Height - 1) * 2;
                int heightMissing = heightMissingRow * countMissing;
                this.Size = new Size(this.Size.Width, this.Size.Height - heightMissing);
            }
            // Exactly one file uses a separate singular resource string. Every other count, zero
            // included, goes into the label's designer text, which is used as a format string with
            // the count as {0}.
            if (countAvailableData == 1)
            {
                lblFilesAreCreatedInLocation.Text = SEPAConvSDD.Properties.Resources.OneFileHasBeenCreatedInTheSelectedLocation;
            }
            else
            {
                lblFilesAreCreatedInLocation.Text = String.Format(lblFilesAreCreatedInLocation.Text, countAvailableData);
            }
            lblFolder.Text = _exportFolder;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Only the two-letter, lower-cased UI language is compared, so "nl" and "fr" pick
            // their own layouts and any other culture falls back to the English report.
            string culture = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower();
            DevExpress.XtraReports.UI.XtraReport report = null;
            if (culture == "nl")
            {
                report = new Report_nl();
            }
            else if (culture == "fr")
            {
                report = new Report_fr();
            }
            else
            {
                report = new Report_en();
            }
            // The single TxtDirectDebit is wrapped in a list, so the report's data source holds
            // exactly one record.
            List<TxtDirectDebit> list = new List<TxtDirectDebit>();
            list.Add(_txtDirectDebit);
            report.DataSource = list;
            // The pages are generated before the preview opens. ShowPreviewDialog is modal, so
            // Dispose runs and this form closes only after the user closes the preview.
            report.CreateDocument();
            report.ShowPreviewDialog();
            report.Dispose();
            this.Close();
        }
    }
}
