/*
 * Parses a subdivision-06 line with beneficiary details: account, name, address, an account
 * indication, the bank's two-letter country and a BBAN. All are kept as trimmed strings. The
 * N-marked indication is not converted to a number, so any character in column 112 is accepted.
 * The account is 34 wide, so the name and address start at columns 42 and 77, one column earlier
 * than TxtDataRecord05's 43 and 78.
 */
using System;

namespace SEPAConvGen2
{
    public class TxtDataRecord06
    {
        private int recordID;                           //1,A,1
        private int sequenceNumber;                     //2,N,4
        private int subdivision;                        //6,N,2
        private string accountBeneficiary;              //8,A/N,34
        private string nameBeneficiary;                 //42,A/N,35
        private string addressBeneficiary;              //77,A/N,35
        private string accountBeneficiaryIndication;    //112,N,1
        private string countryBankBeneficiaryISO2;      //113,A/N,2
        private string bbanBeneficiary;                 //129,A/N,30

        public TxtDataRecord06()
        {
            this.recordID = 01;
            this.sequenceNumber = 0;
            this.subdivision = 06;
            this.accountBeneficiary = "";
            this.nameBeneficiary = "";
            this.addressBeneficiary = "";
            this.accountBeneficiaryIndication = "";
            this.countryBankBeneficiaryISO2 = "";
            this.bbanBeneficiary = "";
        }

        /// <summary>
        /// The line needs at least 158 characters (index 128 + 30). Columns 115-128, between the
        /// country code and the BBAN, are skipped.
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

            parseValue = txtline.Substring(7, 34);
            this.AccountBeneficiary = parseValue.Trim();

            parseValue = txtline.Substring(41, 35);
            this.NameBeneficiary = parseValue.Trim();

            parseValue = txtline.Substring(76, 35);
            this.AddressBeneficiary = parseValue.Trim();

            // The address ends at column 111, so the indication (column 112) and the country code
            // (113-114) follow it directly with no spacing.
            parseValue = txtline.Substring(111, 1);
            this.AccountBeneficiaryIndication = parseValue.Trim();

            parseValue = txtline.Substring(112, 2);
            this.CountryBankBeneficiaryISO2 = parseValue.Trim();

            parseValue = txtline.Substring(128, 30);
            this.BBANBeneficiary = parseValue.Trim();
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

        public string AccountBeneficiary
        {
            get { return accountBeneficiary; }
            set { accountBeneficiary = value; }
        }

        public string NameBeneficiary
        {
            get { return nameBeneficiary; }
            set { nameBeneficiary = value; }
        }

        public string AddressBeneficiary
        {
            get { return addressBeneficiary; }
            set { addressBeneficiary = value; }
        }

        public string AccountBeneficiaryIndication
        {
            get { return accountBeneficiaryIndication; }
            set { accountBeneficiaryIndication = value; }
        }

        public string CountryBankBeneficiaryISO2
        {
            get { return countryBankBeneficiaryISO2; }
            set { countryBankBeneficiaryISO2 = value; }
        }

        public string BBANBeneficiary
        {
            get { return bbanBeneficiary; }
            set { bbanBeneficiary = value; }
        }
    }
}
