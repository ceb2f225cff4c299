/*
 * Parses a subdivision-09 line into two instruction lines for the beneficiary's bank and the first
 * message line for the ordering customer's bank, each a trimmed 35-character slice.
 * TxtDataRecord10 reads the second message line for that bank from column 8 of its own line.
 */
using System;

namespace SEPAConvGen2
{
    public class TxtDataRecord09
    {
        private int recordID;                                 //1,A,1
        private int sequenceNumber;                           //2,N,4
        private int subdivision;                              //6,N,2
        private string instruction1ForBankBeneficiary;        //8,A/N,35
        private string instruction2ForBankBeneficiary;        //43,A/N,35
        private string messageLine1ForBankOrderingCustomer;   //78,A/N,35
        
        public TxtDataRecord09()
        {
            this.recordID = 01;
            this.sequenceNumber = 0;
            this.subdivision = 09;
            this.instruction1ForBankBeneficiary = "";
            this.instruction2ForBankBeneficiary = "";
            this.messageLine1ForBankOrderingCustomer = "";
        }

        /// <summary>
        /// Needs the same 112-character minimum and uses the same 8/43/78 start columns as
        /// TxtDataRecord05 and TxtDataRecord08. Fields are written in order, so a failure on a
        /// later slice leaves the earlier properties already updated.
        /// </summary>
        public void Parse(string txtline)
        {
            string parseValue;

            parseValue = txtline.Substring(0, 1);
            this.RecordID = int.Parse(parseValue.Trim());

            parseValue = txtline.Substring(1, 4);
            this.SequenceNumber = int.Parse(parseValue.Trim());

            parseValue = txtline.Substring(5, 2);
            this.Subdivision = int.Parse(parseValue.Trim());

            // Column 7 is the last header character, so the first instruction begins right after
            // the subdivision.
            parseValue = txtline.Substring(7, 35);
            this.Instruction1ForBankBeneficiary = parseValue.Trim();

            parseValue = txtline.Substring(42, 35);
            this.Instruction2ForBankBeneficiary = parseValue.Trim();

            parseValue = txtline.Substring(77, 35);
            this.MessageLine1ForBankOrderingCustomer = parseValue.Trim();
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

        public string Instruction1ForBankBeneficiary
        {
            get { return instruction1ForBankBeneficiary; }
            set { instruction1ForBankBeneficiary = value; }
        }

        public string Instruction2ForBankBeneficiary
        {
            get { return instruction2ForBankBeneficiary; }
            set { instruction2ForBankBeneficiary = value; }
        }

        public string MessageLine1ForBankOrderingCustomer
        {
            get { return messageLine1ForBankOrderingCustomer; }
            set { messageLine1ForBankOrderingCustomer = value; }
        }

    }
}
