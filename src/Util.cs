/*
 * Splits text into alternating whitespace and word runs whose concatenation reproduces the input
 * exactly.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace AlteString {
  public class Util {
    private Util() { }

    /// <summary>
    /// Even indexes hold whitespace runs, odd indexes words, either possibly empty; "  ab cd" gives
    /// ["  ","ab"," ","cd",""].
    /// </summary>
    public static string[] SplitWords(string Text) {
      Regex Word = new Regex(@"\s+");
      Regex NonWord = new Regex(@"\S+");
      string[] Words = Word.Split(Text.TrimStart());
      string[] NonWords = NonWord.Split(Text);
      ArrayList Splits = new ArrayList();
      for(int i = 0; i < Math.Max(Words.Length, NonWords.Length); i++) {
        if(i < NonWords.Length) {
          Splits.Add(NonWords[i]);
        }
        if(i < Words.Length) {
          Splits.Add(Words[i]);
        }
      }
      return (string[]) Splits.ToArray(typeof(string));
    }
  }
}
