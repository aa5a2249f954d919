/*
 * A bonus object that adds 10 to BlockBehaviour.Counter when pressed, then parks out of view and
 * reappears after a delay. returning sets the static flag. Update then moves the object in and
 * starts vanish, which parks it again after 3 s. returning is started only from pressed.
 */
using System.Collections;
using UnityEngine;
 
public class plus10 : MonoBehaviour {
		
	public static bool plus10oN;
	private float postionX;
	private float postionY;
	public static bool plus10Visable;
	public static bool Resetp10;

	public void pressed() {
        Musicman.PlaySound("mid");
         BlockBehaviour.Counter += 10;
		MoveAway ();
            	StartCoroutine ("returning");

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
	IEnumerator returning() {
		// Checked after the +10, so the press that crosses 1000 already gets the 10 to 14 s wait.
		// Otherwise the wait is 20 to 29 s, because int Random.Range excludes its maximum.
		if (BlockBehaviour.Counter > 1000) {
			yield return new WaitForSeconds (Random.Range (10, 15));
		} else {
			yield return new WaitForSeconds (Random.Range (20, 30));
		}
		plus10Visable = true;
	}
		
	void Update () {
	if (plus10Visable == true) {
			MoveIn ();
			plus10Visable = false;
			StartCoroutine ("vanish");
			}
		if (Resetp10 == true) {
			MoveAway ();
		}
	}
			IEnumerator vanish(){
			yield return new WaitForSeconds(3f);
			plus10Visable = false;
			MoveAway ();
	}
}
