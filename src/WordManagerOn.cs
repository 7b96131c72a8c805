/*
 * Variant of WordManager that works on components of its own GameObject. AddWord spawns a display
 * through the Canvas's WordSpawner and labels it with the word returned by aaa.GetRandomWord.
 * TypeLetter matches letters the same way and finishes a word by calling paraicin.ujx, with no
 * sound or keyboard step.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.Video;

public class WordManagerOn : MonoBehaviour
{
    public VideoPlayer video;
    private double trackStartTime;
    public AudioSource audiosource;
    public List<Word> words;
    public InputField mainInputField;
    public openkeyboard openkeyboard;
    public para paraicin;
    public WordSpawner wordSpawner;
    public wordgeneratoronline aaa;

    private bool hasActiveWord;
    private Word activeWord;
    public Word word;
    public bool kelimeacik;
    public float k;
    public float c;
    public int ck;

    void Start()
    {
        c = 0;
        k = 10;
        ck = 0;
    }

    public void Update()
    {
        // Refreshed every frame from this GameObject and the object named Canvas; before the first
        // Update, AddWord relies on whatever was assigned in the Inspector.
        paraicin = gameObject.GetComponent<para>();
        wordSpawner = GameObject.Find("Canvas").GetComponent<WordSpawner>();
        aaa = gameObject.GetComponent<wordgeneratoronline>();
    }
    public void AddWord()
    {

        // The text comes straight from GetRandomWord's return, with no player lookup or label
        // check.
        word = new Word(aaa.GetRandomWord(), wordSpawner.SpawnWord());
        words.Add(word);
    }
    public void TypeLetter(char letter)
    {
        // While a word is locked, only its next letter advances it; other letters are ignored.
        if (hasActiveWord)
        {
            if (activeWord.GetNextLetter() == letter)
            {
                activeWord.TypeLetter();
            }
        }
        else
        {

            // The first match in spawn order becomes active; no match leaves all state unchanged.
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

        // Checked after both branches so a one-letter word completes on the call that selected it.
        if (hasActiveWord && activeWord.WordTyped())
        {

            paraicin.ujx();
            hasActiveWord = false;
            words.Remove(activeWord);
        }
    }

    /// <summary>
    /// Schedules the stop after toSeconds minus fromSeconds on the DSP clock, e.g. 1 to 4 plays 3
    /// seconds.
    /// </summary>
    void PlaySoundInterval(float fromSeconds, float toSeconds)
    {
        audiosource.time = fromSeconds;
        audiosource.Play();
        audiosource.SetScheduledEndTime(AudioSettings.dspTime + (toSeconds - fromSeconds));
    }
    void Playvideo(float fromSeconds, float toSeconds)
    {
        // Adds to the current playback time rather than setting it.
        video.time += fromSeconds;
        video.Play();
    }
}
