/*
 * Fills the seven captions of DirectDebitReport with French text, in the base constructor's order.
 */
namespace SEPAConvSDD
{
    public class Report_fr : DirectDebitReport
    {
        public Report_fr()
            : base("Récapitulatif des domiciliations SEPA", "Créancier", "Institution financière", "Date d'encaissement demandée", "Type", "Fichier", "Nombre d'encaissements")
        {
        }
    }
}
