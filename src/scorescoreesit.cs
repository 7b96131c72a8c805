using UnityEngine;
using UnityEngine.UI;

public class scorescoreesit : MonoBehaviour {
	public Text acilcak;
	public Text b;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Copied every frame, so acilcak follows b within a frame of any change.
		acilcak.text = b.text;
		
	}
}
