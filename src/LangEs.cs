/// <summary>
/// Supplies the Spanish texts for a LangStore table. The constructor only runs the base
/// constructor, and initLang, an override, fills the inherited words collection with one key and
/// text pair per Add call. The keys are the same strings the other language tables use, so each key
/// gives this language's wording for the same slot. Texts holding {0} or {1} are composite-format
/// patterns whose values are put in later; the rest are fixed labels. The closing block of account
/// and network keys holds English text, the same in each table here.
/// </summary>
public class LangEs : LangStore
{

	/// <summary>
	/// Has no setup of its own; only what LangStore's constructor does runs when a Spanish table is
	/// created.
	/// </summary>
	public LangEs() : base ()
	{
	}

	/// <summary>
	/// Adds each key exactly once, in the same order as the other language tables.
	/// </summary>
	public override void initLang ()
	{
		words.Add("start","JUGAR");
		words.Add("share","Compartir");
		words.Add("like","Me gusta");
		words.Add("gshare","Compartir G+");
		words.Add("rate","Tarifa");
		// The ruby counts are written into the texts instead of a {0} slot, so a new pack size
		// needs its own key in every table.
		words.Add("100_rubies","100 rubíes");
		words.Add("300_rubies","300 rubíes");
		words.Add("1000_rubies","1000 rubíes");
		words.Add("free_ruby","Rubí libre");
		words.Add("restore_purchase","RESTAURAR LA COMPRA");
		words.Add("share_for_10_rubies","Comparta nuestro juego para 10 rubies");
		words.Add("like_facebook_10_rubies","Como nuestra página de facebook para 10 rubíes");
		words.Add("share_googleplus_10_rubies","Comparte con nosotros en Google+ por 10 rubíes");
		words.Add("rate_us_5_stars_10_rubies","Califica a nosotros 5 estrellas por 10 rubíes");
		words.Add("10_seconds_more","10 segundos más?");
		words.Add("next_level","Siguiente nivel");
		words.Add("buy_now","Compra ahora");
		words.Add("welcome_to_lucky_shop","Bienvenido a nuestra Lucky Shop. Espero que tengas un gran día");
		words.Add("bomb_intro","Bomba: ¡para destruir cualquier cosa que necesites!");
		words.Add("lucky_leaf_intro","Hoja de la suerte: hacer todos los de misterio caja de mayor valor!");
		words.Add("strength_intro","Fuerza: usted será más fuerte para sacar cualquier oro pesado más rápido!");
		words.Add("gold_boost_intro","Gold Boost: ¡El oro obtendrá el valor del 150%!");
		words.Add("rock_boost_intro","Rock Boost: Rock obtendrá doble valor!");
		words.Add("diamond_boost_intro","Diamond Boost: Diamond obtendrá un valor de 150%!");
		words.Add("extra_time_intro","Tiempo extra: ¡Usted recibirá 15 segundos más para tomar más oro!");
		// Holds no braces, so passing it through string.Format would leave it unchanged.
		words.Add("buy_any_to_remove_ads","(*) ¡Compre cualquier paquete de rubíes incluirá REMOVE ADS!");
		words.Add("welcome_to_our_free_place","¡Bienvenidos a nuestro LUGAR GRATUITO!");
		words.Add("watch_video","Ver video");
		words.Add("5_rubies","5 rubíes");
		words.Add("try_again","Inténtalo de nuevo");
		words.Add("paused","En pausa");
		words.Add("your_score","Tu puntuación");
		words.Add("game_over","¡JUEGO TERMINADO!");
		words.Add("goal","GOL");
		words.Add("level","NIVEL");
		words.Add("you_won","¡GANASTE!");
		words.Add("thank_you","¡Gracias!");
		words.Add("best_score","Mejor puntuación");
		// \n is a C# escape, so the text shows on two lines: the gift, then the request to rate
		// and review.
		words.Add("gift_intro_text","Tienes un regalo +30 rubíes GRATIS. \nPor favor, clasifica y revisa nuestro juego para conseguirlo.");
		words.Add("add_30_rubies","+30 rubíes");
		words.Add("thank_you_for_rubies","Muchas gracias! \nTienes +30 rubíes");
		words.Add("classic","CLÁSICO");
		words.Add("challenge","RETO");
		words.Add("adventure","AVENTURAS");
		// {0} and {1} are composite-format slots: with string.Format and the values 50 and 30 this
		// reads "Recoge 50 monedas en 30 segundos".
		words.Add("collect_x_coins","Recoge {0} monedas en {1} segundos");
		words.Add("you_got_x_coins","Tienes {0} monedas en {1} segundos");
		// The trailing \n ends the text with a line break, so anything appended after it starts on
		// a new line.
		words.Add("you_need_x_coins","Necesitas {0} monedas más para superar este nivel\n");
		words.Add("level_cleared","¡NIVEL COMPLETADO!");
		words.Add("level_fail","NIVEL FALLIDO!");
		words.Add("daily_gift","Regalo diario");
		words.Add("daily_rewards","RECOMPENSAS DIARIAS");
		words.Add("claim_reward","Reclamar recompensa");
		// One slot: formatted with 3 it gives "Día 3".
		words.Add("day_num","Día {0}");
		words.Add("you_got_x_coins_rewards","Tienes {0} rubíes");
		words.Add("close","Cerrar");
		words.Add("return_in_x_to_claim","Regresar en {0} Para reclamar sus recompensas");

		// From here on the texts are English and identical in all six tables, so editing one
		// changes only the Spanish table.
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
		// netowrk_not_found keeps exactly the spelling the other tables use, since a lookup under
		// any other spelling would not find this entry.
		words.Add("netowrk_not_found", "Network not found!");
		words.Add("auto_matching", "Auto-Matching...");
	}
}
