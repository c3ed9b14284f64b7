/*
 * Downloads an XML feed from URL and reads the game version, the more-games link and every
 * ad_placement, then downloads the first four placements' images in turn and fills the four static
 * Ad_Contents slots. The results live in static fields so any scene can read them, and adsAreReady
 * tells waiting ShowAD components that the slots are complete. The static once flag limits the
 * work to the first Start in a session.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using UnityEngine.UI;

public class LanteVexADS : MonoBehaviour
{	
	/// <summary>
	/// Each slot is filled from the feed's placements in document order: index 0 main menu, 1
	/// loading screen, 2 gameplay, 3 panels.
	/// </summary>
	public static Ad_Contents mainMenuAD = new Ad_Contents ();
	public static Ad_Contents loadingScreenAD = new Ad_Contents ();
	public static Ad_Contents gameplayAD = new Ad_Contents ();
	public static Ad_Contents panelsAD = new Ad_Contents ();

	public string URL;

	public static string version_number;
	public static string moreGames_link;
	/// <summary>
	/// Set only after all four images and texts are stored; ShowAD polls it once a second.
	/// </summary>
	public static bool adsAreReady; 
	private string image_url = string.Empty;
	private string heading_text = string.Empty;
	private string body_text = string.Empty;
	private string game_link = string.Empty;

	private Dictionary<string, string> ad;
	private List<Dictionary<string,string>> Ads_Placements = new List<Dictionary<string, string>> ();

	public static bool once;
	// Use this for initialization
	IEnumerator Start ()
	{
		if (!once) {
			WWW xmlData = new WWW (URL);
			Debug.Log ("MINUS1");

			yield return xmlData;

			Debug.Log ("ZEROONE");

			if (xmlData.error != null) {
				Debug.Log ("ERROR");
			} else {
				Debug.Log ("zerosybraonesy chota");
				XmlDocument xmlDoc = new XmlDocument ();
				// With no resolver, LoadXml does not fetch external DTDs or entities that the feed
				// references.
				xmlDoc.XmlResolver = null;
				xmlDoc.LoadXml (xmlData.text);

				XmlNodeList game_version = xmlDoc.GetElementsByTagName ("game_version");
				// If the feed has several game_version elements, the last one's text is kept.
				foreach (XmlNode node in game_version) {
					if (node.Name == "game_version") {
						version_number = node.InnerText;
					}
				}

				XmlNodeList more_games = xmlDoc.GetElementsByTagName ("moregames_link");
				foreach (XmlNode node in more_games) {
					if (node.Name == "moregames_link") {
						moreGames_link = node.InnerText;
					}
				}

				XmlNodeList ads_list = xmlDoc.GetElementsByTagName ("ad_placement");

				// Each placement becomes a dictionary that holds only the four known child names;
				// other children are ignored, and a missing child leaves its key absent.
				foreach (XmlNode node in ads_list) {
					XmlNodeList contents = node.ChildNodes;

					ad = new Dictionary<string, string> ();

					foreach (XmlNode con in contents) {
						if (con.Name == "image_url") {
							ad.Add ("image_url", con.InnerText);
						}

						if (con.Name == "heading_text") {
							ad.Add ("heading_text", con.InnerText);
						}

						if (con.Name == "body_text") {
							ad.Add ("body_text", con.InnerText);
						}

						if (con.Name == "game_link") {
							ad.Add ("game_link", con.InnerText);
						}
					}
					Ads_Placements.Add (ad);
				}

				//Loading All The Data From The Links
				Ads_Placements [0].TryGetValue ("image_url", out image_url);
				WWW ad0image = new WWW (image_url);
				// Waits for each image download before reading its texture, so the four images
				// load one after another.
				yield return ad0image;

				Debug.Log ("TWO");

				mainMenuAD.ad_Icon = ad0image.texture;
				Ads_Placements [0].TryGetValue ("heading_text", out heading_text);
				mainMenuAD.ad_heading = heading_text;
				Ads_Placements [0].TryGetValue ("body_text", out body_text);
				mainMenuAD.ad_body = body_text;
				Ads_Placements [0].TryGetValue ("game_link", out game_link);
				mainMenuAD.ad_link = game_link;

				Ads_Placements [1].TryGetValue ("image_url", out image_url);
				WWW ad1image = new WWW (image_url);
				yield return ad1image;

				Debug.Log ("Three");

				loadingScreenAD.ad_Icon = ad1image.texture;
				Ads_Placements [1].TryGetValue ("heading_text", out heading_text);
				loadingScreenAD.ad_heading = heading_text;
				Ads_Placements [1].TryGetValue ("body_text", out body_text);
				loadingScreenAD.ad_body = body_text;
				Ads_Placements [1].TryGetValue ("game_link", out game_link);
				loadingScreenAD.ad_link = game_link;

				Ads_Placements [2].TryGetValue ("image_url", out image_url);
				WWW ad2image = new WWW (image_url);
				yield return ad2image;

				Debug.Log ("Four");

				gameplayAD.ad_Icon = ad2image.texture;
				Ads_Placements [2].TryGetValue ("heading_text", out heading_text);
				gameplayAD.ad_heading = heading_text;
				Ads_Placements [2].TryGetValue ("body_text", out body_text);
				gameplayAD.ad_body = body_text;
				Ads_Placements [2].TryGetValue ("game_link", out game_link);
				gameplayAD.ad_link = game_link;

				Ads_Placements [3].TryGetValue ("image_url", out image_url);
				WWW ad3image = new WWW (image_url);
				yield return ad3image;

				Debug.Log ("Five");

				panelsAD.ad_Icon = ad3image.texture;
				Ads_Placements [3].TryGetValue ("heading_text", out heading_text);
				panelsAD.ad_heading = heading_text;
				Ads_Placements [3].TryGetValue ("body_text", out body_text);
				panelsAD.ad_body = body_text;
				Ads_Placements [3].TryGetValue ("game_link", out game_link);
				panelsAD.ad_link = game_link;
				Debug.Log ("ADSDDDD");


				adsAreReady = true;

			}
			// Set even after a download error, so later Start calls skip the fetch for the rest of
			// the session.
			once = true;
		}
	}

	/// <summary>
	/// Holds one ad; the strings start empty so readers see empty text until the feed fills them,
	/// while ad_Icon stays null.
	/// </summary>
	public class Ad_Contents{
		public Texture2D ad_Icon;
		public string ad_heading;
		public string ad_body;
		public string ad_link;

		public Ad_Contents(){
			ad_heading = string.Empty;
			ad_body = string.Empty;
			ad_link = string.Empty;
		}
	}

}
