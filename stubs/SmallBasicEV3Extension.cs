// A stand-in for Small Basic's EV3 extension and the EV3 brick: it prints each motor command and moves nothing.
namespace SmallBasicEV3Extension
{
  public static class Motor
  {
    public static void Move(Microsoft.SmallBasic.Library.Primitive ports, Microsoft.SmallBasic.Library.Primitive speed, Microsoft.SmallBasic.Library.Primitive degrees, Microsoft.SmallBasic.Library.Primitive brake) {
      System.Console.WriteLine($"Motor.Move({ports}, {speed}, {degrees}, {brake})");
    }
  }
}
