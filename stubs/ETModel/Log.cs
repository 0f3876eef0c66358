// Stand-in for the ET framework's log: messages are printed.
using System;

namespace ETModel
{
    public static class Log
    {
        public static void Info(string message)
        {
            Console.WriteLine("[log] " + message);
        }
    }
}
