// Stand-in for the engine's ad service: no network and nothing shown. A placement is ready from
// the frame after Initialize, and each Show is recorded.
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static readonly List<string> shown = new List<string>();
        static int readyFrame = int.MaxValue;

        public static void Initialize(string gameId, bool testMode) { readyFrame = Time.frameCount + 1; }
        public static bool IsReady(string placementId) => Time.frameCount >= readyFrame;
        public static void Show(string placementId) { shown.Add(placementId); }
    }
}
