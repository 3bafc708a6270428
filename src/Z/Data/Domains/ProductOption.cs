namespace Z.Data.Domains
{
    /// <summary>Values of View_Product.ProductOptionId.</summary>
    public enum ProductOption
    {
        Service = 5
    }
}
