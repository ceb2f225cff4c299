using System;
using System.Collections.Generic;

namespace SEPAConvSDD
{
    /// <summary>
    /// The direct debits of one type, which go into one XML file.
    /// </summary>
    public class SDDTypeDataRecords
    {
        #region Member variabelen
        private SDDTypes sddType;
        private List<TxtDataRecord> dataRecords;
        private string reportingFileName;
        #endregion

        #region Constructor
        public SDDTypeDataRecords()
        {
            dataRecords = new List<TxtDataRecord>();
            reportingFileName = string.Empty;
        }
        #endregion

        #region Public Properties
        public SDDTypes SDDType
        {
            get { return sddType; }
            set { sddType = value; }
        }
        public List<TxtDataRecord> DataRecords
        {
            get { return dataRecords; }
            set { dataRecords = value; }
        }
        /// <summary>
        /// The name, without folder, of the XML file written for this type.
        /// </summary>
        public string ReportingFileName
        {
            get { return reportingFileName; }
            set { reportingFileName = value; }
        }
        #endregion
    }
}
