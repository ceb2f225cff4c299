/*
 * Parses a subdivision-02 line into the ordering customer's name, address, zip code, city and a
 * second, 70-character name field. It uses the same 'start,type,width' column convention as
 * TxtDataRecord01. After the record ID, sequence number and subdivision header, every field is a
 * trimmed string with no further checks, and a blank slot becomes an empty string.
 */
using System;

namespace SEPAConvGen2
{
    public class TxtDataRecord02
    {
        private int recordID;                            //1,A,1
        private int sequenceNumber;                      //2,N,4
        private int subdivision;                         //6,N,2
        private string nameOfOrderingCustomer;           //8,A/N,35
        private string addressOfOrderingCustomer;        //43,A/N,35
        private string zipCodeOfOrderingCustomer;        //129,A/N,10
        private string cityOfOrderingCustomer;           //139,A/N,35
        private string nameOfOrderingCustomer2;          //174,A/N,70
        
        public TxtDataRecord02()
        {
            // recordID defaults to 1 here, as in TxtDataRecord01. Only the subdivision default
            // differs.
            this.recordID = 01;
            this.sequenceNumber = 0;
            this.subdivision = 02;
            this.nameOfOrderingCustomer = "";
            this.addressOfOrderingCustomer = "";
            this.zipCodeOfOrderingCustomer = "";
            this.cityOfOrderingCustomer = "";
            this.nameOfOrderingCustomer2 = "";
        }

        /// <summary>
        /// The line needs at least 243 characters, because the wide second name starts at index
        /// 173. Columns 78-128 lie between the address and the zip code and are not read.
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

            // Name and address sit back to back, in columns 8-42 and 43-77.
            parseValue = txtline.Substring(7, 35);
            this.NameOfOrderingCustomer = parseValue.Trim();

            parseValue = txtline.Substring(42, 35);
            this.AddressOfOrderingCustomer = parseValue.Trim();
            
            // Zip code (columns 129-138) and city (139-173) are adjacent, and the 70-character
            // second name follows directly from column 174.
            parseValue = txtline.Substring(128, 10);
            this.ZipCodeOfOrderingCustomer = parseValue.Trim();
            
            parseValue = txtline.Substring(138, 35);
            this.CityOfOrderingCustomer = parseValue.Trim();
            
            parseValue = txtline.Substring(173, 70);
            this.NameOfOrderingCustomer2 = parseValue.Trim();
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

        public string NameOfOrderingCustomer
        {
            get { return nameOfOrderingCustomer; }
            set { nameOfOrderingCustomer = value; }
        }

        public string AddressOfOrderingCustomer
        {
            get { return addressOfOrderingCustomer; }
            set { addressOfOrderingCustomer = value; }
        }

        public string ZipCodeOfOrderingCustomer
        {
            get { return zipCodeOfOrderingCustomer; }
            set { zipCodeOfOrderingCustomer = value; }
        }

        public string CityOfOrderingCustomer
        {
            get { return cityOfOrderingCustomer; }
            set { cityOfOrderingCustomer = value; }
        }

        public string NameOfOrderingCustomer2
        {
            get { return nameOfOrderingCustomer2; }
            set { nameOfOrderingCustomer2 = value; }
        }

    }
}
