/*
 * Subclasses NetworkManager without adding or changing anything.
 */
using UnityEngine.Networking;

public class NetworkManager_Custom : NetworkManager
{
}
