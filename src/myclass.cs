public partial class myclass
{
	// ~~ Information ~~ //
	public static int[] rooms = new int[100];
	public static string[] occupants = new string[100];
	public static float[] rates = new float[100];
	public static bool[] vacancy = new bool[100];

	public static int billsPaid;
	public static float earned;
	public static float incoming;

	/// <summary>
	/// Legacy. Console.Clear must be used instead.
	/// </summary>
	public static void clearScreen()
	{
		// Pushes old output up by 20 newlines instead of clearing the console buffer.
		for(int i = 0; i < 20; i++)
		{ System.Console.Write("\n"); }
	}

	public static void printRuler()
	{
		// An 80-dash line, matching a standard 80-column console.
		for(int i = 0; i < 80; i++)
		{ System.Console.Write("-"); }
	}

	/// <summary>
	/// Returns
	/// true if a room is empty, unreserved and expecting new occupant
	/// </summary>
	/// <param name="room">Targeted room number.</param>
	public static bool isVacant(int room)
	{
		if(room < 0 || room > 99) // Make sure room exists
		{ return false; }
		return vacancy[room];
	}

	/// <summary>
	/// Returns true if room is
	/// able to be reserved for myclass check in
	/// </summary>
	/// <param name="room">Targeted Room</param>
	public static bool reserve(int room)
	{
		if(isVacant(room)) // Make sure the room is vacant
		{ vacancy[room] = false; // Reserve room for new occupant
			return true; } // Setting the room as occupied will be completed by the check-in method
		else
		{ return false; } // Room not vacant, undergoing check-out process or already occupied
	}


	/// <summary>
	/// Returns true when
	/// new client has been checked into room
	/// </summary>
	/// <param name="room">Targeted Room</param>
	/// <param name="name">New tenant name</param>
	/// <param name="rate">Nightly Rate</param>
	public static bool checkIn(int room, string name, float rate)
	{
		if(room < 0 || room > 99) // Make sure room exists
		{ return false; }
		// This accepts a room that is still vacant as well as one that reserve marked as taken
		// while its occupant still reads "Vacant".
		if(isVacant(room) || occupants[room].CompareTo("Vacant") == 0) // Room should be reserved
		{ occupants[room] = name; // Designate name and rate, data finalized
			rates[room] = rate;
			return true; } // Success
		else { return false; } // Failed to finalize check-in
	}

	/// <summary>
	/// Returns true if this operation completes
	/// successfully, should stay vacant
	/// </summary>
	/// <param name="room">Targeted Room</param>
	public static bool release(int room)
	{
		// A room has three states. vacancy true means free. vacancy false with occupant "Vacant"
		// means reserved. vacancy false with any other name means occupied.
		if(isVacant(room)) // Check if already vacant
		{ System.Console.Write("Room #" + room + " is not reserved! \n");
			return false; }
		// Only a reserved room goes back to free here. An occupied room is refused, so a guest is
		// never dropped by this path.
		if(occupants[room].CompareTo("Vacant") == 0) // Room is vacant and unoccupied
		{ vacancy[room] = true; // Was reserved, so  set vacancy
			return true; } // Successful operation
		else // Room is occupied, use checkOut method instead!
		{ System.Console.Write("Room #" + room + " is occupied, not reserved! \n");
			return false; } // Cannot perform operation
	}

	/// <summary>
	/// Prints relevant information about the myclass.
	/// If room is below zero, then there is no room,
	/// and it will print data for all rooms. If room is 0
	/// or above, then it will print data for specified room.
	/// </summary>
	/// <param name="room">room.</param>
	public static void printDetails(int room)
	{
		// -1 is allowed here as the "all rooms" marker. Anything below -1 or above 99 is rejected.
		if(room < -1 || room > 99) // Make sure room exists
		{ System.Console.Write("That room number does not exist! \n");
			return; }
		if(room >= 0) // Specified room
		{ System.Console.Write("\nRoom #\tVacant\tRent\tTenant(s) \n");
			printRuler();
			System.Console.Write(rooms[room] + 1 + "\t" + vacancy[room] + "\t$" + rates[room] + "\t" + occupants[room] + "\n");
		} // Show all rooms
		else{ // Keep track of room capacity
			int vacants = 0, countOcc = 0, countReserved = 0;
			if(System.Array.IndexOf(vacancy, false) >= 0) // Only print header there is important info
			{ System.Console.Write("\nRoom #\tVacant\tRent\tTenant(s) \n");
				printRuler();
			}
			int i;
			for(i = 0; i < rooms.Length; i++)
			{  if(isVacant(i)) // If the room is vacant
				{ vacants++; } // Then increment count of vacant rooms
				else if (occupants[i].CompareTo("Vacant") == 0)
				{ countReserved++;
					System.Console.Write(rooms[i] + 1 + "\t" + vacancy[i] + "\t$" + rates[i] + "\t" + occupants[i] + "\n");
				} // Room should be reserved and undergoing check-in!
				else // Null would mean unchecked in, this means otherwise
				{ countOcc++;
					System.Console.Write(rooms[i] + 1 + "\t" + vacancy[i] + "\t$" + rates[i] + "\t" + occupants[i] + "\n");
				}
			}
			System.Console.Write("\n");
			// Integer percentage of all rooms in use, reserved ones included. For example, 25
			// occupied plus 5 reserved out of 100 gives 30.
			System.Console.Write("Capacity: " + (countOcc + countReserved) * 100 / rooms.Length + "%\tOccupied Rooms: " + countOcc + "\tReserved Rooms: " + countReserved + "\n");
		}
		System.Console.Write("\n");
	}

	/// <summary>
	/// Returns static info for every
	/// myclass about the current status of rooms.
	/// </summary>
	public static void printStats()
	{
		int occupiedRooms = 0, nameLengths = 0;
		float projectedIncome = 0;
		int i;
		for(i = 0; i < rooms.Length; i++)
		{ if(!isVacant(i) && occupants[i].CompareTo("Vacant") != 0) // Vacancy & reserve means occupied
			{ occupiedRooms++;
				projectedIncome += rates[i];
				nameLengths += occupants[i].Length;
			}
		}
		// Integer division truncates, so name lengths of 5 and 6 give 5. The zero guards avoid
		// dividing by zero when no room is occupied.
		int averageNameLength = occupiedRooms > 0 ? nameLengths / occupiedRooms : 0;
		printRuler();
		System.Console.Write("Statistics: \n");
		System.Console.Write(" - Rooms Occupied: " + occupiedRooms + "\tAverage Occupant Name Length: " + averageNameLength + "\n");
		System.Console.Write(" - Receivable Income: $" + projectedIncome + "\tAverage Rate: $" + (occupiedRooms > 0 ? projectedIncome / occupiedRooms : 0) + "\tIncome Received: $" + earned + "\n");
		System.Console.Write(" - Total: $" + (projectedIncome + earned));
		System.Console.Write("\n");
		printRuler();
	}


	public static void main() // This method *runs* the program. Duh
	{
		// Collected Rent
		earned = 0;
		// Number of served bills
		billsPaid = 0;
		// User commands and options by instinct
		string option;
		int targetRoom;
		bool keepAlive, validOption;
		// Additional details during check-in for a room
		string targetRoomName = "";
		float targetRoomRate = 7.75f;
		// Starting with "help" shows the menu on the first pass before any prompt.
		option = "help";
		targetRoom = initialize();

		// Commands are matched only against the exact spellings listed. Any other casing falls
		// through to the unknown-option message.
		while (!(option.CompareTo("exit") == 0 || option.CompareTo("x") == 0))
		{ // Process user input and ignore case sensitivity
			// keepAlive is reset to false on every pass, so the command prompt at the end is shown
			// each time.
			keepAlive = false;
			validOption = false;
			if(option.CompareTo("help") == 0 || option.CompareTo("?") == 0 || option.CompareTo("h") == 0)
			{ printRuler();
				System.Console.Write("Motel $7.75 Advanced Scheduling System \n\n");
				System.Console.Write(" -Options:\t(d) Details | (i) Check In | (o) Check Out | (s) Statistics \n");
				printRuler();
				System.Console.Write("\n");
				validOption = true;
			}

			if(option.CompareTo("details") == 0 || option.CompareTo("d") == 0)
			{ System.Console.Write(" - Enter room number or press enter for all rooms: ");
				string str = System.Console.ReadLine();
				// An empty entry becomes "0", and one that is not a number reads as 0 too.
				if (str.Length <= 0) { str = "0"; }
				int.TryParse(str, out targetRoom);
				// Staff type 1-based room numbers and the arrays are 0-based. An empty entry
				// becomes "0" and then -1, which printDetails treats as "all rooms".
				--targetRoom;
				printDetails(targetRoom);
				validOption = true;
			}

			if(option.CompareTo("check in") == 0 || option.CompareTo("Check In") == 0 || option.CompareTo("i") == 0)
			{ System.Console.Write(" - Enter room number being checked in: ");
				string str = System.Console.ReadLine();
				if (str.Length <= 0) { str = "0"; }
				int.TryParse(str, out targetRoom);
				--targetRoom;
				// Legal Operations
				if(isVacant(targetRoom))
				{ if(reserve(targetRoom))
					{ System.Console.Write(" - Guest Name: ");
						targetRoomName = System.Console.ReadLine();
						// An empty name is stored as "0", which keeps the room from reading
						// "Vacant" and so counts it as occupied.
						if (targetRoomName.Length <= 0) { targetRoomName = "0"; }
						System.Console.Write(" - Nightly Rate or enter for $7.75: ");
						string x = System.Console.ReadLine();
						if (x.Length <= 0) { x = "0"; }
						float.TryParse(x, out targetRoomRate);
						// An empty entry (parsed as "0"), one that is not a number and a typed 0 all
						// give the default $7.75 rate.
						if(targetRoomRate == 0) { targetRoomRate = 7.75f; }
						// Finalize check-in operation
						if(checkIn(targetRoom, targetRoomName, targetRoomRate))
						{ System.Console.Write(" * Checked in!\n\n"); }
						else
						{ release(targetRoom);
							System.Console.Write(" * Failed checking in to Room #" + (targetRoom + 1) + "\n\n");
						}
					}
					else
					{ System.Console.Write(" * Could not reserve Room #" + (targetRoom + 1) + "\n\n"); }
				} // Reserve failed; check-in halted
				else
				{ System.Console.Write(" * Unable to check into Room #" + (targetRoom + 1) + "\n\n"); }
				validOption = true;
			}
			if(option.CompareTo("check out") == 0 || option.CompareTo("Check Out") == 0 || option.CompareTo("o") == 0)
			{ System.Console.Write(" - Enter room number checking out: ");
				string str = System.Console.ReadLine();
				if (str.Length <= 0) { str = "0"; }
				int.TryParse(str, out targetRoom);
				--targetRoom;
				// Legal Options
				if(targetRoom < 0 || targetRoom > 99 || isVacant(targetRoom)) // No such room, or it is free
				{ System.Console.Write(" * Room #" + (targetRoom + 1) + " is not occupied! \n\n"); }
				else
				{ earned += rates[targetRoom];
					billsPaid++;
					// The name is printed before checkOut runs, so the departing guest's name is
					// still in occupants when it is read.
					System.Console.Write(" * Successfully checked '" + occupants[targetRoom] + "' out of Room #" + (targetRoom + 1) + "!\n\n");
					checkOut(targetRoom); }
				validOption = true;
			} // End check out opt

			if(option.CompareTo("s") == 0 || option.CompareTo("Statistics") == 0 || option.CompareTo("statistics") == 0 || option.CompareTo("statistic") == 0 || option.CompareTo("Statistic") == 0)
			{ printStats();
				validOption = true; }

			if(!validOption) // Invalid input
			{ System.Console.Write("!Unknown Option. Type 'help' for more options \n\n"); }

			if(!keepAlive) // If user needs an indefinite time, do not prompt
			{ System.Console.Write("Enter Command: ");
				string str = System.Console.ReadLine();
				if (str.Length <= 0) { str = "0"; }
				option = str;
				System.Console.Write("\n"); }
		}
	}
}
