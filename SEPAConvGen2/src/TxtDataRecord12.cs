/*
 * Holds a fixed-width text line whose subdivision defaults to 12. Its layout matches the
 * subdivision 11 record up to the justification but has no trailing agreements field, and Parse
 * replaces every default with values from the line.
 */
using System;

namespace SEPAConvGen2
{
    public class TxtDataRecord12
    {
        private int recordID;
        private int sequenceNumber;
        private int subdivision;
        private Int64 balanceOfPaymentsCategory;
        private Int64 amount;
        private String justification;

        /// <summary>
        /// Starts as record ID 1 and subdivision 12, with zero numbers and an empty justification,
        /// so nothing is null before Parse.
        /// </summary>
        public TxtDataRecord12()
        {
            this.RecordID = 1;
            this.SequenceNumber = 0;
            this.Subdivision = 12;
            this.BalanceOfPaymentsCategory = 0;
            this.Amount = 0;
            this.Justification = String.Empty;
        }

        /// <summary>
        /// Needs at least 80 characters, since the justification slice ends at offset 79. A numeric
        /// slice that is blank after trimming throws FormatException.
        /// </summary>
        public void Parse(String txtline)
        {
            String tempString;

            tempString = txtline.Substring(0, 1);
            this.RecordID = int.Parse(tempString.Trim());
            tempString = txtline.Substring(1,4);
            this.SequenceNumber = int.Parse(tempString.Trim());
            tempString = txtline.Substring(5,2);
            this.Subdivision = int.Parse(tempString.Trim());
            tempString = txtline.Substring(7,3);
            this.BalanceOfPaymentsCategory = Int64.Parse(tempString.Trim());
            // The amount is 15 characters wide and parsed as Int64, because a 15-digit value
            // exceeds the range of int.
            tempString = txtline.Substring(10,15);
            this.Amount = Int64.Parse(tempString.Trim());
            // Offsets 25 to 30 are never read, and anything beyond offset 79 is ignored.
            tempString = txtline.Substring(31,49);
            this.Justification = tempString.Trim();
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
    }
}
