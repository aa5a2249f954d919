/*
 * A multiplier pickup that, when pressed, sets the static x3oN and x3Selected flags for 3 s and
 * parks out of view. It returns 2 to 9 s later with the "R_tele4" sound. Update moves it in once
 * per x3Visable request, and the pickup stays until it is pressed or reset.
 */
using System.Collections;
using UnityEngine;
 
public class x3multii : MonoBehaviour {
		
	public static bool x3oN;
	private float postionX;
	private float postionY;
	public static bool x3Selected;
	public static bool x3Visable;
	public static bool Resetx3;

	public void pressed() {
        Musicman.PlaySound("mid");
        Debug.Log ("x3ON");
		// timer runs up to its yield at once, so x3oN is true and the object is parked before
		// x3Selected is set.
		StartCoroutine ("timer");
		x3Selected = true;
	}
	IEnumerator timer() {
		x3oN = true;
		MoveAway ();
		yield return new WaitForSeconds(3f);
		x3oN = false;
		Debug.Log ("x3OFF");
		StartCoroutine ("returning");
		x3Selected = false;
	}
	IEnumerator returning() {
		yield return new WaitForSeconds(Random.Range (2, 10));
		x3Visable = true;
        Musicman.PlaySound("R_tele4");
    }
	void MoveAway(){
		postionX= -194f;
		postionY= -41f;
		Vector2 position = new Vector2(postionX,postionY);
		gameObject.transform.position = position;
	}
	void MoveIn(){
		postionX =Random.Range(-2.25f, 2.32f);
		postionY =Random.Range(4f, -4.17f);
		Vector2 position = new Vector2(postionX,postionY);
		gameObject.transform.position = position;
	}
	void Update () {
		if (x3Visable == true) {
			MoveIn ();
			x3Visable = false;
		}
		if (Resetx3 == true) {
			MoveAway ();

		}
	}
}
