/*
 * Base for the language tables: each subclass fills words in initLang.
 */
using System.Collections.Generic;

public class LangStore
{

	public Dictionary<string, string> words = new Dictionary<string, string> ();

	public virtual void initLang ()
	{
	}

}
