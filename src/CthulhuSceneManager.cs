/*
 * LoadScene stores the target name in GameData, then loads the "Empty" scene. ResetScene reloads
 * the currently loaded level.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CthulhuSceneManager : MonoBehaviour
{
    public void LoadScene(string sceneName)
    {
        Resources.UnloadUnusedAssets();
        GameData.instance.loadScene = sceneName;
        SceneManager.LoadScene("Empty");
    }
    public void ResetScene()
    {
        Application.LoadLevel(Application.loadedLevel);
    }
}
