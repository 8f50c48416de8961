/// <summary>
/// Runs one fixed sequence on two EV3 motor ports: the port in port_midl is moved at -30 and later
/// at 30, the port in port_larl at -45 and then at 50, and then a line is written to a text file
/// before the program ends. The static x holds the third argument for both port_larl moves, so its
/// assignments must stay in this order.
/// </summary>
internal sealed class _SmallBasicProgram
{
  private static Microsoft.SmallBasic.Library.Primitive port_midl;
  private static Microsoft.SmallBasic.Library.Primitive port_larl;
  private static Microsoft.SmallBasic.Library.Primitive x;
  internal static void _Main() {
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    port_midl = "2A";
    port_larl = "2B";
    x = 98;
    // Motor.Move(port_midl, -30, 80, "False")
    SmallBasicEV3Extension.Motor.Move(port_midl, -(Microsoft.SmallBasic.Library.Primitive)30, (Microsoft.SmallBasic.Library.Primitive)80, (Microsoft.SmallBasic.Library.Primitive)"False");
    // x becomes 98 + 360 = 458, so the next move gets 458 as its third argument.
    x += 360;
    // Motor.Move(port_larl, -45, x, "True")
    SmallBasicEV3Extension.Motor.Move(port_larl, -(Microsoft.SmallBasic.Library.Primitive)45, x, (Microsoft.SmallBasic.Library.Primitive)"True");
    // Resets x, so the following move gets 98 rather than 458.
    x = 98;
    // Motor.Move(port_larl, 50, x, "True")
    SmallBasicEV3Extension.Motor.Move(port_larl, (Microsoft.SmallBasic.Library.Primitive)50, x, (Microsoft.SmallBasic.Library.Primitive)"True");
    // Motor.Move(port_midl, 30, 90, "True")
    SmallBasicEV3Extension.Motor.Move(port_midl, (Microsoft.SmallBasic.Library.Primitive)30, (Microsoft.SmallBasic.Library.Primitive)90, (Microsoft.SmallBasic.Library.Primitive)"True");
    // File.WriteLine(<attempt.txt path>, 1, "done2")
    Microsoft.SmallBasic.Library.File.WriteLine((Microsoft.SmallBasic.Library.Primitive)@"C:\Users\sampleuser\Desktop\Rubik'sCubeSolverPROJECT\EV3 small basic\attempt.txt", (Microsoft.SmallBasic.Library.Primitive)1, (Microsoft.SmallBasic.Library.Primitive)"done2");
    // Program.End()
    Microsoft.SmallBasic.Library.Program.End();
    // TextWindow.PauseIfVisible()
    Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }
}
