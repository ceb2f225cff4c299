/*
 * Holds the leading line of a fixed-width text file, slicing it into a numeric record ID and
 * twelve text fields at fixed offsets. Only the record ID is converted. Every other field is
 * stored as trimmed text, so its content is not checked here. The constructor leaves all text
 * fields empty, so none is null before Parse.
 */
using System;

namespace SEPAConvGen2
{
    public class TxtHeaderRecord
    {
        private int recordID;
        private String fileCreationDate;
        private String protocolCodeNumber;
        private String applicationCode;
        private String fileRegistrationNumber;
        private String senderID;
        private String customerID;
        private String duplicate;
        private String versionCode;
        private String bilateralRelationships;
        private String totalisationCode;
        private String versionSubCode;
        private String customerISO2CountryCode;

        /// <summary>
        /// Record ID 0 matches the leading character "0" that TxtPayments.Parse uses to route a
        /// line here.
        /// </summary>
        public TxtHeaderRecord() {
            this.RecordID = 0;
            this.FileCreationDate = String.Empty;
            this.ProtocolCodeNumber = String.Empty;
            this.ApplicationCode = String.Empty;
            this.FileRegistrationNumber = String.Empty;
            this.SenderID = String.Empty;
            this.CustomerID = String.Empty;
            this.Duplicate = String.Empty;
            this.VersionCode = String.Empty;
            this.BilateralRelationships = String.Empty;
            this.TotalisationCode = String.Empty;
            this.VersionSubCode = String.Empty;
            this.CustomerISO2CountryCode = String.Empty;
        }

        /// <summary>
        /// The line must be at least 130 characters long, because the country code is read from
        /// offsets 128 and 129; a shorter line throws ArgumentOutOfRangeException. A blank or
        /// non-numeric first character throws FormatException.
        /// </summary>
        public void Parse(String txtline)
        {
            String tempString;

            tempString = txtline.Substring(0,1);
            this.RecordID = int.Parse(tempString.Trim());
            // The creation date is kept as its six characters, trimmed, without being parsed into
            // a date.
            tempString = txtline.Substring(1,6);
            this.FileCreationDate = tempString.Trim();
            // Offsets 7 to 18 are skipped between the creation date and the protocol code.
            tempString = txtline.Substring(19, 3);
            this.ProtocolCodeNumber = tempString.Trim();
            tempString = txtline.Substring(22, 2);
            this.ApplicationCode = tempString.Trim();
            tempString = txtline.Substring(24, 10);
            this.FileRegistrationNumber = tempString.Trim();
            // The sender and customer IDs are 11 characters each, at offsets 34 to 44 and 45 to
            // 55.
            tempString = txtline.Substring(34, 11);
            this.SenderID = tempString.Trim();
            tempString = txtline.Substring(45, 11);
            this.CustomerID = tempString.Trim();
            // Single-character fields at offsets 56, 57, 70 and 75 become empty strings when the
            // column holds a space, because of the trim.
            tempString = txtline.Substring(56, 1);
            this.Duplicate = tempString.Trim();
            tempString = txtline.Substring(57, 1);
            this.VersionCode = tempString.Trim();
            // The bilateral relationships field takes 12 characters, at offsets 58 to 69.
            tempString = txtline.Substring(58, 12);
            this.BilateralRelationships = tempString.Trim();
            tempString = txtline.Substring(70, 1);
            this.TotalisationCode = tempString.Trim();
            // Offsets 71 to 74 and 76 to 127 are not read.
            tempString = txtline.Substring(75, 1);
            this.VersionSubCode = tempString.Trim();
            tempString = txtline.Substring(128, 2);
            this.CustomerISO2CountryCode = tempString.Trim();
        }

        public int RecordID
        {
            get { return this.recordID; }
            set { this.recordID = value; }
        }

        public String FileCreationDate
        {
            get { return this.fileCreationDate; }
            set { this.fileCreationDate = value; }
        }

        public String ProtocolCodeNumber
        {
            get { return this.protocolCodeNumber; }
            set { this.protocolCodeNumber = value; }
        }

        public String ApplicationCode
        {
            get { return this.applicationCode; }
            set { this.applicationCode = value; }
        }

        public String FileRegistrationNumber
        {
            get { return this.fileRegistrationNumber; }
            set { this.fileRegistrationNumber = value; }
        }

        public String SenderID
        {
            get { return this.senderID; }
            set { this.senderID = value; }
        }

        public String CustomerID
        {
            get { return this.customerID; }
            set { this.customerID = value; }
        }

        public String Duplicate
        {
            get { return this.duplicate; }
            set { this.duplicate = value; }
        }

        public String VersionCode
        {
            get { return this.versionCode; }
            set { this.versionCode = value; }
        }

        public String BilateralRelationships
        {
            get { return this.bilateralRelationships; }
            set { this.bilateralRelationships = value; }
        }

        public String TotalisationCode
        {
            get { return this.totalisationCode; }
            set { this.totalisationCode = value; }
        }

        public String VersionSubCode
        {
            get { return this.versionSubCode; }
            set { this.versionSubCode = value; }
        }

        public String CustomerISO2CountryCode
        {
            get { return this.customerISO2CountryCode; }
            set { this.customerISO2CountryCode = value; }
        }
    }
}
