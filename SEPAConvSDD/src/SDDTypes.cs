namespace SEPAConvSDD
{
    /// <summary>
    /// The scheme (B2B, or B2C for the CORE scheme) and the sequence type (FRST or RCUR) of a
    /// direct debit; the names are the two codes of a detail line joined by an underscore.
    /// </summary>
    public enum SDDTypes { B2B_FRST, B2B_RCUR, B2C_FRST, B2C_RCUR }
}
