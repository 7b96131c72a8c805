/*
 * Keeps two networked scores, a and d, and shows them in the UI Text objects tagged "texta" and
 * "textb". CmdAdjustScore uses icin to choose a server command that raises one score. New values
 * reach clients through the SyncVar hook and a ClientRpc. The local player also redraws both texts
 * every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

public class scoreicinnn : NetworkBehaviour {
	/// <summary>
	/// With a hook set, clients run UpdateScore on each new value, and the hook itself must
	/// store it.
	/// </summary>
	[SyncVar(hook = "UpdateScore")]
	public int a;
	[SyncVar(hook = "UpdateScorex")]
public int d;
	public bool icin;
	public bool icinx;
	public Text b;
	public int zz;
	public int xx;
	public Text e;
	void Start () {
		a = 0;
		d = 0;
		zz = 0;
		xx = 0;

	}
	void UpdateScore (int score){
		a = score;
		e.text = a.ToString();
	}

	void UpdateScorex (int scorex){
		d = scorex;
		b.text = d.ToString();
	}
	/// <summary>
	/// This runs locally, not as a Command. When icin is true it counts into xx and raises d; when
	/// false it counts into zz and raises a.
	/// </summary>
	public void CmdAdjustScore(){
		if (icin) {
						xx += 1;
						CmdADD ();
		}
		if (!icin) {
			zz+=1;
			CmdADDx ();
		}

	}
	void Update () {

		if (!isLocalPlayer){
			return;
		}

		// The lookup repeats every frame, so a tagged object must exist in the scene. If it is
		// missing, k is null and GetComponent throws.
		GameObject k = GameObject.FindGameObjectWithTag ("textb");
		b = k.GetComponent<Text> ();
		e = GameObject.FindGameObjectWithTag ("texta").GetComponent<Text> ();

		b.text = d.ToString();
		e.text = a.ToString ();

			}
	public void c(){

		
	}
	public void f(){
	
	}

	[Command]
	public void CmdADD(){
		d += 1;
		RpcMaj(d);
}
	[Command]
	public void CmdADDx(){
		a += 1;
		RpcMajx(a);
		}

	[ClientRpc]
	public void RpcMaj(int score){
		GameObject k = GameObject.FindGameObjectWithTag ("textb");
		b = k.GetComponent<Text> ();
		b.text = score.ToString();
	}
	[ClientRpc]
	public void RpcMajx(int scorex){
		GameObject k = GameObject.FindGameObjectWithTag("texta");
		e = k.GetComponent<Text>();
		e.text = scorex.ToString();
	}
}
