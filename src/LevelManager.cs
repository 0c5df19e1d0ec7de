/*
 * Loads a level's scene by its enum name, replacing or adding to loaded scenes, then runs onLoaded
 * right away.
 */
using UnityEngine.SceneManagement;

public class LevelManager {
  public void RunLevel (Level level, System.Action onLoaded, bool single) {
    SceneManager.LoadScene(level.ToString(), single ? LoadSceneMode.Single : LoadSceneMode.Additive);
    if (onLoaded != null)
      onLoaded();
  }
}
