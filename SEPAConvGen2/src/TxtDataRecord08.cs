using System;

namespace SEPAConvGen2
{
    public class TxtDataRecord08
    {
        private int recordID;                        //1,A,1
        private int sequenceNumber;                  //2,N,4
        private int subdivision;                     //6,N,2
        private string messageLine2ForBeneficiary;   //8,A/N,35
        private string messageLine3ForBeneficiary;   //43,A/N,35
        private string messageLine4ForBeneficiary;   //78,A/N,35

        public TxtDataRecord08()
        {
            this.recordID = 01;
            this.sequenceNumber = 0;
            this.subdivision = 08;
            this.messageLine2ForBeneficiary = "";
            this.messageLine3ForBeneficiary = "";
            this.messageLine4ForBeneficiary = "";
        }

        /// <summary>
        /// The slices end at column 112, so a shorter line throws ArgumentOutOfRangeException after
        /// the header fields have already been assigned. The start columns 8, 43 and 78 match those
        /// of TxtDataRecord05 and TxtDataRecord09.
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

            parseValue = txtline.Substring(7, 35);
            this.MessageLine2ForBeneficiary = parseValue.Trim();

            parseValue = txtline.Substring(42, 35);
            this.MessageLine3ForBeneficiary = parseValue.Trim();

            parseValue = txtline.Substring(77, 35);
            this.MessageLine4ForBeneficiary = parseValue.Trim();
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

        public string MessageLine2ForBeneficiary
        {
            get { return messageLine2ForBeneficiary; }
            set { messageLine2ForBeneficiary = value; }
        }

        public string MessageLine3ForBeneficiary
        {
            get { return messageLine3ForBeneficiary; }
            set { messageLine3ForBeneficiary = value; }
        }

        public string MessageLine4ForBeneficiary
        {
            get { return messageLine4ForBeneficiary; }
            set { messageLine4ForBeneficiary = value; }
        }

    }
}
