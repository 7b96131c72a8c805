using UnityEngine;

/// <summary>
/// Sends each typed character to the WordManager found by tag "icin". The rotation y of this object
/// picks which side is typing.
/// </summary>
public class wordinputicin : MonoBehaviour {

	public WordDisplay wordxxxx;
	public WordDisplay wordxxxxt;
	public WordManager wordManager;
	public WordManager wordManagervc;
	public WordManager wordManagerc;
	public para cfgh;
	PhotonView photonview;

	void Update () {	//bu karakterleri inputlamaya yarıyor
		//Refrence to the word manager in the scene
		if (gameObject.transform.rotation.y == 0) {
			cfgh.jk = true;
			//Refrence to the word display for the word in the scene
			GameObject wordManagerObject = GameObject.FindGameObjectWithTag ("icin");
			wordManager = wordManagerObject.GetComponent<WordManager>();   //this part lets me connect and get information from the main logic wordmanager script
			// inputString holds every character typed this frame, possibly none, and each is sent
			// in order.
			foreach (var key in Input.inputString) {	//this is how to get an information from the keyboard. Input class represent an input of 1 char
				wordxxxx.yesilicin = false;
				wordManager.TypeLetter (key);
			}
		} else {
			cfgh.jk = false;
			//Refrence to the word display for the word in the scene
			GameObject wordManagerObject = GameObject.FindGameObjectWithTag ("icin");
			wordManager = wordManagerObject.GetComponent<WordManager>();   //this part lets me connect and get information from the main logic wordmanager script
			foreach (var key in Input.inputString) {	//this is how to get an information from the keyboard. Input class represent an input of 1 char
				wordxxxx.yesilicin = true;
				wordManager.TypeLetter (key);
			}
		}
	}
}
