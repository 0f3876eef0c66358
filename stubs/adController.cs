// Stand-in for the ad SDK and the app store, which can't run here: each call prints an [ads] or
// [store] line. Videos count as watched and run their callback; the store answers unpaid.
using System;

public class adController
{
    public static adController instance = new adController();

    public void request_banner_bottom()
    {
        Console.WriteLine("[ads] banner bottom");
    }

    public void request_banner_middle()
    {
        Console.WriteLine("[ads] banner middle");
    }

    public void remove_banner()
    {
        Console.WriteLine("[ads] banner removed");
    }

    public void request_insert()
    {
        Console.WriteLine("[ads] interstitial");
    }

    /// <summary>
    /// A full-screen video; it counts as watched, then the callback runs.
    /// </summary>
    public void request_quanping(Action callback)
    {
        Console.WriteLine("[ads] full-screen video watched");
        callback();
    }

    /// <summary>
    /// A rewarded video; it counts as watched, then the reward callback runs.
    /// </summary>
    public void request_jili(Action callback, string eventName)
    {
        Console.WriteLine("[ads] rewarded video watched: " + eventName);
        callback();
    }

    /// <summary>
    /// The remove-ads purchase: the store answers unpaid and nothing changes.
    /// </summary>
    public void IOS_BuyRemoveAD()
    {
        Console.WriteLine("[store] remove ads: not paid");
    }
}
