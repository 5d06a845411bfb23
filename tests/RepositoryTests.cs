/*
 * Runs the order and employee repository tests against the sample data, each inside a fake HTTP
 * context with its own empty session.
 */
using System.Linq;
using System.Web;
using System.Web.SessionState;
using NUnit.Framework;
using Sample.Models;

[TestFixture]
public class RepositoryTests
{
    [SetUp]
    public void NewSession()
    {
        // Rebuilt before each test so anything one test leaves in the session cannot reach the
        // next.
        HttpContext.Current = new HttpContext(new HttpRequest("", "http://a/", ""), new HttpResponse(null));
        SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("", new SessionStateItemCollection(), null, 1, true, 0, 0, false));
    }

    [Test]
    public void OrdersAreTheFirstTenVerifiedOverThirty()
    {
        var orders = OrderRepository.GetAllRecords();
        CollectionAssert.AreEqual(Enumerable.Range(1, 10), orders.Select(o => o.OrderID));
        CollectionAssert.AreEqual(new[] { 2, 5, 7, 10 }, orders.Where(o => o.Verified).Select(o => o.OrderID));
        // A second call must hand back the same instance, not a new list.
        Assert.AreSame(orders, OrderRepository.GetAllRecords());
    }

    [Test]
    public void EmployeesAreReadFromShipInfo()
    {
        var employee = EmployeeRepository.GetAllRecords().Single();
        Assert.AreEqual(new[] { "Lyon", "Owner", "France" }, new[] { employee.ShipCity, employee.ContactTitle, employee.Country });
    }
}
