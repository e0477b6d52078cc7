/*
 * On Start, loads whichever scene name GameData's shared instance holds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EmptySceneManager : MonoBehaviour
{
	void Start ()
	{
		SceneManager.LoadScene(GameData.instance.loadScene);
	}
}
