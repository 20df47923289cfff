/*
 * Runs the screens as a console loop: it builds a Scene, prints each screen's object list and the
 * panels shown at start, then passes every input line to Scene.Answer and prints each snapshot
 * entry that the line changed.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// The start: builds the screens, then answers lines from standard input until it ends, printing
/// after each what changed on screen.
/// </summary>
public class Program
{
    public static void Main()
    {
        Scene scene = new Scene();
        Dictionary<string, string> before = scene.Snapshot();
        // The leading '-' only marks objects that start hidden, so replacing " -" with a space
        // prints bare names.
        Console.WriteLine(string.Join(Environment.NewLine, Scene.screens).Replace(" -", " "));
        foreach (KeyValuePair<string, string> pair in before)
        {
            if (pair.Key.EndsWith(" ViewObject") && pair.Value == "shown")
            {
                Console.WriteLine(pair.Key + " shown");
            }
        }
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                scene.Answer(line);
            }
            catch (Exception e)
            {
                // GetBaseException unwraps the TargetInvocationException of a reflected call, so
                // the screen code's own message is printed.
                Console.WriteLine(e.GetBaseException().Message);
            }
            Dictionary<string, string> after = scene.Snapshot();
            foreach (KeyValuePair<string, string> pair in after)
            {
                if (before[pair.Key] != pair.Value)
                {
                    Console.WriteLine(pair.Key + " " + pair.Value);
                }
            }
            // The next line is compared with this snapshot, so each line reports only its own
            // changes.
            before = after;
        }
    }
}
