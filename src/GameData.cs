/// <summary>
/// Holds one shared, mutable instance carrying the name of the scene to load.
/// </summary>
public class GameData
{
	public static GameData instance = new GameData();
	public string loadScene;
}
