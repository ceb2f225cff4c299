/*
 * Reads a fixed-width direct debit text file line by line and routes each line by its first
 * character. A '0' line fills the header record, a '9' line is ignored, and every other line
 * becomes a TxtDataRecord. Each TxtDataRecord is filed in the group for its SDDType, and the
 * groups are kept in first-seen order in TypeDataRecords. After reading, the first three
 * characters of the file name become ReportingFinancialInstitution.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Text;

namespace SEPAConvSDD
{
    public class TxtDirectDebit
    {
        #region Member variabelen
        private TxtHeaderRecord headerRecord;
        /// <summary>
        /// One group per distinct SDDType. Parse creates a group only when none exists, so the list
        /// never holds two groups of the same type.
        /// </summary>
        private List<SDDTypeDataRecords> typeDataRecords;
        /// <summary>
        /// Empty until Parse finishes. It is set from the file name, not from the file's content.
        /// </summary>
        private string reportingFinancialInstitution;
        #endregion

        #region Constructor
        public TxtDirectDebit()
        {
            headerRecord = new TxtHeaderRecord();
            typeDataRecords = new List<SDDTypeDataRecords>();
            reportingFinancialInstitution = string.Empty;
        }
        #endregion

        #region Public Methode
        public void Parse(string fileName)
        {
            using (StreamReader streamReader = new StreamReader(fileName, Encoding.Default, false))
            {
                string txtLine;
                while ((txtLine = streamReader.ReadLine()) != null)
                {
                    // Vervangen van de tekens die niet gerapporteerd kunnen worden in het rapport.
                    txtLine = Regex.Replace(txtLine, "[^a-zA-Z0-9/\\-\\?:\\(\\)\\.,'\\+ ]", " ");
                    // Each disallowed character becomes exactly one space, so the line keeps its
                    // length and the fixed column offsets used by the record parsers stay aligned.
                    // Every line needs at least one character, because an empty line makes
                    // Substring throw.
                    string recordID = txtLine.Substring(0, 1);

                    switch (recordID)
                    {
                        case "0":
                            this.HeaderRecord.Parse(txtLine);
                            break;
                        case "9":
                            // Geen totalen record in de SDD bestanden
                            break;
                        default:
                            // DirectDebit record
                            TxtDataRecord txtDataRecord = new TxtDataRecord();
                            txtDataRecord.Parse(txtLine);
                            SDDTypes type = txtDataRecord.SDDType;

                            SDDTypeDataRecords typeRecords = null;
                            // The search keeps the last match, but since groups are unique by type
                            // there is at most one.
                            foreach (SDDTypeDataRecords element in TypeDataRecords)
                            {
                                if (element.SDDType == type)
                                    typeRecords = element;
                            }
                            if (typeRecords == null)
                            {
                                typeRecords = new SDDTypeDataRecords();
                                typeRecords.SDDType = type;
                                TypeDataRecords.Add(typeRecords);
                            }

                            typeRecords.DataRecords.Add(txtDataRecord);
                            break;
                    }
                }
            }
            if (!string.IsNullOrEmpty(fileName))
            {
                reportingFinancialInstitution = Path.GetFileName(fileName);
                if (reportingFinancialInstitution.Length >= 3)
                    reportingFinancialInstitution = reportingFinancialInstitution.Substring(0, 3);
            }
        }
        #endregion

        #region Public Properties
        public TxtHeaderRecord HeaderRecord
        {
            get { return headerRecord; }
            set { headerRecord = value; }
        }
        public List<SDDTypeDataRecords> TypeDataRecords
        {
            get { return typeDataRecords; }
            set { typeDataRecords = value; }
        }
        public string ReportingFinancialInstitution
        {
            get { return reportingFinancialInstitution; }
        }
        #endregion
    }
}
