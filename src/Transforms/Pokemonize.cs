/*
 * Randomly changes letter case. Each character is picked with chance Intensity/100, and a picked
 * character becomes lower or upper case with even odds, so it may keep its case.
 */
using System;

namespace AlteString.Transforms
{
	public class Pokemonize : ITransform
	{
		public string Transform(string Text, int Intensity)
		{
			Random RandIntensity = new Random();
			// Seeding from the first generator gives the case choice its own seed rather than a
			// second clock-based one.
			Random Rand = new Random(RandIntensity.Next());
			string Out = "";
			
			foreach(char C in Text)
			{
				if( RandIntensity.Next(MinIntensity - 1, MaxIntensity) < Intensity )
				{
					Out += Rand.Next(0,2) == 0 ? C.ToString().ToLower() : C.ToString().ToUpper();
					continue;
				}

				Out += C;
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

		public string Name
		{
			get {	return "Pokemonize";	}
		}
	}
}
