/*
 * Holds the fields of a subdivision-01 line and fills them by cutting fixed column ranges out of
 * it. Each field comment gives the 1-based start column, the type (A, N or A/N) and the width, and
 * Parse reads that field with Substring(start - 1, width), then trims the padding. The header
 * numbers and the amount go through int.Parse or long.Parse, and the other fields stay strings.
 * MemoDate may be rebuilt from OrderExecutionDate, so that date has to be parsed before it.
 */
using System;

namespace SEPAConvGen2
{
    public class TxtDataRecord01
    {
        /// <summary>
        /// Read with int.Parse, so column 1 must hold a digit (optionally space-padded), or Parse
        /// throws FormatException.
        /// </summary>
        private int recordID;                         //1,A,1
        private int sequenceNumber;                   //2,N,4
        private int subdivision;                      //6,N,2
        /// <summary>
        /// Example of the layout convention: '8,N,6' maps to Substring(7, 6), which is columns
        /// 8-13. The value is kept as raw ddmmyy text, and Parse later slices it by position to
        /// build MemoDate.
        /// </summary>
        private string orderExecutionDate;            //8,N,6 format ddmmyy
        private string customersReference;            //14,A/N,16
        private string currencyISO3;                  //30,A,3
        private string codeOfAmountToBePaid;          //34,N,1
        /// <summary>
        /// A 15-digit field can reach 999,999,999,999,999, which is beyond int but fits in long. No
        /// decimal point is inserted, so '000000000012345' is stored as 12345.
        /// </summary>
        private long amountToBePaid;                     //35,N,15
        private string currencyOfDebtorAccountISO3;   //51,A,3
        private string belgianAccountNumberToBeDebited;//60,N,12
        private string orderExecutionDateCode;        //94,A,1
        private string memoDate;                      //129,A/N,10 - format yyyy-mm-dd
        private string ibanAccountNumberToBeDebited;  //139,A/N,35 
        private string bicAccountNumberToBeDebited;   //174,A/N,35
        private string endToEndID;                    //209,A/N,35

        /// <summary>
        /// Before Parse runs, recordID and subdivision are 1, the numbers are 0 and the strings are
        /// empty, so unparsed string properties are never null.
        /// </summary>
        public TxtDataRecord01()
        {
            this.recordID = 01;
            this.sequenceNumber = 0;
            this.subdivision = 01;
            this.orderExecutionDate = "";
            this.customersReference = "";
            this.currencyISO3 = "";
            this.codeOfAmountToBePaid = "";
            this.amountToBePaid = 0;
            this.currencyOfDebtorAccountISO3 = "";
            this.belgianAccountNumberToBeDebited = "";
            this.orderExecutionDateCode = "";
            this.memoDate = "";
            this.ibanAccountNumberToBeDebited = "";
            this.bicAccountNumberToBeDebited = "";
            this.endToEndID = "";
        }

        /// <summary>
        /// The line needs at least 243 characters, because the last slice starts at index 208 and
        /// is 35 wide. Fields are assigned one by one, so a short or malformed line throws partway
        /// through and leaves the earlier properties already overwritten.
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
            
            parseValue = txtline.Substring(7, 6);
            this.OrderExecutionDate = parseValue.Trim();
            
            parseValue = txtline.Substring(13, 16);
            this.CustomersReference = parseValue.Trim();
            
            parseValue = txtline.Substring(29, 3);
            this.CurrencyISO3 = parseValue.Trim();
            
            // Column 33, between the currency and this one-character code, is never read. Neither
            // is column 50, just after the amount.
            parseValue = txtline.Substring(33, 1);
            this.CodeOfAmountToBePaid = parseValue.Trim();
            
            parseValue = txtline.Substring(34, 15);
            this.AmountToBePaid = long.Parse(parseValue.Trim());
            
            parseValue = txtline.Substring(50, 3);
            this.CurrencyOfDebtorAccountISO3 = parseValue.Trim();
            
            // Columns 54-59 before this account and columns 72-93 after it are skipped.
            parseValue = txtline.Substring(59, 12);
            this.BelgianAccountNumberToBeDebited = parseValue.Trim();
            
            parseValue = txtline.Substring(93, 1);
            this.OrderExecutionDateCode = parseValue.Trim();
            
            // The value is trimmed before the emptiness test, so ten spaces count as no memo date.
            parseValue = txtline.Substring(128, 10).Trim();
            // With no memo date given, one is rebuilt from the ddmmyy text as '20yy-mm-dd':
            // Substring(4,2) is the year, (2,2) the month and (0,2) the day. The century is fixed
            // at 20. If OrderExecutionDate is shorter than six characters after trimming,
            // Substring throws ArgumentOutOfRangeException.
            if (String.IsNullOrEmpty(parseValue))
                this.MemoDate = String.Format("20{0}-{1}-{2}", OrderExecutionDate.Substring(4, 2), OrderExecutionDate.Substring(2, 2), OrderExecutionDate.Substring(0, 2));
            else
                this.MemoDate = parseValue.Trim();
            
            // IBAN, BIC and end-to-end ID are three back-to-back 35-character slices at indexes
            // 138, 173 and 208.
            parseValue = txtline.Substring(138, 35);
            this.IBANAccountNumberToBeDebited = parseValue.Trim();
            
            parseValue = txtline.Substring(173, 35);
            this.BICAccountNumberToBeDebited = parseValue.Trim();

            parseValue = txtline.Substring(208, 35);
            this.EndToEndID = parseValue.Trim();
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

        public string OrderExecutionDate
        {
            get { return orderExecutionDate; }
            set { orderExecutionDate = value; }
        }

        public string CustomersReference
        {
            get { return customersReference; }
            set { customersReference = value; }
        }

        public string CurrencyISO3
        {
            get { return currencyISO3; }
            set { currencyISO3 = value; }
        }

        public string CodeOfAmountToBePaid
        {
            get { return codeOfAmountToBePaid; }
            set { codeOfAmountToBePaid = value; }
        }

        public long AmountToBePaid
        {
            get { return amountToBePaid; }
            set { amountToBePaid = value; }
        }

        public string CurrencyOfDebtorAccountISO3
        {
            get { return currencyOfDebtorAccountISO3; }
            set { currencyOfDebtorAccountISO3 = value; }
        }

        public string BelgianAccountNumberToBeDebited
        {
            get { return belgianAccountNumberToBeDebited; }
            set { belgianAccountNumberToBeDebited = value; }
        }

        public string OrderExecutionDateCode
        {
            get { return orderExecutionDateCode; }
            set { orderExecutionDateCode = value; }
        }

        public string MemoDate
        {
            get { return memoDate; }
            set { memoDate = value; }
        }

        public string IBANAccountNumberToBeDebited
        {
            get { return ibanAccountNumberToBeDebited; }
            set { ibanAccountNumberToBeDebited = value; }
        }

        public string BICAccountNumberToBeDebited
        {
            get { return bicAccountNumberToBeDebited; }
            set { bicAccountNumberToBeDebited = value; }
        }

        public string EndToEndID
        {
            get { return endToEndID; }
            set { endToEndID = value; }
        }

    }  
}
