/*
 * Runs the program's entry point for each ad type and checks that the captured console output is
 * exactly one expected ad line.
 */
using System;
using System.IO;
using Xunit;

public class AdmobManagerTests {
  [Theory]
  [InlineData("BannerAtTop", "Banner unit-1: SmartBanner at Top\n")]
  [InlineData("BannerAtBottom", "Banner unit-1: SmartBanner at Bottom\n")]
  [InlineData("Interstitial", "Interstitial unit-1: shown full screen\n")]
  public void StartShowsTheAd(string adType, string expected) {
    var output = new StringWriter();
    Console.SetOut(output);
    // The outer object array makes Invoke pass the string array as the single args parameter.
    typeof(AdmobManager).Assembly.EntryPoint.Invoke(null, new object[] { new[] { adType, "unit-1" } });
    Assert.Equal(expected, output.ToString());
  }
}
