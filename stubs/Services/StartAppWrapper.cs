// Stand-in for the StartApp ad network SDK (StartApp.StartAppWrapper): records each call; shows no ad.
using System.Collections.Generic;
using UnityEngine;

namespace StartApp
{
    public static class StartAppWrapper
    {
        public static List<string> Calls = new List<string>();

        static StartAppWrapper() { Engine.ResetHappened += Calls.Clear; }

        public static void showAd() { Calls.Add("showAd"); }

        public static void loadAd() { Calls.Add("loadAd"); }
    }
}
