// Stand-in for the ad SDK and the app store, which can't run here: each call prints an [ads] or
// [store] line. Videos count as watched and run their callback on a later frame, as the SDK's does
// when the video closes; the store answers unpaid.
using System;
using System.Threading;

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
    /// A full-screen video; it counts as watched, then the callback runs on a later frame.
    /// </summary>
    public void request_quanping(Action callback)
    {
        Console.WriteLine("[ads] full-screen video watched");
        SynchronizationContext.Current.Post(_ => callback(), null);
    }

    /// <summary>
    /// A rewarded video; it counts as watched, then the reward callback runs on a later frame.
    /// </summary>
    public void request_jili(Action callback, string eventName)
    {
        Console.WriteLine("[ads] rewarded video watched: " + eventName);
        SynchronizationContext.Current.Post(_ => callback(), null);
    }

    /// <summary>
    /// The remove-ads purchase: the store answers unpaid and nothing changes.
    /// </summary>
    public void IOS_BuyRemoveAD()
    {
        Console.WriteLine("[store] remove ads: not paid");
    }
}
