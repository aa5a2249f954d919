/*
 * Shows a Unity Ads video at random when its handlers are called. Start initialises the
 * Monetization service, and each public handler rolls a random number and, on a hit, shows the
 * "video" placement only when it is ready and its content is a ShowAdPlacementContent.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Monetization;

public class Ad : MonoBehaviour
{
    private bool testMode = false;
    private string gameId = "YOUR_GAME_ID";
    private string video_ad = "video";

    // Start is called before the first frame update
    void Start()
    {
        Monetization.Initialize(gameId, testMode);
    }

    public void adclickedHS()
    {
        // Integer Random.Range excludes the upper bound, so this yields 0, 1 or 2 and an ad is
        // attempted one time in three; adclickedPlay draws 0 to 3, so one time in four.
        int randInt = Random.Range(0, 3);
        Debug.Log(randInt + " HS");
        if (randInt == 1)
        {

            if (Monetization.IsReady(video_ad))
            {
                // The `as` cast gives null when the placement content is some other type, which
                // the null check below skips.
                ShowAdPlacementContent ad = Monetization.GetPlacementContent(video_ad) as ShowAdPlacementContent;

                if (ad != null)
                {
                    ad.Show();
                }
            }
        }
    }
    public void adclickedPlay()
    {
        int randInt = Random.Range(0, 4);
        Debug.Log(randInt+" play");
        if (randInt == 1)
        {

            if (Monetization.IsReady(video_ad))
            {
                ShowAdPlacementContent ad = Monetization.GetPlacementContent(video_ad) as ShowAdPlacementContent;

                if (ad != null)
                {
                    ad.Show();
                }
            }
        }
    }
}
