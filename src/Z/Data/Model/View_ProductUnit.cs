/*
 * A plain row shape with product id, unit id and unit name, and no table mapping.
 */
namespace Z.Data.Model
{
    public class View_ProductUnit
    {
        public long ProductId { get; set; }
        public int UnitId { get; set; }
        public string UnitName { get; set; }
    }
}
