/*
 * Signs the local user in on start and reports scores to a leaderboard, ignoring each call's
 * success result.
 */
using UnityEngine;

public class LeaderboardClass : MonoBehaviour
{
    void Start()
    {
        SignIn();
    }

    public void SignIn()
    {
        Social.localUser.Authenticate(success => {
        });
    }

    public void AddScoreToLeaderboard(string leaderboardId, int score)
    {
        Social.ReportScore(score, leaderboardId, success => {
        });
    }
}
