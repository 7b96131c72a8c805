/*
 * Spawns a word through the WordManager on the same GameObject every wordDelay seconds, cutting
 * the delay by 1% per spawn until it reaches 1 or less; for example, 1.5 becomes 1.485.
 */
using UnityEngine;

public class wordtimeron : MonoBehaviour
{
    public WordManager wordManager;
	public float wordDelay = 1.5f;
	private float nextWordTime;

	void Update ()
	{
        wordManager = GetComponent<WordManager>();

        if (Time.time >= nextWordTime)
		{
			wordManager.AddWord();
			nextWordTime = Time.time + wordDelay;
            if (wordDelay > 1)
            {
                wordDelay = wordDelay * .99f;
            }
           
		}
	}
}
