// Does the Unity host's part: builds the scene's objects as a scene would, then makes each ad call once.
using System;
using UnityEngine;

GameObject popupObject = new GameObject("EvlaRixPromoBanner");
popupObject.SetActive(false);
Admob admob = new GameObject("Admob").AddComponent<Admob>();
admob.evlarixPopup = popupObject.AddComponent<EvlaRixPromoBanner>();
admob.OnRewardAvailable += (sender, e) => Console.WriteLine("OnRewardAvailable");
admob.OnRewardCompleted += (sender, e) => Console.WriteLine("OnRewardCompleted");
admob.OnRewardClosed += (sender, e) => Console.WriteLine("OnRewardClosed");

admob.bannerVisisble(true);
for (int i = 1; i <= 4; i++)
{
    admob.showInterstitialAd();
    Console.WriteLine("showInterstitialAd " + i + ": promo popup open: " + popupObject.activeSelf);
}
Console.WriteLine("isRewardVideoAvailable: " + admob.isRewardVideoAvailable());
admob.showRewardVideo();
admob.bannerVisisble(false);
