/*
 * Parses a subdivision-03 line into a second address field and the identifier of the bank charged
 * with execution. Each is a trimmed fixed-width slice read after the common record ID, sequence
 * number and subdivision header.
 */
using System;

namespace SEPAConvGen2
{
    public class TxtDataRecord03
    {
        private int recordID;                            //1,A,1
        private int sequenceNumber;                      //2,N,4
        private int subdivision;                         //6,N,2
        private string addressOfOrderingCustomer;        //8,A/N,35
        private string bankIdChargedWithTheExecution;    //53,A/N,11

        public TxtDataRecord03()
        {
            this.recordID = 01;
            this.sequenceNumber = 0;
            this.subdivision = 03;
            this.addressOfOrderingCustomer = "";
            this.bankIdChargedWithTheExecution = "";
        }

        /// <summary>
        /// A line of 63 characters is enough (index 52 + 11). Columns 43-52, between the address
        /// and the bank identifier, are skipped.
        /// </summary>
        public void Parse(string txtline)
        {
            string parseValue;

            parseValue = txtline.Substring(0, 1);
            this.RecordID = int.Parse(parseValue.Trim());

            parseValue = txtline.Substring(1, 4);
            this.SequenceNumber = int.Parse(parseValue.Trim());

            // This is the same slice TxtDataRecord.Parse read to choose this class, so a line
            // routed from there parses to 3 here.
            parseValue = txtline.Substring(5, 2);
            this.Subdivision = int.Parse(parseValue.Trim());

            parseValue = txtline.Substring(7, 35);
            this.AddressOfOrderingCustomer = parseValue.Trim();

            parseValue = txtline.Substring(52, 11);
            this.BankIdChargedWithTheExecution = parseValue.Trim();

        }

        public int RecordID
        {
            get { return recordID; }
            set { recordID = value; }
        }

        public int SequenceNumber
        {
            get { return sequenceNumber; }
            set { sequenceNumber = value; }
        }

        public int Subdivision
        {
            get { return subdivision; }
            set { subdivision = value; }
        }

        public string AddressOfOrderingCustomer
        {
            get { return addressOfOrderingCustomer; }
            set { addressOfOrderingCustomer = value; }
        }

        public string BankIdChargedWithTheExecution
        {
            get { return bankIdChargedWithTheExecution; }
            set { bankIdChargedWithTheExecution = value; }
        }

    }
}
