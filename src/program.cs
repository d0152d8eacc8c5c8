myclass.main();

public partial class myclass
{
	/// <summary>
	/// Returns the first targeted room once every
	/// room is numbered, free and without a tenant
	/// </summary>
	public static int initialize()
	{
		for(int i = 0; i < rooms.Length; i++)
		{ rooms[i] = i; // Printed as i + 1
			occupants[i] = "Vacant";
			rates[i] = 0;
			vacancy[i] = true; }
		return 0;
	}

	/// <summary>
	/// Returns true when
	/// tenant has been checked out of room
	/// </summary>
	/// <param name="room">Targeted Room</param>
	public static bool checkOut(int room)
	{
		occupants[room] = "Vacant"; // Room is free for a new occupant
		rates[room] = 0;
		vacancy[room] = true;
		return true;
	}
}
