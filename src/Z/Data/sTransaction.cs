namespace Z.Data
{
    /// <summary>Search filter for Transaction: each property that is not null must match.</summary>
    public class sTransaction
    {
        public long? ActionId { get; set; }
        public string ActionType { get; set; }
    }
}
