/*
 * Drives word spawning for WordManager and speeds it up as the player scores. Every wordDelay
 * seconds Update calls AddWord. While the delay is above 0.8, it reads the player's para score,
 * choosing score1x or score2x by the player's rotation, and shortens the delay by 1% whenever that
 * score has risen since the previous spawn.
 */
using UnityEngine;

public class WordTimer : MonoBehaviour
{
    public WordManager wordManager;
    public para paraicin;

	public float wordDelay = 1.5f;
	/// <summary>
	/// Starts at 0, so the first Update spawns a word immediately.
	/// </summary>
	private float nextWordTime;
    public int test;
    public int testx;

    void Start ()
    {
        testx = 0;
        test = 0;
    }
    void Update ()
	{
		if(Time.time >= nextWordTime)
		{
			wordManager.AddWord();
			// The next spawn is scheduled before the delay is adjusted, so a shortened delay
			// applies from the following interval.
			nextWordTime = Time.time + wordDelay;
            
            if (wordDelay > .8f)
            {
                GameObject player = GameObject.Find("Player(Clone)");
                if (player == null)
                {
                    // Returning here skips only the speed-up; this tick's word was already added.
                    return;
                }

                if (player.transform.rotation.y == 0)
                {
                    paraicin = player.GetComponent<para>();
                    // testx makes the baseline one-time, so the starting score is not counted as a
                    // rise.
                    if (testx == 0)
                    {
                        test = paraicin.score1x;
                        testx++;
                    }
                    if (paraicin.score1x > test)
                    {
                        // For example, 1.5 becomes 1.485; shrinking stops once the delay is 0.8 or
                        // less, so the last step can land just under 0.8.
                        wordDelay = wordDelay * .99f;
                    }
                    test = paraicin.score1x;

                }
                else
                {
                    paraicin = player.GetComponent<para>();
                    if (testx == 0)
                    {
                        test = paraicin.score2x;
                        testx++;
                    }
                    if (paraicin.score2x > test)
                    {
                        wordDelay = wordDelay * .99f;
                    }
                   
                    test = paraicin.score2x;
                }
            }


        }
	}
}
