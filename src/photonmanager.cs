using UnityEngine;

/// <summary>
/// Connects to Photon when its scene starts; every lobby call in odalarigoster needs the connection.
/// </summary>
public class photonmanager : Photon.MonoBehaviour {

	void Start () {
		PhotonNetwork.ConnectUsingSettings ("1.0");
	}
}
