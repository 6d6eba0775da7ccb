/*
 * Shuffles the inner letters of each word of three or more characters, keeping its first and last
 * letters so it stays readable. Intensity limits how far each letter may move.
 */
using System;

namespace AlteString.Transforms
{
	public class LegiblyAnagramize : ITransform
	{
		public string Transform(string Text, int Intensity)
		{
			string[] Words = Util.SplitWords(Text);
			float Ratio = (float)Intensity / (MaxIntensity - MinIntensity + 1);
			string Output = "";
			char[] Word;
			Random Rand = new Random();
		
			foreach(string S in Words)
			{
				if( S.Length >= 3 )
				{
					Word = S.Substring(1, S.Length - 2).ToCharArray();
					
					for(int I = 0; I < Word.Length; I++)
					{
						int Index = Rand.Next(I, (int)Math.Round(I + (Word.Length - I) * Ratio));
						char Ch = Word[I];
						Word[I] = Word[Index];
						Word[Index] = Ch;
					}

					Output += S[0] + new string(Word) + S[S.Length - 1];
				}
				else
				{
					Output += S;
				}
			}
			return Output;
		}

		public int MinIntensity
		{
			get {	return 1;	}
		}

		public int MaxIntensity
		{
			get {	return 100;	}
		}

		public int DefaultIntensity
		{
			get {	return 65;	}
		}

		public string Name
		{
			get {	return "Legibly Anagramize";	}
		}
	}
}
