// Stand-in for the analytics SDK's controller: each event is printed as an [umeng] line.
using System;

namespace ETModel
{
    public class umengController
    {
        public static umengController instance = new umengController();

        public void UmengEvent(string eventName)
        {
            Console.WriteLine("[umeng] " + eventName);
        }
    }
}
