/*
 * Runs the end screen: removes a cover object six seconds after start, opens external pages from
 * buttons, and fades back to the title scene.
 */
using UnityEngine;

public class MoveEnd : MonoBehaviour
{
    public GameObject Cover1;


    void Start()
    {
        Destroy(Cover1, 6.0f);
    }

    //LINKS

    public void OnFollow()
    {
        Application.OpenURL("http://mobile.twitter.com/example_studio");
    }
    public void OnReview()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.holidaygame");
    }
    public void OnTitle()
    {
        // Both banners are hidden before the fade to the title scene starts.
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        FadeManager.Instance.LoadLevel("title", 3.0f);
    }


    public void AppGame()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
    }
}
