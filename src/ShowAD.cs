/*
 * Fills one ad spot in a scene from the shared static slots of LanteVexADS. On start it hides the
 * container and polls once a second until the download is marked ready. It then shows the
 * container and, for canvas ads, copies the chosen placement's texture, texts and link; the button
 * handler opens that link.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ShowAD : MonoBehaviour {

	public enum placements{MainMenu,Loading,Gameplay,Panels};
	public placements thisAdPlacement;

	public bool isCanvas;
	public GameObject adContainer;
	public GameObject icon_quad;
	public Text heading;
	public Text body;

	string adLinkToOpen;

	IEnumerator Start(){

		// When ADSUNLOCK is 1, nothing runs and the container keeps its scene state.
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			adContainer.SetActive (false);


			// Polls forever if the feed never becomes ready, keeping the container hidden.
			while (!LanteVexADS.adsAreReady) {
				yield return new WaitForSeconds (1);	
			}
			adContainer.SetActive (true);

			// When isCanvas is false, the container is shown but nothing is copied, so
			// adLinkToOpen keeps its default.
			if (isCanvas) {

				switch (thisAdPlacement) {
				
				case placements.MainMenu:
					icon_quad.GetComponent<MeshRenderer> ().material.mainTexture = LanteVexADS.mainMenuAD.ad_Icon;
					heading.text = LanteVexADS.mainMenuAD.ad_heading;
					body.text = LanteVexADS.mainMenuAD.ad_body;
					adLinkToOpen = LanteVexADS.mainMenuAD.ad_link;
					break;
				case placements.Loading:
					icon_quad.GetComponent<MeshRenderer> ().material.mainTexture = LanteVexADS.loadingScreenAD.ad_Icon;
					heading.text = LanteVexADS.loadingScreenAD.ad_heading;
					body.text = LanteVexADS.loadingScreenAD.ad_body;
					adLinkToOpen = LanteVexADS.loadingScreenAD.ad_link;
					break;
				case placements.Gameplay:
					icon_quad.GetComponent<MeshRenderer> ().material.mainTexture = LanteVexADS.gameplayAD.ad_Icon;
					heading.text = LanteVexADS.gameplayAD.ad_heading;
					body.text = LanteVexADS.gameplayAD.ad_body;
					adLinkToOpen = LanteVexADS.gameplayAD.ad_link;
					break;
				case placements.Panels:
					icon_quad.GetComponent<MeshRenderer> ().material.mainTexture = LanteVexADS.panelsAD.ad_Icon;
					heading.text = LanteVexADS.panelsAD.ad_heading;
					body.text = LanteVexADS.panelsAD.ad_body;
					adLinkToOpen = LanteVexADS.panelsAD.ad_link;
					break;

				}

			}
		}
	
	}

	public void ADLinkOpenButton(){
	
		Application.OpenURL (adLinkToOpen);
	
	}

}
