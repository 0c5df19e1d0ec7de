/*
 * Wires a UI button to run its assigned level, labels it with the level name, and disables it when
 * GameDataManager reports the level unavailable.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadLevelButton : MonoBehaviour
{
    private Button button;
    public Level level = Level.Tar;

    void Awake()
    {
        button = GetComponent<Button>();
    }

    void Start()
    {
        var text = transform.Find("Text").GetComponent<Text>();
        // Only the default caption "Button" is replaced, so custom text stays.
        if (text.text == "Button")
            text.text = level.ToString();
        button.onClick.AddListener(() => Singleton<LevelManager>.Instance.RunLevel(level, null, true));
        if (!GameDataManager.Available(level))
            button.interactable = false;
    }
}
