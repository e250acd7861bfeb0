/// <summary>
/// The bike chosen for the race. It indexes Player_Bikes, Player_Canvas and Players_Cams in
/// GameManager, which must line up by it.
/// </summary>
public class gameplay {

	public static int count = 0;
}
