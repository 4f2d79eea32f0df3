/*
 * Picks the game's display language, saves its code in PlayerPrefs and serves translated strings
 * by key. On Awake the saved code is read; the value "unknown" means none was saved yet, so the
 * code is taken from the device's system language instead. setLanguage builds the matching
 * LangStore plus one English fallback store. getText checks the current store, then the fallback,
 * and updateGUILang writes the results into the bound Text components.
 */
using UnityEngine;
using UnityEngine.UI;


public class Lang : MonoBehaviour
{

	private LangStore _langProvider;
	private LangStore _fallbackLangProvider;
	private string _langCode = "en";
	private string _langName = "English";

	public static Lang instance = null;

	/// <summary>
	/// txtLangs and strKey are parallel arrays: txtLangs[i] shows the text for strKey[i], so strKey
	/// needs at least as many entries as txtLangs.
	/// </summary>
	public Text[] txtLangs;
	public string[] strKey;

	public string defaultLanguageCode = "en";
	public string defaultLanguageName = "English";

	void Awake ()
	{
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (gameObject);
		}

		_initLang ();
	}

	void Start ()
	{
		updateGUILang ();
	}

	/// <summary>
	/// setLanguage does not touch labels already on screen, so this must be called again after a
	/// language change to refresh them.
	/// </summary>
	public void updateGUILang ()
	{
		for (int i = 0; i < txtLangs.Length; i++) {
			_translateTextGUI (i, strKey [i]);
		}
	}

	public string currentLanguageCode {
		get {
			return PlayerPrefs.GetString ("lang_code", "unknown");
		}
		set {
			PlayerPrefs.SetString ("lang_code", value);
		}
	}

	public string currentLanguageName {
		get {
			return PlayerPrefs.GetString ("lang_name", defaultLanguageName);
		}
		set {
			PlayerPrefs.SetString ("lang_name", value);
		}
	}

	private void _translateTextGUI (int tIndex, string sKey)
	{
		txtLangs [tIndex].text = getText (sKey);
	}

	private void _initLang ()
	{
		string langCode = currentLanguageCode;

		if (langCode == "unknown") {
			langCode = _getLangCodeFromSystemLanguage ();
		}

		setLanguage (langCode);
	}

	private string _getLangCodeFromSystemLanguage ()
	{
		string currentSystemLangName = Application.systemLanguage.ToString ();
		// System languages not listed below, Arabic among them, keep defaultLanguageCode; "ar" is
		// reached only by calling setLanguage with it directly.
		string currentSystemLangCode = defaultLanguageCode;

		switch (currentSystemLangName) {
		case "English":
			currentSystemLangCode = "en";
			break;
		case "Vietnamese":
			currentSystemLangCode = "vi";
			break;
		case "Portuguese":
			currentSystemLangCode = "pt";
			break;
		case "Chinese":
		case "ChineseSimplified":
		case "ChineseTraditional":
			currentSystemLangCode = "zh";
			break;
		case "Thai":
			currentSystemLangCode = "th";
			break;
		case "German":
			currentSystemLangCode = "de";
			break;
		case "Russian":
			currentSystemLangCode = "ru";
			break;
		case "Indonesian":
			currentSystemLangCode = "id";
			break;
		case "Spanish":
			currentSystemLangCode = "es";
			break;
		case "Hungarian":
			currentSystemLangCode = "hu";
			break;
		case "Turkish":
			currentSystemLangCode = "tr";
			break;
		// Korean maps to "kr" because setLanguage matches on "kr"; both switches must use the same
		// code for Korean text to load.
		case "Korean":
			currentSystemLangCode = "kr";
			break;
		case "Polish":
			currentSystemLangCode = "pl";
			break;
		}

		// The system language name becomes the default that currentLanguageName returns while no
		// name has been saved.
		defaultLanguageName = currentSystemLangName;

		return currentSystemLangCode;
	}

	public string getLanguageName ()
	{
		return _langName;
	}

	public void setLanguage (string langCode = "en")
	{
		// The code is saved even when unrecognised: setLanguage("fr") stores "fr" and getLangCode
		// returns it, while the default branch below loads English text.
		currentLanguageCode = _langCode = langCode;

		switch (langCode) {
		case "en":
		default:
			_langProvider = new LangEn ();
			break;
		case "vi":
			_langProvider = new LangVi ();
			break;
		case "pt":
			_langProvider = new LangPt ();
			break;
		case "zh":
			_langProvider = new LangZh ();
			break;
		case "th":
			_langProvider = new LangTh ();
			break;
		case "de":
			_langProvider = new LangDe ();
			break;
		case "ru":
			_langProvider = new LangRu ();
			break;
		case "id":
			_langProvider = new LangId ();
			break;
		case "es":
			_langProvider = new LangEs ();
			break;
		case "hu":
			_langProvider = new LangHu ();
			break;
		case "tr":
			_langProvider = new LangTr ();
			break;
		case "ar":
			_langProvider = new LangAr ();
			break;
		case "kr":
			_langProvider = new LangKr ();
			break;
		case "pl":
			_langProvider = new LangPl ();
			break;
		}
		_langProvider.initLang ();

		// The English fallback is built once and reused across later language changes.
		if (_fallbackLangProvider == null) {
			_fallbackLangProvider = new LangEn ();
			_fallbackLangProvider.initLang ();
		}
	}

	public string getLangCode ()
	{
		return _langCode;
	}

	public string getText (string key)
	{
		if (_langProvider.words.ContainsKey (key)) {
			return _langProvider.words [key];
		}
		if (_fallbackLangProvider.words.ContainsKey (key)) {
			return _fallbackLangProvider.words [key];
		}
		// A key missing from both stores shows the literal text Unknown rather than throwing.
		return "Unknown";
	}

}
