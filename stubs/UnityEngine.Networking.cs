// Stand-in for Unity's UNet (UnityEngine.Networking) in host mode: server and local player in one
// process. [Command] and [ClientRpc] methods run where they are called, as on a host.
using System;
using UnityStandIn;

namespace UnityEngine.Networking
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SyncVarAttribute : Attribute
    {
        public string hook;
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class CommandAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class ClientRpcAttribute : Attribute { }

    public class NetworkConnection
    {
        public int connectionId;
    }

    public class NetworkClient { }

    public class NetworkIdentity : MonoBehaviour
    {
        public NetworkConnection connectionToClient { get; internal set; }
        public bool isLocalPlayer { get; internal set; }
        public bool AssignClientAuthority(NetworkConnection conn) => conn != null;
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        NetworkIdentity identity => GetComponent<NetworkIdentity>();
        public bool isServer => NetworkServer.active;
        public bool isLocalPlayer => identity != null && identity.isLocalPlayer;
        public NetworkConnection connectionToClient => identity?.connectionToClient;
        public virtual void OnStartClient() { }
    }

    public class NetworkManager : MonoBehaviour
    {
        /// <summary>Starts the server with this process as its first client.</summary>
        public NetworkClient StartHost()
        {
            NetworkServer.active = true;
            return new NetworkClient();
        }
    }

    public static class NetworkServer
    {
        public static bool active;

        /// <summary>Makes the object the connection's player; on a host that client is local, and OnStartClient runs now, before Start.</summary>
        public static bool AddPlayerForConnection(NetworkConnection conn, GameObject player, short playerControllerId)
        {
            NetworkIdentity id = player.GetComponent<NetworkIdentity>();
            id.connectionToClient = conn;
            id.isLocalPlayer = true;
            foreach (NetworkBehaviour b in player.GetComponentsInChildren<NetworkBehaviour>())
                Engine.Send(b, "OnStartClient");
            return true;
        }
    }
}
