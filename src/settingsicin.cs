/*
 * Opens the settings panel from the main menu. settingsicina activates the option objects and
 * hides the play, exit and settings buttons and the title. sesicin's SetOn and SetOff make the
 * opposite toggles on their own references.
 */
using UnityEngine;

public class settingsicin : MonoBehaviour {
	public GameObject exitbutton;
	public GameObject gamevolume;
	public GameObject onbutonu;
	public GameObject offbutonu;
	public GameObject playbutton;
	public GameObject settingsbutton;
	public GameObject wordlangue;
	public GameObject turkish;
	public GameObject english;
	public GameObject easyicin;
	public GameObject normalicin;
	public GameObject zoricin;
	public GameObject zorlukicin;
	public GameObject baslik;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// It takes no arguments, so it can be wired to a UI button's click event; it only toggles
	/// activity and saves nothing.
	/// </summary>
	public void settingsicina (){
		english.SetActive (true);
		turkish.SetActive (true);
		wordlangue.SetActive (true);
		easyicin.SetActive (true);
		normalicin.SetActive(true);
		zoricin.SetActive(true);
		zorlukicin.SetActive(true);
		onbutonu.SetActive (true);
		gamevolume.SetActive (true);
		offbutonu.SetActive (true);
		playbutton.SetActive (false);
		exitbutton.SetActive (false);
		settingsbutton.SetActive (false);
		baslik.SetActive (false);

		}
}
