using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using Photon;

/// <summary>
/// Drives the lobby and match-start UI. Update polls the room every frame and switches the screen
/// to the duel once two players are in.
/// </summary>
public class odalarigoster : Photon.MonoBehaviour {
	public int playerCount;
	public GameObject fd;
	public GameObject player1;
	public GameObject player2;
	public photonmanager ax;
	public Text a;
	public Text b;
	public Text c;
	public int numberPlayers;
	public string[] playerMass = new string[2];
	public Button axxx;
	public GameObject axx;
	public GameObject axxxx;
	public Button axxxxx;
	public Image axxxxxxxx;
	public GameObject axxxxxx;
	public GameObject axxxxxxx;
	public Button axxxxxxxxx;
	public Image axxxxxxxxxx;
	public WordManager wordtimer;
	public GameObject textkapanacak;
	public GameObject score1;
	public GameObject score2;
	public int v;
	public Text pleasewait;
	public Text username;
	public Text usernameshow;
	public Text user1;
	public Text user2;
	public string user1string;
	public string user2string;
	public wordgeneratoronline aaa;
	public Text userxp;
	public Text userxp1;
	public GameObject userxpkutu;
	public GameObject userxpkutu1;
	public int jk;
	public int jkk;
	public Image userkutu;
	public Image userkutu2;
	public GameObject top3;
	public GameObject xp;
	public GameObject profilescore;
	public string s;
	public bool ikiside;
	public Text enabledkontrol;
	public int ss;
	public GameObject menus;
	public Text onlinepeople;
	public GameObject playersonline;
	public TouchScreenKeyboard keyboard;
	public Image usernameınputımage;
	public GameObject usernameplaceholder;
	public Text usenrmaeınputtext;
	public GameObject ınputiicn;
	public GameObject ınputiicn2;	//body area icin

	void Start () {
		// ss lets the one-time match setup in Update run only once; it counts up and is never
		// reset here.
		ss = 0;	//photonda havuza bağlantı sadece bir kez sağlanılabiliyor
	}

	void Update () {

		// Rewritten every frame from the player count across the whole server, not just this room.
		onlinepeople.text = PhotonNetwork.countOfPlayers.ToString () + " Players Online";

		// Match UI turns on only when the room holds exactly two players, so both indices 0 and 1
		// below exist.
		if (PhotonNetwork.playerList.Length == 2) {
			// aaa is filled by the lookup at the end of Update, so setup can run at the earliest
			// on the frame after the Player clone exists.
			if (aaa != null && ss == 0) {
				score1.SetActive (true);
				score2.SetActive (true);
				axxxxxxxxx.enabled = false;
				pleasewait.enabled = false;
				wordtimer.enabled = true;
				user1.enabled = true;
				user2.enabled = true;
				foreach (PhotonPlayer photonPlayer in PhotonNetwork.playerList) {
					// Only the instance whose rotation y is exactly 0 pushes both nicknames to the
					// word generator.
					if (aaa.gameObject.transform.rotation.y == 0) {	//eğer photon player üstünde duruyorsa kelimeleri tasarlayacak yoksa tasarlamayacak
						user1string = PhotonNetwork.playerList [0].NickName;
						user2string = PhotonNetwork.playerList [1].NickName;
						aaa.odaicinx (user1string);
						aaa.odaicinxx (user2string);
					} 
				}
				ss += 1;
			}
			if (PhotonNetwork.playerList.Length == 2) {
				ınputiicn.SetActive (true);
				// Runs every frame while two players are in the room, so the on-screen keyboard is
				// reopened each frame.
				keyboard = TouchScreenKeyboard.Open (string.Empty, TouchScreenKeyboardType.Default);	//othwerwise force focus
				if (keyboard!=null && keyboard.status == TouchScreenKeyboard.Status.Visible) {
					StartCoroutine (keyboardicinienumaretor ());
				}
			}
		} 


		// Unity names copies of the "Player" prefab "Player(Clone)". Find returns only the first
		// match, or null before spawning.
		GameObject playerObject = GameObject.Find ("Player(Clone)");
		if (playerObject != null) {
			aaa = playerObject.GetComponent<wordgeneratoronline> ();
		}

	}
	IEnumerator keyboardicinienumaretor(){
		// A zero-second wait still defers the reopen to a later frame.
		yield return new WaitForSeconds (0);
		keyboard = TouchScreenKeyboard.Open (string.Empty, TouchScreenKeyboardType.Default);	//othwerwise force focus
	}

	/// <summary>
	/// a.text is overwritten for each room, so only the last room listed stays shown. Outside a
	/// lobby nothing changes.
	/// </summary>
	public void fillBrowser(){
		Debug.Log ("Checking for Rooms");
		if (PhotonNetwork.insideLobby) {
			Debug.Log ("Inside a Lobby");
			RoomInfo[] rooms = PhotonNetwork.GetRoomList ();
			foreach (RoomInfo game in rooms) {
				a.text = "Found room: " + game.ToString ();
			}
		}
	}
	/// <summary>
	/// Joins the room whose name equals a.text. Only when no room has that name is the not-exists
	/// message written to b.
	/// </summary>
	public void fillBrowserx(){	//direct join to not full room
		RoomInfo[] rooms = PhotonNetwork.GetRoomList();
		for (int i = 0; i < rooms.Length; i++) {
			if (rooms [i].Name == a.text) {
				// With an empty name nothing happens.
				if (username.text == string.Empty) {
				} else {
					PhotonNetwork.player.NickName = username.text;
					PhotonNetwork.JoinRoom(a.text);
					Debug.Log ("This room exists !");
				}
				b.text = string.Empty;
				break;
			} else {
				b.text = "This room not exists !";
			}
		}
	}

	public virtual void OnPhotonRandomJoinFailed(){
		Debug.Log("OnPhotonRandomJoinFailed() was called by PUN. No random room available, so we create one. Calling: PhotonNetwork.CreateRoom(null, new RoomOptions() {maxPlayers = 4}, null);");
	}




	/// <summary>
	/// Creates a room named from c.text, capped at two players to match the two spawn points.
	/// </summary>
	public void odakur()
	{
			if (username.text == string.Empty) {
			} else {
			PhotonNetwork.player.NickName = username.text;
			PhotonNetwork.CreateRoom (c.text, new RoomOptions () { MaxPlayers = 2 }, null);
			}
	}

	public void rastgelegir()
		{
			if (username.text == string.Empty) {
			} else {
			PhotonNetwork.player.NickName = username.text;
			PhotonNetwork.JoinRandomRoom ();
			}
		}
	/// <summary>
	/// Steps run in this order: leave, return to the lobby, then look for a random room.
	/// </summary>
	public void rastgelegirx()	//yeni kelimelerle baslamasi icin leaveroom ve join controlleri yapıyor
	{
		PhotonNetwork.LeaveRoom (true);	//servers show you as inactive in any room and they could re-send certain events.
		StartCoroutine (rastgelegirxicin ());
	}
	IEnumerator rastgelegirxicin(){
		// The leave ends later: PUN takes the lobby and room joins only once this client is back in the lobby.
		while (!PhotonNetwork.insideLobby) {
			yield return null;
		}
		PhotonNetwork.JoinLobby ();	//logictir aması matchmakingte photon havuzunda olanlarla karsılacsınız, cıkmadan girmek error olusturacaktır
		PhotonNetwork.JoinRandomRoom ();	//This method may get a number of properties for a room as parameter and will return either success or an error code. If it succeeds, it has started to look for a game
	}

	public void OnJoinedRoom()	//method of photonnetworking class:Called when this client successfully entered a room
	{
		Debug.Log("OnJoinedRoom() called by PUN. Now this client is in a room. From here on, your game would be running. For reference, all callbacks are listed in enum: PhotonNetworkingMessage");
		// The count includes this client, so 1 means this client arrived first and takes the
		// player1 spawn point.
		int expectedPlayers = PhotonNetwork.playerList.Length;
		///burda kac oyuncu oldugu olmadıgı kontrol ediliyor

		if (expectedPlayers == 1)	//oyaucu sayısı 1 ise yapılacaklar
        {
			// PhotonNetwork.Instantiate loads the prefab by name from a Resources folder and
			// creates it on every client in the room.
			PhotonNetwork.Instantiate("Player", player1.transform.position, player1.transform.rotation, 0);	//kendi imamanız redlark, tos variable ı photon class ı tararindan olusturluyor, scriptleri PhotonNetwork.Instantiate ile instantiate edecegiz
			axx.SetActive(false);
			usenrmaeınputtext.enabled = false;
			usernameınputımage.enabled = false;
			usernameplaceholder.SetActive (false);
			pleasewait.enabled = true;
			textkapanacak.SetActive(false);
			axxxxxx.SetActive(false);
			axxxx.SetActive(false);
			axxxxx.enabled = false;
			axxxxxxxx.enabled = false;
			axxxxxxx.SetActive(false);
			axxxxxxxxx.enabled = true;
			profilescore.SetActive(false);
			menus.SetActive(false);
			xp.SetActive(false);
			top3.SetActive(false);
			playersonline.SetActive(false);
			// Instantiate gameobject of the prefab named “Player
		}
		else
		{
			// Any other count uses the player2 spawn point. Otherwise the UI changes match the
			// branch above.
			PhotonNetwork.Instantiate("Player", player2.transform.position, player2.transform.rotation, 0);	//kendi imamanız redlark, tos variable ı photon class ı tararindan olusturluyor
			axx.SetActive(false);
			usernameınputımage.enabled = false;
			usenrmaeınputtext.enabled = false;
			usernameplaceholder.SetActive (false);
			textkapanacak.SetActive(false);
			pleasewait.enabled = true;
			axxxxxx.SetActive(false);
			axxxx.SetActive(false);
			axxxxx.enabled = false;
			axxxxxxxx.enabled = false;
			axxxxxxx.SetActive(false);
			axxxxxxxxx.enabled = true;
			profilescore.SetActive(false);
			menus.SetActive(false);
			xp.SetActive(false);
			top3.SetActive(false);
			playersonline.SetActive(false);
		}
	}


	void OnPhotonPlayerConnected(PhotonPlayer newPlayer){
	}
	/// <summary>
	/// Needs aaa already set. The result is written only while enabledkontrol is disabled.
	/// </summary>
	public void OnPhotonPlayerDisconnected(PhotonPlayer player)	//method of photonnetworking, Called when a remote player left the room. This PhotonPlayer is already removed from the playerlist at this time.
	{

		if (enabledkontrol.enabled == false) {	//disable kontrolu
			aaa.kelimeicinkazanmax (1);	//oyun bitiminde kazancı yazan method
		} 	//bu methodu burdan cagırıyorum cunku eger kullanıcı oyun bitimine kadar cıkmazsa oda devam ediyordu
	}

	void OnLeftRoom() {
	}


}
