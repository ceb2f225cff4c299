/*
 * Sends one fixed-width text line to one of twelve sub-record parsers, chosen by the line's
 * two-digit subdivision number, and keeps one parsed instance of each sub-record type. The
 * constructor creates every sub-record up front. Each property therefore returns an object holding
 * constructor defaults until a line of that subdivision arrives. Each Parse call overwrites the
 * fields of the chosen sub-record in place. After a run the object holds only the last line seen
 * for each subdivision, so callers that need several lines of the same subdivision must read the
 * properties between calls.
 */
using System;

namespace SEPAConvGen2
{
    public class TxtDataRecord
    {
        private TxtDataRecord01 txtDataRecord01;
        private TxtDataRecord02 txtDataRecord02;
        private TxtDataRecord03 txtDataRecord03;
        private TxtDataRecord04 txtDataRecord04;
        private TxtDataRecord05 txtDataRecord05;
        private TxtDataRecord06 txtDataRecord06;
        private TxtDataRecord07 txtDataRecord07;
        private TxtDataRecord08 txtDataRecord08;
        private TxtDataRecord09 txtDataRecord09;
        private TxtDataRecord10 txtDataRecord10;
        private TxtDataRecord11 txtDataRecord11;
        private TxtDataRecord12 txtDataRecord12;

        /// <summary>
        /// Creates all twelve sub-records before any parsing, so Parse can call into any of them
        /// without a null check.
        /// </summary>
        public TxtDataRecord()
        {
            this.txtDataRecord01 = new TxtDataRecord01();
            this.txtDataRecord02 = new TxtDataRecord02();
            this.txtDataRecord03 = new TxtDataRecord03();
            this.txtDataRecord04 = new TxtDataRecord04();
            this.txtDataRecord05 = new TxtDataRecord05();
            this.txtDataRecord06 = new TxtDataRecord06();
            this.txtDataRecord07 = new TxtDataRecord07();
            this.txtDataRecord08 = new TxtDataRecord08();
            this.txtDataRecord09 = new TxtDataRecord09();
            this.txtDataRecord10 = new TxtDataRecord10();
            this.txtDataRecord11 = new TxtDataRecord11();
            this.txtDataRecord12 = new TxtDataRecord12();
        }

        /// <summary>
        /// The line must be at least seven characters long. A shorter one makes Substring throw
        /// ArgumentOutOfRangeException before any sub-record is touched.
        /// </summary>
        public void Parse(string txtLine)
        {
            // Columns 6-7 (index 5, length 2) hold the subdivision, the same '6,N,2' slot the
            // sub-records describe. For example a line starting '1000103' gives '03', which parses
            // to 3 and picks txtDataRecord03. A blank or non-numeric slot throws FormatException.
            int subdivision = int.Parse(txtLine.Substring(5, 2).Trim());

            // Labels written with a leading zero, such as 08 and 09, are ordinary decimal int
            // literals in C#, so they compare directly with the parsed number.
            switch (subdivision)
            {
                case 01: this.txtDataRecord01.Parse(txtLine); break;

                case 02: this.txtDataRecord02.Parse(txtLine); break;

                case 03: this.txtDataRecord03.Parse(txtLine); break;

                case 04: this.txtDataRecord04.Parse(txtLine); break;

                case 05: this.txtDataRecord05.Parse(txtLine); break;

                case 06: this.txtDataRecord06.Parse(txtLine); break;

                case 07: this.txtDataRecord07.Parse(txtLine); break;

                case 08: this.txtDataRecord08.Parse(txtLine); break;

                case 09: this.txtDataRecord09.Parse(txtLine); break;

                case 10: this.txtDataRecord10.Parse(txtLine); break;

                case 11: this.txtDataRecord11.Parse(txtLine); break;

                // Any value outside 1-11 ends up here and raises no error in this method,
                // including 0, 12, 99 and a negative slot such as '-1'.
                default: this.txtDataRecord12.Parse(txtLine); break;
            }
        }

        /// <summary>
        /// The setters replace the sub-record object itself, and the next matching line is parsed
        /// into the replacement. Assigning null makes the next line of that subdivision throw
        /// NullReferenceException.
        /// </summary>
        public TxtDataRecord01 TxtDataRecord01
        {
            get { return txtDataRecord01; }
            set { txtDataRecord01 = value; }
        }

        public TxtDataRecord02 TxtDataRecord02
        {
            get { return txtDataRecord02; }
            set { txtDataRecord02 = value; }
        }

        public TxtDataRecord03 TxtDataRecord03
        {
            get { return txtDataRecord03; }
            set { txtDataRecord03 = value; }
        }

        public TxtDataRecord04 TxtDataRecord04
        {
            get { return txtDataRecord04; }
            set { txtDataRecord04 = value; }
        }

        public TxtDataRecord05 TxtDataRecord05
        {
            get { return txtDataRecord05; }
            set { txtDataRecord05 = value; }
        }

        public TxtDataRecord06 TxtDataRecord06
        {
            get { return txtDataRecord06; }
            set { txtDataRecord06 = value; }
        }

        public TxtDataRecord07 TxtDataRecord07
        {
            get { return txtDataRecord07; }
            set { txtDataRecord07 = value; }
        }

        public TxtDataRecord08 TxtDataRecord08
        {
            get { return txtDataRecord08; }
            set { txtDataRecord08 = value; }
        }

        public TxtDataRecord09 TxtDataRecord09
        {
            get { return txtDataRecord09; }
            set { txtDataRecord09 = value; }
        }

        public TxtDataRecord10 TxtDataRecord10
        {
            get { return txtDataRecord10; }
            set { txtDataRecord10 = value; }
        }

        public TxtDataRecord11 TxtDataRecord11
        {
            get { return txtDataRecord11; }
            set { txtDataRecord11 = value; }
        }

        public TxtDataRecord12 TxtDataRecord12
        {
            get { return txtDataRecord12; }
            set { txtDataRecord12 = value; }
        }


    }
}
