namespace AlteString.Transforms
{
	public class ROT13 : ITransform
	{
		public string Transform(string Text, int Intensity)
		{
			string Output = "";
			int O,PM;
            

			foreach(char C in Text)
			{
				O = -1;
				if (C >= 'a' && C <= 'z')
				{
					O = C - 'a';
				}
				else if (C >= 'A' && C <= 'Z')
				{
					O = C - 'A';
				}

				if (O >= 0)
				{
					// Offsets 0-12 move forward 13 and 13-25 back 13, so 'a' becomes 'n', 'n'
					// becomes 'a', and applying twice restores text.
					PM = O < 13 ? 13 : -13;	
				}
				else
				{
					// Characters outside ASCII A-Z and a-z are left as they are.
					PM = 0;
				}
				Output += (char)(C + PM);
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
