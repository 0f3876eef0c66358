// Stand-in for the host program's entry: the console player reads one command a line from
// standard input while the player loop runs its frames on its own thread.
using System;

namespace ConsolePlayer
{
    public static class Program
    {
        public static void Main()
        {
            Player player = Player.Start();
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                string output = player.Run(line);
                if (output.Length > 0)
                {
                    Console.WriteLine(output);
                }
            }
            player.Stop();
        }
    }
}
