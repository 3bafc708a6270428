namespace Z.Data
{
    /// <summary>Search filter for Store (no criteria yet: all stores).</summary>
    public class sStore
    {
    }
}
