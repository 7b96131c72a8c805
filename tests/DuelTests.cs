using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;

public class DuelTests
{
    /// <summary>ali makes room1, veli joins it and the match starts.</summary>
    static Play Duel()
    {
        var play = new Play("Main").Line("ali", "/click oda odakur", "/other join veli");
        // The wait is capped at 30 one-frame steps, so a match that never spawns a word returns a
        // Play without one instead of hanging, and the assertion that follows fails.
        for (int i = 0; i < 30 && Play.Obj("Word(Clone)") == null; i++) play.Line("/frames 1");
        return play;
    }

    static GameObject Player => Play.Obj("Player(Clone)");
    static bool Shown(string name) => Play.Obj(name) != null;
    static bool LogHas(string text) => Engine.Log.Any(l => l.Contains(text));

    [Fact]
    public void EnteringMainConnectsToTheLobbyAndCountsPlayers()
    {
        var play = new Play("Main");
        Assert.True(PhotonNetwork.insideLobby);
        Assert.Equal("1 Players Online", Play.Text("onlinepeople"));
        play.Line("/other create veli");
        Assert.Equal("2 Players Online", Play.Text("onlinepeople"));
    }

    [Fact]
    public void OdakurMakesATwoPlayerRoomFromItsLabelOnlyWithAUserName()
    {
        var play = new Play("Main").Line("/click oda odakur");
        // With no name typed yet, odakur is expected to make no room.
        Assert.Null(PhotonNetwork.room);

        play.Line("ali", "/click oda odakur");
        Assert.Equal("room1", PhotonNetwork.room.Name);
        Assert.Equal(2, PhotonNetwork.room.MaxPlayers);
        Assert.Equal("ali", PhotonNetwork.player.NickName);
    }

    [Fact]
    public void RoomsAreFoundAndJoinedByName()
    {
        var play = new Play("Main").Line("/other create veli r2", "/other create can r3", "ali", "/click oda fillBrowser");
        Assert.StartsWith("Found room: ", Play.Text("roomsearch"));
        Assert.Contains("'r3'", Play.Text("roomsearch"));

        play.Line("/set roomsearch r2", "/click oda fillBrowserx");
        Assert.Equal("r2", PhotonNetwork.room.Name);
        Assert.Equal("", Play.Text("roommessage"));

        play.Line("/set roomsearch r3", "/click oda fillBrowser");
        Assert.Equal("r3", Play.Text("roomsearch"));
    }

    [Fact]
    public void RandomJoinFindsAnOpenRoomOrReportsTheFailure()
    {
        var play = new Play("Main").Line("ali", "/click oda rastgelegir");
        Assert.Null(PhotonNetwork.room);
        Assert.True(LogHas("OnPhotonRandomJoinFailed() was called by PUN"));

        play.Line("/other create veli r2", "/click oda rastgelegir");
        Assert.Equal("r2", PhotonNetwork.room.Name);

        play.Line("/other create can r3", "/other leave veli", "/click oda rastgelegirx");
        Assert.Equal("r3", PhotonNetwork.room.Name);
        Assert.Equal(new[] { "can", "ali" }, PhotonNetwork.playerList.Select(p => p.NickName));
        Assert.Single(Engine.Objects, g => g.name == "Player(Clone)");
    }

    [Fact]
    public void JoiningSpawnsThePlayerAtItsPointAndShowsPleaseWait()
    {
        new Play("Main").Line("ali", "/click oda odakur");
        Assert.Equal(0, Player.transform.rotation.y);
        Assert.True(Play.Script<Text>("pleasewait").enabled);
        Assert.False(Shown("menus") || Shown("axx") || Shown("usernameplaceholder"));

        new Play("Main").Line("/other create veli room1", "ali", "/click oda rastgelegir");
        // A player joining an existing room is expected to spawn turned, so the y part of its
        // rotation is nonzero, while the creator keeps rotation 0.
        Assert.NotEqual(0, Player.transform.rotation.y);
        // Join appends to the room's list, so the creator veli comes before ali.
        Assert.Equal(new[] { "veli", "ali" }, PhotonNetwork.playerList.Select(p => p.NickName));
    }

    [Fact]
    public void TheMatchStartsOnceBothPlayersAreIn()
    {
        var play = new Play("Main").Line("ali", "/click oda odakur", "/frames 5");
        Assert.False(Play.Script<WordManager>("Canvas").enabled);
        Assert.False(Shown("score1") || Shown("input"));

        // The second player arriving fires OnPhotonPlayerConnected, since the local player is in
        // that room, and that is what starts the match.
        play.Line("/other join veli");
        var lobby = Play.Script<odalarigoster>("oda");
        Assert.True(Play.Script<WordManager>("Canvas").enabled);
        Assert.True(Shown("score1") && Shown("score2") && Shown("input"));
        Assert.False(lobby.pleasewait.enabled);
        Assert.Equal("veli", Play.Text("userx"));
        Assert.Equal("ali", Play.Text("userx2"));
        Assert.NotNull(lobby.keyboard);
        play.Line("/frames 5");
        Assert.Equal(1, lobby.ss);
    }

    [Fact]
    public void WordsComeEveryDelayAndTheDelayShrinksWhenTheScoreRises()
    {
        var play = Duel();
        var timer = Play.Script<WordTimer>("Canvas");
        string word = Play.Text("TEXT");
        Assert.Contains(word, Play.List<wordgeneratoronline>("wordListnormal"));
        Assert.Equal(word, Play.Text("Word(Clone)"));
        Assert.Equal(1.5f, timer.wordDelay);

        play.Line(word, "/frames 15");
        // One word typed: the delay goes from 1.5 to 1.5 × 0.99 = 1.485, and 30 more frames with
        // no new score leave it there.
        Assert.Equal(1.5f * .99f, timer.wordDelay, 4);
        play.Line("/frames 30");
        Assert.Equal(1.5f * .99f, timer.wordDelay, 4);

        // From 0.795 a further rise in the score is expected to leave the delay unchanged, so
        // there is a floor there.
        timer.wordDelay = .795f;
        Player.GetComponent<para>().score1x++;
        play.Line("/frames 30");
        Assert.Equal(.795f, timer.wordDelay);
    }

    [Fact]
    public void WordtimeronShrinksTheDelayEverySpawnDownToOneSecond()
    {
        var play = Duel();
        var timer = Play.Script<wordtimeron>("Canvas");
        Assert.False(timer.enabled);
        int words = Play.Script<WordManager>("Canvas").words.Count;
        play.Line("/enable Canvas WordTimer off");
        // Turning WordTimer off adds no word, but enabling wordtimeron spawns one at once and
        // shrinks the delay once, 1.5 to 1.485.
        Assert.Equal(words, Play.Script<WordManager>("Canvas").words.Count);
        play.Line("/enable Canvas wordtimeron on");
        Assert.Equal(words + 1, Play.Script<WordManager>("Canvas").words.Count);
        Assert.Equal(1.5f * .99f, timer.wordDelay, 4);
        play.Line("/frames 600");
        // The delay stops shrinking once it is at most 1, and one 0.99 step from just above 1
        // lands above 0.99, hence the range.
        Assert.True(timer.wordDelay <= 1f && timer.wordDelay > .99f);
    }

    [Fact]
    public void TypingAWordScoresItForPlayerOne()
    {
        var play = Duel();
        var lobby = Play.Script<odalarigoster>("oda");
        string word = Play.Text("TEXT");
        play.Line("#" + word.Substring(0, 1));
        // The first letter alone does not score.
        Assert.Equal("0", Play.Text("score1text"));
        lobby.keyboard.text = "typed";

        play.Line(word.Substring(1));
        Assert.Equal("1", Play.Text("score1text"));
        Assert.Equal(1, PhotonNetwork.player.CustomProperties["Kills"]);
        // A completed word is expected to clear the on-screen keyboard's text and leave the word
        // list.
        Assert.Equal("", lobby.keyboard.text);
        Assert.DoesNotContain(word, Play.Script<WordManager>("Canvas").words.Select(w => w.word));
        // The sound is off unless the menu's SetOn was clicked, as in the next test.
        Assert.Equal(0, Play.Script<AudioSource>("Main Camera").playCount);
    }

    [Fact]
    public void PlayerTwoScoresUnderKillsxAndTheSoundPlaysWhenSetOn()
    {
        var play = new Play("menu").Line("/click sesicin SetOn", "/click secmesarkix c faded");
        play.Line("/other create veli room1", "ali", "/click oda rastgelegir", "/set TEXT cat", "/frames 20");
        play.Line("cat");
        Assert.True(Engine.Prefabs["Word"].GetComponent<WordDisplay>().yesilicin);
        Assert.Equal("1", Play.Text("score2text"));
        Assert.Equal(1, PhotonNetwork.player.CustomProperties["Killsx"]);
        Assert.Equal(1, Play.Script<AudioSource>("Main Camera").playCount);
    }

    [Fact]
    public void AnOpponentLeavingWritesTheWinOnlyWhileEnabledkontrolIsOff()
    {
        Duel().Line("/other leave veli");
        Assert.Equal("1", Play.Text("kelimekazanmatext"));

        var play = Duel();
        Play.Script<odalarigoster>("oda").enabledkontrol.enabled = true;
        play.Line("/other leave veli");
        Assert.Equal("0", Play.Text("kelimekazanmatext"));
    }

    [Fact]
    public void ScoresAndCountersGoThroughTheirRpcs()
    {
        var play = Duel();
        var online = Player.GetComponent<wordgeneratoronline>();
        var score = Player.GetComponent<para>();

        online.SetScore(5);
        online.SetScore(5);
        // SetScore adds to "xp" on every player in the room: 5 + 5 = 10, then SetScorex(3) takes
        // it to 7.
        Assert.All(PhotonNetwork.playerList, p => Assert.Equal(10, p.CustomProperties["xp"]));
        online.SetScorex(3);
        Assert.All(PhotonNetwork.playerList, p => Assert.Equal(7, p.CustomProperties["xp"]));
        PhotonNetwork.player.SetCustomProperties(new ExitGames.Client.Photon.Hashtable { { "xp", 0 } });
        // At 0, SetScorex(3) is expected to leave "xp" at 0, not -3.
        online.SetScorex(3);
        Assert.Equal(0, PhotonNetwork.player.CustomProperties["xp"]);

        online.saymaicin(4);
        online.gonders(2);
        online.kelimex(3);
        var manager = Play.Script<WordManager>("Canvas");
        Assert.Equal(4, Play.Script<cubeicinonline>("Cube").sayma);
        Assert.True(manager.saniyie == 2 && manager.saniyiex == 2 && manager.khgj == 3);
        online.Setwordx(false);
        Assert.False(manager.ackapa);

        score.ujxx();
        score.ujxx();
        Assert.Equal(2, PhotonNetwork.player.CustomProperties["Killsx"]);
        Assert.Equal("2", Play.Text("score2text"));

        score.jk = false;
        score.uj();
        Assert.Equal("1", Play.Text("score2text"));
        Play.Script<scoreicinnn>("scorez").icin = true;
        score.CmdADD(6);
        Assert.Equal("6", Play.Text("score1text"));
        score.CmdADDx(8);
        Assert.Equal("8", Play.Text("score2text"));
        // CmdADDx changes only the second label; score1x keeps the 6 set by CmdADD.
        Assert.Equal(6, score.score1x);
    }

    [Fact]
    public void WordManagerOnAddsAndScoresWordsFromThePlayersGenerator()
    {
        var play = Duel().Line("/enable Canvas WordTimer off", "/click Player(Clone) AddWord");
        var on = Player.GetComponent<WordManagerOn>();
        string word = on.words.Single().word;
        Assert.Equal(word, Play.Text("TEXT"));
        Assert.Contains(Engine.Objects, g => g.name == "Word(Clone)" && g.GetComponent<Text>().text == word);
        play.Line("/click Player(Clone) TypeLetter #");
        // Every letter but the last leaves the word in place; only the last one removes it and
        // scores.
        foreach (char c in word.Substring(0, word.Length - 1)) play.Line("/click Player(Clone) TypeLetter " + c);
        Assert.Single(on.words);
        play.Line("/click Player(Clone) TypeLetter " + word[^1]);
        Assert.Empty(on.words);
        Assert.Equal(1, PhotonNetwork.player.CustomProperties["Kills"]);
        Assert.Equal("1", Play.Text("score1text"));
    }

    [Fact]
    public void ScoreLabelsShowBadgesAndCopies()
    {
        var play = Duel();
        var badges = Play.Script<scoreicin>("scoreicin");
        Assert.False(badges.on.activeSelf || badges.yuz.activeSelf || badges.bin.activeSelf);
        // Each threshold, 10, 100 and 1000, is expected to switch on its own badge after one
        // frame.
        foreach (var (a, shown) in new[] { (10, badges.on), (100, badges.yuz), (1000, badges.bin) })
        {
            badges.a = a;
            play.Line("/frames 1");
            Assert.Equal(a.ToString(), Play.Text("Score"));
            Assert.True(shown.activeSelf);
        }

        Play.Script<Text>("score1text").text = "42";
        play.Line("/frames 1");
        Assert.Equal("42", Play.Text("scorecopy"));

        int opened = TouchScreenKeyboard.openCount;
        Play.Script<openkeyboard>("openkeyboard").d();
        Assert.Equal(opened + 1, TouchScreenKeyboard.openCount);
    }

    [Fact]
    public void WordGeneratorEasyEnglishGoesThroughThePlayersPropertyAndGonder()
    {
        var play = new Play("singleplayer").Line("/set zorlukicin easy");
        var generator = Play.Script<WordGenerator>("WordGenerator");
        string word = generator.GetRandomWord();
        Assert.Contains(word, Play.List<WordGenerator>("wordListeasy"));
        // The generated word is also stored in the local player's "word" custom property.
        Assert.Equal(word, PhotonNetwork.player.CustomProperties["word"]);
    }
}
