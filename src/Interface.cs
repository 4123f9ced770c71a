/*
 * Runs an interactive console calculator: a menu loop reads a command word or its shortcut, and
 * each switch case prompts for its own inputs one line at a time, computes one result, prints it
 * and returns to the prompt. The locals declared at the top of Main are shared across cases.
 * userchoice is reused both for the command and for every numeric answer, so it holds the last
 * line read when a case ends. Numbers are parsed with Double.Parse or int.Parse. A parse failure
 * anywhere in a case unwinds to the single catch at the end of the loop body, which prints the
 * exception message and drops the rest of that command.
 */
using System;

/// <summary>
/// Holds only the static entry point; no instance is ever created.
/// </summary>
class Interface
{
 /// <summary>
 /// Returns only through Environment.Exit on "exit", or by leaving the loop when standard input
 /// ends. Commands are matched as exact, case-sensitive strings, so "Add Numbers" or a trailing
 /// space falls to the default message.
 /// </summary>
 public static void Main()
  {
   string userchoice;
   // Declared outside the switch because the pythagoras case reads a, b and c again after all
   // three prompts; they hold raw text until the chosen formula parses them.
   string a, b, c;
   // Done flag shared by the area, perimeter and volume loops; each of those cases resets it to
   // false before its loop starts.
   bool figure;
    // Printed in the banner and again by info, so changing it here updates both.
    string version = "1.1";
    System.Console.WriteLine("Developed by Alex Sample, Version: {0}", version);
    // The menu loops until the "exit" command or the end of the input ends the program.
    while(true)
    {
     System.Console.WriteLine(" ");
     System.Console.WriteLine("What do you want to do?");
     System.Console.Write("User:");
     // ReadLine returns null only when input is closed, which the next check relies on.
     userchoice = System.Console.ReadLine();
     // The end of the input ends the program.
     if(userchoice == null) break;
     // A bad number in any command is reported and the menu asks again.
     try
     {
     // Each long command name and its shortcut share one switch section.
     switch(userchoice)
     {
      case "add numbers":
      case "AN":
       System.Console.WriteLine("You wish to add numbers.");
       System.Console.Write("number 1:");
       userchoice = System.Console.ReadLine();
       // Double.Parse follows the current culture, so whether "1.5" or "1,5" is accepted depends
       // on the machine's settings. A null line from closed input throws ArgumentNullException,
       // which the catch below handles.
       double augend = System.Double.Parse(userchoice);
       System.Console.Write("number 2:");
       userchoice = System.Console.ReadLine();
       double addend = System.Double.Parse(userchoice);
       double sum = augend+addend;
       // Uses Write rather than WriteLine, so the space and newline written by the next menu pass
       // end this line.
       System.Console.Write("The answer is {0}", sum);
       break;

      case "subtract numbers":
      case "SN":
       System.Console.WriteLine("You wish to subtract numbers.");
       System.Console.Write("number 1:");
       userchoice = System.Console.ReadLine();
       double minuend = System.Double.Parse(userchoice);
       System.Console.Write("number 2:");
       userchoice = System.Console.ReadLine();
       double subtrahend = System.Double.Parse(userchoice);
       double difference = minuend-subtrahend;
       System.Console.Write("The answer is {0}", difference);
       break;

      case "multiplikate numbers":
      case "MN":
       System.Console.WriteLine("You wish to multiplikate numbers.");
       System.Console.Write("number 1:");
       userchoice = System.Console.ReadLine();
       double multiplicand = System.Double.Parse(userchoice);
       System.Console.Write("number 2:");
       userchoice = System.Console.ReadLine();
       double multiplier = System.Double.Parse(userchoice);
       double product = multiplicand*multiplier;
       System.Console.Write("The answer is {0}", product);
       break;

      case "dividide numbers":
      case "DN":
       System.Console.WriteLine("You wish to dividide numbers.");
       System.Console.Write("number 1:");
       userchoice = System.Console.ReadLine();
       double dividend = System.Double.Parse(userchoice);
       System.Console.Write("number 2:");
       userchoice = System.Console.ReadLine();
       double divisor = System.Double.Parse(userchoice);
       // Double division by zero raises no exception: 5/0 gives positive infinity and 0/0 gives
       // NaN, and both are printed as they are.
       double quotient = dividend/divisor;
       System.Console.Write("The answer is {0}", quotient);
       break;

      case "sort numbers":
      case "SON":
       System.Console.WriteLine("You wish to sort numbers");
       int count;
       int[] numbers;
       System.Console.Write("How many numbers?: ");
       // int.Parse rejects decimals such as "2.5" with FormatException and values beyond the int
       // range with OverflowException; both reach the catch.
       count = int.Parse(System.Console.ReadLine());
       // The count fixes the array size; 0 prints only the header line, and a negative count makes
       // the array allocation throw, which is reported like a bad number.
       numbers = new int[count];
       for(int i = 0; i < count; i++)
       {
        // Prompts are numbered from zero, so a count of 3 asks for number0, number1 and number2.
        System.Console.Write("number"+i+":");
        numbers[i] = int.Parse(System.Console.ReadLine());
       }
       System.Console.WriteLine("Here are the numbers in order:");
       // Sorts in place in ascending order and keeps duplicates, so 3, 1, 3 prints 1, 3, 3.
       System.Array.Sort(numbers);
       for(int i = 0; i < count; i++)
       {
        System.Console.WriteLine(numbers[i]);
       }
       break;

      case "help":
       System.Console.WriteLine("List of useable commands, (shortcuts):");
       System.Console.WriteLine(" ");
       System.Console.WriteLine("For fast acces use commands in parenthesis");
       System.Console.WriteLine(" ");
       System.Console.WriteLine("add numbers (AN)");
       System.Console.WriteLine("subtract numbers (SN)");
       System.Console.WriteLine("multiplikate numbers (MN)");
       System.Console.WriteLine("dividide numbers (DN)");
       System.Console.WriteLine("sort numbers (SON)");
       System.Console.WriteLine("calculate area (CA)");
       System.Console.WriteLine("     -triangle (T)");
       System.Console.WriteLine("     -square (S)");
       System.Console.WriteLine("     -circle (C)");
       System.Console.WriteLine("calculate perimeter (CP)");
       System.Console.WriteLine("     -triangle (T)");
       System.Console.WriteLine("     -square (S)");
       System.Console.WriteLine("     -circle (C)");
       System.Console.WriteLine("calculate volume (CV)");
       System.Console.WriteLine("     -prism (P)");
       System.Console.WriteLine("     -cube (C)");
       System.Console.WriteLine("     -sphere (S)");
       System.Console.WriteLine("pythagoras (P)");
       System.Console.WriteLine("info");
       break;

      case "exit":
       System.Console.WriteLine("bye!");
       // Exit ends the process at once, bypassing both the loop and the catch.
       System.Environment.Exit(0);
       break;

      case "info":
       System.Console.WriteLine("Here is the information about this program:");
       System.Console.WriteLine(" ");
       System.Console.Write("This program is used for calculating simpel math problems, og more complex stuff like sorting numbers, using pythagoras, calculating areal, perimeter and volume.");
       System.Console.WriteLine(" ");
       System.Console.WriteLine("Disclaimer: NO responsibility is taken for miss calculatings.");
       System.Console.WriteLine(" ");
       System.Console.WriteLine("Developed by Alex Sample");
       System.Console.WriteLine("Version: {0}", version);
       System.Console.WriteLine("Homepage: http://calc-tool.example/");
       break;

      case "calculate area":
      case "CA":
       System.Console.WriteLine("You wish to calculate area.");
       // The figure menu repeats until a known figure is picked or the input ends; only a successful
       // calculation sets figure to true, and the default case leaves it false so the question is asked again.
       figure = false;
       // userchoice still holds the command text here, so the loop is always entered. If the
       // figure prompt then gets null, default prints an empty choice and the null test ends the
       // loop.
       while(!figure && userchoice != null)
       {
       System.Console.Write("what figure do you have?");
       userchoice = System.Console.ReadLine();
       switch(userchoice)
        {
        case "square":
        case "S":
         System.Console.WriteLine("You wish to calculate area of a square.");
         System.Console.WriteLine("-------");
         System.Console.WriteLine("|     |");
         System.Console.WriteLine("|     | Length ");
         System.Console.WriteLine("|     |");
         System.Console.WriteLine("-------");
         System.Console.WriteLine(" Width ");
         System.Console.WriteLine(" ");
         System.Console.Write("Length:");
         userchoice = System.Console.ReadLine();
         // A bad number here unwinds past the figure loop to the outer catch, so the user returns
         // to the main menu instead of being asked for a figure again.
         double l = System.Double.Parse(userchoice);
         System.Console.Write("Width:");
         userchoice = System.Console.ReadLine();
         double w = System.Double.Parse(userchoice);
         // Length times width, so 3 and 4 give 12; separate prompts let the sides differ.
         double squareArea = l*w;
         System.Console.WriteLine("The area of the square is: {0}",squareArea);
         figure = true;
         break;

        case "triangle":
        case "T":
         System.Console.WriteLine("You wish to calculate area of a triangle.");
         System.Console.WriteLine("     /|");
         System.Console.WriteLine("    / |");
         System.Console.WriteLine("   /  |");
         System.Console.WriteLine("  /   | Height");
         System.Console.WriteLine(" /    |");
         System.Console.WriteLine("/     |");
         System.Console.WriteLine("-------");
         System.Console.WriteLine(" Length ");
         System.Console.WriteLine(" ");
         System.Console.WriteLine("Length:");
         userchoice = System.Console.ReadLine();
         double length = System.Double.Parse(userchoice);
         System.Console.WriteLine("Height:");
         userchoice = System.Console.ReadLine();
         double height = System.Double.Parse(userchoice);
         // Half of base times height: length 6 and height 4 give 12.
         double triangleArea = length*height/2;
         System.Console.WriteLine("The area of the triangle is: {0}",triangleArea);
         figure = true;
         break;

        case "circle":
        case "C":
         System.Console.WriteLine("You wish to calculate area of a circle.");
         System.Console.WriteLine("radius:");
         userchoice = System.Console.ReadLine();
         double radius = System.Double.Parse(userchoice);
         // Pi is written here to ten decimals but to twelve in the sphere volume, so results can
         // differ slightly in the last digits. Radius 2 gives about 12.566.
         double circleArea = radius*radius*3.1415926535;
         System.Console.WriteLine("The area of the circle is: {0}",circleArea);
         figure = true;
         break;
         
         default:
          System.Console.WriteLine("`{0}` is not a valid choice", userchoice);
         break;
        }
       }
       break;

      case "pythagoras":
      case "P":
       System.Console.WriteLine("You wish to use pythagoras");
       System.Console.WriteLine("Enter your values, if you do not know them, then enter letter or nothing");
       string unknown;
       // Records which side to solve for: "0" for none, and "1", "2" or "3" for a, b or c.
       unknown = "0";
       System.Console.Write("a=");
       a = System.Console.ReadLine();
       switch(a)
       {
        case "a":
        case "A":
        // A single space, an empty line or the side's own letter marks it as unknown. Any other
        // text, such as "x", counts as a known value and throws FormatException when it is parsed.
        case " ":
        case "":
         unknown = "1";
        break;
        default:
        break;
       }
       System.Console.Write("b=");
       b = System.Console.ReadLine();
       switch(b)
       {
        case "b":
        case "B":
        case " ":
        case "":
         unknown = "2";
        break;
        default:
        break;
       }
       System.Console.Write("c=");
       c = System.Console.ReadLine();
       switch(c)
       {
        case "c":
        case "C":
        case " ":
        case "":
         unknown = "3";
        break;
        default:
        break;
       }
       // Each unknown side overwrites unknown, so if several sides are left blank only the last one
       // counts; if none is blank, unknown stays "0" and nothing is printed.
       switch(unknown)
       {
        case "1":
         // Solves for a leg from the hypotenuse: b 3 and c 5 give sqrt(25-9) = 4. If c is smaller
         // than b, Math.Sqrt gets a negative number and returns NaN, which is printed.
         double b1 = double.Parse(b);
         double c1 = double.Parse(c);
         System.Console.WriteLine("a={0}",System.Math.Sqrt(c1*c1 - b1*b1));
        break;
        case "2":
         double a2 = double.Parse(a);
         double c2 = double.Parse(c);
         System.Console.WriteLine("b={0}",System.Math.Sqrt(c2*c2 - a2*a2));
        break;
        case "3":
         double a3 = double.Parse(a);
         double b3 = double.Parse(b);
         System.Console.WriteLine(" ");
         // Hypotenuse from both legs: a 3 and b 4 give sqrt(9+16) = 5.
         System.Console.WriteLine("c={0}",System.Math.Sqrt(a3*a3 + b3*b3));
        break;
       }
       break;

      case "calculate perimeter":
      case "CP":
       System.Console.WriteLine("You wish to calculate perimeter.");
       figure = false;
       while(!figure && userchoice != null)
       {
       System.Console.Write("What figure do you have?:");
       userchoice = System.Console.ReadLine();
       switch(userchoice)
        { 
        case "square":
        case "S":
         System.Console.WriteLine("You wish to calculate perimeter of a square");
         System.Console.WriteLine("-------");
         System.Console.WriteLine("|     |");
         System.Console.WriteLine("|     | Length ");
         System.Console.WriteLine("|     |");
         System.Console.WriteLine("-------");
         System.Console.WriteLine(" Width ");
         System.Console.WriteLine(" ");
         System.Console.Write("Length:");
         userchoice = System.Console.ReadLine();
         // These names repeat those in the area case. Each nested switch block is its own scope,
         // so the declarations do not clash.
         double l = System.Double.Parse(userchoice);
         System.Console.Write("Width:");
         userchoice = System.Console.ReadLine();
         double w = System.Double.Parse(userchoice);
         // Two lengths plus two widths: 3 and 4 give 14.
         double squarePerimeter = w+w+l+l;
         System.Console.WriteLine("The perimeter of the square is: {0}",squarePerimeter);
         figure = true;
         break;
    
        case "triangle":
        case "T":
         System.Console.WriteLine("You wish to calculate perimeter of a triangle");
         System.Console.WriteLine("     /|");
         System.Console.WriteLine("    / |");
         System.Console.WriteLine("   /  |");
         System.Console.WriteLine("  /   | Height");
         System.Console.WriteLine(" /    |");
         System.Console.WriteLine("/     |");
         System.Console.WriteLine("-------");
         System.Console.WriteLine(" Length ");
         System.Console.WriteLine(" ");
         System.Console.Write("Length");
         userchoice = System.Console.ReadLine();
         double len = Double.Parse(userchoice);
         System.Console.Write("Height");
         userchoice = System.Console.ReadLine();
         double hei = Double.Parse(userchoice);
         // Treats the triangle as right-angled, with length and height as its two legs and the
         // third side as their hypotenuse: 3 and 4 give 3+4+5 = 12.
         double trianglePerimeter = len+hei+System.Math.Sqrt(hei*hei+len*len);
         System.Console.WriteLine("the perimeter of the triangle is: {0}",trianglePerimeter);
         figure = true;
         break;

        case "circle":
        case "C":
         System.Console.WriteLine("You wish to calculate perimeter of a circle");
         System.Console.Write("radius?:");
         userchoice = System.Console.ReadLine();
         double radius = System.Double.Parse(userchoice);
         // Twice the radius times pi, so radius 1 gives about 6.283.
         double circlePerimeter = (radius+radius)*3.1415926535;
         System.Console.WriteLine("The perimeter of the circle is: {0}",circlePerimeter);
         figure = true;
         break;

         default:
          System.Console.WriteLine("`{0}` is not a valid choice", userchoice);
         break;
       }
     }
       break;

      case "calculate volume":
      case "CV":
       System.Console.WriteLine("You wish to calculate volume.");
       figure = false;
       while(!figure && userchoice != null)
       {
       System.Console.Write("What figure do you have?:");
       userchoice = System.Console.ReadLine();
       // This switch has no default, so an unrecognized figure prints nothing and the question is
       // simply asked again.
       switch(userchoice)
        {
        // Here "C" selects the cube and "S" the sphere, unlike the area and perimeter menus, where
        // the same letters mean circle and square.
        case "cube":
        case "C":
         System.Console.WriteLine("Length?:");
         // All three lines are read before any is parsed, so a bad length is reported only after
         // the height has been entered.
         string l = System.Console.ReadLine();
         System.Console.WriteLine("Width?:");
         string w = System.Console.ReadLine();
         System.Console.WriteLine("Height?:");
         string h = System.Console.ReadLine();
         double lc = double.Parse(l);
         double wc = double.Parse(w);
         double hc = double.Parse(h);
         // Product of three separately entered edges, so 2, 3 and 4 give 24.
         double cubeVolume = lc*wc*hc;
         System.Console.WriteLine("The volume of the cube is: {0}",cubeVolume);
         figure = true;
        break;

        case "prism":
        case "P":
         System.Console.WriteLine("Triangle area?:");
         string prism1 = System.Console.ReadLine();
         System.Console.WriteLine("Height?:");
         string prism2 = System.Console.ReadLine();
         double prismArea = double.Parse(prism1);
         double prismHeight = double.Parse(prism2);
         // Base area times height. The triangle area is entered directly rather than computed from
         // sides, so area 6 and height 10 give 60.
         double prismVolume = prismArea*prismHeight;
         System.Console.WriteLine("The volume of the prism is: {0}", prismVolume);
         figure = true;
        break;

        case "sphere":
        case "S":
         System.Console.WriteLine("Radius?:");
         string sph = System.Console.ReadLine();
         double radius = double.Parse(sph);
         // The product is evaluated left to right, so radius*radius*radius is already a double before
         // "*4/3" and the division is not integer division; radius 2 gives 8*4/3*pi, about 33.51.
         double sphereVolume = radius*radius*radius*4/3*3.141592653589;
         System.Console.WriteLine("The volume of the sphere is: {0}", sphereVolume);
         figure = true;
        break;
       }
      }
       break;

      // Not listed by help; it only prints a notice and reads no input.
      case "add equation":
       System.Console.WriteLine("You wish to add equation.");
       System.Console.WriteLine("This feature is not developed yet, look for updates of this program");
       break;


      default:
       // Also reached by an empty line, which prints empty backticks.
       System.Console.WriteLine("`{0}` is not a valid choice", userchoice);
       System.Console.WriteLine("Enter `help` for more information");
       break;
     }
     }
     catch(System.Exception e) when (e is System.FormatException || e is System.OverflowException || e is System.ArgumentNullException)
     {
      // Only these three exception types are caught; any other exception would end the program.
      // The message is printed and the loop continues at the menu prompt.
      System.Console.WriteLine(e.Message);
     }
  }
 }
}
