/// <summary>
/// Holds the English strings, which serve two roles: Lang.setLanguage loads this store for "en" and
/// for any code it does not recognise, and Lang also keeps one instance as the fallback consulted
/// whenever the selected store lacks a key. It therefore has the fullest key set of the stores
/// shown, including logout, the account input hints and battle, which the German and Arabic stores
/// omit.
/// </summary>
public class LangEn : LangStore
{

	public override void initLang ()
	{
		//en
		
		//Main Screen
		words.Add ("start", "PLAY");
		// A new key belongs here first: if the selected language lacks it, Lang.getText falls back
		// to this entry, and only when this one is missing too does it return Unknown.
		words.Add ("share", "Share");
		words.Add ("like", "Like");
		words.Add ("gshare", "G+ Share");
		words.Add ("rate", "Rate");

		//Title Shop
		words.Add ("100_rubies", "100 rubies");
		words.Add ("300_rubies", "300 rubies");
		words.Add ("1000_rubies", "1000 rubies");
		words.Add ("free_ruby", "Free ruby");
		words.Add ("restore_purchase", "RESTORE PURCHASE");

		//FreeRubyCanvasHandler
		words.Add ("share_for_10_rubies", "Share our game for 10 rubies");
		words.Add ("like_facebook_10_rubies", "Like our facebook page for 10 rubies");
		words.Add ("share_googleplus_10_rubies", "Share us on Google+ for 10 rubies");
		words.Add ("rate_us_5_stars_10_rubies", "Rate us 5 stars  for 10 rubies");

		//ContinuePlayCanvasHandler
		words.Add ("10_seconds_more", "10 seconds more?");
		words.Add ("next_level", "Next Level");

		//InGameShopCanvasHandler
		words.Add ("buy_now", "Buy Now");
		words.Add ("welcome_to_lucky_shop", "Welcome to our Lucky Shop. Hope you got a great day!");
		words.Add ("bomb_intro", "Bomb: to destroy anything you need!");
		words.Add ("lucky_leaf_intro", "Lucky Leaf: make all of mystery box higher value!");
		words.Add ("strength_intro", "Strength: you will be stronger to pull any heavy gold faster!");
		words.Add ("gold_boost_intro", "Gold Boost: Gold will get 150% value!");
		words.Add ("rock_boost_intro", "Rock Boost: Rock will get double value!");
		words.Add ("diamond_boost_intro", "Diamond Boost: Diamond will get 150% value!");
		words.Add ("extra_time_intro", "Time Extra: You will get 15 seconds more to take more gold!");
		words.Add ("buy_any_to_remove_ads", "(*) Buy any ruby pack will include REMOVE ADS!");
		words.Add ("welcome_to_our_free_place", "Welcome to our FREE PLACE!");
		words.Add ("watch_video", "Watch Video");
		words.Add ("5_rubies", "5 rubies");
		words.Add ("try_again", "Try Again");

		//MainCanvasHandler
		words.Add ("paused", "PAUSED");
		words.Add ("your_score", "Your Score");
		words.Add ("game_over", "GAME OVER!");
		words.Add ("goal", "GOAL");
		words.Add ("level", "LEVEL");
		words.Add ("you_won", "YOU WON!");

		//GiftBoxHandler
		words.Add ("thank_you", "Thank you!");
		words.Add ("best_score", "Best Score");
		// The +30 shown to the player mirrors Config.addRuby(30) in GiftBoxHandler; the number is
		// written into the text, not read from that call.
		words.Add ("gift_intro_text", "You have a gift +30 FREE rubies.\nPlease rate and review our game to get it.");
		words.Add ("add_30_rubies", "+30 rubies");
		words.Add ("thank_you_for_rubies", "Thank you very much!\nYou got +30 rubies");

		//Mode
		words.Add ("classic", "CLASSIC");
		words.Add ("challenge", "CHALLENGE");
		words.Add ("adventure", "ADVENTURE");
		// {0} and {1} are numbered markers; each translation of this key keeps both, so a value
		// placed at {0} plays the same role in every language.
		words.Add ("collect_x_coins", "Collect {0} coins in {1} seconds");
		words.Add ("you_got_x_coins", "You got {0} coins in {1} seconds");
		words.Add ("you_need_x_coins", "You need {0} coins more to get over this level");
		words.Add ("level_cleared", "LEVEL CLEARED!");
		words.Add ("level_fail", "LEVEL FAIL!");

		//DailyBonus
		words.Add ("daily_gift", "Daily Gift");
		words.Add ("daily_rewards", "DAILY REWARDS");
		words.Add ("claim_reward", "Claim Reward");
		words.Add ("day_num", "Day {0}");
		words.Add ("you_got_x_coins_rewards", "You got {0} rubies");
		words.Add ("close", "Close");
		// Return in {0} carries one marker; the German and Arabic entries keep exactly one.
		words.Add ("return_in_x_to_claim", "Return in {0} To claim your rewards");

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
		// The key spelling netowrk is what every store uses, so lookups must use it exactly;
		// renaming it here removes the fallback for languages that keep the old spelling.
		words.Add ("netowrk_not_found", "Network not found!");
		words.Add ("auto_matching", "Auto-Matching...");
		// Entries from here to battle exist only in this store among those shown, so German and
		// Arabic players see these English values through the fallback.
		words.Add ("logout", "LOGOUT");
		words.Add ("username_dot", "Username...");
		words.Add ("email_dot", "Email...");
		words.Add ("password_dot", "Password...");
		words.Add ("use_current_data", "USE CURRENT DATA");
		words.Add ("use_server_data", "USE SERVER DATA");

		//Battle
		words.Add ("battle", "BATTLE");
	}

}
