/*
 * Handles difficulty selection in a menu, using the ay label's text ("easy", "normal" or "zor") as
 * the current choice. Every frame, Update colors the matching label green and the other two red.
 * Each of the three select methods writes its value into ay, sets the colors at once, deactivates
 * the option objects and reactivates playbutton, exitbutton, settingsbutton and baslik.
 */
using UnityEngine;
using UnityEngine.UI;

public class zorlukicinbu : MonoBehaviour
{
    public GameObject exitbutton;
    public GameObject gamevolume;
    public GameObject wordlangue;
    public GameObject onbutonu;
    public GameObject offbutonu;
    public GameObject playbutton;
    public GameObject settingsbutton;
    public GameObject englishicinx;
    public GameObject turkishicinx;
    public GameObject easyicin;
    public GameObject normalicin;
    public GameObject zoricin;
    public GameObject zorlukicin;
    public GameObject baslik;
    public Text easytexticin;
    public Text normaltexticin;
    public Text hardtexticin;
    public Text ay;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Any other ay text leaves the colors unchanged; because this runs every frame, colors set
        // elsewhere on these labels are overwritten while ay holds one of the three values.
        if (ay.text == "normal")
        {
            normaltexticin.color = Color.green;
            easytexticin.color = Color.red;
            hardtexticin.color = Color.red;
        }
        else if(ay.text == "easy")
        {
            easytexticin.color = Color.green;
            normaltexticin.color = Color.red;
            hardtexticin.color = Color.red;
        }
        else if(ay.text == "zor")
        {
            hardtexticin.color = Color.green;
            easytexticin.color = Color.red;
            normaltexticin.color = Color.red;
        }
    }

    /// <summary>
    /// Sets the colors here so they are correct before the next Update. It deactivates ten objects,
    /// including all three difficulty objects, and shows the four main ones.
    /// </summary>
    public void normalsecme()
    {
        normaltexticin.color = Color.green;
        easytexticin.color = Color.red;
        hardtexticin.color = Color.red;
        // ay.text is this class's only record of the choice; nothing in this class saves it to
        // PlayerPrefs.
        ay.text = "normal";
        onbutonu.SetActive(false);
        wordlangue.SetActive(false);
        easyicin.SetActive(false);
        zoricin.SetActive(false);
        zorlukicin.SetActive(false);
        normalicin.SetActive(false);
        gamevolume.SetActive(false);
         englishicinx.SetActive(false);
        turkishicinx.SetActive(false);
        offbutonu.SetActive(false);
        playbutton.SetActive(true);
        exitbutton.SetActive(true);
        settingsbutton.SetActive(true);
        baslik.SetActive(true);
    }


    /// <summary>
    /// Same sequence as normalsecme with "easy"; the three methods differ only in the value and the
    /// green label, so any change to the shown or hidden objects must be made in all three.
    /// </summary>
    public void easysecme()
    {
        easytexticin.color = Color.green;
        normaltexticin.color = Color.red;
        hardtexticin.color = Color.red;
        ay.text = "easy";
        onbutonu.SetActive(false);
        wordlangue.SetActive(false);
        easyicin.SetActive(false);
        zoricin.SetActive(false);
        zorlukicin.SetActive(false);
        normalicin.SetActive(false);
        gamevolume.SetActive(false);
         englishicinx.SetActive(false);
        turkishicinx.SetActive(false);
        offbutonu.SetActive(false);
        playbutton.SetActive(true);
        exitbutton.SetActive(true);
        settingsbutton.SetActive(true);
        baslik.SetActive(true);
    }

    /// <summary>
    /// The hard choice is stored as "zor", the value Update checks for the third label.
    /// </summary>
    public void zorsecme()
    {
        hardtexticin.color = Color.green;
        easytexticin.color = Color.red;
        normaltexticin.color = Color.red;
        ay.text = "zor";
        onbutonu.SetActive(false);
        wordlangue.SetActive(false);
        easyicin.SetActive(false);
        zoricin.SetActive(false);
        zorlukicin.SetActive(false);
        normalicin.SetActive(false);
        gamevolume.SetActive(false);
         englishicinx.SetActive(false);
        turkishicinx.SetActive(false);
        offbutonu.SetActive(false);
        playbutton.SetActive(true);
        exitbutton.SetActive(true);
        settingsbutton.SetActive(true);
        baslik.SetActive(true);
    }
}
