/*
 * Reverses the whole text: the characters within each CRLF-separated line and the order of the
 * lines, rejoining them with Environment.NewLine.
 */
using System;
using System.Text.RegularExpressions;

namespace AlteString.Transforms
{
	public class ReverseAll : ITransform
	{
		public string Transform(string Text, int Intensity)
		{
			// Only CRLF splits lines, so text with bare LF line breaks is reversed as a single
			// line.
			string[] Lines = Regex.Split(Text, "\r\n");

			string ReverseLine = "";
			for (int I = 0; I < Lines.Length; I++)
			{
				ReverseLine = "";
				for (int J = Lines[I].Length - 1; J >= 0; J--)
				{
					ReverseLine += Lines[I][J];
				}
				Lines[I] = ReverseLine;
			}

			string Out = "";
			for (int I = Lines.Length - 1; I >= 0; I--)
			{
				// Walking the lines backwards turns "ab\r\ncd" into "dc", a newline, then "ba".
				Out += Lines[I] + Environment.NewLine;
			}

			// Drops the newline added after the last line; empty input returns empty.
			Out = Out.Substring(0, Out.Length - Environment.NewLine.Length);

			return Out;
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
			get {	return "Reverse All";	}
		}
	}
}
