/*
 * Shares a screenshot: the click handler hides the listed buttons and the share button, then a
 * coroutine captures the screen, saves it as a PNG under the persistent data path and, outside the
 * editor, hands it to an Android send intent before showing the buttons again. isProcessing stops
 * a second capture from starting while one runs.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System;
using System.IO;

public class Share : MonoBehaviour
{
    public AudioClip Click;
    private bool isProcessing = false;
    public Image buttonShare;
    public String mensaje;
    public GameObject[] Buttons;
    public Sprite ButtonImage;
    public Sprite ShareButtonImage;
    Color Colour;

    public void ButtonShare()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        // Alpha 0 keeps these buttons out of the capture; ShareScreenshot restores them at its
        // end.
        for (int i = 0; i < Buttons.Length; i++)
        {
            Colour = Buttons[i].GetComponent<Image>().color;
            Colour.a = 0.0f;
            Buttons[i].GetComponent<Image>().color = Colour;

        }
        buttonShare.enabled = false;
        // A press during a running capture still hides the buttons; the running coroutine shows
        // them again when it finishes.
        if (!isProcessing)
            StartCoroutine(ShareScreenshot());
    }

    public IEnumerator ShareScreenshot()
    {
        isProcessing = true;
        // Waiting for the end of the frame lets rendering finish before ReadPixels copies the
        // screen.
        yield return new WaitForEndOfFrame();

        Texture2D screenTexture = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, true);
        screenTexture.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
        screenTexture.Apply();

        byte[] dataToSave = screenTexture.EncodeToPNG();
        Destroy(screenTexture);
        // The name has one-second resolution, so two shares in the same second write the same
        // file.
        string destination = Path.Combine(Application.persistentDataPath, System.DateTime.Now.ToString("yyyy-MM-dd-HHmmss") + ".png");
        File.WriteAllBytes(destination, dataToSave);

        // In the editor the PNG is still written but no intent is sent.
        if (!Application.isEditor)
        {
            AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
            AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
            intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
            AndroidJavaClass uriClass = new AndroidJavaClass("android.net.Uri");
            AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject>("parse", "file://" + destination);
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"), uriObject);
            intentObject.Call<AndroidJavaObject>("setType", "text/plain");
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), "" + mensaje);
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), "SUBJECT");
            // This later setType replaces text/plain, so the intent goes out as image/png.
            intentObject.Call<AndroidJavaObject>("setType", "image/png");
            AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
            currentActivity.Call("startActivity", intentObject);
        }

        isProcessing = false;
        buttonShare.enabled = true;
        for (int i = 0; i < Buttons.Length; i++)
        {
            Colour = Buttons[i].GetComponent<Image>().color;
            Colour.a = 1.0f;
            Buttons[i].GetComponent<Image>().color = Colour;
        }
    }
}
