using UnityEngine;

/// <summary>
/// Progress flags. For item N (1-10): N = picked up, 10+N = held, 20+N = used up; 78 and up are
/// progress flags.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    // 0〜134番まで使う
    public bool[] flags = new bool[135];

    void Awake()
    {
        // セーブしたフラグを読み込む (Moves.Save writes them; a missing key counts as 0)
        for (int i = 0; i < flags.Length; i++)
        {
            flags[i] = PlayerPrefs.GetInt(string.Format("flag{0:D3}", i), 0) == 1;
        }
    }
}
