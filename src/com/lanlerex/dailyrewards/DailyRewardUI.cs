/*
 * Draws one daily-reward tile. After other code sets its fields, Refresh writes them out,
 * formatting the day through day_num and showing each mark only while its flag is true.
 */
namespace com.lanlerex.dailyrewards
{
  using UnityEngine;
  using UnityEngine.UI;

  public class DailyRewardUI : MonoBehaviour
  {
    public Text txtDay;
    public Text txtReward;
    public GameObject claimedMark;
    public GameObject availableMark;

    public int day;
    public int reward;
    public bool isAvailable;
    public bool isClaimed;

    public void Refresh()
    {
      txtDay.text = string.Format(Lang.instance.getText("day_num"), day);
      txtReward.text = reward.ToString();
      claimedMark.SetActive(isClaimed);
      availableMark.SetActive(isAvailable);
    }
  }
}
