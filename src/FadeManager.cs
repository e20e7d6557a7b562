/*
 * LoadLevel arms a fade that Update advances by the frame time; OnGUI draws a black full-screen
 * overlay at that alpha, and once fadeTime reaches interval the stored scene is loaded with alpha
 * left at 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Darkens the screen with a black overlay, then loads the next scene.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    private bool isFading = false;
    private float fadeAlpha = 0f;
    private float fadeTime = 0f;
    private float interval;
    private string nextScene;

    public void LoadLevel(string scene, float interval)
    {
        nextScene = scene;
        this.interval = interval;
        fadeTime = 0f;
        isFading = true;
    }

    void Update()
    {
        if (!isFading)
        {
            return;
        }
        fadeTime += Time.deltaTime;
        // With an interval of 1 and 1/32 s frames, alpha rises by 0.03125 a frame; an interval of
        // 0 gives 1 at once.
        fadeAlpha = System.Math.Min(fadeTime / interval, 1f);

        // 暗くなりきったらシーンを読み込む
        if (fadeTime >= interval)
        {
            isFading = false;
            SceneManager.LoadScene(nextScene);
        }
    }

    void OnGUI()
    {
        if (fadeAlpha > 0f)
        {
            GUI.color = new Color(0f, 0f, 0f, fadeAlpha);
            GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), Texture2D.whiteTexture);
        }
    }
}
