using UnityEngine;

public class Gameover : MonoBehaviour
{
    // Read by the game-over screen: the player has earned the reward of a rewarded video.
    public static bool rewardEarned;

    public static void SetReward()
    {
        rewardEarned = true;
    }
}
