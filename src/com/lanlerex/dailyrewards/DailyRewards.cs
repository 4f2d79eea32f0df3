/*
 * Tracks a repeating cycle of daily ruby rewards. The last claimed day and its time are kept in
 * PlayerPrefs. CheckRewards works out which day can be claimed now, and ClaimPrize pays that day
 * through Config.addRuby and notifies listeners.
 */
namespace com.lanlerex.dailyrewards
{
  using UnityEngine;

  using System;
  using System.Collections.Generic;

  public class DailyRewards : MonoBehaviour
  {
    public static DailyRewards instance = null;

    public List<int> rewards;
    public int availableReward;
    public int lastReward;
    public DateTime lastRewardTime;
    /// <summary>
    /// Starts at the device clock in Awake and then advances by unscaled frame time, so pausing or
    /// changing the time scale does not slow it. Every 24-hour check compares against it.
    /// </summary>
    public DateTime timer;

    public delegate void OnClaimPrize(int day);
    public OnClaimPrize onClaimPrize;
    public delegate void OnPrizeAlreadyClaimed(int day);
    public OnPrizeAlreadyClaimed onPrizeAlreadyClaimed;

    private const string LAST_REWARD = "daily_last_reward";
    private const string LAST_REWARD_TIME = "daily_last_reward_time";

    void Awake()
    {
      if (instance == null)
      {
        instance = this;
      }
      else if (instance != this)
      {
        Destroy(gameObject);
      }

      timer = DateTime.Now;
      lastReward = PlayerPrefs.GetInt(LAST_REWARD, 0);
      if (PlayerPrefs.HasKey(LAST_REWARD_TIME))
      {
        // The claim time is kept as DateTime ticks in a string, since PlayerPrefs stores only
        // ints, floats and strings.
        lastRewardTime = new DateTime(long.Parse(PlayerPrefs.GetString(LAST_REWARD_TIME)));
      }
    }

    void Update()
    {
      timer = timer.AddSeconds(Time.unscaledDeltaTime);
    }

    public void CheckRewards()
    {
      // When nothing has been claimed yet, day 1 is available at once, whatever the time.
      if (lastReward == 0)
      {
        availableReward = 1;
      }
      else if ((timer - lastRewardTime).TotalHours >= 24)
      {
        // After the last day the cycle starts again from day 1.
        availableReward = lastReward + 1;
        // Example: with 7 rewards and day 7 claimed more than 24 hours ago, 8 exceeds the count
        // and wraps to 1.
        if (availableReward > rewards.Count)
        {
          availableReward = 1;
        }
      }
      else
      {
        availableReward = 0;
      }
    }

    public void ClaimPrize(int day)
    {
      // Only the day CheckRewards made available pays out, and 0 never does, so a claim needs a
      // CheckRewards first. Any other day goes to onPrizeAlreadyClaimed.
      if (day != 0 && day == availableReward)
      {
        Config.addRuby(rewards[day - 1]);
        lastReward = day;
        lastRewardTime = timer;
        PlayerPrefs.SetInt(LAST_REWARD, lastReward);
        PlayerPrefs.SetString(LAST_REWARD_TIME, lastRewardTime.Ticks.ToString());
        // Zeroed so that a second claim before the next CheckRewards goes to
        // onPrizeAlreadyClaimed.
        availableReward = 0;

        if (onClaimPrize != null)
        {
          onClaimPrize(day);
        }
      }
      else if (onPrizeAlreadyClaimed != null)
      {
        onPrizeAlreadyClaimed(day);
      }
    }

    public void Reset()
    {
      PlayerPrefs.DeleteKey(LAST_REWARD);
      PlayerPrefs.DeleteKey(LAST_REWARD_TIME);
      lastReward = 0;
      availableReward = 0;
    }
  }
}
