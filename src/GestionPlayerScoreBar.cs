using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One row of Tableau_score: the texts it writes and the rank image picked from rankImg by level.
/// </summary>
public class GestionPlayerScoreBar : MonoBehaviour
{
    public Text level;
    public Text pseudo;
    public Text kills;
    public Text deats;
    public Image rank;
    public Sprite[] rankImg;
}
