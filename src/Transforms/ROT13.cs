/*
 * Rotates ASCII letters by 13 places within their case and copies every other character unchanged.
 * Intensity is not used.
 */
namespace AlteString.Transforms
{
	public class ROT13 : ITransform
	{
		public string Transform(string Text, int Intensity)
		{
			string Output = "";
			int Offset, Shift;
            

			foreach(char C in Text)
			{
				Offset = -1;
				if (C >= 'a' && C <= 'z')
				{
					Offset = C - 'a';
				}
				else if (C >= 'A' && C <= 'Z')
				{
					Offset = C - 'A';
				}

				if (Offset >= 0)
				{
					// Letters in the first half of the alphabet move forward and the rest move
					// back, so 'a' becomes 'n' and 'N' becomes 'A'. Applying the transform twice
					// restores the text.
					Shift = Offset < 13 ? 13 : -13;	
				}
				else
				{
					Shift = 0;
				}
				Output += (char)(C + Shift);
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
			get {	return "ROT13";	}
		}
	}
}
