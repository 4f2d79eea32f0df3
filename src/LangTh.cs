/// <summary>
/// Thai table; keys must match LangEn's, and any key missing here falls back to the English text.
/// </summary>
public class LangTh : LangStore
{

	//th
	
	public override void initLang ()
	{
		//Main Screen
		words.Add ("start", "เล่น");
		// Each key is added once; a second Add of the same key would throw ArgumentException.
		words.Add ("share", "แชร์");
		words.Add ("like", "ถูกใจ");
		words.Add ("gshare", "แชร์ G+");
		words.Add ("rate", "ให้คะแนน");

		//Title Shop
		words.Add ("100_rubies", "100 ทับทิม");
		words.Add ("300_rubies", "300 ทับทิม");
		words.Add ("1000_rubies", "1000 ทับทิม");
		// Title scene label, with start above and classic, challenge and daily_rewards further
		// down.
		words.Add ("free_ruby", "ทับทิมฟรี");
		words.Add ("restore_purchase", "กู้คืนการซื้อ");

		//FreeRubyCanvasHandler
		words.Add ("share_for_10_rubies", "แชร์เกมของเราเพื่อรับ 10 ทับทิม");
		words.Add ("like_facebook_10_rubies", "กดถูกใจเพจ Facebook ของเราเพื่อรับ 10 ทับทิม");
		words.Add ("share_googleplus_10_rubies", "แชร์เราบน Google+ เพื่อรับ 10 ทับทิม");
		words.Add ("rate_us_5_stars_10_rubies", "ให้คะแนนเรา 5 ดาวเพื่อรับ 10 ทับทิม");

		//ContinuePlayCanvasHandler
		words.Add ("10_seconds_more", "เพิ่มอีก 10 วินาทีไหม?");
		// next_level labels the ItemShop scene, as do buy_now and welcome_to_lucky_shop below.
		words.Add ("next_level", "ด่านถัดไป");

		//InGameShopCanvasHandler
		words.Add ("buy_now", "ซื้อเลย");
		words.Add ("welcome_to_lucky_shop", "ยินดีต้อนรับสู่ร้านนำโชคของเรา ขอให้เป็นวันที่ดีนะ!");
		words.Add ("bomb_intro", "ระเบิด: ทำลายทุกอย่างที่คุณต้องการ!");
		words.Add ("lucky_leaf_intro", "ใบไม้นำโชค: ทำให้กล่องปริศนาทุกกล่องมีมูลค่าสูงขึ้น!");
		words.Add ("strength_intro", "พละกำลัง: คุณจะแข็งแรงขึ้นและดึงทองที่หนักได้เร็วขึ้น!");
		words.Add ("gold_boost_intro", "เพิ่มค่าทอง: ทองจะมีมูลค่า 150%!");
		words.Add ("rock_boost_intro", "เพิ่มค่าหิน: หินจะมีมูลค่าเป็นสองเท่า!");
		words.Add ("diamond_boost_intro", "เพิ่มค่าเพชร: เพชรจะมีมูลค่า 150%!");
		words.Add ("extra_time_intro", "เวลาพิเศษ: คุณจะได้เวลาเพิ่มอีก 15 วินาทีเพื่อเก็บทองให้มากขึ้น!");
		words.Add ("buy_any_to_remove_ads", "(*) ซื้อแพ็กทับทิมใดก็ได้ จะได้ลบโฆษณาด้วย!");
		words.Add ("welcome_to_our_free_place", "ยินดีต้อนรับสู่โซนฟรีของเรา!");
		words.Add ("watch_video", "ดูวิดีโอ");
		words.Add ("5_rubies", "5 ทับทิม");
		// try_again and 10_seconds_more are level scene labels, alongside paused, your_score, goal
		// and level.
		words.Add ("try_again", "ลองอีกครั้ง");

		//MainCanvasHandler
		words.Add ("paused", "หยุดชั่วคราว");
		words.Add ("your_score", "คะแนนของคุณ");
		words.Add ("game_over", "จบเกม!");
		words.Add ("goal", "เป้าหมาย");
		words.Add ("level", "ด่าน");
		words.Add ("you_won", "คุณชนะ!");

		//GiftBoxHandler
		words.Add ("thank_you", "ขอบคุณ!");
		words.Add ("best_score", "คะแนนสูงสุด");
		// Keeps the line break between its two sentences; Host's show flattens it to a space.
		words.Add ("gift_intro_text", "คุณได้รับของขวัญ ทับทิมฟรี +30 เม็ด\nโปรดให้คะแนนและรีวิวเกมของเราเพื่อรับของขวัญ");
		words.Add ("add_30_rubies", "+30 ทับทิม");
		words.Add ("thank_you_for_rubies", "ขอบคุณมาก!\nคุณได้รับ +30 ทับทิม");

		//Mode
		words.Add ("classic", "คลาสสิก");
		words.Add ("challenge", "ท้าทาย");
		words.Add ("adventure", "ผจญภัย");
		// {0} takes the coins required and {1} the seconds allowed, both from ChallengeSetting; a
		// Battle scene gives 1000 and 45.
		words.Add ("collect_x_coins", "เก็บ {0} เหรียญภายใน {1} วินาที");
		// ChallengeEndPanel's win text: dollars earned, then the time limit.
		words.Add ("you_got_x_coins", "คุณได้ {0} เหรียญใน {1} วินาที");
		// Filled with how many dollars are still missing.
		words.Add ("you_need_x_coins", "คุณต้องการอีก {0} เหรียญเพื่อผ่านด่านนี้");
		// Status words for both the Challenge and Battle result panels.
		words.Add ("level_cleared", "ผ่านด่าน!");
		words.Add ("level_fail", "ไม่ผ่านด่าน!");

		//DailyBonus
		words.Add ("daily_gift", "ของขวัญรายวัน");
		words.Add ("daily_rewards", "รางวัลรายวัน");
		words.Add ("claim_reward", "รับรางวัล");
		// Numbered placeholders must stay within what the caller passes, or string.Format throws
		// FormatException.
		words.Add ("day_num", "วันที่ {0}");
		words.Add ("you_got_x_coins_rewards", "คุณได้รับ {0} ทับทิม");
		words.Add ("close", "ปิด");
		words.Add ("return_in_x_to_claim", "กลับมาอีกครั้งใน {0} เพื่อรับรางวัลของคุณ");

		//Feature Challenge With Friend
		words.Add ("sending_information", "กำลังส่งข้อมูล...");
		words.Add ("password_must_5", "รหัสผ่านต้องมีมากกว่า 5 ตัวอักษร");
		words.Add ("username_must_5", "ชื่อผู้ใช้ต้องมีมากกว่า 5 ตัวอักษร");
		words.Add ("invalid_email_address", "ที่อยู่อีเมลไม่ถูกต้อง!");

		//AccountCanvasHandler.cs
		words.Add ("account", "บัญชี");
		words.Add ("login", "เข้าสู่ระบบ");
		words.Add ("register", "ลงทะเบียน");
		words.Add ("account_prefix", "บัญชี: ");
		words.Add ("login_is_require_to", "(*) ต้องเข้าสู่ระบบ/ลงทะเบียนเพื่อกู้คืนการซื้อและข้อมูลบัญชีของคุณ");
		words.Add ("network_error_please_check", "เครือข่ายผิดพลาด! โปรดตรวจสอบการเชื่อมต่ออินเทอร์เน็ตของคุณ!");
		// Key spelled as it stands in every table, since lookups use it exactly.
		words.Add ("netowrk_not_found", "ไม่พบเครือข่าย!");
		words.Add ("auto_matching", "กำลังจับคู่อัตโนมัติ...");
	}

}
