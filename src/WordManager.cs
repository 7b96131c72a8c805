/*
 * Keeps the list of on-screen words and matches typed letters against them. WordTimer calls
 * AddWord on a schedule, which spawns a display through WordSpawner and pairs it with the text
 * currently shown in the TEXT label. WordInput feeds TypeLetter one char at a time. TypeLetter
 * locks onto one word until it is completed, and Update re-resolves the scene objects every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;
using UnityEngine.Video;

public class WordManager : MonoBehaviour
{
    public VideoPlayer video;
    private double trackStartTime;
    public AudioSource audiosource;
    public odalarigoster keyboard;
    public List<Word> words;
    public InputField mainInputField;
    public openkeyboard openkeyboard;
    public para paraicin;
    public WordSpawner wordSpawner;
    public wordgeneratoronline aaa;

    /// <summary>
    /// Set together with activeWord when a letter first matches a word's next letter, and cleared
    /// when that word is finished; while set, other words ignore input.
    /// </summary>
    private bool hasActiveWord;
    private Word activeWord;
    public Text textgereken;
    public Word word;
    public bool kelimeacik;
    public float k;
    public float c;
    public int ck;
    public int saniyie;
    public int saniyiex;
    public bool ackapa;
    public bool ackapax;
    public int khgj;
    public AudioSource sesicin;

    void Start()
    {
        saniyie = 0;
        c = 0;
        k = 10;
        saniyiex = 0;
        // Start needs a Player(Clone) object to exist; without one, GetComponent is called on null
        // and throws.
        aaa = GameObject.Find("Player(Clone)").GetComponent<wordgeneratoronline>();
        aaa.kelimex(0);
        ck = 0;
        ackapa = true;
        ackapax = true;
    }

    /// <summary>
    /// Lookups repeat every frame so references follow replaced objects; the null-conditional lets
    /// paraicin and aaa become null when no player exists, unlike the camera and TEXT lookups.
    /// </summary>
    public void Update()
    {
        this.sesicin = GameObject.Find("Main Camera").GetComponent<AudioSource>();
        paraicin = GameObject.Find("Player(Clone)")?.GetComponent<para>();
        textgereken = GameObject.Find("TEXT").GetComponent<Text>();
        aaa = GameObject.Find("Player(Clone)")?.GetComponent<wordgeneratoronline>();
    }

    /// <summary>
    /// As a coroutine this runs only when started with StartCoroutine; after half a second it
    /// decrements khgj and calls aaa.gonders(1) and aaa.kelimex(0).
    /// </summary>
    private IEnumerator ara()
    {
        yield return new WaitForSeconds(.5f);
        khgj--;
        aaa.gonders(1);
        aaa.kelimex(0);
    }
    private IEnumerator arax()
    {
        yield return new WaitForSeconds(1.5f);
        ackapax = false;
        aaa.kelimex(0);
    }
    public void AddWord()
    {
        GameObject player = GameObject.Find("Player(Clone)");
        if (player == null)
        {
            return;
        }

        // rotation.y is the quaternion's y component; only when it is zero is aaa asked for a new
        // random word. Either way, the text used comes from the TEXT label below, not from
        // GetRandomWord's return value.
        if (player.transform.rotation.y == 0)
        {
            if (aaa == null)
            {
                return;
            }

            aaa.GetRandomWord();
        }
        textgereken = GameObject.Find("TEXT").GetComponent<Text>();
        

        // A label reading exactly "0" adds nothing; any other text, even empty, becomes a word.
        if (textgereken.text == "0")
        {
            return;
        }


        // The display is instantiated first, then paired with the text and appended, so list order
        // is spawn order.
        word = new Word(textgereken.text, wordSpawner.SpawnWord());
        words.Add(word);
    }
    public void TypeLetter(char letter)
    {
        // Once a word is locked, a wrong letter is ignored rather than switching to another word.
        if (hasActiveWord)
        {
            if (activeWord.GetNextLetter() == letter)
            {
                activeWord.TypeLetter();
            }
        }
        else
        {

            // Scans in spawn order, so when several words share the same next letter the earliest
            // spawned one becomes active; a letter matching none changes nothing.
            foreach (Word word in words)
            {
                if (word.GetNextLetter() == letter)
                {
                    activeWord = word;
                    hasActiveWord = true;
                    word.TypeLetter();
                    break;
                }
            }
        }

        // Checked after both branches so a one-letter word finishes on the same call that selected
        // it.
        if (hasActiveWord && activeWord.WordTyped())
        {
            // GetString returns an empty string for a missing key, so sound plays only when the
            // setting was saved as exactly "on".
            var volumedegeri = PlayerPrefs.GetString("sound");
            if (volumedegeri == "on")
            {
                this.sesicin.Play();
            }
            paraicin.ujx();
            // Clears the on-screen keyboard's text so the next word starts from empty input.
            keyboard.keyboard.text = string.Empty;
            hasActiveWord = false;
            // Removal happens after the foreach has ended, so the list is not modified during
            // enumeration.
            words.Remove(activeWord);
        }
    }

    /// <summary>
    /// Plays from fromSeconds and schedules a stop after the interval length on the DSP clock; for
    /// example, 2 to 5 plays 3 seconds.
    /// </summary>
    void PlaySoundInterval(float fromSeconds, float toSeconds)
    {
        audiosource.time = fromSeconds;
        audiosource.Play();
        audiosource.SetScheduledEndTime(AudioSettings.dspTime + (toSeconds - fromSeconds));
    }
    void Playvideo(float fromSeconds, float toSeconds)
    {
        // += moves playback forward relative to the current time instead of seeking to an absolute
        // position.
        video.time += fromSeconds;
        video.Play();
    }
    }
