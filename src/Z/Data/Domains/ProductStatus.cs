/*
 * Numeric states of a product serial; rows already stored hold these numbers, so the values must
 * not shift.
 */
namespace Z.Data.Domains
{
    /// <summary>Values of ProductSerial.ProductStateId.</summary>
    public enum ProductStatus
    {
        Available = 1,
        Sold = 2
    }
}
