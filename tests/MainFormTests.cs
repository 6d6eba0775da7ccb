/*
 * Runs xUnit tests against MainForm as a user would, finding its controls by name and reading back
 * what they show. xUnit builds a new instance of the class for each test, so every test gets its
 * own form, which the constructor shows and Dispose releases. Run chains the helpers: it picks a
 * group and a transformation, sets the intensity and input, clicks the transform button, and
 * returns the output box text. Parallel runs are turned off for the whole assembly, which keeps
 * the clipboard test from racing others, since the clipboard is shared by the whole system.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlteString.Tests {
  /// <summary>
  /// Drives MainForm as Main builds it: shown, with its controls found by name.
  /// </summary>
  public class MainFormTests : IDisposable {
    private MainForm Form = new MainForm();

    public MainFormTests() {
      Form.Show();
    }

    public void Dispose() {
      Form.Dispose();
    }

    private T Find<T>(Control Parent, string Name) where T : Control {
      // Searches nested containers too and takes the first match, so a missing name throws
      // IndexOutOfRangeException and a control of another type throws InvalidCastException.
      return (T) Parent.Controls.Find(Name, true)[0];
    }

    private T Find<T>(string Name) where T : Control {
      return Find<T>(Form, Name);
    }

    /// <summary>
    /// Packs minimum, maximum and value into one array so a test can check the intensity bar with a
    /// single assertion.
    /// </summary>
    private int[] Range() {
      TrackBar Bar = Find<TrackBar>("tbIntensity");
      return new int[] {Bar.Minimum, Bar.Maximum, Bar.Value};
    }

    /// <summary>
    /// The group goes first because picking a group refills the transformation list and reselects
    /// its first entry, which would undo an earlier transformation pick.
    /// </summary>
    private void Pick(int Group, int Transform) {
      Find<ComboBox>("cmbTransformationsGroup").SelectedIndex = Group;
      Find<ComboBox>("cmbTransformation").SelectedIndex = Transform;
    }

    private string Run(int Group, int Transform, int Intensity, string Text) {
      Pick(Group, Transform);
      // Set after Pick, because picking a transformation resets the range and value; a value
      // outside the new range makes the TrackBar throw ArgumentOutOfRangeException.
      Find<TrackBar>("tbIntensity").Value = Intensity;
      Find<TextBox>("txtIn").Text = Text;
      Find<Button>("btnTransform").PerformClick();
      return Find<TextBox>("txtOut").Text;
    }

    [Fact]
    public void StartSelectsFunnyAndPokemonizeAtFullIntensity() {
      ComboBox Groups = Find<ComboBox>("cmbTransformationsGroup");
      ComboBox Names = Find<ComboBox>("cmbTransformation");
      Assert.Equal(new object[] {"Funny", "Crypto"}, Groups.Items.Cast<object>());
      Assert.Equal("Funny", Groups.SelectedItem);
      Assert.Equal(new object[] {"Pokemonize", "Basic Hackerize", "Advanced Hackerize", "l33t Hackerize"},
        Names.Items.Cast<object>());
      Assert.Equal("Pokemonize", Names.SelectedItem);
      Assert.Equal(new int[] {1, 100, 100}, Range());
    }

    [Fact]
    public void PickingAGroupListsItsTransformationsAndSetsTheRange() {
      ComboBox Names = Find<ComboBox>("cmbTransformation");
      Find<ComboBox>("cmbTransformationsGroup").SelectedIndex = 1;
      Assert.Equal(new object[] {"ROT13", "Legibly Anagramize", "Reverse Words", "Reverse Letters", "Reverse All"},
        Names.Items.Cast<object>());
      Assert.Equal("ROT13", Names.SelectedItem);
      // This transformation allows only 1, so the bar is pinned at one value.
      Assert.Equal(new int[] {1, 1, 1}, Range());
      Names.SelectedIndex = 1;
      Assert.Equal(new int[] {1, 100, 65}, Range());
    }

    [Theory]
    [InlineData(1, 0, 1, "Nz am! Ä 09", "Am nz! Ä 09")]
    [InlineData(0, 1, 100, "Big Tom, zest?", "B16 +0m, 235+?")]
    [InlineData(0, 2, 50, "bcdh why", "bcdH whY")]
    [InlineData(0, 3, 100, "dark vox", "|>4R|< \\/0><")]
    [InlineData(1, 2, 1, " one  two three", "three two  one ")]
    [InlineData(1, 3, 1, " ab, cd\t", " ,ba dc\t")]
    public void TransformFollowsTheRulesOfEachTransformation(int Group, int Transform, int Intensity,
      string Text, string Expected) {
      Assert.Equal(Expected, Run(Group, Transform, Intensity, Text));
    }

    [Fact]
    public void ReverseAllReversesLinesAndTheirLetters() {
      // The input's "\r\n" comes back as Environment.NewLine, with the line order and each line's
      // letters reversed.
      Assert.Equal("fed" + Environment.NewLine + "cba", Run(1, 4, 1, "abc\r\ndef"));
      Assert.Equal("", Run(1, 4, 1, ""));
    }

    [Fact]
    public void PokemonizeOnlyChangesCase() {
      string Text = "Pikachu, I choose you! 25";
      string Out = Run(0, 0, 100, Text);
      // Matching both the lowercased and uppercased forms proves that only letter case changed,
      // since any other change would show in one of them.
      Assert.Equal(Text.ToLower(), Out.ToLower());
      Assert.Equal(Text.ToUpper(), Out.ToUpper());
      // Case is chosen at random at intensity 50, so the check only asks that some of 100 runs on
      // "a" give an uppercase letter.
      Assert.Contains("A", Enumerable.Range(0, 100).Select(I => Run(0, 0, 50, "a")));
    }

    [Fact]
    public void LegiblyAnagramizeKeepsEachWordsEndsAndLetters() {
      string[] Words = "Reading scrambled letters is still surprisingly easy".Split(' ');
      string[] Out = Run(1, 1, 100, string.Join(" ", Words)).Split(' ');
      Assert.Equal(Words.Length, Out.Length);
      for(int I = 0; I < Words.Length; I++) {
        Assert.Equal(Words[I][0], Out[I][0]);
        Assert.Equal(Words[I][Words[I].Length - 1], Out[I][Out[I].Length - 1]);
        // Sorted letters that are equal mean the word keeps exactly the same letters, only
        // reordered.
        Assert.Equal(Words[I].OrderBy(C => C), Out[I].OrderBy(C => C));
      }
    }

    [Fact]
    public void TransformClipboardTakesOnlyText() {
      TextBox In = Find<TextBox>("txtIn");
      MenuItem Item = In.ContextMenu.MenuItems[3];
      // ROT13 makes the output predictable, so "abc" must become "nop".
      Pick(1, 0);
      Clipboard.SetText("abc");
      Item.PerformClick();
      Assert.Equal("abc", In.Text);
      Assert.Equal("nop", Find<TextBox>("txtOut").Text);
      In.Text = "kept";
      // With only a bitmap on the clipboard, the command must leave the input as it was.
      Clipboard.SetDataObject(new DataObject(DataFormats.Bitmap, new Bitmap(1, 1)));
      Item.PerformClick();
      Assert.Equal("kept", In.Text);
    }

    [Fact]
    public void AboutShowsTitleVersionCopyrightPictureAndLink() {
      using(AboutForm About = new AboutForm()) {
        Assert.Equal("AlteString", Find<Label>(About, "lblTitle").Text);
        Assert.Equal("Version 1.0", Find<Label>(About, "lblVersion").Text);
        Assert.Equal("Copyright (c) 2005 AlteString", Find<Label>(About, "lblCopyright").Text);
        Assert.Equal(new Size(48, 48), Find<PictureBox>(About, "pbxIcon").Image.Size);
        LinkLabel Link = Find<LinkLabel>(About, "llbWebsite");
        Assert.Equal(App.Website, Link.Links[0].LinkData);
        // The link covers the whole label text, not just part of it.
        Assert.Equal(Link.Text.Length, Link.Links[0].Length);
      }
    }
  }
}
