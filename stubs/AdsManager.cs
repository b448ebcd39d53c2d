// Stand-in for the ad service, which is not rebuilt here: it shows no ad and records each call in order.
using System.Collections.Generic;

public class AdsManager {
	public static AdsManager Instance = new AdsManager();
	public List<string> calls = new();
	public void HideBannner(){ calls.Add("HideBannner"); }
	public void ShowBannnerAtBottom(){ calls.Add("ShowBannnerAtBottom"); }
	public void ShowInterstitial(){ calls.Add("ShowInterstitial"); }
}
