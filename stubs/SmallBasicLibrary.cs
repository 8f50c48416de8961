// A small replacement for Small Basic's library, with only the members that src/ calls; it shows no window.
namespace Microsoft.SmallBasic.Library
{
  public struct Primitive
  {
    private readonly string _value;
    private Primitive(string value) => _value = value;
    internal double Number => double.Parse(_value, System.Globalization.CultureInfo.InvariantCulture);
    public static implicit operator Primitive(string value) => new Primitive(value);
    public static implicit operator Primitive(double value) => new Primitive(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
    /// <summary>
    /// Always adds as numbers and throws on non-numeric text, whereas Small Basic's Primitive joins
    /// text when either side is not a number.
    /// </summary>
    public static Primitive operator +(Primitive left, Primitive right) => left.Number + right.Number;
    public static Primitive operator -(Primitive value) => -value.Number;
    public override string ToString() => _value;
  }

  public static class File
  {
    public static Primitive WriteLine(Primitive filePath, Primitive lineNumber, Primitive contents) {
      try {
        string path = filePath.ToString();
        var lines = new System.Collections.Generic.List<string>(System.IO.File.Exists(path) ? System.IO.File.ReadAllLines(path) : new string[0]);
        int index = (int)lineNumber.Number - 1;
        if (index < lines.Count) lines[index] = contents.ToString(); else lines.Add(contents.ToString());
        System.IO.File.WriteAllLines(path, lines);
        return "SUCCESS";
      }
      catch {
        return "FAILED";
      }
    }
  }

  public static class Program
  {
    public static void End() {
      System.Environment.Exit(0);
    }
  }

  public static class TextWindow
  {
    public static void PauseIfVisible() {
    }
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    public static void BeginProgram() {
    }
    public static void EndProgram() {
    }
  }
}
