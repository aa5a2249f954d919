/*
 * A bonus object that adds 5 to BlockBehaviour.Counter when pressed, parks out of view, then
 * returns to a random spot after a delay. Update consumes the static flag with one MoveIn and
 * starts vanish, which parks it again 3 s later.
 */
using System.Collections;
using UnityEngine;
 
public class plus5 : MonoBehaviour {
		
	public static bool plus5oN;
	private float postionX;
	private float postionY;
	public static bool plus5Visable;
	public static bool Resetp5;

	public void pressed() {
        Musicman.PlaySound("mid");
        BlockBehaviour.Counter += 5;
		MoveAway ();
		StartCoroutine ("returning");
	}
	IEnumerator returning() {
		// Tested after the +5. Above a Counter of 1000 the wait is 4 to 7 s, otherwise 20 to 29 s,
		// because int Random.Range excludes its maximum.
		if (BlockBehaviour.Counter > 1000) {
			yield return new WaitForSeconds (Random.Range (4, 8));
		} else {
			yield return new WaitForSeconds (Random.Range (20, 30));
		}
		plus5Visable = true;
	}
	void MoveAway(){
		postionX= -194f;
		postionY= -105f;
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
	if (plus5Visable == true) {
			MoveIn ();
			plus5Visable = false;
			StartCoroutine ("vanish");
			}
	if (Resetp5 == true) {
			MoveAway ();
		}
	}
			IEnumerator vanish(){
			yield return new WaitForSeconds(3f);
			plus5Visable = false;
			MoveAway ();
	}
}
