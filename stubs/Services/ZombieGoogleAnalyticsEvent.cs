// Stand-in for the Google Analytics plugin wrapper (ZombieGoogleAnalyticsEvent): records each screen and event hit; sends nothing.
using System.Collections.Generic;
using UnityEngine;

public static class ZombieGoogleAnalyticsEvent
{
    public static List<string> ScreenHits = new List<string>();
    // "category/action"
    public static List<string> EventHits = new List<string>();

    static ZombieGoogleAnalyticsEvent() { Engine.ResetHappened += () => { ScreenHits.Clear(); EventHits.Clear(); }; }

    public static void GoogleAnalyticsScreenHit(string screen) { ScreenHits.Add(screen); }

    public static void GoogleAnalyticsEventHit(string category, string action) { EventHits.Add(category + "/" + action); }
}
