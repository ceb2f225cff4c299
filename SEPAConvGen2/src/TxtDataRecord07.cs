using System;

namespace SEPAConvGen2
{
    public class TxtDataRecord07
    {
        private int recordID;                           //1,A,1
        private int sequenceNumber;                     //2,N,4
        private int subdivision;                        //6,N,2
        private string addressBeneficiary;              //8,A/N,35
        private string cityCountryBeneficiary;          //43,A/N,35
        private string messageLine1ForBeneficiary;      //88,A/N,35
        private string zipCodeBeneficiary;              //129,A/N,10
        private string cityBeneficiary;                 //139,A/N,35

        public TxtDataRecord07()
        {
            this.recordID = 01;
            this.sequenceNumber = 0;
            this.subdivision = 07;
            this.addressBeneficiary = "";
            this.cityCountryBeneficiary = "";
            this.messageLine1ForBeneficiary = "";
            this.zipCodeBeneficiary = "";
            this.cityBeneficiary = "";
        }

        /// <summary>
        /// The line needs at least 173 characters (index 138 + 35). Columns 78-87 and 123-128 are
        /// never read.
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
            this.AddressBeneficiary = parseValue.Trim();

            parseValue = txtline.Substring(42, 35);
            this.CityCountryBeneficiary = parseValue.Trim();

            parseValue = txtline.Substring(87, 35);
            this.MessageLine1ForBeneficiary = parseValue.Trim();

            // Zip code and city use columns 129 and 139 with widths 10 and 35, the same slots
            // TxtDataRecord02 uses for the ordering customer's zip code and city.
            parseValue = txtline.Substring(128, 10);
            this.ZipCodeBeneficiary = parseValue.Trim();

            parseValue = txtline.Substring(138, 35);
            this.CityBeneficiary = parseValue.Trim();
            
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

        public string AddressBeneficiary
        {
            get { return addressBeneficiary; }
            set { addressBeneficiary = value; }
        }

        public string CityCountryBeneficiary
        {
            get { return cityCountryBeneficiary; }
            set { cityCountryBeneficiary = value; }
        }

        public string MessageLine1ForBeneficiary
        {
            get { return messageLine1ForBeneficiary; }
            set { messageLine1ForBeneficiary = value; }
        }

        public string ZipCodeBeneficiary
        {
            get { return zipCodeBeneficiary; }
            set { zipCodeBeneficiary = value; }
        }

        public string CityBeneficiary
        {
            get { return cityBeneficiary; }
            set { cityBeneficiary = value; }
        }

    }
}
