/*
 * Fills the seven captions of DirectDebitReport with Dutch text, in the base constructor's order.
 */
namespace SEPAConvSDD
{
    public class Report_nl : DirectDebitReport
    {
        public Report_nl()
            : base("Overzicht SEPA-domiciliëringen", "Schuldeiser", "Financiële instelling", "Gevraagde invorderingsdatum", "Type", "Bestand", "Aantal invorderingen")
        {
        }
    }
}
