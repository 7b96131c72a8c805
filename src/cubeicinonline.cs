/*
 * A script with one public int field and no methods.
 */
using UnityEngine;

public class cubeicinonline : MonoBehaviour {
	public int sayma;
}
