using System;

namespace SEPAConvSDD
{
    /// <summary>
    /// One detail line is one direct debit; Parse needs a line of at least 354 characters. The
    /// comments give 1-based start position, type (A, N or A/N) and width; Substring offsets are
    /// one less than the start position. The scheme B2B or B2C at position 2 and the sequence type
    /// FRST or RCUR at position 5 together give the SDDType; any other code throws ArgumentException.
    /// </summary>
    public class TxtDataRecord
    {
        private int recordID;                   //1,N,1
        private SDDTypes sddType;               //2,A,3 scheme and 5,A,4 sequence type
        private long amount;                    //9,N,15 in cents
        private string endToEndReference;       //24,A/N,35
        private string mandateID;               //59,A/N,35
        private string mandateSignatureDate;    //94,N,6 format ddmmyy
        private string debtorName;              //100,A/N,70
        private string debtorIBAN;              //170,A/N,34
        private string debtorBIC;               //204,A/N,11
        private string message;                 //215,A/N,140

        /// <summary>
        /// SDDType is not set here, so it starts as B2B_FRST, the enum's zero value.
        /// </summary>
        public TxtDataRecord()
        {
            this.recordID = 1;
            this.amount = 0;
            this.endToEndReference = "";
            this.mandateID = "";
            this.mandateSignatureDate = "";
            this.debtorName = "";
            this.debtorIBAN = "";
            this.debtorBIC = "";
            this.message = "";
        }

        public void Parse(string txtline)
        {
            string parseValue;

            parseValue = txtline.Substring(0, 1);
            // Throws FormatException if the first character is not a digit.
            this.RecordID = int.Parse(parseValue.Trim());

            // Offsets 1 to 3 and 4 to 7: "B2B" and "FRST" give "B2B_FRST". Enum.Parse here is
            // case-sensitive, so "b2b" throws.
            parseValue = txtline.Substring(1, 3) + "_" + txtline.Substring(4, 4);
            this.SDDType = (SDDTypes)Enum.Parse(typeof(SDDTypes), parseValue);

            // Leading zeros parse away, for example "000000000012345" becomes 12345 cents.
            parseValue = txtline.Substring(8, 15);
            // An all-blank field throws FormatException. Fifteen digits always fit in a long.
            this.Amount = long.Parse(parseValue.Trim());

            parseValue = txtline.Substring(23, 35);
            this.EndToEndReference = parseValue.Trim();

            parseValue = txtline.Substring(58, 35);
            this.MandateID = parseValue.Trim();

            parseValue = txtline.Substring(93, 6);
            // Kept as text and not checked. The converter later needs six characters.
            this.MandateSignatureDate = parseValue.Trim();

            parseValue = txtline.Substring(99, 70);
            this.DebtorName = parseValue.Trim();

            parseValue = txtline.Substring(169, 34);
            this.DebtorIBAN = parseValue.Trim();

            parseValue = txtline.Substring(203, 11);
            this.DebtorBIC = parseValue.Trim();

            parseValue = txtline.Substring(214, 140);
            // Trailing padding is trimmed away, so an all-blank message becomes empty and RmtInf
            // is left out.
            this.Message = parseValue.Trim();
        }

        public int RecordID
        {
            get { return recordID; }
            set { recordID = value; }
        }

        public SDDTypes SDDType
        {
            get { return sddType; }
            set { sddType = value; }
        }

        public long Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public string EndToEndReference
        {
            get { return endToEndReference; }
            set { endToEndReference = value; }
        }

        public string MandateID
        {
            get { return mandateID; }
            set { mandateID = value; }
        }

        public string MandateSignatureDate
        {
            get { return mandateSignatureDate; }
            set { mandateSignatureDate = value; }
        }

        public string DebtorName
        {
            get { return debtorName; }
            set { debtorName = value; }
        }

        public string DebtorIBAN
        {
            get { return debtorIBAN; }
            set { debtorIBAN = value; }
        }

        public string DebtorBIC
        {
            get { return debtorBIC; }
            set { debtorBIC = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }
}
