/*
 * Copies the counter a into the Text on the object tagged "Score" every frame. It turns on the
 * objects on, yuz and bin when the shown text is exactly "10", "100" or "1000". Start sets a to
 * zero and hides all three.
 */
using UnityEngine;
using UnityEngine.UI;

public class scoreicin : MonoBehaviour
{
    public Text score;
   
    public int a;
    

    


    public AudioSource audiosource;

    public GameObject on;

    public string username;
   

    public GameObject yuz;
    public GameObject bin;
    // Start is called before the first frame update
    void Start()
    {
        a = 0;
        on.SetActive(false);
     
        
        yuz.SetActive(false);
        bin.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up the tagged object every frame, so an object tagged "Score" must exist.
        GameObject score_a = GameObject.FindGameObjectWithTag("Score");

        score = score_a.GetComponent<Text>();



        score.text = a.ToString();
        // These are exact string matches, so each object turns on only when a equals that value;
        // nothing here turns them off again.
        if (score.text == "10")
        {
            on.SetActive(true);
        }

        if (score.text == "100")
        {
            yuz.SetActive(true);
        }

        if (score.text == "1000")
        {
            bin.SetActive(true);
        }

    }

    

   








}
