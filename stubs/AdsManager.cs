// Stands in for the game's ads: it prints the ad it would show.
public class AdsManager {
    public static AdsManager Instance = new();
    public void ShowStartApp() {
        Console.WriteLine("StartApp ad");
    }
    public void ShowInterstitial() {
        Console.WriteLine("interstitial ad");
    }
}
