/*
 * Fills the seven captions of DirectDebitReport with English text.
 */
namespace SEPAConvSDD
{
    public class Report_en : DirectDebitReport
    {
        public Report_en()
            : base("SEPA direct debit summary", "Creditor", "Financial institution", "Requested collection date", "Type", "File", "Number of debits")
        {
        }
    }
}
