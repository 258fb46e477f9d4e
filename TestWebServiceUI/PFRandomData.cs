using System;
using System.Text;

namespace PFRandomData
{
  /// <summary>
  /// The parts of speech that random words are drawn from.
  /// </summary>
  public enum enWordType
  {
    Noun,
    Verb,
    Adjective,
    Adverb,
    Preposition
  }

  /// <summary>
  /// Word lists and the one random source that all random data is drawn from.
  /// </summary>
  public static class RandomWords
  {
    #region Private Module-Level Fields

    internal static Random _random = new Random();

    // One list for each enWordType, in the order of its values.
    private static string[][] _words = new string[][] {
      new string[] { "house", "river", "garden", "teacher", "window", "mountain", "letter", "city", "engine", "forest", "market", "ship" },
      new string[] { "builds", "carries", "finds", "watches", "opens", "follows", "paints", "moves", "keeps", "crosses", "writes", "holds" },
      new string[] { "quiet", "bright", "old", "narrow", "heavy", "green", "small", "busy", "distant", "warm", "broken", "tall" },
      new string[] { "slowly", "quickly", "often", "never", "gladly", "softly", "always", "rarely", "calmly", "boldly", "early", "later" },
      new string[] { "over", "under", "near", "behind", "across", "beside", "through", "past", "around", "above", "below", "beyond" }
    };

    public static readonly string[] MaleFirstNames = new string[] { "James", "Robert", "Michael", "David", "Thomas", "Daniel", "Paul", "Mark", "Steven", "Andrew", "Peter", "George" };

    public static readonly string[] FemaleFirstNames = new string[] { "Mary", "Linda", "Susan", "Karen", "Nancy", "Lisa", "Sarah", "Laura", "Helen", "Anna", "Emma", "Julia" };

    public static readonly string[] LastNames = new string[] { "Smith", "Johnson", "Brown", "Miller", "Wilson", "Moore", "Taylor", "Clark", "Lewis", "Walker", "Hall", "Young" };

    #endregion Private Module-Level Fields
    #region Public Methods

    /// <summary>
    /// Returns a random number from min to max inclusive. A min above its max throws.
    /// </summary>
    public static int GetRandomNumber(int min, int max)
    {
      if (min > max)
        throw new ArgumentOutOfRangeException("min", "The minimum " + min.ToString() + " is greater than the maximum " + max.ToString() + ".");
      return _random.Next(min, max + 1);
    }

    public static string GetRandomItem(string[] items)
    {
      return items[_random.Next(items.Length)];
    }

    public static string GetRandomWord(enWordType wordType)
    {
      return GetRandomItem(_words[(int)wordType]);
    }

    #endregion Public Methods
  }

  /// <summary>
  /// Makes random strings.
  /// </summary>
  public class RandomString
  {
    private const string _consonants = "BCDFGHJKLMNPRSTVWZ";
    private const string _vowels = "AEIOU";

    /// <summary>
    /// Returns numSyllables random consonant-vowel syllables in upper case as one word.
    /// </summary>
    public string GetRandomSyllablesUC(int numSyllables)
    {
      StringBuilder word = new StringBuilder();
      for (int i = 0; i < numSyllables; i++)
      {
        word.Append(_consonants[RandomWords._random.Next(_consonants.Length)]);
        word.Append(_vowels[RandomWords._random.Next(_vowels.Length)]);
      }
      return word.ToString();
    }
  }
}
