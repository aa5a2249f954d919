/*
 * A multiplier pickup that, when pressed, sets the static x2oN and x2Selected flags for 3 s and
 * parks out of view. It comes back to a random spot 2 to 9 s later with the "R_tele3" sound.
 * Update performs the move-in once per x2Visable request.
 */
using System.Collections;
using UnityEngine;
 
public class x2multi : MonoBehaviour {
		
	public static bool x2oN;
	private float postionX;
	private float postionY;
	public static bool x2Selected;
	public static bool x2Visable;
	public static bool Resetx2;

	public void pressed() {
        Musicman.PlaySound("mid");
        Debug.Log ("x2ON");
		StartCoroutine ("timer");
		x2Selected = true;
	}
	IEnumerator timer() {
		x2oN = true;
		MoveAway ();
		yield return new WaitForSeconds(3f);
		x2oN = false;
		Debug.Log ("x2OFF");
		StartCoroutine ("returning");
		// Cleared after returning has started, so x2Selected reads true for the same 3 s window as
		// x2oN.
		x2Selected = false;
	}
	IEnumerator returning() {
		// Int Random.Range gives a whole-second wait of 2 to 9 s.
		yield return new WaitForSeconds(Random.Range (2, 10));
		x2Visable = true;
		Musicman.PlaySound("R_tele3");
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
		if (x2Visable == true) {
			MoveIn ();
			x2Visable = false;
		}
		if (Resetx2 == true) {
			MoveAway ();

		}
	}
}
