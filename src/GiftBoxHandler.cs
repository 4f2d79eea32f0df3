/*
 * Runs a gift panel that rewards rating the game: the rate button opens the store page for the
 * current platform, then half a second later grants 30 rubies, swaps the gift view for a thank-you
 * view and closes the panel three seconds after that.
 */
using UnityEngine;

public class GiftBoxHandler : MonoBehaviour
{
	public GameObject giftObject;
	public GameObject thankyouObject;

	public void ClickShowGift()
	{
		if (GUISound.instance != null) {
			GUISound.instance.playTouch ();
		} else {
			PlaySound.instance.playTouch ();
		}
		gameObject.SetActive (true);

		giftObject.SetActive (true);
		thankyouObject.SetActive (false);
	}

	public void ClickCloseGiftBox ()
	{
		if (GUISound.instance != null) {
			GUISound.instance.playTouch ();
		} else {
			PlaySound.instance.playTouch ();
		}

		if (TitleCanvasHandler.instance != null) {
			TitleCanvasHandler.instance.hideGiftButton ();
		}

		gameObject.SetActive (false);
		Time.timeScale = 1;
	}

	public void ClickRateGiftBox ()
	{
		if (Config.isIOS ()) {
			Application.OpenURL (Config.rateiOSURL);
		} else if (Config.isAndroid ()) {
			Application.OpenURL (Config.rateAndroidURL);
		} else {
			Application.OpenURL (Config.rateWebURL);
		}

		// Cancelling any pending call first means repeated clicks within half a second schedule a
		// single 30-ruby reward instead of one per click.
		CancelInvoke ("_add30RubyAndCloseGiftBox");
		Invoke ("_add30RubyAndCloseGiftBox", 0.5f);

		Config.setRatedGift ();
	}

	void _add30RubyAndCloseGiftBox ()
	{
		Config.addRuby (30);

		if (GameManager.instance != null) {
			GameManager.instance.updateUIRuby ();
		} else if (TitleCanvasHandler.instance != null) {
			TitleCanvasHandler.instance.updateUIRuby ();
		}

		if (GUISound.instance != null) {
			GUISound.instance.playCatchedDiamond ();
		} else {
			PlaySound.instance.playCatchedDiamond ();
		}

		giftObject.SetActive (false);
		thankyouObject.SetActive (true);
		// ClickCloseGiftBox is invoked by name, so renaming that method silently stops the
		// automatic close.
		Invoke ("ClickCloseGiftBox", 3);
	}
}
