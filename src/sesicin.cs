/*
 * Shows the sound on/off choice in the settings menu and saves it, using the text of a as a flag
 * where "ax" means on. Update recolors the on and off labels from that flag each frame. SetOn and
 * SetOff store the choice in PlayerPrefs under "sound" and swap the settings controls back for the
 * title and main-menu buttons.
 */
using UnityEngine;
using UnityEngine.UI;

public class sesicin : MonoBehaviour {
	public GameObject exitbutton;
	public GameObject gamevolume;
	public GameObject onbutonu;
	public GameObject offbutonu;
	public GameObject playbutton;
	public GameObject settingsbutton;
	public GameObject englishicinx;
	public GameObject turkishicinx;
	public GameObject wordlangue;
	public GameObject easyicin;
	public GameObject normalicin;
	public GameObject zoricin;
	public GameObject zorlukicin;
	public GameObject baslik;
	public Text onicin;
	public Text officin;
	public Text a;
	// Use this for initialization

	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
		// Any text other than "ax" counts as off and is rewritten to "ac", so after one frame the
		// flag holds only these two values.
		if (a.text == "ax") {
			onicin.color = Color.green;
			officin.color = Color.red;
				} else {
			officin.color = Color.green;
			onicin.color = Color.red;
			a.text = "ac";
				}
	
	}
/// <summary>
/// Setting "ax" makes the next Update keep the on colors; the same frame also hides the option
/// objects and reactivates the main buttons.
/// </summary>
public void SetOn(){
		onicin.color = Color.green;
		officin.color = Color.red;
		a.text = "ax";
		PlayerPrefs.SetString ("sound", "on");
		englishicinx.SetActive (false);
		turkishicinx.SetActive (false);
		wordlangue.SetActive (false);
		onbutonu.SetActive (false);
	easyicin.SetActive (false);
	zoricin.SetActive (false);
	zorlukicin.SetActive (false);
	normalicin.SetActive (false);
	gamevolume.SetActive (false);
		offbutonu.SetActive (false);
		playbutton.SetActive (true);
		exitbutton.SetActive (true);
		settingsbutton.SetActive (true);
		baslik.SetActive (true);


	}
	/// <summary>
	/// "ac" matches what Update writes for off, so the off label stays green.
	/// </summary>
	public void SetOff(){
		officin.color = Color.green;
		onicin.color = Color.red;
		a.text = "ac";
		PlayerPrefs.SetString ("sound", "off");
		englishicinx.SetActive (false);
		turkishicinx.SetActive (false);
	easyicin.SetActive (false);
	zoricin.SetActive (false);
	zorlukicin.SetActive (false);
	normalicin.SetActive (false);
		wordlangue.SetActive (false);
		onbutonu.SetActive (false);
		gamevolume.SetActive (false);
		offbutonu.SetActive (false);
		playbutton.SetActive (true);
		exitbutton.SetActive (true);
		settingsbutton.SetActive (true);
	baslik.SetActive (true);


	}

}
