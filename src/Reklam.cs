/*
 * Counts component starts in one static counter shared by all instances; on the fourth, Update
 * shows the interstitial once it has loaded, then resets the count.
 */
using UnityEngine;
using System;
using System.Collections;
using GoogleMobileAds.Api;

public class Reklam : MonoBehaviour{

    private InterstitialAd reklamObjesi;
	public int reklam;
	
    public static int reklamSayaci = 0;

    void Start()
    {
        reklamSayaci++;
        this.reklamObjesi = new InterstitialAd("ca-app-pub-0000000000000000/0000000000");
        // Closing an ad requests a fresh one, so the object is ready for the next show.
        this.reklamObjesi.AdClosed += new EventHandler<EventArgs>(YeniReklamAl);
        
            this.YeniReklamAl(null, null);
        
    }

    void Update()
    {
		reklam = PlayerPrefs.GetInt("reklam");
        // Resetting to 0 here means only the first Update to see 4 starts a show.
        if (reklamSayaci == 4)
        {
            StartCoroutine(ReklamiGoster());
            reklamSayaci = 0;
        }

    }
    private IEnumerator ReklamiGoster()
    {
        // Checks once per frame; if loading never completes, the coroutine keeps waiting.
        while (!reklamObjesi.IsLoaded())
        {
            yield return null;
        }

        this.reklamObjesi.Show();
    }
    public void YeniReklamAl(object sender, EventArgs args)
    {
        AdRequest istek = new AdRequest.Builder().Build();
        this.reklamObjesi.LoadAd(istek);
    }
    // Each scene load starts a new Reklam with its own ad; the old one is released with it.
    void OnDestroy()
    {
        this.reklamObjesi?.Destroy();
    }
}
