/// <summary>
/// Russian table; keys must match LangEn's, and any key missing here falls back to the English text.
/// </summary>
public class LangRu : LangStore
{

	//ru
	
	public override void initLang ()
	{
		//Main Screen
		words.Add ("start", "ИГРАТЬ");
		// Dictionary.Add throws ArgumentException on a repeated key, so each key may appear once
		// here, and running initLang twice on one store would throw.
		words.Add ("share", "Поделиться");
		words.Add ("like", "Нравится");
		words.Add ("gshare", "Поделиться в G+");
		words.Add ("rate", "Оценить");

		//Title Shop
		words.Add ("100_rubies", "100 рубинов");
		words.Add ("300_rubies", "300 рубинов");
		words.Add ("1000_rubies", "1000 рубинов");
		// start and free_ruby, with classic, challenge and daily_rewards below, are among the keys
		// the Title scene's labels ask for.
		words.Add ("free_ruby", "Бесплатный рубин");
		words.Add ("restore_purchase", "ВОССТАНОВИТЬ ПОКУПКИ");

		//FreeRubyCanvasHandler
		words.Add ("share_for_10_rubies", "Поделитесь нашей игрой и получите 10 рубинов");
		words.Add ("like_facebook_10_rubies", "Поставьте лайк нашей странице в Facebook и получите 10 рубинов");
		words.Add ("share_googleplus_10_rubies", "Поделитесь нами в Google+ и получите 10 рубинов");
		words.Add ("rate_us_5_stars_10_rubies", "Оцените нас на 5 звёзд и получите 10 рубинов");

		//ContinuePlayCanvasHandler
		words.Add ("10_seconds_more", "Ещё 10 секунд?");
		// next_level, buy_now and welcome_to_lucky_shop label the ItemShop scene.
		words.Add ("next_level", "Следующий уровень");

		//InGameShopCanvasHandler
		words.Add ("buy_now", "Купить сейчас");
		words.Add ("welcome_to_lucky_shop", "Добро пожаловать в наш Магазин удачи. Желаем вам отличного дня!");
		words.Add ("bomb_intro", "Бомба: уничтожит всё, что вам нужно!");
		words.Add ("lucky_leaf_intro", "Счастливый лист: все таинственные коробки станут ценнее!");
		words.Add ("strength_intro", "Сила: вы станете сильнее и будете быстрее вытягивать тяжёлое золото!");
		words.Add ("gold_boost_intro", "Бонус золота: золото будет стоить 150%!");
		words.Add ("rock_boost_intro", "Бонус камней: камни будут стоить вдвое больше!");
		words.Add ("diamond_boost_intro", "Бонус алмазов: алмазы будут стоить 150%!");
		words.Add ("extra_time_intro", "Доп. время: вы получите ещё 15 секунд, чтобы добыть больше золота!");
		words.Add ("buy_any_to_remove_ads", "(*) Покупка любого набора рубинов ОТКЛЮЧАЕТ РЕКЛАМУ!");
		words.Add ("welcome_to_our_free_place", "Добро пожаловать в нашу БЕСПЛАТНУЮ ЗОНУ!");
		words.Add ("watch_video", "Смотреть видео");
		words.Add ("5_rubies", "5 рубинов");
		// try_again, 10_seconds_more and the pause, score, goal and level words below label every
		// level scene.
		words.Add ("try_again", "Попробовать снова");

		//MainCanvasHandler
		words.Add ("paused", "ПАУЗА");
		words.Add ("your_score", "Ваш счёт");
		words.Add ("game_over", "ИГРА ОКОНЧЕНА!");
		words.Add ("goal", "ЦЕЛЬ");
		words.Add ("level", "УРОВЕНЬ");
		words.Add ("you_won", "ВЫ ПОБЕДИЛИ!");

		//GiftBoxHandler
		words.Add ("thank_you", "Спасибо!");
		words.Add ("best_score", "Лучший счёт");
		// The backslash n breaks the text onto a second line; Host's show prints it as a space.
		words.Add ("gift_intro_text", "Вам подарок: +30 БЕСПЛАТНЫХ рубинов.\nОцените нашу игру и оставьте отзыв, чтобы получить его.");
		words.Add ("add_30_rubies", "+30 рубинов");
		words.Add ("thank_you_for_rubies", "Большое спасибо!\nВы получили +30 рубинов");

		//Mode
		words.Add ("classic", "КЛАССИКА");
		words.Add ("challenge", "ИСПЫТАНИЕ");
		words.Add ("adventure", "ПРИКЛЮЧЕНИЕ");
		// ChallengeSetting.setupSettings fills {0} with earningRequired and {1} with timerVal, so
		// Challenge3 gets 600 and 30.
		words.Add ("collect_x_coins", "Соберите {0} монет за {1} сек.");
		// ChallengeEndPanel passes the dollars earned as {0} and timerVal as {1}.
		words.Add ("you_got_x_coins", "Вы собрали {0} монет за {1} сек.");
		// {0} is earningRequired minus the dollars earned, so 600 less 450 gives 150.
		words.Add ("you_need_x_coins", "Вам нужно ещё {0} монет, чтобы пройти этот уровень");
		// Shared by the Challenge and Battle end panels as their status text.
		words.Add ("level_cleared", "УРОВЕНЬ ПРОЙДЕН!");
		words.Add ("level_fail", "УРОВЕНЬ ПРОВАЛЕН!");

		//DailyBonus
		words.Add ("daily_gift", "Ежедневный подарок");
		words.Add ("daily_rewards", "ЕЖЕДНЕВНЫЕ НАГРАДЫ");
		words.Add ("claim_reward", "Забрать награду");
		// A placeholder beyond the arguments a caller passes makes string.Format throw
		// FormatException, so translations keep the same numbered placeholders.
		words.Add ("day_num", "День {0}");
		words.Add ("you_got_x_coins_rewards", "Вы получили {0} рубинов");
		words.Add ("close", "Закрыть");
		words.Add ("return_in_x_to_claim", "Возвращайтесь через {0}, чтобы забрать награды");

		//Feature Challenge With Friend
		words.Add ("sending_information", "Отправка данных...");
		words.Add ("password_must_5", "Пароль должен быть длиннее 5 символов");
		words.Add ("username_must_5", "Имя пользователя должно быть длиннее 5 символов");
		words.Add ("invalid_email_address", "Неверный адрес электронной почты!");

		//AccountCanvasHandler.cs
		words.Add ("account", "АККАУНТ");
		words.Add ("login", "ВХОД");
		words.Add ("register", "РЕГИСТРАЦИЯ");
		words.Add ("account_prefix", "Аккаунт: ");
		words.Add ("login_is_require_to", "(*) Чтобы восстановить покупки и данные аккаунта, необходимо войти или зарегистрироваться");
		words.Add ("network_error_please_check", "Ошибка сети! Проверьте подключение к интернету!");
		// Looked up under this exact spelling, which every table must share.
		words.Add ("netowrk_not_found", "Сеть не найдена!");
		words.Add ("auto_matching", "Автоподбор соперника...");
	}

}
