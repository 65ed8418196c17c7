// Does the game's part: calls AdsManager in the order a game's scripts would, starting with Init.
AdsManager.Init();
AdsManager.RequestBanner();
AdsManager.hideBanner();
AdsManager.showBanner();

// With no interstitial yet, this only starts a load.
AdsManager.ShowADS_FULL();

// The interstitial has loaded, so this shows it.
AdsManager.ShowADS_FULL();

// Within 45 seconds of the last full ad, this shows nothing.
AdsManager.ShowADS_FULL();

// The game's frames advance the timer past 45 seconds, so the next call shows again.
AdsManager.timeShowAds += 46f;
AdsManager.ShowADS_FULL();
