// Does the engine's part: builds the scene as the Inspector would, sends Start and the trigger messages, taps.
// Each argument is one round's number of taps.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	static void Main (string[] args) {
		MainClass main = new GameObject().AddComponent<MainClass>();
		ClockClass clock = new GameObject().AddComponent<ClockClass>();
		clock.gameObject.AddComponent<Animation>();
		Collider2D line = new GameObject().AddComponent<Collider2D>();
		// With a single line, Tap's Random.Range(0, lines.Length) always gives rndLine 0.
		clock.lines = new GameObject[] { line.gameObject };
		main.clocks = new ClockClass[] { clock };
		main.bestScoreText = main.gameObject.AddComponent<Text>();
		main.noAdsInfo = main.gameObject.AddComponent<Animation>();
		main.audioComponent = main.gameObject.AddComponent<AudioSource>();
		main.audios = new AudioClip[] { new AudioClip(), new AudioClip(), new AudioClip() };
		main.tapToPlayObj = new GameObject();
		main.menuButtonsObj = new GameObject();
		main.leaderboard = main.gameObject.AddComponent<LeaderboardClass>();
		main.leaderboardId = "best";
		// Four dots make Tap move rndDot by Random.Range(1, 4), that is 1 to 3; from 2 it lands on
		// 3, 0 or 1, never on 2 again.
		clock.dots = new DotClass[4];
		for(int i = 0; i < clock.dots.Length; i++){
			GameObject dot = new GameObject();
			dot.AddComponent<Image>();
			clock.dots[i] = dot.AddComponent<DotClass>();
			clock.dots[i].curDot = i;
			clock.dots[i].mainClass = main;
			dot.SendMessage("Start");
		}
		// Runs Start on each component of main's object that declares one, so MainClass loads
		// bestScore and fills bestScoreText.
		main.gameObject.SendMessage("Start");

		foreach(string arg in args){
			int taps = int.Parse(arg);
			main.Tap();
			// Circles the dots 0,1,2,3,0 and so on until something clears main.cycle.
			for(int i = 0; main.cycle; i = (i+1)%clock.dots.Length){
				GameObject dot = clock.dots[i].gameObject;
				dot.SendMessage("OnTriggerEnter2D", line);
				// Tapping between enter and exit is tapping while the line is on the chosen dot;
				// once taps reaches 0 that dot is passed untapped.
				if(i==main.rndDot && taps>0){
					main.Tap();
					taps--;
				}
				dot.SendMessage("OnTriggerExit2D", line);
			}
			Console.WriteLine("score "+main.score+", "+main.bestScoreText.text);
		}
	}
}
