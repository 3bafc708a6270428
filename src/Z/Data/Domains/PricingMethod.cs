/*
 * Methods for costing products; FN_GetCostOfProduct checks these same codes, 1 and 2.
 */
namespace Z.Data.Domains
{
    public enum PricingMethod
    {
        LastCost = 1,
        AverageCost = 2
    }
}
