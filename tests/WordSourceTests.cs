/*
 * Checks which word singleicingenerator and WordGenerator return, depending on the texts in
 * soundicin and zorlukicin. A difficulty name gives a word from the matching list, while a song
 * name gives that song's words in order and then repeats its last one. Expected lists are read
 * from the classes' private static arrays through Play.List.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityStandIn;
using Xunit;

public class WordSourceTests
{
    static string Word(Play play, string source)
    {
        // Only output written after this point belongs to the click; the word is the text after
        // the first "-> " up to the line end, without a trailing '\r'.
        var before = play.Output.ToString().Length;
        play.Line($"/click {source} GetRandomWord");
        string said = play.Output.ToString().Substring(before);
        return said.Substring(said.IndexOf("-> ") + 3).Split('\n')[0].TrimEnd('\r');
    }

    [Fact]
    public void SinglePlayerPicksByLanguageAndDifficulty()
    {
        var play = new Play("menu").Line("/click zorlukayarlama zor");
        Assert.Contains(Word(play, "singleicingenerator"), Play.List<singleicingenerator>("wordListzor"));

        // With soundicin at "ac", easy must come from wordListturkisheasy rather than the list
        // used before.
        play.Line("/set soundicin 1 ac", "/set zorlukicin easy");
        string turkish = Word(play, "singleicingenerator");
        Assert.Contains(turkish, Play.List<singleicingenerator>("wordListturkisheasy"));

        // With "fr" the test expects the previous word to come back again.
        play.Line("/set soundicin 1 fr");
        Assert.Equal(turkish, Word(play, "singleicingenerator"));
    }

    [Fact]
    public void SinglePlayerSongGivesItsWordsInOrderAndStaysOnTheLast()
    {
        var play = new Play("singleplayer").Line("/set soundicin 1 ac", "/set zorlukicin justinbiebersorry");
        var single = Play.Script<singleicingenerator>("singleicingenerator");
        string[] song = Play.List<singleicingenerator>("justinbiebersorry");
        // One call more than the song's length: the extra call repeats the last word, and
        // sayixicin stays at Length - 1.
        string[] got = Enumerable.Range(0, song.Length + 1).Select(_ => single.GetRandomWord()).ToArray();
        Assert.Equal(song, got.Take(song.Length));
        Assert.Equal(song[^1], got[^1]);
        Assert.Equal(song.Length - 1, single.sayixicin);

        // Naming another song after the end still gives the first song's last word.
        play.Line("/set zorlukicin faded");
        Assert.Equal(song[^1], single.GetRandomWord());
    }

    [Fact]
    public void WordGeneratorPicksLocallyByLanguageAndDifficulty()
    {
        var play = new Play("singleplayer").Line("/set zorlukicin zor");
        Assert.Contains(Word(play, "WordGenerator"), Play.List<WordGenerator>("wordListzor"));
        play.Line("/set soundicin 1 ac", "/set zorlukicin normal");
        Assert.Contains(Word(play, "WordGenerator"), Play.List<WordGenerator>("wordListturkishnormal"));
    }

    [Fact]
    public void WordGeneratorPlaysEachSongToItsLastWordUnderEitherLanguage()
    {
        // The songs are tried under both "ax" and "ac".
        foreach (var (language, name) in new[] { ("ax", "shapeofyou"), ("ac", "snakes"), ("ax", "faded") })
        {
            var play = new Play("singleplayer").Line($"/set soundicin 1 {language}", $"/set zorlukicin {name}");
            var generator = Play.Script<WordGenerator>("WordGenerator");
            string[] song = Play.List<WordGenerator>(name);
            string[] got = Enumerable.Range(0, song.Length + 1).Select(_ => generator.GetRandomWord()).ToArray();
            Assert.Equal(song, got.Take(song.Length));
            Assert.Equal(song[^1], got[^1]);
            play.Line("/set zorlukicin faded");
            Assert.Equal(song[^1], generator.GetRandomWord());
            // No log line may contain "exception".
            Assert.DoesNotContain("exception", string.Join("\n", Engine.Log));
        }
    }

    [Fact]
    public void WordGeneratorReturnsToTheMenuWhenTheCounterReadsZeroInSongMode()
    {
        // Setting sayac to 0 returns to the menu only in song mode; after a plain word the scene
        // stays singleplayer.
        var play = new Play("singleplayer").Line("/set zorlukicin faded", "/set sayac 0");
        Assert.Equal("menu", Engine.Scene);

        play = new Play("singleplayer").Line("/click WordGenerator GetRandomWord", "/set sayac 0");
        Assert.Equal("singleplayer", Engine.Scene);
    }
}
