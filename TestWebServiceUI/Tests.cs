using System;
using System.Text;

using PFRandomData;

namespace TestWebServiceUI
{
  /// <summary>
  /// Generates random words, sentences, paragraphs, documents and books and
  /// writes them to the output log.
  /// </summary>
  public class Tests
  {
    #region Private Module-Level Fields

    private StringBuilder _msg = new StringBuilder();

    private bool _saveErrorMessagesToAppLog = false;

    #endregion Private Module-Level Fields
    #region Properties

    public bool SaveErrorMessagesToAppLog
    {
      get { return _saveErrorMessagesToAppLog; }
      set { _saveErrorMessagesToAppLog = value; }
    }

    #endregion Properties
    #region Public Methods

    /// <summary>
    /// Writes numWords random words of the word type, one a line.
    /// </summary>
    public void GenerateWords(string wordType, string numWords)
    {
      try
      {
        int num = int.Parse(numWords);
        for (int i = 0; i < num; i++)
        {
          Program._messageLog.WriteLine(GetRandomWord(wordType));
        }
      }
      catch (Exception ex)
      {
        DisplayError(ex);
      }
    }

    /// <summary>
    /// Writes from minNumSentences to maxNumSentences random sentences, one a line.
    /// </summary>
    public void GenerateSentences(string minNumSentences, string maxNumSentences)
    {
      try
      {
        int num = RandomWords.GetRandomNumber(int.Parse(minNumSentences), int.Parse(maxNumSentences));
        for (int i = 0; i < num; i++)
        {
          Program._messageLog.WriteLine(GetRandomSentence());
        }
      }
      catch (Exception ex)
      {
        DisplayError(ex);
      }
    }

    public void GenerateParagraphs(string minNumParagraphs, string maxNumParagraphs,
                                   string minNumSentences, string maxNumSentences,
                                   bool insertBlankLineBetweenParagraphs)
    {
      try
      {
        WriteParagraphs(minNumParagraphs, maxNumParagraphs, minNumSentences, maxNumSentences,
                        insertBlankLineBetweenParagraphs);
      }
      catch (Exception ex)
      {
        DisplayError(ex);
      }
    }

    /// <summary>
    /// Writes the title or subject line as the form passes it, the optional Date, From and To
    /// lines, then paragraphs.
    /// </summary>
    public void GenerateDocument(string minNumParagraphs, string maxNumParagraphs,
                                 string minNumSentences, string maxNumSentences,
                                 string documentType, string documentTitleSubject,
                                 bool specifyDateFromTo, bool insertBlankLineBetweenParagraphs)
    {
      try
      {
        Program._messageLog.WriteLine(documentTitleSubject);
        Program._messageLog.WriteLine(string.Empty);
        if (specifyDateFromTo)
        {
          DateTime date = DateTime.Today.AddDays(-RandomWords.GetRandomNumber(0, 365));
          Program._messageLog.WriteLine("Date: " + date.ToString("MMMM d, yyyy"));
          Program._messageLog.WriteLine("From: " + GetRandomWord("PersonName"));
          Program._messageLog.WriteLine("To: " + GetRandomWord("PersonName"));
          Program._messageLog.WriteLine(string.Empty);
        }
        WriteParagraphs(minNumParagraphs, maxNumParagraphs, minNumSentences, maxNumSentences,
                        insertBlankLineBetweenParagraphs);
      }
      catch (Exception ex)
      {
        DisplayError(ex);
      }
    }

    /// <summary>
    /// Writes the book title, then numChapters chapters, each opened by its line of
    /// chapterHeadings, or "Chapter N" where there are fewer lines.
    /// </summary>
    public void GenerateBook(string bookTitle, string numChapters, string chapterHeadings,
                             string minNumParagraphs, string maxNumParagraphs,
                             string minNumSentences, string maxNumSentences,
                             bool insertBlankLineBetweenParagraphs, bool insertFormFeedBetweenChapters)
    {
      try
      {
        int num = int.Parse(numChapters);
        string[] headings = chapterHeadings.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);

        Program._messageLog.WriteLine(bookTitle);
        for (int i = 0; i < num; i++)
        {
          if (i > 0 && insertFormFeedBetweenChapters)
            Program._messageLog.WriteLine("\f");
          Program._messageLog.WriteLine(string.Empty);
          Program._messageLog.WriteLine(i < headings.Length ? headings[i] : "Chapter " + (i + 1).ToString());
          Program._messageLog.WriteLine(string.Empty);
          WriteParagraphs(minNumParagraphs, maxNumParagraphs, minNumSentences, maxNumSentences,
                          insertBlankLineBetweenParagraphs);
        }
      }
      catch (Exception ex)
      {
        DisplayError(ex);
      }
    }

    #endregion Public Methods
    #region Private Methods

    /// <summary>
    /// Returns a random word of the type named, or a person's first and last name for the three
    /// PersonName types.
    /// </summary>
    private string GetRandomWord(string wordType)
    {
      switch (wordType)
      {
        case "PersonName":
          return GetRandomWord(RandomWords.GetRandomNumber(0, 1) == 0 ? "PersonNameMale" : "PersonNameFemale");
        case "PersonNameMale":
          return RandomWords.GetRandomItem(RandomWords.MaleFirstNames) + " " + RandomWords.GetRandomItem(RandomWords.LastNames);
        case "PersonNameFemale":
          return RandomWords.GetRandomItem(RandomWords.FemaleFirstNames) + " " + RandomWords.GetRandomItem(RandomWords.LastNames);
        default:
          return RandomWords.GetRandomWord((enWordType)Enum.Parse(typeof(enWordType), wordType));
      }
    }

    /// <summary>
    /// Returns a sentence such as "Quiet river slowly crosses under old city."
    /// </summary>
    private string GetRandomSentence()
    {
      _msg.Length = 0;
      _msg.Append(RandomWords.GetRandomWord(enWordType.Adjective));
      _msg[0] = char.ToUpper(_msg[0]);
      _msg.Append(" " + RandomWords.GetRandomWord(enWordType.Noun));
      _msg.Append(" " + RandomWords.GetRandomWord(enWordType.Adverb));
      _msg.Append(" " + RandomWords.GetRandomWord(enWordType.Verb));
      _msg.Append(" " + RandomWords.GetRandomWord(enWordType.Preposition));
      _msg.Append(" " + RandomWords.GetRandomWord(enWordType.Adjective));
      _msg.Append(" " + RandomWords.GetRandomWord(enWordType.Noun));
      _msg.Append(".");
      return _msg.ToString();
    }

    /// <summary>
    /// Writes a random number of paragraphs, one a line, each holding a random number of
    /// sentences.
    /// </summary>
    private void WriteParagraphs(string minNumParagraphs, string maxNumParagraphs,
                                 string minNumSentences, string maxNumSentences,
                                 bool insertBlankLineBetweenParagraphs)
    {
      int minSentences = int.Parse(minNumSentences);
      int maxSentences = int.Parse(maxNumSentences);
      int num = RandomWords.GetRandomNumber(int.Parse(minNumParagraphs), int.Parse(maxNumParagraphs));
      for (int i = 0; i < num; i++)
      {
        if (i > 0 && insertBlankLineBetweenParagraphs)
          Program._messageLog.WriteLine(string.Empty);
        int numSentences = RandomWords.GetRandomNumber(minSentences, maxSentences);
        StringBuilder paragraph = new StringBuilder();
        for (int j = 0; j < numSentences; j++)
        {
          if (j > 0)
            paragraph.Append(" ");
          paragraph.Append(GetRandomSentence());
        }
        Program._messageLog.WriteLine(paragraph.ToString());
      }
    }

    /// <summary>
    /// A failed test writes its error to the log and shows it.
    /// </summary>
    private void DisplayError(Exception ex)
    {
      _msg.Length = 0;
      _msg.Append(AppGlobals.AppMessages.FormatErrorMessage(ex));
      Program._messageLog.WriteLine(_msg.ToString());
      AppGlobals.AppMessages.DisplayErrorMessage(_msg.ToString(), _saveErrorMessagesToAppLog);
    }

    #endregion Private Methods
  }
}
