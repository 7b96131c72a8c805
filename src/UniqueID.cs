/*
 * Gives each player object an ID equal to the connectionId of its connection on the server, then
 * registers the local player on the scoreboard. On the server, Start reads the connection and
 * calls Cmdconn, which sets the SyncVar IDUni and sends RpcConn. On clients, the local player
 * stores the ID in GameManager.instance.MyID and, outside team scenes, calls launch. launch
 * switches to the player's camera and sends the name, ID and team through CmdSendBoard, which adds
 * a scoreboard entry with zero kills, deaths and level.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;

public class UniqueID : NetworkBehaviour
{
    public static UniqueID instance;
    /// <summary>
    /// When the server changes this value, the hook copies it into the field on each client.
    /// </summary>
    [SyncVar(hook = "idchange")]
    public int IDUni;
    public GameObject Cam;
    public NetworkIdentity netManager;
    public NetworkConnection clientCo;
    private NetworkClient client;
    public string pseudo;

    public override void OnStartClient()
    {
        if (isLocalPlayer)
        {
            instance = this;
            GetComponent<NetworkIdentity>().AssignClientAuthority(GetComponent<NetworkIdentity>().connectionToClient);
        }
        base.OnStartClient();
    }
    void Start()
    {
        clientCo = netManager.connectionToClient;
        if (isServer)
        {
            Cmdconn(clientCo);
        }
    }
    void Update()
    {
        // Renames only the local player's object, and only while its name differs from "Moi".
        if (isLocalPlayer && this.gameObject.name != "Moi")
        {
            this.gameObject.name = "Moi";
        }
    }

    public void Cmdconn(NetworkConnection conn)
    {
        IDUni = conn.connectionId;
        RpcConn(IDUni);
    }
    [ClientRpc]
    public void RpcConn(int nbr)
    {
        IDUni = nbr;

        if (isLocalPlayer)
        {
            GameManager.instance.MyID = nbr;
            if (!GameManager.instance.TeamScene)
            {
                launch();
            }
           
        }
       
    }
    public void launch()
    {
        if (isLocalPlayer)
        {
            Camera.main.gameObject.SetActive(false);
            Cam.SetActive(true);
            pseudo = GameManager.instance.pseudo;
            CmdSendBoard(pseudo, IDUni, GameManager.instance.team);
        }
    }
    [Command]
    public void CmdSendBoard(string pse, int id, string team)
    {
        // Passes the server's IDUni rather than the id argument, so the entry's ID is the one the
        // server set.
        EnvoiTableau(pse, IDUni, team);
    }

    private void EnvoiTableau(string pse, int id, string team)
    {
        Tableau_score.instance.CmdAddPlayerToList(pse, id, 0, 0, 0, team);
    }
   
    public void idchange(int id)
    {
        IDUni = id;
    }

}
