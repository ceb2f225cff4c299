/*
 * Holds the fields of the file header line, which Parse fills by slicing fixed column ranges and
 * trimming each slice. The constructor starts every string field empty and the flag false, so
 * values keep those defaults until Parse is called. ReportingRequestedCollectionDate reformats the
 * parsed collection date for display.
 */
using System;
namespace SEPAConvSDD
{
    public class TxtHeaderRecord
    {
        #region Member variabelen
        // File start record
        private int recordID;
        private string generationDate;
        private string financialInstitutionCode;
        private string applicationCode;
        private string fileReference;
        private string senderIdentificationNumber;
        // File information record
        private string creditorIdentificationNumber;
        private string creditorAccountNumber;
        private string versionCode;
        /// <summary>
        /// True only when the header's duplicate column holds D; see Parse.
        /// </summary>
        private bool duplicate;
        private string requestedCollectionDate;
        private string creditorName;
        private string creditorIBAN;
        private string creditorBIC;
        private string creditorIdentification;
        #endregion

        #region Constructor

        public TxtHeaderRecord()
        {
            recordID = 0;
            generationDate = string.Empty;
            financialInstitutionCode = string.Empty;
            applicationCode = string.Empty;
            fileReference = string.Empty;
            senderIdentificationNumber = string.Empty;
            creditorIdentificationNumber = string.Empty;
            creditorAccountNumber = string.Empty;
            versionCode = string.Empty;
            duplicate = false;
            requestedCollectionDate = string.Empty;
            creditorName = string.Empty;
            creditorIBAN = string.Empty;
            creditorBIC = string.Empty;
            creditorIdentification = string.Empty;
        }
        #endregion

        #region Public Methode
        /// <summary>
        /// Expects a line of at least 268 characters, since the last slice ends at offset 268. A
        /// shorter line makes Substring throw ArgumentOutOfRangeException partway through, leaving
        /// the fields before that point already assigned. Offsets 1 to 4 and 88 to 127 are not
        /// read.
        /// </summary>
        public void Parse(string txtline)
        {
            string hulpstr = txtline.Substring(0, 1);
            // int.Parse accepts only a digit here. TxtDirectDebit calls this method only for lines
            // starting with '0', which gives 0.
            RecordID = int.Parse(hulpstr.Trim());

            hulpstr = txtline.Substring(5, 6);
            // Trimmed, so a blank column range yields an empty string rather than spaces.
            GenerationDate = hulpstr.Trim();

            hulpstr = txtline.Substring(11, 3);
            FinancialInstitutionCode = hulpstr.Trim();

            hulpstr = txtline.Substring(14, 2);
            ApplicationCode = hulpstr.Trim();

            hulpstr = txtline.Substring(16, 10);
            FileReference = hulpstr.Trim();

            hulpstr = txtline.Substring(26, 11);
            SenderIdentificationNumber = hulpstr.Trim();

            hulpstr = txtline.Substring(37, 11);
            CreditorIdentificationNumber = hulpstr.Trim();

            hulpstr = txtline.Substring(48, 12);
            CreditorAccountNumber = hulpstr.Trim();

            hulpstr = txtline.Substring(60, 1);
            VersionCode = hulpstr.Trim();

            hulpstr = txtline.Substring(61, 1);
            // Compared untrimmed and case-sensitively: only an uppercase D sets the flag, and a
            // space or any other character clears it.
            Duplicate = hulpstr == "D";

            hulpstr = txtline.Substring(62, 6);
            RequestedCollectionDate = hulpstr.Trim();

            hulpstr = txtline.Substring(68, 20);
            // Read at offset 68, separate from CreditorIdentificationNumber at offset 37. The two
            // are distinct fields and are not derived from each other.
            CreditorIdentification = hulpstr.Trim();
            
            // Name, IBAN and BIC lie in the trailing block from offset 128. Each field width
            // includes padding that Trim removes.
            hulpstr = txtline.Substring(128, 70);
            CreditorName = hulpstr.Trim();

            hulpstr = txtline.Substring(198, 35);
            CreditorIBAN = hulpstr.Trim();

            hulpstr = txtline.Substring(233, 35);
            CreditorBIC = hulpstr.Trim();
        }
        #endregion

        #region Public Properties

        public int RecordID
        {
            get { return recordID; }
            set { recordID = value; }
        }

        public string GenerationDate
        {
            get { return generationDate; }
            set { generationDate = value; }
        }
        public string FinancialInstitutionCode
        {
            get { return financialInstitutionCode; }
            set { financialInstitutionCode = value; }
        }
        public string ApplicationCode
        {
            get { return applicationCode; }
            set { applicationCode = value; }
        }

        public string FileReference
        {
            get { return fileReference; }
            set { fileReference = value; }
        }
        public string SenderIdentificationNumber
        {
            get { return senderIdentificationNumber; }
            set { senderIdentificationNumber = value; }
        }
        public string CreditorIdentificationNumber
        {
            get { return creditorIdentificationNumber; }
            set { creditorIdentificationNumber = value; }
        }
        public string CreditorAccountNumber
        {
            get { return creditorAccountNumber; }
            set { creditorAccountNumber = value; }
        }
        public string VersionCode
        {
            get { return versionCode; }
            set { versionCode = value; }
        }
        public bool Duplicate
        {
            get { return duplicate; }
            set { duplicate = value; }
        }
        public string RequestedCollectionDate
        {
            get { return requestedCollectionDate; }
            set { requestedCollectionDate = value; }
        }
        public string CreditorName
        {
            get { return creditorName; }
            set { creditorName = value; }
        }
        public string CreditorIBAN
        {
            get { return creditorIBAN; }
            set { creditorIBAN = value; }
        }
        public string CreditorBIC
        {
            get { return creditorBIC; }
            set { creditorBIC = value; }
        }
        public string CreditorIdentification
        {
            get { return creditorIdentification; }
            set { creditorIdentification = value; }
        }
        public string ReportingRequestedCollectionDate
        {
            get
            {
                // Splits the six-character value into pairs and prefixes the last pair with 20, so
                // 112233 becomes 11/22/2033. It needs at least six characters: before Parse, or
                // when the trimmed value is shorter, Substring throws.
                return string.Format("{0}/{1}/20{2}", RequestedCollectionDate.Substring(0, 2),
                    RequestedCollectionDate.Substring(2, 2), RequestedCollectionDate.Substring(4, 2));
            }
        }
        #endregion
    }
}
