/*
 * Loads one Google Mobile Ads ad when the component starts, chosen by adType: a smart-size banner
 * at the top or bottom, or an interstitial that is shown once it loads. Both kinds use unitId and
 * the request from makeRequest.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;


public class AdmobManager : MonoBehaviour {
  public enum AdType { BannerAtTop, BannerAtBottom, Interstitial };
  public AdType adType;
  
  public string unitId;
  
  InterstitialAd interstitialAd;
  BannerView banner;
  
	
	/// <summary>
	/// Only one branch can match, so each component shows a single ad.
	/// </summary>
	void Start () {
    if(adType == AdType.BannerAtTop || adType == AdType.BannerAtBottom ){
      InitBanner();
    }
    if(adType == AdType.Interstitial ){
      InitInterstital();
    }	
	}
	
	void Update () {
	
	}
  
  /// <summary>
  /// banner stays null on interstitial components, so the null-conditional skips Destroy there.
  /// </summary>
  void OnDestroy(){
    banner?.Destroy();
  }
  
  
  
  void InitInterstital(){
    AdRequest request = makeRequest();
    this.interstitialAd = new InterstitialAd(unitId);
    this.interstitialAd.LoadAd(request);
    
    this.interstitialAd.AdLoaded += ShowInterstitalAd;
    
  }
  /// <summary>
  /// Runs from the AdLoaded event, and the IsLoaded check keeps Show from running on an ad that is
  /// not ready.
  /// </summary>
  public void ShowInterstitalAd(object sender,System.EventArgs events){
    if(this.interstitialAd.IsLoaded()){
     this.interstitialAd.Show();
    }
  }
  void InitBanner(){
    AdPosition position = AdPosition.Top;
    if(adType == AdType.BannerAtBottom){
      position = AdPosition.Bottom;
    }
    this.banner = new BannerView(unitId,AdSize.SmartBanner,position);
    AdRequest request = makeRequest();
    banner.LoadAd( request);    
  }
  
  
  AdRequest makeRequest(){
  // Create an empty ad request.
    return new AdRequest.Builder()
            .AddTestDevice("YOUR_TEST_DEVICE_ID")                       // My test device.
    .Build();
  }
}
