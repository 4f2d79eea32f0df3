/// <summary>
/// Vietnamese table; keys must match LangEn's, and any key missing here falls back to the English text.
/// </summary>
public class LangVi : LangStore
{

	//vi
	
	public override void initLang ()
	{
		//Main Screen
		words.Add ("start", "CHƠI");
		words.Add ("share", "Chia sẻ");
		words.Add ("like", "Thích");
		words.Add ("gshare", "Chia sẻ G+");
		words.Add ("rate", "Đánh giá");

		//Title Shop
		words.Add ("100_rubies", "100 hồng ngọc");
		// Like the other pack entries, the ruby count is written into the text and is not filled
		// in.
		words.Add ("300_rubies", "300 hồng ngọc");
		words.Add ("1000_rubies", "1000 hồng ngọc");
		words.Add ("free_ruby", "Hồng ngọc miễn phí");
		words.Add ("restore_purchase", "KHÔI PHỤC GIAO DỊCH");

		//FreeRubyCanvasHandler
		words.Add ("share_for_10_rubies", "Chia sẻ trò chơi của chúng tôi để nhận 10 hồng ngọc");
		words.Add ("like_facebook_10_rubies", "Thích trang Facebook của chúng tôi để nhận 10 hồng ngọc");
		words.Add ("share_googleplus_10_rubies", "Chia sẻ chúng tôi trên Google+ để nhận 10 hồng ngọc");
		words.Add ("rate_us_5_stars_10_rubies", "Đánh giá chúng tôi 5 sao để nhận 10 hồng ngọc");

		//ContinuePlayCanvasHandler
		words.Add ("10_seconds_more", "Thêm 10 giây?");
		words.Add ("next_level", "Màn tiếp theo");

		//InGameShopCanvasHandler
		words.Add ("buy_now", "Mua ngay");
		// ShopItemCanvasHandler.Start puts this on the intro label, and selecting an item later
		// replaces it with that item's _intro text.
		words.Add ("welcome_to_lucky_shop", "Chào mừng đến với Cửa hàng May mắn. Chúc bạn một ngày tuyệt vời!");
		// These _intro texts are found by item key plus _intro in
		// ShopItemCanvasHandler.setActiveItem and are shown without formatting.
		words.Add ("bomb_intro", "Bom: phá hủy bất cứ thứ gì bạn cần!");
		words.Add ("lucky_leaf_intro", "Lá may mắn: tăng giá trị của mọi hộp bí ẩn!");
		words.Add ("strength_intro", "Sức mạnh: bạn sẽ khỏe hơn để kéo vàng nặng nhanh hơn!");
		// The 150% is plain text; no placeholder is filled here.
		words.Add ("gold_boost_intro", "Tăng vàng: Vàng sẽ có giá trị 150%!");
		words.Add ("rock_boost_intro", "Tăng đá: Đá sẽ có giá trị gấp đôi!");
		words.Add ("diamond_boost_intro", "Tăng kim cương: Kim cương sẽ có giá trị 150%!");
		words.Add ("extra_time_intro", "Thêm giờ: Bạn sẽ có thêm 15 giây để lấy thêm vàng!");
		words.Add ("buy_any_to_remove_ads", "(*) Mua bất kỳ gói hồng ngọc nào sẽ kèm theo XÓA QUẢNG CÁO!");
		words.Add ("welcome_to_our_free_place", "Chào mừng đến với KHU MIỄN PHÍ!");
		words.Add ("watch_video", "Xem video");
		words.Add ("5_rubies", "5 hồng ngọc");
		words.Add ("try_again", "Thử lại");

		//MainCanvasHandler
		words.Add ("paused", "TẠM DỪNG");
		words.Add ("your_score", "Điểm của bạn");
		words.Add ("game_over", "TRÒ CHƠI KẾT THÚC!");
		words.Add ("goal", "MỤC TIÊU");
		words.Add ("level", "MÀN");
		words.Add ("you_won", "BẠN ĐÃ THẮNG!");

		//GiftBoxHandler
		words.Add ("thank_you", "Cảm ơn bạn!");
		words.Add ("best_score", "Điểm cao nhất");
		// The \n breaks the gift text into two lines on its label.
		words.Add ("gift_intro_text", "Bạn có một món quà +30 hồng ngọc MIỄN PHÍ.\nHãy đánh giá và nhận xét trò chơi của chúng tôi để nhận quà.");
		words.Add ("add_30_rubies", "+30 hồng ngọc");
		words.Add ("thank_you_for_rubies", "Cảm ơn bạn rất nhiều!\nBạn nhận được +30 hồng ngọc");

		//Mode
		words.Add ("classic", "CỔ ĐIỂN");
		words.Add ("challenge", "THỬ THÁCH");
		words.Add ("adventure", "PHIÊU LƯU");
		// Vietnamese keeps the coins {0} before the seconds {1}: 500 coins in 60 seconds reads
		// "Thu thập 500 xu trong 60 giây".
		words.Add ("collect_x_coins", "Thu thập {0} xu trong {1} giây");
		words.Add ("you_got_x_coins", "Bạn đã thu được {0} xu trong {1} giây");
		// Only one argument is used, the number of coins still missing.
		words.Add ("you_need_x_coins", "Bạn cần thêm {0} xu để vượt qua màn này");
		words.Add ("level_cleared", "HOÀN THÀNH MÀN!");
		words.Add ("level_fail", "KHÔNG QUA MÀN!");

		//DailyBonus
		words.Add ("daily_gift", "Quà hằng ngày");
		// This and daily_gift above are the message and title of the reminder that
		// TitleCanvasHandler.sendDailyRewardNotification schedules.
		words.Add ("daily_rewards", "PHẦN THƯỞNG HẰNG NGÀY");
		words.Add ("claim_reward", "Nhận thưởng");
		// DailyRewardUI.Refresh formats this with the tile's day, so day 3 shows "Ngày 3".
		words.Add ("day_num", "Ngày {0}");
		// The text speaks of rubies, which matches DailyRewards.ClaimPrize: it pays the day's
		// reward through Config.addRuby.
		words.Add ("you_got_x_coins_rewards", "Bạn nhận được {0} hồng ngọc");
		words.Add ("close", "Đóng");
		words.Add ("return_in_x_to_claim", "Quay lại sau {0} để nhận phần thưởng");

		//Feature Challenge With Friend
		words.Add ("sending_information", "Đang gửi thông tin...");
		words.Add ("password_must_5", "Mật khẩu phải dài hơn 5 ký tự");
		words.Add ("username_must_5", "Tên người dùng phải dài hơn 5 ký tự");
		words.Add ("invalid_email_address", "Địa chỉ email không hợp lệ!");

		//AccountCanvasHandler.cs
		words.Add ("account", "TÀI KHOẢN");
		words.Add ("login", "ĐĂNG NHẬP");
		words.Add ("register", "ĐĂNG KÝ");
		// The trailing space keeps what follows the prefix apart from the colon.
		words.Add ("account_prefix", "Tài khoản: ");
		words.Add ("login_is_require_to", "(*) Cần Đăng nhập/Đăng ký để khôi phục giao dịch và dữ liệu tài khoản của bạn");
		words.Add ("network_error_please_check", "Lỗi mạng! Vui lòng kiểm tra kết nối internet của bạn!");
		// The key is spelled as it stands, and lookups must use exactly this spelling.
		words.Add ("netowrk_not_found", "Không tìm thấy mạng!");
		words.Add ("auto_matching", "Đang tự động ghép trận...");
	}

}
