/*
 * Button handlers that switch scenes by build index or quit the application. startGameBtn zeroes
 * the shared BlockBehaviour.Counter before loading scene 1, so each run starts from zero.
 * returnMenuBtn and backMenuBtn both load scene 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
 
public class menu : MonoBehaviour {

	public void startGameBtn() {
		BlockBehaviour.Counter = 0;
		SceneManager.LoadScene (1);
	}

	public void returnMenuBtn() {
		SceneManager.LoadScene (0);
	}

	public void scoreGameBtn() {
		SceneManager.LoadScene (2);
	}

	public void creditsBtn() {
		SceneManager.LoadScene (3);
	}

	public void privacyBtn() {
		SceneManager.LoadScene (4);
	}

	public void backMenuBtn() {
		SceneManager.LoadScene (0);
	}
		
	public void exitGameBtn() {
		Application.Quit ();
	}
		
}
