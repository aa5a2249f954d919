/*
 * A multiplier pickup that, when pressed, turns on the static x10oN flag for 3 s and parks at
 * (-194, -41). It then returns to a random spot 10 to 19 s later with the "R_tele4" sound. Other
 * scripts read x10oN and x10Selected. There is no vanish, so once shown the pickup stays until it
 * is pressed or reset.
 */
using System.Collections;
using UnityEngine;
 
public class x10multi : MonoBehaviour {
		
	public static bool x10oN;
	private float postionX;
	private float postionY;
	public static bool x10Selected;
	public static bool x10Visable;
	public static bool Resetx10;

	public void pressed() {
        Musicman.PlaySound("mid");
        Debug.Log ("x10ON");
		// timer runs to its first yield immediately, so x10oN is already true and the object
		// already parked before x10Selected is set.
		StartCoroutine ("timer");
		x10Selected = true;
	}
	IEnumerator timer() {
		x10oN = true;
		MoveAway ();
		yield return new WaitForSeconds(3f);
		x10oN = false;
		Debug.Log ("x10OFF");
		StartCoroutine ("returning");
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
	IEnumerator returning() {
		yield return new WaitForSeconds(Random.Range (10, 20));
		x10Visable = true;
        Musicman.PlaySound("R_tele4");
    }
	void Update () {
		if (x10Visable == true) {
			MoveIn ();
			x10Visable = false;
		}
		if (Resetx10 == true) {
			MoveAway ();

		}
	}
}
