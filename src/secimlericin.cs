using UnityEngine;
using UnityEngine.UI;

public class secimlericin : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}
	/// <summary>
	/// a must name a scene in the build; the current scene is replaced.
	/// </summary>
	public void yuklemesecim(string a){
		Application.LoadLevel (a);

	}
}
