/*
 * Applies the basic letter substitution first, then uppercases letters toward the end of each
 * word, more of them as Intensity rises.
 */
using System;

namespace AlteString.Transforms
{
	public class AdvancedHackerize : BasicHackerize
	{
		public override string Transform(string Text, int Intensity)
		{
			string Out = base.Transform(Text, Intensity);
			string[] Words = Util.SplitWords(Out);
			Out = "";
			
			float Ratio = (float)Intensity / (MaxIntensity - MinIntensity + 1);

			foreach(string Word in Words)
			{
				if( Word.Length > 0 )
				{
					Out += Word[0];
					if( Word.Length > 1 )
					{
						for(int I = 1; I < Word.Length; I++)
						{
							Out += 1.0f - (float)I / Word.Length < Ratio ? Word[I].ToString().ToUpper() : Word[I].ToString();
						}
					}
				}
			}

			return Out;
		}
		
		public override string Name
		{
			get {	return "Advanced Hackerize";	}
		}
	}
}
