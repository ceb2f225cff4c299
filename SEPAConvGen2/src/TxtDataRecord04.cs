/*
 * Parses a subdivision-04 line describing the beneficiary's bank. It holds an identifier with a
 * one-character indication, a clearing code and number, the bank name, two address lines, a
 * two-letter country code and a BIC. Every field after the header is stored as a trimmed string,
 * so no format validation happens here. From column 129 the fields are packed back to back up to
 * column 256, so a width change in any one shifts all those after it.
 */
using System;

namespace SEPAConvGen2
{
    public class TxtDataRecord04
    {
        private int recordID;                       //1,A,1
        private int sequenceNumber;                 //2,N,4
        private int subdivision;                    //6,N,2
        private string bankIdBeneficiary;           //88,A/N,11
        /// <summary>
        /// A single character at column 123, kept as-is without any check of its value.
        /// </summary>
        private string bankIdBeneficiaryIndication; //123,A/N,1
        private string clearingCode;                //129,A/N,5
        private string clearingNumber;              //134,A/N,20
        private string bankName;                    //154,A/N,30
        private string bankAddress1;                //184,A/N,30
        private string bankAddress2;                //214,A/N,30
        private string bankCountryCodeISO2;         //244,A/N,2
        private string bicCode;                     //246,A/N,11

        public TxtDataRecord04()
        {
            this.recordID = 01;
            this.sequenceNumber = 0;
            this.subdivision = 04;
            this.bankIdBeneficiary = "";
            this.bankIdBeneficiaryIndication = "";
            this.clearingCode = "";
            this.clearingNumber = "";
            this.bankName = "";
            this.bankAddress1 = "";
            this.bankAddress2 = "";
            this.bankCountryCodeISO2 = "";
            this.bicCode = "";
        }

        /// <summary>
        /// The line needs at least 256 characters, because the BIC ends at index 255. Columns 8-87,
        /// 99-122 and 124-128 are never read, so text there has no effect.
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

            parseValue = txtline.Substring(87, 11);
            this.BankIdBeneficiary = parseValue.Trim();

            parseValue = txtline.Substring(122, 1);
            this.BankIdBeneficiaryIndication = parseValue.Trim();

            parseValue = txtline.Substring(128, 5);
            this.ClearingCode = parseValue.Trim();

            parseValue = txtline.Substring(133, 20);
            this.ClearingNumber = parseValue.Trim();

            parseValue = txtline.Substring(153, 30);
            this.BankName = parseValue.Trim();

            parseValue = txtline.Substring(183, 30);
            this.BankAddress1 = parseValue.Trim();

            parseValue = txtline.Substring(213, 30);
            this.BankAddress2 = parseValue.Trim();

            // The country code takes indexes 243-244 and the BIC follows at 245-255, so the two
            // slices touch.
            parseValue = txtline.Substring(243, 2);
            this.BankCountryCodeISO2 = parseValue.Trim();

            parseValue = txtline.Substring(245, 11);
            this.BICCode = parseValue.Trim();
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

        public string BankIdBeneficiary
        {
            get { return bankIdBeneficiary; }
            set { bankIdBeneficiary = value; }
        }

        public string BankIdBeneficiaryIndication
        {
            get { return bankIdBeneficiaryIndication; }
            set { bankIdBeneficiaryIndication = value; }
        }

        public string ClearingCode
        {
            get { return clearingCode; }
            set { clearingCode = value; }
        }

        public string ClearingNumber
        {
            get { return clearingNumber; }
            set { clearingNumber = value; }
        }

        public string BankName
        {
            get { return bankName; }
            set { bankName = value; }
        }

        public string BankAddress1
        {
            get { return bankAddress1; }
            set { bankAddress1 = value; }
        }

        public string BankAddress2
        {
            get { return bankAddress2; }
            set { bankAddress2 = value; }
        }

        public string BankCountryCodeISO2
        {
            get { return bankCountryCodeISO2; }
            set { bankCountryCodeISO2 = value; }
        }

        public string BICCode
        {
            get { return bicCode; }
            set { bicCode = value; }
        }

    }
}
