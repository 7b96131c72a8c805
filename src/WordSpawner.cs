/*
 * Creates one word display per call: SpawnWord instantiates wordPrefab under wordCanvas at the
 * fixed position (0, 6, 0) and returns its WordDisplay, which callers pair with a Word.
 */
using UnityEngine;

public class WordSpawner : MonoBehaviour
{
    public static Word at;
    
    public GameObject wordPrefab;
    public Transform wordCanvas;
    public Vector3 a;
    public WordDisplay SpawnWord()
    {
        //Random position to spawn the word
        Vector3 randomRange = new Vector3(Random.Range(0, 100.0f), 100f);
        Vector3 randomPosition = new Vector3(Random.Range(-8.86f, 8.82f), 5.02f);
        
        Vector3 spawnPosition = new Vector3(0,6);
        // The two-argument Vector3 sets z to 0, and passing wordCanvas as parent puts the display
        // under that canvas.
        GameObject wordObject = Instantiate(wordPrefab, spawnPosition, Quaternion.identity, wordCanvas);
        WordDisplay wordDisplay = wordObject.GetComponent<WordDisplay>();

        return wordDisplay;
    }
}
