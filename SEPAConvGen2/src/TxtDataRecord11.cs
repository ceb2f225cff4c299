/*
 * Holds one fixed-width text line whose subdivision defaults to 11, cutting it into numeric and
 * text fields by character offset. Parse overwrites every field the constructor set, so the
 * defaults remain only when Parse is never called.
 */
using System;

namespace SEPAConvGen2
{
    public class TxtDataRecord11
    {
        private int recordID;
        private int sequenceNumber;
        private int subdivision;
        private Int64 balanceOfPaymentsCategory;
        private Int64 amount;
        private String justification;
        private String bilateralCustomerBankAgreements;

        /// <summary>
        /// The defaults are record ID 1 and subdivision 11, with zero numbers and empty strings, so
        /// no property is null before Parse.
        /// </summary>
        public TxtDataRecord11() {
            this.RecordID = 1;
            this.SequenceNumber = 0;
            this.Subdivision = 11;
            this.BalanceOfPaymentsCategory = 0;
            this.Amount = 0;
            this.Justification = String.Empty;
            this.BilateralCustomerBankAgreements = String.Empty;

        }

        /// <summary>
        /// Each numeric slice is trimmed and then parsed, so a field of only spaces throws
        /// FormatException. The line needs at least 90 characters, or the last Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void Parse(String txtline)
        {
            String tempString;

            tempString = txtline.Substring(0, 1);
            this.RecordID = int.Parse(tempString.Trim());
            // Characters 1 to 4 hold the sequence number; a slice "  12" trims to "12" and yields
            // 12.
            tempString = txtline.Substring(1, 4);
            this.SequenceNumber = int.Parse(tempString.Trim());
            tempString = txtline.Substring(5, 2);
            this.Subdivision = int.Parse(tempString.Trim());
            tempString = txtline.Substring(7, 3);
            this.BalanceOfPaymentsCategory = Int64.Parse(tempString.Trim());
            tempString = txtline.Substring(10, 15);
            this.Amount = Int64.Parse(tempString.Trim());
            // Characters 25 to 30 are skipped; the justification spans characters 31 to 79.
            tempString = txtline.Substring(31, 49);
            this.Justification = tempString.Trim();
            tempString = txtline.Substring(80, 10);
            this.BilateralCustomerBankAgreements = tempString.Trim();
        }

        public int RecordID
        {
            get { return this.recordID; }
            set { this.recordID = value; }
        }

        public int SequenceNumber
        {
            get { return this.sequenceNumber; }
            set { this.sequenceNumber = value; }
        }

        public int Subdivision
        {
            get { return this.subdivision; }
            set { this.subdivision = value; }
        }

        public Int64 BalanceOfPaymentsCategory
        {
            get { return this.balanceOfPaymentsCategory; }
            set { this.balanceOfPaymentsCategory = value; }
        }

        public Int64 Amount
        {
            get { return this.amount; }
            set { this.amount = value; }
        }

        public String Justification
        {
            get { return this.justification; }
            set { this.justification = value; }
        }

        public String BilateralCustomerBankAgreements
        {
            get { return this.bilateralCustomerBankAgreements; }
            set { this.bilateralCustomerBankAgreements = value; }
        }
    }
}
