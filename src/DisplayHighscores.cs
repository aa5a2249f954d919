using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits beside highscore and shows its board: the download starts when the scene opens, and each
/// downloaded entry fills one row with its rank, name and score.
/// </summary>
public class DisplayHighscores : MonoBehaviour {

	public Text[] rows = new Text[0];

	void Start () {
		GetComponent<highscore>().DownloadHighscores();
	}

	public void OnHighscoresDownloaded(Highscore[] highscoreList) {
		// Rows past the end of the list are left blank.
		for (int i = 0; i < rows.Length; i ++) {
			rows[i].text = i < highscoreList.Length ? (i + 1) + ". " + highscoreList[i].username + " - " + highscoreList[i].score : "";
		}
	}
}
