/*
 * Reverses the characters of each item from Util.SplitWords while keeping the items in their
 * original order. The items are joined with no separator added.
 */
using System.Text.RegularExpressions;

namespace AlteString.Transforms
{
	public class ReverseLetters : ITransform
	{
		public string Transform(string Text, int Intensity)
		{
			string[] Words = Util.SplitWords(Text);
			string Output = "";
			foreach(string Word in Words)
			{
				string Temp = "";
				
				// Only items containing a non-whitespace character are reversed; all others are
				// copied as they are.
				if( Regex.IsMatch(Word, "\\S+") )
				{
					for(int I = Word.Length - 1; I >= 0; I--)
					{
						Temp += Word[I];
					}
				}
				else
				{
					Temp = Word;
				}
				Output += Temp;
			}
			return Output;
		}

		public int MinIntensity
		{
			get {	return 1;	}
		}

		public int MaxIntensity
		{
			get {	return 1;	}
		}

		public int DefaultIntensity
		{
			get {	return 1;	}
		}

		public string Name
		{
			get {	return "Reverse Letters";	}
		}
	}
}
