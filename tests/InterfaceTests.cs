/*
 * Runs the built console program as a child process and checks its printed text against expected
 * fragments. Run feeds each case's input lines plus `exit`, waits up to ten seconds, requires exit
 * code 0 and returns the output with `\n` line endings. The theory then asserts that each expected
 * fragment appears somewhere in that output.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class InterfaceTests
{
 // Starts the built program as its users do, types the lines and then `exit`, and returns what it printed.
 static string Run(string input)
  {
   var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Program.dll"));
   start.RedirectStandardInput = true;
   start.RedirectStandardOutput = true;
   // Invariant globalization makes the child format and parse numbers the same on any machine, so
   // "2.5" and "5.5" keep a dot.
   start.Environment["DOTNET_SYSTEM_GLOBALIZATION_INVARIANT"] = "1";
   using var child = Process.Start(start);
   // Reading starts before the input is written, so a full output pipe cannot block the child
   // while the test is still writing.
   var output = child.StandardOutput.ReadToEndAsync();
   child.StandardInput.Write(input + "\nexit\n");
   // Closing input lets the child see end of input instead of waiting for more.
   child.StandardInput.Close();
   if(!child.WaitForExit(10000))
   {
    // Passing true also kills any processes the child started.
    child.Kill(true);
    Assert.Fail("The program did not end: " + input);
   }
   Assert.Equal(0, child.ExitCode);
   // Normalising Windows line endings lets the `\n` in the expected strings match on every
   // platform.
   return output.Result.Replace("\r\n", "\n");
  }

 /// <summary>
 /// Fragments are checked one at a time with Contains, so their order in the output is not checked.
 /// </summary>
 [Theory]
 [InlineData("add numbers\n2.5\n3", "The answer is 5.5")]
 [InlineData("subtract numbers\n10\n4", "The answer is 6")]
 [InlineData("MN\n3\n7", "The answer is 21")]
 [InlineData("DN\n7\n2", "The answer is 3.5")]
 [InlineData("SON\n3\n5\n-1\n3", "Here are the numbers in order:\n-1\n3\n5\n")]
 [InlineData("AN\nabc\nAN\n1\n2", "number 1:The input string 'abc' was not in a correct format.\n", "The answer is 3")]
 [InlineData("SON\n-1\nSON\n0", "How many numbers?: Arithmetic operation resulted in an overflow.\n", "Here are the numbers in order:")]
 [InlineData("CA\nS\n3\n2", "The area of the square is: 6")]
 [InlineData("CA\ntriangle\n6\n4", "The area of the triangle is: 12")]
 [InlineData("CA\nhexagon\nC\n2", "`hexagon` is not a valid choice\nwhat figure do you have?", "The area of the circle is: 12.566370614")]
 [InlineData("CP\nsquare\n3\n2", "The perimeter of the square is: 10")]
 [InlineData("CP\nT\n3\n4", "the perimeter of the triangle is: 12")]
 [InlineData("CP\nhexagon\ncircle\n1", "`hexagon` is not a valid choice\nWhat figure do you have?:", "The perimeter of the circle is: 6.283185307")]
 [InlineData("CV\nC\n2\n3\n4", "The volume of the cube is: 24")]
 [InlineData("CV\nprism\n6\n5", "The volume of the prism is: 30")]
 [InlineData("CV\nhexagon\nS\n2", "What figure do you have?:What figure do you have?:Radius?:", "The volume of the sphere is: 33.5103216")]
 [InlineData("P\n\n4\n5", "a=3\n")]
 [InlineData("pythagoras\n3\nB\n5", "b=4\n")]
 [InlineData("P\n3\n4\n", "c=5\n")]
 [InlineData("help", "List of useable commands, (shortcuts):", "calculate volume (CV)\n")]
 [InlineData("info", "Here is the information about this program:", "\nVersion: 1.1\n")]
 [InlineData("foo", "`foo` is not a valid choice\nEnter `help` for more information\n \nWhat do you want to do?\nUser:bye!")]
 [InlineData("", "User:bye!\n")]
 public void CommandPrintsItsAnswer(string input, params string[] expected)
  {
   string output = Run(input);
   foreach(string line in expected)
   {
    Assert.Contains(line, output);
   }
  }
}
