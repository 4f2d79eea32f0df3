/*
 * Runs the in-level item shop. generatePrice scales an item's base price by the current level, and
 * setActiveItem stores a key, a price and an item object as the selection and shows that item's
 * description. ClickBuy works only on that stored selection: if the dollars cover the price it
 * takes them, switches the effect on in Config, hides the item and clears the selection. The
 * dollar label is refreshed at start and after each purchase.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ShopItemCanvasHandler : MonoBehaviour {
	public static ShopItemCanvasHandler instance = null;

	public Text txtDollar;
	public Text txtIntro;

	/// <summary>
	/// The same keys choose the effect in _applyItem and, with _intro added, the description text.
	/// </summary>
	private Dictionary<string, int> _basePrices = new Dictionary<string, int> () {
		{ "bomb", 50 },
		{ "strength", 100 },
		{ "gold_boost", 150 },
		{ "rock_boost", 50 },
		{ "diamond_boost", 200 },
		{ "extra_time", 100 }
	};
	private string _activeKey;
	private int _activePrice;
	private GameObject _activeItem;

	void Awake () {
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (gameObject);
		}
	}

	void Start () {
		_updateUIDollar ();
		txtIntro.text = Lang.instance.getText ("welcome_to_lucky_shop");
	}

	/// <summary>
	/// Example: strength on level 3 costs 100 + 10 × 2 = 120, and on level 1 it costs just the base
	/// 100. A key missing from _basePrices makes the indexer throw KeyNotFoundException.
	/// </summary>
	public int generatePrice (string key) {
		// Items cost 10 more for each level above the first.
		return _basePrices [key] + 10 * (Config.getCurrentLevel () - 1);
	}

	/// <summary>
	/// The price is stored as given and is not recomputed from the key, so ClickBuy charges
	/// whatever was passed here.
	/// </summary>
	public void setActiveItem (string key, int price, GameObject item) {
		_activeKey = key;
		_activePrice = price;
		_activeItem = item;
		txtIntro.text = Lang.instance.getText (key + "_intro");
	}

	public void ClickBuy () {
		// If nothing is selected, or the last purchase already cleared the selection, the tap does
		// nothing.
		if (_activeItem == null) {
			return;
		}

		// Exact funds suffice: 120 dollars buys a 120 item and leaves 0.
		if (Config.getCurrentDollar () >= _activePrice) {
			Config.setCurrentDollar (Config.getCurrentDollar () - _activePrice);
			_applyItem (_activeKey);
			_activeItem.SetActive (false);

			// Clearing the selection turns a repeated tap into a no-op instead of a second charge.
			_activeKey = null;
			_activePrice = 0;
			_activeItem = null;

			_updateUIDollar ();
			GUISound.instance.playCatchedGold ();
		} else {
			// With too few dollars only the failure sound plays; nothing is charged and the
			// selection stays.
			GUISound.instance.playCatchedRock ();
		}
	}

	/// <summary>
	/// Bombs stack by one per purchase, while every other item only sets its Config flag. A key
	/// that matches none applies nothing, although the price has already been taken.
	/// </summary>
	private void _applyItem (string key) {
		if (key == "bomb") {
			Config.addItemQuantityBomb (1);
		} else if (key == "strength") {
			Config.isItemStrength = true;
		} else if (key == "gold_boost") {
			Config.isItemBoostGold = true;
		} else if (key == "rock_boost") {
			Config.isItemBoostRock = true;
		} else if (key == "diamond_boost") {
			Config.isItemBoostDiamond = true;
		} else if (key == "extra_time") {
			Config.isItemTimer = true;
		}
	}

	private void _updateUIDollar () {
		txtDollar.text = Config.getCurrentDollar ().ToString ();
	}

	public void ClickNextLevel () {
		GUISound.instance.playTouch ();
		Config.loadCurrentLevel ();
	}
}
