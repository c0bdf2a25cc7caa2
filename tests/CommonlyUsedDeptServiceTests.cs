/*
 * Runs the two services through ServiceFactory, the same way the host does, and checks the stored
 * records, their order, the XML the services return and the change number shown as chg.
 * ServiceFactory caches one instance per interface, so rows from one test stay in place for the
 * rest of the run. Each test therefore uses its own user id, 101 to 109, and no test depends on
 * another's rows.
 */
using System;
using System.Linq;
using GTP.Org.CommonlyUsedDept.Services;
using GTP.Runtime.Core.Loaders;
using Xunit;

namespace GTP.Org.CommonlyUsedDept.Tests
{
	using GTP.Org.CommonlyUsedDept.Entities;

	/// <summary>
	/// Calls the services as the host does, through ServiceFactory. The rows live for the whole run, so each test has a user of its own.
	/// </summary>
	public class CommonlyUsedDeptServiceTests
	{
		/// <summary>
		/// xUnit makes a new class instance for each test, but these fields still receive the
		/// cached shared services.
		/// </summary>
		private readonly ICommonlyUsedDeptService service = ServiceFactory.GetService<ICommonlyUsedDeptService>();
		private readonly ICommonlyUsedDeptChangeService changeService = ServiceFactory.GetService<ICommonlyUsedDeptChangeService>();

		[Fact]
		public void AddDailyDepStoresTheRecordAndStartsTheChangeRecord()
		{
			int id = service.AddDailyDep(101, "app", 11, 0, 2);

			CommonlyUsedDept dep = service.GetDailyDepts(101).Single();
			Assert.Equal(new object[] { (long)id, 11L, "app", 2L }, new object[] { dep.RecId, dep.DepId, dep.AppId, dep.PlatForm });
			// A user and app with a single add start at change number 0.
			Assert.Contains("chg=\"0\"", changeService.GetGroupChg(101, "app"));
		}

		[Fact]
		public void ModDailyDepChangesTheSortNoAndRaisesTheChangeNo()
		{
			int first = service.AddDailyDep(102, "app", 11, 0, 1);
			int second = service.AddDailyDep(102, "app", 12, 0, 1);
			// The second add for the same user and app raises it from 0 to 1.
			Assert.Contains("chg=\"1\"", changeService.GetGroupChg(102, "app"));

			Assert.Equal(1, service.ModDailyDep(first, 1000000));

			// Sort number 1000000 moves the first record behind the second, which shows the list
			// is ordered by sort number ascending.
			Assert.Equal(new long[] { second, first }, service.GetDailyDepts(102).Select(dep => dep.RecId));
			Assert.Contains("chg=\"2\"", changeService.GetGroupChg(102, "app"));
		}

		[Fact]
		public void DelDailyDepRemovesTheRecordAndRaisesTheChangeNo()
		{
			int id = service.AddDailyDep(103, "app", 11, 0, 1);

			Assert.Equal(1, service.DelDailyDep(id));

			Assert.Empty(service.GetDailyDepts(103));
			Assert.Contains("chg=\"1\"", changeService.GetGroupChg(103, "app"));
		}

		[Fact]
		public void GetDailyDepInfoListsTheRecordsOfTheAppBySortNo()
		{
			int first = service.AddDailyDep(104, "a&b", 11, 0, 1);
			int second = service.AddDailyDep(104, "a&b", 12, 0, 2);
			service.AddDailyDep(104, "other", 13, 0, 1);
			// Setting the second record's sort number to 0 puts it ahead of the first. The first
			// record's own sort number is left unchecked, since StartsWith stops just before it.
			service.ModDailyDep(second, 0);

			string info = service.GetDailyDepInfo(104, "a&b");

			// "&" in the app id must come back as "&amp;". Spacing such as "PlatForm =" and
			// "</DINFO >" is matched exactly.
			Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?><DINFO AppID=\"a&amp;b\"><DEP ID=\"" + second
				+ "\" DepID=\"12\" PlatForm =\"2\" SortNo=\"0\" ></DEP><DEP ID=\"" + first + "\" DepID=\"11\" PlatForm =\"1\" SortNo=\"", info);
			Assert.EndsWith("\" ></DEP></DINFO >", info);
			Assert.DoesNotContain("DepID=\"13\"", info);
			// An app with no records gives an empty string, not an empty DINFO element.
			Assert.Equal("", service.GetDailyDepInfo(104, "none"));
		}

		[Fact]
		public void GetDailyDeptsListsTheUsersRecordsAcrossAppsBySortNo()
		{
			int first = service.AddDailyDep(105, "y", 11, 0, 1);
			int second = service.AddDailyDep(105, "x", 12, 0, 1);
			service.AddDailyDep(106, "x", 13, 0, 1);

			// The first record comes out first even though its app "y" sorts after "x", so the
			// order is not by app id. User 106's row is left out.
			Assert.Equal(new long[] { first, second }, service.GetDailyDepts(105).Select(dep => dep.RecId));
		}

		[Fact]
		public void GetUsedDeptSortNoReadsTheSortNoOfTheDepartment()
		{
			int id = service.AddDailyDep(107, "app", 7011, 0, 1);
			service.ModDailyDep(id, 42);

			Assert.Equal(42, service.GetUsedDeptSortNo(7011));
			// Assert.Throws demands exactly System.Exception, so a derived exception type would
			// fail this test.
			Assert.Throws<Exception>(() => service.GetUsedDeptSortNo(-1));
		}

		[Fact]
		public void GetGroupChgShowsTheChangeNoOfTheUserInTheApp()
		{
			service.AddDailyDep(108, "a<b", 11, 0, 1);

			// "<" is escaped as "&lt;", and the user's entry is a single self-closing DEP element.
			Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?><DINFO><DEP UserID=\"108\" AppID=\"a&lt;b\" chg=\"0\"/></DINFO>", changeService.GetGroupChg(108, "a<b"));
			Assert.Equal("", changeService.GetGroupChg(108, "none"));
		}

		[Fact]
		public void AddDailyDepWithoutAppIdThrowsAndStoresNothing()
		{
			Assert.Throws<Exception>(() => service.AddDailyDep(109, "", 11, 0, 1));

			Assert.Empty(service.GetDailyDepts(109));
			// A rejected add leaves no record and no change number behind.
			Assert.Equal("", changeService.GetGroupChg(109, ""));
		}

		[Fact]
		public void ModAndDelOfAnUnknownRecordThrow()
		{
			Assert.Throws<Exception>(() => service.ModDailyDep(-1, 1));
			Assert.Throws<Exception>(() => service.DelDailyDep(-1));
		}
	}
}
