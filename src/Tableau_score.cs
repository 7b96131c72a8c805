/*
 * Keeps a list of player score entries (name, kills, deaths, level, team, ID) and shows each entry
 * as a UI row. On the server, CmdAddPlayerToList adds entries, and CmdAddScore, CmdAddDeath,
 * CmdAddLevel and RemovePlayerToList change entries found by ID. Each of these ends in
 * RpcAddPlayerToList, which runs only on the server: it rebuilds the server's rows sorted by
 * kills, calls RpcClearList, then sends each entry through RpcAddPlayerToList2. Clients return
 * early from both of those calls' counterparts, clear their copy, and rebuild it and its rows one
 * entry at a time. Update shows the free-for-all panel or, once a team is chosen, the team panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using UnityEngine.Networking;

public class Tableau_score : NetworkBehaviour
{
    /// <summary>
    /// Set in Awake, so the last instance to wake wins; UniqueID reaches the board through this
    /// field.
    /// </summary>
    public static Tableau_score instance;
    public GameObject ObjForScoreboard;
    public Sprite[] BgPrefabScore;
    /// <summary>
    /// On the server this list is the master copy; on clients it is rebuilt from scratch after each
    /// RpcClearList.
    /// </summary>
    public List<MPPlayer> playersList = new List<MPPlayer>();

    public Transform IndexPositionInstantiateObj;
    public Transform IndexPositionInstantiateTeamRed;
    public Transform IndexPositionInstantiateTeamBlue;
    public Text countPlayers;
    public Text countPlayersTeamRed;
    public Text countPlayersTeamBlue;

    public GameObject ScoreBoardPanel, ScoreBoardPanelTeam;

    public NetworkManager_Custom net;
    // Start is called before the first frame update
    public void Start()
    {
       
        // Keeps the scoreboard and its list alive across scene loads.
        DontDestroyOnLoad(gameObject);
    }
    void Awake()
    { 
        instance = this;
    }

    [Command]
    public void CmdAddPlayerToList(string playerName, int uniqueID, int mort, int lvl, int kill, string tea)
    {
        // Nothing checks for an existing entry with the same ID, so adding the same player twice
        // gives two rows.
        MPPlayer pMP = new MPPlayer();
        pMP.pseudo = playerName;
        pMP.kill = kill;
        pMP.mort = mort;
        pMP.lvl = lvl;
        pMP.team = tea;
        pMP.IDunique = uniqueID;
        playersList.Add(pMP);
        RpcAddPlayerToList();
    }

    // permet d'envoyer a tout le monde le tableau de score mis a jour
    public void RpcAddPlayerToList()
    {
        if (!isServer)
            return;

        // The clear must go out before the per-entry adds, so that clients end up holding exactly
        // the server's list in the server's order.
        RpcClearList();
        // Sorted by kills, highest first; for example kills 3, 5, 1 become 5, 3, 1. ToArray takes
        // a snapshot of the sorted entries.
        foreach (MPPlayer p in playersList.OrderByDescending(p => p.kill).ToArray())
        {
            // Drops the previous row for this entry so that each entry keeps a single row on the
            // server.
            Destroy(p.ObjForScorepanel);            
            RpcAddPlayerToList2(p.pseudo, p.IDunique, p.mort, p.lvl, p.kill, p.team);

            GameObject go = Instantiate(ObjForScoreboard, transform.position, Quaternion.identity);
            p.ObjForScorepanel = go;
            p.ObjForScorepanel.GetComponent<RectTransform>().SetAsLastSibling();
            // The team string picks the parent: "red" and "blue" go to their team lists, and any
            // other value goes to the shared list.
            if (p.team == "red") { go.transform.SetParent(IndexPositionInstantiateTeamRed); }
            else if (p.team == "blue") { go.transform.SetParent(IndexPositionInstantiateTeamBlue); }
            else { go.transform.SetParent(IndexPositionInstantiateObj); }
            // The local player's row is found by name, not ID, and gets sprite 0 with black text;
            // other rows get sprite 1. BgPrefabScore therefore needs at least two sprites.
            if (p.pseudo == GameManager.instance.pseudo)
            {
                go.GetComponent<Image>().sprite = BgPrefabScore[0];
                // The "00" format pads to two digits: 7 shows as "07" and 123 as "123".
                go.GetComponent<GestionPlayerScoreBar>().level.text = "<color=#000000>" + p.lvl.ToString("00") + "</color>";
                go.GetComponent<GestionPlayerScoreBar>().pseudo.text = "<color=#000000>" + p.pseudo + "</color>";
                go.GetComponent<GestionPlayerScoreBar>().kills.text = "<color=#000000>" + p.kill.ToString("00") + "</color>";
                go.GetComponent<GestionPlayerScoreBar>().deats.text = "<color=#000000>" + p.mort.ToString("00") + "</color>";
            }
            else
            {
                go.GetComponent<Image>().sprite = BgPrefabScore[1];
                go.GetComponent<GestionPlayerScoreBar>().level.text = "<color=#FFA500FF>" + p.lvl.ToString("00") + "</color>";
                go.GetComponent<GestionPlayerScoreBar>().pseudo.text = "<color=#ffffff>" + p.pseudo + "</color>";
                go.GetComponent<GestionPlayerScoreBar>().kills.text = "<color=#ffffff>" + p.kill.ToString("00") + "</color>";
                go.GetComponent<GestionPlayerScoreBar>().deats.text = "<color=#ffffff>" + p.mort.ToString("00") + "</color>";
            }
            // SetParent keeps world scale by default, which changes the local scale, so the scale
            // is reset to 1 here.
            go.transform.localScale = new Vector3(1, 1, 1);
            // rankImg is indexed by level, so it needs lvl+1 entries; CmdAddLevel caps level at
            // 11, so 12 entries cover it.
            go.GetComponent<GestionPlayerScoreBar>().rank.sprite = go.GetComponent<GestionPlayerScoreBar>().rankImg[p.lvl];
        }

        int _countRed = 0;
        int _countBlue = 0;

        // In team scenes only "red" and "blue" entries are counted, and any other team is left
        // out; otherwise the total number of entries is shown.
        if (GameManager.instance.TeamScene)
        {
            foreach (MPPlayer mp in playersList)
            {
                if (mp.team == "red")
                {
                    _countRed++;
                }
                else if (mp.team == "blue")
                {
                    _countBlue++;
                }
            }
            countPlayersTeamRed.text = "[<color=#ffa500ff>" + _countRed.ToString("0") + "</color>]";
            countPlayersTeamBlue.text = "[<color=#ffa500ff>" + _countBlue.ToString("0") + "</color>]";
        }
        else
        {
            countPlayers.text = "[<color=#ffa500ff>" + playersList.Count.ToString("0") + "</color>]";
        }
    }
    [ClientRpc]
    public void RpcClearList()
    {
        // The server keeps its own list, so only clients clear theirs here.
        if (isServer)
            return;

        // The row objects are destroyed before the list is emptied, so no rows are left behind
        // without an entry.
        foreach (MPPlayer p in playersList.ToArray())
        {
            Destroy(p.ObjForScorepanel);
        }
        playersList.Clear();
    }
    [ClientRpc]
    public void RpcAddPlayerToList2(string playerName, int uniqueID, int mort, int lvl, int kill, string tea)
    {
        // The server has already built its rows in RpcAddPlayerToList.
        if (isServer)
            return;
        GameObject go = Instantiate(ObjForScoreboard, transform.position, Quaternion.identity);
        MPPlayer pMP = new MPPlayer();
        pMP.pseudo = playerName;
        pMP.kill = kill;
        pMP.mort = mort;
        pMP.lvl = lvl;
        pMP.team = tea;
        pMP.IDunique = uniqueID;
        pMP.ObjForScorepanel = go;
        if (tea == "red") { go.transform.SetParent(IndexPositionInstantiateTeamRed); }
        else if (tea == "blue") { go.transform.SetParent(IndexPositionInstantiateTeamBlue); }
        else { go.transform.SetParent(IndexPositionInstantiateObj); }
        if (playerName == GameManager.instance.pseudo)
        {
            go.GetComponent<Image>().sprite = BgPrefabScore[0];
            go.GetComponent<GestionPlayerScoreBar>().level.text = "<color=#000000>" + lvl.ToString("00") + "</color>";
            go.GetComponent<GestionPlayerScoreBar>().pseudo.text = "<color=#000000>" + playerName + "</color>";
            go.GetComponent<GestionPlayerScoreBar>().kills.text = "<color=#000000>" + kill.ToString("00") + "</color>";
            go.GetComponent<GestionPlayerScoreBar>().deats.text = "<color=#000000>" + mort.ToString("00") + "</color>";
        }
        else
        {
            go.GetComponent<Image>().sprite = BgPrefabScore[1];
            go.GetComponent<GestionPlayerScoreBar>().level.text = "<color=#FFA500FF>" + lvl.ToString("00") + "</color>";
            go.GetComponent<GestionPlayerScoreBar>().pseudo.text = "<color=#ffffff>" + playerName + "</color>";
            go.GetComponent<GestionPlayerScoreBar>().kills.text = "<color=#ffffff>" + kill.ToString("00") + "</color>";
            go.GetComponent<GestionPlayerScoreBar>().deats.text = "<color=#ffffff>" + mort.ToString("00") + "</color>";
        }
        go.transform.localScale = new Vector3(1, 1, 1);
        go.GetComponent<GestionPlayerScoreBar>().rank.sprite = go.GetComponent<GestionPlayerScoreBar>().rankImg[lvl];
        // The entry is added after its row is built, so the counts below include it.
        playersList.Add(pMP);

        // The counts are recomputed on every add, so after the last entry arrives they match the
        // server's.
        int _countRed = 0;
        int _countBlue = 0;

        if (GameManager.instance.TeamScene)
        {
            foreach (MPPlayer mp in playersList)
            {
                if (mp.team == "red")
                {
                    _countRed++;
                }
                else if (mp.team == "blue")
                {
                    _countBlue++;
                }
            }
            countPlayersTeamRed.text = "[<color=#ffa500ff>" + _countRed.ToString("0") + "</color>]";
            countPlayersTeamBlue.text = "[<color=#ffa500ff>" + _countBlue.ToString("0") + "</color>]";
        }
        else
        {
            countPlayers.text = "[<color=#ffa500ff>" + playersList.Count.ToString("0") + "</color>]";
        }

        // Moving each row to the end, in descending kill order, leaves the rows sorted. For
        // example, with kills 5, 3, 1, moving 5, then 3, then 1 to the end gives 5, 3, 1. Entries
        // without a row are skipped.
        foreach (MPPlayer p in playersList.OrderByDescending(p => p.kill).ToArray())
        {
            if (p.ObjForScorepanel != null)
            {
                p.ObjForScorepanel.GetComponent<RectTransform>().SetAsLastSibling();
            }
        }
      
    }

    /// <summary>
    /// Adds one kill to every entry with this ID. If no entry matches, nothing changes, but the
    /// board is still rebroadcast and re-sorted.
    /// </summary>
    public void CmdAddScore(int uniqueID)
    {
        // somme des points kills
        foreach (MPPlayer pMP in playersList.ToArray())
        {
            if (pMP.IDunique == uniqueID)
            {
                pMP.kill += 1;
            }     
        }

        RpcAddPlayerToList();
    }
    /// <summary>
    /// Same as CmdAddScore, but for deaths; the kill order is unchanged, but every client row is
    /// rebuilt.
    /// </summary>
    public void CmdAddDeath(int uniqueID)
    {
        // somme des points mort
        foreach (MPPlayer pMP in playersList.ToArray())
        {
            if (pMP.IDunique == uniqueID)
            {
                pMP.mort += 1;
            }
        }

        RpcAddPlayerToList();
    }
    public void CmdAddLevel(int uniqueID)
    {
        // somme des points lvl pour le prestige
        foreach (MPPlayer pMP in playersList.ToArray())
        {
            if (pMP.IDunique == uniqueID)
            {
                // Level stops at 11: 10 goes to 11, 11 stays 11, and a value above 11 is pulled
                // back to 11.
                if (pMP.lvl < 11) // 11 max de level pour le prestige
                {
                    pMP.lvl += 1;
                }
                else if(pMP.lvl >= 11)
                {
                    pMP.lvl = 11;
                }
            }
        }

        RpcAddPlayerToList();
    }
    /// <summary>
    /// Runs only on the server. It destroys the player's row and removes the entry, then
    /// rebroadcasts so that clients rebuild their lists without it.
    /// </summary>
    public void RemovePlayerToList(int uniqueID)
    {
        if (!isServer)
            return;

        MPPlayer player = null;
        foreach (MPPlayer pMP in playersList.ToArray())
        {
            if (pMP.IDunique == uniqueID)
            {
                player = pMP;
                Destroy(pMP.ObjForScorepanel);
            }
        }
            
        if (player != null)
            playersList.Remove(player);
        // le scoreboard est de nouveau trié.
        RpcAddPlayerToList();
    }
    void Update()
    {

        // Runs every frame. Outside team scenes the shared panel is shown; in team scenes the team
        // panel appears once the team is no longer "no". Neither panel is ever hidden here.
        if(!GameManager.instance.TeamScene)
        {
            if (!ScoreBoardPanel.activeSelf)
            {
                ScoreBoardPanel.SetActive(true);
            }
        }
        else if (!ScoreBoardPanelTeam.activeSelf && GameManager.instance.team != "no")
        {
            ScoreBoardPanelTeam.SetActive(true);
        }
    }
}
/// <summary>
/// Serializable, so the entries in playersList show in the Unity Inspector. Entries cross the
/// network as separate RPC arguments, not as this object.
/// </summary>
[System.Serializable]
public class MPPlayer
{
    public string pseudo;
    /// <summary>
    /// The row is local to each peer and is never sent.
    /// </summary>
    public GameObject ObjForScorepanel;
    public int lvl;
    public int mort;
    public int kill;
    public string team;
    public int IDunique;
}
