/// <summary>
/// Supplies the Polish texts for a LangStore table. The override of initLang adds one entry per key
/// into the inherited words collection, and the constructor only runs the base constructor. The key
/// set and order match the other language tables, so each key points to the same slot in every
/// language. Entries with {0} and {1} are composite-format patterns, while the last block of
/// account and network keys is English text shared unchanged with the other tables.
/// </summary>
public class LangPl : LangStore
{

	/// <summary>
	/// Does no setup of its own; only what LangStore's constructor does runs.
	/// </summary>
	public LangPl() : base ()
	{
	}

	/// <summary>
	/// Adds each key exactly once, following the same order as the other tables.
	/// </summary>
	public override void initLang ()
	{
		words.Add("start","GRAJ");
		words.Add("share","Udostępnij");
		words.Add("like","Polub nas");
		words.Add("gshare","Udostępnij na G+");
		words.Add("rate","Oceń nas");
		// Counts are fixed inside the labels, so these texts need no formatting.
		words.Add("100_rubies","100 rubinów");
		words.Add("300_rubies","300 rubinów");
		words.Add("1000_rubies","1000 rubinów");
		words.Add("free_ruby","Darmowy rubin");
		words.Add("restore_purchase","PRZYWRÓĆ ZAKUP");
		words.Add("share_for_10_rubies","Udostępnij naszą grę za 10 rubinów");
		words.Add("like_facebook_10_rubies","Polub nas na Facebooku za 10 rubinów");
		words.Add("share_googleplus_10_rubies","Udostępnij na Google+ za 10 rubinów");
		words.Add("rate_us_5_stars_10_rubies","Daj nam 5 gwiazdek za 10 rubinów");
		words.Add("10_seconds_more","10 sekund więcej?");
		words.Add("next_level","Następny poziom");
		words.Add("buy_now","Kup Teraz");
		words.Add("welcome_to_lucky_shop","Witamy w naszym Szczęśliwym Sklepie. Życzymy wspaniałego dnia!");
		words.Add("bomb_intro","Bomba: użyj do zniszczenia czegokolwiek chcesz!");
		words.Add("lucky_leaf_intro","Szczęśliwy Liść: Podnosi wartość tajemniczych skrzynek!");
		words.Add("strength_intro","Siła: pozwoli na szybsze wyciąganie  ciężkiego złota!");
		words.Add("gold_boost_intro","Złote doładowanie: Podnosi wartość złota do 150%");
		words.Add("rock_boost_intro","Kamienne doładowanie: Kamienie zyskują podwójną wartość!");
		words.Add("diamond_boost_intro","Diamentowe doładowanie: Podnosi wartość diamentów do 150%");
		words.Add("extra_time_intro","Dodatkowy Czas: Otrzymasz dodatkowe 15 sekund na wydobycie złota!");
		// The (*) marker ends this text, whereas the other tables start the text with it; it is
		// plain text either way.
		words.Add("buy_any_to_remove_ads","Zakupiona dowolna paczka rubinów zawiera USUNIĘCIE REKLAM (*)");
		words.Add("welcome_to_our_free_place","Witamy w DARMOWYM MIEJSCU!");
		words.Add("watch_video","Obejrzyj film");
		words.Add("5_rubies","5 rubinów");
		words.Add("try_again","Spróbuj ponownie");
		words.Add("paused","PRZERWA");
		words.Add("your_score","Twój Wynik");
		words.Add("game_over","KONIEC GRY!");
		words.Add("goal","CEL");
		words.Add("level","POZIOM");
		words.Add("you_won","WYGRAŁEŚ");
		words.Add("thank_you","Dziękuję!");
		words.Add("best_score","Najlepszy wynik");
		// \n puts the request to rate and review on a second line.
		words.Add("gift_intro_text","Dostałeś prezent +30 darmowych rubinów. \nWystaw nam ocenę i recenzję aby je odebrać.");
		words.Add("add_30_rubies","+30 rubinów");
		words.Add("thank_you_for_rubies","Dziękujemy bardzo. \nMasz +30 rubinów");
		words.Add("classic","KLASYCZNA");
		words.Add("challenge","WYZWANIE");
		words.Add("adventure","PRZYGODA");
		// Formatted with 50 and 30 through string.Format this reads "Zbierz 50 monet w 30 sekund".
		words.Add("collect_x_coins","Zbierz {0} monet w {1} sekund");
		// Same slot order as the previous entry: {0} takes the coin count and {1} the seconds.
		words.Add("you_got_x_coins","Masz {0} monet w {1} sekund");
		words.Add("you_need_x_coins","Potrzebujesz {0} monet więcej aby skończyć ten poziom");
		words.Add("level_cleared","POZIOM UKOŃCZONY!");
		words.Add("level_fail","POZIOM NIEUKOŃCZONY!");
		words.Add("daily_gift","Dzienny prezent");
		words.Add("daily_rewards","DZIENNE NAGRODY");
		words.Add("claim_reward","Odbierz Nagrodę");
		// One slot after the word: formatted with 3 it gives "Dzień 3".
		words.Add("day_num","Dzień {0}");
		words.Add("you_got_x_coins_rewards","Masz {0} rubinów");
		words.Add("close","Zamknij");
		// {0} is the only slot and sits after "Powrót w".
		words.Add("return_in_x_to_claim","Powrót w {0} aby odebrać nagrodę");

		// English from here to the end, identical to the same entries in the other tables.
		words.Add("sending_information", "Sending information...");
		words.Add("password_must_5", "Password must be greater than 5 characters");
		words.Add("username_must_5", "Username must be greater than 5 characters");
		words.Add("invalid_email_address", "Invalid email address!");
		words.Add("account", "ACCOUNT");
		words.Add("login", "LOGIN");
		words.Add("register", "REGISTER");
		words.Add("account_prefix", "Account: ");
		words.Add("login_is_require_to", "(*) Login/Register is required in order to restore your purchase and account data");
		words.Add("network_error_please_check", "Network error! Please check your internet connection!");
		// netowrk_not_found is spelled exactly as in the other tables, so the same lookup string
		// finds it.
		words.Add("netowrk_not_found", "Network not found!");
		words.Add("auto_matching", "Auto-Matching...");
	}
}
