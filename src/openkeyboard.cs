/*
 * Opens the on-screen touch keyboard when the component starts and again on each call to d,
 * keeping the latest keyboard handle in the public field.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class openkeyboard : MonoBehaviour {
	public TouchScreenKeyboard keyboard;



	void Start () {
		keyboard = TouchScreenKeyboard.Open (string.Empty, TouchScreenKeyboardType.Default);	//othwerwise force focus
	}

	void Update () {

	}
	public void d(){
		keyboard = TouchScreenKeyboard.Open (string.Empty, TouchScreenKeyboardType.Default);	//othwerwise force focus
	}
	/// <summary>
	/// Once started, waits two seconds and then starts itself again, so it repeats every two
	/// seconds.
	/// </summary>
	IEnumerator hkl(){
		yield return new WaitForSeconds (2);
		StartCoroutine (hkl ());
	}
}
