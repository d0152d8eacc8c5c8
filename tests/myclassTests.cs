/*
 * Tests run myclass.main end to end: scripted lines go in as Console input, and assertions check
 * the captured output. The expected room rows are exact tab-separated text such as room number,
 * vacancy, rent and tenant, so any change in that format breaks these tests.
 */
using System.Linq;
using Xunit;

// One class: every run of main() shares the static rooms and the Console.
public class myclassTests
{
	// Drives main() with one typed line per entry; the script ends on x.
	static string run(params string[] lines)
	{
		System.IO.StringWriter output = new System.IO.StringWriter();
		// The trailing x command ends the menu loop, so each run returns once its script is used
		// up.
		System.Console.SetIn(new System.IO.StringReader(string.Join("\n", lines) + "\nx\n"));
		System.Console.SetOut(output);
		myclass.main();
		return output.ToString();
	}

	[Fact]
	public void menuShowsAtStartAndOnHelp()
	{
		string output = run("help");
		// Splitting on the banner and subtracting one counts how often it appears: once at start
		// and once after help, giving 2.
		Assert.Equal(2, output.Split("Motel $7.75 Advanced Scheduling System").Length - 1);
		Assert.Contains("Enter Command: ", output);
	}

	[Fact]
	public void checkInStoresNameAndRateOrTheDefaultRate()
	{
		// A blank rate for room 6 and the unparsable "abc" for room 8 both fall back to $7.75.
		string output = run("i", "5", "Eve", "8", "i", "6", "Bob", "", "i", "8", "Cy", "abc", "d", "5", "d", "6", "d", "8");
		Assert.Contains(" * Checked in!", output);
		Assert.Contains("5\tFalse\t$8\tEve\n", output);
		Assert.Contains("6\tFalse\t$7.75\tBob\n", output);
		Assert.Contains("8\tFalse\t$7.75\tCy\n", output);
	}

	[Fact]
	public void detailsShowOneRoomAndAllRoomsBeneathTheHeader()
	{
		string output = run("d", "", "d", "5", "i", "7", "Ann", "9", "i", "3", "Al", "4", "d", "");
		// This keeps only the output before the first summary, from the empty motel, which must
		// not print the table header.
		string empty = output.Substring(0, output.IndexOf("Capacity: 0%"));
		Assert.DoesNotContain("Room #", empty);
		Assert.Contains("5\tTrue\t$0\tVacant\n", output);
		string all = output.Substring(output.LastIndexOf("rooms: "));
		int[] order = { all.IndexOf("Room #\tVacant\tRent\tTenant(s)"), all.IndexOf(new string('-', 80)),
			all.IndexOf("3\tFalse\t$4\tAl\n"), all.IndexOf("7\tFalse\t$9\tAnn\n"),
			all.IndexOf("Capacity: 2%\tOccupied Rooms: 2\tReserved Rooms: 0") };
		// A missing header would give -1 and still sort first, so it is checked here.
		Assert.True(order[0] >= 0);
		Assert.Equal(order.OrderBy(x => x), order);
	}

	[Fact]
	public void checkOutFreesTheRoom()
	{
		string output = run("i", "3", "Alice", "10.5", "o", "3", "d", "3");
		Assert.Contains("Successfully checked 'Alice' out of Room #3!", output);
		Assert.Contains("3\tTrue\t$0\tVacant\n", output);
	}

	[Fact]
	public void statisticsCountOccupiedRoomsAndIncome()
	{
		// Alice's 10.5 counts as received after check-out, and Bobby's 2 as receivable, for a
		// total of 12.5.
		string output = run("i", "3", "Alice", "10.5", "i", "4", "Bobby", "2", "o", "3", "s");
		Assert.Contains("Rooms Occupied: 1\tAverage Occupant Name Length: 5", output);
		Assert.Contains("Receivable Income: $2\tAverage Rate: $2\tIncome Received: $10.5", output);
		Assert.Contains("Total: $12.5", output);
	}

	[Fact]
	public void exitEndsTheLoop()
	{
		System.Console.SetIn(new System.IO.StringReader("exit\n"));
		System.Console.SetOut(new System.IO.StringWriter());
		myclass.main();
	}

	[Fact]
	public void errorPathsAreAnswered()
	{
		// A second check-in to room 3 fails because it is occupied, and "abc" and blank room
		// numbers are reported as room #0.
		string output = run("i", "3", "Al", "4", "i", "3", "i", "abc", "o", "4", "o", "", "o", "101", "d", "101", "foo");
		Assert.Contains(" * Unable to check into Room #3", output);
		Assert.Contains(" * Unable to check into Room #0", output);
		Assert.Contains(" * Room #4 is not occupied!", output);
		Assert.Contains(" * Room #0 is not occupied!", output);
		Assert.Contains(" * Room #101 is not occupied!", output);
		Assert.Contains("That room number does not exist!", output);
		Assert.Contains("!Unknown Option", output);
	}
}
