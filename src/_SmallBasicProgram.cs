/// <summary>
/// Runs a text-window menu program in Small Basic. _Main repeats a password prompt and, once the
/// entry matches, hands control to main, which shows a numbered menu and reads one key. Most menu
/// entries write their screen, wait for the user and then call main again, so moving between
/// screens happens through nested calls rather than a loop, and main itself ends by calling main.
/// All input goes into static Primitive fields shared by every method, and each read overwrites the
/// field's previous value. Option 7 can open a graphics window whose click handler hides it, and
/// option 8 can end the program through Program.End.
/// </summary>
internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Holds the text typed at the password prompt; it is read again on every failed try, so it
    /// only ever holds the latest entry.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive pass;
    
    /// <summary>
    /// Holds the single key pressed at the menu; main compares it with "1" to "8", and any other
    /// key matches none of them.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive mykey;
    
    /// <summary>
    /// First operand for cal; set by ReadNumber, so it always holds a number typed by the user.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive first;
    
    private static Microsoft.SmallBasic.Library.Primitive second;
    
    /// <summary>
    /// Operator text for cal; only "+", "-", "*" and "/" select a calculation, and anything else
    /// leaves result untouched.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive op;
    
    /// <summary>
    /// Keeps the last computed value; it is not reset between calculations, but it is only printed
    /// right after it is assigned.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive result;
    
    private static Microsoft.SmallBasic.Library.Primitive response;
    
    /// <summary>
    /// Answer to the "open the program" question in newwindow; only "Y" or "y" opens the graphics
    /// window.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive expose;
    
    /// <summary>
    /// Mouse position captured by clickeddown at each click, paired with y; both stay set after the
    /// handler returns.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive x;
    
    /// <summary>
    /// Answer at the devcode prompt; only "A" or "a" leads to anotherone.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive choice;
    
    private static Microsoft.SmallBasic.Library.Primitive y;
    
    private static Microsoft.SmallBasic.Library.Primitive anotherchoice;
    
    /// <summary>
    /// Entry point. It brackets the whole run with BeginProgram and EndProgram and keeps the user
    /// at the password prompt until one of the accepted spellings is typed.
    /// </summary>
    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.TextWindow.Title = ((Microsoft.SmallBasic.Library.Primitive)("Brink v2.5"));
        // Loops until the password matches. Each pass redraws the greeting, so the date and time
        // shown are read fresh on every retry.
        for (; (true == true); ) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Welcome to Brink v2.5 Alpha")));
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("The date today is: ")) + Microsoft.SmallBasic.Library.Clock.Date);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("The time today is: ")) + Microsoft.SmallBasic.Library.Clock.Time);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("If you are a user, please type holler as a password.")));
            Microsoft.SmallBasic.Library.TextWindow.Write(((Microsoft.SmallBasic.Library.Primitive)("Enter the password: ")));
            // Read waits for Enter and returns the whole line, so surrounding spaces make the
            // entry fail the comparison below.
            pass = Microsoft.SmallBasic.Library.TextWindow.Read();
            // Both the capitalised and the lower-case spelling are accepted; op_Or combines the
            // two comparisons before ConvertToBoolean turns the result into a C# bool.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or((pass == ((Microsoft.SmallBasic.Library.Primitive)("Holler"))), (pass == ((Microsoft.SmallBasic.Library.Primitive)("holler")))))) {
                // From here the menu chain takes over; break leaves the password loop only if main
                // returns.
                main();
                break;
            }
            // Wrong entry: the message stays until a key is pressed, then Clear wipes the screen
            // so the next pass starts on an empty window.
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("You entered wrong. Please try again.")));
            Microsoft.SmallBasic.Library.TextWindow.Pause();
            Microsoft.SmallBasic.Library.TextWindow.Clear();
        }
        // Runs once the loop is left; PauseIfVisible waits for a key only while the text window is
        // still shown.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    
    /// <summary>
    /// Menu hub. It clears the screen, prints the options, reads one key and dispatches to the
    /// matching screen, then clears and calls itself so the menu returns even when no option
    /// matched.
    /// </summary>
    internal static void main()
    {
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Authorization Granted.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)(" -------------------- ")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Please do note that the program")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Is still in the alpha stage and has limited features.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Some of the features might get deleted or improved.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Brink is empty, so don\'t check it. Things are not going good there.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("I might probably focus on the command line rather than the window version.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Press a key.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("What do you want to do?")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("(1) Use Built-In Calculator")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("(2) Read the short terms and policies.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("(3) About")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("(4) Developer\'s Code")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("(5) Update Log")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("(6) Upcoming updates")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("(7) Brink")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("(8) Exit")));
        // ReadKey returns as soon as one key is pressed, without Enter, so each option is a single
        // character.
        mykey = Microsoft.SmallBasic.Library.TextWindow.ReadKey();
        // The options are checked one after another in nested else branches; the first match runs
        // and the rest are skipped.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((mykey == ((Microsoft.SmallBasic.Library.Primitive)("1"))))) {
            cal();
        }
        else {
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((mykey == ((Microsoft.SmallBasic.Library.Primitive)("2"))))) {
                terms();
            }
            else {
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((mykey == ((Microsoft.SmallBasic.Library.Primitive)("3"))))) {
                    about();
                }
                else {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((mykey == ((Microsoft.SmallBasic.Library.Primitive)("4"))))) {
                        devcode();
                    }
                    else {
                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((mykey == ((Microsoft.SmallBasic.Library.Primitive)("5"))))) {
                            log();
                        }
                        else {
                            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((mykey == ((Microsoft.SmallBasic.Library.Primitive)("6"))))) {
                                upcoming();
                            }
                            else {
                                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((mykey == ((Microsoft.SmallBasic.Library.Primitive)("7"))))) {
                                    newwindow();
                                }
                                else {
                                    // Option 8 goes through a confirmation; answering anything but
                                    // Y keeps the program running by calling main from
                                    // programkill.
                                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((mykey == ((Microsoft.SmallBasic.Library.Primitive)("8"))))) {
                                        programkill();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Reached when no key matched, or after a called screen returns; the screen is cleared and
        // the menu is drawn again through a new call.
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        main();
    }
    
    /// <summary>
    /// Calculator screen. It reads two numbers and an operator, prints first op second, then waits
    /// and returns to the menu. For example 7, 2 and "/" set result to 3.5 and print "The result
    /// is: 3.5".
    /// </summary>
    internal static void cal()
    {
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Brink Calculator")));
        Microsoft.SmallBasic.Library.TextWindow.Write(((Microsoft.SmallBasic.Library.Primitive)("Enter the first number: ")));
        // ReadNumber returns a numeric value, so first and second can go straight into arithmetic
        // without conversion.
        first = Microsoft.SmallBasic.Library.TextWindow.ReadNumber();
        // Pause waits for a key after each number so the user sees what was typed before Clear
        // removes it.
        Microsoft.SmallBasic.Library.TextWindow.Pause();
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.Write(((Microsoft.SmallBasic.Library.Primitive)("Enter the second number: ")));
        second = Microsoft.SmallBasic.Library.TextWindow.ReadNumber();
        Microsoft.SmallBasic.Library.TextWindow.Pause();
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Choose operation: (+, -, *, /)")));
        Microsoft.SmallBasic.Library.TextWindow.Write(((Microsoft.SmallBasic.Library.Primitive)("Operation: ")));
        // Read takes a whole line, so the operator has to be typed alone; "+ " with a trailing
        // space matches no branch.
        op = Microsoft.SmallBasic.Library.TextWindow.Read();
        // Each operator has its own branch; an unknown operator prints nothing and falls through
        // to the pause below.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((op == ((Microsoft.SmallBasic.Library.Primitive)("+"))))) {
            result = (first + second);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("The result is: ")) + result);
        }
        else {
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((op == ((Microsoft.SmallBasic.Library.Primitive)("-"))))) {
                result = (first - second);
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("The result is: ")) + result);
            }
            else {
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((op == ((Microsoft.SmallBasic.Library.Primitive)("*"))))) {
                    result = (first * second);
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("The result is: ")) + result);
                }
                else {
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((op == ((Microsoft.SmallBasic.Library.Primitive)("/"))))) {
                        result = (first / second);
                        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("The result is: ")) + result);
                    }
                }
            }
        }
        // Runs whatever the operator was, so an unmatched operator still shows an empty screen and
        // waits before going back.
        Microsoft.SmallBasic.Library.TextWindow.Pause();
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Time to go back.")));
        Microsoft.SmallBasic.Library.TextWindow.Pause();
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        // Returns to the menu through a new call to main rather than by returning.
        main();
    }
    
    /// <summary>
    /// Shows a fixed block of text, waits for a key, shows a short notice, waits again and calls
    /// main.
    /// </summary>
    internal static void terms()
    {
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("        TERMS AND POLICIES:          ")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Well, the program has no terms for now lol.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("But, you shouldn\'t distribute it.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("If you do want to distribute it, please credit the original owner.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("That\'s all. Might add in the future.")));
        Microsoft.SmallBasic.Library.TextWindow.Pause();
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Time to go back.")));
        Microsoft.SmallBasic.Library.TextWindow.Pause();
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        main();
    }
    
    /// <summary>
    /// Shows fixed text about the program, then follows the same wait, notice, wait and main
    /// sequence as terms.
    /// </summary>
    internal static void about()
    {
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("       ABOUT        ")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)(" ------------------ ")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)(" Brink is a software which is made for fun.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Has a 290+ lines of code and might add more.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Made by BrimeVia.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("He doesn\'t give a cake. But if you do find his cake, then well.. :P ")));
        Microsoft.SmallBasic.Library.TextWindow.Pause();
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Time to go back.")));
        Microsoft.SmallBasic.Library.TextWindow.Pause();
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        main();
    }
    
    /// <summary>
    /// Exit confirmation. Only "Y" or "y" ends the program; any other line, empty included, returns
    /// to the menu.
    /// </summary>
    internal static void programkill()
    {
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("You sure you want to exit?")));
        Microsoft.SmallBasic.Library.TextWindow.Write(((Microsoft.SmallBasic.Library.Primitive)("Y/N: ")));
        response = Microsoft.SmallBasic.Library.TextWindow.Read();
        // op_Or takes both spellings; "yes" or "Yes" does not match either comparison and goes to
        // the else branch.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or((response == ((Microsoft.SmallBasic.Library.Primitive)("Y"))), (response == ((Microsoft.SmallBasic.Library.Primitive)("y")))))) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Goodbye.")));
            // Program.End stops the whole program here, so no call returns back into the menu
            // chain.
            Microsoft.SmallBasic.Library.Program.End();
        }
        else {
            // Any other answer prints a message, waits for a key and then re-enters the menu.
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Then let\'s go back to the menu.")));
            Microsoft.SmallBasic.Library.TextWindow.Pause();
            Microsoft.SmallBasic.Library.TextWindow.Clear();
            main();
        }
    }
    
    /// <summary>
    /// Shows a fixed text list and waits for a key before going back.
    /// </summary>
    internal static void log()
    {
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("  UPDATE LOG for v2.5:    ")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)(" --------------- ")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Brink was released.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Added Calculator.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Added Brink Window")));
        Microsoft.SmallBasic.Library.TextWindow.Pause();
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        // No pause follows, and main begins with Clear, so this line is wiped as soon as the menu
        // is drawn.
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Time to go back.")));
        main();
    }
    
    /// <summary>
    /// Shows a second fixed text list and goes back the same way as log, without a pause after the
    /// notice.
    /// </summary>
    internal static void upcoming()
    {
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Upcoming updates for the next version: v3")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)(" ------------------------------------    ")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)(" Add a login system.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)(" Add a program storage for storing data. ")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)(" Add a notepad which can be stored. ")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)(" Wait for more updates on brink. Stay tuned. ")));
        Microsoft.SmallBasic.Library.TextWindow.Pause();
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Time to go back.")));
        main();
    }
    
    /// <summary>
    /// Asks step by step whether to open the graphics window. Each bare Read waits for Enter and
    /// throws away the text typed, so the lines appear one Enter at a time.
    /// </summary>
    internal static void newwindow()
    {
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("So, you\'re here huh.")));
        Microsoft.SmallBasic.Library.TextWindow.Read();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Well, the program isn\'t done yet. It\'s on experimental stage.")));
        Microsoft.SmallBasic.Library.TextWindow.Read();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("You can try it, but the program is empty. lol")));
        Microsoft.SmallBasic.Library.TextWindow.Read();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Oh and uh, lemme spoil you something, special features will appear!!")));
        // Two Reads in a row: the user has to press Enter twice before the next line appears.
        Microsoft.SmallBasic.Library.TextWindow.Read();
        Microsoft.SmallBasic.Library.TextWindow.Read();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Well, let\'s get to the point already.")));
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)(" ------------------------------- ")));
        Microsoft.SmallBasic.Library.TextWindow.Write(((Microsoft.SmallBasic.Library.Primitive)("Do you want to open the program Y/N: ")));
        // Only "Y" or "y" opens the window; every other answer returns to the menu.
        expose = Microsoft.SmallBasic.Library.TextWindow.Read();
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or((expose == ((Microsoft.SmallBasic.Library.Primitive)("Y"))), (expose == ((Microsoft.SmallBasic.Library.Primitive)("y")))))) {
            Microsoft.SmallBasic.Library.TextWindow.Clear();
            // window sets up the graphics window and its handler and then returns; the menu comes
            // back at once while the window stays open and handles clicks on its own.
            window();
            main();
        }
        else {
            Microsoft.SmallBasic.Library.TextWindow.Clear();
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("It seems that you changed your mind. Let\'s go back.")));
            Microsoft.SmallBasic.Library.TextWindow.Pause();
            Microsoft.SmallBasic.Library.TextWindow.Clear();
            main();
        }
    }
    
    /// <summary>
    /// Opens a fixed-size graphics window, shows two message boxes, draws the label, a filled
    /// rectangle and its caption, and attaches the click handler that hides the window.
    /// </summary>
    internal static void window()
    {
        Microsoft.SmallBasic.Library.GraphicsWindow.Show();
        // The window is 700 wide and 540 high; the drawing coordinates below are chosen to fall
        // inside these bounds.
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = ((Microsoft.SmallBasic.Library.Primitive)(540));
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = ((Microsoft.SmallBasic.Library.Primitive)(700));
        Microsoft.SmallBasic.Library.GraphicsWindow.Title = ((Microsoft.SmallBasic.Library.Primitive)("Brink Window Experimental"));
        // ShowMessage shows a message box with the given text and title; the two boxes come up one
        // after the other before anything is drawn.
        Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage(((Microsoft.SmallBasic.Library.Primitive)("Welcome to Brink!")), ((Microsoft.SmallBasic.Library.Primitive)("Welcome")));
        Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage(((Microsoft.SmallBasic.Library.Primitive)("The program is in experimental, one feature or no feature is added right now.")), ((Microsoft.SmallBasic.Library.Primitive)("Reminder")));
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive)(333)), ((Microsoft.SmallBasic.Library.Primitive)(80)), ((Microsoft.SmallBasic.Library.Primitive)("Brink")));
        // Arguments are x, y, width and height, so the rectangle spans x 250 to 440 and y 300 to
        // 350, the same area clickeddown checks.
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(((Microsoft.SmallBasic.Library.Primitive)(250)), ((Microsoft.SmallBasic.Library.Primitive)(300)), ((Microsoft.SmallBasic.Library.Primitive)(190)), ((Microsoft.SmallBasic.Library.Primitive)(50)));
        // CanResize is set from the text "False", which Small Basic reads as a boolean, so the
        // user cannot change the 700 by 540 size.
        Microsoft.SmallBasic.Library.GraphicsWindow.CanResize = ((Microsoft.SmallBasic.Library.Primitive)("False"));
        // The caption starts at x 340, y 350, on the rectangle's bottom edge, and marks the area
        // that hides the window.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(((Microsoft.SmallBasic.Library.Primitive)(340)), ((Microsoft.SmallBasic.Library.Primitive)(350)), ((Microsoft.SmallBasic.Library.Primitive)("Exit")));
        // The handler is taken off before it is added, so opening the window again still leaves
        // one handler and every click runs clickeddown once.
        Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown -= new Microsoft.SmallBasic.Library.SmallBasicCallback(clickeddown);
        Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(clickeddown);
    }
    
    /// <summary>
    /// Shows four lines, each waiting for Enter, then asks for a choice. "A" or "a" leads to
    /// anotherone, and any other answer returns to the menu.
    /// </summary>
    internal static void devcode()
    {
        Microsoft.SmallBasic.Library.TextWindow.Clear();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Um, you might be wondering, why is this one made?")));
        Microsoft.SmallBasic.Library.TextWindow.Read();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Well, the purpose of this thing is to remind me some items xD")));
        Microsoft.SmallBasic.Library.TextWindow.Read();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("So you probably won\'t understand things written here. But if you do well Ok.")));
        Microsoft.SmallBasic.Library.TextWindow.Read();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Okay I won\'t screw around.. Activate the sequence.")));
        Microsoft.SmallBasic.Library.TextWindow.Read();
        Microsoft.SmallBasic.Library.TextWindow.Write(((Microsoft.SmallBasic.Library.Primitive)("Sinth v1 - Choice: A or N: ")));
        // Read returns the whole line, so only a lone A or a leads on; "A " or "all" goes to the
        // menu.
        choice = Microsoft.SmallBasic.Library.TextWindow.Read();
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or((choice == ((Microsoft.SmallBasic.Library.Primitive)("A"))), (choice == ((Microsoft.SmallBasic.Library.Primitive)("a")))))) {
            anotherone();
        }
        else {
            // The message is printed and main clears the screen right after, without a pause in
            // between.
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Wrong typed? Let\'s go to the menu.")));
            main();
        }
    }
    
    /// <summary>
    /// MouseDown handler attached by window. It reads the click position and hides the graphics
    /// window when the click lands on the drawn rectangle.
    /// </summary>
    internal static void clickeddown()
    {
        // MouseX and MouseY give the position of this mouse-down inside the graphics window, so x
        // and y are read before any later click can change them.
        x = Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
        y = Microsoft.SmallBasic.Library.GraphicsWindow.MouseY;
        // The bounds are strict, so a click hides the window only when x is 250 to 440 and y is
        // 300 to 350, on the filled rectangle. Hide leaves the handler attached, so later clicks
        // still run this check.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((x > ((Microsoft.SmallBasic.Library.Primitive)(249))), (x < ((Microsoft.SmallBasic.Library.Primitive)(441)))), (y > ((Microsoft.SmallBasic.Library.Primitive)(299)))), (y < ((Microsoft.SmallBasic.Library.Primitive)(351)))))) {
            Microsoft.SmallBasic.Library.GraphicsWindow.Hide();
        }
    }
    
    /// <summary>
    /// Shows fixed reminder text in a loop until the user answers Y, then goes back to the menu.
    /// </summary>
    internal static void anotherone()
    {
        // Show brings the text window back into view, in case the graphics window had been used
        // before.
        Microsoft.SmallBasic.Library.TextWindow.Show();
        for (; (true == true); ) {
            Microsoft.SmallBasic.Library.TextWindow.Clear();
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Reminders: ")));
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("First 2 are the middle point.")));
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Second 2 are width and height")));
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("The FillRectangle ")));
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("----------------------")));
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)(" 400(width), 300(height), 50(x) ,50")));
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("To know the coordiantes of the rectangle,")));
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Do the: Width - X, Height - X, Height + X")));
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("For the: x: -1 and +1 and y: -1 and +1")));
            // Pause holds the reminder on screen until a key is pressed, and only then asks the
            // question.
            Microsoft.SmallBasic.Library.TextWindow.Pause();
            Microsoft.SmallBasic.Library.TextWindow.Write(((Microsoft.SmallBasic.Library.Primitive)("You done Y/N: ")));
            anotherchoice = Microsoft.SmallBasic.Library.TextWindow.Read();
            // Both spellings end the loop; any other line, empty included, clears the screen and
            // shows the reminder again.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or((anotherchoice == ((Microsoft.SmallBasic.Library.Primitive)("Y"))), (anotherchoice == ((Microsoft.SmallBasic.Library.Primitive)("y")))))) {
                Microsoft.SmallBasic.Library.TextWindow.Clear();
                // Re-enters the menu; break leaves the loop only if main returns.
                main();
                break;
            }
            Microsoft.SmallBasic.Library.TextWindow.Clear();
        }
    }
}
