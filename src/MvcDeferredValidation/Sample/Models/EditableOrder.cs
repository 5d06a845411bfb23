/*
 * Holds the same fields as a mapped Order row, but as settable properties, plus a Verified flag
 * that has no matching column in the Orders table.
 */
using System;

namespace Sample.Models
{
    public class EditableOrder
    {
        public int OrderID { get; set; }
        public DateTime? OrderDate { get; set; }
        public string CustomerID { get; set; }
        public int? EmployeeID { get; set; }
        public decimal? Freight { get; set; }
        public string ShipAddress { get; set; }
        public string ShipCity { get; set; }
        public string ShipName { get; set; }
        public string ShipPostalCode { get; set; }
        public string ShipRegion { get; set; }
        public string ShipCountry { get; set; }
        public bool Verified { get; set; }
    }
}
