// Plays Unity's part for src/ on the stand-in in stubs/.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Example
{
	/// <summary>
	/// Builds a 330 x 200 grid with the given number of children, sets its private count fields
	/// through reflection, runs the horizontal layout pass and returns the cell size that pass
	/// leaves.
	/// </summary>
	public static Vector2 CellSize (int children, string countField, int count)
	{
		var grid = new AutoGridLayout();
		grid.transform.rect = new Rect { width = 330, height = 200 };
		grid.transform.childCount = children;
		grid.spacing = new Vector2(10, 5);
		grid.padding = new RectOffset { left = 10, top = 10 };
		var flags = BindingFlags.Instance | BindingFlags.NonPublic;
		// m_IsColumn is true only for "m_Column"; any other name, such as "m_Row", sets it false.
		typeof(AutoGridLayout).GetField("m_IsColumn", flags).SetValue(grid, countField == "m_Column");
		typeof(AutoGridLayout).GetField(countField, flags).SetValue(grid, count);
		grid.CalculateLayoutInputHorizontal();
		return grid.cellSize;
	}

	public static void Main ()
	{
		var size = CellSize(7, "m_Column", 3);
		Console.WriteLine($"Cell size: {size.x} x {size.y}");
		SceneManager.buildScenes = new[] { "Empty", "Level1" };
		var manager = new CthulhuSceneManager();
		manager.LoadScene("Level1");
		// Start is private, so it is run through the stub's reflective SendMessage rather than
		// called directly.
		new EmptySceneManager().SendMessage("Start");
		manager.ResetScene();
		Console.WriteLine("Scenes loaded: " + string.Join(", ", SceneManager.loadedScenes));
	}
}
