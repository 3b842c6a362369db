// Stand-in for the Google Analytics plugin wrapper (ZombieGoogleAnalyticsEvent): records each screen hit; sends nothing.
using System.Collections.Generic;
using UnityEngine;

public static class ZombieGoogleAnalyticsEvent
{
    public static List<string> ScreenHits = new List<string>();

    static ZombieGoogleAnalyticsEvent() { Engine.ResetHappened += () => ScreenHits.Clear(); }

    public static void GoogleAnalyticsScreenHit(string screen) { ScreenHits.Add(screen); }

    public static void GoogleAnalyticsEventHit(string category, string action) { }
}
