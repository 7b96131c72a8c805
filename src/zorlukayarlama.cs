using UnityEngine;

public class zorlukayarlama : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
    {

	}

	// Update is called once per frame
	void Update()
    {
        
    }
    /// <summary>
    /// Each button stores its difficulty under "zorluksingle" and saves it before loading the
    /// "singleplayer" scene.
    /// </summary>
    public void easy()
    {
        PlayerPrefs.SetString("zorluksingle", "easy");
        PlayerPrefs.Save();
        Application.LoadLevel("singleplayer");

    }
    public void normal()
    {
        PlayerPrefs.SetString("zorluksingle", "normal");
        PlayerPrefs.Save();
        Application.LoadLevel("singleplayer");
    }
    public void zor()
    {
        PlayerPrefs.SetString("zorluksingle", "zor");
        PlayerPrefs.Save();
        Application.LoadLevel("singleplayer");
    }
}
