/*
 * Parses a subdivision-10 line. It holds the second message line for the ordering customer's bank,
 * three-character payment-method and charges codes, the currency and number of the account that
 * costs are debited from, and the beneficiary's two-letter country. Every field after the header
 * is a trimmed string. The N-marked account number is not converted, so leading zeros survive.
 */
using System;

namespace SEPAConvGen2
{
    public class TxtDataRecord10
    {
        private int recordID;                                           //1,A,1
        private int sequenceNumber;                                     //2,N,4
        private int subdivision;                                        //6,N,2
        private string messageLine2ForBankOrderingCustomer;             //8,A/N,35
        private string methodOfPaymentcode;                             //43,A,3
        private string chargesCode;                                     //46,A,3
        private string currencyCodeISO3DebtorAccountWhereCostsAreDebited;//50,A,3
        private string accountNumberDebtorAccountWhereCostsAreDebited;  //59,N,12
        private string countryISO2Beneficiary;                          //72,A,2

        public TxtDataRecord10()
        {
            this.recordID = 01;
            this.sequenceNumber = 0;
            this.subdivision = 10;
            this.messageLine2ForBankOrderingCustomer = "";
            this.methodOfPaymentcode = "";
            this.chargesCode = "";
            this.currencyCodeISO3DebtorAccountWhereCostsAreDebited = "";
            this.accountNumberDebtorAccountWhereCostsAreDebited = "";
            this.countryISO2Beneficiary = "";
        }

        /// <summary>
        /// The line needs at least 73 characters (index 71 + 2). Column 49, columns 53-58 and
        /// column 71 are skipped between the slices.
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
            this.MessageLine2ForBankOrderingCustomer = parseValue.Trim();

            // The payment-method code (columns 43-45) and charges code (46-48) follow the message
            // line directly, with no spacing column.
            parseValue = txtline.Substring(42, 3);
            this.MethodOfPaymentcode = parseValue.Trim();

            parseValue = txtline.Substring(45, 3);
            this.ChargesCode = parseValue.Trim();

            // Starts at index 49, so column 49, right after the charges code, is not read.
            parseValue = txtline.Substring(49, 3);
            this.CurrencyCodeISO3DebtorAccountWhereCostsAreDebited = parseValue.Trim();

            // Kept as text, so a value such as '000123456789' keeps its leading zeros instead of
            // becoming a number.
            parseValue = txtline.Substring(58, 12);
            this.AccountNumberDebtorAccountWhereCostsAreDebited = parseValue.Trim();

            parseValue = txtline.Substring(71, 2);
            this.CountryISO2Beneficiary = parseValue.Trim();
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

        public string MessageLine2ForBankOrderingCustomer
        {
            get { return messageLine2ForBankOrderingCustomer; }
            set { messageLine2ForBankOrderingCustomer = value; }
        }

        public string MethodOfPaymentcode
        {
            get { return methodOfPaymentcode; }
            set { methodOfPaymentcode = value; }
        }

        public string ChargesCode
        {
            get { return chargesCode; }
            set { chargesCode = value; }
        }

        public string CurrencyCodeISO3DebtorAccountWhereCostsAreDebited
        {
            get { return currencyCodeISO3DebtorAccountWhereCostsAreDebited; }
            set { currencyCodeISO3DebtorAccountWhereCostsAreDebited = value; }
        }

        public string AccountNumberDebtorAccountWhereCostsAreDebited
        {
            get { return accountNumberDebtorAccountWhereCostsAreDebited; }
            set { accountNumberDebtorAccountWhereCostsAreDebited = value; }
        }

        public string CountryISO2Beneficiary
        {
            get { return countryISO2Beneficiary; }
            set { countryISO2Beneficiary = value; }
        }

    }
}
