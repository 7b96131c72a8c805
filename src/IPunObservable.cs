/*
 * Callback contract for components whose state goes through a PhotonStream, with message info.
 */
using ExitGames.Client.Photon;
using UnityEngine;

public interface IPunObservable
{
    void OnPhotonSerializeView(PhotonStream stream, PhotonMessageInfo info);
}
