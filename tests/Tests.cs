/*
 * Checks the cell sizes for column and row layouts, that a count of zero acts like one, and the
 * scene names Main records.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class Tests
{
	[Fact]
	public void GridCellsFillTheRect ()
	{
		// 7 children in 3 columns take 3 rows: (330 - 10 - 2 * 10) / 3 = 100 and (200 - 10 - 2 *
		// 5) / 3 = 60.
		Assert.Equal(new Vector2(100, 60), Example.CellSize(7, "m_Column", 3));
		Assert.Equal(new Vector2(72.5f, 92.5f), Example.CellSize(7, "m_Row", 2));
		Assert.Equal(Example.CellSize(7, "m_Column", 1), Example.CellSize(7, "m_Column", 0));
		Assert.Equal(Example.CellSize(7, "m_Row", 1), Example.CellSize(7, "m_Row", 0));
	}

	[Fact]
	public void LoadSceneGoesThroughEmptyAndResetSceneReloads ()
	{
		Example.Main();
		Assert.Equal(new[] { "Empty", "Level1", "Level1" }, SceneManager.loadedScenes);
	}
}
