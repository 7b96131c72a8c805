using UnityEngine;
using UnityEngine.UI;

public class secmesarkix : MonoBehaviour {
	public Text degistirilcekasset;
	public Text degistiricilek;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void c(string sarkisimi){
		// Whatever sarkisimi holds, Main is loaded next; the label keeps the chosen name.
		degistirilcekasset.text = sarkisimi;
		Application.LoadLevel ("Main");

	}

}
