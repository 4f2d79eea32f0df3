/// <summary>
/// Turkish table; keys must match LangEn's, and any key missing here falls back to the English text.
/// </summary>
public class LangTr : LangStore
{

	//tr
	
	public override void initLang ()
	{
		//Main Screen
		words.Add ("start", "OYNA");
		// The four main-screen button labels; nothing in them is formatted, so each shows exactly
		// as written.
		words.Add ("share", "Paylaş");
		words.Add ("like", "Beğen");
		words.Add ("gshare", "G+ Paylaş");
		words.Add ("rate", "Puan Ver");

		//Title Shop
		words.Add ("100_rubies", "100 yakut");
		// The pack sizes are part of the text rather than placeholders, like the 100 rubies entry
		// above.
		words.Add ("300_rubies", "300 yakut");
		words.Add ("1000_rubies", "1000 yakut");
		words.Add ("free_ruby", "Ücretsiz yakut");
		words.Add ("restore_purchase", "SATIN ALIMLARI GERİ YÜKLE");

		//FreeRubyCanvasHandler
		words.Add ("share_for_10_rubies", "Oyunumuzu paylaş, 10 yakut kazan");
		words.Add ("like_facebook_10_rubies", "Facebook sayfamızı beğen, 10 yakut kazan");
		words.Add ("share_googleplus_10_rubies", "Bizi Google+'da paylaş, 10 yakut kazan");
		words.Add ("rate_us_5_stars_10_rubies", "Bize 5 yıldız ver, 10 yakut kazan");

		//ContinuePlayCanvasHandler
		words.Add ("10_seconds_more", "10 saniye daha?");
		words.Add ("next_level", "Sonraki Bölüm");

		//InGameShopCanvasHandler
		words.Add ("buy_now", "Şimdi Satın Al");
		// ShopItemCanvasHandler puts this on its intro label when it starts, and it stays there
		// until an item is selected.
		words.Add ("welcome_to_lucky_shop", "Şanslı Dükkanımıza hoş geldin. Harika bir gün geçirmeni dileriz!");
		// ShopItemCanvasHandler.setActiveItem looks these up as the item key plus _intro, so
		// bomb_intro through extra_time_intro answer the keys bomb, strength, gold_boost,
		// rock_boost, diamond_boost and extra_time; each text goes to the label unformatted.
		words.Add ("bomb_intro", "Bomba: istediğin her şeyi yok et!");
		words.Add ("lucky_leaf_intro", "Şanslı Yaprak: tüm gizemli kutuların değerini artırır!");
		words.Add ("strength_intro", "Güç: daha güçlü olacak ve ağır altınları daha hızlı çekeceksin!");
		// Turkish writes the percent sign before the number, and the text is shown as it stands,
		// so it needs no escaping.
		words.Add ("gold_boost_intro", "Altın Takviyesi: Altın %150 değerinde olur!");
		words.Add ("rock_boost_intro", "Taş Takviyesi: Taş iki kat değerli olur!");
		words.Add ("diamond_boost_intro", "Elmas Takviyesi: Elmas %150 değerinde olur!");
		words.Add ("extra_time_intro", "Ek Süre: Daha fazla altın toplamak için 15 saniye daha kazanacaksın!");
		words.Add ("buy_any_to_remove_ads", "(*) Herhangi bir yakut paketi almak REKLAMLARI KALDIRIR!");
		words.Add ("welcome_to_our_free_place", "ÜCRETSİZ KÖŞEMİZE hoş geldin!");
		words.Add ("watch_video", "Video İzle");
		words.Add ("5_rubies", "5 yakut");
		words.Add ("try_again", "Tekrar Dene");

		//MainCanvasHandler
		words.Add ("paused", "DURAKLATILDI");
		words.Add ("your_score", "Puanın");
		words.Add ("game_over", "OYUN BİTTİ!");
		words.Add ("goal", "HEDEF");
		words.Add ("level", "BÖLÜM");
		words.Add ("you_won", "KAZANDIN!");

		//GiftBoxHandler
		words.Add ("thank_you", "Teşekkürler!");
		words.Add ("best_score", "En İyi Puan");
		// The \n splits the gift text into two lines on its label.
		words.Add ("gift_intro_text", "+30 ÜCRETSİZ yakut hediyen var.\nAlmak için lütfen oyunumuzu puanla ve yorum yap.");
		words.Add ("add_30_rubies", "+30 yakut");
		words.Add ("thank_you_for_rubies", "Çok teşekkürler!\n+30 yakut kazandın");

		//Mode
		words.Add ("classic", "KLASİK");
		words.Add ("challenge", "MEYDAN OKUMA");
		words.Add ("adventure", "MACERA");
		// string.Format fills placeholders by index, so Turkish can put the seconds {1} before the
		// coins {0}: 500 coins in 60 seconds reads "60 saniyede 500 jeton topla".
		words.Add ("collect_x_coins", "{1} saniyede {0} jeton topla");
		// Same index order as the line above, with seconds first and coins second in the sentence.
		words.Add ("you_got_x_coins", "{1} saniyede {0} jeton topladın");
		words.Add ("you_need_x_coins", "Bu bölümü geçmek için {0} jeton daha gerekiyor");
		words.Add ("level_cleared", "BÖLÜM TAMAMLANDI!");
		words.Add ("level_fail", "BÖLÜM BAŞARISIZ!");

		//DailyBonus
		words.Add ("daily_gift", "Günlük Hediye");
		// With daily_gift just above, this is the title and message pair of the reminder that
		// TitleCanvasHandler.sendDailyRewardNotification schedules.
		words.Add ("daily_rewards", "GÜNLÜK ÖDÜLLER");
		words.Add ("claim_reward", "Ödülü Al");
		// DailyRewardUI.Refresh formats this with the tile's day, so day 3 shows "3. Gün"; the dot
		// after the number marks an ordinal in Turkish.
		words.Add ("day_num", "{0}. Gün");
		words.Add ("you_got_x_coins_rewards", "{0} yakut kazandın");
		words.Add ("close", "Kapat");
		words.Add ("return_in_x_to_claim", "Ödüllerini almak için {0} sonra geri dön");

		//Feature Challenge With Friend
		words.Add ("sending_information", "Bilgiler gönderiliyor...");
		words.Add ("password_must_5", "Şifre 5 karakterden uzun olmalı");
		words.Add ("username_must_5", "Kullanıcı adı 5 karakterden uzun olmalı");
		words.Add ("invalid_email_address", "Geçersiz e-posta adresi!");

		//AccountCanvasHandler.cs
		words.Add ("account", "HESAP");
		words.Add ("login", "GİRİŞ");
		words.Add ("register", "KAYIT OL");
		// The trailing space keeps whatever is placed after the prefix apart from the colon.
		words.Add ("account_prefix", "Hesap: ");
		words.Add ("login_is_require_to", "(*) Satın alımlarını ve hesap verilerini geri yüklemek için Giriş/Kayıt gereklidir");
		words.Add ("network_error_please_check", "Ağ hatası! Lütfen internet bağlantını kontrol et!");
		// The key is spelled as it stands; a lookup finds it only under this exact spelling.
		words.Add ("netowrk_not_found", "Ağ bulunamadı!");
		words.Add ("auto_matching", "Otomatik eşleştiriliyor...");
	}

}
