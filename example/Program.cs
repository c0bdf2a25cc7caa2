/*
 * Reads standard input line by line until it ends, splits each line on single spaces and uses the
 * first word to pick a call on one of the two services, then prints the result. Both services are
 * fetched once before the loop. Each line's failure is caught on its own, so a bad line prints a
 * message and the loop goes on.
 */
using System;
using GTP.Org.CommonlyUsedDept.Services;
using GTP.Runtime.Core.Loaders;

namespace GTP.Org.CommonlyUsedDept.Example
{
	using GTP.Org.CommonlyUsedDept.Entities;

	/// <summary>
	/// Does the host's part: takes the services from ServiceFactory, reads one command a line from standard input and prints what each call returns.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			ICommonlyUsedDeptService service = ServiceFactory.GetService<ICommonlyUsedDeptService>();
			ICommonlyUsedDeptChangeService changeService = ServiceFactory.GetService<ICommonlyUsedDeptChangeService>();
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				// Splitting on one space means two spaces in a row give an empty word, so "info 5
				// app" passes "" as the app id, and an app id can never contain a space.
				string[] words = line.Split(' ');
				try
				{
					switch (words[0])
					{
						case "add":
							// The tests show the third number becoming the record's DepId and the
							// fifth its PlatForm.
							Console.WriteLine(service.AddDailyDep(long.Parse(words[1]), words[2], long.Parse(words[3]), long.Parse(words[4]), long.Parse(words[5])));
							break;
						case "mod":
							Console.WriteLine(service.ModDailyDep(long.Parse(words[1]), long.Parse(words[2])));
							break;
						case "del":
							Console.WriteLine(service.DelDailyDep(long.Parse(words[1])));
							break;
						case "info":
							Console.WriteLine(service.GetDailyDepInfo(long.Parse(words[1]), words[2]));
							break;
						case "depts":
							foreach (CommonlyUsedDept dep in service.GetDailyDepts(long.Parse(words[1])))
							{
								Console.WriteLine(dep.RecId + " " + dep.DepId + " " + dep.SortNo + " " + dep.AppId + " " + dep.PlatForm);
							}
							break;
						case "sortno":
							Console.WriteLine(service.GetUsedDeptSortNo(long.Parse(words[1])));
							break;
						case "chg":
							Console.WriteLine(changeService.GetGroupChg(long.Parse(words[1]), words[2]));
							break;
						default:
							Console.WriteLine("unknown command: " + words[0]);
							break;
					}
				}
				catch (Exception e)
				{
					// A missing word (IndexOutOfRangeException), a non-numeric argument
					// (FormatException) and any service exception all land here; only the message
					// is printed.
					Console.WriteLine(e.Message);
				}
			}
		}
	}
}
