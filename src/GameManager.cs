/*
 * Holds public settings fields and, in Awake, publishes itself as the static instance.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public string pseudo;
    public bool TeamScene;
    public string team;
    public int MyID;

    void Awake()
    {
        instance = this;
    }
}
