// Stand-in for the Google Mobile Ads plugin; it reaches no ad network.
// A shown ad is one line on the console.
using System;
using System.Threading.Tasks;

namespace GoogleMobileAds.Api {
  public class AdRequest {
    public class Builder {
      public Builder AddTestDevice(string deviceId) { return this; }
      public AdRequest Build() { return new AdRequest(); }
    }
  }

  public enum AdSize { SmartBanner }
  public enum AdPosition { Top, Bottom }

  public class BannerView {
    string unitId; AdSize size; AdPosition position;
    public BannerView(string unitId, AdSize size, AdPosition position) {
      this.unitId = unitId; this.size = size; this.position = position;
    }
    public void LoadAd(AdRequest request) {
      Console.WriteLine($"Banner {unitId}: {size} at {position}");
    }
    public void Destroy() { }
  }

  public class InterstitialAd {
    string unitId; volatile bool loaded;
    public event EventHandler AdLoaded;
    public InterstitialAd(string unitId) { this.unitId = unitId; }
    // Loads in the background, as a network load would.
    public void LoadAd(AdRequest request) {
      Task.Delay(200).ContinueWith(_ => { loaded = true; AdLoaded?.Invoke(this, EventArgs.Empty); });
    }
    public bool IsLoaded() { return loaded; }
    public void Show() { Console.WriteLine($"Interstitial {unitId}: shown full screen"); }
  }
}
