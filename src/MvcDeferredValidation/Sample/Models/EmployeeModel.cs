/*
 * Loads small sets of order and shipping records from a LINQ to SQL data context and keeps each
 * list in the current ASP.NET session. Later calls in the same session return the cached list
 * instead of querying again. Orders are copied into EditableOrder objects, taking the first ten
 * rows, and each is marked Verified according to its freight.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace Sample.Models
{
    public static class OrderRepository
    {
        public static IList<EditableOrder> GetAllRecords()
        {
            // The cast yields null when the session has no "Orders" entry, so the query runs only
            // on the first call in a session.
            var ord = (IList<EditableOrder>)HttpContext.Current.Session["Orders"];
            if (ord == null)
            {
                ord = new DataClasses1DataContext().Orders.Take(10).Select(o => new EditableOrder
                {
                    OrderID = o.OrderID,
                    OrderDate = o.OrderDate,
                    CustomerID = o.CustomerID,
                    EmployeeID = o.EmployeeID,
                    Freight = o.Freight,
                    ShipAddress = o.ShipAddress,
                    ShipCity = o.ShipCity,
                    ShipName = o.ShipName,
                    ShipPostalCode = o.ShipPostalCode,
                    ShipRegion = o.ShipRegion,
                    ShipCountry = o.ShipCountry

                 }).ToList();
                HttpContext.Current.Session["Orders"] = ord;

                foreach(var order in ord)
                {
                    // Strict comparison: a freight of 30.5 sets Verified to true, but exactly 30
                    // leaves it false.
                    if (order.Freight > 30)
                        order.Verified = true;
                    else
                        order.Verified = false;
                }
            }
            return ord;
            
        }
    }


    public class EmployeeModel
    {
        [StringLength(15, ErrorMessage = "ShipCity is required.")]
       public string ShipCity { get; set; }
        [StringLength(15, ErrorMessage = "ContactTitle is required.")]
        public string ContactTitle { get; set; }
        [StringLength(15, ErrorMessage = "Country is required.")]
        public string Country { get; set; }
    }
    public class EmployeeRepository
    {
        public static IList<EmployeeModel> GetAllRecords()
        {
            // Uses its own session key, "Country", separate from "Orders", and holds at most 50
            // rows.
            var emp = (IList<EmployeeModel>)HttpContext.Current.Session["Country"];
            if (emp == null)
            {
                emp = new DataClasses1DataContext().ShipInfos.Take(50).Select(e => new EmployeeModel
                {
                    ShipCity = e.ShipCity,
                    ContactTitle = e.ContactTitle,
                    Country = e.Country

                }).ToList();

                HttpContext.Current.Session["Country"] = emp;
            }
            return emp;
        }

    }
}
