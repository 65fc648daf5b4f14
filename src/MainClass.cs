using UnityEngine;
using UnityEngine.UI;

public class MainClass : MonoBehaviour {

	public ClockClass[] clocks;
	public int curClock, rndLine, rndDot, score, bestScore;
	public bool entered, cycle, gameStarted, state, star, noAds, adWasShownOnce, audioOff;
	public Text bestScoreText;
	public GameObject tapToPlayObj, menuButtonsObj;
	public Animation noAdsInfo;
	public AudioSource audioComponent;
	public AudioClip[] audios;
	public LeaderboardClass leaderboard;
	public string leaderboardId;

	public GameObject[] lines {
		get { return clocks[curClock].lines; }
	}

	void Start () {
		bestScore = PlayerPrefs.GetInt("bestScore");
		bestScoreText.text = "BEST "+bestScore;
	}

	// The screen's one button: starts a round, or scores while the chosen line is on a dot.
	public void Tap () {
		if(!gameStarted){
			score = 0;
			gameStarted = cycle = state = true;
			tapToPlayObj.SetActive(false);
			menuButtonsObj.SetActive(false);
			rndLine = Random.Range(0, lines.Length);
		}else if(entered){
			score++;
			entered = false;
		}else{
			return;
		}
		// Another dot, so leaving the one just scored doesn't end the round.
		int n = clocks[curClock].dots.Length;
		rndDot = (rndDot+Random.Range(1, n))%n;
	}
}
