/*
 * Contract for text transforms applied at a bounded, defaulted intensity.
 */
namespace AlteString {
  public interface ITransform {
    string Transform(string Text, int Intensity);
    int MinIntensity { get; }
    int MaxIntensity { get; }
    int DefaultIntensity { get; }
    string Name { get; }
  }
}
