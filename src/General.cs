/*
 * Shows a top-left smart banner on start, then each frame switches the UI between gameplay and an
 * ad-bearing state whenever the pause, complete or failed panel is active. In that state it
 * removes the banner, renders the RCC canvas through a camera, and enables the ad objects.
 * Otherwise it hides them and restores screen overlay rendering. The banner is only shown in
 * Start, so once removed this class never shows it again. Next closes the complete panel,
 * re-enables the player's car controller and calls t5 on the trigger type matching the first
 * active level.
 */
using UnityEngine;
using admob;
public class General : MonoBehaviour {
    public GameObject Ad_Camera, PausePanel, GameCompletePanel, FailedPanel, BannerAds, RccCanvas, SmallVideoADD, Web_Add;
    public GameObject[] Levels;
    public GameObject Player;

    void Start()
    {
        Admob.Instance().showBannerRelative(AdSize.SmartBanner, AdPosition.TOP_LEFT, 0 ,"defaultBanner");
        StaticVariables.isReverse = false;
    }

    void Update()
    {
        // The check runs every frame, so removeBanner and the SetActive calls repeat every frame
        // while any panel stays open.
        if (PausePanel.activeInHierarchy || GameCompletePanel.activeInHierarchy || FailedPanel.activeInHierarchy) {
            Admob.Instance().removeBanner("defaultBanner");
            RccCanvas.GetComponentInChildren<Canvas>().renderMode = RenderMode.ScreenSpaceCamera;
            // BannerAds appears only when BillBoards.adOn is true, but the else branch hides it
            // either way.
            if (BillBoards.adOn) {
                BannerAds.SetActive(true);
            }
            Ad_Camera.SetActive(true);
            SmallVideoADD.SetActive(true);
        }
        else {
            RccCanvas.GetComponentInChildren<Canvas>().renderMode = RenderMode.ScreenSpaceOverlay;
            Ad_Camera.SetActive(false);
            BannerAds.SetActive(false);
            SmallVideoADD.SetActive(false);
            // Web_Add is enabled in this class only through SetTrue, yet it is hidden every frame
            // no panel is open.
            Web_Add.SetActive(false);
        }

    }



    public void SetTrue(GameObject Target){
		Target.SetActive (true);
	}

    public void Next()
    {
        GameCompletePanel.SetActive(false);
        Player.GetComponent<RCCCarControllerV2>().enabled = true;
        // Levels is checked from 0 to 9 and only the first active one acts. Each level has its own
        // trigger type under the object tagged DropTrigger, and if no level is active nothing
        // beyond the panel and controller changes.
        if (Levels[0].activeInHierarchy)
        {
            GameObject.FindGameObjectWithTag("DropTrigger").GetComponentInChildren<DropTrigger>().t5();
        }
        else if (Levels[1].activeInHierarchy)
        {
            GameObject.FindGameObjectWithTag("DropTrigger").GetComponentInChildren<DropTrigger2>().t5();
        }
        else if (Levels[2].activeInHierarchy)
        {
            GameObject.FindGameObjectWithTag("DropTrigger").GetComponentInChildren<DropTrigger3>().t5();
        }
        else if (Levels[3].activeInHierarchy)
        {
            GameObject.FindGameObjectWithTag("DropTrigger").GetComponentInChildren<DropTrigger4>().t5();
        }
        else if (Levels[4].activeInHierarchy)
        {
            GameObject.FindGameObjectWithTag("DropTrigger").GetComponentInChildren<DropTrigger5>().t5();
        }
        else if (Levels[5].activeInHierarchy)
        {
            GameObject.FindGameObjectWithTag("DropTrigger").GetComponentInChildren<DropTrigger6>().t5();
        }
        else if (Levels[6].activeInHierarchy)
        {
            GameObject.FindGameObjectWithTag("DropTrigger").GetComponentInChildren<DropTrigger7>().t5();
        }
        else if (Levels[7].activeInHierarchy)
        {
            GameObject.FindGameObjectWithTag("DropTrigger").GetComponentInChildren<DropTrigger8>().t5();
        }
        else if (Levels[8].activeInHierarchy)
        {
            GameObject.FindGameObjectWithTag("DropTrigger").GetComponentInChildren<DropTrigger9>().t5();
        }
        else if (Levels[9].activeInHierarchy)
        {
            GameObject.FindGameObjectWithTag("DropTrigger").GetComponentInChildren<DropTrigger10>().t5();
        }
    }

    public void OpenUrl(string value) {
        Application.OpenURL(value);
    }
}
