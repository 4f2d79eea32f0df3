/// <summary>
/// Fills the inherited words table with the Arabic strings, grouped under comments that name the
/// screen using them. Lang.setLanguage loads this store for the code "ar", which the
/// system-language mapping never produces, so it appears only when that code is set directly. Keys
/// it lacks, such as logout or battle, resolve through Lang's English fallback.
/// </summary>
public class LangAr : LangStore
{

	public override void initLang ()
	{
		//ar
		//Main Screen
		words.Add ("start", "اللعب");
		// Each key must be spelled exactly as in LangEn, since Lang.getText matches keys literally
		// and a misspelled key here leaves the English text showing.
		words.Add ("share", "المشاركة");
		words.Add ("like", "الإعجاب");
		words.Add ("gshare", "المشاركة في جوجل بلاس");
		words.Add ("rate", "تقييم");

		//Title Shop
		words.Add ("100_rubies", "100 ياقوتة");
		words.Add ("300_rubies", "300 ياقوتة");
		words.Add ("1000_rubies", "1000 ياقوتة");
		words.Add ("free_ruby", "ياقوت مجاني");
		words.Add ("restore_purchase", "استعادة الشراء");

		//FreeRubyCanvasHandler
		words.Add ("share_for_10_rubies", "مشاركة اللعبة للحصول على 10 ياقوتات");
		words.Add ("like_facebook_10_rubies", "الإعجاب بصفحتنا على الفيسبوك للحصول على 10 ياقوتات");
		words.Add ("share_googleplus_10_rubies", "مشاركة اللعبة على جوجل بلاس للحصول على 10 ياقوتات");
		words.Add ("rate_us_5_stars_10_rubies", "وضع تقييم ب 5 نجوم للحصول على 10 ياقوتات");

		//ContinuePlayCanvasHandler
		words.Add ("10_seconds_more", "10 ثواني أخرى؟");
		words.Add ("next_level", "المستوى التالي");

		//InGameShopCanvasHandler
		words.Add ("buy_now", "اشتري الآن");
		words.Add ("welcome_to_lucky_shop", "مرحبا بكم في متجر الحظ. نتمنى لك يوما سعيدا!");
		words.Add ("bomb_intro", "قنبلة: لتدمير أي شيء تريد!");
		words.Add ("lucky_leaf_intro", "الورقة المحظوظة: لجعل كل الصناديق الغامضة ذات قيمة أكبر!");
		words.Add ("strength_intro", "القوة: لتصبح أقوى وتتمكن من سحب الذهب الثقيل بشكل أسرع!");
		words.Add ("gold_boost_intro", "خاصية الذهب: لتصبح قيمة الذهب 150%!");
		words.Add ("rock_boost_intro", "خاصية الصخر: لتصبح قيمة الصخر مضاعفة!");
		words.Add ("diamond_boost_intro", "خاصية الألماس: لتصبح قيمة الألماس 150%!");
		words.Add ("extra_time_intro", "وقت إضافي: ستحصل على 15 ثانية إضافية لكسب المزيد من الذهب!");
		words.Add ("buy_any_to_remove_ads", "(*) ستشمل عملية شراء أي حزمة من الياقوت إزالة الإعلانات أيضا!");
		words.Add ("welcome_to_our_free_place", "مرحبا بكم في عالمنا المجاني!");
		words.Add ("watch_video", "شاهد الفيديو");
		words.Add ("5_rubies", "5 ياقوتات");
		words.Add ("try_again", "إعادة المحاولة");

		//MainCanvasHandler
		words.Add ("paused", "تم التوقف");
		words.Add ("your_score", "نتيجتك");
		words.Add ("game_over", "انتهت اللعبة!");
		words.Add ("goal", "الهدف");
		words.Add ("level", "المستوى");
		words.Add ("you_won", "لقد فزت!");

		//GiftBoxHandler
		words.Add ("thank_you", "شكرا!");
		words.Add ("best_score", "أفضل نتيجة");
		// The 30 in this text matches the Config.addRuby(30) reward granted by GiftBoxHandler, so
		// changing one means changing the other in every language.
		words.Add ("gift_intro_text", "لديك هدية بقيمة +30 ياقوتة مجانية. \n المرجو تقييم ومراجعة لعبتنا للحصول على الهدية.");
		words.Add ("add_30_rubies", "+30 ياقوتة");
		// The \n puts a line break inside the single Text label.
		words.Add ("thank_you_for_rubies", "شكرا جزيلا لكم! \n لديك الآن +30 ياقوتة.");

		//Mode
		words.Add ("classic", "كلاسيكي");
		words.Add ("challenge", "التحدي");
		words.Add ("adventure", "المغامرة");
		// {0} and {1} are placeholder markers; keep the same numbers as in the English entry so
		// the same values land in the translated sentence, in whatever order the Arabic wording
		// needs.
		words.Add ("collect_x_coins", "جمع {0} قطعة نقدية في {1} ثانية");
		words.Add ("you_got_x_coins", "حصلت على {0} قطعة نقدية في {1} ثانية");
		words.Add ("you_need_x_coins", "تحتاج إلى {0} قطعة نقدية لتجاوز هذا المستوى");
		words.Add ("level_cleared", "تم تجاوز المستوى!");
		words.Add ("level_fail", "فشلت في تجاوز المستوى!");

		//DailyBonus
		words.Add ("daily_gift", "هدية يومية");
		words.Add ("daily_rewards", "مكافآت يومية");
		words.Add ("claim_reward", "احصل على مكافأتك");
		// Only {0} here, matching the English Day {0}.
		words.Add ("day_num", "اليوم {0}");
		words.Add ("you_got_x_coins_rewards", "حصلت على {0} ياقوتة");
		words.Add ("close", "إغلاق");
		words.Add ("return_in_x_to_claim", "العودة إلى {0} للحصول على مكافآتك");

		//Feature Challenge With Friend
		words.Add ("sending_information", "Sending information...");
		// This group and the next hold English text; because the keys exist here, getText returns
		// these values before reaching the fallback, so translating means editing them in place.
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
		// netowrk_not_found is spelled the same as in LangEn; renaming it here alone would drop
		// this entry from lookups made with the LangEn spelling.
		words.Add ("netowrk_not_found", "Network not found!");
		words.Add ("auto_matching", "Auto-Matching...");
	}

}
