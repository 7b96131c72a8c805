/*
 * Drives the scoreboard scenes through commands on Tableau_score and reads each board back as
 * GestionPlayerScoreBar rows. The assertions fix the rules: rows ordered by kills, highest first,
 * every value wrapped in a colour tag, counts padded to two digits, the local player "ali" in
 * black and everyone else in white. The team scene begins with an empty list and fills separate
 * red and blue parents only after Moi's launch. The last test checks the two scoreicinnn counters
 * and their texts.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScoreboardTests
{
    /// <summary>
    /// Child i becomes element i, so the array follows sibling order, which the tests treat as
    /// board order.
    /// </summary>
    static GestionPlayerScoreBar[] Rows(string parent)
    {
        Transform t = Play.Obj(parent).transform;
        return Enumerable.Range(0, t.childCount).Select(i => t.GetChild(i).GetComponent<GestionPlayerScoreBar>()).ToArray();
    }

    /// <summary>
    /// The names still carry their colour tags.
    /// </summary>
    static string[] Names(string parent) => Rows(parent).Select(r => r.pseudo.text).ToArray();

    [Fact]
    public void TheLocalPlayerArrivesOnTheBoard()
    {
        new Play("scoreboard");
        Assert.Equal(1, GameManager.instance.MyID);
        Assert.Equal(1, UniqueID.instance.IDUni);
        // Starting the scoreboard scene swaps Main Camera for PlayerCamera, while the team scene
        // keeps Main Camera.
        Assert.Null(Play.Obj("Main Camera"));
        Assert.NotNull(Play.Obj("PlayerCamera"));
        Assert.NotNull(Play.Obj("Moi"));

        // Single fails unless the board holds exactly one row.
        var row = Rows("players").Single();
        Assert.Equal("<color=#000000>ali</color>", row.pseudo.text);
        foreach (Text count in new[] { row.level, row.kills, row.deats })
            Assert.Equal("<color=#000000>00</color>", count.text);
        Assert.Equal("background0", row.GetComponent<Image>().sprite.name);
        // Level 0 maps to rankImg[0].
        Assert.Same(row.rankImg[0], row.rank.sprite);
        Assert.Equal("[<color=#ffa500ff>1</color>]", Play.Text("countPlayers"));
    }

    [Fact]
    public void BoardChangesRedrawTheRowsByKills()
    {
        // The fifth number is kills: veli 50 and can 49 rank above ali, who starts with 0.
        var play = new Play("scoreboard").Line(
            "/click Tableau_score CmdAddPlayerToList veli 7 0 10 50 no",
            "/click Tableau_score CmdAddPlayerToList can 8 0 2 49 no");
        // Splitting on '>' and '<' strips the colour tag, leaving the bare name.
        Assert.Equal(new[] { "veli", "can", "ali" }, Names("players").Select(n => n.Split('>')[1].Split('<')[0]));
        var veli = Rows("players")[0];
        Assert.Equal("<color=#ffffff>veli</color>", veli.pseudo.text);
        Assert.Equal("background1", veli.GetComponent<Image>().sprite.name);

        // Two kills take can from 49 to 51, past veli's 50, so can moves to the top and veli drops
        // to row 1.
        play.Line("/click Tableau_score CmdAddScore 8", "/click Tableau_score CmdAddScore 8", "/click Tableau_score CmdAddDeath 7");
        Assert.Equal("<color=#ffffff>can</color>", Names("players")[0]);
        Assert.Equal("<color=#ffffff>51</color>", Rows("players")[0].kills.text);
        Assert.Equal("<color=#ffffff>01</color>", Rows("players")[1].deats.text);

        play.Line("/click Tableau_score CmdAddLevel 7", "/click Tableau_score CmdAddLevel 7");
        // At level 11 the level text turns orange and the rank sprite becomes rankImg[11].
        Assert.Equal("<color=#FFA500FF>11</color>", Rows("players")[1].level.text);
        Assert.Same(Rows("players")[1].rankImg[11], Rows("players")[1].rank.sprite);

        // Removing player 8 leaves veli and ali, and the count text follows.
        play.Line("/click Tableau_score RemovePlayerToList 8");
        Assert.Equal(2, Rows("players").Length);
        Assert.Equal("[<color=#ffa500ff>2</color>]", Play.Text("countPlayers"));
    }

    [Fact]
    public void PanelsAndCountsFollowTheTeamScene()
    {
        new Play("scoreboard");
        Assert.NotNull(Play.Obj("ScoreBoardPanel"));
        Assert.Null(Play.Obj("ScoreBoardPanelTeam"));

        var play = new Play("scoreboardteam");
        Assert.Null(Play.Obj("ScoreBoardPanel"));
        Assert.Empty(Tableau_score.instance.playersList);
        Assert.NotNull(Play.Obj("Main Camera"));

        // The launch adds the local player to the red side, so red reads 1 and blue 0.
        play.Line("/click Moi launch");
        Assert.NotNull(Play.Obj("ScoreBoardPanelTeam"));
        Assert.Equal("<color=#000000>ali</color>", Names("red").Single());
        Assert.Equal("[<color=#ffa500ff>1</color>]", Play.Text("countPlayersTeamRed"));
        Assert.Equal("[<color=#ffa500ff>0</color>]", Play.Text("countPlayersTeamBlue"));
        // The last argument "blue" puts the row under the blue parent and raises that count.
        play.Line("/click Tableau_score CmdAddPlayerToList can 8 0 1 5 blue");
        Assert.Single(Rows("blue"));
        Assert.Equal("[<color=#ffa500ff>1</color>]", Play.Text("countPlayersTeamBlue"));
    }

    [Fact]
    public void ScoreicinnnCommandsRaiseAndShowBothCounters()
    {
        // CmdADD raises d and CmdADDx raises a; each counter is shown as plain number text.
        var play = new Play("Main").Line("/click scorez CmdADD", "/click scorez CmdADD", "/click scorez CmdADDx");
        var counters = Play.Script<scoreicinnn>("scorez");
        Assert.Equal(2, counters.d);
        Assert.Equal(1, counters.a);
        Assert.Equal("2", Play.Text("score1text"));
        Assert.Equal("1", Play.Text("score2text"));
    }
}
