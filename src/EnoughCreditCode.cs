using UnityEngine;

public class EnoughCreditCode : MonoBehaviour {
	public GameObject NotenoughCredit;
	// Use this for initialization
	void Start () {
	
	}
	/// <summary>
	/// Hides the not-enough-credit notice. It is public so a UI button can call it.
	/// </summary>
	public void Close()
	{
		NotenoughCredit.SetActive(false);
	}
	// Update is called once per frame
	void Update () {
	
	}
}
