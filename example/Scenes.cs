// Builds the game's scenes as the editor's scene files would: objects, components and the fields the
// editor sets. Prefabs are inactive objects that the game instantiates.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using com.lanlerex.dailyrewards;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Host hands build to SceneManager as its scene builder before the first load, and every object
/// below is made new for each build.
/// </summary>
public static class Scenes {

	public static void build (string name) {
		// Every scene gets its own new camera; Host.step compares Camera.main before and after a
		// frame to tell that a scene was loaded.
		make ("Main Camera").AddComponent<Camera> ().tag = "MainCamera";
		if (name == "Title") {
			buildTitle ();
		} else if (name == "ItemShop") {
			buildShop ();
		} else {
			// Any other name, including the Level, Challenge and Battle names, goes to buildLevel;
			// a name with no digits makes its int.Parse throw FormatException.
			buildLevel (name);
		}
	}

	static GameObject make (string name, Transform parent = null, float x = 0, float y = 0, bool active = true) {
		var go = new GameObject (name);
		go.transform.SetParent (parent);
		// Offsets are relative to the parent's world position: goldPoint0 under the pod at (0,
		// 3.2) with y -0.4 lands at (0, 2.8). A root object takes the offsets as world
		// coordinates.
		go.transform.position = (parent == null ? Vector3.zero : parent.position) + new Vector3 (x, y, 0);
		// Activation comes last, so an inactive object is still fully placed; prefabs and hidden
		// panels pass active false.
		go.SetActive (active);
		return go;
	}

	static T add<T> (string name, Transform parent = null) where T : Component, new() {
		return make (name, parent).AddComponent<T> ();
	}

	/// <summary>
	/// Fills a component's unset public fields of the UI and engine types with child objects named after
	/// the fields.
	/// </summary>
	static T wire<T> (T c) where T : Component {
		foreach (FieldInfo f in c.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance)) {
			// A field the caller already set is kept, so objects assigned before wire survive it;
			// buildTitle's AccountPanel and buildLevel's pod points rely on this.
			if (f.GetValue (c) as UnityEngine.Object != null) {
				continue;
			}
			if (f.FieldType == typeof (GameObject)) {
				f.SetValue (c, make (f.Name, c.transform));
			} else if (f.FieldType == typeof (Transform)) {
				f.SetValue (c, make (f.Name, c.transform).transform);
			} else if (typeof (Component).IsAssignableFrom (f.FieldType)) {
				// Any component type, engine or game script, gets a new active child holding that
				// component; the child's own fields are not wired in turn.
				f.SetValue (c, make (f.Name, c.transform).AddComponent (f.FieldType));
			}
		}
		return c;
	}

	/// <summary>Texts that Lang fills with the words for its keys.</summary>
	static void labels (params string[] keys) {
		Lang lang = make ("Lang").AddComponent<Lang> ();
		// strKey and txtLangs line up by index: strKey[i] is the key whose words go into
		// txtLangs[i], a child named label_ plus that key.
		lang.strKey = keys;
		lang.txtLangs = keys.Select (k => add<Text> ("label_" + k, lang.transform)).ToArray ();
	}

	static void buildTitle () {
		labels ("start", "classic", "challenge", "battle", "daily_rewards", "free_ruby");
		GUISound sound = wire (make ("GUISound").AddComponent<GUISound> ());
		sound.bgMusic.loop = true;
		make ("AccountManager").AddComponent<AccountManager> ();

		TitleCanvasHandler title = make ("TitleCanvas").AddComponent<TitleCanvasHandler> ();
		// Made inactive and assigned before wire (title), so wire leaves it in place instead of
		// adding an active child of its own.
		title.accountPanel = make ("AccountPanel", title.transform, 0, 0, false);
		wire (title.accountPanel.AddComponent<ProfileInfoUI> ());
		wire (title);

		DailyRewards rewards = make ("DailyRewards").AddComponent<DailyRewards> ();
		rewards.rewards = new List<int> { 5, 10, 15, 20, 25, 30, 50 };
		DailyRewardsInterface panel = make ("DailyRewardsPanel").AddComponent<DailyRewardsInterface> ();
		// Select's index names the slots Day1 to Day7 in reward order, one per value in the list
		// above, each wired with its own children.
		panel.dailyRewards = rewards.rewards.Select ((r, i) => wire (add<DailyRewardUI> ("Day" + (i + 1), panel.transform))).ToArray ();
		panel.panelReward = make ("RewardPanel", panel.transform, 0, 0, false);
		// txtReward sits under the inactive RewardPanel, so it stays hidden until that panel is
		// shown.
		panel.txtReward = add<Text> ("txtReward", panel.panelReward.transform);
		wire (panel);

		wire (make ("GiftBox", null, 0, 0, false).AddComponent<GiftBoxHandler> ());
	}

	static void buildShop () {
		labels ("welcome_to_lucky_shop", "buy_now", "next_level");
		wire (make ("GUISound").AddComponent<GUISound> ()).bgMusic.loop = true;
		wire (make ("ShopCanvas").AddComponent<ShopItemCanvasHandler> ());
		foreach (string key in new[] { "bomb", "strength", "gold_boost", "rock_boost", "diamond_boost", "extra_time" }) {
			wire (make (key).AddComponent<ShopItem> ()).key = key;
		}
	}

	/// <summary>
	/// T must derive from Rod; x and y are world coordinates because items have no parent. The rod
	/// is returned so callers can set fields of their own type.
	/// </summary>
	static T item<T> (string name, string tag, int dollar, float slowDown, float x, float y) where T : Rod, new() {
		GameObject go = make (name, null, x, y);
		go.AddComponent<SpriteRenderer> ();
		go.AddComponent<Collider2D> ().radius = 0.5f;
		T rod = go.AddComponent<T> ();
		rod._tag = tag;
		rod.dollar = dollar;
		rod.slowDown = slowDown;
		return rod;
	}

	/// <summary>
	/// Both mice share slowDown 2 and speed 0.5; only the name, tag, value and place differ. The
	/// Rigidbody2D is what the fixed items lack.
	/// </summary>
	static void mouse (string name, string tag, int dollar, float x, float y) {
		GameObject go = make (name, null, x, y);
		go.AddComponent<Rigidbody2D> ();
		go.AddComponent<SpriteRenderer> ();
		go.AddComponent<Collider2D> ().radius = 0.4f;
		Mouse m = go.AddComponent<Mouse> ();
		m._tag = tag;
		m.dollar = dollar;
		m.slowDown = 2;
		m.speed = 0.5f;
	}

	static void box (string name, MysteryBox.MysteryType type, float x, float y) {
		// Every mystery box is tagged mysterybox and worth 300 with slowDown 3; only its type
		// differs.
		item<MysteryBox> (name, "mysterybox", 300, 3, x, y).boxType = type;
	}

	/// <summary>Level&lt;N&gt;, Challenge&lt;N&gt; and Battle&lt;N&gt; share one layout of items.</summary>
	static void buildLevel (string name) {
		// The level number is every digit in the name run together: Challenge12 gives 12, Level1
		// gives 1.
		int level = int.Parse (new string (name.Where (char.IsDigit).ToArray ()));
		labels ("goal", "level", "paused", "your_score", "10_seconds_more", "try_again");

		GameObject sounds = make ("PlaySound", null, 0, 0, false);
		PlaySound playSound = wire (sounds.AddComponent<PlaySound> ());
		// bgSounds is an array, which wire skips, so its two children are added by hand after
		// wiring.
		playSound.bgSounds = new[] { add<AudioSource> ("bgMusic0", sounds.transform), add<AudioSource> ("bgMusic1", sounds.transform) };
		playSound.bgSounds.ToList ().ForEach (s => s.loop = true);
		playSound.pullUp.loop = true;

		GameObject effects = make ("EffectManager", null, 0, 0, false);
		wire (effects.AddComponent<EffectManager> ());

		GameObject player = make ("Player", null, 0, 0, false);
		player.AddComponent<Animator> ();
		GameObject bomb = make ("ItemBomb", null, 0, 0, false);
		bomb.AddComponent<Animator> ();
		bomb.AddComponent<Collider2D> ().radius = 0.3f;
		bomb.AddComponent<ItemBombFly> ()._tag = "boom_fly";

		Pod pod = make ("Pod", null, 0, 3.2f).AddComponent<Pod> ();
		pod.tag = "pod";
		pod.gameObject.AddComponent<Collider2D> ().radius = 0.3f;
		pod.goldPoint0 = make ("goldPoint0", pod.transform, 0, -0.4f).transform;
		pod.goldPoint1 = make ("goldPoint1", pod.transform, 0, -0.5f).transform;
		pod.goldPoint2 = make ("goldPoint2", pod.transform, 0, -0.7f).transform;
		// PodStart is a root object at the pod's starting point rather than its child, so it stays
		// put as the pod moves and gives the rope a fixed end.
		pod.startPoint = make ("PodStart", null, 0, 3.2f).transform;
		// Wired after the gold points and start point are set, so only the remaining fields get
		// new children.
		wire (pod);
		Liner rope = make ("Rope").AddComponent<Liner> ();
		rope.gameObject.AddComponent<LineRenderer> ();
		rope.startPoint = pod.startPoint;
		// Host.show prints the rope's LineRenderer positions 0 and 1 as its two ends.
		rope.endPoint = pod.transform;

		GameManager manager = make ("GameManager").AddComponent<GameManager> ();
		manager.playSoundPrefab = sounds;
		manager.effectManagerPrefab = effects;
		manager.playerManPrefabs = new[] { player };
		manager.itemBombPrefab = bomb;
		manager.pausedPanel = make ("PausedPanel", null, 0, 0, false);
		wire (manager.pausedPanel.AddComponent<PausedPanelUI> ());
		manager.pausedTxtLevel0 = add<Text> ("pausedTxtLevel0", manager.pausedPanel.transform);
		manager.pausedTxtLevel1 = add<Text> ("pausedTxtLevel1", manager.pausedPanel.transform);
		manager.txtDollarShowUp0 = add<Text> ("txtDollarShowUp0");
		manager.txtDollarShowUp1 = add<Text> ("txtDollarShowUp1", manager.txtDollarShowUp0.transform);
		manager.saveMePanel = make ("SaveMePanel", null, 0, 0, false);
		manager.buyMoreRubyPanel = make ("BuyMoreRubyPanel", null, 0, 0, false);
		manager.buyMoreRubyPanel.AddComponent<MyIAPManager> ();
		manager.freeRubyPanel = make ("FreeRubyPanel", null, 0, 0, false);
		wire (manager.freeRubyPanel.AddComponent<FreeRubyPanelHandler> ());
		foreach (string key in new[] { "free_facebook_share", "free_facebook_like", "free_gplus_share", "free_rate_game" }) {
			FreeRubyBox freeBox = make (key, manager.freeRubyPanel.transform).AddComponent<FreeRubyBox> ();
			freeBox.saveKey = key;
			// Each box carries a Button on its own object; Host.click refuses a disabled Button
			// with a message instead of calling a method.
			freeBox.btnClick = freeBox.gameObject.AddComponent<Button> ();
		}
		manager.giftBoxPanel = make ("GiftBox", null, 0, 0, false);
		wire (manager.giftBoxPanel.AddComponent<GiftBoxHandler> ());
		manager.ChallengeGUIStart = make ("ChallengeGUIStart", null, 0, 0, false);
		manager.ChallengeGUIStart.AddComponent<Image> ();
		manager.ChallengeGUIEnd = make ("ChallengeGUIEnd", null, 0, 0, false);
		manager.ChallengeGUIEnd.AddComponent<Image> ();
		wire (manager.ChallengeGUIEnd.AddComponent<ChallengeEndPanel> ());
		manager.BattleGUIStart = make ("BattleGUIStart", null, 0, 0, false);
		manager.BattleGUIStart.AddComponent<Image> ();
		manager.BattleGUIEnd = make ("BattleGUIEnd", null, 0, 0, false);
		manager.BattleGUIEnd.AddComponent<Image> ();
		wire (manager.BattleGUIEnd.AddComponent<BattleEndGUI> ());
		manager.BattleScoreObject = make ("BattleScore", null, 0, 0, false);
		wire (manager.BattleScoreObject.AddComponent<BattleUI> ());
		// Wiring the manager last keeps every field assigned above and fills only the rest.
		wire (manager);

		wire (make ("PlayCanvas").AddComponent<PlayCanvasHandler> ());

		// Five items 3.5 below the pod, 30 degrees apart, and six further out between them, so each has a
		// clear line from the claw; the rest lie behind them.
		item<Rod> ("Gold50", "gold", 50, 2, 0, -0.3f);
		// Gold100 is 1.75 left of and 3.03 below the pod at (0, 3.2), which puts it about 3.5 away
		// at 30 degrees off straight down.
		item<Rod> ("Gold100", "gold", 100, 3, -1.75f, 0.17f);
		Rod rock0 = item<Rod> ("Rock0", "rock", 20, 6, 1.75f, 0.17f);
		box ("BoxStrength", MysteryBox.MysteryType.STRENGTH, -3.03f, 1.45f);
		box ("BoxBomb", MysteryBox.MysteryType.BOOMB, 3.03f, 1.45f);
		box ("BoxBomb2x", MysteryBox.MysteryType.BOOM2X, -6.28f, 1.52f);
		box ("BoxGold", MysteryBox.MysteryType.GOLD, 6.28f, 1.52f);
		mouse ("Mouse", "mouse", 50, -4.6f, -1.4f);
		mouse ("DiamondMouse", "mousediamond", 650, 4.6f, -1.4f);
		item<Boom> ("Barrel0", "boom", 10, 2, -1.81f, -3.56f);
		item<Rod> ("Diamond", "diamond", 600, 1, 1.81f, -3.56f);
		item<Rod> ("Gold250", "gold", 250, 5, 0, -3.3f);
		item<Rod> ("Gold500", "gold", 500, 7, 3.75f, -3.3f);
		item<Rod> ("HiddenGold", "gold", 250, 5, -3.5f, -2.86f).isHiddenItem = true;
		item<Boom> ("Barrel1", "boom", 10, 2, -3.2f, -4.3f);
		Rod rock1 = item<Rod> ("Rock1", "rock", 11, 6, -0.6f, -4.5f);

		// Level scenes get no ChallengeSetting or GameRecorder; Challenge and Battle scenes get
		// both.
		if (!name.StartsWith ("Level")) {
			ChallengeSetting setting = make ("ChallengeSetting").AddComponent<ChallengeSetting> ();
			bool battle = name.StartsWith ("Battle");
			// Battle always asks 1000; Challenge asks 300 plus 100 per level, so Challenge3 needs
			// 600.
			setting.earningRequired = battle ? 1000 : 300 + 100 * level;
			setting.timerVal = battle ? 45 : 30;
			setting.podRotationSpeed = 2;
			setting.txtGoal = add<Text> ("txtGoal", manager.ChallengeGUIStart.transform);
			setting.autoDestroyObjects = new[] { rock0.gameObject, rock1.gameObject };
			// Both rocks go 10 seconds after ChallengeSetting.startAutoDestroyTasks is called.
			setting.autoDestroyDelay = 10;
			make ("GameRecorder").AddComponent<GameRecorder> ();
		}
	}
}
