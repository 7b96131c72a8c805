using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds both players' scores. Changes go through player custom properties and an RPC to all
/// clients.
/// </summary>
public class para : Photon.MonoBehaviour
{
	public int score1x;
	public int score2x;
	public GameObject aaax;
	public GameObject assignAuthorityObj;
	public int birincikisi;
	public int ikincikisi;
	public string ikincikisix;
	public string cx;
	public int axxc;
	public int dxxc;
	public Text b;
	public Text e;
	public bool jk;
	public bool a;
	public Canvas canvas1;
	public scoreicinnn hhhhh;
	PhotonView photonview;
	public static GameObject ax;

	void Update () {
		// Looked up every frame. hhhhh keeps its last value when no "scorez" object exists.
		GameObject scoreObject = GameObject.FindGameObjectWithTag("scorez");
		if (scoreObject != null)
		{
			hhhhh = scoreObject.GetComponent<scoreicinnn>();
		}
		// Static, so it points at whichever para instance ran Update last.
		ax = gameObject;
	}

	public void uj(){
		// jk comes from wordinputicin and tells CmdAdjustScore which side scored.
		if (jk==true) {
			hhhhh.icin = true;
			hhhhh.CmdAdjustScore ();
		} else {
			hhhhh.icin = false;
			hhhhh.CmdAdjustScore ();
		}
	}

	void Start(){
		a = false;
	}

	public void ujx(){
		// Rotation y of 0 counts in dxxc under "Kills" and shows it in "textb". Any other rotation
		// counts in axxc under "Killsx" and shows it in "texta".
		if (gameObject.transform.rotation.y == 0) {	//degerler bug olasılıgından dolayı buna eşit değiştirildi
			dxxc+=1;
			ExitGames.Client.Photon.Hashtable myCustomProperties = new ExitGames.Client.Photon.Hashtable () { { "Kills", dxxc }	//burada degerler 1 artıyor. Kills degerinde
			};
			PhotonNetwork.player.SetCustomProperties (myCustomProperties);	//photon networkten bu hashtable readini cıkardık ki ve bunu böyle tabulasterde gosterecegiz. 
			// The value sent is read back from the local player's properties, so the key must be
			// there when the RPC is sent.
			photonView.RPC ("RpcMaj", PhotonTargets.All, PhotonNetwork.player.CustomProperties ["Kills"]);	//udpate yapıyor rastgele harflerin random kelimelerin sayısını update yapıyor
		} else {
			axxc+=1;
			ExitGames.Client.Photon.Hashtable myCustomProperties = new ExitGames.Client.Photon.Hashtable () { { "Killsx", axxc }
			};
			PhotonNetwork.player.SetCustomProperties (myCustomProperties);
			photonView.RPC ("RpcMajx", PhotonTargets.All, PhotonNetwork.player.CustomProperties ["Killsx"]);
		}
	}
	public void ujxx(){	//nedense bunun adı +x olmalı
		axxc+=1;
		ExitGames.Client.Photon.Hashtable myCustomProperties = new ExitGames.Client.Photon.Hashtable () { { "Killsx", axxc }	//burada degerler 1 artıyor. Killsx degerinde
		};
		PhotonNetwork.player.SetCustomProperties (myCustomProperties);	//photon networkten bu hashtable readini cıkardık ki ve bunu böyle tabulasterde gosterecegiz. 
		photonView.RPC ("RpcMajx", PhotonTargets.All, PhotonNetwork.player.CustomProperties ["Killsx"]);	//udpate yapıyor rastgele harflerin random kelimelerin sayısını update yapıyor
	}

	/// <summary>
	/// These call the RPC methods directly, so only this client updates, and RpcMaj runs twice with
	/// the same value.
	/// </summary>
	public void CmdADD(int f){
		RpcMaj (f);
		CmdCallRpcTest (f);
	}
	void CmdCallRpcTest(int fg){
		RpcMaj (fg);
	}
	void CmdCallRpcTestx(int hg){
		RpcMajx (hg);
	}
	public void CmdADDx(int h){
		RpcMajx (h);
		CmdCallRpcTestx (h);
	}
	/// <summary>
	/// photonView.RPC finds this method by its name string, which must match exactly, and PunRPC
	/// must be present.
	/// </summary>
	[PunRPC]	//her zaman gelecek clientler
	public void RpcMaj(int score){
		// Found by tag so each client updates its own scene text, whichever player object gets the
		// RPC.
		GameObject textObject = GameObject.FindGameObjectWithTag("textb");	//ayrı client üzerinde aynı textleri update etmek icin findgameobjectwithtag ile buluyor
		///asagıdaki scoreler icinde, score tagı ile scripti buluyor
		b = textObject.GetComponent<Text>();	//bunu photonda playerlerde var

		b.text = score.ToString ();	//score 1 deg	
		score1x = score;	//score1x chat script deki assgningauthority methodu icin
	}
	[PunRPC]	//her zaman gelecek clientler
	public void RpcMajx(int scorex){
		GameObject textObject = GameObject.FindGameObjectWithTag("texta");	//rpc numaralandırılmıs model methodların a ve b olarak numaralandırılması gerekiyor
		e = textObject.GetComponent<Text>();

		e.text = scorex.ToString ();
		score2x = scorex;	//score2x chat script deki assgningauthority methodu icin
	}


}
