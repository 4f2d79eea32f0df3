/// <summary>
/// Supplies the German strings that Lang.setLanguage loads for the code "de", which the
/// system-language mapping assigns when the device reports German. Entries go key by key into the
/// inherited words table, in the same groups and order as LangEn. Several groups keep English text,
/// and keys missing here, like logout, username_dot or battle, resolve through Lang's English
/// fallback.
/// </summary>
public class LangDe : LangStore
{

	//de
	
	public override void initLang ()
	{
		//Main Screen
		words.Add ("start", "START");
		// Values are what the UI shows; the keys are shared by every language store and are what
		// Lang.getText and the inspector strKey array look up.
		words.Add ("share", "Teilen");
		words.Add ("like", "Like");
		words.Add ("gshare", "G+ Teilen");
		words.Add ("rate", "Rate");

		//Title Shop
		words.Add ("100_rubies", "100 Rubine");
		words.Add ("300_rubies", "300 Rubine");
		words.Add ("1000_rubies", "1000 Rubine");
		words.Add ("free_ruby", "Kostenloser Rubin");
		words.Add ("restore_purchase", "KAUF WIEDERHERSTELLEN");

		//FreeRubyCanvasHandler
		words.Add ("share_for_10_rubies", "Teile unser Spiel für 10 Rubine");
		words.Add ("like_facebook_10_rubies", "Like unsere Facebookseite für 10 Rubine");
		words.Add ("share_googleplus_10_rubies", "Teile uns auf Google+ für 10 Rubine");
		words.Add ("rate_us_5_stars_10_rubies", "Bewerte uns mit 5 Sternen für 10 Rubine");

		//ContinuePlayCanvasHandler
		words.Add ("10_seconds_more", "10 weitere Sekunden?");
		words.Add ("next_level", "Nächstes Level");

		//InGameShopCanvasHandler
		words.Add ("buy_now", "Jetzt Kaufen");
		words.Add ("welcome_to_lucky_shop", "Willkommen zu unserem Lucky Shop.Wir hoffen, dass du einen schönen Tag hast!");
		words.Add ("bomb_intro", "Bombe: um zu zerstören, was auch immer du brauchst!");
		words.Add ("lucky_leaf_intro", "Glücksblatt: mache alle geheimnisvollen Boxen wertvoller!");
		words.Add ("strength_intro", "Stärke: du wirst stärker sein und schweres Gold schneller anziehen können!");
		// Figures such as 150% and 15 seconds are plain text, so if the game's values change,
		// these strings need editing separately in every language file.
		words.Add ("gold_boost_intro", "Gold Boost: Gold wird 150% an Wert haben!");
		words.Add ("rock_boost_intro", "Felsen Boost: Felsen wird doppelten Wert haben!");
		words.Add ("diamond_boost_intro", "Diamant Boost: Diamant wird 150% an Wert haben!");
		words.Add ("extra_time_intro", "Extra Zeit: Du wirst 15 Sekunden mehr für mehr Gold bekommen!");
		words.Add ("buy_any_to_remove_ads", "(*) Jegliches Rubin-Paket wird WERBEANZEIGEN ENTFERNEN beinhalten!");
		words.Add ("welcome_to_our_free_place", "Willkommen zu unserem FREE PLACE!");
		words.Add ("watch_video", "Video ansehen");
		words.Add ("5_rubies", "5 Rubine");
		words.Add ("try_again", "TErneut versuchen");

		//MainCanvasHandler
		words.Add ("paused", "PAUSIERT");
		words.Add ("your_score", "Deine Punktzahl");
		words.Add ("game_over", "SPIEL VORBEI!");
		words.Add ("goal", "TREFFER");
		words.Add ("level", "LEVEL");
		words.Add ("you_won", "DU HAST GEWONNEN!");

		//GiftBoxHandler
		words.Add ("thank_you", "Danke!");
		words.Add ("best_score", "Beste Punktzahl");
		// The gift strings are still English; getText returns them from this store before reaching
		// the fallback, so the screen shows English until these values are translated.
		words.Add ("gift_intro_text", "You have a gift +30 FREE rubies.\nPlease rate and review our game to get it.");
		words.Add ("add_30_rubies", "+30 rubies");
		words.Add ("thank_you_for_rubies", "Thank you very much!\nYou got +30 rubies");

		//Mode
		words.Add ("classic", "KLASSISCH");
		words.Add ("challenge", "CHALLENGE");
		words.Add ("adventure", "ABENTEUER");
		// {0} and {1} are argument markers; a translation must keep both so the same values
		// appear, and may move them to suit German word order.
		words.Add ("collect_x_coins", "Sammle {0} Münzen in {1} Sekunden");
		words.Add ("you_got_x_coins", "Du erhieltst {0} Münzen in {1} Sekunden");
		words.Add ("you_need_x_coins", "Du brauchst {0} Münzen mehr, um über dieses Level zu kommen");
		words.Add ("level_cleared", "LEVEL GESCHAFFT!");
		words.Add ("level_fail", "LEVEL FEHLGESCHLAGEN!");

		//DailyBonus
		words.Add ("daily_gift", "Tägliches Geschenk");
		words.Add ("daily_rewards", "TÄGLICHE GESCHENKE");
		words.Add ("claim_reward", "Geschenk annehmen");
		// Tag {0} keeps the single marker of Day {0}.
		words.Add ("day_num", "Tag {0}");
		words.Add ("you_got_x_coins_rewards", "Du erhieltst {0} Rubine");
		words.Add ("close", "Schließen");
		words.Add ("return_in_x_to_claim", "Zurück zu {0} um deine Geschenke anzunehmen");

		//Feature Challenge With Friend
		words.Add ("sending_information", "Sending information...");
		words.Add ("password_must_5", "Password must be greater than 5 characters");
		words.Add ("username_must_5", "Username must be greater than 5 characters");
		words.Add ("invalid_email_address", "Invalid email address!");

		//AccountCanvasHandler.cs
		words.Add ("account", "ACCOUNT");
		words.Add ("login", "LOGIN");
		words.Add ("register", "REGISTER");
		words.Add ("account_prefix", "Account: ");
		words.Add ("login_is_require_to", "(*) Login/Register is required in order to restore your purchase and account data");
		words.Add ("network_error_please_check", "Network error! Please check your internet connection!");
		// netowrk_not_found matches LangEn's spelling; lookup is by exact key, so both must change
		// together.
		words.Add ("netowrk_not_found", "Network not found!");
		words.Add ("auto_matching", "Auto-Matching...");
	}

}
