/// <summary>
/// Simplified Chinese table; keys must match LangEn's, and any key missing here falls back to the English text.
/// </summary>
public class LangZh : LangStore
{

	//zh
	
	public override void initLang ()
	{
		//Main Screen
		words.Add ("start", "开始");
		words.Add ("share", "分享");
		words.Add ("like", "点赞");
		words.Add ("gshare", "G+ 分享");
		words.Add ("rate", "评分");

		//Title Shop
		words.Add ("100_rubies", "100 红宝石");
		// Pack sizes are fixed in the text, with a space between the digits and the word.
		words.Add ("300_rubies", "300 红宝石");
		words.Add ("1000_rubies", "1000 红宝石");
		words.Add ("free_ruby", "免费红宝石");
		words.Add ("restore_purchase", "恢复购买");

		//FreeRubyCanvasHandler
		words.Add ("share_for_10_rubies", "分享我们的游戏，获得 10 红宝石");
		words.Add ("like_facebook_10_rubies", "赞我们的 Facebook 主页，获得 10 红宝石");
		words.Add ("share_googleplus_10_rubies", "在 Google+ 上分享我们，获得 10 红宝石");
		words.Add ("rate_us_5_stars_10_rubies", "给我们 5 星好评，获得 10 红宝石");

		//ContinuePlayCanvasHandler
		words.Add ("10_seconds_more", "再加 10 秒？");
		words.Add ("next_level", "下一关");

		//InGameShopCanvasHandler
		words.Add ("buy_now", "立即购买");
		// Shown by ShopItemCanvasHandler.Start until selecting an item swaps in that item's _intro
		// entry.
		words.Add ("welcome_to_lucky_shop", "欢迎光临我们的幸运商店。祝你今天过得愉快！");
		words.Add ("bomb_intro", "炸弹：摧毁任何你想摧毁的东西！");
		words.Add ("lucky_leaf_intro", "幸运叶：让所有神秘箱的价值更高！");
		words.Add ("strength_intro", "力量：你会变得更强壮，更快拉起任何沉重的金子！");
		// This and the other _intro entries are shown unformatted by
		// ShopItemCanvasHandler.setActiveItem, so the % needs no escaping.
		words.Add ("gold_boost_intro", "黄金加成：黄金价值提升至 150%！");
		words.Add ("rock_boost_intro", "石头加成：石头价值翻倍！");
		words.Add ("diamond_boost_intro", "钻石加成：钻石价值提升至 150%！");
		words.Add ("extra_time_intro", "额外时间：你将多获得 15 秒来挖更多金子！");
		words.Add ("buy_any_to_remove_ads", "(*) 购买任意红宝石礼包即可去除广告！");
		words.Add ("welcome_to_our_free_place", "欢迎来到我们的免费专区！");
		words.Add ("watch_video", "观看视频");
		words.Add ("5_rubies", "5 红宝石");
		words.Add ("try_again", "再试一次");

		//MainCanvasHandler
		words.Add ("paused", "已暂停");
		words.Add ("your_score", "你的分数");
		words.Add ("game_over", "游戏结束！");
		words.Add ("goal", "目标");
		words.Add ("level", "关卡");
		words.Add ("you_won", "你赢了！");

		//GiftBoxHandler
		words.Add ("thank_you", "谢谢！");
		words.Add ("best_score", "最高分");
		// The \n splits the gift text over two lines.
		words.Add ("gift_intro_text", "你有一份礼物：+30 免费红宝石。\n请为我们的游戏评分并评论即可领取。");
		words.Add ("add_30_rubies", "+30 红宝石");
		words.Add ("thank_you_for_rubies", "非常感谢！\n你获得了 +30 红宝石");

		//Mode
		words.Add ("classic", "经典");
		words.Add ("challenge", "挑战");
		words.Add ("adventure", "冒险");
		// Placeholders are filled by index, so Chinese can name the seconds {1} first: 500 coins
		// in 60 seconds reads "在 60 秒内收集 500 金币".
		words.Add ("collect_x_coins", "在 {1} 秒内收集 {0} 金币");
		words.Add ("you_got_x_coins", "你在 {1} 秒内获得了 {0} 金币");
		words.Add ("you_need_x_coins", "你还需要 {0} 金币才能通过本关");
		words.Add ("level_cleared", "过关！");
		words.Add ("level_fail", "闯关失败！");

		//DailyBonus
		words.Add ("daily_gift", "每日礼物");
		// This and daily_gift above become the message and title of the reminder that
		// TitleCanvasHandler.sendDailyRewardNotification schedules.
		words.Add ("daily_rewards", "每日奖励");
		words.Add ("claim_reward", "领取奖励");
		// Filled by DailyRewardUI.Refresh with the tile's day, so day 3 shows "第 3 天".
		words.Add ("day_num", "第 {0} 天");
		words.Add ("you_got_x_coins_rewards", "你获得了 {0} 红宝石");
		words.Add ("close", "关闭");
		words.Add ("return_in_x_to_claim", "{0} 后回来领取你的奖励");

		//Feature Challenge With Friend
		words.Add ("sending_information", "正在发送信息...");
		words.Add ("password_must_5", "密码必须多于 5 个字符");
		words.Add ("username_must_5", "用户名必须多于 5 个字符");
		words.Add ("invalid_email_address", "无效的电子邮件地址！");

		//AccountCanvasHandler.cs
		words.Add ("account", "账号");
		words.Add ("login", "登录");
		words.Add ("register", "注册");
		// Uses a full-width colon with no trailing space, unlike the Latin-script tables'
		// "Account: " pattern.
		words.Add ("account_prefix", "账号：");
		words.Add ("login_is_require_to", "(*) 需要登录/注册才能恢复你的购买和账号数据");
		words.Add ("network_error_please_check", "网络错误！请检查你的网络连接！");
		// Key kept in this exact spelling so lookups find it.
		words.Add ("netowrk_not_found", "未找到网络！");
		words.Add ("auto_matching", "自动匹配中...");
	}

}
