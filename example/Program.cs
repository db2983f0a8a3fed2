/*
 * Dispatches on the argument count and first word: no arguments prints a random joke, a single
 * integer prints that numbered joke, set NAME VALUE stores a setting, and get NAME prints one. It
 * returns 0 on success and 1 on a bad index, an unset name or unrecognised arguments, writing the
 * message to standard error.
 */
using System;
using RandomJokes.Classes;

namespace RandomJokes.Example
{
    /// <summary>
    /// Does the phone's part: shows jokes and reads and writes settings from the command line.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Joke joke = new Joke();
            int id;
            string value;
            if (args.Length == 0)
            {
                // Next(Count) returns 0 to Count - 1, for example 0 to 79 for 80 jokes, so the
                // index stays in range.
                Console.WriteLine(joke.Get(new Random().Next(joke.Count)));
            }
            else if (args.Length == 1 && int.TryParse(args[0], out id))
            {
                try
                {
                    Console.WriteLine(joke.Get(id));
                }
                catch (ArgumentOutOfRangeException e)
                {
                    Console.Error.WriteLine(e.Message);
                    return 1;
                }
            }
            else if (args.Length == 3 && args[0] == "set")
            {
                Settings.StoreSetting(args[1], args[2]);
            }
            else if (args.Length == 2 && args[0] == "get")
            {
                if (!Settings.TryGetSetting(args[1], out value))
                {
                    Console.Error.WriteLine(args[1] + " is not set");
                    return 1;
                }
                Console.WriteLine(value);
            }
            else
            {
                Console.Error.WriteLine("usage: [N] | set NAME VALUE | get NAME");
                return 1;
            }
            return 0;
        }
    }
}
