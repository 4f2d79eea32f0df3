/// <summary>
/// Supplies the Indonesian texts for a LangStore table. initLang, an override, adds each key once
/// into the inherited words collection, and the constructor only chains to the base constructor.
/// The keys match the other language tables one for one, so switching tables changes the wording
/// but not the keys. Texts containing {0} or {1} are filled in by composite formatting later, and
/// the final account and network entries are English, the same as in every other table.
/// </summary>
public class LangId : LangStore
{

	/// <summary>
	/// Relies entirely on LangStore's constructor; nothing is set up here.
	/// </summary>
	public LangId() : base ()
	{
	}

	/// <summary>
	/// Adds the full key set in the same order as the other tables, one Add per key.
	/// </summary>
	public override void initLang ()
	{
		words.Add("start","MAIN");
		words.Add("share","Bagikan");
		words.Add("like","Like");
		words.Add("gshare","G+ Share");
		words.Add("rate","Nilai");
		// The pack count is written into the label instead of being passed in, so a new size needs
		// a new key.
		words.Add("100_rubies","100 batu rubi");
		words.Add("300_rubies","300 batu rubi");
		words.Add("1000_rubies","1000 batu rubi");
		words.Add("free_ruby","Batu rubi gratis");
		words.Add("restore_purchase","KEMBALIKAN PEMBELIAN");
		words.Add("share_for_10_rubies","Bagikan permainan kami untuk 10 batu rubi");
		words.Add("like_facebook_10_rubies","Like halaman facebook kami untuk 10 batu rubi");
		words.Add("share_googleplus_10_rubies","Bagikan kami di Google+ untuk 10 batu rubi");
		// A fixed text; the 5 and the 10 are literal characters, not format slots.
		words.Add("rate_us_5_stars_10_rubies","Nilai kami 5 untuk 10 batu rubi");
		words.Add("10_seconds_more","10 detik lagi?");
		words.Add("next_level","Level berikutnya");
		words.Add("buy_now","Beli sekarang");
		words.Add("welcome_to_lucky_shop","Selamat Datang di Toko Keberuntungan kami. Semoga hari Anda menyenangkan!");
		words.Add("bomb_intro","Bom: untuk menghancurkan apa pun yang Anda inginkan!");
		words.Add("lucky_leaf_intro","Daun keberuntungan: membuat semua nilai kotak misteri menjadi lebih tinggi!");
		words.Add("strength_intro","Kekuatan: Anda akan lebih kuat untuk menarik setiap emas berat dengan lebih cepat!");
		words.Add("gold_boost_intro","Peningkatan Emas: Emas akan mendapatkan nilai 150%!");
		words.Add("rock_boost_intro","Peningkatan Batu: Batu akan mendapatkan nilai ganda!");
		words.Add("diamond_boost_intro","Peningkatan Berlian: Berlian akan mendapatkan nilai 150%!");
		// The text is stored exactly as written, spacing included, and has no format slots.
		words.Add("extra_time_intro","Waktu ekstra: Anda akan mendapatkan waktu  lebih selama 15 detik untuk mengambil lebih banyak emas!");
		words.Add("buy_any_to_remove_ads","(*) Beli paket batu rubi manapun akan mencakup MENGHILANGAN IKLAN!");
		words.Add("welcome_to_our_free_place","Selamat Datang di TEMPAT GRATIS kami!");
		words.Add("watch_video","Tonton video");
		words.Add("5_rubies","5 batu rubi");
		words.Add("try_again","Coba lagi");
		words.Add("paused","BERHENTI");
		words.Add("your_score","Nilai Anda");
		words.Add("game_over","PERMAINAN SELESAI!");
		words.Add("goal","TUJUAN");
		words.Add("level","LEVEL");
		words.Add("you_won","ANDA MENANG!");
		words.Add("thank_you","Terima kasih!");
		words.Add("best_score","Skor terbaik");
		// \n splits the message into two lines when displayed: the gift first, then the request to
		// rate and review.
		words.Add("gift_intro_text","Anda memiliki hadiah 30 batu rubi GRATIS. \nMohon berikan nilai dan tinjau permainan kami untuk mendapatkannya.");
		words.Add("add_30_rubies","+30 batu rubi");
		words.Add("thank_you_for_rubies","Terima kasih banyak!\nAnda mendapat 30 batu rubi");
		words.Add("classic","KLASIK");
		words.Add("challenge","TANTANGAN");
		words.Add("adventure","PETUALANGAN");
		// With string.Format and the values 50 and 30 this reads "Kumpulkan 50 koin dalam 30
		// detik".
		words.Add("collect_x_coins","Kumpulkan {0} koin dalam {1} detik");
		words.Add("you_got_x_coins","Anda punya {0} koin dalam {1} detik");
		// Uses only {0}; a second argument would be ignored.
		words.Add("you_need_x_coins","Anda perlu lebih dari {0} koin untuk melewati tingkat ini");
		words.Add("level_cleared","LEVEL SELESAI!");
		words.Add("level_fail","LEVEL GAGAL!");
		words.Add("daily_gift","Hadiah harian");
		words.Add("daily_rewards","IMBALAN HARIAN");
		words.Add("claim_reward","Klaim Imbalan");
		// One slot after the word: formatted with 7 it gives "Hari 7".
		words.Add("day_num","Hari {0}");
		words.Add("you_got_x_coins_rewards","Anda punya {0} rubi");
		words.Add("close","Tutup");
		// {0} takes whatever text is passed for it and places it after "Kembali di".
		words.Add("return_in_x_to_claim","Kembali di {0} Untuk mengklaim hadiah Anda");

		// The account and network block is English and identical in all six tables shown.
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
		// netowrk_not_found keeps exactly the spelling the other tables use, so one lookup key
		// serves every language.
		words.Add("netowrk_not_found", "Network not found!");
		words.Add("auto_matching", "Auto-Matching...");
	}
}
