/*
 * Ends rounds through state shared on MainClass, which this dot only reads and writes. Entering
 * the chosen line's trigger sets entered; leaving any collider while this dot is the chosen one
 * and a cycle runs stops the game, records a new best score and shows the menu again.
 */
using UnityEngine;
using UnityEngine.UI;

public class DotClass : MonoBehaviour {

	public MainClass mainClass;
	public Image dotImage;
	public int curPos;
	public int finishPos;

	public int angle;
	public int curDot;

	public bool star;
	public Image starImg;

	void Start () {
		
		dotImage = gameObject.GetComponent<Image>();
		
	}

	/// <summary>
	/// The check on entered means only the first contact counts; entered goes back to false only
	/// when a round ends below.
	/// </summary>
	void OnTriggerEnter2D(Collider2D col) {
		
		if(!mainClass.entered && col.gameObject==mainClass.lines[mainClass.rndLine]){
			mainClass.entered = true;
		}
	}

	void OnTriggerExit2D(Collider2D col) {
			

			if(mainClass.rndDot == curDot && mainClass.cycle){

				mainClass.entered = false;
				mainClass.adWasShownOnce = false;

				if(!mainClass.noAds){
					mainClass.noAdsInfo.gameObject.SetActive(true);
					mainClass.noAdsInfo.Play("noAds");
				}
				
				mainClass.clocks[mainClass.curClock].GetComponent<Animation>().Play("Shake");

				mainClass.cycle = false;
				// The best score only rises, and is saved, shown and reported together.
				if(mainClass.score>mainClass.bestScore){
					mainClass.bestScore = mainClass.score;
					PlayerPrefs.SetInt("bestScore", mainClass.bestScore);
					mainClass.bestScoreText.text = "BEST "+mainClass.bestScore;
					mainClass.leaderboard.AddScoreToLeaderboard(mainClass.leaderboardId, mainClass.bestScore);
				}
						
				if(!mainClass.audioOff){
					mainClass.audioComponent.Stop();
					mainClass.audioComponent.PlayOneShot(mainClass.audios[2]);
				}

				mainClass.star = false;
				mainClass.tapToPlayObj.SetActive(true);
				mainClass.menuButtonsObj.SetActive(true);
				mainClass.gameStarted = false;
				mainClass.state = false;
			}
	}
}
