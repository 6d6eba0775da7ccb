/*
 * Extends the advanced transform with four letters drawn as symbol pairs. The base constructors
 * run first, so Dictionary already holds the basic entries.
 */
namespace AlteString.Transforms
{
	public class l33tHackerize : AdvancedHackerize
	{
		public l33tHackerize()
		{
			Dictionary.Add("D", "|>");
			Dictionary.Add("K", "|<");
			Dictionary.Add("V", "\\/");
			Dictionary.Add("X", "><");
		}

		public override string Name
		{
			get {	return "l33t Hackerize";	}
		}
	}
}
