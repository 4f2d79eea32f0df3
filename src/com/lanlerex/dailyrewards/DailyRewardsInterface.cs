/*
 * Drives the daily rewards screen from the shared DailyRewards instance. Start asks it to check
 * rewards, subscribes to its claim events and fills the per-day cells. Clicking claim passes the
 * current available day back to it and redraws. While no day is claimable, Update shows a
 * countdown to 24 hours after the last claim and rechecks once it reaches zero. The last click
 * handlers shift or reset the instance's clock for testing.
 */
namespace com.lanlerex.dailyrewards
{
  using UnityEngine;
  using UnityEngine.UI;

  using System;

  public class DailyRewardsInterface : MonoBehaviour
  {
    public DailyRewardUI[] dailyRewards;
    public GameObject panelReward;
    public Text txtReward;
    public Button btnClaim;
    public Text txtTimeDue;

    // Use this for initialization
    void Start()
    {
      DailyRewards.instance.CheckRewards();

      DailyRewards.instance.onClaimPrize += OnClaimPrize;
      DailyRewards.instance.onPrizeAlreadyClaimed += OnPrizeAlreadyClaimed;

      UpdateUI();
    }



    void OnDestroy()
    {
      // Removing the handlers stops the long-lived instance from calling into this destroyed
      // component.
      DailyRewards.instance.onClaimPrize -= OnClaimPrize;
      DailyRewards.instance.onPrizeAlreadyClaimed -= OnPrizeAlreadyClaimed;
    }

    public void OnClaimClick()
    {
      DailyRewards.instance.ClaimPrize(DailyRewards.instance.availableReward);

      UpdateUI();
      TitleCanvasHandler.instance.sendDailyRewardNotification();
    }

    public void UpdateUI()
    {
      bool hasAvailable = false;

      // Days are 1-based while rewards and cells are 0-based, so the cell array must be at least
      // as long as the rewards list. With lastReward 2 and availableReward 3, days 1 and 2 show as
      // claimed and day 3 as available.
      for (int i = 0; i < DailyRewards.instance.rewards.Count; i++)
      {
        int rewardAmount = DailyRewards.instance.rewards[i];
        int currentDay = i + 1;

        dailyRewards[i].day = currentDay;
        dailyRewards[i].reward = rewardAmount;

        dailyRewards[i].isAvailable = (currentDay == DailyRewards.instance.availableReward);
        dailyRewards[i].isClaimed = (currentDay <= DailyRewards.instance.lastReward);

        if (dailyRewards[i].isAvailable)
        {
          hasAvailable = true;
        }

        dailyRewards[i].Refresh();
      }

      btnClaim.gameObject.SetActive(hasAvailable);
      txtTimeDue.gameObject.SetActive(!hasAvailable);
    }

    void Update()
    {
      if (txtTimeDue.IsActive())
      {
        // Remaining time is the last claim minus now, plus 24 h. A claim at 10:00 viewed at 15:30
        // gives -5:30 + 24:00 = 18:30, shown as 18:30:00.
        TimeSpan timer = (DailyRewards.instance.lastRewardTime - DailyRewards.instance.timer).Add(new TimeSpan(24, 0, 0));
        if (timer.TotalSeconds <= 0)
        {
          DailyRewards.instance.CheckRewards();
          UpdateUI();
        }
        else
        {
          string toText = string.Format("{0:D2}:{1:D2}:{2:D2}", timer.Hours, timer.Minutes, timer.Seconds);
          txtTimeDue.text = string.Format(Lang.instance.getText("return_in_x_to_claim"), toText);
        }
      }
    }

    void OnClaimPrize(int day)
    {
      panelReward.SetActive(true);
      // The event's day is 1-based, hence the minus one.
      txtReward.text = string.Format(Lang.instance.getText("you_got_x_coins_rewards"), DailyRewards.instance.rewards[day - 1]);
      GUISound.instance.playCatchedDiamond();
    }

    void OnPrizeAlreadyClaimed(int day)
    {
    }

    public void OnCloseRewardsClick()
    {
      panelReward.SetActive(false);
      GUISound.instance.playTouch();
    }
    //the ones below are used for debugging
    public void OnResetClick()
    {
      DailyRewards.instance.Reset();
      // Setting the last claim to the minimum date makes the countdown already expired before
      // rewards are rechecked.
      DailyRewards.instance.lastRewardTime = DateTime.MinValue;
      DailyRewards.instance.CheckRewards();

      UpdateUI();
    }

    public void OnAdvanceDayClick()
    {
      DailyRewards.instance.timer = DailyRewards.instance.timer.AddDays(1.0);
      DailyRewards.instance.CheckRewards();

      UpdateUI();
    }

    public void OnAdvanceHourClick()
    {
      DailyRewards.instance.timer = DailyRewards.instance.timer.AddHours(1.0);
      DailyRewards.instance.CheckRewards();

      UpdateUI();
    }

		/// <summary>
		/// Usado pelo botão X para fechar esta janela.
		/// </summary>
		public void ClickCloseMe() {
			GUISound.instance.playTouch();
			gameObject.SetActive(false);
		}
	}
}
