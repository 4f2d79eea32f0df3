/// <summary>
/// Supplies the Portuguese texts for a LangStore table. initLang overrides the base method and adds
/// every key once into the inherited words collection, while the constructor only runs the base
/// constructor. The keys and their order match the other language tables, so only the wording
/// differs between them. Entries with {0} or {1} take values through composite formatting, and the
/// closing account and network block is in English, the same as in every other table.
/// </summary>
public class LangPt : LangStore
{

	/// <summary>
	/// Only the LangStore constructor does any work when a Portuguese table is built.
	/// </summary>
	public LangPt() : base ()
	{
	}

	/// <summary>
	/// Adds the same key set, in the same order, as the other tables.
	/// </summary>
	public override void initLang ()
	{
		words.Add("start","COMEÇAR");
		words.Add("share","Partilhar");
		words.Add("like","Gostar");
		words.Add("gshare","G+ Partilha");
		words.Add("rate","Avalie");
		// The counts are written into the labels; no slot is filled for them.
		words.Add("100_rubies","100 rubis");
		words.Add("300_rubies","300 rubis");
		words.Add("1000_rubies","1000 rubis");
		words.Add("free_ruby","Rubis grátis");
		words.Add("restore_purchase","RESTAURAR COMPRA");
		words.Add("share_for_10_rubies","Compartilhe nosso jogo por 10 rubis");
		words.Add("like_facebook_10_rubies","Curta nossa página de Facebook por 10 rubis");
		words.Add("share_googleplus_10_rubies","Partilhe-nos em Google+ por 10 rubis");
		words.Add("rate_us_5_stars_10_rubies","Avalie-nos 5 estrelas por 10 rubis");
		words.Add("10_seconds_more","Mais 10 segundos?");
		words.Add("next_level","Nível Seguinte");
		words.Add("buy_now","Comprar Agora");
		words.Add("welcome_to_lucky_shop","Bem-vindo a nossa Loja da Sorte. Espero que tenha um ótimo dia!");
		words.Add("bomb_intro","Bomba: para destruir qualquer coisa que precise!");
		words.Add("lucky_leaf_intro","Folha da Sorte: torne todas as caixas mistério mais valiosas!");
		words.Add("strength_intro","Força: você ficará mais forte para puxar qualquer ouro pesado mais rapidamente!");
		// The space before % is literal text, and % has no special meaning to string.Format.
		words.Add("gold_boost_intro","Reforço de Ouro: Ouro aumentará 150 % seu valor!");
		words.Add("rock_boost_intro","Reforço de Rocha: Rocha dobrará seu valor!");
		words.Add("diamond_boost_intro","Reforço de Diamante: Diamante aumentará 150 % seu valor!");
		words.Add("extra_time_intro","Tempo extra: Você vai ter mais 15 segundos para extrair mais ouro!");
		// A fixed text with the (*) marker in front, as in most of the other tables.
		words.Add("buy_any_to_remove_ads","(*) A compra de qualquer pack de rubis incluirá a REMOÇÃO DE ANÚNCIOS!");
		words.Add("welcome_to_our_free_place","Bem-vindo a nosso LUGAR GRATUITO!");
		words.Add("watch_video","Assitir vídeo");
		words.Add("5_rubies","5 rubis");
		words.Add("try_again","Tentar Novamente");
		words.Add("paused","PAUSA");
		words.Add("your_score","Sua Pontuação");
		words.Add("game_over","FIM DE JOGO!");
		words.Add("goal","OBJETIVO");
		words.Add("level","NÍVEL");
		words.Add("you_won","VOCÊ GANHOU!");
		words.Add("thank_you","Obrigado!");
		words.Add("best_score","Melhor Pontuação");
		// \n splits the message into two lines when displayed.
		words.Add("gift_intro_text","Você tem um presente com +3- Rubis GRÁTIS. \nAvalie nosso jogo e receberá.");
		words.Add("add_30_rubies","+30 rubis");
		// The text ends with a trailing space, which is kept as part of the stored value.
		words.Add("thank_you_for_rubies","Muito obrigado! \nGanhou 30 rubis ");
		words.Add("classic","CLÁSSICO");
		words.Add("challenge","DESAFIO");
		words.Add("adventure","AVENTURA");
		// Formatted with 50 and 30 via string.Format this gives "Colete 50 moedas em 30 seconds".
		words.Add("collect_x_coins","Colete {0} moedas em {1} seconds");
		words.Add("you_got_x_coins","Você obteve {0} moedas em {1} segundos");
		// Only {0} is used; with 120 the sentence asks for "mais 120 moedas".
		words.Add("you_need_x_coins","Você precisa de mais {0} moedas para passar de nivel");
		words.Add("level_cleared","PASSOU DE NÍVEL!");
		words.Add("level_fail","FRACASSOU!");
		words.Add("daily_gift","Presente Diário");
		words.Add("daily_rewards","RECOMPENSAS DIÁRIAS");
		words.Add("claim_reward","Resgatar Recompensas");
		// One slot after the word: formatted with 3 it gives "Dia 3".
		words.Add("day_num","Dia {0}");
		words.Add("you_got_x_coins_rewards","Você obteve {0} rubis");
		words.Add("close","Fechar");
		// {0} takes whatever text is passed and sits between "Volte em" and the rest of the
		// sentence.
		words.Add("return_in_x_to_claim","Volte em {0} para resgatar recompensas");

		// From here on the texts are English and match the other tables word for word.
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
		// The key keeps the netowrk_not_found spelling used in all the other tables, so one lookup
		// string works for every language.
		words.Add("netowrk_not_found", "Network not found!");
		words.Add("auto_matching", "Auto-Matching...");
	}
}
