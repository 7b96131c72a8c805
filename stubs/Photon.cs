// Stand-in for Photon PUN classic: the client calls the game makes, and an in-process stand-in of
// Photon's server (rooms, lobby, players, custom properties). Callbacks go by name to every active
// script, as PUN's do. RPCs run on the local client only; remote clients are not in this process.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityStandIn;

namespace ExitGames.Client.Photon
{
    /// <summary>Answers null for a missing key.</summary>
    public class Hashtable : Dictionary<object, object>
    {
        public new object this[object key]
        {
            get => TryGetValue(key, out var v) ? v : null;
            set => base[key] = value;
        }
    }
}

namespace Photon
{
    public class MonoBehaviour : UnityEngine.MonoBehaviour
    {
        public PhotonView photonView => GetComponent<PhotonView>();
    }
}

[AttributeUsage(AttributeTargets.Method)]
public class PunRPC : Attribute { }

public enum PhotonTargets { All, Others }

public class PhotonStream { }

public class PhotonMessageInfo { }

public class TypedLobby { }

public class RoomOptions
{
    public byte MaxPlayers;
}

public class RoomInfo
{
    internal readonly List<PhotonPlayer> players = new List<PhotonPlayer>();
    public string Name { get; internal set; }
    public byte MaxPlayers { get; internal set; }
    public int PlayerCount => players.Count;
    public override string ToString() => $"Room '{Name}' {PlayerCount}/{MaxPlayers} players";
}

public class PhotonPlayer
{
    public string NickName = "";
    public ExitGames.Client.Photon.Hashtable CustomProperties { get; } = new ExitGames.Client.Photon.Hashtable();
    internal RoomInfo room;
    internal bool inLobby;
    internal bool leaving;

    /// <summary>Merges the given keys into this player's properties.</summary>
    public void SetCustomProperties(ExitGames.Client.Photon.Hashtable props)
    {
        foreach (var pair in props) CustomProperties[pair.Key] = pair.Value;
    }
}

public class PhotonView : UnityEngine.MonoBehaviour
{
    public PhotonPlayer owner;

    /// <summary>Runs the [PunRPC] method of that name on this object's scripts (here, the local client).</summary>
    public void RPC(string methodName, PhotonTargets target, params object[] parameters)
    {
        if (target == PhotonTargets.Others) return;
        bool found = false;
        foreach (var script in gameObject.GetComponentsInChildren<UnityEngine.MonoBehaviour>())
            foreach (MethodInfo m in script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (m.Name == methodName && m.GetCustomAttribute<PunRPC>() != null)
                {
                    found = true;
                    try
                    {
                        m.Invoke(script, parameters);
                    }
                    catch (TargetInvocationException e)
                    {
                        throw e.InnerException;
                    }
                }
        if (!found) Debug.LogError($"PhotonView on {gameObject.name} has no [PunRPC] method {methodName}");
    }
}

/// <summary>The client API and, behind it, the stand-in server: every connected player and every room.</summary>
public static class PhotonNetwork
{
    static readonly List<PhotonPlayer> connectedPlayers = new List<PhotonPlayer>();
    static readonly List<RoomInfo> rooms = new List<RoomInfo>();
    static readonly List<GameObject> instantiated = new List<GameObject>();

    public static PhotonPlayer player { get; private set; } = new PhotonPlayer();
    public static bool connected => connectedPlayers.Contains(player);
    public static bool insideLobby => player.inLobby;
    public static RoomInfo room => player.room;
    public static int countOfPlayers => connectedPlayers.Count;
    public static PhotonPlayer[] playerList => player.room?.players.ToArray() ?? new PhotonPlayer[0];
    /// <summary>Connected and not on the way back from a room to the master server.</summary>
    static bool ready => connected && !player.leaving;

    internal static void Reset()
    {
        connectedPlayers.Clear();
        rooms.Clear();
        instantiated.Clear();
        player = new PhotonPlayer();
    }

    /// <summary>Connects and, as PUN does by default, joins the lobby.</summary>
    public static bool ConnectUsingSettings(string gameVersion)
    {
        if (connected) return false;
        Connect(player);
        return true;
    }

    public static bool JoinLobby()
    {
        if (!ready || player.room != null) return false;
        player.inLobby = true;
        return true;
    }

    public static RoomInfo[] GetRoomList() => insideLobby ? rooms.ToArray() : new RoomInfo[0];

    public static bool CreateRoom(string roomName, RoomOptions options, TypedLobby lobby)
    {
        if (!ready || player.room != null)
        {
            Debug.LogError("CreateRoom needs a connection and no room");
            return false;
        }
        string error = Create(player, roomName, options?.MaxPlayers ?? 0);
        if (error != null)
        {
            Engine.SendToAll("OnPhotonCreateRoomFailed", new object[] { (short)32766, error });
            return false;
        }
        Engine.SendToAll("OnJoinedRoom");
        return true;
    }

    public static bool JoinRoom(string roomName)
    {
        if (!ready || player.room != null) return false;
        string error = Join(player, rooms.FirstOrDefault(r => r.Name == roomName));
        if (error != null)
        {
            Engine.SendToAll("OnPhotonJoinRoomFailed", new object[] { (short)32758, error });
            return false;
        }
        Engine.SendToAll("OnJoinedRoom");
        return true;
    }

    /// <summary>Joins the first open room with room left, else PUN's random-join failure.</summary>
    public static bool JoinRandomRoom()
    {
        if (!ready || player.room != null)
        {
            Debug.LogError("JoinRandomRoom needs the master server and no room");
            return false;
        }
        if (Join(player, OpenRoom()) != null)
        {
            Engine.SendToAll("OnPhotonRandomJoinFailed", new object[] { (short)32760, "No match found" });
            return false;
        }
        Engine.SendToAll("OnJoinedRoom");
        return true;
    }

    /// <summary>
    /// Leaves the room; as PUN does, the objects this client instantiated there are destroyed, and the
    /// client takes no join until it is back on the master server and in the lobby, a frame later.
    /// </summary>
    public static bool LeaveRoom(bool becomeInactive = true)
    {
        if (player.room == null) return false;
        Leave(player);
        player.inLobby = false;
        player.leaving = true;
        instantiated.ForEach(UnityEngine.Object.Destroy);
        instantiated.Clear();
        Engine.SendToAll("OnLeftRoom");
        return true;
    }

    /// <summary>Loads the prefab from Resources and creates it with a PhotonView owned by the local player.</summary>
    public static GameObject Instantiate(string prefabName, Vector3 position, Quaternion rotation, byte group)
    {
        var prefab = Resources.Load(prefabName) as GameObject;
        if (prefab == null)
        {
            Debug.LogError($"PhotonNetwork.Instantiate: no prefab '{prefabName}' in Resources");
            return null;
        }
        GameObject go = UnityEngine.Object.Instantiate(prefab, position, rotation);
        PhotonView view = go.GetComponent<PhotonView>() ?? go.AddComponent<PhotonView>();
        view.owner = player;
        instantiated.Add(go);
        return go;
    }

    /// <summary>Run by each frame, as PUN's own loop: a client that left a room is back in the lobby.</summary>
    internal static void Service()
    {
        if (!player.leaving) return;
        player.leaving = false;
        player.inLobby = true;
    }

    // The server side, shared by the local client and the other players the host plays.

    static void Connect(PhotonPlayer p)
    {
        p.inLobby = true;
        connectedPlayers.Add(p);
    }

    static RoomInfo OpenRoom() => rooms.FirstOrDefault(r => (r.MaxPlayers == 0 || r.PlayerCount < r.MaxPlayers));

    static string Create(PhotonPlayer p, string name, byte maxPlayers)
    {
        if (string.IsNullOrEmpty(name)) name = Guid.NewGuid().ToString();
        if (rooms.Any(r => r.Name == name)) return "A game with the specified id already exist.";
        var room = new RoomInfo { Name = name, MaxPlayers = maxPlayers };
        rooms.Add(room);
        return Join(p, room);
    }

    static string Join(PhotonPlayer p, RoomInfo room)
    {
        if (room == null) return "Game does not exist";
        if (room.MaxPlayers != 0 && room.PlayerCount >= room.MaxPlayers) return "Game full";
        room.players.Add(p);
        p.room = room;
        p.inLobby = false;
        if (p != player && player.room == room) Engine.SendToAll("OnPhotonPlayerConnected", p);
        return null;
    }

    static void Leave(PhotonPlayer p)
    {
        RoomInfo room = p.room;
        room.players.Remove(p);
        p.room = null;
        p.inLobby = true;
        if (room.PlayerCount == 0) rooms.Remove(room);
        if (p != player && player.room == room) Engine.SendToAll("OnPhotonPlayerDisconnected", p);
    }

    /// <summary>Another player on the stand-in server, played by the host.</summary>
    public static PhotonPlayer Other(string nickName)
    {
        PhotonPlayer p = connectedPlayers.FirstOrDefault(x => x != player && x.NickName == nickName);
        if (p == null)
        {
            p = new PhotonPlayer { NickName = nickName };
            Connect(p);
        }
        return p;
    }

    /// <summary>The other player makes a room (null on success, else the server's error).</summary>
    public static string OtherCreates(string nickName, string roomName, byte maxPlayers) => Create(Other(nickName), roomName, maxPlayers);

    public static string OtherJoins(string nickName, string roomName)
    {
        PhotonPlayer p = Other(nickName);
        return Join(p, roomName == null ? OpenRoom() : rooms.FirstOrDefault(r => r.Name == roomName));
    }

    public static void OtherLeaves(string nickName)
    {
        PhotonPlayer p = Other(nickName);
        if (p.room != null) Leave(p);
    }
}
