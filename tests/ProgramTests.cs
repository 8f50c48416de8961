/// <summary>
/// Runs the built program in a fresh temporary folder as a separate dotnet process, requiring exit
/// code 0 and the four stub motor commands every run. The first run must create a file holding only
/// done2; a second run must replace just its first line. A third run, with a directory in its
/// place, must still end normally.
/// </summary>
public class ProgramTests
{
  [Xunit.Fact]
  public void MovesMotorsWritesMarkerOnLineOneAndEnds() {
    string folder = System.IO.Directory.CreateTempSubdirectory().FullName;
    Run(folder);
    // Single throws unless the program created exactly one file there.
    string file = System.Linq.Enumerable.Single(System.IO.Directory.GetFiles(folder));
    Xunit.Assert.Equal(new[] { "done2" }, System.IO.File.ReadAllLines(file));
    System.IO.File.WriteAllLines(file, new[] { "one", "two" });
    Run(folder);
    Xunit.Assert.Equal(new[] { "done2", "two" }, System.IO.File.ReadAllLines(file));
    System.IO.File.Delete(file);
    System.IO.Directory.CreateDirectory(file);
    Run(folder);
    System.IO.Directory.Delete(folder, true);
  }

  private static void Run(string folder) {
    var start = new System.Diagnostics.ProcessStartInfo("dotnet") { WorkingDirectory = folder, RedirectStandardOutput = true };
    start.ArgumentList.Add(System.IO.Path.Combine(System.AppContext.BaseDirectory, "Program.dll"));
    using var process = System.Diagnostics.Process.Start(start);
    string output = process.StandardOutput.ReadToEnd();
    process.WaitForExit();
    Xunit.Assert.Equal(0, process.ExitCode);
    Xunit.Assert.Equal("Motor.Move(2A, -30, 80, False)\nMotor.Move(2B, -45, 458, True)\nMotor.Move(2B, 50, 98, True)\nMotor.Move(2A, 30, 90, True)\n", output);
  }
}
