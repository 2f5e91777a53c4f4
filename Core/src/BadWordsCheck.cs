/*
 * Lazily created singleton that copies the non-empty badwords entries of the bad_words config
 * table into a list, kept for later calls.
 */
using System.Collections.Generic;
using Core.Manager;
using static DBTables;

/// <summary>
/// The words of the bad_words table, read once after login.
/// </summary>
public class BadWordsCheck
{
    private static BadWordsCheck _instance = null;
    private List<string> m_badWords = new List<string>();

    public static BadWordsCheck GetInstance()
    {
        if (_instance == null)
        {
            _instance = new BadWordsCheck();
        }
        return _instance;
    }

    public void InitBadWords()
    {
        // A non-empty list means the table was already read, so repeat calls return at once; a
        // table with no usable words is read again on each call.
        if (m_badWords.Count > 0)
            return;
        bad_words[] rows = ISingleton<ConfigManager>.Instance.CReadTable<bad_words>("bad_words");
        for (int i = 0; i < rows.Length; i++)
        {
            if (!string.IsNullOrEmpty(rows[i].badwords))
                m_badWords.Add(rows[i].badwords);
        }
    }
}
