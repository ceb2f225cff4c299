/*
 * Holds the closing line of the fixed-width file, parsing four numeric fields at fixed offsets:
 * the record ID, the data record count, the payment order count and the total amount.
 */
using System;

namespace SEPAConvGen2
{
    public class TxtTrailerRecord
    {
        private int recordID;
        private int numberOfDataRecords;
        private int numberOfPaymentOrders;
        private Int64 totalAmount;

        /// <summary>
        /// Defaults to record ID 9, the leading character that TxtPayments.Parse routes here, with
        /// zero counts and a zero amount.
        /// </summary>
        public TxtTrailerRecord() {
            this.RecordID = 9;
            this.NumberOfDataRecords = 0;
            this.NumberOfPaymentOrders = 0;
            this.TotalAmount = 0;
        }

        /// <summary>
        /// The line needs at least 28 characters, and any blank or non-numeric slice throws
        /// FormatException after trimming.
        /// </summary>
        public void Parse(String txtline)
        {
            String tempString;

            tempString = txtline.Substring(0, 1);
            this.RecordID = int.Parse(tempString.Trim());
            tempString = txtline.Substring(1, 6);
            this.NumberOfDataRecords = int.Parse(tempString.Trim());
            tempString = txtline.Substring(7, 6);
            this.NumberOfPaymentOrders = int.Parse(tempString.Trim());
            // The total amount spans 15 characters, offsets 13 to 27, so it is parsed as Int64.
            tempString = txtline.Substring(13, 15);
            this.TotalAmount = Int64.Parse(tempString.Trim());
        }

        public int RecordID
        {
            get { return this.recordID; }
            set { this.recordID = value; }
        }

        public int NumberOfDataRecords
        {
            get { return this.numberOfDataRecords; }
            set { this.numberOfDataRecords = value; }
        }

        public int NumberOfPaymentOrders
        {
            get { return this.numberOfPaymentOrders; }
            set { this.numberOfPaymentOrders = value; }
        }

        public Int64 TotalAmount
        {
            get { return this.totalAmount; }
            set { this.totalAmount = value; }
        }
    }
}
