// SQLite stands in for SQL Server; Take runs here, as SQLite rejects TOP.
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Mono.Data.Sqlite;

namespace Sample.Models
{
    public class DataClasses1DataContext : DataContext
    {
        public DataClasses1DataContext()
            : base(new SqliteConnection("Data Source=|DataDirectory|NORTHWND.db"))
        {
        }

        public IEnumerable<Order> Orders => GetTable<Order>();
        public IEnumerable<ShipInfo> ShipInfos => GetTable<ShipInfo>();
    }

    [Table(Name = "Orders")]
    public class Order
    {
        [Column] public int OrderID;
        [Column] public DateTime? OrderDate;
        [Column] public string CustomerID;
        [Column] public int? EmployeeID;
        [Column] public decimal? Freight;
        [Column] public string ShipAddress;
        [Column] public string ShipCity;
        [Column] public string ShipName;
        [Column] public string ShipPostalCode;
        [Column] public string ShipRegion;
        [Column] public string ShipCountry;
    }

    [Table]
    public class ShipInfo
    {
        [Column] public string ShipCity;
        [Column] public string ContactTitle;
        [Column] public string Country;
    }
}
