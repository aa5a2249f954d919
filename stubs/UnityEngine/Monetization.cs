// Stand-in for Unity's ad service, not the service: once initialized, an ad is always ready, and
// showing it prints that the video ad was shown.
namespace UnityEngine.Monetization
{
    public static class Monetization
    {
        static bool initialized;

        public static void Initialize(string gameId, bool testMode) => initialized = true;

        public static bool IsReady(string placementId) => initialized;

        public static ShowAdPlacementContent GetPlacementContent(string placementId) => new ShowAdPlacementContent { placementId = placementId };
    }

    public class ShowAdPlacementContent
    {
        public string placementId;

        public void Show() => Debug.Log("ad: " + placementId + " ad shown");
    }
}
