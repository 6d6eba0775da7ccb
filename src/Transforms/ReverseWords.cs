/*
 * Joins the items from Util.SplitWords in reverse order with no separator added, so any spacing in
 * the result comes from the items themselves. Intensity is not used.
 */
namespace AlteString.Transforms
{
	public class ReverseWords : ITransform
	{
		public string Transform(string Text, int Intensity)
		{
			string[] Words = Util.SplitWords(Text);
			string Output = "";

			for(int I = Words.Length - 1; I >= 0; I--)
			{
				Output += Words[I];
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
			get {	return "Reverse Words";	}
		}
	}
}
