// The scenes, built in code as Unity's scene files would hold them: objects under the names and
// tags the scripts look up, and the fields the inspector would set.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using UnityStandIn;

public static class Scenes
{
    /// <summary>
    /// Application.LoadLevel finds scenes by these keys. "Main" builds the duel, and the two
    /// scoreboard variants differ only in the team flag and team.
    /// </summary>
    public static void Register()
    {
        Engine.Scenes["menu"] = Menu;
        Engine.Scenes["singleplayer"] = SinglePlayer;
        Engine.Scenes["Main"] = Duel;
        Engine.Scenes["scoreboard"] = () => Scoreboard(false, "no");
        Engine.Scenes["scoreboardteam"] = () => Scoreboard(true, "red");
    }

    /// <summary>
    /// The tag is set before activation, and an inactive object starts hidden in the host's first
    /// snapshot.
    /// </summary>
    static GameObject Obj(string name, bool active = true, string tag = null)
    {
        var go = new GameObject(name);
        if (tag != null) go.tag = tag;
        go.SetActive(active);
        return go;
    }

    static Text Label(string name, string text = "", string tag = null, bool active = true)
    {
        Text t = Obj(name, active, tag).AddComponent<Text>();
        t.text = text;
        return t;
    }

    /// <summary>Gives each unset GameObject, Text, Image or Button field a fresh object named after the field.</summary>
    static T Fill<T>(T script) where T : Component
    {
        // Only null public fields get a new object, so explicit assignments must come before Fill,
        // as Duel does for the lobby. An unset field score1 gets a new object named "score1".
        foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (f.GetValue(script) != null) continue;
            // Fields of any other type are left unset.
            if (f.FieldType == typeof(GameObject)) f.SetValue(script, Obj(f.Name));
            else if (f.FieldType == typeof(Text) || f.FieldType == typeof(Image) || f.FieldType == typeof(Button))
                f.SetValue(script, Obj(f.Name).AddComponent(f.FieldType));
        }
        return script;
    }

    /// <summary>Points each GameObject field at the menu object of its name (englishicinx: english).</summary>
    static T Wire<T>(T script, System.Collections.Generic.Dictionary<string, GameObject> menu)
    {
        // Only GameObject fields declared on T itself are wired, and each name without "icinx"
        // must be a menu key, or the dictionary lookup throws.
        foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).Where(f => f.FieldType == typeof(GameObject)))
            f.SetValue(script, menu[f.Name.Replace("icinx", "")]);
        return script;
    }

    /// <summary>The main menu: title, play, settings and exit, and the settings panel (language, difficulty, sound), hidden at first.</summary>
    static void Menu()
    {
        // The first four objects start shown, the settings ones hidden; ToDictionary needs the
        // names to be unique.
        var menu = new[] { "baslik", "playbutton", "exitbutton", "settingsbutton" }.Select(n => Obj(n))
            .Concat(new[] { "english", "turkish", "wordlangue", "onbutonu", "offbutonu", "gamevolume", "easyicin", "normalicin", "zoricin", "zorlukicin" }.Select(n => Obj(n, false)))
            .ToDictionary(g => g.name);

        Wire(Obj("settingsicin").AddComponent<settingsicin>(), menu);
        var ses = Wire(Obj("sesicin").AddComponent<sesicin>(), menu);
        ses.a = Label("soundicin", "ax");
        ses.onicin = Label("ontext", "On");
        ses.officin = Label("offtext", "Off");
        // Under their buttons, the On and Off labels hide with them, and the host prints them as
        // "onbutonu/ontext" and "offbutonu/offtext".
        ses.onicin.transform.SetParent(menu["onbutonu"].transform);
        ses.officin.transform.SetParent(menu["offbutonu"].transform);

        var z = Wire(Obj("zorlukicinbu").AddComponent<zorlukicinbu>(), menu);
        z.ay = Label("zorluk", "normal");
        z.easytexticin = Label("easytext", "easy");
        z.normaltexticin = Label("normaltext", "normal");
        z.hardtexticin = Label("zortext", "zor");
        // Likewise, each difficulty label hides with its button and prints as, for example,
        // "easyicin/easytext".
        z.easytexticin.transform.SetParent(menu["easyicin"].transform);
        z.normaltexticin.transform.SetParent(menu["normalicin"].transform);
        z.hardtexticin.transform.SetParent(menu["zoricin"].transform);

        Obj("zorlukayarlama").AddComponent<zorlukayarlama>();
        Obj("secimlericin").AddComponent<secimlericin>();
        var sarki = Obj("secmesarkix").AddComponent<secmesarkix>();
        sarki.degistirilcekasset = Label("sarki");
        sarki.degistiricilek = Label("sarkiadi");
    }

    /// <summary>Single player: the word sources with the language label ("ax" English, "ac" Turkish) and the difficulty or song label.</summary>
    static void SinglePlayer()
    {
        // Both single-player scripts get the same three Text objects, so a change one makes to a
        // label is what the other reads.
        Text dil = Label("soundicin 1", "ax");
        Text zorluk = Label("zorlukicin", "normal");
        Text sayac = Label("sayac");

        var single = Obj("singleicingenerator").AddComponent<singleicingenerator>();
        single.ax = dil;
        single.zorlukicin = zorluk;
        single.textd = sayac;

        GameObject g = Obj("WordGenerator");
        // The PhotonView is added before WordGenerator, so it is already on the object when that
        // script is added.
        g.AddComponent<PhotonView>();
        var words = g.AddComponent<WordGenerator>();
        words.ax = dil;
        words.zorlukicin = zorluk;
        words.textd = sayac;
    }

    /// <summary>
    /// The lobby and the duel: "oda" connects and finds or makes a room; once two players are in,
    /// the Canvas's word manager starts and the words come. Also registers the Player and word prefabs.
    /// </summary>
    static void Duel()
    {
        Text word = Label("TEXT", "0");
        // These two labels are held by no field; only their names and texts reach the scene.
        Label("zorlukicin", "normal");
        Label("soundicin 1", "ax");
        Text wins = Label("kelimekazanmatext", "0");
        Text user1 = Label("userx"), user2 = Label("userx2");
        // The username labels stay on active objects but are disabled, so the host prints them as
        // off.
        user1.enabled = user2.enabled = false;
        Obj("Cube").AddComponent<cubeicinonline>();
        GameObject cam = Obj("Main Camera", tag: "MainCamera");
        cam.AddComponent<Camera>();
        cam.AddComponent<AudioSource>();
        // The tags give the two score counters and the total score label their own lookup keys.
        Text textb = Label("score1text", "0", "textb"), texta = Label("score2text", "0", "texta");
        Text scoreLabel = Label("Score", "0", "Score");

        GameObject scorez = Obj("scorez", tag: "scorez");
        var counters = scorez.AddComponent<scoreicinnn>();
        counters.b = textb;
        counters.e = texta;
        var badges = Obj("scoreicin").AddComponent<scoreicin>();
        badges.score = scoreLabel;
        // score was set first, so Fill only creates the other badge fields.
        Fill(badges);
        var copy = Obj("scorescoreesit").AddComponent<scorescoreesit>();
        copy.b = textb;
        copy.acilcak = Label("scorecopy");
        var keyboard = Obj("openkeyboard").AddComponent<openkeyboard>();

        // The match input field comes first, so that once it is shown the host types into it.
        GameObject matchInput = Obj("input", false);
        var field = matchInput.AddComponent<InputField>();
        field.textComponent = Label("inputtext");
        // Parented under its field, the match text hides while "input" is hidden.
        field.textComponent.transform.SetParent(matchInput.transform);
        GameObject usernameInput = Obj("username");
        usernameInput.AddComponent<InputField>().textComponent = Label("usernametext");
        usernameInput.GetComponent<InputField>().textComponent.transform.SetParent(usernameInput.transform);
        Image usernameImage = usernameInput.AddComponent<Image>();
        GameObject placeholder = Obj("usernameplaceholder");
        placeholder.transform.SetParent(usernameInput.transform);

        // WordManager starts disabled, so it gets no Start or Update until something enables it.
        GameObject canvas = Obj("Canvas", tag: "icin");
        var manager = canvas.AddComponent<WordManager>();
        manager.enabled = false;
        var timer = canvas.AddComponent<WordTimer>();
        timer.wordManager = manager;
        canvas.AddComponent<wordtimeron>().enabled = false;
        var spawner = canvas.AddComponent<WordSpawner>();
        // Spawned words get the Canvas transform as their parent.
        spawner.wordCanvas = canvas.transform;
        matchInput.AddComponent<WordInput>().wordManager = manager;
        matchInput.GetComponent<WordInput>().mainInputField = field;

        GameObject one = Obj("player1"), two = Obj("player2");
        // Rotated 180 degrees about the vertical axis, player2 faces the opposite way to player1.
        two.transform.rotation = Quaternion.Euler(0, 180, 0);

        GameObject oda = Obj("oda");
        var photon = oda.AddComponent<photonmanager>();
        var lobby = oda.AddComponent<odalarigoster>();
        lobby.ax = photon;
        lobby.player1 = one;
        lobby.player2 = two;
        lobby.wordtimer = manager;
        lobby.a = Label("roomsearch");
        lobby.b = Label("roommessage");
        lobby.c = Label("roomname", "room1");
        // One Text serves as both username fields, the one in the username input.
        lobby.username = lobby.usenrmaeınputtext = usernameInput.GetComponent<InputField>().textComponent;
        lobby.usernameınputımage = usernameImage;
        lobby.usernameplaceholder = placeholder;
        lobby.user1 = user1;
        lobby.user2 = user2;
        lobby.pleasewait = Label("pleasewait", "please wait");
        lobby.pleasewait.enabled = false;
        lobby.onlinepeople = Label("onlinepeople");
        lobby.enabledkontrol = Label("enabledkontrol");
        lobby.enabledkontrol.enabled = false;
        lobby.ınputiicn = matchInput;
        // Fill runs after the explicit fields, so it only creates score1, score2, axxxxxxxxx and
        // any other still-null field, which the next lines then switch off.
        Fill(lobby);
        lobby.score1.SetActive(false);
        lobby.score2.SetActive(false);
        lobby.axxxxxxxxx.enabled = false;

        // The manager's keyboard field holds the lobby script itself.
        manager.keyboard = lobby;
        manager.wordSpawner = spawner;
        manager.mainInputField = field;
        manager.openkeyboard = keyboard;

        GameObject wordPrefab = Obj("Word");
        wordPrefab.AddComponent<WordDisplay>().text = wordPrefab.AddComponent<Text>();
        // MakePrefab takes the word out of the scene, so only spawned copies show up in the host's
        // output.
        spawner.wordPrefab = Engine.MakePrefab("Word", wordPrefab);

        GameObject player = Obj("Player");
        player.AddComponent<PhotonView>();
        player.AddComponent<wordgeneratoronline>();
        player.AddComponent<WordManagerOn>();
        var score = player.AddComponent<para>();
        var typing = player.AddComponent<wordinputicin>();
        // Cloning remaps only references inside the copied tree, so each Player copy keeps
        // pointing at the Word prefab's display.
        typing.cfgh = score;
        typing.wordxxxx = wordPrefab.GetComponent<WordDisplay>();
        // Registered under "Player", the path by which a prefab is found in Engine.Prefabs.
        Engine.MakePrefab("Player", player);
    }

    /// <summary>
    /// Blank("rank", 3) gives sprites named rank0, rank1 and rank2, with no image data.
    /// </summary>
    static Sprite[] Blank(string name, int count) => Enumerable.Range(0, count).Select(i => new Sprite { name = name + i }).ToArray();

    /// <summary>
    /// The UNet scoreboard, run as a host: a GameManager, the board with its row prefab, and the
    /// local player, whose UniqueID sends its name to the board. A team scene waits for launch.
    /// </summary>
    static void Scoreboard(bool teamScene, string team)
    {
        var game = Obj("GameManager").AddComponent<GameManager>();
        game.pseudo = "ali";
        game.TeamScene = teamScene;
        game.team = team;
        Obj("Main Camera", tag: "MainCamera").AddComponent<Camera>();

        GameObject row = Obj("row");
        row.AddComponent<RectTransform>();
        row.AddComponent<Image>();
        var bar = row.AddComponent<GestionPlayerScoreBar>();
        // One child label per public Text field of the row script, named after that field: level,
        // pseudo, kills and deats.
        foreach (FieldInfo f in typeof(GestionPlayerScoreBar).GetFields().Where(f => f.FieldType == typeof(Text)))
        {
            var text = Label(f.Name);
            text.transform.SetParent(row.transform);
            f.SetValue(bar, text);
        }
        bar.rank = Obj("rank").AddComponent<Image>();
        bar.rank.transform.SetParent(row.transform);
        bar.rankImg = Blank("rank", 12);

        GameObject net = Obj("NetworkManager");
        var manager = net.AddComponent<NetworkManager_Custom>();
        GameObject boardObject = Obj("Tableau_score");
        boardObject.AddComponent<NetworkIdentity>();
        var board = boardObject.AddComponent<Tableau_score>();
        board.net = manager;
        // As a prefab, the row and its children leave the scene; the board's copies appear
        // instead.
        board.ObjForScoreboard = Engine.MakePrefab("row", row);
        board.BgPrefabScore = Blank("background", 2);
        board.ScoreBoardPanel = Obj("ScoreBoardPanel", false);
        board.ScoreBoardPanelTeam = Obj("ScoreBoardPanelTeam", false);
        board.IndexPositionInstantiateObj = Obj("players").transform;
        board.IndexPositionInstantiateTeamRed = Obj("red").transform;
        board.IndexPositionInstantiateTeamBlue = Obj("blue").transform;
        // The containers sit under panels that start hidden, so they stay hidden until a panel is
        // shown.
        board.IndexPositionInstantiateObj.SetParent(board.ScoreBoardPanel.transform);
        board.IndexPositionInstantiateTeamRed.SetParent(board.ScoreBoardPanelTeam.transform);
        board.IndexPositionInstantiateTeamBlue.SetParent(board.ScoreBoardPanelTeam.transform);
        board.countPlayers = Label("countPlayers");
        board.countPlayersTeamRed = Label("countPlayersTeamRed");
        board.countPlayersTeamBlue = Label("countPlayersTeamBlue");
        // The host starts before the player is added for a connection.
        manager.StartHost();

        GameObject player = Obj("Player");
        var id = player.AddComponent<NetworkIdentity>();
        var unique = player.AddComponent<UniqueID>();
        unique.netManager = id;
        unique.Cam = Obj("PlayerCamera", false);
        unique.Cam.AddComponent<Camera>();
        unique.Cam.transform.SetParent(player.transform);
        // The player is added with connection id 1 and controller id 0.
        NetworkServer.AddPlayerForConnection(new NetworkConnection { connectionId = 1 }, player, 0);
    }
}
