// Stand-in for the game's ad and analytics service, which is not rebuilt: it records and prints the
// analytics events it would send, and shows no ads.
using System.Collections.Generic;
using UnityEngine;

public class BannerAndInterstital
{
    public static readonly BannerAndInterstital Instance = new BannerAndInterstital();

    /// <summary>The events sent, such as "world 1 level 2".</summary>
    public readonly List<string> sentEvents = new List<string>();

    public void SendFlurryStats(int world, int level)
    {
        sentEvents.Add("world " + world + " level " + level);
        Debug.Log("Analytics event: " + sentEvents[sentEvents.Count - 1]);
    }
}
