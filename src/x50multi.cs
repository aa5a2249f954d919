/*
 * A multiplier pickup that, when pressed, sets x50oN for 3 s and parks out of view. It reappears
 * at a random spot after 20 to 29 s, announced with the "hali" sound. Other scripts read the
 * static flags. Update moves it in once per x50Visable request.
 */
using System.Collections;
using UnityEngine;
 
public class x50multi : MonoBehaviour {
		
	public static bool x50oN;
	private float postionX;
	private float postionY;
	public static bool x50Selected;
	public static bool x50Visable;
	public static bool Resetx50;

	public void pressed() {
        Musicman.PlaySound("mid");
        Debug.Log ("x50ON");
		StartCoroutine ("timer");
		x50Selected = true;
	}
	IEnumerator timer() {
		x50oN = true;
		MoveAway ();
		yield return new WaitForSeconds(3f);
		x50oN = false;
		Debug.Log ("x50OFF");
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
		yield return new WaitForSeconds(Random.Range (20, 30));
		x50Visable = true;
		Musicman.PlaySound("hali");
	}

	void Update () {
		if (x50Visable == true) {
			MoveIn ();
			x50Visable = false;
		}
		// While Resetx50 is true the object is re-parked every frame, so in the same frame it
		// overrides the MoveIn above.
		if (Resetx50 == true) {
			MoveAway ();

		}
	}
}
