/*
 * Declares the transaction kinds None, Detail and Global, with None as zero.
 */
namespace SEPAConvGen2
{
    public enum TransactionType{ None=0, Detail, Global}
}
