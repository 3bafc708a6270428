namespace Z.Data.Core
{
    /// <summary>Values of Product.ProductOptionId.</summary>
    public enum ProductOptionEnum
    {
        Service = 5
    }
}
