/*
 * Defines the smallest substitution set: eight letters mapped to similar-looking digits or
 * symbols.
 */
namespace AlteString.Transforms
{
	public class BasicHackerize : Hackerize
	{
		public BasicHackerize()
		{
			// Keys are uppercase because Hackerize.Transform looks up the uppercased character.
			Dictionary.Add("A", "4");
			Dictionary.Add("E", "3");
			Dictionary.Add("G", "6");
			Dictionary.Add("I", "1");
			Dictionary.Add("O", "0");
			Dictionary.Add("S", "5");
			Dictionary.Add("T", "+");
			Dictionary.Add("Z", "2");
		}

		public override string Name
		{
			get {	return "Basic Hackerize";	}
		}
	}
}
