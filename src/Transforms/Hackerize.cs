/*
 * Base class for the substitution transforms. Subclasses fill Dictionary in their constructors,
 * and Transform replaces each matching character with a chance set by Intensity.
 */
using System;
using System.Collections.Specialized;

namespace AlteString.Transforms
{
	public abstract class Hackerize : ITransform
	{
		protected StringDictionary Dictionary = new StringDictionary();
	
		public virtual string Transform(string Text, int Intensity)
		{
			string Out = "";
			Random Rand = new Random();
			string ChStr;

			foreach(char C in Text)
			{
				ChStr = C.ToString().ToUpper();
				// Rand.Next(0, 100) gives 0 to 99, so a listed letter is replaced with probability
				// Intensity/100. At 100, every listed letter is replaced.
				if( Dictionary.ContainsKey(ChStr) && Rand.Next(MinIntensity - 1, MaxIntensity) < Intensity )
				{
					Out += Dictionary[ChStr];
				}
				else
				{
					Out += C;
				}
			}
			return Out;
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
			get {	return 100;	}
		}

		public virtual string Name
		{
			get {	return "Hackerize";	}
		}
	}
}
