/*
 * Parses a subdivision-05 line into three 35-character text fields for the beneficiary bank:
 * branch name, street and number, and city and country. They follow the usual record ID, sequence
 * number and subdivision header, and each is trimmed, so blank padding becomes an empty string.
 */
using System;

namespace SEPAConvGen2
{
    public class TxtDataRecord05
    {
        private int recordID;                         //1,A,1
        private int sequenceNumber;                   //2,N,4
        private int subdivision;                      //6,N,2
        private string branchNameBankBeneficiary;        //8,A/N,35
        private string streetAndNrBankBeneficiary;       //43,A/N,35
        private string cityCountryBankBeneficiary;       //78,A/N,35

        public TxtDataRecord05()
        {
            this.recordID = 01;
            this.sequenceNumber = 0;
            this.subdivision = 05;
            this.branchNameBankBeneficiary = "";
            this.streetAndNrBankBeneficiary = "";
            this.cityCountryBankBeneficiary = "";
        }

        /// <summary>
        /// The three slices cover columns 8-42, 43-77 and 78-112 with no gaps. The line must be at
        /// least 112 characters long or Substring throws ArgumentOutOfRangeException, and anything
        /// past column 112 is ignored.
        /// </summary>
        public void Parse(string txtline)
        {
            string parseValue;

            // The header numbers use int.Parse on trimmed slices: '0001' gives 1, and a slot of
            // spaces throws FormatException.
            parseValue = txtline.Substring(0, 1);
            this.RecordID = int.Parse(parseValue.Trim());

            parseValue = txtline.Substring(1, 4);
            this.SequenceNumber = int.Parse(parseValue.Trim());

            parseValue = txtline.Substring(5, 2);
            this.Subdivision = int.Parse(parseValue.Trim());

            parseValue = txtline.Substring(7, 35);
            this.BranchNameBankBeneficiary = parseValue.Trim();

            parseValue = txtline.Substring(42, 35);
            this.StreetAndNrBankBeneficiary = parseValue.Trim();

            parseValue = txtline.Substring(77, 35);
            this.CityCountryBankBeneficiary = parseValue.Trim();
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

        public string BranchNameBankBeneficiary
        {
            get { return branchNameBankBeneficiary; }
            set { branchNameBankBeneficiary = value; }
        }

        public string StreetAndNrBankBeneficiary
        {
            get { return streetAndNrBankBeneficiary; }
            set { streetAndNrBankBeneficiary = value; }
        }

        public string CityCountryBankBeneficiary
        {
            get { return cityCountryBankBeneficiary; }
            set { cityCountryBankBeneficiary = value; }
        }
    }
}
