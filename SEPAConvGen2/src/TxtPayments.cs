/*
 * Reads a fixed-width text file line by line and routes each line by its first character: "0" goes
 * to the header, "9" to the trailer, and any other character to a data record chosen by the
 * sequence number in columns 1 to 4. A repeated header or trailer line overwrites the earlier
 * values. The constructor creates all three holders, so none is null before Parse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SEPAConvGen2
{
    public class TxtPayments
    {
        private TxtHeaderRecord headerRecord;
        private List<TxtDataRecord> dataRecords;
        private TxtTrailerRecord trailerRecord;

        public TxtPayments() {
            this.HeaderRecord = new TxtHeaderRecord();
            this.DataRecords = new List<TxtDataRecord>();
            this.TrailerRecord = new TxtTrailerRecord();
        }
        public void Parse(string fileName)
        {
            String readLine;
            // The file is read with Encoding.Default and without byte-order-mark detection.
            using (StreamReader sr = new StreamReader(fileName, Encoding.Default, false))
            {
                while ((readLine = sr.ReadLine()) != null)
                {
                    // Every character outside letters, digits, space and / - ? : ( ) . , ' + is
                    // replaced by one space. This keeps the line length, and with it the fixed
                    // column offsets, unchanged.
                    readLine = Regex.Replace(readLine, @"[^a-zA-Z0-9/\-\?:\(\)\.,'\+ ]", " ");
                    // An empty line throws ArgumentOutOfRangeException here, because there is no
                    // first character.
                    String recordId = readLine.Substring(0, 1);
                    if (recordId == "0")
                    {
                        this.HeaderRecord.Parse(readLine);
                    }
                    else if (recordId == "9")
                    {
                        this.TrailerRecord.Parse(readLine);
                    }
                    else 
                    {
                        // A data line with a blank or non-numeric sequence number throws
                        // FormatException before any record is chosen.
                        int sequenceNumber = int.Parse(readLine.Substring(1, 4).Trim());
                        TxtDataRecord txtDataRecord = this.GetDataRecord(sequenceNumber);
                        txtDataRecord.Parse(readLine);
                    }
                }
            }
        }

        /// <summary>
        /// Searches DataRecords from the last entry backwards and returns the latest one whose
        /// TxtDataRecord01 sequence number equals the argument. When nothing matches, a new
        /// TxtDataRecord is appended and returned, so the caller always gets a record to parse
        /// into.
        /// </summary>
        private TxtDataRecord GetDataRecord(int sequenceNumber)
        {
            TxtDataRecord retVal = null;

            int ix = DataRecords.Count - 1;
            while (retVal == null && ix >= 0)
            {
                TxtDataRecord tempTxtDataRecord = this.DataRecords[ix--];
                if (tempTxtDataRecord.TxtDataRecord01.SequenceNumber == sequenceNumber)
                {
                    retVal = tempTxtDataRecord;
                }
            }

            if (retVal == null)
            {
                retVal = new TxtDataRecord();
                this.DataRecords.Add(retVal);
            }

            return retVal;
        }
        
        public TxtHeaderRecord HeaderRecord
        {
            get { return this.headerRecord; }
            set { this.headerRecord = value; }
        }
        public List<TxtDataRecord> DataRecords
        {
            get { return this.dataRecords; }
            set { this.dataRecords = value; }
        }
        public TxtTrailerRecord TrailerRecord
        {
            get { return this.trailerRecord; }
            set { this.trailerRecord = value; }
        }
    }
}
