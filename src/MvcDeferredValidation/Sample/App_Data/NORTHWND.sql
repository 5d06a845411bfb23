CREATE TABLE IF NOT EXISTS Orders (OrderID INTEGER PRIMARY KEY, OrderDate DATETIME, CustomerID TEXT, EmployeeID INTEGER, Freight DECIMAL, ShipAddress TEXT, ShipCity TEXT, ShipName TEXT, ShipPostalCode TEXT, ShipRegion TEXT, ShipCountry TEXT);
CREATE TABLE IF NOT EXISTS ShipInfo (ShipCity TEXT, ContactTitle TEXT, Country TEXT);
